namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for the titles of a metafile's series: none, one title for every series (where
    /// _series_ stands for the series name), or a title file with one line per metafile entry.
    /// </summary>
    public partial class frmMetafileTitle : Form
    {
        /// <summary>
        /// The metafile's folder, where a title file is browsed for.
        /// </summary>
        private string sFolder;

        /// <summary>
        /// Initializes a new instance of the frmMetafileTitle class with the current choice.
        /// </summary>
        /// <param name="folder">The metafile's folder.</param>
        /// <param name="titleType">"none", "title" or "file".</param>
        /// <param name="title">The title, or the title file's path.</param>
        public frmMetafileTitle(string folder, string titleType, string title)
        {
            this.InitializeComponent();
            this.sFolder = folder;
            if (titleType.Equals("title"))
            {
                this.rbTitle.Checked = true;
                this.tbxTitle.Text = title;
            }
            else if (titleType.Equals("file"))
            {
                this.rbFile.Checked = true;
                this.tbxFile.Text = title;
            }
            else
            {
                this.rbNone.Checked = true;
            }
        }

        /// <summary>
        /// Gets "none", "title" or "file".
        /// </summary>
        public string GetTitleType()
        {
            if (this.rbTitle.Checked)
            {
                return "title";
            }
            else if (this.rbFile.Checked)
            {
                return "file";
            }

            return "none";
        }

        /// <summary>
        /// Gets the title text or the title file's full path.
        /// </summary>
        public string GetTitle()
        {
            if (this.rbTitle.Checked)
            {
                return this.tbxTitle.Text.Trim();
            }
            else if (this.rbFile.Checked)
            {
                return this.tbxFile.Text.Trim();
            }

            return "";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True to dispose of the components.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void rbTitleType_CheckedChanged(object sender, EventArgs e)
        {
            this.tbxTitle.Enabled = this.rbTitle.Checked;
            this.lblSeries.Enabled = this.rbTitle.Checked;
            this.tbxFile.Enabled = this.rbFile.Checked;
            this.btnBrowse.Enabled = this.rbFile.Checked;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.InitialDirectory = this.sFolder;
            this.openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.tbxFile.Text = this.openFileDialog1.FileName;
            }
        }
    }
}
