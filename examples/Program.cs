/*
 * Writes sample rows through LINQ to SQL data contexts, then reads them back in a fresh context,
 * so what is printed comes from the database rather than from objects held in memory. The first
 * argument chooses the hr run or the posts run. Each run inserts and submits in one context,
 * disposes it, and then queries in a second context.
 */
using System;
using System.Data.Linq;
using System.Linq;
using Oxite.LinqToSqlDataProvider;
using ZalroVia.HR.Repositories.SqlServer;

namespace Examples
{
    /// <summary>
    /// Stores rows through the libraries' LINQ to SQL classes into Examples.sdf beside this program
    /// (App.config names it), then prints them back. Argument: hr or posts.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // With no arguments FirstOrDefault gives null, which falls to the usage line, as does
            // any other word.
            switch (args.FirstOrDefault())
            {
                case "hr": Resumes(); break;
                case "posts": Posts(); break;
                default: Console.WriteLine("usage: mono Examples.exe hr|posts"); break;
            }
        }

        private static void Resumes()
        {
            using (var context = new HRDataContext())
            {
                context.HRResumes.InsertOnSubmit(Resume("Li Lei", 175.5m));
                context.HRResumes.InsertOnSubmit(Resume("Han Meimei", 162m));
                // Both resumes go to the database in this one SubmitChanges.
                context.SubmitChanges();
            }
            using (var context = new HRDataContext())
            {
                // The filter and the ordering run as SQL. Both sample heights, 175.5 and 162, pass
                // the 150 limit, so Han Meimei prints before Li Lei. Every run inserts new Ids, so
                // rows from earlier runs are listed as well.
                foreach (var resume in context.HRResumes.Where(r => r.Height > 150m).OrderBy(r => r.Name))
                    Console.WriteLine("{0} {1} {2:yyyy-MM-dd} {3}", resume.Id, resume.Name, resume.BirthDate, resume.Height);
            }
        }

        private static void Posts()
        {
            var user = new oxite_User { UserID = Guid.NewGuid(), Username = "ada", DisplayName = "Ada", Email = "ada@example.org", HashedEmail = "", Password = "", PasswordSalt = "" };
            var post = new oxite_Post { PostID = Guid.NewGuid(), oxite_User = user, Title = "Hello", Body = "First post", BodyShort = "First", Slug = "hello", SearchBody = "", CreatedDate = DateTime.Now, ModifiedDate = DateTime.Now, PublishedDate = DateTime.Now };
            var tag = new oxite_Tag { TagID = Guid.NewGuid(), TagName = "news", CreatedDate = DateTime.Now };
            post.oxite_PostTagRelationships.Add(new oxite_PostTagRelationship { oxite_Tag = tag });
            post.oxite_Comments.Add(new oxite_Comment { CommentID = Guid.NewGuid(), oxite_User = user, UserAgent = "example", Body = "Nice one", CreatedDate = DateTime.Now, ModifiedDate = DateTime.Now });
            using (var context = new DataContext(ConnectionString))
            {
                // Only the user is inserted explicitly; the post, tag, relationship and comment
                // must reach the database through the associations set above, or the query below
                // finds no post.
                context.GetTable<oxite_User>().InsertOnSubmit(user);
                context.SubmitChanges();
            }
            using (var context = new DataContext(ConnectionString))
            {
                // First throws when no post has the slug "hello", and after several runs it
                // returns just one of the matching posts.
                var stored = context.GetTable<oxite_Post>().First(p => p.Slug == "hello");
                // The user, the tag relationships and the comments load lazily when they are
                // accessed, so these reads must stay inside the using block while the context is
                // open.
                Console.WriteLine("post '{0}' by {1}, tagged {2}", stored.Title, stored.oxite_User.DisplayName, string.Join(", ", stored.oxite_PostTagRelationships.Select(r => r.oxite_Tag.TagName)));
                Console.WriteLine("{0} has {1} post(s)", stored.oxite_User.Username, stored.oxite_User.oxite_Posts.Count);
                foreach (var comment in stored.oxite_Comments)
                    Console.WriteLine("comment by {0}: {1}", comment.oxite_User.Username, comment.Body);
            }
        }

        private static string ConnectionString
        {
            // The connection string is read by this name from App.config; when the entry is
            // missing, the indexer gives null and reading ConnectionString throws.
            get { return System.Configuration.ConfigurationManager.ConnectionStrings["ZalroVia.HR.Properties.Settings.CalmeViaConnectionString"].ConnectionString; }
        }

        /// <summary>
        /// Only the name and the height differ between calls; both Ids are new Guids each time, and
        /// the other fields are fixed.
        /// </summary>
        private static HRResumes Resume(string name, decimal height)
        {
            return new HRResumes
            {
                Id = Guid.NewGuid(), UserId = Guid.NewGuid(), Name = name, Height = height, Weight = 60m,
                BloodType = "A", BirthDate = new DateTime(1990, 5, 1), Marriage = "", Nation = "", Polity = "",
                BirthPlace = "", IDCard = "", DriverNo = "", Title = "", ForeignLanguage = "", Computer = "",
                HomeAddress = "", ArchivesAddress = "", MobilePhone = "", HomePhone = "", EMail = "",
                Educationthrough = "", Trainingthrough = "", Workthrough = ""
            };
        }
    }
}
