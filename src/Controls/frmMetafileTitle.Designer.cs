using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    /// <summary>
    /// Dialog for the titles of a metafile's series.
    /// </summary>
    public partial class frmMetafileTitle
    {
        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMetafileTitle));
            this.rbNone = new System.Windows.Forms.RadioButton();
            this.rbTitle = new System.Windows.Forms.RadioButton();
            this.tbxTitle = new System.Windows.Forms.TextBox();
            this.lblSeries = new System.Windows.Forms.Label();
            this.rbFile = new System.Windows.Forms.RadioButton();
            this.tbxFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();

            // rbNone
            this.rbNone.AccessibleName = "no titles";
            this.rbNone.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rbNone.Location = new System.Drawing.Point(16, 16);
            this.rbNone.Name = "rbNone";
            this.rbNone.Size = new System.Drawing.Size(360, 24);
            this.rbNone.TabIndex = 0;
            this.rbNone.Text = "&No titles";
            this.rbNone.CheckedChanged += new System.EventHandler(this.rbTitleType_CheckedChanged);

            // rbTitle
            this.rbTitle.AccessibleName = "the same title for every series";
            this.rbTitle.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rbTitle.Location = new System.Drawing.Point(16, 48);
            this.rbTitle.Name = "rbTitle";
            this.rbTitle.Size = new System.Drawing.Size(360, 24);
            this.rbTitle.TabIndex = 1;
            this.rbTitle.Text = "&Title for every series";
            this.rbTitle.CheckedChanged += new System.EventHandler(this.rbTitleType_CheckedChanged);

            // tbxTitle
            this.tbxTitle.AccessibleName = "title";
            this.tbxTitle.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxTitle.Enabled = false;
            this.tbxTitle.Location = new System.Drawing.Point(40, 72);
            this.tbxTitle.Name = "tbxTitle";
            this.tbxTitle.Size = new System.Drawing.Size(336, 20);
            this.tbxTitle.TabIndex = 2;

            // lblSeries
            this.lblSeries.Enabled = false;
            this.lblSeries.Location = new System.Drawing.Point(40, 96);
            this.lblSeries.Name = "lblSeries";
            this.lblSeries.Size = new System.Drawing.Size(336, 16);
            this.lblSeries.TabIndex = 3;
            this.lblSeries.Text = "_series_ in the title stands for the series name.";

            // rbFile
            this.rbFile.AccessibleName = "title file with one line per series";
            this.rbFile.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rbFile.Location = new System.Drawing.Point(16, 120);
            this.rbFile.Name = "rbFile";
            this.rbFile.Size = new System.Drawing.Size(360, 24);
            this.rbFile.TabIndex = 4;
            this.rbFile.Text = "Title &file, one line per metafile entry";
            this.rbFile.CheckedChanged += new System.EventHandler(this.rbTitleType_CheckedChanged);

            // tbxFile
            this.tbxFile.AccessibleName = "title file";
            this.tbxFile.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxFile.Enabled = false;
            this.tbxFile.Location = new System.Drawing.Point(40, 144);
            this.tbxFile.Name = "tbxFile";
            this.tbxFile.Size = new System.Drawing.Size(248, 20);
            this.tbxFile.TabIndex = 5;

            // btnBrowse
            this.btnBrowse.AccessibleName = "browse for title file";
            this.btnBrowse.Enabled = false;
            this.btnBrowse.Location = new System.Drawing.Point(296, 142);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 24);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "&Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);

            // btnOK
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(192, 184);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 24);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "&OK";

            // btnCancel
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(288, 184);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 24);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";

            // frmMetafileTitle
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(392, 224);
            this.Controls.Add(this.rbNone);
            this.Controls.Add(this.rbTitle);
            this.Controls.Add(this.tbxTitle);
            this.Controls.Add(this.lblSeries);
            this.Controls.Add(this.rbFile);
            this.Controls.Add(this.tbxFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMetafileTitle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Series Titles";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RadioButton rbNone;
        private RadioButton rbTitle;
        private TextBox tbxTitle;
        private Label lblSeries;
        private RadioButton rbFile;
        private TextBox tbxFile;
        private Button btnBrowse;
        private Button btnOK;
        private Button btnCancel;
        private OpenFileDialog openFileDialog1;
        private System.ComponentModel.Container components = null;
    }
}
