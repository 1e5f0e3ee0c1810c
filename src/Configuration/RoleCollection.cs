using System;
using System.Configuration;
using Minerex.Financial.Framework.Configuration;


namespace Minerex.Financial.Dsws.Security.Configuration
{
    public class RoleCollection: GenericConfigurationElementCollection<Role>
    {
        /// <summary>
        /// When true, configured Role entries are ignored and the entitlement's unit becomes the
        /// role name.
        /// </summary>
        [ConfigurationProperty("unitPassthrough", DefaultValue=false)]
        public bool UnitPassthrough
        {
            get { return (bool)this["unitPassthrough"]; }
            set { this["unitPassthrough"] = value; }
        }

        /// <summary>
        /// Only &lt;Role&gt; child elements count as items of this collection.
        /// </summary>
        protected override bool IsElementName(string elementName)
        {
            return elementName == "Role";
        }

        /// <summary>
        /// Gets the role name for the passed in entitlement
        /// </summary>
        /// <param name="entitlement">an entitlement</param>
        /// <returns>a role name or null</returns>
        public string RoleName(WebReference.Entitlement entitlement)
        {
            if (UnitPassthrough)
                return entitlement.Unit;

            foreach(Role role in this)
            {
                // System, type and code must all match, ignoring case under the current culture.
                // The entitlement's fields must be non-null.
                if( entitlement.System.Equals(role.EntitlementSystem, StringComparison.CurrentCultureIgnoreCase) &&
                    entitlement.Type.Equals(role.EntitlementType, StringComparison.CurrentCultureIgnoreCase) &&
                    entitlement.Unit.Equals(role.EntitlementCode, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // If several roles match, the first configured one wins.
                        return role.Name;
                    }

            }
            return null;
        }

        /// <summary>
        /// Determines if the specified role name exists in the role collection
        /// </summary>
        /// <param name="roleName">the name to look for</param>
        /// <returns>true if it exists otherwise false</returns>
        public bool ContainsRoleName(string roleName)
        {
            // Under passthrough any unit may be a role, so every name is accepted.
            if (UnitPassthrough) return true;
            
            foreach(Role role in this)
            {
                if (roleName.Equals(role.Name, StringComparison.CurrentCultureIgnoreCase))
                    return true;
            }
            return false;
        }
    }
}
