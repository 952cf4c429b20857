using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    /// <summary>
    /// Tab to enter the spec's metadata as key/value pairs.
    /// </summary>
    public partial class TabMetadata
    {
        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMetaData = new System.Windows.Forms.Label();
            this.dgvMetaData = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMetaData)).BeginInit();
            this.SuspendLayout();

            // lblMetaData
            this.lblMetaData.Location = new System.Drawing.Point(0, 0);
            this.lblMetaData.Name = "lblMetaData";
            this.lblMetaData.Size = new System.Drawing.Size(312, 24);
            this.lblMetaData.TabIndex = 0;
            this.lblMetaData.Text = "&Metadata keys and values (up to 20)";
            this.lblMetaData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // dgvMetaData
            this.dgvMetaData.AccessibleName = "Metadata keys and values";
            this.dgvMetaData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMetaData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMetaData.Location = new System.Drawing.Point(0, 24);
            this.dgvMetaData.Name = "dgvMetaData";
            this.dgvMetaData.Size = new System.Drawing.Size(312, 240);
            this.dgvMetaData.TabIndex = 1;

            // TabMetadata
            this.Controls.Add(this.dgvMetaData);
            this.Controls.Add(this.lblMetaData);
            this.Name = "TabMetadata";
            this.Size = new System.Drawing.Size(312, 264);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMetaData)).EndInit();
            this.ResumeLayout(false);
        }

        private Label lblMetaData;
        private DataGridView dgvMetaData;
        private System.ComponentModel.Container components = null;
    }
}
