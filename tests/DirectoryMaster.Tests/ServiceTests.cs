/*
 * The directory server's calls through Service, as the program makes them, against the stand-in.
 */
using System;
using System.Linq;
using System.Threading;
using DirectoryMaster.directoryServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DirectoryMaster.Tests
{
    /// <summary>
    /// Both xUnit and the shared fixture keep one ServerFixture for every test in this class, and
    /// the assembly attribute turns off parallel runs. Server state that one test changes (new
    /// categories, directories, bad counts) is therefore seen by later tests, so assertions compare
    /// against values read first instead of fixed totals.
    /// </summary>
    public class ServiceTests : IClassFixture<ServerFixture>
    {
        private readonly Service service;
        /// <summary>
        /// Each call's out error text lands here and overwrites the last one, so every error assert
        /// checks only the call just before it.
        /// </summary>
        private string errorMsg;

        public ServiceTests(ServerFixture server)
        {
            service = server.Service();
        }

        private Member signIn()
        {
            return service.login("demo", "demo", out errorMsg);
        }

        [Fact]
        public void MembersRegisterSignInAndRetrievePassword()
        {
            Member m = signIn();
            Assert.Equal("demo", m.login);
            Assert.NotEqual(m.ticket, signIn().ticket);
            // A failed login returns null and explains why through errorMsg instead of throwing.
            Assert.Null(service.login("demo", "wrong", out errorMsg));
            Assert.False(string.IsNullOrEmpty(errorMsg));

            Member ann = service.register("Ann", "secret", "ann", "ann@example.com", out errorMsg);
            Assert.Equal("ann", ann.login);
            Assert.Equal(ann.id, service.login("ann", "secret", out errorMsg).id);
            // A login already taken is refused even with a different name and email, as is an
            // empty password below.
            Assert.Null(service.register("Other", "pw", "ann", "other@example.com", out errorMsg));
            Assert.False(string.IsNullOrEmpty(errorMsg));
            Assert.Null(service.register("Bob", "", "bob", "bob@example.com", out errorMsg));

            // Recovery succeeds only when the email matches the one registered for that login.
            Assert.True(service.retrievePassword("ann", "ann@example.com", out errorMsg));
            Assert.False(service.retrievePassword("ann", "bob@example.com", out errorMsg));
        }

        [Fact]
        public void DirectoriesComeInPagesForAValidTicketOnly()
        {
            Member m = signIn();
            // Offset is zero-based: offset 1, count 3 skips id 1 and yields ids 2, 3, 4.
            DirectoryInfo2[] page = service.getDirectories2(m.login, m.ticket, 1, 3, out errorMsg);
            Assert.Equal(new[] { 2, 3, 4 }, page.Select(d => d.id));
            Assert.Equal(new[] { 2, 3, 1 }, page.Select(d => d.type));
            Assert.Empty(service.getDirectories2(m.login, m.ticket, 1000, 3, out errorMsg));

            // The older call returns object[] of the base DirectoryInfo, never the derived type.
            object[] plain = service.getDirectories(m.login, m.ticket, 0, 2, out errorMsg);
            Assert.Equal(new[] { 1, 2 }, plain.Cast<DirectoryInfo>().Select(d => d.id));
            Assert.IsNotType<DirectoryInfo2>(plain[0]);

            Assert.Null(service.getDirectories2(m.login, m.ticket + 1, 0, 3, out errorMsg));
            Assert.False(string.IsNullOrEmpty(errorMsg));
            // A ticket is bound to its login, so demo's ticket under another login fails.
            Assert.Null(service.getCategories("ann", m.ticket, out errorMsg));
        }

        [Fact]
        public void CategoriesAndDirectoriesAreAddedOnce()
        {
            Member m = signIn();
            // Counting first keeps this test valid if an earlier test already added categories.
            int before = service.getCategories(m.login, m.ticket, out errorMsg).Length;
            // addCategory returns the whole updated list as objects, so it is cast before
            // searching.
            Category[] after = service.addCategory(m.login, m.ticket, m.id, "Science", out errorMsg).Cast<Category>().ToArray();
            Assert.Equal(before + 1, after.Length);
            Category science = after.Single(c => c.name == "Science");

            Assert.True(service.addDirectory2(m.login, m.ticket, "http://new.example.com/", science.id, m.id, 3, out errorMsg));
            // A URL already added through addDirectory2 is refused by addDirectory too; duplicates
            // are checked across both calls.
            Assert.False(service.addDirectory(m.login, m.ticket, "http://new.example.com/", science.id, m.id, out errorMsg));
            Assert.False(string.IsNullOrEmpty(errorMsg));
            Assert.True(service.addDirectory(m.login, m.ticket, "http://plain.example.com/", 1, m.id, out errorMsg));

            DirectoryInfo2[] all = service.getDirectories2(m.login, m.ticket, 0, 100, out errorMsg);
            DirectoryInfo2 added = all.Single(d => d.url == "http://new.example.com/");
            Assert.Equal(3, added.type);
            Assert.Equal("Science", added.category);
            // The plain addDirectory stores type 0, while addDirectory2 keeps the type it is
            // given.
            Assert.Equal(0, all.Single(d => d.url == "http://plain.example.com/").type);
        }

        [Fact]
        public void BadReportsAndAdminUpdates()
        {
            Member m = signIn();
            // Offset 4 holds id 5, following ids 1 to 4 at offsets 0 to 3, which is why id 5 is
            // marked below; reading numBad first avoids depending on earlier runs.
            int bad = service.getDirectories2(m.login, m.ticket, 4, 1, out errorMsg)[0].numBad;
            // markDirectoryBad reports success with an empty string and failure, such as unknown
            // id 999, with text.
            Assert.True(string.IsNullOrEmpty(service.markDirectoryBad(5)));
            Assert.Equal(bad + 1, service.getDirectories2(m.login, m.ticket, 4, 1, out errorMsg)[0].numBad);
            Assert.False(string.IsNullOrEmpty(service.markDirectoryBad(999)));

            Assert.False(service.updateDirectory("wrong", 4, 3, 2, out errorMsg));
            Assert.False(string.IsNullOrEmpty(errorMsg));
            // Arguments are key, directory id 4, type 3, category 2; offset 3 then reads back id 4
            // with its category name resolved.
            Assert.True(service.updateDirectory("admin", 4, 3, 2, out errorMsg));
            DirectoryInfo2 d = service.getDirectories2(m.login, m.ticket, 3, 1, out errorMsg)[0];
            Assert.Equal(3, d.type);
            Assert.Equal(2, d.categoryID);
            Assert.Equal("Business", d.category);

            // One ranking line per directory, in listing order, so index 3 names the directory
            // just updated.
            string[] rankings = service.updateRankings("admin");
            Assert.Equal(service.getDirectories2(m.login, m.ticket, 0, 100, out errorMsg).Length, rankings.Length);
            Assert.Contains(d.url, rankings[3]);
            Assert.DoesNotContain(d.url, string.Join("\n", service.updateRankings("wrong")));
        }

        [Fact]
        public void TextsMessagesAndTestTypes()
        {
            bool mustUpdate;
            Assert.Equal("1.0.0.0", service.getVersion(out mustUpdate));
            Assert.Contains("Submit", service.getSubmitLinkText(out errorMsg));
            Assert.Contains("title", service.getFormFields(out errorMsg).Select(f => f.name));
            Assert.NotEmpty(service.getSubmitDone(out errorMsg));

            DateTime start = new DateTime(2024, 1, 1);
            // The two flags each widen the result from one message to two, while a later start
            // with the second flag narrows it back to one.
            Assert.Single(service.getMessages(start, false, false));
            Assert.Equal(2, service.getMessages(start, true, false).Length);
            Assert.Equal(2, service.getMessages(start, false, true).Length);
            Assert.Single(service.getMessages(new DateTime(2024, 2, 1), false, true));

            Assert.NotNull(service.testCategory());
            Assert.NotNull(service.testDirectoryInfo());
            Assert.NotNull(service.testSubmitURL());
        }

        [Fact]
        public void AsyncCallReportsThroughItsCompletedEvent()
        {
            Member m = signIn();
            getDirectories2CompletedEventArgs result = null;
            // The completed event may fire on another thread, so the test blocks on this signal
            // rather than reading result at once.
            ManualResetEvent done = new ManualResetEvent(false);
            service.getDirectories2Completed += delegate(object sender, getDirectories2CompletedEventArgs e)
            {
                result = e;
                done.Set();
            };
            service.getDirectories2Async(m.login, m.ticket, 0, 2);
            // The ten-second limit makes a missing callback fail the test instead of hanging it.
            Assert.True(done.WaitOne(10000));
            Assert.Equal(new[] { 1, 2 }, result.Result.Select(d => d.id));

            // The handler stays subscribed, so resetting lets the next wait see only the second
            // call's completion.
            done.Reset();
            // Ticket -1 is invalid; the failure comes back as a null Result with errorMsg on the
            // event args.
            service.getDirectories2Async(m.login, -1, 0, 2);
            Assert.True(done.WaitOne(10000));
            Assert.Null(result.Result);
            Assert.False(string.IsNullOrEmpty(result.errorMsg));
        }
    }
}
