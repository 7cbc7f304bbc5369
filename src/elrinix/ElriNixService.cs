using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ZalroNo.elrinix
{
    [GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "ElriNixServiceSoap", Namespace = "http://www.elrinix.net/")]
    public class ElriNixService : SoapHttpClientProtocol
    {

        [SoapDocumentMethodAttribute("http://www.elrinix.net/SearchForIncident", RequestNamespace = "http://www.elrinix.net/", ResponseNamespace = "http://www.elrinix.net/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int SearchForIncident(int accountId, IdField field, string value)
        {
            object[] results = this.Invoke("SearchForIncident", new object[] {
                        accountId,
                        field,
                        value});
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://www.elrinix.net/IsFileExtensionAllowed", RequestNamespace = "http://www.elrinix.net/", ResponseNamespace = "http://www.elrinix.net/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool IsFileExtensionAllowed(string extension)
        {
            object[] results = this.Invoke("IsFileExtensionAllowed", new object[] {
                        extension});
            return ((bool)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://www.elrinix.net/ClaimHasAttachment", RequestNamespace = "http://www.elrinix.net/", ResponseNamespace = "http://www.elrinix.net/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ClaimHasAttachment(int accountId, int claimId, int documentType, string objectName)
        {
            object[] results = this.Invoke("ClaimHasAttachment", new object[] {
                        accountId,
                        claimId,
                        documentType,
                        objectName});
            return ((bool)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://www.elrinix.net/GetPreSignedUploadUrl", RequestNamespace = "http://www.elrinix.net/", ResponseNamespace = "http://www.elrinix.net/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetPreSignedUploadUrl(string objectName, bool thumbnail)
        {
            object[] results = this.Invoke("GetPreSignedUploadUrl", new object[] {
                        objectName,
                        thumbnail});
            return ((string)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://www.elrinix.net/AddObject", RequestNamespace = "http://www.elrinix.net/", ResponseNamespace = "http://www.elrinix.net/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void AddObject(int accountId, int claimId, string objectName, string parentObjectName, string folder, string description, long size, string longitude, string latitude, int documentType)
        {
            this.Invoke("AddObject", new object[] {
                        accountId,
                        claimId,
                        objectName,
                        parentObjectName,
                        folder,
                        description,
                        size,
                        longitude,
                        latitude,
                        documentType});
        }

        [SoapDocumentMethodAttribute("http://www.elrinix.net/AccountUploaderAccessLevel", RequestNamespace = "http://www.elrinix.net/", ResponseNamespace = "http://www.elrinix.net/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int AccountUploaderAccessLevel(int accountId)
        {
            object[] results = this.Invoke("AccountUploaderAccessLevel", new object[] {
                        accountId});
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://www.elrinix.net/GetUploadIdFieldOptions", RequestNamespace = "http://www.elrinix.net/", ResponseNamespace = "http://www.elrinix.net/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetUploadIdFieldOptions()
        {
            object[] results = this.Invoke("GetUploadIdFieldOptions", new object[0]);
            return ((string)(results[0]));
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://www.elrinix.net/")]
    public enum IdField
    {

        ClaimNumber,

        PolicyNumber,

        InsurerReference,
    }
}
