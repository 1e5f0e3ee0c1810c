namespace Minerex.Financial.Dsws.Security.SessionManagement {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SessionManagement", Namespace="http://security.services.example/Session/2008-01-01/")]
    public class SessionManagementWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://security.services.example/Session/2008-01-01/CreateSession", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
        public CreateSessionResponse CreateSession([System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")] CreateSessionRequest CreateSessionRequest) {
            object[] results = this.Invoke("CreateSession", new object[] {
                        CreateSessionRequest});
            return ((CreateSessionResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://security.services.example/Session/2008-01-01/Validate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void Validate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")] ValidateRequest ValidateRequest) {
            this.Invoke("Validate", new object[] {
                        ValidateRequest});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://security.services.example/Session/2008-01-01/ValidateAndRetrieveTtl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
        public ValidateAndRetrieveTtlResponse ValidateAndRetrieveTtl([System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")] ValidateAndRetrieveTtlRequest ValidateAndRetrieveTtlRequest) {
            object[] results = this.Invoke("ValidateAndRetrieveTtl", new object[] {
                        ValidateAndRetrieveTtlRequest});
            return ((ValidateAndRetrieveTtlResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://security.services.example/Session/2008-01-01/Logout", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void Logout([System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")] LogoutRequest LogoutRequest) {
            this.Invoke("Logout", new object[] {
                        LogoutRequest});
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
    public class CreateSessionRequest {
        
        private string applicationNameField;
        
        private string userNameField;
        
        private string passwordField;
        
        /// <remarks/>
        public string ApplicationName {
            get {
                return this.applicationNameField;
            }
            set {
                this.applicationNameField = value;
            }
        }
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
    public class CreateSessionResponse {
        
        private Session sessionField;
        
        /// <remarks/>
        public Session Session {
            get {
                return this.sessionField;
            }
            set {
                this.sessionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
    public class Session {
        
        private string tokenField;
        
        /// <remarks/>
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
    public class ValidateRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
    public class ValidateAndRetrieveTtlRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
    public class ValidateAndRetrieveTtlResponse {
        
        private System.DateTime uTCExpirationTimeField;
        
        /// <remarks/>
        public System.DateTime UTCExpirationTime {
            get {
                return this.uTCExpirationTimeField;
            }
            set {
                this.uTCExpirationTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
    public class ValidateAndCheckAccessResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
    public class LogoutRequest {
    }
}
