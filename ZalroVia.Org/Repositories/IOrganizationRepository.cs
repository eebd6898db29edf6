/*
 * Storage contract for organizations: list all, look up by id, save (returning an organization)
 * and remove by id (returning a bool).
 */
using System.Collections.Generic;
using ZalroVia.Org.Models;

namespace ZalroVia.Org.Repositories
{
    public interface IOrganizationRepository
    {
        IEnumerable<Organization> GetOrganizations();
        Organization GetOrganization(int id);
        Organization Save(Organization org);
        bool Remove(int id);
    }
}
