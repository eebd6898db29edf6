/*
 * Checks the organization repository's Save and Remove against a fresh database. A second
 * repository on a new context reads the stored values back.
 */
using System.Linq;
using Xunit;
using ZalroVia.Org.Models;
using ZalroVia.Org.Repositories.SqlServer;

namespace Tests
{
    public class OrganizationRepositoryTests
    {
        [Fact]
        public void SaveInsertsNewOrganizationsWithTheirKeyAndUpdatesStoredOnes()
        {
            using (new TestDatabase())
            {
                var repository = new SqlServerOrganizationRepository(new OrgDataContext(HRTests.ConnectionString));
                // New organizations get ids assigned by the database, 1 and 2 here. Saving one
                // that already has an id updates that row instead of adding another, so the count
                // stays at 2.
                var first = repository.Save(new Organization { Name = "Head office" });
                var second = repository.Save(new Organization { Name = "Sales", ParentId = first.Id });
                Assert.Equal(1, first.Id);
                Assert.Equal(2, second.Id);

                second.FullName = "Sales department";
                Assert.Equal(2, repository.Save(second).Id);
                var stored = new SqlServerOrganizationRepository(new OrgDataContext(HRTests.ConnectionString)).GetOrganization(2);
                Assert.Equal("Sales department", stored.FullName);
                Assert.Equal(1, stored.ParentId);
                Assert.Equal(2, repository.GetOrganizations().Count());
            }
        }

        [Fact]
        public void RemoveSaysWhetherARowWasRemoved()
        {
            using (new TestDatabase())
            {
                var repository = new SqlServerOrganizationRepository(new OrgDataContext(HRTests.ConnectionString));
                int id = repository.Save(new Organization { Name = "Gone" }).Id;
                // Remove returns true when a row was deleted, and false once the id no longer
                // exists.
                Assert.True(repository.Remove(id));
                Assert.False(repository.Remove(id));
                Assert.Null(repository.GetOrganization(id));
            }
        }
    }
}
