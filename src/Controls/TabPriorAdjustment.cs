namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Tab to define the transformation, regression variables, AIC tests and outliers.
    /// </summary>
    public partial class TabPriorAdjustment : UserControl
    {
        /// <summary>
        /// Whether hard-coding is offered; it is for individual specs only.
        /// </summary>
        private bool bHardcode = true;

        /// <summary>
        /// Initializes a new instance of the TabPriorAdjustment class.
        /// </summary>
        public TabPriorAdjustment()
        {
            this.InitializeComponent();

            for (int day = 1; day <= 31; day++)
            {
                this.cbxStockWindow.Items.Add(day.ToString());
            }

            // 31 stands for the end of the month.
            this.cbxStockWindow.SelectedIndex = 30;
            this.cbxEasterWindow.SelectedIndex = 1;
            this.cbxLSRun.SelectedIndex = 0;
            this.rbTransAuto.Checked = true;
            this.cbxAicTD.Checked = true;
            this.cbxAicEaster.Checked = true;
            this.cbxOutlierAO.Checked = true;
            this.cbxOutlierLS.Checked = true;
            this.UpdateControls(this, EventArgs.Empty);
        }

        /// <summary>
        /// Restores the controls from saved values, in the order FrmNewSpec passes them.
        /// </summary>
        public void SetDefaultOptions(string transformation, bool hardcodeTransform, bool stock, bool aicTD, bool aicEaster,
            bool hardcodeAIC, bool regTD, string stockWindow, bool regEaster, string easterWindow, bool regConstant,
            string regVariables, bool ao, bool tc, bool ls, bool so, bool hardcodeOutlier, string lsRun, string outlierSpan)
        {
            if (transformation.Equals("log"))
            {
                this.rbTransLog.Checked = true;
            }
            else if (transformation.Equals("none"))
            {
                this.rbTransNone.Checked = true;
            }
            else
            {
                this.rbTransAuto.Checked = true;
            }

            this.cbxHardcodeTransform.Checked = hardcodeTransform;
            this.cbxStock.Checked = stock;
            this.cbxAicTD.Checked = aicTD;
            this.cbxAicEaster.Checked = aicEaster;
            this.cbxHardcodeAIC.Checked = hardcodeAIC;
            this.cbxRegTD.Checked = regTD;
            this.cbxStockWindow.SelectedItem = stockWindow;
            this.cbxRegEaster.Checked = regEaster;
            this.cbxEasterWindow.SelectedItem = easterWindow;
            this.cbxRegConstant.Checked = regConstant;
            this.tbxRegression.Text = regVariables;
            this.cbxOutlierAO.Checked = ao;
            this.cbxOutlierTC.Checked = tc;
            this.cbxOutlierLS.Checked = ls;
            this.cbxOutlierSO.Checked = so;
            this.cbxHardcodeOutlier.Checked = hardcodeOutlier;
            this.cbxLSRun.SelectedItem = lsRun;

            // The span is saved as GetOutlierSpan gave it: "(start,end)", maybe with bad markers.
            outlierSpan = outlierSpan.Replace("(", "").Replace(")", "").Replace("bad2", "").Replace("bad1", "").Trim();
            if (outlierSpan.IndexOf(",") > -1)
            {
                this.tbxOutlierSpanStart.Text = outlierSpan.Substring(0, outlierSpan.IndexOf(",")).Trim();
                this.tbxOutlierSpanEnd.Text = outlierSpan.Substring(outlierSpan.IndexOf(",") + 1).Trim();
            }
        }

        /// <summary>
        /// Offers or withdraws the hard-code boxes.
        /// </summary>
        public void EnableHardcodeOptions(bool bYN)
        {
            this.bHardcode = bYN;
            this.UpdateControls(this, EventArgs.Empty);
        }

        /// <summary>
        /// Offers SO outliers (engines whose name holds x13).
        /// </summary>
        public void EnableSO()
        {
            this.cbxOutlierSO.Enabled = true;
        }

        public bool IsStock
        {
            get { return this.cbxStock.Checked; }
        }

        public bool IsTDChecked
        {
            get { return this.cbxRegTD.Checked; }
        }

        public bool IsEasterChecked
        {
            get { return this.cbxRegEaster.Checked; }
        }

        public bool IsConstantChecked
        {
            get { return this.cbxRegConstant.Checked; }
        }

        public string SelectedStockWindow
        {
            get { return this.cbxStockWindow.Text; }
        }

        public string SelectedEasterWindow
        {
            get { return this.cbxEasterWindow.Text; }
        }

        /// <summary>
        /// Gets the variables typed in by the user.
        /// </summary>
        public string GetRegressionText
        {
            get { return this.tbxRegression.Text.Trim(); }
        }

        public bool IsAicTD
        {
            get { return this.cbxAicTD.Checked; }
        }

        public bool IsAicEaster
        {
            get { return this.cbxAicEaster.Checked; }
        }

        public bool IsOutlierAO
        {
            get { return this.cbxOutlierAO.Checked; }
        }

        public bool IsOutlierLS
        {
            get { return this.cbxOutlierLS.Checked; }
        }

        public bool IsOutlierTC
        {
            get { return this.cbxOutlierTC.Checked; }
        }

        /// <summary>
        /// SO counts only once EnableSO has offered it.
        /// </summary>
        public bool IsOutlierSO
        {
            get { return this.cbxOutlierSO.Enabled && this.cbxOutlierSO.Checked; }
        }

        /// <summary>
        /// Gets the transformation function: "auto", "log" or "none".
        /// </summary>
        public string GetTransformation()
        {
            if (this.rbTransLog.Checked)
            {
                return "log";
            }
            else if (this.rbTransNone.Checked)
            {
                return "none";
            }

            return "auto";
        }

        /// <summary>
        /// The hard-code boxes are enabled only with their prerequisite and while hard-coding is
        /// offered (see UpdateControls).
        /// </summary>
        public bool GetHardcodeTransform()
        {
            return this.cbxHardcodeTransform.Enabled && this.cbxHardcodeTransform.Checked;
        }

        public bool GetHardcodeAIC()
        {
            return this.cbxHardcodeAIC.Enabled && this.cbxHardcodeAIC.Checked;
        }

        public bool GetHardcodeOutlier()
        {
            return this.cbxHardcodeOutlier.Enabled && this.cbxHardcodeOutlier.Checked;
        }

        /// <summary>
        /// Gets the regression variables, e.g. "td easter[8] const". Annual data (period "1")
        /// takes no trading day or Easter; stock series take tdstock[w] and easterstock[w].
        /// </summary>
        public string GetRegVariables(string period)
        {
            string variables = "";
            if (!period.Equals("1"))
            {
                if (this.cbxRegTD.Checked)
                {
                    variables += this.IsStock ? "tdstock[" + this.SelectedStockWindow + "] " : "td ";
                }

                if (this.cbxRegEaster.Checked)
                {
                    variables += (this.IsStock ? "easterstock[" : "easter[") + this.SelectedEasterWindow + "] ";
                }
            }

            if (this.cbxRegConstant.Checked)
            {
                variables += "const ";
            }

            return (variables + this.GetRegressionText).Trim();
        }

        /// <summary>
        /// Gets the AIC test list, e.g. "( td easter )", or "" when no test is chosen.
        /// </summary>
        public string GetAICtest()
        {
            string aictest = "";
            if (this.cbxAicTD.Checked)
            {
                aictest += this.IsStock ? "tdstock " : "td ";
            }

            if (this.cbxAicEaster.Checked)
            {
                aictest += this.IsStock ? "easterstock " : "easter ";
            }

            return aictest == "" ? "" : "( " + aictest + ")";
        }

        /// <summary>
        /// Gets the outlier types, e.g. "( AO LS TC )", or "" when none is chosen.
        /// </summary>
        public string GetOutlierType()
        {
            string types = (this.IsOutlierAO ? "AO " : "") + (this.IsOutlierLS ? "LS " : "") +
                (this.IsOutlierTC ? "TC " : "") + (this.IsOutlierSO ? "SO " : "");
            return types == "" ? "" : "( " + types + ")";
        }

        /// <summary>
        /// Gets the LS run length; "0" when none is chosen or LS outliers are not.
        /// </summary>
        public string GetOutlierRun()
        {
            return this.cbxOutlierLS.Checked ? this.cbxLSRun.Text : "0";
        }

        /// <summary>
        /// Returns (start,end) or "" as TabData.GetSpan does. bad1 marks a date that is not a
        /// year for annual data, bad2 a date not in yyyy.mmm, yyyy.mm or yyyy.q form.
        /// </summary>
        public string GetOutlierSpan(string period)
        {
            string start = this.SpanDate(this.tbxOutlierSpanStart.Text.Trim(), period);
            string end = this.SpanDate(this.tbxOutlierSpanEnd.Text.Trim(), period);
            if (start != "" || end != "")
            {
                return "(" + start + "," + end + ")";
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

        private string SpanDate(string date, string period)
        {
            if (date == "")
            {
                return "";
            }

            if (period.Equals("1"))
            {
                try
                {
                    return int.Parse(date).ToString();
                }
                catch
                {
                    return "bad1";
                }
            }

            return TabPriorAdjFile.IsX12Date(date) ? date : "bad2";
        }

        /// <summary>
        /// Enables each control whose prerequisite is chosen.
        /// </summary>
        private void UpdateControls(object sender, EventArgs e)
        {
            this.cbxHardcodeTransform.Enabled = this.bHardcode && this.rbTransAuto.Checked;
            this.cbxHardcodeAIC.Enabled = this.bHardcode && (this.cbxAicTD.Checked || this.cbxAicEaster.Checked);
            this.cbxHardcodeOutlier.Enabled = this.bHardcode && this.GetOutlierType() != "";
            this.cbxStockWindow.Enabled = this.cbxStock.Checked;
            this.cbxEasterWindow.Enabled = this.cbxRegEaster.Checked;
            this.lblLSRun.Enabled = this.cbxOutlierLS.Checked;
            this.cbxLSRun.Enabled = this.cbxOutlierLS.Checked;
        }
    }
}
