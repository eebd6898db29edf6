/*
 * Checks the LINQ to SQL entity classes for posts, users, comments and tags in three ways: saving
 * through their associations, keeping foreign keys and both ends of each association in step, and
 * serializing with DataContractSerializer. The helpers at the end build detached entities with
 * fresh ids and every required column filled. They link posts and comments to their user through
 * the association property rather than the key. Only the first test uses a database, inserting
 * from one context and reading back through another.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Oxite.LinqToSqlDataProvider;
using Xunit;

namespace Tests
{
    public class DataClassesTests
    {
        [Fact]
        public void PostsAreStoredAndReadBackThroughTheirAssociations()
        {
            using (new TestDatabase())
            {
                // Only the user is queued for insert. The post, tag, tag relationship and comment
                // reach the database because they hang off the user through associations.
                var user = User("ada");
                var post = Post(user, "Hello");
                var tag = new oxite_Tag { TagID = Guid.NewGuid(), TagName = "news", CreatedDate = DateTime.Today };
                post.oxite_PostTagRelationships.Add(new oxite_PostTagRelationship { oxite_Tag = tag });
                var comment = Comment(user, "First!");
                post.oxite_Comments.Add(comment);
                using (var context = new DataContext(HRTests.ConnectionString))
                {
                    context.GetTable<oxite_User>().InsertOnSubmit(user);
                    context.SubmitChanges();
                }
                using (var context = new DataContext(HRTests.ConnectionString))
                {
                    // A second context starts with an empty cache, so these reads come from the
                    // stored rows.
                    var stored = context.GetTable<oxite_Post>().Single(p => p.Slug == "hello");
                    Assert.Equal("ada", stored.oxite_User.Username);
                    Assert.Equal(stored.PostID, stored.oxite_User.oxite_Posts.Single().PostID);
                    Assert.Equal("First!", stored.oxite_Comments.Single().Body);
                    Assert.Equal("news", stored.oxite_PostTagRelationships.Single().oxite_Tag.TagName);
                    Assert.Equal(1, context.GetTable<oxite_Comment>().Count(c => c.CreatorUserID == user.UserID));
                }
            }
        }

        [Fact]
        public void AssociationSettersKeepKeysAndBothSidesInStep()
        {
            var first = User("first");
            var second = User("second");
            var post = Post(first, "Moving");
            Assert.Equal(first.UserID, post.CreatorUserID);
            Assert.Contains(post, first.oxite_Posts);

            // Reassigning the association sets the key to the new user's id and moves the post
            // from the old user's set to the new user's set.
            post.oxite_User = second;
            Assert.Equal(second.UserID, post.CreatorUserID);
            Assert.DoesNotContain(post, first.oxite_Posts);
            Assert.Contains(post, second.oxite_Posts);
            // Once the association holds an entity, setting the key directly throws rather than
            // letting the key and the reference disagree.
            Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => post.CreatorUserID = first.UserID);

            var comment = Comment(first, "x");
            // Adding the comment to another user's set reassigns its reference and its key, and
            // takes it out of the first user's set.
            second.oxite_Comments.Add(comment);
            Assert.Same(second, comment.oxite_User);
            Assert.Equal(second.UserID, comment.CreatorUserID);
            Assert.DoesNotContain(comment, first.oxite_Comments);

            var anonymous = new oxite_CommentAnonymous();
            // The one-to-one link sets the back reference on the other side and copies the comment
            // id. Clearing the link clears the back reference too.
            comment.oxite_CommentAnonymous = anonymous;
            Assert.Same(comment, anonymous.oxite_Comment);
            Assert.Equal(comment.CommentID, anonymous.CommentID);
            comment.oxite_CommentAnonymous = null;
            Assert.Null(anonymous.oxite_Comment);
        }

        [Fact]
        public void SerializingLeavesOutSetsThatWereNeverLoaded()
        {
            var user = User("ada");
            var post = Post(user, "Serialized");
            post.oxite_Comments.Add(Comment(user, "kept"));
            var serializer = new DataContractSerializer(typeof(oxite_Post));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, post);
            string xml = System.Text.Encoding.UTF8.GetString(stream.ToArray());
            Assert.Contains("kept", xml);
            // Comments were added, so they are written. The tag relationship set was never loaded
            // or touched, so it is left out, yet reading it afterwards still gives a set rather
            // than null.
            Assert.DoesNotContain("oxite_PostTagRelationships", xml);
            Assert.NotNull(post.oxite_PostTagRelationships);

            stream.Position = 0;
            var copy = (oxite_Post)serializer.ReadObject(stream);
            Assert.Equal("Serialized", copy.Title);
            Assert.Equal("kept", copy.oxite_Comments.Single().Body);
            // The deserialized post's sets still work: adding a relationship stamps it with the
            // post's id.
            var tagged = new oxite_PostTagRelationship();
            copy.oxite_PostTagRelationships.Add(tagged);
            Assert.Equal(copy.PostID, tagged.PostID);
        }

        internal static oxite_User User(string name)
        {
            // Hash, password and salt columns get empty strings, and the default language is a
            // random id, so every column set here has a value without other data.
            return new oxite_User
            {
                UserID = Guid.NewGuid(), Username = name, DisplayName = name, Email = name + "@example.org",
                HashedEmail = "", Password = "", PasswordSalt = "", DefaultLanguageID = Guid.NewGuid()
            };
        }

        internal static oxite_Post Post(oxite_User user, string title)
        {
            return new oxite_Post
            {
                PostID = Guid.NewGuid(), oxite_User = user, Title = title, Body = title, BodyShort = title,
                Slug = title.ToLowerInvariant(), SearchBody = title, CreatedDate = DateTime.Today,
                ModifiedDate = DateTime.Today, PublishedDate = DateTime.Today
            };
        }

        internal static oxite_Comment Comment(oxite_User user, string body)
        {
            // The comment's language is taken from its user's default language.
            return new oxite_Comment
            {
                CommentID = Guid.NewGuid(), oxite_User = user, LanguageID = user.DefaultLanguageID, UserAgent = "test",
                Body = body, CreatedDate = DateTime.Today, ModifiedDate = DateTime.Today
            };
        }
    }
}
