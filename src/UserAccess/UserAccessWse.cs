using System;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Microsoft.Web.Services3;

namespace Minerex.Financial.Dsws.Security.UserAccess {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserAccess", Namespace="http://security.services.example/Session/2008-01-01/")]
    public class UserAccessWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private InternationalHeader internationalField;

        private System.Threading.SendOrPostCallback GetUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFirmIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFriendlyUserFirmOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfUsersInFirmOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserAttributesOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
            
        /// <remarks/>
        public UserAccessWse() {
            this.Url = "http://203.0.113.27/Security.DirectoryServices/2008-01-01/WebServices/UserAccess.asmx";
            
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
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
        public event GetUserCompletedEventHandler GetUserCompleted;
        
        /// <remarks/>
        public event GetFirmIdCompletedEventHandler GetFirmIdCompleted;
        
        /// <remarks/>
        public event GetFriendlyUserFirmCompletedEventHandler GetFriendlyUserFirmCompleted;
        
        /// <remarks/>
        public event GetListOfUsersInFirmCompletedEventHandler GetListOfUsersInFirmCompleted;
        
        /// <remarks/>
        public event GetUserAttributesCompletedEventHandler GetUserAttributesCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://security.services.example/Session/2008-01-01/GetUser", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
        public GetUserResponse GetUser([System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")] GetUserRequest GetUserRequest) {
            object[] results = this.Invoke("GetUser", new object[] {
                        GetUserRequest});
            return ((GetUserResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserAsync(GetUserRequest GetUserRequest) {
            this.GetUserAsync(GetUserRequest, null);
        }
        
        /// <remarks/>
        public void GetUserAsync(GetUserRequest GetUserRequest, object userState) {
            if((this.GetUserOperationCompleted == null)) {
                this.GetUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOperationCompleted);
            }
            this.InvokeAsync("GetUser", new object[] {
                        GetUserRequest}, this.GetUserOperationCompleted, userState);
        }
        
        private void OnGetUserOperationCompleted(object arg) {
            if ((this.GetUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserCompleted(this, new GetUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://security.services.example/Session/2008-01-01/GetFirmId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
        public GetFirmIdResponse GetFirmId([System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")] GetFirmIdRequest GetFirmIdRequest) {
            object[] results = this.Invoke("GetFirmId", new object[] {
                        GetFirmIdRequest});
            return ((GetFirmIdResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetFirmIdAsync(GetFirmIdRequest GetFirmIdRequest) {
            this.GetFirmIdAsync(GetFirmIdRequest, null);
        }
        
        /// <remarks/>
        public void GetFirmIdAsync(GetFirmIdRequest GetFirmIdRequest, object userState) {
            if ((this.GetFirmIdOperationCompleted == null)) {
                this.GetFirmIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFirmIdOperationCompleted);
            }
            this.InvokeAsync("GetFirmId", new object[] {
                        GetFirmIdRequest}, this.GetFirmIdOperationCompleted, userState);
        }
        
        private void OnGetFirmIdOperationCompleted(object arg) {
            if ((this.GetFirmIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFirmIdCompleted(this, new GetFirmIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://security.services.example/Session/2008-01-01/GetFriendlyUserFirm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
        public GetFriendlyUserFirmResponse GetFriendlyUserFirm([System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")] GetFriendlyUserFirmRequest GetFriendlyUserFirmRequest) {
            object[] results = this.Invoke("GetFriendlyUserFirm", new object[] {
                        GetFriendlyUserFirmRequest});
            return ((GetFriendlyUserFirmResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetFriendlyUserFirmAsync(GetFriendlyUserFirmRequest GetFriendlyUserFirmRequest) {
            this.GetFriendlyUserFirmAsync(GetFriendlyUserFirmRequest, null);
        }
        
        /// <remarks/>
        public void GetFriendlyUserFirmAsync(GetFriendlyUserFirmRequest GetFriendlyUserFirmRequest, object userState) {
            if ((this.GetFriendlyUserFirmOperationCompleted == null)) {
                this.GetFriendlyUserFirmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFriendlyUserFirmOperationCompleted);
            }
            this.InvokeAsync("GetFriendlyUserFirm", new object[] {
                        GetFriendlyUserFirmRequest}, this.GetFriendlyUserFirmOperationCompleted, userState);
        }
        
        private void OnGetFriendlyUserFirmOperationCompleted(object arg) {
            if ((this.GetFriendlyUserFirmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFriendlyUserFirmCompleted(this, new GetFriendlyUserFirmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://security.services.example/Session/2008-01-01/GetListOfUsersInFirm", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("FirmIds", IsNullable=false)]
        public int[] GetListOfUsersInFirm([System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")] GetListOfUsersInFirmRequest GetListOfUsersInFirmRequest) {
            object[] results = this.Invoke("GetListOfUsersInFirm", new object[] {
                        GetListOfUsersInFirmRequest});
            return ((int[])(results[0]));
        }
        
        /// <remarks/>
        public void GetListOfUsersInFirmAsync(GetListOfUsersInFirmRequest GetListOfUsersInFirmRequest) {
            this.GetListOfUsersInFirmAsync(GetListOfUsersInFirmRequest, null);
        }
        
        /// <remarks/>
        public void GetListOfUsersInFirmAsync(GetListOfUsersInFirmRequest GetListOfUsersInFirmRequest, object userState) {
            if ((this.GetListOfUsersInFirmOperationCompleted == null)) {
                this.GetListOfUsersInFirmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListOfUsersInFirmOperationCompleted);
            }
            this.InvokeAsync("GetListOfUsersInFirm", new object[] {
                        GetListOfUsersInFirmRequest}, this.GetListOfUsersInFirmOperationCompleted, userState);
        }
        
        private void OnGetListOfUsersInFirmOperationCompleted(object arg) {
            if ((this.GetListOfUsersInFirmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListOfUsersInFirmCompleted(this, new GetListOfUsersInFirmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://security.services.example/Session/2008-01-01/GetUserAttributes", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://security.services.example/Session/2008-01-01/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("UserAttributes", IsNullable=false)]
        public UserAttribute[] GetUserAttributes([System.Xml.Serialization.XmlElementAttribute(Namespace="http://security.services.example/Session/2008-01-01/")] GetUserAttributesRequest GetUserAttributesRequest) {
            object[] results = this.Invoke("GetUserAttributes", new object[] {
                        GetUserAttributesRequest});
            return ((UserAttribute[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserAttributesAsync(GetUserAttributesRequest GetUserAttributesRequest) {
            this.GetUserAttributesAsync(GetUserAttributesRequest, null);
        }
        
        /// <remarks/>
        public void GetUserAttributesAsync(GetUserAttributesRequest GetUserAttributesRequest, object userState) {
            if ((this.GetUserAttributesOperationCompleted == null)) {
                this.GetUserAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserAttributesOperationCompleted);
            }
            this.InvokeAsync("GetUserAttributes", new object[] {
                        GetUserAttributesRequest}, this.GetUserAttributesOperationCompleted, userState);
        }
        
        private void OnGetUserAttributesOperationCompleted(object arg) {
            if ((this.GetUserAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserAttributesCompleted(this, new GetUserAttributesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
}
