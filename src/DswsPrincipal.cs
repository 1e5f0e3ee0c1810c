using System;
using System.Collections.Specialized;
using System.Configuration;
using Minerex.Financial.Framework.Security;
using Minerex.Financial.Dsws.Security.WebReference;
using Minerex.Financial.Dsws.Security.Configuration;
using Minerex.Financial.Dsws.Security.SharedWebService;
using System.Globalization;

namespace Minerex.Financial.Dsws.Security
{
    /// <summary>
    /// A principal for the DSWS-provided identity
    /// </summary>
    [Serializable]
    public class DswsPrincipal : TFPrincipal
    {
        /// <summary>
        /// Cached after the first fetch; null means not fetched yet.
        /// </summary>
        private Entitlement[] _entitlements;

        /// <summary>
        /// Constructs an instance for the given DSWS-provided identity
        /// </summary>
        /// <param name="identity">The identity for the principal</param>
        public DswsPrincipal(ITFIdentity identity)
            : base(identity)
        {
        }

        /// <summary>
        /// Gets the entitlements for the user for the respective application
        /// </summary>
        public Entitlement[] Entitlements
        {
            get
            {
                // Not synchronized. If the service returns null, nothing is cached, the next read
                // calls it again, and LoadRoles fails on the null array.
                if (_entitlements == null)
                {
                    var client = WebServiceFactory.CreateEntitlementAccess();

                    // The client must carry this identity's token before the call is made.
                    DswsAuthenticationProvider.SetupWebClient(client, this.Identity.Token);

                    _entitlements = client.GetUserEntitlementCodes(new GetUserEntitlementCodesRequest());
                }

                return _entitlements;
            }
        }

        /// <summary>
        /// Loads roles for the principal
        /// </summary>
        /// <returns>The roles specified for the principal</returns>
        protected override StringCollection LoadRoles()
        {
            StringCollection roles = new StringCollection();

            foreach (Entitlement entitlement in Entitlements)
            {
                string roleName = DswsConfig.DefaultInstance.Roles.RoleName(entitlement);

                // Entitlements with no configured role are skipped; two entitlements mapping to
                // one role add it twice.
                if (roleName != null)
                {
                    roles.Add(roleName);
                }
            }

            return roles;
        }

        /// <summary>
        /// Checks for role membership of this user, wrt specified role
        /// </summary>
        /// <param name="role">The role to check membershipk of</param>
        /// <returns>Whether the user belongs to the role or not</returns>
        public override bool IsInRole(string role)
        {
            // An unconfigured role name throws rather than returning false, so a misspelled role
            // surfaces as a configuration error.
            if (!DswsConfig.DefaultInstance.Roles.ContainsRoleName(role))
            {
                throw new ConfigurationErrorsException(
                    string.Format(CultureInfo.InvariantCulture, 
                    "Role '{0}' must be defined in a <role> element in the configuration section for DSWS provider", 
                    role));
            }

            return base.IsInRole(role);
        }

        public override bool IsEntitledToThomlet(string thomletId)
        {
            // Throws InvalidCastException for any other identity type; null EntitledThomlets means
            // no widget is granted.
            DswsIdentity ident = (DswsIdentity)Identity;

            return
                ((ident.EntitledThomlets != null)
                    && ident.EntitledThomlets.Contains(thomletId));
        }
    }
}
