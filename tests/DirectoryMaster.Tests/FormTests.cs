/*
 * The program's windows as a user drives them, against the stand-in directory server: the main
 * window (sign in, update, the grid's controls, sites) and the submission editor with its dialogs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DirectoryMaster.directoryServer;
using DirectoryMasterOld;
using Xunit;

namespace DirectoryMaster.Tests
{
    public class FormTests : IClassFixture<ServerFixture>, IDisposable
    {
        private readonly ServerFixture server;

        public FormTests(ServerFixture server)
        {
            this.server = server;
            server.UseForProgram();
            MainForm.urlsFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "/SubmitURLs.xml");
        }

        public void Dispose()
        {
            if (MainForm.instance != null)
                MainForm.instance.Dispose();
            // The per-test folder is deleted with its contents only when the sites file exists in
            // it.
            if (File.Exists(MainForm.urlsFile))
                Directory.Delete(Path.GetDirectoryName(MainForm.urlsFile), true);
        }

        private static void click(Control form, string name)
        {
            // PerformClick raises Click only for a button that can be selected, so a hidden or
            // disabled button does nothing.
            Dialogs.Find<Button>(form, name).PerformClick();
        }

        private static T find<T>(Control form, string name) where T : Control
        {
            // Controls[name] looks only at direct children and matches the name without regard to
            // case; a missing control gives null.
            return Dialogs.Find<T>(form, name);
        }

        /// <summary>
        /// Opens the main window as Program does, signs in and downloads the directories.
        /// </summary>
        private MainForm start()
        {
            MainForm form = new MainForm();
            // The window is shown first so that the buttons clicked below can be selected and
            // their clicks take effect.
            form.Show();
            find<TextBox>(form, "loginBox").Text = "demo";
            find<TextBox>(form, "passwordBox").Text = "demo";
            // Sign-in must come before update, which stays disabled until a login succeeds.
            click(form, "loginButton");
            click(form, "updateButton");
            return form;
        }

        private static DataGridView grid(MainForm form)
        {
            return find<DataGridView>(form, "directoryGrid");
        }

        private static int[] shown(MainForm form)
        {
            return grid(form).Rows.Cast<DataGridViewRow>().Select(r => ((DMDirectoryInfo)r.Tag).id).ToArray();
        }

        private static void select(MainForm form, int id)
        {
            DataGridViewRow row = grid(form).Rows.Cast<DataGridViewRow>().Single(r => ((DMDirectoryInfo)r.Tag).id == id);
            // Setting CurrentCell moves the grid to this row, and Selected puts the row in
            // SelectedRows, which the done, not-done and next checks read.
            grid(form).CurrentCell = row.Cells[1];
            row.Selected = true;
        }

        [Fact]
        public void SignInAndUpdateFillTheGrid()
        {
            MainForm form = new MainForm();
            form.Show();
            find<TextBox>(form, "loginBox").Text = "demo";
            find<TextBox>(form, "passwordBox").Text = "wrong";
            string errorMsg;
            // The same wrong credentials are sent to the server directly, so the expected error
            // text comes from the server and not from the test.
            server.Service().login("demo", "wrong", out errorMsg);
            Assert.Equal(errorMsg, Dialogs.Message(() => click(form, "loginButton")));
            Assert.False(find<Button>(form, "updateButton").Enabled);

            find<TextBox>(form, "passwordBox").Text = "demo";
            click(form, "loginButton");
            // The category filter is filled at sign-in, before any update.
            Assert.Equal(5, find<ComboBox>(form, "categoryFilter").Items.Count);
            click(form, "updateButton");
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, shown(form));
            // Row 1 is directory 2: not done, then its URL, its type and category names, and the
            // value 4.
            Assert.Equal(new object[] { false, "http://links.example.org/add_url.php", "Reciprocal link", "Business", 4 },
                grid(form).Rows[1].Cells.Cast<DataGridViewCell>().Take(5).Select(c => c.Value));
            // Changing directory 2 on the server and updating again must change that row in place:
            // the grid keeps the same six rows and shows the new category name.
            Assert.True(server.Service().updateDirectory("admin", 2, 2, 3, out errorMsg));
            click(form, "updateButton");
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, shown(form));
            Assert.Equal("Computers", grid(form).Rows[1].Cells[3].Value);
        }

        [Fact]
        public void GridControlsFilterSortAndFindTheNext()
        {
            MainForm form = start();
            // Changing a combo's selection takes effect at once, with no button: sort choice 3
            // orders the rows 6, 3, 1, 2, 4, 5, and each filter then narrows that order.
            find<ComboBox>(form, "sortBox").SelectedIndex = 3;
            Assert.Equal(new[] { 6, 3, 1, 2, 4, 5 }, shown(form));
            find<ComboBox>(form, "typeFilter").SelectedIndex = 3;
            Assert.Equal(new[] { 6, 3 }, shown(form));
            find<ComboBox>(form, "categoryFilter").SelectedIndex = 2;
            Assert.Equal(new[] { 6 }, shown(form));
            // showAllButton clears both filters and keeps the sort.
            click(form, "showAllButton");
            Assert.Equal(new[] { 6, 3, 1, 2, 4, 5 }, shown(form));

            // Next selects the first row shown, which is 6.
            click(form, "nextButton");
            Assert.Equal(6, ((DMDirectoryInfo)grid(form).SelectedRows[0].Tag).id);
            select(form, 3);
            // Marking done needs a site chosen in the sites list, and none exists yet.
            Assert.Equal("You must choose a site", Dialogs.Message(() => click(form, "doneButton")));
        }

        [Fact]
        public void SitesKeepTheirDoneDirectoriesAcrossARestart()
        {
            MainForm form = start();
            // newSiteButton shows the editor modally, so the click blocks. The timer from Answer
            // ticks inside the dialog's message loop, fills in the URL and saves, and saving ends
            // the dialog so the click returns.
            Dialogs.Answer("editSubmitInfo", delegate(Form editor)
            {
                find<TextBox>(editor, "siteURL").Text = "http://mysite.example/";
                click(editor, "saveButton");
            }, () => click(form, "newSiteButton"));
            Assert.Equal(new object[] { "http://mysite.example/" }, find<ListBox>(form, "sitesList").Items.Cast<object>());

            // While processed directories are hidden, marking 2 done for the new site removes its
            // row.
            select(form, 2);
            click(form, "doneButton");
            Assert.Equal(new[] { 1, 3, 4, 5, 6 }, shown(form));
            // The window is disposed and a new one started, so the site and its done links must
            // come back from the sites file, whose path stays the same within the test.
            form.Dispose();

            form = start();
            find<ListBox>(form, "sitesList").SelectedIndex = 0;
            // Choosing the site restores its done list and hides directory 2 again.
            Assert.Equal(new[] { 2 }, form.currentURL.linksDone);
            Assert.Equal(new[] { 1, 3, 4, 5, 6 }, shown(form));
            // Showing processed entries brings 2 back with its done cell checked; not-done clears
            // that cell and empties the site's done list.
            find<CheckBox>(form, "showProcessed").Checked = true;
            select(form, 2);
            Assert.Equal(true, grid(form).SelectedRows[0].Cells[0].Value);
            click(form, "notDoneButton");
            Assert.Equal(false, grid(form).SelectedRows[0].Cells[0].Value);
            Assert.Empty(form.currentURL.linksDone);
            Assert.Equal("http://mysite.example/", ((DMSubmitURL)new SubmitURLList(loadSites()).urls[0]).submissionInfo.siteURL);

            // Removing the site empties both the list box and the sites file.
            click(form, "removeSiteButton");
            Assert.Empty(find<ListBox>(form, "sitesList").Items);
            Assert.Empty(new SubmitURLList(loadSites()).urls);
        }

        private static XmlDocument loadSites()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(MainForm.urlsFile);
            return doc;
        }

        [Fact]
        public void EditorEditsCategoriesTitlesAndDescriptions()
        {
            // This main window is never shown; it only holds the site list and the current site
            // that the editor's save is expected to write, which is read back from the file at the
            // end.
            MainForm form = new MainForm();
            DMSubmitURL u = new DMSubmitURL();
            u.submissionInfo = new SubmissionInfo();
            u.submissionInfo.categories.LoadXml("<Categories name=\"Categories\"><child name=\"Arts\"><child name=\"Music\" /></child><child name=\"Science\" /></Categories>");
            u.submissionInfo.siteNames.Add("Old title");
            form.urls.addURL(u);
            form.currentURL = u;
            editSubmitInfo editor = new editSubmitInfo(u.submissionInfo);
            editor.Show();
            TreeView tree = find<TreeView>(editor, "categories");
            TreeNode arts = tree.Nodes[0].Nodes[0];

            // Clicking OK with an empty name gives a message and keeps the dialog open; Film is
            // then added under Arts. The second add is cancelled, so Arts has Music and Film.
            tree.SelectedNode = arts;
            Dialogs.Answer("getCategoryName", delegate(Form ask)
            {
                Assert.Equal("You must enter a category name", Dialogs.Message(() => click(ask, "okButton")));
                find<TextBox>(ask, "categoryName").Text = "Film";
                click(ask, "okButton");
            }, () => click(editor, "addSubcatButton"));
            Dialogs.Answer("getCategoryName", ask => click(ask, "cancelButton"), () => click(editor, "addSubcatButton"));
            Assert.Equal(2, arts.Nodes.Count);

            // Trace of the moves: moving Film up gives Arts the order Film, Music; moving Arts
            // down gives the root the order Science, Arts. Arts then cannot go down again, and
            // Science, now first, cannot go up. Deleting Music leaves Arts with Film, and the root
            // cannot be deleted.
            tree.SelectedNode = arts.Nodes[1];
            click(editor, "moveUpButton");
            tree.SelectedNode = arts;
            click(editor, "moveDownButton");
            tree.SelectedNode = arts;
            Assert.Equal("You cant move the bottom most category down", Dialogs.Message(() => click(editor, "moveDownButton")));
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Assert.Equal("You cant move the topmost category up", Dialogs.Message(() => click(editor, "moveUpButton")));
            tree.SelectedNode = arts.Nodes[1];
            click(editor, "deleteButton");
            tree.SelectedNode = tree.Nodes[0];
            Assert.Equal("You cant delete the top category", Dialogs.Message(() => click(editor, "deleteButton")));

            // The titles and descriptions dialogs open as owned forms, so the last owned form is
            // the one just opened. Saving drops the blank line and replaces Old title; cancelling
            // keeps no descriptions.
            click(editor, "editTitlesButton");
            Form titles = editor.OwnedForms.Last();
            find<TextBox>(titles, "itemsBox").Text = "Title one\r\n\r\nTitle two";
            click(titles, "saveButton");
            click(editor, "descriptionsButton");
            Form descriptions = editor.OwnedForms.Last();
            find<TextBox>(descriptions, "itemsBox").Text = "Not kept";
            click(descriptions, "cancelButton");

            // toSubmissionInfo reads the editor's state without saving, so the file check after
            // the save button compares against it.
            SubmissionInfo si = editor.toSubmissionInfo();
            Assert.Equal("<Categories name=\"Categories\"><child name=\"Science\" /><child name=\"Arts\"><child name=\"Film\" /></child></Categories>",
                si.categories.OuterXml);
            Assert.Equal(new[] { "Title one", "Title two" }, si.siteNames);
            Assert.Empty(si.siteDescriptions);

            click(editor, "saveButton");
            DMSubmitURL saved = (DMSubmitURL)new SubmitURLList(loadSites()).urls[0];
            Assert.Equal(si.categories.OuterXml, saved.submissionInfo.categories.OuterXml);
            Assert.Equal(si.siteNames, saved.submissionInfo.siteNames);
        }
    }
}
