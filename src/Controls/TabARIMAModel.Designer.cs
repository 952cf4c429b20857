using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    /// <summary>
    /// Tab to define the ARIMA model, model identification and forecasts.
    /// </summary>
    public partial class TabARIMAModel
    {
        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxModel = new System.Windows.Forms.GroupBox();
            this.rbAutomdl = new System.Windows.Forms.RadioButton();
            this.cbxHardcodeAutomdl = new System.Windows.Forms.CheckBox();
            this.rbModel = new System.Windows.Forms.RadioButton();
            this.tbxModel = new System.Windows.Forms.TextBox();
            this.gbxIdentify = new System.Windows.Forms.GroupBox();
            this.cbxIdentify = new System.Windows.Forms.CheckBox();
            this.lblDiff = new System.Windows.Forms.Label();
            this.clbDiff = new System.Windows.Forms.CheckedListBox();
            this.lblSDiff = new System.Windows.Forms.Label();
            this.clbSDiff = new System.Windows.Forms.CheckedListBox();
            this.lblForecast = new System.Windows.Forms.Label();
            this.cbxForecast = new System.Windows.Forms.ComboBox();
            this.gbxModel.SuspendLayout();
            this.gbxIdentify.SuspendLayout();
            this.SuspendLayout();

            // gbxModel
            this.gbxModel.AccessibleName = "ARIMA model";
            this.gbxModel.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbxModel.Controls.Add(this.rbAutomdl);
            this.gbxModel.Controls.Add(this.cbxHardcodeAutomdl);
            this.gbxModel.Controls.Add(this.rbModel);
            this.gbxModel.Controls.Add(this.tbxModel);
            this.gbxModel.Location = new System.Drawing.Point(8, 0);
            this.gbxModel.Name = "gbxModel";
            this.gbxModel.Size = new System.Drawing.Size(352, 104);
            this.gbxModel.TabIndex = 0;
            this.gbxModel.TabStop = false;
            this.gbxModel.Text = "ARIMA model";

            // rbAutomdl
            this.rbAutomdl.AccessibleName = "automatic model selection";
            this.rbAutomdl.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rbAutomdl.Location = new System.Drawing.Point(16, 16);
            this.rbAutomdl.Name = "rbAutomdl";
            this.rbAutomdl.Size = new System.Drawing.Size(200, 24);
            this.rbAutomdl.TabIndex = 0;
            this.rbAutomdl.Text = "&Automatic model selection";
            this.rbAutomdl.CheckedChanged += new System.EventHandler(this.UpdateControls);

            // cbxHardcodeAutomdl
            this.cbxHardcodeAutomdl.AccessibleName = "hard-code the model chosen";
            this.cbxHardcodeAutomdl.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxHardcodeAutomdl.Location = new System.Drawing.Point(32, 40);
            this.cbxHardcodeAutomdl.Name = "cbxHardcodeAutomdl";
            this.cbxHardcodeAutomdl.Size = new System.Drawing.Size(240, 24);
            this.cbxHardcodeAutomdl.TabIndex = 1;
            this.cbxHardcodeAutomdl.Text = "&Hard-code the model chosen";

            // rbModel
            this.rbModel.AccessibleName = "given model";
            this.rbModel.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rbModel.Location = new System.Drawing.Point(16, 68);
            this.rbModel.Name = "rbModel";
            this.rbModel.Size = new System.Drawing.Size(72, 24);
            this.rbModel.TabIndex = 2;
            this.rbModel.Text = "&Model";
            this.rbModel.CheckedChanged += new System.EventHandler(this.UpdateControls);

            // tbxModel
            this.tbxModel.AccessibleName = "model";
            this.tbxModel.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxModel.Location = new System.Drawing.Point(96, 70);
            this.tbxModel.Name = "tbxModel";
            this.tbxModel.Size = new System.Drawing.Size(160, 20);
            this.tbxModel.TabIndex = 3;
            this.tbxModel.Text = "(0 1 1)(0 1 1)";

            // gbxIdentify
            this.gbxIdentify.AccessibleName = "model identification";
            this.gbxIdentify.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbxIdentify.Controls.Add(this.cbxIdentify);
            this.gbxIdentify.Controls.Add(this.lblDiff);
            this.gbxIdentify.Controls.Add(this.clbDiff);
            this.gbxIdentify.Controls.Add(this.lblSDiff);
            this.gbxIdentify.Controls.Add(this.clbSDiff);
            this.gbxIdentify.Location = new System.Drawing.Point(8, 112);
            this.gbxIdentify.Name = "gbxIdentify";
            this.gbxIdentify.Size = new System.Drawing.Size(352, 128);
            this.gbxIdentify.TabIndex = 1;
            this.gbxIdentify.TabStop = false;
            this.gbxIdentify.Text = "Model identification";

            // cbxIdentify
            this.cbxIdentify.AccessibleName = "identify the model";
            this.cbxIdentify.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxIdentify.Location = new System.Drawing.Point(16, 16);
            this.cbxIdentify.Name = "cbxIdentify";
            this.cbxIdentify.Size = new System.Drawing.Size(240, 24);
            this.cbxIdentify.TabIndex = 0;
            this.cbxIdentify.Text = "&Identify the model (ACF and PACF)";
            this.cbxIdentify.CheckedChanged += new System.EventHandler(this.UpdateControls);

            // lblDiff
            this.lblDiff.Location = new System.Drawing.Point(16, 44);
            this.lblDiff.Name = "lblDiff";
            this.lblDiff.Size = new System.Drawing.Size(112, 20);
            this.lblDiff.TabIndex = 1;
            this.lblDiff.Text = "&Differences";

            // clbDiff
            this.clbDiff.AccessibleName = "differences";
            this.clbDiff.CheckOnClick = true;
            this.clbDiff.Items.AddRange(new object[] {"0", "1", "2"});
            this.clbDiff.Location = new System.Drawing.Point(16, 64);
            this.clbDiff.Name = "clbDiff";
            this.clbDiff.Size = new System.Drawing.Size(96, 52);
            this.clbDiff.TabIndex = 2;

            // lblSDiff
            this.lblSDiff.Location = new System.Drawing.Point(144, 44);
            this.lblSDiff.Name = "lblSDiff";
            this.lblSDiff.Size = new System.Drawing.Size(160, 20);
            this.lblSDiff.TabIndex = 3;
            this.lblSDiff.Text = "&Seasonal differences";

            // clbSDiff
            this.clbSDiff.AccessibleName = "seasonal differences";
            this.clbSDiff.CheckOnClick = true;
            this.clbSDiff.Items.AddRange(new object[] {"0", "1"});
            this.clbSDiff.Location = new System.Drawing.Point(144, 64);
            this.clbSDiff.Name = "clbSDiff";
            this.clbSDiff.Size = new System.Drawing.Size(96, 52);
            this.clbSDiff.TabIndex = 4;

            // lblForecast
            this.lblForecast.Location = new System.Drawing.Point(8, 256);
            this.lblForecast.Name = "lblForecast";
            this.lblForecast.Size = new System.Drawing.Size(96, 21);
            this.lblForecast.TabIndex = 2;
            this.lblForecast.Text = "&Forecast";
            this.lblForecast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // cbxForecast
            this.cbxForecast.AccessibleName = "forecast length";
            this.cbxForecast.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxForecast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForecast.Items.AddRange(new object[] {"By seasonal filter", "1 year", "2 years", "3 years", "4 years", "5 years"});
            this.cbxForecast.Location = new System.Drawing.Point(112, 256);
            this.cbxForecast.Name = "cbxForecast";
            this.cbxForecast.Size = new System.Drawing.Size(144, 21);
            this.cbxForecast.TabIndex = 3;

            // TabARIMAModel
            this.Controls.Add(this.gbxModel);
            this.Controls.Add(this.gbxIdentify);
            this.Controls.Add(this.lblForecast);
            this.Controls.Add(this.cbxForecast);
            this.Name = "TabARIMAModel";
            this.Size = new System.Drawing.Size(368, 384);
            this.gbxModel.ResumeLayout(false);
            this.gbxModel.PerformLayout();
            this.gbxIdentify.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GroupBox gbxModel;
        private RadioButton rbAutomdl;
        private CheckBox cbxHardcodeAutomdl;
        private RadioButton rbModel;
        private TextBox tbxModel;
        private GroupBox gbxIdentify;
        private CheckBox cbxIdentify;
        private Label lblDiff;
        private CheckedListBox clbDiff;
        private Label lblSDiff;
        private CheckedListBox clbSDiff;
        private Label lblForecast;
        private ComboBox cbxForecast;
        private System.ComponentModel.Container components = null;
    }
}
