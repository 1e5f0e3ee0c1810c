// Stand-in for the Minerex Financial Framework, the host that no package registry serves: its security
// settings and the configuration collection that the DSWS provider's Roles build on.
using System.Configuration;

namespace Minerex.Financial.Framework.Configuration
{
    /// <summary>
    /// A collection of elements of type T, read from child elements of the collection's element.
    /// </summary>
    public class GenericConfigurationElementCollection<T> : ConfigurationElementCollection
        where T : ConfigurationElement, new()
    {
        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new T();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return element;
        }
    }
}

namespace Minerex.Financial.Framework.Security.Configuration
{
    /// <summary>
    /// The section "Minerex.Financial.Framework.Security"; defaults when it is absent.
    /// </summary>
    public class SecurityConfiguration : ConfigurationSection
    {
        /// <summary>
        /// Writable, so the host may change the settings it loaded.
        /// </summary>
        public override bool IsReadOnly()
        {
            return false;
        }

        [ConfigurationProperty("throwOnFailedAuthentication", DefaultValue = false)]
        public bool ThrowOnFailedAuthentication
        {
            get { return (bool)this["throwOnFailedAuthentication"]; }
            set { this["throwOnFailedAuthentication"] = value; }
        }
    }

    public static class SecurityConfigManager
    {
        private const string SectionName = "Minerex.Financial.Framework.Security";
        private static SecurityConfiguration _configuration;

        public static SecurityConfiguration Configuration
        {
            get
            {
                if (_configuration == null)
                {
                    _configuration = (SecurityConfiguration)ConfigurationManager.GetSection(SectionName) ?? new SecurityConfiguration();
                }
                return _configuration;
            }
        }
    }
}
