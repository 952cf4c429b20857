/*
 * Edits settings for user-defined regressors: a data file, its format, an optional start date and
 * 1 to 52 regressors, each kept as a list row "Name: x\tType: y". Enabling flows through
 * EnabledChanged handlers: naming an existing file enables the format and count boxes, which then
 * enable their labels, the start date box and the row list. Selecting a row enables the name and
 * type editors, and Update writes them back into that row. SetDefaultOptions seeds the control,
 * and the properties read it back as space-separated names and type codes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
	public class TabUserDefReg : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox tbxUserFile;
		private System.Windows.Forms.ComboBox cbxUserFormat;
		private System.Windows.Forms.TextBox tbxUserStart;
		private System.Windows.Forms.Label lblUserStart;
		private System.Windows.Forms.ListBox lbxUserRegs;
		private System.Windows.Forms.Label lblUserNumber;
		private System.Windows.Forms.TextBox tbxUserName;
		private System.Windows.Forms.ComboBox cbxUserType;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.Label lblUserType;
		private System.Windows.Forms.Label lblUserFile;
		private System.Windows.Forms.Label lblUserFormat;
		private System.Windows.Forms.Button btnUserBrowse;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button btnChange;
		private System.Windows.Forms.ComboBox cbxNumRegs;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TabUserDefReg()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

			// Both assignments fire SelectedIndexChanged: the count box keeps its one designer
			// row, and "Datevalue" leaves the start date disabled. The format handlers read
			// SelectedItem and rely on this selection being set.
			cbxNumRegs.SelectedIndex = 0;
			cbxUserFormat.SelectedIndex = 0;
		}

		#region Specific Behavior

		/// <summary>
		/// Names and types are space-separated lists as UserRegNames and UserRegTypes produce them,
		/// so the Trim below removes their trailing spaces. Any format but datevalue or free, in
		/// any case, selects x12save.
		/// </summary>
		public void SetDefaultOptions(string datafile, string format, string startdate, string names, string types)
		{
			tbxUserFile.Text = datafile;
			if(format.ToLower().Equals("datevalue"))cbxUserFormat.SelectedIndex = 0;
			else if(format.ToLower().Equals("free"))cbxUserFormat.SelectedIndex = 1;
			else cbxUserFormat.SelectedIndex = 2;
			tbxUserStart.Text = startdate;
			string [] sn = names.Trim().Split(' '), st = types.Trim().Split(' ');
			// Extra entries in the longer list are dropped: names "a b c" with types "td ao" give
			// two rows. Split returns at least one element, so m is at least 1; it must not exceed
			// 52, the count box's item count.
			int m = Math.Min(sn.Length, st.Length);
			cbxNumRegs.SelectedIndex = m - 1;
			// Setting the count already ran UpdateListBox with default rows; clearing replaces
			// them, so the row count still equals m.
			lbxUserRegs.Items.Clear();
			for(int k = 0; k < m; k++)
			{
				// The types come as short codes (see UserRegTypes); the rows show the type box's words.
				foreach(object t in cbxUserType.Items)
					if(RealUserType(t.ToString()) == st[k]) st[k] = t.ToString();
				lbxUserRegs.Items.Add("Name: " + sn[k] + "\tType: " + st[k]);
			}
		}
		#endregion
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
			this.tbxUserFile = new System.Windows.Forms.TextBox();
			this.btnUserBrowse = new System.Windows.Forms.Button();
			this.cbxUserFormat = new System.Windows.Forms.ComboBox();
			this.tbxUserStart = new System.Windows.Forms.TextBox();
			this.lblUserStart = new System.Windows.Forms.Label();
			this.lbxUserRegs = new System.Windows.Forms.ListBox();
			this.lblUserNumber = new System.Windows.Forms.Label();
			this.tbxUserName = new System.Windows.Forms.TextBox();
			this.cbxUserType = new System.Windows.Forms.ComboBox();
			this.lblUserName = new System.Windows.Forms.Label();
			this.lblUserType = new System.Windows.Forms.Label();
			this.lblUserFile = new System.Windows.Forms.Label();
			this.lblUserFormat = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.btnChange = new System.Windows.Forms.Button();
			this.cbxNumRegs = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// tbxUserFile
			// 
			this.tbxUserFile.AccessibleName = "User Regressors Data File";
			this.tbxUserFile.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxUserFile.Location = new System.Drawing.Point(80, 16);
			this.tbxUserFile.Name = "tbxUserFile";
			this.tbxUserFile.Size = new System.Drawing.Size(264, 20);
			this.tbxUserFile.TabIndex = 1;
			this.tbxUserFile.Text = "";
			this.tbxUserFile.TextChanged += new System.EventHandler(this.tbxUserFile_TextChanged);
			// 
			// btnUserBrowse
			// 
			this.btnUserBrowse.AccessibleName = "browse for user regressors data file";
			this.btnUserBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnUserBrowse.Location = new System.Drawing.Point(352, 16);
			this.btnUserBrowse.Name = "btnUserBrowse";
			this.btnUserBrowse.TabIndex = 2;
			this.btnUserBrowse.Text = "&Browse";
			this.btnUserBrowse.Click += new System.EventHandler(this.btnUserBrowse_Click);
			// 
			// cbxUserFormat
			// 
			this.cbxUserFormat.AccessibleName = "format of user regressor file";
			this.cbxUserFormat.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxUserFormat.Enabled = false;
			this.cbxUserFormat.Items.AddRange(new object[] {
															   "Datevalue",
															   "free",
															   "x12save"});
			this.cbxUserFormat.Location = new System.Drawing.Point(80, 48);
			this.cbxUserFormat.Name = "cbxUserFormat";
			this.cbxUserFormat.Size = new System.Drawing.Size(112, 21);
			this.cbxUserFormat.TabIndex = 4;
			this.cbxUserFormat.EnabledChanged += new System.EventHandler(this.cbxUserFormat_EnabledChanged);
			this.cbxUserFormat.SelectedIndexChanged += new System.EventHandler(this.cbxUserFormat_SelectedIndexChanged);
			// 
			// tbxUserStart
			// 
			this.tbxUserStart.AccessibleName = "user regressor start date";
			this.tbxUserStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxUserStart.Enabled = false;
			this.tbxUserStart.Location = new System.Drawing.Point(80, 80);
			this.tbxUserStart.Name = "tbxUserStart";
			this.tbxUserStart.Size = new System.Drawing.Size(112, 20);
			this.tbxUserStart.TabIndex = 6;
			this.tbxUserStart.Text = "";
			this.tbxUserStart.EnabledChanged += new System.EventHandler(this.tbxUserStart_EnabledChanged);
			// 
			// lblUserStart
			// 
			this.lblUserStart.Enabled = false;
			this.lblUserStart.Location = new System.Drawing.Point(8, 80);
			this.lblUserStart.Name = "lblUserStart";
			this.lblUserStart.Size = new System.Drawing.Size(64, 23);
			this.lblUserStart.TabIndex = 5;
			this.lblUserStart.Text = "Start &date";
			this.lblUserStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbxUserRegs
			// 
			this.lbxUserRegs.AccessibleName = "List of user regressors. To change the name or type, highlight the regressor, mod" +
				"ify using the name and type boxes, and press update.";
			this.lbxUserRegs.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.lbxUserRegs.Enabled = false;
			this.lbxUserRegs.Items.AddRange(new object[] {
															 "Name: user1\tType: user"});
			this.lbxUserRegs.Location = new System.Drawing.Point(16, 200);
			this.lbxUserRegs.Name = "lbxUserRegs";
			this.lbxUserRegs.Size = new System.Drawing.Size(208, 134);
			this.lbxUserRegs.TabIndex = 9;
			this.lbxUserRegs.SelectedIndexChanged += new System.EventHandler(this.lbxUserRegs_SelectedIndexChanged);
			// 
			// lblUserNumber
			// 
			this.lblUserNumber.Enabled = false;
			this.lblUserNumber.Location = new System.Drawing.Point(24, 168);
			this.lblUserNumber.Name = "lblUserNumber";
			this.lblUserNumber.Size = new System.Drawing.Size(200, 23);
			this.lblUserNumber.TabIndex = 7;
			this.lblUserNumber.Text = "&How many regressors are in the file?";
			this.lblUserNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxUserName
			// 
			this.tbxUserName.AccessibleName = "user regressor name";
			this.tbxUserName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxUserName.Enabled = false;
			this.tbxUserName.Location = new System.Drawing.Point(288, 200);
			this.tbxUserName.MaxLength = 10;
			this.tbxUserName.Name = "tbxUserName";
			this.tbxUserName.Size = new System.Drawing.Size(152, 20);
			this.tbxUserName.TabIndex = 11;
			this.tbxUserName.Text = "";
			this.tbxUserName.EnabledChanged += new System.EventHandler(this.tbxUserName_EnabledChanged);
			// 
			// cbxUserType
			// 
			this.cbxUserType.AccessibleName = "user regressor type";
			this.cbxUserType.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxUserType.Enabled = false;
			this.cbxUserType.Items.AddRange(new object[] {
															 "user",
															 "constant",
															 "seasonal",
															 "trading day",
															 "stock trading day",
															 "length-of-month",
															 "length-of-quarter",
															 "leap year",
															 "holiday",
															 "easter",
															 "additive outlier",
															 "level shift",
															 "temporary change",
															 "ramp"});
			this.cbxUserType.Location = new System.Drawing.Point(288, 240);
			this.cbxUserType.Name = "cbxUserType";
			this.cbxUserType.Size = new System.Drawing.Size(152, 21);
			this.cbxUserType.TabIndex = 13;
			this.cbxUserType.EnabledChanged += new System.EventHandler(this.cbxUserType_EnabledChanged);
			// 
			// lblUserName
			// 
			this.lblUserName.Enabled = false;
			this.lblUserName.Location = new System.Drawing.Point(240, 200);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(40, 23);
			this.lblUserName.TabIndex = 10;
			this.lblUserName.Text = "&Name ";
			this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUserType
			// 
			this.lblUserType.Enabled = false;
			this.lblUserType.Location = new System.Drawing.Point(240, 240);
			this.lblUserType.Name = "lblUserType";
			this.lblUserType.Size = new System.Drawing.Size(40, 24);
			this.lblUserType.TabIndex = 12;
			this.lblUserType.Text = "T&ype";
			this.lblUserType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUserFile
			// 
			this.lblUserFile.Location = new System.Drawing.Point(8, 16);
			this.lblUserFile.Name = "lblUserFile";
			this.lblUserFile.Size = new System.Drawing.Size(64, 23);
			this.lblUserFile.TabIndex = 0;
			this.lblUserFile.Text = "Data &file";
			this.lblUserFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUserFormat
			// 
			this.lblUserFormat.Enabled = false;
			this.lblUserFormat.Location = new System.Drawing.Point(16, 48);
			this.lblUserFormat.Name = "lblUserFormat";
			this.lblUserFormat.Size = new System.Drawing.Size(56, 23);
			this.lblUserFormat.TabIndex = 3;
			this.lblUserFormat.Text = "Fo&rmat";
			this.lblUserFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnChange
			// 
			this.btnChange.AccessibleName = "update user regressor";
			this.btnChange.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnChange.Enabled = false;
			this.btnChange.Location = new System.Drawing.Point(288, 280);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(80, 23);
			this.btnChange.TabIndex = 14;
			this.btnChange.Text = "<< Update";
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// cbxNumRegs
			// 
			this.cbxNumRegs.AccessibleName = "Number of regressors in the file";
			this.cbxNumRegs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxNumRegs.Enabled = false;
			this.cbxNumRegs.Items.AddRange(new object[] {
															"1",
															"2",
															"3",
															"4",
															"5",
															"6",
															"7",
															"8",
															"9",
															"10",
															"11",
															"12",
															"13",
															"14",
															"15",
															"16",
															"17",
															"18",
															"19",
															"20",
															"21",
															"22",
															"23",
															"24",
															"25",
															"26",
															"27",
															"28",
															"29",
															"30",
															"31",
															"32",
															"33",
															"34",
															"35",
															"36",
															"37",
															"38",
															"39",
															"40",
															"41",
															"42",
															"43",
															"44",
															"45",
															"46",
															"47",
															"48",
															"49",
															"50",
															"51",
															"52"});
			this.cbxNumRegs.Location = new System.Drawing.Point(232, 168);
			this.cbxNumRegs.Name = "cbxNumRegs";
			this.cbxNumRegs.Size = new System.Drawing.Size(72, 21);
			this.cbxNumRegs.TabIndex = 8;
			this.cbxNumRegs.EnabledChanged += new System.EventHandler(this.cbxNumRegs_EnabledChanged);
			this.cbxNumRegs.SelectedIndexChanged += new System.EventHandler(this.cbxNumRegs_SelectedIndexChanged);
			// 
			// TabUserDefReg
			// 
			this.Controls.Add(this.cbxNumRegs);
			this.Controls.Add(this.btnChange);
			this.Controls.Add(this.lblUserFormat);
			this.Controls.Add(this.lblUserFile);
			this.Controls.Add(this.lblUserType);
			this.Controls.Add(this.lblUserName);
			this.Controls.Add(this.cbxUserType);
			this.Controls.Add(this.tbxUserName);
			this.Controls.Add(this.lblUserNumber);
			this.Controls.Add(this.lbxUserRegs);
			this.Controls.Add(this.lblUserStart);
			this.Controls.Add(this.tbxUserStart);
			this.Controls.Add(this.cbxUserFormat);
			this.Controls.Add(this.btnUserBrowse);
			this.Controls.Add(this.tbxUserFile);
			this.Name = "TabUserDefReg";
			this.Size = new System.Drawing.Size(456, 424);
			this.ResumeLayout(false);

		}
		#endregion

		#region Properties

		/// <summary>
		/// True only after tbxUserFile_TextChanged has found an existing file, the one place that
		/// enables the format box.
		/// </summary>
		public bool UserReg
		{
			get{return cbxUserFormat.Enabled;}
		}
		
		public string DataForUserReg
		{
			get{return tbxUserFile.Text;}
		}

		public string UserRegFormat
		{
			get
			{
				if(cbxUserFormat.SelectedItem != null)
					return cbxUserFormat.SelectedItem.ToString();
				else
					return "Datevalue";
			}
		}
		
		
		
		/// <summary>
		/// An empty string unless the trimmed text passes IsX12Date; a valid date is returned
		/// untrimmed.
		/// </summary>
		public string UserRegStart
		{
			get
			{
				if(IsX12Date(tbxUserStart.Text.Trim()))
					return tbxUserStart.Text;
				else
					return "";

			}
		}

		/// <summary>
		/// Offset 6 skips "Name: "; rows named user1 and gdp give "user1 gdp " with a trailing
		/// space.
		/// </summary>
		public string UserRegNames
		{
			get
			{
				string retour = "";
				for(int i = 0; i < lbxUserRegs.Items.Count; i++)
				{
					string sitem = lbxUserRegs.Items[i].ToString();
					sitem = sitem.Substring(6, sitem.IndexOf("\t") - 6);
					retour = retour + sitem + " ";
				}
				return retour;
			}
		}

		/// <summary>
		/// Rows typed "user" and "trading day" give "user td ".
		/// </summary>
		public string UserRegTypes
		{get
		 {
			string retour = "";
			for(int i = 0; i < lbxUserRegs.Items.Count; i++)
			{
				string sitem = lbxUserRegs.Items[i].ToString();
				// The offset of 7 skips "\tType: ", which follows the name.
				sitem = sitem.Substring(sitem.IndexOf("\tType") + 7).Trim();
				sitem = RealUserType(sitem);
				retour = retour + sitem + " ";
			}
			return retour;
		 }
		}
		#endregion

		#region Utility Methods

		#region UpdateListBox
		/// <summary>
		/// Sets the row count to n = SelectedIndex + 1: going from 2 to 4 rows appends user3 and
		/// user4; shrinking removes rows from the end, so edited rows at the top are kept.
		/// </summary>
		private void UpdateListBox()
		{
			int n = cbxNumRegs.SelectedIndex + 1;
			if(n > lbxUserRegs.Items.Count)
			{
				for(int j = lbxUserRegs.Items.Count + 1; j < n + 1; j++)
					lbxUserRegs.Items.Add("Name: user" + j.ToString() + "\tType: user");
			}
			else if(n < lbxUserRegs.Items.Count)
				for(int j = lbxUserRegs.Items.Count - 1; j > n - 1; j--)
					lbxUserRegs.Items.RemoveAt(j);
		}
		#endregion

		#region RealUserType
		/// <summary>
		/// Maps a type word to its code; words without one (user, constant, seasonal, holiday,
		/// easter) and unknown text pass through, which lets SetDefaultOptions map codes back to
		/// words.
		/// </summary>
		private string RealUserType(string sType)
		{
			string retour = "";
			switch (sType)
			{
				case "trading day":
					retour = "td";
					break;
				case "stock trading day":
					retour = "tdstock";
					break;
				case "length-of-month":
					retour = "lom";
					break;
				case "length-of-quarter":
					retour = "loq";
					break;
				case "leap year":
					retour = "lpyear";
					break;
				case "additive outlier":
					retour = "ao";
					break;
				case "level shift":
					retour = "ls";
					break;
				case "temporary change":
					retour = "tc";
					break;
				case "ramp":
					retour = "rp";
					break;
				default :
					retour = sType;
					break;
			}
			return retour;
		}
		#endregion

		#region IsX12Date
		/// <summary>
		/// Accepts year.month: month is a case-insensitive three-letter English abbreviation or a
		/// number 1 to 12 of one or two digits, and year is at most four characters that int.Parse
		/// accepts. "1990.jan" and "1990.1" pass; "1990.13", "1990" and ".jan" fail.
		/// </summary>
		private bool IsX12Date(string sDate)
		{
			sDate = sDate.Trim();
			if(sDate.IndexOf(".") < 0) return false;//must have a period
			string syear = sDate.Substring(0, sDate.IndexOf("."));
			string smonth = sDate.Substring(sDate.IndexOf(".") + 1);
			if(syear.IndexOf(" ") >-1 || smonth.IndexOf(" ") > -1) return false;
			int m;
			bool sfound;
			if(smonth.Length == 3)
			{
				switch(smonth.ToLower())
				{
					case "jan":
						sfound = true;
						break;
					case "feb":
						sfound = true;
						break;
					case "mar":
						sfound = true;
						break;
					case "apr":
						sfound = true;
						break;
					case "may":
						sfound = true;
						break;
					case "jun":
						sfound = true;
						break;
					case "jul":
						sfound = true;
						break;
					case "aug":
						sfound = true;
						break;
					case "sep":
						sfound = true;
						break;
					case "oct":
						sfound = true;
						break;
					case "nov":
						sfound = true;
						break;
					case "dec":
						sfound = true;
						break;
					default :
						return false;
				}
			}
			else if(smonth.Length == 2 || smonth.Length == 1)
			{
				try
				{
					m = int.Parse(smonth);
					if(m < 1 || m > 12) return false;
				}
				catch
				{
					return false;
				}
			}
			else return false;
			if(syear.Length > 4) return false;
			try
			{int.Parse(syear);}
			catch
			{return false;}
			
			return true;
		}
		#endregion
		#endregion

		#region Event Handlers

		/// <summary>
		/// Opens in the typed file's folder when the file or that folder exists, else in the text
		/// taken as a folder; path errors are swallowed so the dialog still opens.
		/// </summary>
		private void btnUserBrowse_Click(object sender, System.EventArgs e)
		{
			if(tbxUserFile.Text != "")
			{
				try
				{
					System.IO.FileInfo fi = new System.IO.FileInfo(tbxUserFile.Text);
					if(fi.Exists || fi.Directory.Exists)
						openFileDialog1.InitialDirectory = fi.Directory.ToString();
					else
					{
						System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(tbxUserFile.Text);
						if(di.Exists)
							openFileDialog1.InitialDirectory = di.FullName;
					}
				}
				catch
				{}
			}
			
			if(openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// This fires tbxUserFile_TextChanged, which enables the format controls for the
				// chosen file.
				tbxUserFile.Text = openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Runs on each edit; only a path to an existing file enables the format and count boxes,
		/// and text that makes FileInfo throw disables them like a missing file.
		/// </summary>
		private void tbxUserFile_TextChanged(object sender, System.EventArgs e)
		{
			if(tbxUserFile.Text != "" && tbxUserFile.Text !=null)
			{
				try
				{
					System.IO.FileInfo fi = new System.IO.FileInfo(tbxUserFile.Text);
					if(fi.Exists)
					{
						cbxUserFormat.Enabled = true;
						cbxNumRegs.Enabled = true;
						if(cbxUserFormat.SelectedIndex < 0) cbxUserFormat.SelectedIndex = 0;
					}
					else
					{
						cbxNumRegs.Enabled = false;
						cbxUserFormat.Enabled = false;
					}
				}
				catch
				{
					cbxNumRegs.Enabled = false;
					cbxUserFormat.Enabled = false;
				}
			}
			else
			{
				cbxUserFormat.Enabled = false;
				cbxNumRegs.Enabled = false;
			}
		}

		/// <summary>
		/// Of the three formats, only "free" enables the start date. SelectedItem must be set here,
		/// which the constructor ensures.
		/// </summary>
		private void cbxUserFormat_EnabledChanged(object sender, System.EventArgs e)
		{
			lblUserFormat.Enabled = cbxUserFormat.Enabled;
			if(cbxUserFormat.Enabled)
			{//enable and disable other controls accordingly
				if(cbxUserFormat.SelectedItem.ToString() == "Datevalue" || cbxUserFormat.SelectedItem.ToString() == "x12save")
					tbxUserStart.Enabled = false;
				else tbxUserStart.Enabled = true;
			}
			else
				tbxUserStart.Enabled = false;
		}

		private void tbxUserStart_EnabledChanged(object sender, System.EventArgs e)
		{
			lblUserStart.Enabled = tbxUserStart.Enabled;
		}

		private void tbxUserName_EnabledChanged(object sender, System.EventArgs e)
		{
			lblUserName.Enabled = tbxUserName.Enabled;
		}

		private void cbxUserType_EnabledChanged(object sender, System.EventArgs e)
		{
			lblUserType.Enabled = cbxUserType.Enabled;
			// Picks "user" when the box is enabled with nothing selected.
			if(cbxUserType.Enabled && cbxUserType.SelectedIndex < 0) cbxUserType.SelectedIndex = 0;

		}

		/// <summary>
		/// Checks the box's own Enabled state, so choosing "free" before a data file exists keeps
		/// the start date disabled.
		/// </summary>
		private void cbxUserFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cbxUserFormat.SelectedItem.ToString() == "Datevalue" || cbxUserFormat.SelectedItem.ToString() == "x12save")
				tbxUserStart.Enabled = false;
			else tbxUserStart.Enabled = cbxUserFormat.Enabled;

		}

		private void lbxUserRegs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(lbxUserRegs.SelectedItems.Count > 0)
			{
				tbxUserName.Enabled = true;
				cbxUserType.Enabled = true;
				btnChange.Enabled = true;
				string sItem = lbxUserRegs.SelectedItem.ToString();
				// Parses the row back: 6 skips "Name: ", and 6 past "Type:" skips it and a space;
				// the type word matches a list item, so it becomes the selection.
				tbxUserName.Text = sItem.Substring(6, sItem.IndexOf("\t") - 6);
				cbxUserType.SelectedItem = sItem.Substring(sItem.IndexOf("Type:") + 6).Trim();
			}
			else
			{
				tbxUserName.Enabled = false;
				cbxUserType.Enabled = false;
				btnChange.Enabled = false;
			}
		}

		private void nudUserNumber_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateListBox();
		}

		private void btnChange_Click(object sender, System.EventArgs e)
		{
			// Names are later joined and split on spaces, so only the first word is kept: "gdp
			// index" becomes "gdp".
			string sNewName = tbxUserName.Text.Trim();
			if(sNewName != "" && sNewName.IndexOf(" ") > 0)
				sNewName = sNewName.Substring(0, sNewName.IndexOf(" "));
			// An empty name keeps the row's old one, read from after "Name: " up to the tab.
			if(sNewName == "")
			{
				string sOldName = lbxUserRegs.Items[lbxUserRegs.SelectedIndex].ToString();
				sOldName = sOldName.Substring(6).Trim();
				sOldName = sOldName.Substring(0, sOldName.IndexOf("\t"));
				sNewName = sOldName;
			}
			// The row holds the type word; UserRegTypes turns it into a code.
			lbxUserRegs.Items[lbxUserRegs.SelectedIndex] = "Name: " + sNewName
				+"\tType: " + cbxUserType.SelectedItem.ToString();

			lbxUserRegs.Select();
		}

		private void cbxNumRegs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateListBox();
		}

		/// <summary>
		/// Rows can be picked only while the count box is enabled, that is, while an existing data
		/// file is named.
		/// </summary>
		private void cbxNumRegs_EnabledChanged(object sender, System.EventArgs e)
		{
			lbxUserRegs.Enabled = cbxNumRegs.Enabled;
			lblUserNumber.Enabled = cbxNumRegs.Enabled;

		}

		#endregion 

		}
}
