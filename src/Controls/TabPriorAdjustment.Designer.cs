using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    /// <summary>
    /// Tab to define the transformation, regression variables, AIC tests and outliers.
    /// </summary>
    public partial class TabPriorAdjustment
    {
        /// <summary>
        /// Initializes the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxTransform = new System.Windows.Forms.GroupBox();
            this.rbTransAuto = new System.Windows.Forms.RadioButton();
            this.rbTransLog = new System.Windows.Forms.RadioButton();
            this.rbTransNone = new System.Windows.Forms.RadioButton();
            this.cbxHardcodeTransform = new System.Windows.Forms.CheckBox();
            this.gbxRegression = new System.Windows.Forms.GroupBox();
            this.cbxRegTD = new System.Windows.Forms.CheckBox();
            this.cbxRegEaster = new System.Windows.Forms.CheckBox();
            this.cbxEasterWindow = new System.Windows.Forms.ComboBox();
            this.cbxStock = new System.Windows.Forms.CheckBox();
            this.cbxStockWindow = new System.Windows.Forms.ComboBox();
            this.cbxRegConstant = new System.Windows.Forms.CheckBox();
            this.lblRegression = new System.Windows.Forms.Label();
            this.tbxRegression = new System.Windows.Forms.TextBox();
            this.gbxAIC = new System.Windows.Forms.GroupBox();
            this.cbxAicTD = new System.Windows.Forms.CheckBox();
            this.cbxAicEaster = new System.Windows.Forms.CheckBox();
            this.cbxHardcodeAIC = new System.Windows.Forms.CheckBox();
            this.gbxOutlier = new System.Windows.Forms.GroupBox();
            this.cbxOutlierAO = new System.Windows.Forms.CheckBox();
            this.cbxOutlierLS = new System.Windows.Forms.CheckBox();
            this.cbxOutlierTC = new System.Windows.Forms.CheckBox();
            this.cbxOutlierSO = new System.Windows.Forms.CheckBox();
            this.cbxHardcodeOutlier = new System.Windows.Forms.CheckBox();
            this.lblLSRun = new System.Windows.Forms.Label();
            this.cbxLSRun = new System.Windows.Forms.ComboBox();
            this.lblOutlierSpan = new System.Windows.Forms.Label();
            this.tbxOutlierSpanStart = new System.Windows.Forms.TextBox();
            this.tbxOutlierSpanEnd = new System.Windows.Forms.TextBox();
            this.gbxTransform.SuspendLayout();
            this.gbxRegression.SuspendLayout();
            this.gbxAIC.SuspendLayout();
            this.gbxOutlier.SuspendLayout();
            this.SuspendLayout();

            // gbxTransform
            this.gbxTransform.Controls.Add(this.rbTransAuto);
            this.gbxTransform.Controls.Add(this.rbTransLog);
            this.gbxTransform.Controls.Add(this.rbTransNone);
            this.gbxTransform.Controls.Add(this.cbxHardcodeTransform);
            this.gbxTransform.AccessibleName = "transformation";
            this.gbxTransform.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbxTransform.Location = new System.Drawing.Point(8, 0);
            this.gbxTransform.Name = "gbxTransform";
            this.gbxTransform.Size = new System.Drawing.Size(344, 72);
            this.gbxTransform.TabIndex = 0;
            this.gbxTransform.TabStop = false;
            this.gbxTransform.Text = "Transformation";

            // rbTransAuto
            this.rbTransAuto.AccessibleName = "automatic transformation";
            this.rbTransAuto.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rbTransAuto.Location = new System.Drawing.Point(16, 16);
            this.rbTransAuto.Name = "rbTransAuto";
            this.rbTransAuto.Size = new System.Drawing.Size(96, 24);
            this.rbTransAuto.TabIndex = 0;
            this.rbTransAuto.Text = "&Automatic";
            this.rbTransAuto.CheckedChanged += new System.EventHandler(this.UpdateControls);

            // rbTransLog
            this.rbTransLog.AccessibleName = "log transformation";
            this.rbTransLog.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rbTransLog.Location = new System.Drawing.Point(120, 16);
            this.rbTransLog.Name = "rbTransLog";
            this.rbTransLog.Size = new System.Drawing.Size(64, 24);
            this.rbTransLog.TabIndex = 1;
            this.rbTransLog.Text = "&Log";

            // rbTransNone
            this.rbTransNone.AccessibleName = "no transformation";
            this.rbTransNone.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rbTransNone.Location = new System.Drawing.Point(192, 16);
            this.rbTransNone.Name = "rbTransNone";
            this.rbTransNone.Size = new System.Drawing.Size(64, 24);
            this.rbTransNone.TabIndex = 2;
            this.rbTransNone.Text = "&None";

            // cbxHardcodeTransform
            this.cbxHardcodeTransform.AccessibleName = "hard-code the chosen transformation";
            this.cbxHardcodeTransform.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxHardcodeTransform.Location = new System.Drawing.Point(16, 40);
            this.cbxHardcodeTransform.Name = "cbxHardcodeTransform";
            this.cbxHardcodeTransform.Size = new System.Drawing.Size(240, 24);
            this.cbxHardcodeTransform.TabIndex = 3;
            this.cbxHardcodeTransform.Text = "Hard-code the chosen trans&formation";

            // gbxRegression
            this.gbxRegression.Controls.Add(this.cbxRegTD);
            this.gbxRegression.Controls.Add(this.cbxRegEaster);
            this.gbxRegression.Controls.Add(this.cbxEasterWindow);
            this.gbxRegression.Controls.Add(this.cbxStock);
            this.gbxRegression.Controls.Add(this.cbxStockWindow);
            this.gbxRegression.Controls.Add(this.cbxRegConstant);
            this.gbxRegression.Controls.Add(this.lblRegression);
            this.gbxRegression.Controls.Add(this.tbxRegression);
            this.gbxRegression.AccessibleName = "regression variables";
            this.gbxRegression.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbxRegression.Location = new System.Drawing.Point(8, 80);
            this.gbxRegression.Name = "gbxRegression";
            this.gbxRegression.Size = new System.Drawing.Size(344, 128);
            this.gbxRegression.TabIndex = 1;
            this.gbxRegression.TabStop = false;
            this.gbxRegression.Text = "Regression variables";

            // cbxRegTD
            this.cbxRegTD.AccessibleName = "trading day regressor";
            this.cbxRegTD.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxRegTD.Location = new System.Drawing.Point(16, 16);
            this.cbxRegTD.Name = "cbxRegTD";
            this.cbxRegTD.Size = new System.Drawing.Size(120, 24);
            this.cbxRegTD.TabIndex = 0;
            this.cbxRegTD.Text = "&Trading day";

            // cbxRegEaster
            this.cbxRegEaster.AccessibleName = "easter regressor";
            this.cbxRegEaster.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxRegEaster.Location = new System.Drawing.Point(16, 40);
            this.cbxRegEaster.Name = "cbxRegEaster";
            this.cbxRegEaster.Size = new System.Drawing.Size(120, 24);
            this.cbxRegEaster.TabIndex = 1;
            this.cbxRegEaster.Text = "&Easter, window";
            this.cbxRegEaster.CheckedChanged += new System.EventHandler(this.UpdateControls);

            // cbxEasterWindow
            this.cbxEasterWindow.AccessibleName = "easter window";
            this.cbxEasterWindow.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxEasterWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEasterWindow.Items.AddRange(new object[] {"1", "8", "15"});
            this.cbxEasterWindow.Location = new System.Drawing.Point(144, 40);
            this.cbxEasterWindow.Name = "cbxEasterWindow";
            this.cbxEasterWindow.Size = new System.Drawing.Size(56, 21);
            this.cbxEasterWindow.TabIndex = 2;

            // cbxStock
            this.cbxStock.AccessibleName = "stock series";
            this.cbxStock.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxStock.Location = new System.Drawing.Point(16, 64);
            this.cbxStock.Name = "cbxStock";
            this.cbxStock.Size = new System.Drawing.Size(120, 24);
            this.cbxStock.TabIndex = 3;
            this.cbxStock.Text = "Stoc&k series, day";
            this.cbxStock.CheckedChanged += new System.EventHandler(this.UpdateControls);

            // cbxStockWindow
            this.cbxStockWindow.AccessibleName = "stock day";
            this.cbxStockWindow.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxStockWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStockWindow.Location = new System.Drawing.Point(144, 64);
            this.cbxStockWindow.Name = "cbxStockWindow";
            this.cbxStockWindow.Size = new System.Drawing.Size(56, 21);
            this.cbxStockWindow.TabIndex = 4;

            // cbxRegConstant
            this.cbxRegConstant.AccessibleName = "constant regressor";
            this.cbxRegConstant.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxRegConstant.Location = new System.Drawing.Point(216, 16);
            this.cbxRegConstant.Name = "cbxRegConstant";
            this.cbxRegConstant.Size = new System.Drawing.Size(112, 24);
            this.cbxRegConstant.TabIndex = 5;
            this.cbxRegConstant.Text = "&Constant";

            // lblRegression
            this.lblRegression.Location = new System.Drawing.Point(16, 94);
            this.lblRegression.Name = "lblRegression";
            this.lblRegression.Size = new System.Drawing.Size(48, 20);
            this.lblRegression.TabIndex = 6;
            this.lblRegression.Text = "Ot&her";
            this.lblRegression.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // tbxRegression
            this.tbxRegression.AccessibleName = "other regression variables";
            this.tbxRegression.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxRegression.Location = new System.Drawing.Point(72, 94);
            this.tbxRegression.Name = "tbxRegression";
            this.tbxRegression.Size = new System.Drawing.Size(256, 20);
            this.tbxRegression.TabIndex = 7;

            // gbxAIC
            this.gbxAIC.Controls.Add(this.cbxAicTD);
            this.gbxAIC.Controls.Add(this.cbxAicEaster);
            this.gbxAIC.Controls.Add(this.cbxHardcodeAIC);
            this.gbxAIC.AccessibleName = "AIC tests";
            this.gbxAIC.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbxAIC.Location = new System.Drawing.Point(8, 216);
            this.gbxAIC.Name = "gbxAIC";
            this.gbxAIC.Size = new System.Drawing.Size(344, 72);
            this.gbxAIC.TabIndex = 2;
            this.gbxAIC.TabStop = false;
            this.gbxAIC.Text = "AIC tests";

            // cbxAicTD
            this.cbxAicTD.AccessibleName = "AIC test for trading day";
            this.cbxAicTD.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxAicTD.Location = new System.Drawing.Point(16, 16);
            this.cbxAicTD.Name = "cbxAicTD";
            this.cbxAicTD.Size = new System.Drawing.Size(112, 24);
            this.cbxAicTD.TabIndex = 0;
            this.cbxAicTD.Text = "Tradin&g day";
            this.cbxAicTD.CheckedChanged += new System.EventHandler(this.UpdateControls);

            // cbxAicEaster
            this.cbxAicEaster.AccessibleName = "AIC test for easter";
            this.cbxAicEaster.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxAicEaster.Location = new System.Drawing.Point(136, 16);
            this.cbxAicEaster.Name = "cbxAicEaster";
            this.cbxAicEaster.Size = new System.Drawing.Size(96, 24);
            this.cbxAicEaster.TabIndex = 1;
            this.cbxAicEaster.Text = "Easte&r";
            this.cbxAicEaster.CheckedChanged += new System.EventHandler(this.UpdateControls);

            // cbxHardcodeAIC
            this.cbxHardcodeAIC.AccessibleName = "hard-code AIC test results";
            this.cbxHardcodeAIC.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxHardcodeAIC.Location = new System.Drawing.Point(16, 40);
            this.cbxHardcodeAIC.Name = "cbxHardcodeAIC";
            this.cbxHardcodeAIC.Size = new System.Drawing.Size(240, 24);
            this.cbxHardcodeAIC.TabIndex = 2;
            this.cbxHardcodeAIC.Text = "Hard-code AIC test res&ults";

            // gbxOutlier
            this.gbxOutlier.Controls.Add(this.cbxOutlierAO);
            this.gbxOutlier.Controls.Add(this.cbxOutlierLS);
            this.gbxOutlier.Controls.Add(this.cbxOutlierTC);
            this.gbxOutlier.Controls.Add(this.cbxOutlierSO);
            this.gbxOutlier.Controls.Add(this.cbxHardcodeOutlier);
            this.gbxOutlier.Controls.Add(this.lblLSRun);
            this.gbxOutlier.Controls.Add(this.cbxLSRun);
            this.gbxOutlier.Controls.Add(this.lblOutlierSpan);
            this.gbxOutlier.Controls.Add(this.tbxOutlierSpanStart);
            this.gbxOutlier.Controls.Add(this.tbxOutlierSpanEnd);
            this.gbxOutlier.AccessibleName = "automatic outliers";
            this.gbxOutlier.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbxOutlier.Location = new System.Drawing.Point(8, 296);
            this.gbxOutlier.Name = "gbxOutlier";
            this.gbxOutlier.Size = new System.Drawing.Size(344, 128);
            this.gbxOutlier.TabIndex = 3;
            this.gbxOutlier.TabStop = false;
            this.gbxOutlier.Text = "Automatic outliers";

            // cbxOutlierAO
            this.cbxOutlierAO.AccessibleName = "additive outliers";
            this.cbxOutlierAO.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxOutlierAO.Location = new System.Drawing.Point(16, 16);
            this.cbxOutlierAO.Name = "cbxOutlierAO";
            this.cbxOutlierAO.Size = new System.Drawing.Size(56, 24);
            this.cbxOutlierAO.TabIndex = 0;
            this.cbxOutlierAO.Text = "A&O";
            this.cbxOutlierAO.CheckedChanged += new System.EventHandler(this.UpdateControls);

            // cbxOutlierLS
            this.cbxOutlierLS.AccessibleName = "level shifts";
            this.cbxOutlierLS.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxOutlierLS.Location = new System.Drawing.Point(80, 16);
            this.cbxOutlierLS.Name = "cbxOutlierLS";
            this.cbxOutlierLS.Size = new System.Drawing.Size(56, 24);
            this.cbxOutlierLS.TabIndex = 1;
            this.cbxOutlierLS.Text = "L&S";
            this.cbxOutlierLS.CheckedChanged += new System.EventHandler(this.UpdateControls);

            // cbxOutlierTC
            this.cbxOutlierTC.AccessibleName = "temporary changes";
            this.cbxOutlierTC.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxOutlierTC.Location = new System.Drawing.Point(144, 16);
            this.cbxOutlierTC.Name = "cbxOutlierTC";
            this.cbxOutlierTC.Size = new System.Drawing.Size(56, 24);
            this.cbxOutlierTC.TabIndex = 2;
            this.cbxOutlierTC.Text = "TC";
            this.cbxOutlierTC.CheckedChanged += new System.EventHandler(this.UpdateControls);

            // cbxOutlierSO
            this.cbxOutlierSO.AccessibleName = "seasonal outliers";
            this.cbxOutlierSO.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxOutlierSO.Enabled = false;
            this.cbxOutlierSO.Location = new System.Drawing.Point(208, 16);
            this.cbxOutlierSO.Name = "cbxOutlierSO";
            this.cbxOutlierSO.Size = new System.Drawing.Size(56, 24);
            this.cbxOutlierSO.TabIndex = 3;
            this.cbxOutlierSO.Text = "SO";
            this.cbxOutlierSO.CheckedChanged += new System.EventHandler(this.UpdateControls);

            // cbxHardcodeOutlier
            this.cbxHardcodeOutlier.AccessibleName = "hard-code outliers identified";
            this.cbxHardcodeOutlier.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxHardcodeOutlier.Location = new System.Drawing.Point(16, 40);
            this.cbxHardcodeOutlier.Name = "cbxHardcodeOutlier";
            this.cbxHardcodeOutlier.Size = new System.Drawing.Size(240, 24);
            this.cbxHardcodeOutlier.TabIndex = 4;
            this.cbxHardcodeOutlier.Text = "Hard-code outliers &identified";

            // lblLSRun
            this.lblLSRun.Location = new System.Drawing.Point(16, 68);
            this.lblLSRun.Name = "lblLSRun";
            this.lblLSRun.Size = new System.Drawing.Size(56, 20);
            this.lblLSRun.TabIndex = 5;
            this.lblLSRun.Text = "LS r&un";
            this.lblLSRun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // cbxLSRun
            this.cbxLSRun.AccessibleName = "LS run";
            this.cbxLSRun.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxLSRun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLSRun.Items.AddRange(new object[] {"0", "1", "2", "3", "4", "5"});
            this.cbxLSRun.Location = new System.Drawing.Point(80, 68);
            this.cbxLSRun.Name = "cbxLSRun";
            this.cbxLSRun.Size = new System.Drawing.Size(48, 21);
            this.cbxLSRun.TabIndex = 6;

            // lblOutlierSpan
            this.lblOutlierSpan.Location = new System.Drawing.Point(16, 96);
            this.lblOutlierSpan.Name = "lblOutlierSpan";
            this.lblOutlierSpan.Size = new System.Drawing.Size(56, 20);
            this.lblOutlierSpan.TabIndex = 7;
            this.lblOutlierSpan.Text = "S&pan";
            this.lblOutlierSpan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // tbxOutlierSpanStart
            this.tbxOutlierSpanStart.AccessibleName = "outlier span start";
            this.tbxOutlierSpanStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxOutlierSpanStart.Location = new System.Drawing.Point(80, 96);
            this.tbxOutlierSpanStart.Name = "tbxOutlierSpanStart";
            this.tbxOutlierSpanStart.Size = new System.Drawing.Size(96, 20);
            this.tbxOutlierSpanStart.TabIndex = 8;

            // tbxOutlierSpanEnd
            this.tbxOutlierSpanEnd.AccessibleName = "outlier span end";
            this.tbxOutlierSpanEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxOutlierSpanEnd.Location = new System.Drawing.Point(184, 96);
            this.tbxOutlierSpanEnd.Name = "tbxOutlierSpanEnd";
            this.tbxOutlierSpanEnd.Size = new System.Drawing.Size(96, 20);
            this.tbxOutlierSpanEnd.TabIndex = 9;

            // TabPriorAdjustment
            this.Controls.Add(this.gbxTransform);
            this.Controls.Add(this.gbxRegression);
            this.Controls.Add(this.gbxAIC);
            this.Controls.Add(this.gbxOutlier);
            this.Name = "TabPriorAdjustment";
            this.Size = new System.Drawing.Size(360, 432);
            this.gbxTransform.ResumeLayout(false);
            this.gbxTransform.PerformLayout();
            this.gbxRegression.ResumeLayout(false);
            this.gbxRegression.PerformLayout();
            this.gbxAIC.ResumeLayout(false);
            this.gbxAIC.PerformLayout();
            this.gbxOutlier.ResumeLayout(false);
            this.gbxOutlier.PerformLayout();
            this.ResumeLayout(false);
        }

        private GroupBox gbxTransform;
        private RadioButton rbTransAuto;
        private RadioButton rbTransLog;
        private RadioButton rbTransNone;
        private CheckBox cbxHardcodeTransform;
        private GroupBox gbxRegression;
        private CheckBox cbxRegTD;
        private CheckBox cbxRegEaster;
        private ComboBox cbxEasterWindow;
        private CheckBox cbxStock;
        private ComboBox cbxStockWindow;
        private CheckBox cbxRegConstant;
        private Label lblRegression;
        private TextBox tbxRegression;
        private GroupBox gbxAIC;
        private CheckBox cbxAicTD;
        private CheckBox cbxAicEaster;
        private CheckBox cbxHardcodeAIC;
        private GroupBox gbxOutlier;
        private CheckBox cbxOutlierAO;
        private CheckBox cbxOutlierLS;
        private CheckBox cbxOutlierTC;
        private CheckBox cbxOutlierSO;
        private CheckBox cbxHardcodeOutlier;
        private Label lblLSRun;
        private ComboBox cbxLSRun;
        private Label lblOutlierSpan;
        private TextBox tbxOutlierSpanStart;
        private TextBox tbxOutlierSpanEnd;
        private System.ComponentModel.Container components = null;
    }
}
