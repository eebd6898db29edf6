/*
 * Keeps loaded modules in the order they were added and hands out those of one type, such as every
 * module implementing a given interface.
 */
using System.Collections.Generic;
using System.Linq;

namespace Oxite.Infrastructure
{
    public interface IModulesLoaded
    {
        /// <summary>
        /// The loaded modules of type T, in load order.
        /// </summary>
        IEnumerable<T> GetModules<T>();
    }

    public class ModulesLoaded : IModulesLoaded
    {
        private readonly List<IOxiteModule> modules = new List<IOxiteModule>();

        public void Add(IOxiteModule module)
        {
            modules.Add(module);
        }

        public IEnumerable<T> GetModules<T>()
        {
            // The filter is deferred, so enumerating it later also sees modules added after this
            // call.
            return modules.OfType<T>();
        }
    }
}
