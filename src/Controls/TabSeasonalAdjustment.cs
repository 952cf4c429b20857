/*
 * A user control that gathers seasonal adjustment settings: the adjustment type, the x11 filter,
 * how the series joins an aggregate, and the stability diagnostics. The constructor and
 * SetDefaultOptions push values into the controls. The CheckedChanged handlers enable or disable
 * the dependent controls as the user toggles them. The read-only properties turn the current
 * control state back into option strings and flags. The x11 filter list holds five or six entries
 * depending on EnableHardcodeOptions, and SetDefaultOptions reads item 1 to shift its indices, so
 * the two must agree.
 */
namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for TabSeasonalAdjustment.
	/// </summary>
	public class TabSeasonalAdjustment : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox tbxDiagnosticHistroyStart;
		private System.Windows.Forms.Label lblDiagnosticHistoryStart;
		private System.Windows.Forms.CheckBox cbxDiagnosticHistory;
		private System.Windows.Forms.CheckBox cbxDiagnosticSlidingSpan;
		private System.Windows.Forms.GroupBox gbxSAType;
		private System.Windows.Forms.GroupBox gbxSADiagnostics;
		private System.Windows.Forms.RadioButton rbSASEATS;
		private System.Windows.Forms.RadioButton rbSAx11;
		private System.Windows.Forms.Label lblx11Filter;
		private System.Windows.Forms.RadioButton rbSANone;
		private System.Windows.Forms.RadioButton rbSATDonly;
		private System.Windows.Forms.ComboBox cbxx11Filter;
		private System.Windows.Forms.Label lblComposite;
		private System.Windows.Forms.ComboBox cbxComposite;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TabSeasonalAdjustment()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();

			// Checking this button raises rbSAx11_CheckedChanged_1, which enables the filter label
			// and list.
			rbSAx11.Checked = true;
			cbxx11Filter.Items.AddRange(new object[] 
										{"Global MSR",
										"Hard-code Global MSR",
										"x11 Default",
										"3x3",
										"3x5",
										"3x9"});
			// Index 1 is "Hard-code Global MSR" in this six-item list, so the hard-coded MSR
			// filter is the starting choice.
			cbxx11Filter.SelectedIndex = 1;
			
			// Checking the history box also raises cbxDiagnosticHistory_CheckedChanged, which
			// enables the start label and box; the two lines after it enable them directly as
			// well.
			cbxDiagnosticSlidingSpan.Checked = true;
			cbxDiagnosticHistory.Checked = true;
			lblDiagnosticHistoryStart.Enabled = true;
			tbxDiagnosticHistroyStart.Enabled = true;

			// Index 0 means the series is not part of an aggregate, and CompositeType reports that
			// as an empty string.
			cbxComposite.SelectedIndex = 0;
		}

		public void SetDefaultOptions(bool x11, bool tdhol,  bool seats, 
									  string x11filter, bool hcmsr, 
									  string aggregate, bool slidingspans, bool history, string start)
		{
			// The flags are tried in the order x11, trading day only, SEATS, with None as the last
			// choice. For example, seats true while the SEATS button is still disabled
			// (EnableSeats not yet called) selects None.
			if ( x11 )
				rbSAx11.Checked = true;
			else if ( tdhol )
				rbSATDonly.Checked = true;
			else if ( seats && rbSASEATS.Enabled == true)
				rbSASEATS.Checked = true;
			else
				rbSANone.Checked = true;
			
			//select the appropiate filter from restore defaults options
			// Without the hard-code entry (see EnableHardcodeOptions) every later item sits one
			// place earlier, and the hard-coded MSR falls back to "Global MSR".
			int nNoHardcode = cbxx11Filter.Items[1].ToString() == "Hard-code Global MSR" ? 0 : 1;

			// The filter name is matched without regard to case, and an unknown name leaves the
			// selection as it was. For example, "s3x5" with the five-item list gives 4 - 1 = 3,
			// which is "3x5" in that list, while "msr" with hcmsr true gives 1 - 1 = 0, "Global
			// MSR".
			if ( x11filter.ToLower().Equals("msr") && hcmsr != false )
				cbxx11Filter.SelectedIndex = 1 - nNoHardcode;
			else if ( x11filter.ToLower().Equals("msr") )
				cbxx11Filter.SelectedIndex = 0;
			else if ( x11filter.ToLower().Equals("x11default") )
				cbxx11Filter.SelectedIndex = 2 - nNoHardcode;
			else if ( x11filter.ToLower().Equals("s3x3") )
				cbxx11Filter.SelectedIndex = 3 - nNoHardcode;
			else if ( x11filter.ToLower().Equals("s3x5") )
				cbxx11Filter.SelectedIndex = 4 - nNoHardcode;
			else if ( x11filter.ToLower().Equals("s3x9") )
				cbxx11Filter.SelectedIndex = 5 - nNoHardcode;

			//Select the appropriate option for the composite restore defaults
			int nAggregateSelectedIndex = 0;

			// Unlike the filter, the aggregate name is matched case-sensitively, and any value
			// other than these five keeps index 0. The mapping is the reverse of CompositeType.
			if ( aggregate.Equals("none") )
				nAggregateSelectedIndex = 1;
			else if ( aggregate.Equals("add") )
				nAggregateSelectedIndex = 2;
			else if ( aggregate.Equals("sub") )
				nAggregateSelectedIndex = 3;
			else if ( aggregate.Equals("mult") )
				nAggregateSelectedIndex = 4;
			else if ( aggregate.Equals("div") )
				nAggregateSelectedIndex = 5;

			cbxComposite.SelectedIndex = nAggregateSelectedIndex;
			
			//select appropiate stability diagnostic options
			cbxDiagnosticSlidingSpan.Checked = slidingspans;
			cbxDiagnosticHistory.Checked = history;
			// The start text is set even when history is false; the box is then disabled by the
			// history handler.
			tbxDiagnosticHistroyStart.Text = start;
			
		}//end of method

		public void EnableSeats()
		{
			// Until this is called, the SEATS button stays disabled from the designer, so the user
			// cannot pick it and SetDefaultOptions will not select it.
			rbSASEATS.Enabled = true;
		}

		public bool IsAdjusted
		{
			get
			{
				// The sliding spans box is disabled only while None is checked (see
				// rbSANone_CheckedChanged), so this is false only for no adjustment.
				return cbxDiagnosticSlidingSpan.Enabled;
			}
		}

		/// <summary>
		/// This method populates the X11 optin list with "Hard-code Global MSR" 
		/// if bYN is true, otherwise it removes "Hard-code Globan MSR".
		/// </summary>
		public void EnableHardcodeOptions(bool bYN)
		{
			// Rebuilding the list resets the selection, so the list is rebuilt only when item 1
			// does not already match the requested state. Repeated calls keep the user's choice.
			if (bYN)
			{
				if (cbxx11Filter.Items[1].ToString() != "Hard-code Global MSR")
				{
					cbxx11Filter.Items.Clear();
					cbxx11Filter.Items.AddRange(new object[]
												{"Global MSR",
												"Hard-code Global MSR",
												"x11 Default",
												"3x3",
												"3x5",
												"3x9"});
					cbxx11Filter.SelectedIndex = 1;
				}
			}
			else
			{
				if (cbxx11Filter.Items[1].ToString() == "Hard-code Global MSR")
				{
					cbxx11Filter.Items.Clear();
					cbxx11Filter.Items.AddRange(new object[]
												{"Global MSR",
												"x11 Default",
												"3x3",
												"3x5",
												"3x9"});

					// Once the hard-code entry is removed, index 0 is "Global MSR", and
					// SetDefaultOptions moves its filter indices one place earlier.
					cbxx11Filter.SelectedIndex = 0;
				}
			}
		}//end method EnableHardcodeOptions(bool bYN)

		/// <summary>
		/// This method enables & disables the options for combining series with respect to the aggregate.
		/// The options are only available if the series has an aggregate series.
		/// </summary>
		public void EnableCompositeOptions(bool bYN)
		{
			cbxComposite.Enabled = bYN;
			lblComposite.Enabled = bYN;
		}

		public string Filter
		{
			get
			{
				// A filter string is returned only for an x11 adjustment; every other type, or an
				// unmatched item, gives "". The strings match what SetDefaultOptions accepts, e.g.
				// "3x9" becomes "s3x9".
				if (rbSAx11.Checked)
				{
					if (cbxx11Filter.Text == "3x3" || cbxx11Filter.Text == "3x5" || cbxx11Filter.Text == "3x9")
					{
						string filter = "s" + cbxx11Filter.Text;
						return filter;
					}
					else if (((cbxx11Filter.Text == "Global MSR") || (cbxx11Filter.Text == "Hard-code Global MSR")))
					{
						// Both MSR entries give "MSR"; HardcodeX11GMSR is what tells them apart.
						return "MSR";
					}
					else if (cbxx11Filter.Text == "x11 Default")
					{
						return "x11default";
					}
				}//end of if then SAx11
				return "";
			}
		}//end of property

		public string X11Type
		{
			get
			{
				if (rbSATDonly.Checked)
					return "trend";
				else
					return "";
			}
		}

		public bool HardcodeX11GMSR
		{
			get
			{
				return (cbxx11Filter.Text == "Hard-code Global MSR" && rbSAx11.Checked);
			}
		}
		public bool SAx11
		{
			get
			{
				return rbSAx11.Checked;
			}
		}
		public bool SATDonly
		{
			get
			{
				return rbSATDonly.Checked;
			}
		}
		public bool SEATS
		{
			get
			{
				return rbSASEATS.Checked;
			}
		}

		public bool DiagnosticSlidingSpan
		{
			get
			{
				bool b;

				// A checked box still reports false while None is selected, because the box is
				// then disabled.
				b = (cbxDiagnosticSlidingSpan.Enabled) && (cbxDiagnosticSlidingSpan.Checked);

				return b;
			}
		}
		public bool DiagnosticHistory
		{
			get
			{
				bool h;

				// Unlike sliding spans, this does not depend on the adjustment type.
				h = cbxDiagnosticHistory.Checked;

				return h;
			}
		}
		public string StartHistory
		{
			get
			{
				string hs;

				// The trimmed text is returned only when history is checked and the text passes
				// IsX12Date. For example, " 1990.jan " gives "1990.jan", while "1990.13" or an
				// empty box gives "".
				if (cbxDiagnosticHistory.Checked)
				{
					if ((tbxDiagnosticHistroyStart.Text.Trim().Length > 0)
						&& (this.IsX12Date(tbxDiagnosticHistroyStart.Text.Trim()) == true))
					{
						hs = tbxDiagnosticHistroyStart.Text.Trim();
						return hs;
					}
				}

				return "";
			}

		}
		public string CompositeType
		{
			get
			{
				int nCompSelInx = cbxComposite.SelectedIndex;

				// A SelectedIndex of -1 (no selection) falls to the default case and gives "none".
				switch (nCompSelInx)
				{
					case 0:
						return "";
					case 1:
						return "none";
					case 2:
						return "add";
					case 3:
						return "sub";
					case 4:
						return "mult";
					case 5:
						return "div";
					default:
						return "none";
				}//end of switch (nCompSelInx)

			}//end of get

		}//end of property CompositeType

			

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbxDiagnosticHistroyStart = new System.Windows.Forms.TextBox();
			this.lblDiagnosticHistoryStart = new System.Windows.Forms.Label();
			this.cbxDiagnosticHistory = new System.Windows.Forms.CheckBox();
			this.cbxDiagnosticSlidingSpan = new System.Windows.Forms.CheckBox();
			this.gbxSAType = new System.Windows.Forms.GroupBox();
			this.rbSASEATS = new System.Windows.Forms.RadioButton();
			this.rbSAx11 = new System.Windows.Forms.RadioButton();
			this.rbSANone = new System.Windows.Forms.RadioButton();
			this.rbSATDonly = new System.Windows.Forms.RadioButton();
			this.lblx11Filter = new System.Windows.Forms.Label();
			this.cbxx11Filter = new System.Windows.Forms.ComboBox();
			this.gbxSADiagnostics = new System.Windows.Forms.GroupBox();
			this.lblComposite = new System.Windows.Forms.Label();
			this.cbxComposite = new System.Windows.Forms.ComboBox();
			this.gbxSAType.SuspendLayout();
			this.gbxSADiagnostics.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbxDiagnosticHistroyStart
			// 
			this.tbxDiagnosticHistroyStart.AccessibleName = "history start date";
			this.tbxDiagnosticHistroyStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxDiagnosticHistroyStart.Location = new System.Drawing.Point(232, 64);
			this.tbxDiagnosticHistroyStart.Name = "tbxDiagnosticHistroyStart";
			this.tbxDiagnosticHistroyStart.Size = new System.Drawing.Size(96, 20);
			this.tbxDiagnosticHistroyStart.TabIndex = 3;
			this.tbxDiagnosticHistroyStart.Text = "";
			// 
			// lblDiagnosticHistoryStart
			// 
			this.lblDiagnosticHistoryStart.Location = new System.Drawing.Point(152, 66);
			this.lblDiagnosticHistoryStart.Name = "lblDiagnosticHistoryStart";
			this.lblDiagnosticHistoryStart.Size = new System.Drawing.Size(72, 16);
			this.lblDiagnosticHistoryStart.TabIndex = 2;
			this.lblDiagnosticHistoryStart.Text = "History sta&rt";
			this.lblDiagnosticHistoryStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxDiagnosticHistory
			// 
			this.cbxDiagnosticHistory.AccessibleName = "print history diagnostics";
			this.cbxDiagnosticHistory.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxDiagnosticHistory.Location = new System.Drawing.Point(16, 64);
			this.cbxDiagnosticHistory.Name = "cbxDiagnosticHistory";
			this.cbxDiagnosticHistory.TabIndex = 1;
			this.cbxDiagnosticHistory.Text = "&History";
			this.cbxDiagnosticHistory.CheckedChanged += new System.EventHandler(this.cbxDiagnosticHistory_CheckedChanged);
			// 
			// cbxDiagnosticSlidingSpan
			// 
			this.cbxDiagnosticSlidingSpan.AccessibleName = "print sliding spans diagnostics";
			this.cbxDiagnosticSlidingSpan.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxDiagnosticSlidingSpan.Location = new System.Drawing.Point(16, 24);
			this.cbxDiagnosticSlidingSpan.Name = "cbxDiagnosticSlidingSpan";
			this.cbxDiagnosticSlidingSpan.TabIndex = 0;
			this.cbxDiagnosticSlidingSpan.Text = "Sli&ding spans";
			// 
			// gbxSAType
			// 
			this.gbxSAType.AccessibleName = "type of adjustment";
			this.gbxSAType.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbxSAType.Controls.Add(this.rbSASEATS);
			this.gbxSAType.Controls.Add(this.rbSAx11);
			this.gbxSAType.Controls.Add(this.rbSANone);
			this.gbxSAType.Controls.Add(this.rbSATDonly);
			this.gbxSAType.Location = new System.Drawing.Point(16, 16);
			this.gbxSAType.Name = "gbxSAType";
			this.gbxSAType.Size = new System.Drawing.Size(360, 80);
			this.gbxSAType.TabIndex = 0;
			this.gbxSAType.TabStop = false;
			this.gbxSAType.Text = "Type of adjustment";
			// 
			// rbSASEATS
			// 
			this.rbSASEATS.AccessibleName = "seats adjustment";
			this.rbSASEATS.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rbSASEATS.Enabled = false;
			this.rbSASEATS.Location = new System.Drawing.Point(16, 48);
			this.rbSASEATS.Name = "rbSASEATS";
			this.rbSASEATS.Size = new System.Drawing.Size(64, 16);
			this.rbSASEATS.TabIndex = 2;
			this.rbSASEATS.Text = "SE&ATS";
			// 
			// rbSAx11
			// 
			this.rbSAx11.AccessibleName = "x eleven adjustment";
			this.rbSAx11.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rbSAx11.Location = new System.Drawing.Point(16, 16);
			this.rbSAx11.Name = "rbSAx11";
			this.rbSAx11.Size = new System.Drawing.Size(48, 24);
			this.rbSAx11.TabIndex = 0;
			this.rbSAx11.Text = "&x11";
			this.rbSAx11.CheckedChanged += new System.EventHandler(this.rbSAx11_CheckedChanged_1);
			// 
			// rbSANone
			// 
			this.rbSANone.AccessibleName = "no seasonal adjustment";
			this.rbSANone.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rbSANone.Location = new System.Drawing.Point(96, 48);
			this.rbSANone.Name = "rbSANone";
			this.rbSANone.Size = new System.Drawing.Size(96, 16);
			this.rbSANone.TabIndex = 3;
			this.rbSANone.Text = "&None";
			this.rbSANone.CheckedChanged += new System.EventHandler(this.rbSANone_CheckedChanged);
			// 
			// rbSATDonly
			// 
			this.rbSATDonly.AccessibleName = "trading day and holiday adjustment only";
			this.rbSATDonly.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rbSATDonly.Location = new System.Drawing.Point(96, 16);
			this.rbSATDonly.Name = "rbSATDonly";
			this.rbSATDonly.Size = new System.Drawing.Size(256, 24);
			this.rbSATDonly.TabIndex = 1;
			this.rbSATDonly.Text = "&Trading day and holiday adjustment only";
			// 
			// lblx11Filter
			// 
			this.lblx11Filter.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.lblx11Filter.Location = new System.Drawing.Point(16, 104);
			this.lblx11Filter.Name = "lblx11Filter";
			this.lblx11Filter.Size = new System.Drawing.Size(96, 16);
			this.lblx11Filter.TabIndex = 1;
			this.lblx11Filter.Text = "x11 &filter options";
			this.lblx11Filter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbxx11Filter
			// 
			this.cbxx11Filter.AccessibleName = "X eleven filter options";
			this.cbxx11Filter.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxx11Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxx11Filter.ItemHeight = 13;
			this.cbxx11Filter.Location = new System.Drawing.Point(16, 120);
			this.cbxx11Filter.Name = "cbxx11Filter";
			this.cbxx11Filter.Size = new System.Drawing.Size(160, 21);
			this.cbxx11Filter.TabIndex = 2;
			// 
			// gbxSADiagnostics
			// 
			this.gbxSADiagnostics.AccessibleName = "stability diagnostics";
			this.gbxSADiagnostics.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbxSADiagnostics.Controls.Add(this.lblDiagnosticHistoryStart);
			this.gbxSADiagnostics.Controls.Add(this.cbxDiagnosticHistory);
			this.gbxSADiagnostics.Controls.Add(this.cbxDiagnosticSlidingSpan);
			this.gbxSADiagnostics.Controls.Add(this.tbxDiagnosticHistroyStart);
			this.gbxSADiagnostics.Location = new System.Drawing.Point(16, 216);
			this.gbxSADiagnostics.Name = "gbxSADiagnostics";
			this.gbxSADiagnostics.Size = new System.Drawing.Size(352, 112);
			this.gbxSADiagnostics.TabIndex = 5;
			this.gbxSADiagnostics.TabStop = false;
			this.gbxSADiagnostics.Text = "Stability diagnostics";
			// 
			// lblComposite
			// 
			this.lblComposite.Location = new System.Drawing.Point(16, 160);
			this.lblComposite.Name = "lblComposite";
			this.lblComposite.Size = new System.Drawing.Size(288, 16);
			this.lblComposite.TabIndex = 3;
			this.lblComposite.Text = "How should the series be combined into the aggregate?";
			this.lblComposite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbxComposite
			// 
			this.cbxComposite.AccessibleName = "how should the series be combined in the aggregate?";
			this.cbxComposite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxComposite.Items.AddRange(new object[] {
															  "Series is not part of an aggregate.",
															  "Do not include series in the aggregate.",
															  "Add series into the aggregate.",
															  "Subtract series from the aggregate.",
															  "Multiply series into the aggregate.",
															  "Divide series from the aggregate."});
			this.cbxComposite.Location = new System.Drawing.Point(16, 176);
			this.cbxComposite.Name = "cbxComposite";
			this.cbxComposite.Size = new System.Drawing.Size(280, 21);
			this.cbxComposite.TabIndex = 4;
			// 
			// TabSeasonalAdjustment
			// 
			this.Controls.Add(this.cbxComposite);
			this.Controls.Add(this.lblComposite);
			this.Controls.Add(this.gbxSADiagnostics);
			this.Controls.Add(this.gbxSAType);
			this.Controls.Add(this.lblx11Filter);
			this.Controls.Add(this.cbxx11Filter);
			this.Name = "TabSeasonalAdjustment";
			this.Size = new System.Drawing.Size(392, 376);
			this.gbxSAType.ResumeLayout(false);
			this.gbxSADiagnostics.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// This method is an event handler for changes to the stability
		/// diagnostics history checkbox.  This method, enables and disables
		/// the history start control, depending on the checkbox state.
		/// </summary>
		private void cbxDiagnosticHistory_CheckedChanged(object sender, System.EventArgs e)
		{
			// The start label and box follow the checkbox, so a disabled box still keeps its text.
			if (cbxDiagnosticHistory.Checked)
			{
				lblDiagnosticHistoryStart.Enabled = true;
				tbxDiagnosticHistroyStart.Enabled = true;
			}
			else
			{
				lblDiagnosticHistoryStart.Enabled = false;
				tbxDiagnosticHistroyStart.Enabled = false;
			}
		}

		private void rbSAx11_CheckedChanged_1(object sender, System.EventArgs e)
		{
			if (rbSAx11.Checked == true)
			{
				lblx11Filter.Enabled = true;
				cbxx11Filter.Enabled = true;
			}
			else
			{
				lblx11Filter.Enabled = false;
				cbxx11Filter.Enabled = false;
			}
		}

		/// <summary>
		/// Leaving None re-enables the box, whichever type is chosen instead.
		/// </summary>
		private void rbSANone_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbSANone.Checked == true)
				cbxDiagnosticSlidingSpan.Enabled = false;
			else
				cbxDiagnosticSlidingSpan.Enabled = true;
		}

		/// <summary>
		/// Splits the date at the first dot into year and month. The month must be a three-letter
		/// name in any case or a number from 1 to 12 with one or two digits. The year must be at
		/// most four characters and parse as an int. For example, "1990.jan", "1990.07" and "90.7"
		/// pass, while "1990", "1990.1.2" and ".jan" fail.
		/// </summary>
		private bool IsX12Date(string sDate)
		{
			if (sDate.IndexOf(".") == -1)
			{
				return false;
			}
			else
			{
				sDate = sDate.Trim();				

				string year;
				string month;

				year = sDate.Substring(0, sDate.IndexOf("."));
				month = sDate.Substring(sDate.IndexOf(".")+1);

				//check for spaces
				if (year.IndexOf(" ") > -1 || month.IndexOf(" ") > -1)
				{
					return false;
				}//check to see if month is valid
				else if (month.Length == 3)
				{
					switch (month.ToLower())
					{
						case "jan":
						case "dec":
						case "feb":
						case "mar":
						case "apr":
						case "may":
						case "jun":
						case "jul":
						case "aug":
						case "sep":
						case "oct":
						case "nov":
							// do nothing
							break;
						default:
							return false;
					}
				}//end of if then test for 3 char months
				else if (month.Length == 2 || month.Length == 1)
				{
					// A non-numeric month such as "ab" makes int.Parse throw, and the catch turns
					// that into false.
					try
					{
						int monthVal = int.Parse(month);
						if (monthVal < 1 || monthVal > 12)
						{
							return false;
						}
					}
					catch
					{
						return false;
					}
				}
				else
				{
					return false;
				}//end of if then month validate 3 char or 2 char
				//end of if check for valid month

				//validate year given for x.12. dates
				if (year.Length > 4)
				{
					return false;
				}
				// An empty year, as in ".jan", or a non-numeric year makes int.Parse throw, which
				// returns false.
				try
				{
					int.Parse(year);
				}
				catch
				{
					return false;
				}
				// end of validating year
			}//end of if-then not a true period given

			return true;
		}
	}
}
