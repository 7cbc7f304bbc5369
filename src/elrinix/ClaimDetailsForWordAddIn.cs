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
    public class ClaimField
    {

        private int customFieldIdField;

        private string fieldNameField;

        private string valueField;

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

        public string FieldName
        {
            get
            {
                return this.fieldNameField;
            }
            set
            {
                this.fieldNameField = value;
            }
        }

        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.elrinix.net/")]
    [SerializableAttribute()]
    public class ClaimDetailsForWordAddIn
    {

        private ClaimField incidentDateField;

        private ClaimField displayGroup1Field;

        private ClaimField displayGroup2Field;

        private ClaimField displayGroup3Field;

        private int claimIdField;

        private string shortDescriptionField;

        private string documentTrailerField;

        private ClaimField[] claimFieldsField;

        public ClaimField IncidentDate
        {
            get
            {
                return this.incidentDateField;
            }
            set
            {
                this.incidentDateField = value;
            }
        }

        public ClaimField DisplayGroup1
        {
            get
            {
                return this.displayGroup1Field;
            }
            set
            {
                this.displayGroup1Field = value;
            }
        }

        public ClaimField DisplayGroup2
        {
            get
            {
                return this.displayGroup2Field;
            }
            set
            {
                this.displayGroup2Field = value;
            }
        }

        public ClaimField DisplayGroup3
        {
            get
            {
                return this.displayGroup3Field;
            }
            set
            {
                this.displayGroup3Field = value;
            }
        }

        public int ClaimId
        {
            get
            {
                return this.claimIdField;
            }
            set
            {
                this.claimIdField = value;
            }
        }

        public string ShortDescription
        {
            get
            {
                return this.shortDescriptionField;
            }
            set
            {
                this.shortDescriptionField = value;
            }
        }

        public string DocumentTrailer
        {
            get
            {
                return this.documentTrailerField;
            }
            set
            {
                this.documentTrailerField = value;
            }
        }

        public ClaimField[] ClaimFields
        {
            get
            {
                return this.claimFieldsField;
            }
            set
            {
                this.claimFieldsField = value;
            }
        }
    }
}
