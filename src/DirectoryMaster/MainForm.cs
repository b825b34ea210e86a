/*
 * The main window. It signs in to the directory server, downloads the directories into a grid
 * through a DirectoryInfoList, and filters, sorts and marks them done for the chosen site. The
 * user's sites are kept in a SubmitURLList, loaded from the sites file at start and saved to it
 * after each change; editSubmitInfo edits the chosen site (currentURL).
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DirectoryMaster.directoryServer;
using DirectoryMasterOld;

namespace DirectoryMaster
{
    /// <summary>
    /// Ties the directory grid, the site list and the sites file together through currentURL.
    /// Choosing a site in sitesList sets currentURL and hands it to the DirectoryInfoList through
    /// setSubmitURL; Done and Not done change both the grid row and currentURL.linksDone, then
    /// write the sites file. Every filter change is followed by a sort and a grid refill. Update
    /// stays disabled until a login succeeds and stores a Member.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The window that is open; editSubmitInfo and SubmissionInfo.save reach the sites
        /// through it.
        /// </summary>
        public static MainForm instance;

        /// <summary>
        /// The file that holds all the user's sites.
        /// </summary>
        public static string urlsFile = Path.Combine(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DirectoryMaster"), "SubmitURLs.xml");

        /// <summary>
        /// The site the grid is marked against, or null when none is chosen; Edit, Remove, Done and
        /// Not done all refuse to act while it is null.
        /// </summary>
        protected DMSubmitURL _currentURL = null;
        public DMSubmitURL currentURL
        {
            get { return _currentURL; }
            set { _currentURL = value; }
        }

        protected SubmitURLList _urls;
        public SubmitURLList urls
        {
            get { return _urls; }
        }

        /// <summary>
        /// Created with the form, but bound to directoryGrid only at the end of the constructor,
        /// after the sites are loaded.
        /// </summary>
        protected DirectoryInfoList _directories = new DirectoryInfoList();
        /// <summary>
        /// The signed-in member, null until Login succeeds.
        /// </summary>
        protected Member _member = null;

        public MainForm()
        {
            InitializeComponent();
            instance = this;

            // "All" sits at index 0 and typeNames[i] at index i, so the selected index equals the
            // type code and 0 doubles as the all-types filter.
            typeFilter.Items.Add("All");
            for (int i = 1; i < DMDirectoryInfo.typeNames.Length; i++)
                typeFilter.Items.Add(DMDirectoryInfo.typeNames[i]);
            categoryFilter.Items.Add(allCategories());
            // index 0 is SORT_NONE, and the others are the sort codes in their order
            sortBox.Items.AddRange(new object[] { "None", "Processed", "URL", "PageRank", "Google links",
                                                  "Yahoo links", "MSN links", "Bad reports" });
            // The change handlers are attached in InitializeComponent, so these assignments
            // already run filter_Changed and sortBox_SelectedIndexChanged before listBox is
            // assigned below.
            typeFilter.SelectedIndex = 0;
            categoryFilter.SelectedIndex = 0;
            sortBox.SelectedIndex = 0;

            // doc stays null when the sites file does not exist, and that null goes to
            // SubmitURLList; a file that is not valid XML makes Load throw out of the constructor.
            XmlDocument doc = null;
            if (File.Exists(urlsFile))
            {
                doc = new XmlDocument();
                doc.Load(urlsFile);
            }
            _urls = new SubmitURLList(doc);
            showURLs();
            _directories.listBox = directoryGrid;
        }

        private Category allCategories()
        {
            Category all = new Category();
            all.name = "All";
            return all;
        }

        public void saveURLs()
        {
            // CreateDirectory does nothing when the folder exists, so the first save creates the
            // folder under the application data folder and later saves overwrite the file.
            Directory.CreateDirectory(Path.GetDirectoryName(urlsFile));
            _urls.toXML().Save(urlsFile);
        }

        /// <summary>
        /// Lists the sites by their URL, in the order of the list, keeping the chosen one chosen.
        /// </summary>
        private void showURLs()
        {
            sitesList.Items.Clear();
            // Entry i of sitesList is site i of _urls.urls, which sitesList_SelectedIndexChanged
            // relies on; the concatenation turns a null siteURL into an empty entry.
            foreach (DMSubmitURL u in _urls.urls)
                sitesList.Items.Add("" + u.submissionInfo.siteURL);
            // IndexOf gives -1 when currentURL is null or no longer listed, which clears the
            // selection; the handler this raises ignores -1.
            sitesList.SelectedIndex = _urls.urls.IndexOf(_currentURL);
        }

        private void loginButton_Click(object sender, EventArgs e)
        {
            string errorMsg;
            Service service = new Service();
            // On failure login returns null and only errorMsg is shown; _member and the Update
            // button keep their earlier state.
            Member m = service.login(loginBox.Text, passwordBox.Text, out errorMsg);
            if (m == null)
            {
                MessageBox.Show(errorMsg);
                return;
            }
            _member = m;
            updateButton.Enabled = true;

            // A null result from getCategories leaves only "All" and its errorMsg is not shown;
            // setting the index below raises filter_Changed again.
            object[] categories = service.getCategories(m.login, m.ticket, out errorMsg);
            categoryFilter.Items.Clear();
            categoryFilter.Items.Add(allCategories());
            if (categories != null)
                categoryFilter.Items.AddRange(categories);
            categoryFilter.SelectedIndex = 0;
        }

        private void updateButton_Click(object sender, EventArgs e)
        {
            // setSubmitURL runs after update so it acts on the newly downloaded entries.
            _directories.update(_member);
            if (_currentURL != null)
                _directories.setSubmitURL(_currentURL);
        }

        private void sitesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sitesList.SelectedIndex < 0)
                return;
            // The index maps straight into _urls.urls because showURLs fills sitesList in that
            // order.
            _currentURL = (DMSubmitURL)_urls.urls[sitesList.SelectedIndex];
            _directories.setSubmitURL(_currentURL);
        }

        private void newSiteButton_Click(object sender, EventArgs e)
        {
            DMSubmitURL u = new DMSubmitURL();
            SubmissionInfo si = new SubmissionInfo();
            si.submitURL = u;
            u.submissionInfo = si;
            // The new site is added, chosen and written to the file before the dialog opens; the
            // second showURLs shows the URL typed in the dialog.
            _urls.addURL(u);
            _currentURL = u;
            showURLs();
            saveURLs();
            new editSubmitInfo(si).ShowDialog();
            showURLs();
        }

        private void editSiteButton_Click(object sender, EventArgs e)
        {
            if (_currentURL == null)
            {
                MessageBox.Show("You must choose a site");
                return;
            }
            // No saveURLs call follows the dialog here; the list is only redrawn to show a changed
            // URL.
            new editSubmitInfo(_currentURL.submissionInfo).ShowDialog();
            showURLs();
        }

        private void removeSiteButton_Click(object sender, EventArgs e)
        {
            if (_currentURL == null)
            {
                MessageBox.Show("You must choose a site");
                return;
            }
            _urls.removeURL(_currentURL);
            // Cleared before showURLs so the list shows no selection.
            _currentURL = null;
            saveURLs();
            showURLs();
        }

        private void filter_Changed(object sender, EventArgs e)
        {
            _directories.showProcessed = showProcessed.Checked;
            // Math.Max turns -1, no selection, into 0, the all-types code; an item that is not a
            // Category gives filterCategory 0.
            _directories.filterType = Math.Max(typeFilter.SelectedIndex, 0);
            Category c = categoryFilter.SelectedItem as Category;
            _directories.filterCategory = c == null ? 0 : c.id;
            _directories.filter();
            // Filtering alone does not reorder or redraw, so the sort and grid refill follow every
            // filter change.
            sortBox_SelectedIndexChanged(null, null);
        }

        private void showAllButton_Click(object sender, EventArgs e)
        {
            _directories.removeFilter();
            sortBox_SelectedIndexChanged(null, null);
        }

        private void sortBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Adding, removing or reordering sortBox items changes which sort code each index
            // sends.
            _directories.sortField = sortBox.SelectedIndex == 0 ? DirectoryInfoList.SORT_NONE : sortBox.SelectedIndex;
            _directories.Sort();
            _directories.updateListBox();
        }

        /// <summary>
        /// The grid row that is selected, or null; a message says that a site must be chosen first.
        /// </summary>
        private DataGridViewRow selectedRow()
        {
            // Done and Not done both come through here, so neither touches linksDone without a
            // chosen site; an empty selection returns null with no message.
            if (_currentURL == null)
            {
                MessageBox.Show("You must choose a site");
                return null;
            }
            if (directoryGrid.SelectedRows.Count == 0)
                return null;
            return directoryGrid.SelectedRows[0];
        }

        private void doneButton_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = selectedRow();
            if (row == null)
                return;
            DMDirectoryInfo di = (DMDirectoryInfo)row.Tag;
            // Cells[0] is the Done check box column. The id is added only when missing, so
            // pressing Done twice on one directory leaves a single copy in linksDone.
            row.Cells[0].Value = true;
            _directories.MarkDone(di);
            if (!_currentURL.linksDone.Contains(di.id))
                _currentURL.linksDone.Add(di.id);
            saveURLs();
        }

        private void notDoneButton_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = selectedRow();
            // An unmarked directory returns early, so Not done on it changes nothing and does not
            // save.
            if (row == null || !((DMDirectoryInfo)row.Tag).processed)
                return;
            DMDirectoryInfo di = (DMDirectoryInfo)row.Tag;
            row.Cells[0].Value = false;
            _directories.unmarkDone(di);
            // Remove takes out the first copy of the id only.
            _currentURL.linksDone.Remove(di.id);
            saveURLs();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            // Rows are matched by reference through Tag; if the entry is filtered out of the grid
            // no row matches and the selection stays. CurrentCell is set to the URL cell before
            // Selected because moving the current cell moves the row selection.
            DMDirectoryInfo di = _directories.nextNewEntry();
            if (di == null)
            {
                MessageBox.Show("There are no new directories left");
                return;
            }
            foreach (DataGridViewRow row in directoryGrid.Rows)
                if (row.Tag == di)
                {
                    directoryGrid.CurrentCell = row.Cells[1];
                    row.Selected = true;
                }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.loginLabel = new System.Windows.Forms.Label();
            this.loginBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordBox = new System.Windows.Forms.TextBox();
            this.loginButton = new System.Windows.Forms.Button();
            this.updateButton = new System.Windows.Forms.Button();
            this.sitesLabel = new System.Windows.Forms.Label();
            this.sitesList = new System.Windows.Forms.ListBox();
            this.newSiteButton = new System.Windows.Forms.Button();
            this.editSiteButton = new System.Windows.Forms.Button();
            this.removeSiteButton = new System.Windows.Forms.Button();
            this.showProcessed = new System.Windows.Forms.CheckBox();
            this.typeLabel = new System.Windows.Forms.Label();
            this.typeFilter = new System.Windows.Forms.ComboBox();
            this.categoryLabel = new System.Windows.Forms.Label();
            this.categoryFilter = new System.Windows.Forms.ComboBox();
            this.showAllButton = new System.Windows.Forms.Button();
            this.sortLabel = new System.Windows.Forms.Label();
            this.sortBox = new System.Windows.Forms.ComboBox();
            this.doneButton = new System.Windows.Forms.Button();
            this.notDoneButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.directoryGrid = new System.Windows.Forms.DataGridView();
            this.processedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.urlColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageRankColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.googleColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yahooColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msnColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.directoryGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // loginLabel
            // 
            this.loginLabel.AutoSize = true;
            this.loginLabel.Location = new System.Drawing.Point(12, 15);
            this.loginLabel.Name = "loginLabel";
            this.loginLabel.Size = new System.Drawing.Size(48, 17);
            this.loginLabel.TabIndex = 0;
            this.loginLabel.Text = "Login:";
            // 
            // loginBox
            // 
            this.loginBox.Location = new System.Drawing.Point(66, 12);
            this.loginBox.Name = "loginBox";
            this.loginBox.Size = new System.Drawing.Size(120, 22);
            this.loginBox.TabIndex = 1;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(196, 15);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(73, 17);
            this.passwordLabel.TabIndex = 2;
            this.passwordLabel.Text = "Password:";
            // 
            // passwordBox
            // 
            this.passwordBox.Location = new System.Drawing.Point(275, 12);
            this.passwordBox.Name = "passwordBox";
            this.passwordBox.Size = new System.Drawing.Size(120, 22);
            this.passwordBox.TabIndex = 3;
            this.passwordBox.PasswordChar = '*';
            // 
            // loginButton
            // 
            this.loginButton.Location = new System.Drawing.Point(405, 10);
            this.loginButton.Name = "loginButton";
            this.loginButton.Size = new System.Drawing.Size(75, 26);
            this.loginButton.TabIndex = 4;
            this.loginButton.Text = "Login";
            this.loginButton.UseVisualStyleBackColor = true;
            this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
            // 
            // updateButton
            // 
            this.updateButton.Location = new System.Drawing.Point(490, 10);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(75, 26);
            this.updateButton.TabIndex = 5;
            this.updateButton.Text = "Update";
            this.updateButton.Enabled = false;
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // sitesLabel
            // 
            this.sitesLabel.AutoSize = true;
            this.sitesLabel.Location = new System.Drawing.Point(12, 48);
            this.sitesLabel.Name = "sitesLabel";
            this.sitesLabel.Size = new System.Drawing.Size(43, 17);
            this.sitesLabel.TabIndex = 6;
            this.sitesLabel.Text = "Sites:";
            // 
            // sitesList
            // 
            this.sitesList.Location = new System.Drawing.Point(12, 68);
            this.sitesList.Name = "sitesList";
            this.sitesList.Size = new System.Drawing.Size(200, 148);
            this.sitesList.TabIndex = 7;
            this.sitesList.SelectedIndexChanged += new System.EventHandler(this.sitesList_SelectedIndexChanged);
            // 
            // newSiteButton
            // 
            this.newSiteButton.Location = new System.Drawing.Point(12, 222);
            this.newSiteButton.Name = "newSiteButton";
            this.newSiteButton.Size = new System.Drawing.Size(62, 26);
            this.newSiteButton.TabIndex = 8;
            this.newSiteButton.Text = "New";
            this.newSiteButton.UseVisualStyleBackColor = true;
            this.newSiteButton.Click += new System.EventHandler(this.newSiteButton_Click);
            // 
            // editSiteButton
            // 
            this.editSiteButton.Location = new System.Drawing.Point(80, 222);
            this.editSiteButton.Name = "editSiteButton";
            this.editSiteButton.Size = new System.Drawing.Size(62, 26);
            this.editSiteButton.TabIndex = 9;
            this.editSiteButton.Text = "Edit";
            this.editSiteButton.UseVisualStyleBackColor = true;
            this.editSiteButton.Click += new System.EventHandler(this.editSiteButton_Click);
            // 
            // removeSiteButton
            // 
            this.removeSiteButton.Location = new System.Drawing.Point(148, 222);
            this.removeSiteButton.Name = "removeSiteButton";
            this.removeSiteButton.Size = new System.Drawing.Size(64, 26);
            this.removeSiteButton.TabIndex = 10;
            this.removeSiteButton.Text = "Remove";
            this.removeSiteButton.UseVisualStyleBackColor = true;
            this.removeSiteButton.Click += new System.EventHandler(this.removeSiteButton_Click);
            // 
            // showProcessed
            // 
            this.showProcessed.AutoSize = true;
            this.showProcessed.Location = new System.Drawing.Point(230, 48);
            this.showProcessed.Name = "showProcessed";
            this.showProcessed.Size = new System.Drawing.Size(140, 21);
            this.showProcessed.TabIndex = 11;
            this.showProcessed.Text = "Show processed";
            this.showProcessed.UseVisualStyleBackColor = true;
            this.showProcessed.CheckedChanged += new System.EventHandler(this.filter_Changed);
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(230, 81);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(44, 17);
            this.typeLabel.TabIndex = 12;
            this.typeLabel.Text = "Type:";
            // 
            // typeFilter
            // 
            this.typeFilter.Location = new System.Drawing.Point(305, 78);
            this.typeFilter.Name = "typeFilter";
            this.typeFilter.Size = new System.Drawing.Size(150, 24);
            this.typeFilter.TabIndex = 13;
            this.typeFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeFilter.SelectedIndexChanged += new System.EventHandler(this.filter_Changed);
            // 
            // categoryLabel
            // 
            this.categoryLabel.AutoSize = true;
            this.categoryLabel.Location = new System.Drawing.Point(230, 111);
            this.categoryLabel.Name = "categoryLabel";
            this.categoryLabel.Size = new System.Drawing.Size(69, 17);
            this.categoryLabel.TabIndex = 14;
            this.categoryLabel.Text = "Category:";
            // 
            // categoryFilter
            // 
            this.categoryFilter.Location = new System.Drawing.Point(305, 108);
            this.categoryFilter.Name = "categoryFilter";
            this.categoryFilter.Size = new System.Drawing.Size(150, 24);
            this.categoryFilter.TabIndex = 15;
            this.categoryFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.categoryFilter.DisplayMember = "name";
            this.categoryFilter.SelectedIndexChanged += new System.EventHandler(this.filter_Changed);
            // 
            // showAllButton
            // 
            this.showAllButton.Location = new System.Drawing.Point(305, 140);
            this.showAllButton.Name = "showAllButton";
            this.showAllButton.Size = new System.Drawing.Size(150, 26);
            this.showAllButton.TabIndex = 16;
            this.showAllButton.Text = "Show all";
            this.showAllButton.UseVisualStyleBackColor = true;
            this.showAllButton.Click += new System.EventHandler(this.showAllButton_Click);
            // 
            // sortLabel
            // 
            this.sortLabel.AutoSize = true;
            this.sortLabel.Location = new System.Drawing.Point(480, 81);
            this.sortLabel.Name = "sortLabel";
            this.sortLabel.Size = new System.Drawing.Size(59, 17);
            this.sortLabel.TabIndex = 17;
            this.sortLabel.Text = "Sort by:";
            // 
            // sortBox
            // 
            this.sortBox.Location = new System.Drawing.Point(545, 78);
            this.sortBox.Name = "sortBox";
            this.sortBox.Size = new System.Drawing.Size(150, 24);
            this.sortBox.TabIndex = 18;
            this.sortBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortBox.SelectedIndexChanged += new System.EventHandler(this.sortBox_SelectedIndexChanged);
            // 
            // doneButton
            // 
            this.doneButton.Location = new System.Drawing.Point(480, 140);
            this.doneButton.Name = "doneButton";
            this.doneButton.Size = new System.Drawing.Size(75, 26);
            this.doneButton.TabIndex = 19;
            this.doneButton.Text = "Done";
            this.doneButton.UseVisualStyleBackColor = true;
            this.doneButton.Click += new System.EventHandler(this.doneButton_Click);
            // 
            // notDoneButton
            // 
            this.notDoneButton.Location = new System.Drawing.Point(561, 140);
            this.notDoneButton.Name = "notDoneButton";
            this.notDoneButton.Size = new System.Drawing.Size(75, 26);
            this.notDoneButton.TabIndex = 20;
            this.notDoneButton.Text = "Not done";
            this.notDoneButton.UseVisualStyleBackColor = true;
            this.notDoneButton.Click += new System.EventHandler(this.notDoneButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(642, 140);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(75, 26);
            this.nextButton.TabIndex = 21;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // directoryGrid
            // 
            this.directoryGrid.AllowUserToAddRows = false;
            this.directoryGrid.AllowUserToDeleteRows = false;
            this.directoryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.directoryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.processedColumn,
            this.urlColumn,
            this.typeColumn,
            this.categoryColumn,
            this.pageRankColumn,
            this.googleColumn,
            this.yahooColumn,
            this.msnColumn});
            this.directoryGrid.Location = new System.Drawing.Point(12, 258);
            this.directoryGrid.MultiSelect = false;
            this.directoryGrid.Name = "directoryGrid";
            this.directoryGrid.ReadOnly = true;
            this.directoryGrid.RowHeadersVisible = false;
            this.directoryGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.directoryGrid.Size = new System.Drawing.Size(860, 297);
            this.directoryGrid.TabIndex = 22;
            // 
            // processedColumn
            // 
            this.processedColumn.HeaderText = "Done";
            this.processedColumn.Name = "processedColumn";
            this.processedColumn.ReadOnly = true;
            this.processedColumn.Width = 50;
            // 
            // urlColumn
            // 
            this.urlColumn.HeaderText = "URL";
            this.urlColumn.Name = "urlColumn";
            this.urlColumn.ReadOnly = true;
            this.urlColumn.Width = 250;
            // 
            // typeColumn
            // 
            this.typeColumn.HeaderText = "Type";
            this.typeColumn.Name = "typeColumn";
            this.typeColumn.ReadOnly = true;
            this.typeColumn.Width = 90;
            // 
            // categoryColumn
            // 
            this.categoryColumn.HeaderText = "Category";
            this.categoryColumn.Name = "categoryColumn";
            this.categoryColumn.ReadOnly = true;
            this.categoryColumn.Width = 110;
            // 
            // pageRankColumn
            // 
            this.pageRankColumn.HeaderText = "PageRank";
            this.pageRankColumn.Name = "pageRankColumn";
            this.pageRankColumn.ReadOnly = true;
            this.pageRankColumn.Width = 70;
            // 
            // googleColumn
            // 
            this.googleColumn.HeaderText = "Google";
            this.googleColumn.Name = "googleColumn";
            this.googleColumn.ReadOnly = true;
            this.googleColumn.Width = 70;
            // 
            // yahooColumn
            // 
            this.yahooColumn.HeaderText = "Yahoo";
            this.yahooColumn.Name = "yahooColumn";
            this.yahooColumn.ReadOnly = true;
            this.yahooColumn.Width = 70;
            // 
            // msnColumn
            // 
            this.msnColumn.HeaderText = "MSN";
            this.msnColumn.Name = "msnColumn";
            this.msnColumn.ReadOnly = true;
            this.msnColumn.Width = 70;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 567);
            this.Controls.Add(this.directoryGrid);
            this.Controls.Add(this.loginLabel);
            this.Controls.Add(this.loginBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordBox);
            this.Controls.Add(this.loginButton);
            this.Controls.Add(this.updateButton);
            this.Controls.Add(this.sitesLabel);
            this.Controls.Add(this.sitesList);
            this.Controls.Add(this.newSiteButton);
            this.Controls.Add(this.editSiteButton);
            this.Controls.Add(this.removeSiteButton);
            this.Controls.Add(this.showProcessed);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.typeFilter);
            this.Controls.Add(this.categoryLabel);
            this.Controls.Add(this.categoryFilter);
            this.Controls.Add(this.showAllButton);
            this.Controls.Add(this.sortLabel);
            this.Controls.Add(this.sortBox);
            this.Controls.Add(this.doneButton);
            this.Controls.Add(this.notDoneButton);
            this.Controls.Add(this.nextButton);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Directory Master";
            ((System.ComponentModel.ISupportInitialize)(this.directoryGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Label loginLabel;
        private TextBox loginBox;
        private Label passwordLabel;
        private TextBox passwordBox;
        private Button loginButton;
        private Button updateButton;
        private Label sitesLabel;
        private ListBox sitesList;
        private Button newSiteButton;
        private Button editSiteButton;
        private Button removeSiteButton;
        private CheckBox showProcessed;
        private Label typeLabel;
        private ComboBox typeFilter;
        private Label categoryLabel;
        private ComboBox categoryFilter;
        private Button showAllButton;
        private Label sortLabel;
        private ComboBox sortBox;
        private Button doneButton;
        private Button notDoneButton;
        private Button nextButton;
        private DataGridView directoryGrid;
        private DataGridViewCheckBoxColumn processedColumn;
        private DataGridViewTextBoxColumn urlColumn;
        private DataGridViewTextBoxColumn typeColumn;
        private DataGridViewTextBoxColumn categoryColumn;
        private DataGridViewTextBoxColumn pageRankColumn;
        private DataGridViewTextBoxColumn googleColumn;
        private DataGridViewTextBoxColumn yahooColumn;
        private DataGridViewTextBoxColumn msnColumn;
    }
}
