namespace Minerex.Financial.Dsws.Security.SSOAccess {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SSOAccess", Namespace="http://security.services.example/SSO/2008-01-01/")]
    public class SSOAccessWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://security.services.example/SSO/2008-01-01/GetSSODataByEntitlementSystem", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/SSO/2008-01-01/")]
        public GetSSODataByEntitlementSystemResponse GetSSODataByEntitlementSystem([System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/SSO/2008-01-01/")] GetSSODataByEntitlementSystemRequest GetSSODataByEntitlementSystemRequest) {
            object[] results = this.Invoke("GetSSODataByEntitlementSystem", new object[] {
                        GetSSODataByEntitlementSystemRequest});
            return ((GetSSODataByEntitlementSystemResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://security.services.example/SSO/2008-01-01/")]
    public class GetSSODataByEntitlementSystemRequest {
        
        private string entitlementSystemField;
        
        /// <remarks/>
        public string EntitlementSystem {
            get {
                return this.entitlementSystemField;
            }
            set {
                this.entitlementSystemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://security.services.example/SSO/2008-01-01/")]
    public class GetSSODataByEntitlementSystemResponse {
        
        private UserSSO userSSOField;
        
        /// <remarks/>
        public UserSSO UserSSO {
            get {
                return this.userSSOField;
            }
            set {
                this.userSSOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://security.services.example/SSO/2008-01-01/")]
    public class UserSSO {
        
        private string userNameField;
        
        private string passwordField;
        
        private string entitlementSystemField;
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public string EntitlementSystem {
            get {
                return this.entitlementSystemField;
            }
            set {
                this.entitlementSystemField = value;
            }
        }
    }
}
