using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ZalroNo.elrinix
{
    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.elrinix.net/")]
    [SerializableAttribute()]
    public class ClaimTag
    {

        private int customFieldIdField;

        private string tagNameField;

        private string tagValueField;

        private bool isListTypeField;

        public int CustomFieldId
        {
            get
            {
                return this.customFieldIdField;
            }
            set
            {
                this.customFieldIdField = value;
            }
        }

        public string TagName
        {
            get
            {
                return this.tagNameField;
            }
            set
            {
                this.tagNameField = value;
            }
        }

        public string TagValue
        {
            get
            {
                return this.tagValueField;
            }
            set
            {
                this.tagValueField = value;
            }
        }

        public bool IsListType
        {
            get
            {
                return this.isListTypeField;
            }
            set
            {
                this.isListTypeField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.elrinix.net/")]
    [SerializableAttribute()]
    public class ClaimDetailTagList
    {

        private ClaimTag[] accountDetailsField;

        private ClaimTag[] claimDetailsField;

        private ClaimTag[] furtherDetailsField;

        private ClaimTag[] resourcesField;

        private ClaimTag[] healthAndSafetyField;

        private ClaimTag[] insuranceField;

        private ClaimTag[] motorAccidentsField;

        private ClaimTag[] financialField;

        private ClaimTag[] financialReservesField;

        private ClaimTag[] financialPaidField;

        private ClaimTag[] customFieldsField;

        private ClaimTag[] claimantDetailField;

        private ClaimTag[] claimantRepresentativeInfoField;

        private ClaimTag[] associatedPartiesField;

        public ClaimTag[] AccountDetails
        {
            get
            {
                return this.accountDetailsField;
            }
            set
            {
                this.accountDetailsField = value;
            }
        }

        public ClaimTag[] ClaimDetails
        {
            get
            {
                return this.claimDetailsField;
            }
            set
            {
                this.claimDetailsField = value;
            }
        }

        public ClaimTag[] FurtherDetails
        {
            get
            {
                return this.furtherDetailsField;
            }
            set
            {
                this.furtherDetailsField = value;
            }
        }

        public ClaimTag[] Resources
        {
            get
            {
                return this.resourcesField;
            }
            set
            {
                this.resourcesField = value;
            }
        }

        public ClaimTag[] HealthAndSafety
        {
            get
            {
                return this.healthAndSafetyField;
            }
            set
            {
                this.healthAndSafetyField = value;
            }
        }

        public ClaimTag[] Insurance
        {
            get
            {
                return this.insuranceField;
            }
            set
            {
                this.insuranceField = value;
            }
        }

        public ClaimTag[] MotorAccidents
        {
            get
            {
                return this.motorAccidentsField;
            }
            set
            {
                this.motorAccidentsField = value;
            }
        }

        public ClaimTag[] Financial
        {
            get
            {
                return this.financialField;
            }
            set
            {
                this.financialField = value;
            }
        }

        public ClaimTag[] FinancialReserves
        {
            get
            {
                return this.financialReservesField;
            }
            set
            {
                this.financialReservesField = value;
            }
        }

        public ClaimTag[] FinancialPaid
        {
            get
            {
                return this.financialPaidField;
            }
            set
            {
                this.financialPaidField = value;
            }
        }

        public ClaimTag[] CustomFields
        {
            get
            {
                return this.customFieldsField;
            }
            set
            {
                this.customFieldsField = value;
            }
        }

        public ClaimTag[] ClaimantDetail
        {
            get
            {
                return this.claimantDetailField;
            }
            set
            {
                this.claimantDetailField = value;
            }
        }

        public ClaimTag[] ClaimantRepresentativeInfo
        {
            get
            {
                return this.claimantRepresentativeInfoField;
            }
            set
            {
                this.claimantRepresentativeInfoField = value;
            }
        }

        public ClaimTag[] AssociatedParties
        {
            get
            {
                return this.associatedPartiesField;
            }
            set
            {
                this.associatedPartiesField = value;
            }
        }
    }
}
