using System;
using System.Configuration;

namespace Oxite.Configuration
{
    /// <summary>
    /// The site's &lt;oxite&gt; section: the site's id, the modules to load and the data providers.
    /// </summary>
    public class OxiteConfigurationSection : ConfigurationSection
    {
        [ConfigurationProperty("siteID", IsRequired = true)]
        public Guid SiteID
        {
            get { return (Guid)this["siteID"]; }
        }

        [ConfigurationProperty("modules")]
        public OxiteModulesConfigurationElement Modules
        {
            get { return (OxiteModulesConfigurationElement)this["modules"]; }
        }

        [ConfigurationProperty("providers")]
        public OxiteDataProvidersConfigurationElement Providers
        {
            get { return (OxiteDataProvidersConfigurationElement)this["providers"]; }
        }
    }

    /// <summary>
    /// Modules in load order, each named by its assembly-qualified type.
    /// </summary>
    public class OxiteModulesConfigurationElement : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new OxiteModuleConfigurationElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((OxiteModuleConfigurationElement)element).Type;
        }
    }

    public class OxiteModuleConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("type", IsRequired = true)]
        public string Type
        {
            get { return (string)this["type"]; }
        }
    }

    public class OxiteDataProvidersConfigurationElement : ConfigurationElementCollection
    {
        /// <summary>
        /// The name of the connection string that a provider without its own uses.
        /// </summary>
        [ConfigurationProperty("defaultConnectionString")]
        public string DefaultConnectionString
        {
            get { return (string)this["defaultConnectionString"]; }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new OxiteDataProviderConfigurationElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((OxiteDataProviderConfigurationElement)element).Name;
        }
    }

    public class OxiteDataProviderConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsRequired = true)]
        public string Name
        {
            get { return (string)this["name"]; }
        }

        [ConfigurationProperty("category")]
        public string Category
        {
            get { return (string)this["category"]; }
        }

        /// <summary>
        /// The name of one of the configured connection strings.
        /// </summary>
        [ConfigurationProperty("connectionString")]
        public string ConnectionString
        {
            get { return (string)this["connectionString"]; }
        }
    }
}
