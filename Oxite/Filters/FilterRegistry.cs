/*
 * Keeps filter types in the order added, duplicates included; OxiteControllerActionInvoker
 * resolves and applies them in that order.
 */
using System;
using System.Collections.Generic;
using Oxite.Infrastructure;

namespace Oxite.Filters
{
    public class FilterRegistry : IFilterRegistry
    {
        private readonly List<Type> filterTypes = new List<Type>();

        public void Add(Type filterType)
        {
            filterTypes.Add(filterType);
        }

        public IEnumerable<Type> FilterTypes
        {
            get { return filterTypes; }
        }
    }
}
