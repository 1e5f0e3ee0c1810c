/*
 * Builds each SOAP client proxy with its endpoint URL read from the application's settings,
 * overriding any address a proxy's constructor sets. Each call returns a new instance with only
 * the URL set, so callers must add credentials or headers before invoking.
 */
using Minerex.Financial.Dsws.Security.SessionManagement;
using Minerex.Financial.Dsws.Security.SSOAccess;
using Minerex.Financial.Dsws.Security.UserAccess;
using Minerex.Financial.Dsws.Security.UserDataItemManagementWebService;
using Minerex.Financial.Dsws.Security.UserDataItemWebService;
using Minerex.Financial.Dsws.Security.WebReference;

namespace Minerex.Financial.Dsws.Security.SharedWebService
{
    public static class WebServiceFactory
    {
        public static SessionManagementWse CreateSessionManagement() =>
            new SessionManagementWse
            {
                Url = Properties.Settings.Default.Minerex_Financial_Dsws_Security_SessionManagement_SessionManagement
            };

        public static SSOAccessWse CreateSSOAccess() =>
            new SSOAccessWse
            {
                Url = Properties.Settings.Default.Minerex_Financial_Dsws_Security_SSOAccess_SSOAccess
            };

        public static UserAccessWse CreateUserAccess() =>
            new UserAccessWse
            {
                Url = Properties.Settings.Default.Minerex_Financial_Dsws_Security_UserAccess_UserAccess
            };

        /// <summary>
        /// The Url assignment runs through the proxy's own setter. That setter clears default
        /// credentials only if the current address is localhost on port 1024 or higher, and only
        /// when credentials were not set explicitly.
        /// </summary>
        public static UserDataItemManagementWse CreateUserDataItemManagement() =>
            new UserDataItemManagementWse
            {
                Url = Properties.Settings.Default.Minerex_Financial_Dsws_Security_UserDataItemManagementWebService_UserDataItemManagement
            };

        public static UserDataItemAccessWse CreateUserDataItemAccess() =>
            new UserDataItemAccessWse
            {
                Url = Properties.Settings.Default.Minerex_Financial_Dsws_Security_UserDataItemWebService_UserDataItemAccess
            };

        /// <summary>
        /// The principal's Entitlements getter uses this, attaching the identity token before its
        /// first request.
        /// </summary>
        public static EntitlementAccessWse CreateEntitlementAccess() =>
            new EntitlementAccessWse
            {
                Url = Properties.Settings.Default.Minerex_Financial_Dsws_Security_WebReference_EntitlementAccess
            };
    }
}
