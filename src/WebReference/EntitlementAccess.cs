namespace Minerex.Financial.Dsws.Security.WebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EntitlementAccess", Namespace="http://security.services.tfn.minerex.com/Entitlements/Access/2008-01-01/")]
    public class EntitlementAccess : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private InternationalHeader internationalField;
        
        private System.Threading.SendOrPostCallback GetEntitlementSystemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetThomletEntitlementCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserEntitlementCodesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public EntitlementAccess() {
            this.Url = "http://203.0.113.27/Security.DirectoryServices/2008-01-01/WebServices/EntitlementAccess.a" +
                "smx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public InternationalHeader international {
            get {
                return this.internationalField;
            }
            set {
                this.internationalField = value;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetEntitlementSystemsCompletedEventHandler GetEntitlementSystemsCompleted;
        
        /// <remarks/>
        public event GetThomletEntitlementCodesCompletedEventHandler GetThomletEntitlementCodesCompleted;
        
        /// <remarks/>
        public event GetUserEntitlementCodesCompletedEventHandler GetUserEntitlementCodesCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://security.services.tfn.minerex.com/Entitlements/Access/2008-01-01/GetEntitle" +
            "mentSystems", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("EntitlementSystems", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://security.services.tfn.minerex.com/Entitlements/Access/2008-01-01/")]
        public string[] GetEntitlementSystems([System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.tfn.minerex.com/Entitlements/Access/2008-01-01/")] GetEntitlementSystemsRequest GetEntitlementSystemsRequest) {
            object[] results = this.Invoke("GetEntitlementSystems", new object[] {
                        GetEntitlementSystemsRequest});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEntitlementSystemsAsync(GetEntitlementSystemsRequest GetEntitlementSystemsRequest) {
            this.GetEntitlementSystemsAsync(GetEntitlementSystemsRequest, null);
        }
        
        /// <remarks/>
        public void GetEntitlementSystemsAsync(GetEntitlementSystemsRequest GetEntitlementSystemsRequest, object userState) {
            if ((this.GetEntitlementSystemsOperationCompleted == null)) {
                this.GetEntitlementSystemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEntitlementSystemsOperationCompleted);
            }
            this.InvokeAsync("GetEntitlementSystems", new object[] {
                        GetEntitlementSystemsRequest}, this.GetEntitlementSystemsOperationCompleted, userState);
        }
        
        private void OnGetEntitlementSystemsOperationCompleted(object arg) {
            if ((this.GetEntitlementSystemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEntitlementSystemsCompleted(this, new GetEntitlementSystemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://security.services.tfn.minerex.com/Entitlements/Access/2008-01-01/GetThomlet" +
            "EntitlementCodes", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Entitlements", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://security.services.tfn.minerex.com/Entitlements/Access/2008-01-01/")]
        public Entitlement[] GetThomletEntitlementCodes([System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.tfn.minerex.com/Entitlements/Access/2008-01-01/")] GetThomletEntitlementCodesRequest GetThomletEntitlementCodesRequest) {
            object[] results = this.Invoke("GetThomletEntitlementCodes", new object[] {
                        GetThomletEntitlementCodesRequest});
            return ((Entitlement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetThomletEntitlementCodesAsync(GetThomletEntitlementCodesRequest GetThomletEntitlementCodesRequest) {
            this.GetThomletEntitlementCodesAsync(GetThomletEntitlementCodesRequest, null);
        }
        
        /// <remarks/>
        public void GetThomletEntitlementCodesAsync(GetThomletEntitlementCodesRequest GetThomletEntitlementCodesRequest, object userState) {
            if ((this.GetThomletEntitlementCodesOperationCompleted == null)) {
                this.GetThomletEntitlementCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetThomletEntitlementCodesOperationCompleted);
            }
            this.InvokeAsync("GetThomletEntitlementCodes", new object[] {
                        GetThomletEntitlementCodesRequest}, this.GetThomletEntitlementCodesOperationCompleted, userState);
        }
        
        private void OnGetThomletEntitlementCodesOperationCompleted(object arg) {
            if ((this.GetThomletEntitlementCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetThomletEntitlementCodesCompleted(this, new GetThomletEntitlementCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://security.services.tfn.minerex.com/Entitlements/Access/2008-01-01/GetUserEnti" +
            "tlementCodes", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Entitlements", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://security.services.tfn.minerex.com/Entitlements/Access/2008-01-01/")]
        public Entitlement[] GetUserEntitlementCodes([System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.tfn.minerex.com/Entitlements/Access/2008-01-01/")] GetUserEntitlementCodesRequest GetUserEntitlementCodesRequest) {
            object[] results = this.Invoke("GetUserEntitlementCodes", new object[] {
                        GetUserEntitlementCodesRequest});
            return ((Entitlement[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserEntitlementCodesAsync(GetUserEntitlementCodesRequest GetUserEntitlementCodesRequest) {
            this.GetUserEntitlementCodesAsync(GetUserEntitlementCodesRequest, null);
        }
        
        /// <remarks/>
        public void GetUserEntitlementCodesAsync(GetUserEntitlementCodesRequest GetUserEntitlementCodesRequest, object userState) {
            if ((this.GetUserEntitlementCodesOperationCompleted == null)) {
                this.GetUserEntitlementCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserEntitlementCodesOperationCompleted);
            }
            this.InvokeAsync("GetUserEntitlementCodes", new object[] {
                        GetUserEntitlementCodesRequest}, this.GetUserEntitlementCodesOperationCompleted, userState);
        }
        
        private void OnGetUserEntitlementCodesOperationCompleted(object arg) {
            if ((this.GetUserEntitlementCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserEntitlementCodesCompleted(this, new GetUserEntitlementCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2005/09/ws-i18n")]
    [System.Xml.Serialization.XmlRootAttribute("international", Namespace="http://www.w3.org/2005/09/ws-i18n", IsNullable=false)]
    public class InternationalHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string localeField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://security.services.tfn.minerex.com/Entitlements/Access/2008-01-01/")]
    public class GetUserEntitlementCodesRequest {
        
        private string typeField;
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
