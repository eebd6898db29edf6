using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

// Each test database is set as the AppDomain's DataDirectory, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A new database made from the site's schema file in a temporary DataDirectory; the
    /// connection strings of App.config name |DataDirectory|\Oxite.sdf.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        public TestDatabase()
        {
            Directory = Path.Combine(Path.GetTempPath(), "oxite-test-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(Directory);
            AppDomain.CurrentDomain.SetData("DataDirectory", Directory);
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(Directory, "Oxite.sdf")))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"));
                    command.ExecuteNonQuery();
                }
            }
        }

        public string Directory { get; private set; }

        public void Dispose()
        {
            System.IO.Directory.Delete(Directory, true);
        }
    }
}
