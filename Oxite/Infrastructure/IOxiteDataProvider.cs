using Oxite.Configuration;
using Unity;

namespace Oxite.Infrastructure
{
    /// <summary>
    /// A module that binds storage: called once for each data provider in the configuration.
    /// </summary>
    public interface IOxiteDataProvider
    {
        void ConfigureProvider(OxiteConfigurationSection config, OxiteDataProviderConfigurationElement dataProviderConfig, IUnityContainer container);
    }
}
