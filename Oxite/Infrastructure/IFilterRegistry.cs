using System;

namespace Oxite.Infrastructure
{
    /// <summary>
    /// Filters that apply to every action; each is resolved from the container per request.
    /// </summary>
    public interface IFilterRegistry
    {
        void Add(Type filterType);
    }
}
