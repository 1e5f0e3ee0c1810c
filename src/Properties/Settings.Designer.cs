namespace Minerex.Financial.Dsws.Security.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        ///  Returns the url to UserAccessWS web service 
        /// </summary>
        /// <returns>
        ///  UserAccess.asmx 
        /// </returns>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("UserAccess.asmx")]
        public string Minerex_Financial_Dsws_Security_UserAccess_UserAccess {
            get {
                return ProcessUrl(((string)(this["Minerex_Financial_Dsws_Security_UserAccess_UserAccess"])));
            }
        }
        
        /// <summary>
        ///  Returns the url to SessionService web service 
        /// </summary>
        /// <returns>
        ///  SessionManagement.asmx 
        /// </returns>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("SessionManagement.asmx")]
        public string Minerex_Financial_Dsws_Security_SessionManagement_SessionManagement {
            get {
                return ProcessUrl(((string)(this["Minerex_Financial_Dsws_Security_SessionManagement_SessionManagement"])));
            }
        }
        
        /// <summary>
        ///  Returns the url to SSOAccessService web service 
        /// </summary>
        /// <returns>
        ///  SSOAccess.asmx 
        /// </returns>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("SSOAccess.asmx")]
        public string Minerex_Financial_Dsws_Security_SSOAccess_SSOAccess {
            get {
                return ProcessUrl(((string)(this["Minerex_Financial_Dsws_Security_SSOAccess_SSOAccess"])));
            }
        }
        
        /// <summary>
        ///  Returns the url to EntitlementAccess web service 
        /// </summary>
        /// <returns>
        ///  EntitlementAccess.asmx 
        /// </returns>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("EntitlementAccess.asmx")]
        public string Minerex_Financial_Dsws_Security_WebReference_EntitlementAccess {
            get {
                return ProcessUrl(((string)(this["Minerex_Financial_Dsws_Security_WebReference_EntitlementAccess"])));
            }
        }
        
        /// <summary>
        ///  Returns the url to UserDataItemWS web service 
        /// </summary>
        /// <returns>
        ///  UserDataItemAccess.asmx 
        /// </returns>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("UserDataItemAccess.asmx")]
        public string Minerex_Financial_Dsws_Security_UserDataItemWebService_UserDataItemAccess {
            get {
                return ProcessUrl(((string)(this["Minerex_Financial_Dsws_Security_UserDataItemWebService_UserDataItemAccess"])));
            }
        }
        
        /// <summary>
        ///  Returns the url to UserDataItemManagement web service 
        /// </summary>
        /// <returns>
        ///  UserDataItemManagement.asmx 
        /// </returns>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("UserDataItemManagement.asmx")]
        public string Minerex_Financial_Dsws_Security_UserDataItemManagementWebService_UserDataItemManagement {
            get {
                return ProcessUrl(((string)(this["Minerex_Financial_Dsws_Security_UserDataItemManagementWebService_UserDataItemManagement"])));
            }
        }
        
        private string ProcessUrl(string url)
        {
            string baseUrl = Configuration.DswsConfig.DefaultInstance.BaseServiceUrl;
            if(!string.IsNullOrEmpty(baseUrl))
            {
                return baseUrl + url;
            }
            return url;
        }
    }
}
