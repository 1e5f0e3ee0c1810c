using System.Configuration;

namespace Minerex.Financial.Dsws.Security.Configuration
{
    /// <summary>
    /// Configuration section for DSWS Security settings
    /// </summary>
    public class DswsConfig : ConfigurationSection
    {
        private const string DefaultConfigurationSectionName = "Minerex.Financial.Framework.Security.Dsws";
        private static readonly DswsConfig Empty = new DswsConfig();
        private static DswsConfig _defaultInstance;

        /// <summary>
        /// Gets the default configuration instance
        /// </summary>
        public static DswsConfig DefaultInstance
        {
            get
            {
                // Not synchronized: concurrent first reads may each run the lookup and assign the
                // field.
                if (_defaultInstance == null)
                {
                    _defaultInstance = (DswsConfig)ConfigurationManager.GetSection(DefaultConfigurationSectionName);
                }

                // A missing section leaves the field null, so callers get the shared empty
                // instance and never null, and the lookup is retried on every later read.
                return _defaultInstance ?? Empty;
            }
        }

        /// <summary>
        /// Gets whether this instance is read only or not
        /// </summary>
        /// <returns>Whether this instance is read only or not</returns>
        public override bool IsReadOnly()
        {
            // Returning false lets the setters below write even on the instance loaded from the
            // configuration file.
            return false;
        }

        /// <summary>
        /// Gets or sets the URL for the DSWS Entitlements service
        /// </summary>
        [ConfigurationProperty("baseServiceUrl")]
        public string BaseServiceUrl
        {
            get { return this["baseServiceUrl"] as string; }
            set { this["baseServiceUrl"] = value; }
        }

        /// <summary>
        /// Gets or sets the role configurations
        /// </summary>
        [ConfigurationProperty("Roles")]
        public RoleCollection Roles
        {
            get { return this["Roles"] as RoleCollection; }
            set { this["Roles"] = value; }
        }

        /// <summary>
        /// Gets or sets the proxy URL for the DSWS Entitlements service
        /// </summary>
        [ConfigurationProperty("proxyUrl")]
        public string ProxyUrl
        {
            get { return this["proxyUrl"] as string; }
            set { this["proxyUrl"] = value; }
        }

        [ConfigurationProperty("myCluster")]
        public string Cluster
        {
            get { return this["myCluster"] as string; }
            set { this["myCluster"] = value; }
        }

    }
}
