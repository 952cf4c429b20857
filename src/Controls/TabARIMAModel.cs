namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Tab to define the ARIMA model, model identification and forecasts.
    /// </summary>
    public partial class TabARIMAModel : UserControl
    {
        /// <summary>
        /// Whether hard-coding is offered; it is for individual specs only.
        /// </summary>
        private bool bHardcode = true;

        /// <summary>
        /// Initializes a new instance of the TabARIMAModel class.
        /// </summary>
        public TabARIMAModel()
        {
            this.InitializeComponent();

            this.rbAutomdl.Checked = true;
            this.cbxForecast.SelectedIndex = 1;
            this.UpdateControls(this, EventArgs.Empty);
        }

        /// <summary>
        /// Restores the controls from saved values.
        /// </summary>
        public void SetDefaultOptions(bool automdl, bool hardcodeAutomdl, string model, bool identify, int[] diff, int[] sdiff, int forecast)
        {
            this.rbAutomdl.Checked = automdl;
            this.rbModel.Checked = !automdl;
            this.cbxHardcodeAutomdl.Checked = hardcodeAutomdl;
            this.tbxModel.Text = model;
            this.cbxIdentify.Checked = identify;
            foreach (int d in diff)
            {
                this.clbDiff.SetItemChecked(d, true);
            }

            foreach (int d in sdiff)
            {
                this.clbSDiff.SetItemChecked(d, true);
            }

            this.cbxForecast.SelectedIndex = forecast;
        }

        /// <summary>
        /// Offers or withdraws the hard-code box.
        /// </summary>
        public void EnableHardcodeOptions(bool bYN)
        {
            this.bHardcode = bYN;
            this.UpdateControls(this, EventArgs.Empty);
        }

        /// <summary>
        /// Gets "AUTOMDL" for the automatic model, else the model text, e.g. "(0 1 1)(0 1 1)".
        /// </summary>
        public string ArimaModel
        {
            get { return this.rbAutomdl.Checked ? "AUTOMDL" : this.tbxModel.Text.Trim(); }
        }

        public string ArimaModelText
        {
            get { return this.tbxModel.Text.Trim(); }
        }

        /// <summary>
        /// The box is enabled only with the automatic model while hard-coding is offered.
        /// </summary>
        public bool HardcodeAutomdl
        {
            get { return this.cbxHardcodeAutomdl.Enabled && this.cbxHardcodeAutomdl.Checked; }
        }

        public bool IdentifySeries
        {
            get { return this.cbxIdentify.Checked; }
        }

        /// <summary>
        /// Gets the chosen differences (the items are 0, 1 and 2).
        /// </summary>
        public int[] IdentifyDiffArray
        {
            get { return this.Checked(this.clbDiff); }
        }

        /// <summary>
        /// Gets the chosen seasonal differences (the items are 0 and 1).
        /// </summary>
        public int[] IdentifySDiffArray
        {
            get { return this.Checked(this.clbSDiff); }
        }

        /// <summary>
        /// Gets the differences for identify, e.g. "(0 1)", or "" when the series is not
        /// identified or none is chosen.
        /// </summary>
        public string IdentifyDiff
        {
            get { return this.List(this.IdentifyDiffArray); }
        }

        public string IdentifySDiff
        {
            get { return this.List(this.IdentifySDiffArray); }
        }

        /// <summary>
        /// Gets the chosen forecast length: 0 for "by seasonal filter", else the years.
        /// </summary>
        public int GetForecast()
        {
            return this.cbxForecast.SelectedIndex;
        }

        /// <summary>
        /// Gets the number of periods to forecast (maxlead). By seasonal filter, the forecasts
        /// cover half the filter's length, so that it can be applied symmetrically at the end of
        /// the series: 2 years for 3x3, 3 for 3x5, 5 for 3x9, else 1 year. The filter is a
        /// keyword such as "s3x5" or the bare "3x5" of a .udg.
        /// </summary>
        public double GetForecast(string filter, string period)
        {
            int years = this.cbxForecast.SelectedIndex;
            if (years == 0)
            {
                filter = filter.Trim().ToLower();
                if (filter.EndsWith("3x3"))
                    years = 2;
                else if (filter.EndsWith("3x5"))
                    years = 3;
                else if (filter.EndsWith("3x9"))
                    years = 5;
                else
                    years = 1;
            }

            return years * double.Parse(period);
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

        private int[] Checked(CheckedListBox list)
        {
            int[] items = new int[list.CheckedIndices.Count];
            list.CheckedIndices.CopyTo(items, 0);
            return items;
        }

        private string List(int[] items)
        {
            if (!this.cbxIdentify.Checked || items.Length == 0)
            {
                return "";
            }

            return "(" + string.Join(" ", items) + ")";
        }

        /// <summary>
        /// Enables each control whose prerequisite is chosen.
        /// </summary>
        private void UpdateControls(object sender, EventArgs e)
        {
            this.cbxHardcodeAutomdl.Enabled = this.bHardcode && this.rbAutomdl.Checked;
            this.tbxModel.Enabled = this.rbModel.Checked;
            this.lblDiff.Enabled = this.cbxIdentify.Checked;
            this.clbDiff.Enabled = this.cbxIdentify.Checked;
            this.lblSDiff.Enabled = this.cbxIdentify.Checked;
            this.clbSDiff.Enabled = this.cbxIdentify.Checked;
        }
    }
}
