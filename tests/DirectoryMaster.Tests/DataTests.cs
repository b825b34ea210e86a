/*
 * The program's data: the sites file's round trip and the rules of DirectoryInfoList, seen in the
 * grid it fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DirectoryMasterOld;
using Xunit;

namespace DirectoryMaster.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each Fact, so every test starts from the same three
    /// directories and an empty grid made in the constructor. The helpers build a site whose
    /// submission info points back to it, and a directory whose Yahoo and MSN backlinks are fixed
    /// multiples of its Google count. Each test changes the list's filter and sort settings, calls
    /// its methods, and then reads the ids the grid shows through each row's Tag, so every
    /// expectation is a visible order of rows.
    /// </summary>
    public class DataTests
    {
        private static DMSubmitURL site(string url, params int[] done)
        {
            DMSubmitURL u = new DMSubmitURL();
            u.linksDone.AddRange(done);
            u.submissionInfo = new SubmissionInfo();
            // The back-reference is set by hand; the round trip checks that the site read back
            // gets the same link to itself.
            u.submissionInfo.submitURL = u;
            u.submissionInfo.siteURL = url;
            return u;
        }

        [Fact]
        public void SitesSurviveTheirXml()
        {
            // The done links are given as 3, 1 so the test can see that their order is kept rather
            // than sorted.
            DMSubmitURL first = site("http://one.example.com/", 3, 1);
            SubmissionInfo si = first.submissionInfo;
            si.userEmail = "me@example.com";
            si.userName = "Me";
            si.keywords = "one, two";
            si.recipURL = "http://one.example.com/links";
            si.categories.LoadXml("<Categories name=\"Categories\"><child name=\"Arts\"><child name=\"Music\" /></child><child name=\"Science\" /></Categories>");
            si.siteNames.AddRange(new[] { "One", "The One" });
            si.siteDescriptions.Add("A site");
            SubmitURLList list = new SubmitURLList();
            list.addURL(first);
            list.addURL(site("http://two.example.com/"));

            // The list is rebuilt from its own XML; the second site, which has no names,
            // descriptions or done links, checks that empty lists come back empty.
            SubmitURLList back = new SubmitURLList(list.toXML());

            Assert.Equal(2, back.urls.Count);
            DMSubmitURL one = (DMSubmitURL)back.urls[0];
            Assert.Equal(new[] { 3, 1 }, one.linksDone);
            Assert.Same(one, one.submissionInfo.submitURL);
            Assert.Equal(new[] { si.siteURL, si.userEmail, si.userName, si.keywords, si.recipURL },
                new[] { one.submissionInfo.siteURL, one.submissionInfo.userEmail, one.submissionInfo.userName, one.submissionInfo.keywords, one.submissionInfo.recipURL });
            Assert.Equal(si.categories.OuterXml, one.submissionInfo.categories.OuterXml);
            Assert.Equal(si.siteNames, one.submissionInfo.siteNames);
            Assert.Equal(si.siteDescriptions, one.submissionInfo.siteDescriptions);
            DMSubmitURL two = (DMSubmitURL)back.urls[1];
            Assert.Empty(two.linksDone);
            Assert.Equal("http://two.example.com/", two.submissionInfo.siteURL);
            Assert.Empty(two.submissionInfo.siteNames);
        }

        private static DMDirectoryInfo dir(int id, string url, int type, int category, int rank, int links, int bad, bool processed)
        {
            DMDirectoryInfo di = new DMDirectoryInfo();
            di.id = id;
            di.url = url;
            di.type = type;
            di.categoryID = category;
            di.pageRank = rank;
            di.googleBackLinks = links;
            // Yahoo and MSN counts are two and three times Google's, so each backlink field orders
            // the entries the same way: 30, 20, 10 puts ids 2, 3, 1.
            di.yahooBackLinks = 2 * links;
            di.msnBackLinks = 3 * links;
            di.numBad = bad;
            di.processed = processed;
            return di;
        }

        private DataGridView grid = new DataGridView();
        private DirectoryInfoList list = new DirectoryInfoList();

        public DataTests()
        {
            // Without this the grid keeps a trailing new row whose Tag is null, and the cast in
            // shown() would fail.
            grid.AllowUserToAddRows = false;
            // The list only adds rows, so the columns must already exist before it fills them.
            for (int i = 0; i < 8; i++)
                grid.Columns.Add("c" + i, "c" + i);
            list.Add(dir(1, "c.example", 1, 1, 4, 10, 2, false));
            list.Add(dir(2, "a.example", 2, 1, 6, 30, 0, true));
            list.Add(dir(3, "b.example", 1, 2, 5, 20, 1, false));
            // This is set after the three Adds, so each test fills the grid through filter,
            // updateListBox or setSubmitURL before reading it.
            list.listBox = grid;
        }

        private int[] shown()
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => ((DMDirectoryInfo)r.Tag).id).ToArray();
        }

        [Fact]
        public void FilterKeepsProcessedTypeAndCategoryAlsoForAddedEntries()
        {
            // Processed entries are hidden by default; id 2 is the only processed one, so 1 and 3
            // stay.
            list.filter();
            Assert.Equal(new[] { 1, 3 }, shown());
            list.filterType = 1;
            list.filterCategory = 2;
            list.filter();
            Assert.Equal(new[] { 3 }, shown());
            // Entries added after filtering are checked against the current filter: 4 is in
            // category 1 and stays out, while 5 matches type 1 and category 2 and shows.
            list.Add(dir(4, "d.example", 1, 1, 0, 0, 0, false));
            list.Add(dir(5, "e.example", 1, 2, 0, 0, 0, false));
            Assert.Equal(new[] { 3, 5 }, shown());

            // Type 0 stops filtering by type, since entry 2, which has type 2, appears; with
            // processed entries shown, category 1 gives 1, 2 and 4.
            list.filterType = 0;
            list.filterCategory = 1;
            list.showProcessed = true;
            list.filter();
            Assert.Equal(new[] { 1, 2, 4 }, shown());

            list.removeFilter();
            list.Add(dir(6, "f.example", 3, 3, 0, 0, 0, true));
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, shown());
            // The first three cells of the added row are the processed flag, the URL and the
            // type's name, with type 3 shown as Paid.
            Assert.Equal(new object[] { true, "f.example", "Paid" }, grid.Rows[5].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.Value));
        }

        [Fact]
        public void SortOrdersByEachField()
        {
            // The loop uses sort fields 1 to 7 by their number, so the rows of expected follow
            // that numbering; rows 4 to 6 all give 2, 3, 1 because every backlink count orders the
            // entries alike.
            int[][] expected = {
                new[] { 1, 2, 3 },  // SORT_NONE keeps the order
                new[] { 1, 3, 2 },  // processed last
                new[] { 2, 3, 1 },  // URL ascending
                new[] { 2, 3, 1 },  // page rank descending
                new[] { 2, 3, 1 },  // backlinks descending
                new[] { 2, 3, 1 },
                new[] { 2, 3, 1 },
                new[] { 2, 3, 1 },  // bad reports ascending
            };
            for (int field = 0; field < expected.Length; field++)
            {
                // Calling removeFilter on each pass keeps processed entry 2 in view, so every
                // ordering covers all three rows.
                list.removeFilter();
                list.sortField = field == 0 ? DirectoryInfoList.SORT_NONE : field;
                list.Sort();
                list.updateListBox();
                Assert.Equal(expected[field], shown());
            }
            list.sortField = DirectoryInfoList.SORT_URL;
            // With SORT_URL set, an entry added later is placed by its URL: 0.example sorts before
            // a.example, so 4 leads.
            list.Add(dir(4, "0.example", 1, 1, 0, 0, 0, false));
            Assert.Equal(new[] { 4, 2, 3, 1 }, shown());
        }

        [Fact]
        public void DoneEntriesLeaveTheViewUnlessProcessedAreShown()
        {
            list.sortField = DirectoryInfoList.SORT_URL;
            list.filter();
            DMDirectoryInfo one = list.getDirectoryById(1);
            // While processed entries are hidden, marking 1 done removes its row; unmarking brings
            // it back after 3, in URL order (b, then c).
            list.MarkDone(one);
            Assert.True(one.processed);
            Assert.Equal(new[] { 3 }, shown());
            list.unmarkDone(one);
            Assert.False(one.processed);
            Assert.Equal(new[] { 3, 1 }, shown());

            list.showProcessed = true;
            // filter() runs without Sort(), so the rows come in the order added, 1, 2, 3; with
            // processed entries shown, marking and unmarking leave the rows as they are.
            list.filter();
            list.MarkDone(one);
            Assert.True(one.processed);
            Assert.Equal(new[] { 1, 2, 3 }, shown());
            list.unmarkDone(one);
            Assert.Equal(new[] { 1, 2, 3 }, shown());
        }

        [Fact]
        public void SiteMarksItsDoneDirectoriesAndNextFindsTheFirstNew()
        {
            list.sortField = DirectoryInfoList.SORT_PAGERANK;
            // Setting a site sets each entry's processed flag from its linksDone: 3 becomes
            // processed, and 2, which was processed before, is cleared. Ordered by page rank (6
            // before 4), the grid shows 2 then 1, and nextNewEntry returns the first of these, 2.
            list.setSubmitURL(site("http://site.example/", 3));
            Assert.Equal(new[] { false, false, true }, list.allDirectories.Select(d => d.processed));
            Assert.Equal(new[] { 2, 1 }, shown());
            Assert.Same(list.getDirectoryById(2), list.nextNewEntry());

            // With all three done, no entry is new, so nextNewEntry gives null.
            list.setSubmitURL(site("http://site.example/", 1, 2, 3));
            Assert.Null(list.nextNewEntry());

            // URL lookup matches case, so B.example finds nothing; an unknown id gives null, and
            // maxID is the highest id, 3.
            Assert.Same(list.getDirectoryById(3), list.getDirectoryByUrl("b.example"));
            Assert.Null(list.getDirectoryByUrl("B.example"));
            Assert.Null(list.getDirectoryById(7));
            Assert.Equal(3, list.maxID);
        }
    }
}
