/*
 * Read-only contract the controller uses to list organizations or fetch one.
 */
using System.Collections.Generic;
using ZalroVia.Org.Models;

namespace ZalroVia.Org.Services
{
    public interface IOrganizationService
    {
        IEnumerable<Organization> GetOrganizations();
        Organization GetOrganization(int id);
    }
}
