using System;

namespace Oxite.Models.Exceptions
{
    /// <summary>
    /// A module named in the configuration names no type that can be loaded.
    /// </summary>
    public class ModuleNotFoundException : Exception
    {
        public ModuleNotFoundException(string typeName)
            : base(string.Format("The module type '{0}' could not be loaded.", typeName))
        {
        }
    }
}
