/*
 * Empty plugin engine contract and class, registered as the IPluginEngine service.
 */
namespace Oxite.Services
{
    public interface IPluginEngine
    {
    }

    public class PluginEngine : IPluginEngine
    {
    }
}
