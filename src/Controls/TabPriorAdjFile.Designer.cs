using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    /// <summary>
    /// Tab to define Prior Adjustment File information
    /// </summary>
    public partial class TabPriorAdjFile
    {
        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPriorAdjFileFormat = new System.Windows.Forms.Label();
            this.cbxPriorAdjFileFormat = new System.Windows.Forms.ComboBox();
            this.lblPriorAdjFileNameStart = new System.Windows.Forms.Label();
            this.tbxPriorAdjFileNameStart = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxPriorAdjFile = new System.Windows.Forms.TextBox();
            this.btnBrowsePriorAdjFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblMode = new System.Windows.Forms.Label();
            this.cbxPriorAdjFileMode = new System.Windows.Forms.ComboBox();
            this.lblPriorAdjWarning = new System.Windows.Forms.TextBox();
            this.SuspendLayout();

            // lblPriorAdjFileFormat
            this.lblPriorAdjFileFormat.Enabled = false;
            this.lblPriorAdjFileFormat.Location = new System.Drawing.Point(40, 56);
            this.lblPriorAdjFileFormat.Name = "lblPriorAdjFileFormat";
            this.lblPriorAdjFileFormat.Size = new System.Drawing.Size(72, 24);
            this.lblPriorAdjFileFormat.TabIndex = 3;
            this.lblPriorAdjFileFormat.Text = "&Format";
            this.lblPriorAdjFileFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // cbxPriorAdjFileFormat
            this.cbxPriorAdjFileFormat.AccessibleName = "Format";
            this.cbxPriorAdjFileFormat.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxPriorAdjFileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPriorAdjFileFormat.Enabled = false;
            this.cbxPriorAdjFileFormat.Location = new System.Drawing.Point(120, 56);
            this.cbxPriorAdjFileFormat.Name = "cbxPriorAdjFileFormat";
            this.cbxPriorAdjFileFormat.Size = new System.Drawing.Size(80, 21);
            this.cbxPriorAdjFileFormat.TabIndex = 4;
            this.cbxPriorAdjFileFormat.SelectedIndexChanged += new System.EventHandler(this.cbxPriorAdjFileFormat_SelectedIndexChanged);

            // lblPriorAdjFileNameStart
            this.lblPriorAdjFileNameStart.Enabled = false;
            this.lblPriorAdjFileNameStart.Location = new System.Drawing.Point(0, 88);
            this.lblPriorAdjFileNameStart.Name = "lblPriorAdjFileNameStart";
            this.lblPriorAdjFileNameStart.Size = new System.Drawing.Size(112, 24);
            this.lblPriorAdjFileNameStart.TabIndex = 5;
            this.lblPriorAdjFileNameStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // tbxPriorAdjFileNameStart
            this.tbxPriorAdjFileNameStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxPriorAdjFileNameStart.Enabled = false;
            this.tbxPriorAdjFileNameStart.Location = new System.Drawing.Point(120, 88);
            this.tbxPriorAdjFileNameStart.Name = "tbxPriorAdjFileNameStart";
            this.tbxPriorAdjFileNameStart.Size = new System.Drawing.Size(80, 20);
            this.tbxPriorAdjFileNameStart.TabIndex = 6;
            this.tbxPriorAdjFileNameStart.Text = "";

            // label1
            this.label1.Location = new System.Drawing.Point(0, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "&Prior adjustment file";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // tbxPriorAdjFile
            this.tbxPriorAdjFile.AccessibleName = "Prior Adjustment File";
            this.tbxPriorAdjFile.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxPriorAdjFile.Location = new System.Drawing.Point(120, 24);
            this.tbxPriorAdjFile.Name = "tbxPriorAdjFile";
            this.tbxPriorAdjFile.Size = new System.Drawing.Size(280, 20);
            this.tbxPriorAdjFile.TabIndex = 1;
            this.tbxPriorAdjFile.Text = "";
            this.tbxPriorAdjFile.TextChanged += new System.EventHandler(this.tbxPriorAdjFile_TextChanged);

            // btnBrowsePriorAdjFile
            this.btnBrowsePriorAdjFile.AccessibleName = "browse for prior adjustment file";
            this.btnBrowsePriorAdjFile.Location = new System.Drawing.Point(416, 24);
            this.btnBrowsePriorAdjFile.Name = "btnBrowsePriorAdjFile";
            this.btnBrowsePriorAdjFile.Size = new System.Drawing.Size(80, 24);
            this.btnBrowsePriorAdjFile.TabIndex = 2;
            this.btnBrowsePriorAdjFile.Text = "&Browse";
            this.btnBrowsePriorAdjFile.Click += new System.EventHandler(this.btnBrowsePriorAdjFile_Click);

            // lblMode
            this.lblMode.Enabled = false;
            this.lblMode.Location = new System.Drawing.Point(56, 136);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(56, 16);
            this.lblMode.TabIndex = 7;
            this.lblMode.Text = "&Mode";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // cbxPriorAdjFileMode
            this.cbxPriorAdjFileMode.AccessibleName = "Mode";
            this.cbxPriorAdjFileMode.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxPriorAdjFileMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPriorAdjFileMode.Enabled = false;
            this.cbxPriorAdjFileMode.Items.AddRange(new object[] {
            "Factors are percents",
            "Factors are ratios",
            "Subtract factors from series"});
            this.cbxPriorAdjFileMode.Location = new System.Drawing.Point(120, 136);
            this.cbxPriorAdjFileMode.Name = "cbxPriorAdjFileMode";
            this.cbxPriorAdjFileMode.Size = new System.Drawing.Size(280, 21);
            this.cbxPriorAdjFileMode.TabIndex = 8;

            // lblPriorAdjWarning
            this.lblPriorAdjWarning.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPriorAdjWarning.CausesValidation = false;
            this.lblPriorAdjWarning.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblPriorAdjWarning.Location = new System.Drawing.Point(120, 160);
            this.lblPriorAdjWarning.Multiline = true;
            this.lblPriorAdjWarning.Name = "lblPriorAdjWarning";
            this.lblPriorAdjWarning.ReadOnly = true;
            this.lblPriorAdjWarning.Size = new System.Drawing.Size(344, 80);
            this.lblPriorAdjWarning.TabIndex = 9;
            this.lblPriorAdjWarning.Text = "Ratio or percent factors can only be used with log-transformed data, and subtracte" +
                "d factors with no transformation. The program will set this transformation mode" +
                " regardless of your choice on the Prior Adjustments tab.";
            this.lblPriorAdjWarning.Visible = false;

            // TabPriorAdjFile
            this.Controls.Add(this.lblPriorAdjWarning);
            this.Controls.Add(this.cbxPriorAdjFileMode);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.btnBrowsePriorAdjFile);
            this.Controls.Add(this.tbxPriorAdjFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblPriorAdjFileFormat);
            this.Controls.Add(this.cbxPriorAdjFileFormat);
            this.Controls.Add(this.lblPriorAdjFileNameStart);
            this.Controls.Add(this.tbxPriorAdjFileNameStart);
            this.Name = "TabPriorAdjFile";
            this.Size = new System.Drawing.Size(504, 304);
            this.ResumeLayout(false);
        }

        private Label lblPriorAdjFileFormat;
        private ComboBox cbxPriorAdjFileFormat;
        private Label lblPriorAdjFileNameStart;
        private TextBox tbxPriorAdjFileNameStart;
        private Label label1;
        private TextBox tbxPriorAdjFile;
        private Button btnBrowsePriorAdjFile;
        private OpenFileDialog openFileDialog1;
        private Label lblMode;
        private ComboBox cbxPriorAdjFileMode;
        private TextBox lblPriorAdjWarning;
        private System.ComponentModel.Container components = null;
    }
}
