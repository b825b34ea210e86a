/*
 * Edits a list of strings of a SubmissionInfo, one item a line in a multi-line box: the site's
 * titles (EditTitleForm) or descriptions (EditDescriptionForm). Save puts the lines that are not
 * blank back into the same list and closes; Cancel leaves the list as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DirectoryMaster
{
    /// <summary>
    /// The form keeps the caller's own list rather than a copy, so Save writes straight into it and
    /// nothing changes until then. Save clears the list, then adds each line whose trimmed text is
    /// not empty, in box order and with its spaces kept. The two subclasses only choose which list
    /// of the SubmissionInfo and which caption.
    /// </summary>
    public class EditListForm : System.Windows.Forms.Form
    {
        protected List<string> _items;

        public EditListForm(List<string> items, string caption)
        {
            InitializeComponent();
            _items = items;
            Text = caption;
            itemsBox.Lines = items.ToArray();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Clearing first makes the box the whole new content: lines "A", "", " B " become the
            // two items "A" and " B ", and a trailing blank line is dropped.
            _items.Clear();
            foreach (string line in itemsBox.Lines)
                if (line.Trim() != "")
                    _items.Add(line);
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.itemsBox = new System.Windows.Forms.TextBox();
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // itemsBox
            // 
            this.itemsBox.AcceptsReturn = true;
            this.itemsBox.Location = new System.Drawing.Point(12, 12);
            this.itemsBox.Multiline = true;
            this.itemsBox.Name = "itemsBox";
            this.itemsBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.itemsBox.Size = new System.Drawing.Size(520, 220);
            this.itemsBox.TabIndex = 0;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(376, 242);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 27);
            this.saveButton.TabIndex = 1;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(457, 242);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 27);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // EditListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(544, 281);
            this.Controls.Add(this.itemsBox);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.Name = "EditListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextBox itemsBox;
        private Button saveButton;
        private Button cancelButton;
    }

    public class EditTitleForm : EditListForm
    {
        public EditTitleForm(SubmissionInfo si) : base(si.siteNames, "Edit Titles") { }
    }

    public class EditDescriptionForm : EditListForm
    {
        public EditDescriptionForm(SubmissionInfo si) : base(si.siteDescriptions, "Edit Descriptions") { }
    }
}
