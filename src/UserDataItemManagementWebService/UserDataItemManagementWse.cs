namespace Minerex.Financial.Dsws.Security.UserDataItemManagementWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    using Microsoft.Web.Services3;
        using Minerex.Financial.Dsws.Security.SharedWebService;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UserDataItemManagement", Namespace="http://userdata.services.example/UserDataItem/Management/2008-01-01/")]
    public class UserDataItemManagementWse : Microsoft.Web.Services3.WebServicesClientProtocol {
        
        private InternationalHeader internationalField;
        
        private System.Threading.SendOrPostCallback CreateUserDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserDataByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserDataByAppVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManageUserDataItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyUserDataForAppVersionOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public UserDataItemManagementWse() {
            this.Url = "http://203.0.113.10/Security.DirectoryServices/2008-01-01/WebServices/UserData" +
                "ItemManagement.asmx";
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
        public event CreateUserDataCompletedEventHandler CreateUserDataCompleted;
        
        /// <remarks/>
        public event DeleteUserDataByIdCompletedEventHandler DeleteUserDataByIdCompleted;
        
        /// <remarks/>
        public event DeleteUserDataByAppVersionCompletedEventHandler DeleteUserDataByAppVersionCompleted;
        
        /// <remarks/>
        public event ManageUserDataItemsCompletedEventHandler ManageUserDataItemsCompleted;
        
        /// <remarks/>
        public event CopyUserDataForAppVersionCompletedEventHandler CopyUserDataForAppVersionCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://userdata.services.example/UserDataItem/Management/2008-01-01/Cr" +
            "eateUserData", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://userdata.services.example/UserDataItem/Management/2008-01-01/")]
        public CreateUserDataResponse CreateUserData([System.Xml.Serialization.XmlElementAttribute(Namespace="http://userdata.services.example/UserDataItem/Management/2008-01-01/")] CreateUserDataRequest CreateUserDataRequest) {
            object[] results = this.Invoke("CreateUserData", new object[] {
                        CreateUserDataRequest});
            return ((CreateUserDataResponse)(results[0]));
        }
        
        /// <remarks/>
        public void CreateUserDataAsync(CreateUserDataRequest CreateUserDataRequest) {
            this.CreateUserDataAsync(CreateUserDataRequest, null);
        }
        
        /// <remarks/>
        public void CreateUserDataAsync(CreateUserDataRequest CreateUserDataRequest, object userState) {
            if ((this.CreateUserDataOperationCompleted == null)) {
                this.CreateUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateUserDataOperationCompleted);
            }
            this.InvokeAsync("CreateUserData", new object[] {
                        CreateUserDataRequest}, this.CreateUserDataOperationCompleted, userState);
        }
        
        private void OnCreateUserDataOperationCompleted(object arg) {
            if ((this.CreateUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateUserDataCompleted(this, new CreateUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://userdata.services.example/UserDataItem/Management/2008-01-01/De" +
            "leteUserDataById", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        public void DeleteUserDataById([System.Xml.Serialization.XmlElementAttribute(Namespace="http://userdata.services.example/UserDataItem/Management/2008-01-01/")] DeleteUserDataByIdRequest DeleteUserDataByIdRequest) {
            this.Invoke("DeleteUserDataById", new object[] {
                        DeleteUserDataByIdRequest});
        }
        
        /// <remarks/>
        public void DeleteUserDataByIdAsync(DeleteUserDataByIdRequest DeleteUserDataByIdRequest) {
            this.DeleteUserDataByIdAsync(DeleteUserDataByIdRequest, null);
        }
        
        /// <remarks/>
        public void DeleteUserDataByIdAsync(DeleteUserDataByIdRequest DeleteUserDataByIdRequest, object userState) {
            if ((this.DeleteUserDataByIdOperationCompleted == null)) {
                this.DeleteUserDataByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserDataByIdOperationCompleted);
            }
            this.InvokeAsync("DeleteUserDataById", new object[] {
                        DeleteUserDataByIdRequest}, this.DeleteUserDataByIdOperationCompleted, userState);
        }
        
        private void OnDeleteUserDataByIdOperationCompleted(object arg) {
            if ((this.DeleteUserDataByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserDataByIdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://userdata.services.example/UserDataItem/Management/2008-01-01/De" +
            "leteUserDataByAppVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        public void DeleteUserDataByAppVersion([System.Xml.Serialization.XmlElementAttribute(Namespace="http://userdata.services.example/UserDataItem/Management/2008-01-01/")] DeleteUserDataByAppVersionRequest DeleteUserDataByAppVersionRequest) {
            this.Invoke("DeleteUserDataByAppVersion", new object[] {
                        DeleteUserDataByAppVersionRequest});
        }
        
        /// <remarks/>
        public void DeleteUserDataByAppVersionAsync(DeleteUserDataByAppVersionRequest DeleteUserDataByAppVersionRequest) {
            this.DeleteUserDataByAppVersionAsync(DeleteUserDataByAppVersionRequest, null);
        }
        
        /// <remarks/>
        public void DeleteUserDataByAppVersionAsync(DeleteUserDataByAppVersionRequest DeleteUserDataByAppVersionRequest, object userState) {
            if ((this.DeleteUserDataByAppVersionOperationCompleted == null)) {
                this.DeleteUserDataByAppVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserDataByAppVersionOperationCompleted);
            }
            this.InvokeAsync("DeleteUserDataByAppVersion", new object[] {
                        DeleteUserDataByAppVersionRequest}, this.DeleteUserDataByAppVersionOperationCompleted, userState);
        }
        
        private void OnDeleteUserDataByAppVersionOperationCompleted(object arg) {
            if ((this.DeleteUserDataByAppVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserDataByAppVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://userdata.services.example/UserDataItem/Management/2008-01-01/Ma" +
            "nageUserDataItems", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Namespace="http://userdata.services.example/UserDataItem/Management/2008-01-01/")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("UserDataItems", IsNullable=false)]
        public UserDataItem[] ManageUserDataItems([System.Xml.Serialization.XmlElementAttribute(Namespace="http://userdata.services.example/UserDataItem/Management/2008-01-01/")] ManageUserDataItemsRequest ManageUserDataItemsRequest) {
            object[] results = this.Invoke("ManageUserDataItems", new object[] {
                        ManageUserDataItemsRequest});
            return ((UserDataItem[])(results[0]));
        }
        
        /// <remarks/>
        public void ManageUserDataItemsAsync(ManageUserDataItemsRequest ManageUserDataItemsRequest) {
            this.ManageUserDataItemsAsync(ManageUserDataItemsRequest, null);
        }
        
        /// <remarks/>
        public void ManageUserDataItemsAsync(ManageUserDataItemsRequest ManageUserDataItemsRequest, object userState) {
            if ((this.ManageUserDataItemsOperationCompleted == null)) {
                this.ManageUserDataItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManageUserDataItemsOperationCompleted);
            }
            this.InvokeAsync("ManageUserDataItems", new object[] {
                        ManageUserDataItemsRequest}, this.ManageUserDataItemsOperationCompleted, userState);
        }
        
        private void OnManageUserDataItemsOperationCompleted(object arg) {
            if ((this.ManageUserDataItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ManageUserDataItemsCompleted(this, new ManageUserDataItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://userdata.services.example/UserDataItem/Management/2008-01-01/Co" +
            "pyUserDataForAppVersion", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("international")]
        public void CopyUserDataForAppVersion([System.Xml.Serialization.XmlElementAttribute("CopyUserDataForAppVersionRequest", Namespace="http://userdata.services.example/UserDataItem/Management/2008-01-01/")] CopyUserDataForAppVersionRequest request) {
            this.Invoke("CopyUserDataForAppVersion", new object[] {
                        request});
        }
        
        /// <remarks/>
        public void CopyUserDataForAppVersionAsync(CopyUserDataForAppVersionRequest request) {
            this.CopyUserDataForAppVersionAsync(request, null);
        }
        
        /// <remarks/>
        public void CopyUserDataForAppVersionAsync(CopyUserDataForAppVersionRequest request, object userState) {
            if ((this.CopyUserDataForAppVersionOperationCompleted == null)) {
                this.CopyUserDataForAppVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyUserDataForAppVersionOperationCompleted);
            }
            this.InvokeAsync("CopyUserDataForAppVersion", new object[] {
                        request}, this.CopyUserDataForAppVersionOperationCompleted, userState);
        }
        
        private void OnCopyUserDataForAppVersionOperationCompleted(object arg) {
            if ((this.CopyUserDataForAppVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyUserDataForAppVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
