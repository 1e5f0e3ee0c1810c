/*
 * A configuration element with four string attributes: a role name plus the entitlement system,
 * type and code that RoleCollection.RoleName compares, ignoring case, against an entitlement to
 * pick that role's name.
 */
using System.Configuration;

namespace Minerex.Financial.Dsws.Security.Configuration
{
    public class Role: ConfigurationElement
    {
        [ConfigurationProperty("name")]
        public string Name
        {
            // Each getter reads through the base indexer with "as string", so a stored value that
            // is not a string comes back as null.
            get { return this["name"] as string ; }
            set { this["name"] = value; }
        }
        [ConfigurationProperty("system")]
        public string EntitlementSystem
        {
            get { return this["system"] as string; }
            set { this["system"] = value; }
        }

        [ConfigurationProperty("type")]
        public string EntitlementType
        {
            get { return this["type"] as string; }
            set { this["type"] = value; }
        }
        [ConfigurationProperty("code")]
        public string EntitlementCode
        {
            get { return this["code"] as string; }
            set { this["code"] = value; }
        }

    }
}
