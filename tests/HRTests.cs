/*
 * Stores resume rows through the HR data context and reads them back with a filtered query in a
 * second context. The Resume helper fills every string column with an empty string, so that only
 * id, name and height vary between rows.
 */
using System;
using System.Configuration;
using System.Linq;
using Xunit;
using ZalroVia.HR.Repositories.SqlServer;

namespace Tests
{
    public class HRTests
    {
        /// <summary>
        /// Mono's settings provider reads the entry program's config, not the test's, so the test
        /// hands the configured connection string to the context itself.
        /// </summary>
        internal static readonly string ConnectionString =
            ConfigurationManager.ConnectionStrings["ZalroVia.HR.Properties.Settings.CalmeViaConnectionString"].ConnectionString;

        [Fact]
        public void ResumesAreStoredAndReadBackThroughTheConfiguredContext()
        {
            using (new TestDatabase())
            {
                var id = Guid.NewGuid();
                using (var context = new HRDataContext(ConnectionString))
                {
                    // Heights of 175.5 and 160 fall on either side of the 170 filter below, so
                    // exactly one row, the first, must come back.
                    context.HRResumes.InsertOnSubmit(Resume(id, "Li Lei", 175.5m));
                    context.HRResumes.InsertOnSubmit(Resume(Guid.NewGuid(), "Han Meimei", 160m));
                    context.SubmitChanges();
                    // The repository is only constructed over the context; nothing is read through
                    // it.
                    new SqlServerHRRepository(context);
                }
                using (var context = new HRDataContext(ConnectionString))
                {
                    var tall = context.HRResumes.Where(r => r.Height > 170m).ToList();
                    Assert.Single(tall);
                    Assert.Equal(id, tall[0].Id);
                    Assert.Equal("Li Lei", tall[0].Name);
                    Assert.Equal(175.5m, tall[0].Height);
                    // The decimal height comes back exactly as 175.5, and the fixed birth date
                    // every helper row shares round-trips as a date.
                    Assert.Equal(new DateTime(1990, 5, 1), tall[0].BirthDate);
                    // Both inserts were committed by the single SubmitChanges call above.
                    Assert.Equal(2, context.HRResumes.Count());
                }
            }
        }

        internal static HRResumes Resume(Guid id, string name, decimal height)
        {
            return new HRResumes
            {
                Id = id, UserId = Guid.NewGuid(), Name = name, Sex = true, Height = height, Weight = 60m,
                BloodType = "A", BirthDate = new DateTime(1990, 5, 1), Marriage = "", Nation = "", Polity = "",
                BirthPlace = "", IDCard = "", DriverNo = "", Title = "", ForeignLanguage = "", Computer = "",
                HomeAddress = "", ArchivesAddress = "", MobilePhone = "", HomePhone = "", EMail = "",
                Educationthrough = "", Trainingthrough = "", Workthrough = ""
            };
        }
    }
}
