/*
 * A small modal dialog shown while DirectoryInfoList.update downloads the directories. It asks the
 * server for one page of directories after another; each directory updates the list's entry with
 * its id, or is added to the list as a new entry. It closes after the last page, or on an error,
 * which it shows. The list's grid is taken from it meanwhile, so that each Add does not redraw
 * it, and is given back at close, which draws it once.
 */
using System;
using System.Windows.Forms;
using DirectoryMaster.directoryServer;

namespace DirectoryMaster
{
    public class UpdateWait : System.Windows.Forms.Form
    {
        /// <summary>
        /// The number of directories asked for at a time.
        /// </summary>
        public const int PAGE_SIZE = 100;

        protected DirectoryInfoList _list;
        protected Member _member;
        protected Service _service = new Service();
        protected int _start = 0;
        protected DataGridView _grid;

        public UpdateWait(DirectoryInfoList list, Member m)
        {
            InitializeComponent();
            _list = list;
            _member = m;
            _service.getDirectories2Completed += new getDirectories2CompletedEventHandler(getDirectories2Completed);
        }

        private void UpdateWait_Shown(object sender, EventArgs e)
        {
            _grid = _list.listBox;
            _list.listBox = null;
            _service.getDirectories2Async(_member.login, _member.ticket, _start, PAGE_SIZE);
        }

        private void UpdateWait_FormClosed(object sender, FormClosedEventArgs e)
        {
            _list.listBox = _grid;
        }

        private void getDirectories2Completed(object sender, getDirectories2CompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                Close();
                return;
            }
            if (e.Result == null)
            {
                MessageBox.Show(e.errorMsg);
                Close();
                return;
            }
            foreach (DirectoryInfo2 d in e.Result)
            {
                DMDirectoryInfo di = _list.getDirectoryById(d.id);
                bool isNew = di == null;
                if (isNew)
                    di = new DMDirectoryInfo();
                di.id = d.id;
                di.url = d.url;
                di.type = d.type;
                di.categoryID = d.categoryID;
                di.category = d.category;
                di.pageRank = d.pageRank;
                di.googleBackLinks = d.googleBackLinks;
                di.yahooBackLinks = d.yahooBackLinks;
                di.msnBackLinks = d.msnBackLinks;
                di.numBad = d.numBad;
                if (isNew)
                    _list.Add(di);
            }
            _start += e.Result.Length;
            if (e.Result.Length < PAGE_SIZE)
                Close();
            else
                _service.getDirectories2Async(_member.login, _member.ticket, _start, PAGE_SIZE);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Updating directories, please wait...";
            // 
            // UpdateWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 80);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "UpdateWait";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Updating directories";
            this.Shown += new System.EventHandler(this.UpdateWait_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UpdateWait_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label1;
    }
}
