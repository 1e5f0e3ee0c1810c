namespace Minerex.Financial.Dsws.Security.UserDataItemWebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Minerex.Financial.Dsws.Security.SharedWebService;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserDataItemAccess", Namespace="http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/")]
    public class UserDataItemAccessWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private InternationalHeader internationalField;
        
        private System.Threading.SendOrPostCallback GetUserDataItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDataByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDataByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersForSeedAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAppVersionsForUserOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public UserDataItemAccessWse() {
            this.Url = "http://203.0.113.10/Security.DirectoryServices/2008-01-01/WebServices/UserDataItemAccess.asmx";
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
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if (((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetUserDataItemsCompletedEventHandler GetUserDataItemsCompleted;
        
        public event GetUserDataByIdCompletedEventHandler GetUserDataByIdCompleted;
        
        public event GetUserDataByNameCompletedEventHandler GetUserDataByNameCompleted;
        
        public event GetUsersForSeedAccountCompletedEventHandler GetUsersForSeedAccountCompleted;
        
        public event GetAppVersionsForUserCompletedEventHandler GetAppVersionsForUserCompleted;

        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/GetUserDataItems", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("UserDataItems", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/")]
        public Minerex.Financial.Dsws.Security.SharedWebService.UserDataItem[] GetUserDataItems([System.Xml.Serialization.XmlElementAttribute(Namespace="http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/")] GetUserDataItemsRequest GetUserDataItemsRequest) {
            object[] results = this.Invoke("GetUserDataItems", new object[] {
                        GetUserDataItemsRequest});
            return ((Minerex.Financial.Dsws.Security.SharedWebService.UserDataItem[])(results[0]));
        }
        
        public void GetUserDataItemsAsync(GetUserDataItemsRequest GetUserDataItemsRequest) {
            this.GetUserDataItemsAsync(GetUserDataItemsRequest, null);
        }
        
        public void GetUserDataItemsAsync(GetUserDataItemsRequest GetUserDataItemsRequest, object userState) {
            if ((this.GetUserDataItemsOperationCompleted == null)) {
                this.GetUserDataItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDataItemsOperationCompleted);
            }
            this.InvokeAsync("GetUserDataItems", new object[] {
                        GetUserDataItemsRequest}, this.GetUserDataItemsOperationCompleted, userState);
        }
        
        private void OnGetUserDataItemsOperationCompleted(object arg) {
            if ((this.GetUserDataItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDataItemsCompleted(this, new GetUserDataItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/GetUserDataById", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/")]
        public GetUserDataByIdResponse GetUserDataById([System.Xml.Serialization.XmlElementAttribute(Namespace="http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/")] GetUserDataByIdRequest GetUserDataByIdRequest) {
            object[] results = this.Invoke("GetUserDataById", new object[] {
                        GetUserDataByIdRequest});
            return ((GetUserDataByIdResponse)(results[0]));
        }
        
        public void GetUserDataByIdAsync(GetUserDataByIdRequest GetUserDataByIdRequest) {
            this.GetUserDataByIdAsync(GetUserDataByIdRequest, null);
        }
        
        public void GetUserDataByIdAsync(GetUserDataByIdRequest GetUserDataByIdRequest, object userState) {
            if ((this.GetUserDataByIdOperationCompleted == null)) {
                this.GetUserDataByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDataByIdOperationCompleted);
            }
            this.InvokeAsync("GetUserDataById", new object[] {
                        GetUserDataByIdRequest}, this.GetUserDataByIdOperationCompleted, userState);
        }
        
        private void OnGetUserDataByIdOperationCompleted(object arg) {
            if ((this.GetUserDataByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDataByIdCompleted(this, new GetUserDataByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/GetUserDataByName", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("UserDataItems", IsNullable=false)]
        public Minerex.Financial.Dsws.Security.SharedWebService.UserDataItem[] GetUserDataByName([System.Xml.Serialization.XmlElementAttribute(Namespace="http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/")] GetUserDataByNameRequest GetUserDataByNameRequest) {
            object[] results = this.Invoke("GetUserDataByName", new object[] {
                        GetUserDataByNameRequest});
            return ((Minerex.Financial.Dsws.Security.SharedWebService.UserDataItem[])(results[0]));
        }
        
        public void GetUserDataByNameAsync(GetUserDataByNameRequest GetUserDataByNameRequest) {
            this.GetUserDataByNameAsync(GetUserDataByNameRequest, null);
        }
        
        public void GetUserDataByNameAsync(GetUserDataByNameRequest GetUserDataByNameRequest, object userState) {
            if ((this.GetUserDataByNameOperationCompleted == null)) {
                this.GetUserDataByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDataByNameOperationCompleted);
            }
            this.InvokeAsync("GetUserDataByName", new object[] {
                        GetUserDataByNameRequest}, this.GetUserDataByNameOperationCompleted, userState);
        }
        
        private void OnGetUserDataByNameOperationCompleted(object arg) {
            if ((this.GetUserDataByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDataByNameCompleted(this, new GetUserDataByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/GetUsersForSeedAccount", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("Users", IsNullable=false)]
        public string[] GetUsersForSeedAccount([System.Xml.Serialization.XmlElementAttribute(Namespace="http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/")] GetUsersForSeedAccountRequest GetUsersForSeedAccountRequest) {
            object[] results = this.Invoke("GetUsersForSeedAccount", new object[] {
                        GetUsersForSeedAccountRequest});
            return ((string[])(results[0]));
        }
        
        public void GetUsersForSeedAccountAsync(GetUsersForSeedAccountRequest GetUsersForSeedAccountRequest) {
            this.GetUsersForSeedAccountAsync(GetUsersForSeedAccountRequest, null);
        }
        
        public void GetUsersForSeedAccountAsync(GetUsersForSeedAccountRequest GetUsersForSeedAccountRequest, object userState) {
            if ((this.GetUsersForSeedAccountOperationCompleted == null)) {
                this.GetUsersForSeedAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersForSeedAccountOperationCompleted);
            }
            this.InvokeAsync("GetUsersForSeedAccount", new object[] {
                        GetUsersForSeedAccountRequest}, this.GetUsersForSeedAccountOperationCompleted, userState);
        }
        
        private void OnGetUsersForSeedAccountOperationCompleted(object arg) {
            if ((this.GetUsersForSeedAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersForSeedAccountCompleted(this, new GetUsersForSeedAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/GetAppVersionsForUser", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("AppVersions", IsNullable=false)]
        public string[] GetAppVersionsForUser([System.Xml.Serialization.XmlElementAttribute(Namespace="http://userdata.services.talmeza.minerex.com/UserDataItem/Access/2008-01-01/")] GetAppVersionsForUserRequest GetAppVersionsForUserRequest) {
            object[] results = this.Invoke("GetAppVersionsForUser", new object[] {
                        GetAppVersionsForUserRequest});
            return ((string[])(results[0]));
        }
        
        public void GetAppVersionsForUserAsync(GetAppVersionsForUserRequest GetAppVersionsForUserRequest) {
            this.GetAppVersionsForUserAsync(GetAppVersionsForUserRequest, null);
        }
        
        public void GetAppVersionsForUserAsync(GetAppVersionsForUserRequest GetAppVersionsForUserRequest, object userState) {
            if ((this.GetAppVersionsForUserOperationCompleted == null)) {
                this.GetAppVersionsForUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppVersionsForUserOperationCompleted);
            }
            this.InvokeAsync("GetAppVersionsForUser", new object[] {
                        GetAppVersionsForUserRequest}, this.GetAppVersionsForUserOperationCompleted, userState);
        }
        
        private void OnGetAppVersionsForUserOperationCompleted(object arg) {
            if ((this.GetAppVersionsForUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAppVersionsForUserCompleted(this, new GetAppVersionsForUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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
