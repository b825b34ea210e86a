/*
 * Edits the submission details of the current site in a form. Values from a SubmissionInfo are
 * copied into text boxes and a category TreeView, where the user changes them. On save, a new
 * SubmissionInfo is built from the form, stored on MainForm.instance.currentURL and saved. The
 * category tree is edited through a right-click menu or through buttons, and each button checks
 * that a node is selected before calling the matching menu handler. Titles and descriptions are
 * edited in separate forms that are given the same SubmissionInfo instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace DirectoryMaster
{
    public class editSubmitInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// The instance this form was opened with; toSubmissionInfo reads siteNames and
        /// siteDescriptions from it, so it must be set before saving.
        /// </summary>
        protected SubmissionInfo _submissionInfo;
        public SubmissionInfo submissionInfo
        {
            get { return _submissionInfo; }
            set { _submissionInfo = value; }
        }


        private Label label1;
        private Label label2;
        private Label SiteURLLabel;
        private TextBox siteURL;
        private Label label4;
        private Label label5;
        private TextBox userName;
        private TextBox userEmail;
        public editSubmitInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the form from si at construction; the Load handler may later overwrite these
        /// values with the current URL's info.
        /// </summary>
        public editSubmitInfo(SubmissionInfo si)
        {
            InitializeComponent();
            _submissionInfo = si;
            fromSubmissionInfo(si);
        }

        private void editSubmitInfo_Load(object sender, EventArgs e)
        {
            // Runs when the form is shown and takes the data from the main form's current URL, so
            // it wins over the constructor's si whenever it is not null.
            SubmissionInfo si = MainForm.instance.currentURL.submissionInfo;

            if (si != null)
            {
                fromSubmissionInfo(si);
            }
        }

        /// <summary>
        /// copy values from SI into form
        /// </summary>
        /// <param name="si"></param>
        public void fromSubmissionInfo(SubmissionInfo si)
        {

            siteURL.Text = si.siteURL;
            userEmail.Text = si.userEmail;
            userName.Text = si.userName;
            keywords.Text = si.keywords;
            reciprocalURL.Text = si.recipURL;
            // Rebuilds the tree from scratch so repeated calls (constructor, then Load) don't
            // duplicate nodes.
            categories.Nodes.Clear();
            // The root TreeNode starts with the XML element name, and AddNode then replaces its
            // text with the root's "name" attribute.
            categories.Nodes.Add(new TreeNode(si.categories.DocumentElement.Name));
            TreeNode n = categories.Nodes[0];
            // Each node carries the context menu itself, so right-clicking empty space in the tree
            // shows no menu.
            n.ContextMenuStrip = contextMenuStrip1;
            AddNode(si.categories.DocumentElement, n);
        }

        /// <summary>
        /// copy values from form into SI
        /// </summary>
        /// <returns></returns>
        public SubmissionInfo toSubmissionInfo()
        {
            // Builds a new object rather than updating _submissionInfo, and saveButton_Click
            // replaces the URL's info with it.
            SubmissionInfo retval = new SubmissionInfo();

            retval.siteURL = siteURL.Text;
            retval.userEmail = userEmail.Text;
            retval.userName = userName.Text;
            retval.keywords = keywords.Text;
            retval.recipURL = reciprocalURL.Text;
            retval.categories = new XmlDocument();
            retval.submitURL = MainForm.instance.currentURL;
            // Titles and descriptions are not on this form, so they are carried over from the
            // instance the form was opened with.
            retval.siteNames = submissionInfo.siteNames;
            retval.siteDescriptions = submissionInfo.siteDescriptions;
            // Produces a root <Categories name="Categories"> with nested <child name="...">
            // elements, the layout AddNode reads back.
            XmlElement root = retval.categories.CreateElement("Categories");
            root.SetAttribute("name", "Categories");
            retval.categories.AppendChild(root);
            // Starts from the single root TreeNode, so the root's own text is not saved and always
            // comes back as "Categories".
            buildXmlChildren(retval.categories, root, categories.Nodes[0]);

            return retval;

        }

        /// <summary>
        /// Depth-first: each TreeNode child becomes a "child" element under elt in tree order, and
        /// its subtree is recursed into before the next sibling, so both order and nesting are
        /// kept.
        /// </summary>
        public void buildXmlChildren(XmlDocument doc, XmlElement elt, TreeNode node)
        {
            foreach (TreeNode n in node.Nodes)
            {
                XmlElement child = doc.CreateElement("child");
                child.SetAttribute("name", n.Text);
                elt.AppendChild(child);
                buildXmlChildren(doc, child, n);
            }
        }


        /// <summary>
        /// Mirrors buildXmlChildren in reverse: each XML child gets a TreeNode under inTreeNode,
        /// and its text is taken from the "name" attribute on recursion; every XML node visited
        /// must have that attribute.
        /// </summary>
        private void AddNode(XmlNode inXmlNode, TreeNode inTreeNode)
        {

            inTreeNode.Text = inXmlNode.Attributes["name"].Value;

            if (inXmlNode.HasChildNodes)
            {
                XmlNode xNode;
                TreeNode tNode;
                XmlNodeList nodeList;
                nodeList = inXmlNode.ChildNodes;

                for (int i = 0; i <= nodeList.Count - 1; i++)
                {
                    xNode = inXmlNode.ChildNodes[i];
                    // The element name is only a placeholder, because the recursive call sets the
                    // text from the attribute at once.
                    tNode = new TreeNode(xNode.Name);
                    tNode.ContextMenuStrip = contextMenuStrip1;
                    inTreeNode.Nodes.Add(tNode);
                    AddNode(xNode, tNode);
                }
            }
            else
            {
                inTreeNode.Text = inXmlNode.Attributes["name"].Value;
            }
        }

        private TreeView categories;
        private Label label6;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SiteURLLabel = new System.Windows.Forms.Label();
            this.siteURL = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.userName = new System.Windows.Forms.TextBox();
            this.userEmail = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addSubdirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label7 = new System.Windows.Forms.Label();
            this.keywords = new System.Windows.Forms.TextBox();
            this.editTitlesButton = new System.Windows.Forms.Button();
            this.descriptionsButton = new System.Windows.Forms.Button();
            this.reciprocalURL = new System.Windows.Forms.TextBox();
            this.categories = new System.Windows.Forms.TreeView();
            this.label6 = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.addSubcatButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.moveUpButton = new System.Windows.Forms.Button();
            this.moveDownButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(222, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(279, 34);
            this.label1.TabIndex = 2;
            this.label1.Text = "Edit Submission Info";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Reciprocal URL:";
            // 
            // SiteURLLabel
            // 
            this.SiteURLLabel.AutoSize = true;
            this.SiteURLLabel.Location = new System.Drawing.Point(27, 51);
            this.SiteURLLabel.Name = "SiteURLLabel";
            this.SiteURLLabel.Size = new System.Drawing.Size(68, 17);
            this.SiteURLLabel.TabIndex = 5;
            this.SiteURLLabel.Text = "Site URL:";
            // 
            // siteURL
            // 
            this.siteURL.Location = new System.Drawing.Point(142, 46);
            this.siteURL.Name = "siteURL";
            this.siteURL.Size = new System.Drawing.Size(559, 22);
            this.siteURL.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "Your Name:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 17);
            this.label5.TabIndex = 10;
            this.label5.Text = "Your Email:";
            // 
            // userName
            // 
            this.userName.Location = new System.Drawing.Point(142, 76);
            this.userName.Name = "userName";
            this.userName.Size = new System.Drawing.Size(318, 22);
            this.userName.TabIndex = 12;
            // 
            // userEmail
            // 
            this.userEmail.Location = new System.Drawing.Point(142, 105);
            this.userEmail.Name = "userEmail";
            this.userEmail.Size = new System.Drawing.Size(318, 22);
            this.userEmail.TabIndex = 13;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addSubdirectoryToolStripMenuItem,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(201, 92);
            // 
            // addSubdirectoryToolStripMenuItem
            // 
            this.addSubdirectoryToolStripMenuItem.Name = "addSubdirectoryToolStripMenuItem";
            this.addSubdirectoryToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.addSubdirectoryToolStripMenuItem.Text = "Add subdirectory";
            this.addSubdirectoryToolStripMenuItem.Click += new System.EventHandler(this.addSubdirectoryToolStripMenuItem_Click);
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.moveUpToolStripMenuItem.Text = "Move Up";
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.moveDownToolStripMenuItem.Text = "Move Down";
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 17);
            this.label7.TabIndex = 21;
            this.label7.Text = "Keywords:";
            // 
            // keywords
            // 
            this.keywords.Location = new System.Drawing.Point(142, 134);
            this.keywords.Name = "keywords";
            this.keywords.Size = new System.Drawing.Size(559, 22);
            this.keywords.TabIndex = 14;
            // 
            // editTitlesButton
            // 
            this.editTitlesButton.Location = new System.Drawing.Point(247, 202);
            this.editTitlesButton.Name = "editTitlesButton";
            this.editTitlesButton.Size = new System.Drawing.Size(139, 23);
            this.editTitlesButton.TabIndex = 16;
            this.editTitlesButton.Text = "Edit Titles";
            this.editTitlesButton.UseVisualStyleBackColor = true;
            this.editTitlesButton.Click += new System.EventHandler(this.editTitlesButton_Click);
            // 
            // descriptionsButton
            // 
            this.descriptionsButton.Location = new System.Drawing.Point(392, 202);
            this.descriptionsButton.Name = "descriptionsButton";
            this.descriptionsButton.Size = new System.Drawing.Size(139, 23);
            this.descriptionsButton.TabIndex = 17;
            this.descriptionsButton.Text = "Edit Descriptions";
            this.descriptionsButton.UseVisualStyleBackColor = true;
            this.descriptionsButton.Click += new System.EventHandler(this.descriptionsButton_Click);
            // 
            // reciprocalURL
            // 
            this.reciprocalURL.Location = new System.Drawing.Point(142, 162);
            this.reciprocalURL.Name = "reciprocalURL";
            this.reciprocalURL.Size = new System.Drawing.Size(559, 22);
            this.reciprocalURL.TabIndex = 15;
            // 
            // categories
            // 
            this.categories.Location = new System.Drawing.Point(142, 243);
            this.categories.Name = "categories";
            this.categories.Size = new System.Drawing.Size(559, 187);
            this.categories.TabIndex = 18;
            this.categories.MouseDown += new System.Windows.Forms.MouseEventHandler(this.categories_MouseDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 243);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 17);
            this.label6.TabIndex = 11;
            this.label6.Text = "Categories:";
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(310, 488);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 27);
            this.saveButton.TabIndex = 24;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // addSubcatButton
            // 
            this.addSubcatButton.Location = new System.Drawing.Point(204, 436);
            this.addSubcatButton.Name = "addSubcatButton";
            this.addSubcatButton.Size = new System.Drawing.Size(138, 26);
            this.addSubcatButton.TabIndex = 20;
            this.addSubcatButton.Text = "Add Subcategory";
            this.addSubcatButton.UseVisualStyleBackColor = true;
            this.addSubcatButton.Click += new System.EventHandler(this.addSubcatButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(392, 488);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 27);
            this.cancelButton.TabIndex = 25;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // moveUpButton
            // 
            this.moveUpButton.Location = new System.Drawing.Point(357, 436);
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(75, 26);
            this.moveUpButton.TabIndex = 21;
            this.moveUpButton.Text = "Move Up";
            this.moveUpButton.UseVisualStyleBackColor = true;
            this.moveUpButton.Click += new System.EventHandler(this.moveUpButton_Click);
            // 
            // moveDownButton
            // 
            this.moveDownButton.Location = new System.Drawing.Point(447, 436);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(106, 26);
            this.moveDownButton.TabIndex = 22;
            this.moveDownButton.Text = "Move Down";
            this.moveDownButton.UseVisualStyleBackColor = true;
            this.moveDownButton.Click += new System.EventHandler(this.moveDownButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(568, 436);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 26);
            this.deleteButton.TabIndex = 23;
            this.deleteButton.Text = "Delete";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // editSubmitInfo
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 561);
            this.Controls.Add(this.reciprocalURL);
            this.Controls.Add(this.keywords);
            this.Controls.Add(this.addSubcatButton);
            this.Controls.Add(this.descriptionsButton);
            this.Controls.Add(this.editTitlesButton);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.categories);
            this.Controls.Add(this.moveDownButton);
            this.Controls.Add(this.moveUpButton);
            this.Controls.Add(this.userEmail);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.userName);
            this.Controls.Add(this.SiteURLLabel);
            this.Controls.Add(this.siteURL);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Name = "editSubmitInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Submission Information";
            this.Load += new System.EventHandler(this.editSubmitInfo_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem addSubdirectoryToolStripMenuItem;
        private ToolStripMenuItem moveUpToolStripMenuItem;
        private ToolStripMenuItem moveDownToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private Label label7;
        private TextBox keywords;
        private Button editTitlesButton;
        private Button descriptionsButton;
        private TextBox reciprocalURL;
        private Button saveButton;
        private Button addSubcatButton;
        private Button cancelButton;
        private Button moveUpButton;
        private Button moveDownButton;
        private Button deleteButton;

        /// <summary>
        /// Stores the rebuilt info on the current URL before calling save() on it, so the saved
        /// object and the one the main form holds are the same.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            MainForm.instance.currentURL.submissionInfo = toSubmissionInfo();
            MainForm.instance.currentURL.submissionInfo.save();
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void addSubdirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog gets the selected node and runs modally; the node is then expanded so its
            // children are visible.
            getCategoryName form = new getCategoryName(categories.SelectedNode);
            form.ShowDialog();
            categories.SelectedNode.Expand();
        }

        /// <summary>
        /// Shares the menu handler but guards against no selection, which a right-click on a node
        /// always supplies.
        /// </summary>
        private void addSubcatButton_Click(object sender, EventArgs e)
        {
            if (categories.SelectedNode == null)
            {
                System.Windows.Forms.MessageBox.Show("You must select a category");
                return;
            }
            addSubdirectoryToolStripMenuItem_Click(null, null);
        }

        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode n = categories.SelectedNode;
            // PrevNode is null for the first child of a parent; for example, moving index 2 up
            // removes it and reinserts it at index 1.
            if (n.PrevNode == null)
            {
                MessageBox.Show("You cant move the topmost category up");
                return;
            }
            // The index is read before Remove, because removing shifts the later siblings.
            TreeNode p = n.Parent;
            int i = p.Nodes.IndexOf(n);
            n.Remove();
            p.Nodes.Insert(i-1, n);
            return;
        }

        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode n = categories.SelectedNode;
            if (n.NextNode == null)
            {
                MessageBox.Show("You cant move the bottom most category down");
                return;
            }
            TreeNode p = n.Parent;
            int i = p.Nodes.IndexOf(n);
            n.Remove();
            p.Nodes.Insert(i+1, n);
            return;
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the node together with its whole subtree; the root stays, as toSubmissionInfo
            // and adding subcategories start from it.
            if (categories.SelectedNode.Parent == null)
            {
                MessageBox.Show("You cant delete the top category");
                return;
            }
            categories.SelectedNode.Remove();
        }

        private void categories_MouseDown(object sender, MouseEventArgs e)
        {
            // Right click current node for context menu
            if (e.Button == MouseButtons.Right)
            {
                // Selects the node under the pointer before the context menu opens, so the menu
                // handlers act on that node; on empty space this sets the selection to null.
                TreeNode node = categories.GetNodeAt(e.Location);
                categories.SelectedNode = node;
                return;
            }
        }

        private void moveUpButton_Click(object sender, EventArgs e)
        {
            if (categories.SelectedNode == null)
            {
                System.Windows.Forms.MessageBox.Show("You must select a category");
                return;
            }
            moveUpToolStripMenuItem_Click(null, null);
        }

        private void moveDownButton_Click(object sender, EventArgs e)
        {
            if (categories.SelectedNode == null)
            {
                System.Windows.Forms.MessageBox.Show("You must select a category");
                return;
            }
            moveDownToolStripMenuItem_Click(null, null);
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (categories.SelectedNode == null)
            {
                System.Windows.Forms.MessageBox.Show("You must select a category");
                return;
            }
            deleteToolStripMenuItem_Click(null, null);
        }

        private void editTitlesButton_Click(object sender, EventArgs e)
        {
            // Shown modeless with this form as owner, and both editors work on the same
            // _submissionInfo that toSubmissionInfo later reads.
            EditTitleForm form = new EditTitleForm(this._submissionInfo);
            form.Show(this);
        }

        private void descriptionsButton_Click(object sender, EventArgs e)
        {
            EditDescriptionForm form = new EditDescriptionForm(this._submissionInfo);
            form.Show(this);
        }
    }
}
