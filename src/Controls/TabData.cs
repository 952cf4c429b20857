/*
 * A WinForms user control that gathers the settings for building spec files from a data file or
 * data metafile. Three radio buttons pick the spec type, and each CheckedChanged handler first
 * disables the option controls and then re-enables the set that mode allows. Typing or browsing a
 * path into tbxData, or a target path into tbxNewSpecFile, fires TextChanged handlers that check
 * the file system and re-enable controls. The format list is swapped between eight entries (plain
 * data files) and four entries (.mta/.dta). Callers push values in with SetDefaultOptions and read
 * the results back through the getters, which check dates and spans and return coded strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
	/// <summary>
	/// Summary description for TabData.
	/// </summary>
	public class TabData : System.Windows.Forms.UserControl
	{
		#region Upgrading UI Elements

#pragma warning disable 0108
		// Upgrading System.Windows.Forms.Label to System.Windows.Forms.Label
		private System.Windows.Forms.Label lblPeriod;
		/// <summary>
		/// Its SelectedIndex (0, 1 or 2 for the items "1", "4", "12") is used as the period code
		/// throughout; index 0 makes span fields parse as plain integers instead of dotted dates.
		/// </summary>
		private System.Windows.Forms.ComboBox cbxPeriod;
		// Upgrading System.Windows.Forms.Label to System.Windows.Forms.Label
		private System.Windows.Forms.Label lblFormat;
		/// <summary>
		/// Holds either eight or four formats depending on the data file and spec type; handlers
		/// treat an item count of 4 as meaning the metafile list is loaded.
		/// </summary>
		private System.Windows.Forms.ComboBox cbxFormat;
		// Upgrading System.Windows.Forms.Label to System.Windows.Forms.Label
		private System.Windows.Forms.Label lblModelSpanEnd;
		// Upgrading System.Windows.Forms.Label to System.Windows.Forms.Label
		private System.Windows.Forms.Label lblSpanEnd;
		private System.Windows.Forms.TextBox tbxModelSpanEnd;
		private System.Windows.Forms.TextBox tbxSpanEnd;
		// Upgrading System.Windows.Forms.Label to System.Windows.Forms.Label
		private System.Windows.Forms.Label lblModelSpanStart;
		// Upgrading System.Windows.Forms.Label to System.Windows.Forms.Label
		private System.Windows.Forms.Label lblSpanStart;
		private System.Windows.Forms.TextBox tbxModelSpanStart;
		private System.Windows.Forms.TextBox tbxSpanStart;
		// Upgrading System.Windows.Forms.Label to System.Windows.Forms.Label
		private System.Windows.Forms.Label lblSpcName;
		private System.Windows.Forms.TextBox tbxSpcName;
		private System.Windows.Forms.CheckBox cbxDataPath;
		// Upgrading System.Windows.Forms.Label to System.Windows.Forms.Label
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TextBox tbxTitle;
		// Upgrading System.Windows.Forms.Label to System.Windows.Forms.Label
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Path of the data file or metafile; its TextChanged handler decides which option controls
		/// are enabled and fills in tbxSpcName.
		/// </summary>
		private System.Windows.Forms.TextBox tbxData;
		private System.Windows.Forms.Button btnBrowseData;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		#endregion
		private TextBox tbxStart;
		private TextBox tbxName;
		// Upgrading System.Windows.Forms.Label to System.Windows.Forms.Label
		private System.Windows.Forms.Label lblName;
		// Upgrading System.Windows.Forms.Label to System.Windows.Forms.Label
		private System.Windows.Forms.Label lblStart;
		private Label lblDtaDirectory;
		private Button btnDtaDirectory;
		private GroupBox gbxSpecFile;
		private GroupBox gbxSpecialSpec;
		private GroupBox gbxSpecOptions;
		private SaveFileDialog saveFileDialog1;
		/// <summary>
		/// Path of the single or parent spec to write; SpecFileWritable judges it, and its
		/// TextChanged handler enables controls from that result.
		/// </summary>
		private TextBox tbxNewSpecFile;
		private RadioButton rbSpecFile;
		private RadioButton rbDataMetafile;
		private RadioButton rbParentSpec;
		private CheckBox cbxSpecHasOutName;
		private Button btnTitle;
		/// <summary>
		/// Title text and title type chosen in the metafile title dialog; they change only in
		/// btnTitle_Click and start out as empty and "none".
		/// </summary>
		private string strMetaTitle = "";
		private string strMetaTitleType = "none";
		
		private System.ComponentModel.IContainer components;

		public TabData()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// InitializeComponent has already hooked SelectedIndexChanged, so setting
			// SelectedIndex below runs FormatChanged, which with "Datevalue" disables the name and
			// start fields.
			cbxFormat.Items.AddRange(new object[] {"Datevalue",
											  "free",
											  "x12save",
											  "tramo",
												   "1L",
												   "1R",
												  "2R",
												   "2L"});
			cbxFormat.SelectedIndex = 0;

			cbxPeriod.Items.AddRange(new object[] { "1",
												"4",
												"12"});
			// Index 2 is the item "12", the same value the Period getter falls back to.
			cbxPeriod.SelectedIndex = 2;

			rbSpecFile.Checked = true; // individual spec files

		}



		/// <summary>
		/// Loads saved defaults into the controls. period is an index into cbxPeriod, so a value
		/// outside 0..2 makes the assignment throw. span and modelspan must not be null. The check
		/// boxes are only ever set, never cleared: a false argument leaves their current state.
		/// </summary>
		public void SetDefaultOptions(
					bool individ,
					bool datametafile,
					bool fullpath,
					bool altoutputname,
					string title,
					string format,
					string startdate,
					string name,
					int period, // not the text
					string span,       // either #,# or date.period,date.period
					string modelspan)
		{
			// Specification Types
			if (individ)
			{
				// Setting Checked fires that radio button's CheckedChanged handler when the value
				// actually changes, which resets and re-enables the controls for that mode.
				rbSpecFile.Checked = true;
			}
			else if (datametafile)
			{
				rbDataMetafile.Checked = true;
			}
			else
			{
				rbParentSpec.Checked = true;
			}


			if (fullpath)
			{
				cbxDataPath.Checked = true;
			}

			if (altoutputname)
			{
				cbxSpecHasOutName.Checked = true;
			}

			tbxTitle.Text = title;
			
			try
			{
				// Any exception from this assignment is swallowed, so a bad format name does not
				// stop the rest of the defaults from loading.
				cbxFormat.SelectedItem = format;
			}
			catch
			{
				// No action needed
			}

			tbxStart.Text = startdate;
			
			tbxName.Text = name;
			cbxPeriod.SelectedIndex = period;

			// Handle Span
			span = span.Replace("(","").Replace(")","").Replace("bad2","").Replace("bad1","").Trim();
			if (span.IndexOf(",") > -1)
			{
				tbxSpanStart.Text = span.Substring(0,span.IndexOf(",")).Trim();
				tbxSpanEnd.Text = span.Substring(span.IndexOf(",")+1).Trim();
			}

			// Same parsing as for span, applied to the model span boxes.
			modelspan = modelspan.Replace("(","").Replace(")","").Replace("bad2","").Replace("bad1","").Trim();
			if (modelspan.IndexOf(",") > -1)
			{
				tbxModelSpanStart.Text = modelspan.Substring(0,modelspan.IndexOf(",")).Trim();
				tbxModelSpanEnd.Text = modelspan.Substring(modelspan.IndexOf(",")+1).Trim();
			}
			
		}

		/// <summary>
		/// Spec file name with the text after the last dot removed: "a.b.spc" gives "a.b", and a
		/// name without a dot comes back trimmed but otherwise unchanged.
		/// </summary>
		public string SpecName
		{
			get
			{
				string outspec = tbxSpcName.Text.Trim(); // Trim as we parse the spec name
				if (outspec.IndexOf(".") > -1)
				{
					outspec = outspec.Substring(0, outspec.LastIndexOf("."));
				}
			
				return outspec;
			}
		}


		public bool DataPath
		{
			get
			{
				return cbxDataPath.Checked;
			}
		}


		/// <summary>
		/// False only in individual-spec mode when the data path ends in .mta or .dta. It is true
		/// in the other two modes, and also when the path has no dot at all.
		/// </summary>
		public bool IsSingleFile
		{
			get 
			{
				// First check to be sure the first item is individual data files
				if (!rbSpecFile.Checked)
				{ 
					return true;
				}

				// If the file is .mta or .dta it really is a data metafile
				// not the special mode
				string extension = tbxData.Text.ToLower().Trim();
				if (extension.LastIndexOf(".") < 0)
				{
					return true;
				}
				extension = extension.Substring(extension.LastIndexOf("."));
				if (extension.Equals(".mta") || extension.Equals(".dta"))
				{
					return false;
				}

				return true;
			}

		}
		

		public bool IsComposite
		{
			get
			{
				return rbParentSpec.Checked;
			}
		}



		#region gets
		public bool IsDtaSpec
		{
			get
			{
				return rbDataMetafile.Checked;

			}
		}
		
		public bool IsRegularSpec
		{
			get
			{
				return rbSpecFile.Checked;
			}
		}

		public bool IsAltOutputNameUsedAsSpecName
		{
			get
			{
				return cbxSpecHasOutName.Checked;
			}
		}

		#endregion


		/// <summary>
		/// Method to determine if we create a spec file
		/// 
		/// </summary>
		/// <returns></returns>
		public bool createSpec()
		{
			// All three enable routines toggle tbxModelSpanEnd together with the other span boxes,
			// so its Enabled state shows whether the current mode has usable input.
			if (tbxModelSpanEnd.Enabled )
			{
				return true;
			}

			return false;
		}


		public bool UseFullDataPath
		{
			get
			{
				return cbxDataPath.Checked;
			}
		}

		/// <summary>
		/// With the full-path box unchecked, returns only the part after the last directory
		/// separator: "C:\d\x.dat" gives "x.dat". A path with no separator is returned whole.
		/// </summary>
		public string GetDataFile()
		{
			String loc = "";
			if (cbxDataPath.Checked)
			{
				return tbxData.Text.ToString();
			}
			else
			{
				int i = tbxData.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1;
				if (i > 0)
				{
					loc = tbxData.Text.Substring(i, tbxData.Text.Length - i);
				}
				else
				{
					loc = tbxData.Text;
				}
			}

			return loc;
		}

		/// <summary>
		/// Returns the name of the file at the end of the full path
		/// 
		/// i.e. "123.mta" if tbxData is c:\123.mta
		/// 
		/// </summary>
		/// <returns></returns>
		public string GetMetafileName()
		{
			// When there is no separator, LastIndexOf gives -1, so the start is 0, the length is
			// the whole text, and the full string is returned.
			return tbxData.Text.Substring(tbxData.Text.ToString().LastIndexOf(Path.DirectorySeparatorChar) + 1, tbxData.Text.Length - tbxData.Text.ToString().LastIndexOf(Path.DirectorySeparatorChar) - 1);
		}

		public string GetTitle()
		{
			return tbxTitle.Text.Trim();
		}

		/// <summary>
		/// Returns the directory of an existing data file, the marker "FileDoesNotExist" when the
		/// path names no file, and "" when the box is empty or FileInfo rejects the path.
		/// </summary>
		public string GetSpecPath()
		{
			String sPath = "";
			if (tbxData.Text.Length > 0)
			{
				try
				{
					FileInfo myFile = new FileInfo(tbxData.Text);
					if (myFile.Exists)
					{
						sPath = myFile.Directory.ToString();
					}
					else
					{
						sPath = "FileDoesNotExist";
					}


				}
				catch
				{
					return "";
				}
			}
			return sPath;
		}

		/// <summary>
		/// Returns the selected item's text ("1", "4" or "12") rather than the index the Period
		/// property returns; "" when the combo box is disabled.
		/// </summary>
		public string GetPeriod()
		{
			if (cbxPeriod.Enabled)
			{
				return cbxPeriod.SelectedItem.ToString();
			}

			return "";
		}

		public string GetFormat()
		{
			if (cbxFormat.Enabled)
			{
				return cbxFormat.Text;
			}

			// When the combo box is disabled, the default format is returned instead of its text.
			return "Datevalue";
		}

		public string GetName()
		{
			// Only the name-bearing formats return tbxName; every other format returns "".
			if (cbxFormat.Text == "1L" ||
				cbxFormat.Text == "2L" ||
				cbxFormat.Text == "1R" ||
				cbxFormat.Text == "2L2" ||
				cbxFormat.Text == "2R")
			{
				return tbxName.Text;
			}

			return "";
		}

		/// <summary>
		/// A start date is returned only for the "free" format and only if IsX12Date accepts it;
		/// otherwise the result is "".
		/// </summary>
		public string GetStart()
		{
			if (cbxFormat.Text.Trim() == "free")
			{
				if (IsX12Date(tbxStart.Text.Trim()))
				{
					return tbxStart.Text.Trim();
				}
				else
				{
					return "";
				}
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Returns (span.start,span.end) or empty spans
		/// 
		/// (bad1,fine1) means an incorrect span start and could compile
		/// (bad2,fine2) means a date that wasn't x-12 style for start, could compile
		/// </summary>
		/// <returns></returns>
		public string GetSpan()
		{
			// Only runs when the span boxes are enabled. Each side becomes a value, "" when blank,
			// "bad2" when a dated period has a missing or malformed date, or "bad1" when period
			// index 0 has a non-integer. Example with period "12": start "1990.1" and end "1999"
			// give "(1990.1,bad2)". Both sides blank give "".
			if (tbxSpanStart.Enabled)
			{
				String start = "";
				String end = "";

				// Handle Span Option
				if (tbxSpanStart.Text.Trim().Length > 0)
				{

					// Handle period = 0
					if (this.cbxPeriod.SelectedIndex > 0)
					{
						// IndexOf > 0 requires a dot after at least one character, so ".5" is
						// marked bad2 before IsX12Date is reached.
						if (tbxSpanStart.Text.IndexOf(".") > 0)
						{
							if (IsX12Date(tbxSpanStart.Text))
							{
								start = tbxSpanStart.Text;
							}
							else
							{
								start = "bad2";
							}
						}
						else
						{
							start = "bad2";
						}
					}
					else
					{
						try
						{
							// Period = 0
							int itmp = int.Parse(tbxSpanStart.Text);
							start = itmp.ToString();
						}
						catch
						{
							start = "bad1";
						}
					}
				}

				// Handle End of Span Option
				if (tbxSpanEnd.Text.Trim().Length > 0)
				{
					if (this.cbxPeriod.SelectedIndex > 0)
					{
						if (tbxSpanEnd.Text.IndexOf(".") > 0)
						{
							if (IsX12Date(tbxSpanEnd.Text))
							{
								end = tbxSpanEnd.Text;
							}
							else
							{
								end = "bad2";
							}
						}
						else
						{
							end = "bad2";
						}
					}
					else
					{
						// Period = 0
						try
						{
							end = int.Parse(tbxSpanEnd.Text).ToString();
						}
						catch
						{
							end = "bad1";
						}
					}
				}

				if (start != "" || end != "")
				{
					return "(" + start + "," + end + ")";
				}
			}

			return "";

		}

		/// <summary>
		/// Returns (modelspan.start,modelspan.end) or empty modelspans
		/// 
		/// (bad1,-) means it couldn't compile due to an incorrect span start 
		/// (bad2,-) means could it be compiled, but may not output if given out of spec date ranges
		/// </summary>
		/// <returns></returns>
		public string GetModelSpan()
		{
			// Same coding as GetSpan, but it does not check whether the boxes are enabled, so it
			// reports whatever the model span boxes hold.
			string start = "";
			string end = "";

			// Handle Span Option
			if (tbxModelSpanStart.Text.Trim().Length > 0)
			{
				if (this.cbxPeriod.SelectedIndex > 0)
				{
					if (tbxModelSpanStart.Text.IndexOf(".") > 0)
					{
						if (IsX12Date(tbxModelSpanStart.Text))
						{
							start = tbxModelSpanStart.Text;
						}
						else
						{
							start = "bad2";
						}
					}
					else
					{
						start = "bad2";
					}
				}
				else
				{
					try
					{
						int itmp = int.Parse(tbxModelSpanStart.Text);
						start = itmp.ToString();
					}
					catch
					{
						start = "bad1";
					}
				}
			}

			// Handle End of Span Option
			if (tbxModelSpanEnd.Text.Trim().Length > 0)
			{
				if (this.cbxPeriod.SelectedIndex > 0)
				{
					if (tbxModelSpanEnd.Text.IndexOf(".") > 0)
					{
						if (IsX12Date(tbxModelSpanEnd.Text))
						{
							end = tbxModelSpanEnd.Text;
						}
						else
						{
							end = "bad2";
						}
					}
					else
					{
						end = "bad2";
					}
				}
				else
				{
					try
					{
						end = int.Parse(tbxModelSpanEnd.Text).ToString();
					}
					catch
					{
						end = "bad1";
					}
				}
			}

			if (start != "" || end != "")
			{
				return "(" + start + "," + end + ")";
			}

			return "";
		}

		/// <summary>
		/// Returns the special spec file name
		/// By returning "" in other cases, we know that it doesn't make sense to send to compile
		/// </summary>
		/// <returns></returns>
		public string GetSpecialSpecName()
		{
			// A target that fails SpecFileWritable gives ""; otherwise the extension is stripped,
			// so "C:\out\all.spc" gives "C:\out\all".
			if (this.SpecFileWritable())
			{
				string strPossibleName = tbxNewSpecFile.Text.Trim();
				if (strPossibleName.IndexOf(".") > -1)
				{
					strPossibleName = strPossibleName.Substring(0,strPossibleName.LastIndexOf("."));
				}

				return strPossibleName;
			}

			return "";
		}

		public int Period
		{
			get
			{
				// Returns the index, not the text. With nothing selected it falls back to 2, the
				// index of "12".
				if (cbxPeriod.SelectedItem != null)
				{
					return cbxPeriod.SelectedIndex;
				}
				else
				{
					// irregular - or any other
					return 2;
				}
			}
		}

		#region private methods
		/// <summary>
		/// True only when the trimmed path names an existing file; an invalid path makes FileInfo
		/// throw, and that also counts as false.
		/// </summary>
		private bool DataFileExists()
		{
			if (tbxData.TextLength > 0)
			{
				string tmpFile = tbxData.Text.Trim();
				try
				{
					FileInfo myFile = new FileInfo(tmpFile);
					// Note: We first just check to be sure we have the complete file
					if (myFile.Exists)
					{
						return true;
					}
				}
				catch
				{
				}
			}
			return false;
		}

		/// <summary>
		/// Accepts any name ending in .spc (case-insensitive) without checking its folder. A name
		/// with no extension passes only if the folder of name + ".spc" exists, and relative names
		/// such as "abc" resolve against the process's current directory. A trailing backslash, any
		/// other extension, or a path FileInfo rejects all give false.
		/// </summary>
		private bool SpecFileWritable()
		{		
			if (tbxNewSpecFile.TextLength > 0)
			{

				// tbxNewSpecFile.Text may have a full path or may have just a name for say 
				// c:\test\abc.spc or abc or abc.sp

				// Note: FileInfo constructor takes a relative path relative to the current directory
				// which of course isn't what we want

				try
				{
					string tmpSpecName = tbxNewSpecFile.Text.Trim();
					System.IO.FileInfo myFile = new FileInfo(tmpSpecName);
					if (myFile.Extension.ToLower().Equals(".spc"))
					{
						return true;
					}
					else
					{
						// Fix testing a file ending in a \
						if (myFile.Extension.Equals(""))
						{
							if (tmpSpecName.EndsWith("\\"))
							{
								return false;
							}
							else
							{
								// Need to have tbxNewSpecFile.Text end in .spc to return 
								FileInfo myFile2 = new FileInfo(tmpSpecName + ".spc");
								if (myFile2.Directory.Exists)
								{
									return true;
								}
							}
							
						}
					}
				}
				catch
				{
					return false;
				}
			}
			return false;
		}

		private void FormatChanged()
		{
			//Handle Format Selection
			switch (cbxFormat.Text)
			{
				// These formats need neither a name nor a start date, so both are disabled; their
				// visibility is left as it was.
				case "Datevalue":
				case "x12save":
				case "tramo":
					this.lblName.Enabled = false;
					this.tbxName.Enabled = false;
					this.lblStart.Enabled = false;
					this.tbxStart.Enabled = false;
					break;
				case "free":
					// Recalculate
					this.lblStart.Enabled = cbxFormat.Enabled;
					this.tbxStart.Enabled = cbxFormat.Enabled;

					this.lblStart.Visible = true;
					this.tbxStart.Visible = true;
					this.lblName.Visible = false;
					this.tbxName.Visible = false;
					break;
				case "1R":
				case "1L":
				case "2R":
				case "2L":
				case "2L2":
					// Recalculate
					this.lblName.Visible = true;
					this.tbxName.Visible = true;
					this.lblName.Enabled = cbxFormat.Enabled;
					this.tbxName.Enabled = cbxFormat.Enabled;

					this.lblStart.Visible = false;
					this.tbxStart.Visible = false;
					break;
			}
		}

		/// <summary>
		/// Turns the whole option set on or off together, but always disables the alternate-name
		/// box and the name/start fields. Callers re-enable those afterwards, through
		/// tbxData_TextChanged for .mta/.dta or through FormatChanged.
		/// </summary>
		private void EnableDataControls(bool bYN)
		{
			this.lblFormat.Enabled = bYN;
			this.lblModelSpanEnd.Enabled = bYN;
			this.lblModelSpanStart.Enabled = bYN;
			this.lblPeriod.Enabled = bYN;
			this.lblSpanEnd.Enabled = bYN;
			this.lblSpanStart.Enabled = bYN;
			this.lblSpcName.Enabled = bYN;
			this.lblTitle.Enabled = bYN;
			this.tbxModelSpanEnd.Enabled = bYN;
			this.tbxModelSpanStart.Enabled = bYN;
			this.tbxSpanEnd.Enabled = bYN;
			this.tbxSpanStart.Enabled = bYN;
			this.tbxSpcName.Enabled = bYN;
			this.tbxTitle.Enabled = bYN;
			this.btnTitle.Visible = bYN;
			this.cbxFormat.Enabled = bYN;
			this.cbxPeriod.Enabled = bYN;
			this.cbxDataPath.Enabled = bYN;
			// New
			this.cbxSpecHasOutName.Enabled = false;
			this.lblName.Enabled = false;
			this.lblStart.Enabled = false;
			this.tbxStart.Enabled = false;
			this.tbxName.Enabled = false;
		}

		/// <summary>
		/// The single-metafile version of EnableDataControls: it leaves the spec-name box, the
		/// full-path box, the title button and the alternate-name box untouched.
		/// </summary>
		private void SpecialEnableDataControls(bool bYN)
		{
			this.lblFormat.Enabled = bYN;
			this.lblModelSpanEnd.Enabled = bYN;
			this.lblModelSpanStart.Enabled = bYN;
			this.lblPeriod.Enabled = bYN;
			this.lblSpanEnd.Enabled = bYN;
			this.lblSpanStart.Enabled = bYN;
			this.lblTitle.Enabled = bYN;
			this.tbxModelSpanEnd.Enabled = bYN;
			this.tbxModelSpanStart.Enabled = bYN;
			this.tbxSpanEnd.Enabled = bYN;
			this.tbxSpanStart.Enabled = bYN;
			this.tbxTitle.Enabled = bYN;
			this.cbxFormat.Enabled = bYN;
			this.cbxPeriod.Enabled = bYN;
			this.lblName.Enabled = false;
			this.lblStart.Enabled = false;
			this.tbxStart.Enabled = false;
			this.tbxName.Enabled = false;
		}

		/// <summary>
		/// Parent-spec mode: format and span controls are always disabled, and only title, period
		/// and model span follow bYN.
		/// </summary>
		private void CompositeEnableDataControls(bool bYN)
		{
			this.lblFormat.Enabled = false;
			this.lblModelSpanEnd.Enabled = bYN;
			this.lblModelSpanStart.Enabled = bYN;
			this.lblPeriod.Enabled = bYN;
			this.lblSpanEnd.Enabled = false;
			this.lblSpanStart.Enabled = false;
			this.lblTitle.Enabled = bYN;
			this.tbxModelSpanEnd.Enabled = bYN;
			this.tbxModelSpanStart.Enabled = bYN;
			this.tbxSpanEnd.Enabled = false;
			this.tbxSpanStart.Enabled = false;
			this.tbxTitle.Enabled = bYN;
			this.cbxFormat.Enabled = false;
			this.cbxPeriod.Enabled = bYN;
			this.lblName.Enabled = false;
			this.lblStart.Enabled = false;
			this.tbxStart.Enabled = false;
			this.tbxName.Enabled = false;
		}

		/// <summary>
		/// Recognizes that we can have a period, or 0 to 4 according to the
		/// current x-12 conventions
		/// </summary>
		/// <param name="sDate"></param>
		/// <returns></returns>
		private bool IsX12Date(string sDate)
		{
			// Without a dot, the text is valid only when period index 0 is selected and it parses
			// as an integer. With a dot, it splits at the first dot. The part after the dot must
			// be a three-letter month name or a number from 1 to 12, and the part before it must
			// be an integer of at most four characters. Examples: "1996.Feb" and "1996.2" pass,
			// "1996.13" and "1996.1.2" fail.
			sDate = sDate.Trim();

			// Look for a number in range if no period is given
			if (!sDate.Contains("."))
			{
				if (this.cbxPeriod.SelectedIndex == 0)
				{
					try
					{
						int itmp = int.Parse(sDate);

						return true;
					}
					catch
					{
						// nay
						return false;
					}
				}
				else
				{
					return false;
				}
			}

			// Split the "1996.Feb" into the year and the period
			string year = sDate.Substring(0,sDate.IndexOf("."));
			string period = sDate.Substring(sDate.IndexOf(".") + 1);

			// This means that we found a date like: 1234 Feb.4 or 1234.Feb 4
			if (year.IndexOf(" ") > -1 || period.IndexOf(" ") > -1)
			{
				return false;
			}

			int periodint = 0;

			// Is the period a month?
			if (period.Length == 3)
			{
				switch (period.ToLower())
				{
					case "jan":
						break;
					case "dec":
						break;
					case "feb":
						break;
					case "mar":
						break;
					case "apr":
						break;
					case "may":
						break;
					case "jun":
						break;
					case "jul":
						break;
					case "aug":
						break;
					case "sep":
						break;
					case "oct":
						break;
					case "nov":
						break;
					default:
						return false;
				}
			}
			else if (period.Length == 2 || period.Length == 1)
			{
				try
				{
					periodint = int.Parse(period);
					if (periodint < 1 || periodint > 12)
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
			}


			// Handle the Year (Assume no year before 0)
			if (year.Length > 4)
			{
				return false;
			}

			int yearint = 0;
			try
			{
				yearint = int.Parse(year);
			}
			catch
			{
				return false;
			}

			return true;
		}
		#endregion

		#region Miscellaneous Events

		private void cbxFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//Handle Format Changed
			FormatChanged();

		}

		/// <summary>
		/// An empty path disables everything. A path whose last dot falls in a folder name, such as
		/// "C:\a.b\file", changes nothing, so the controls keep their previous state. An existing
		/// file enables the controls and sets tbxSpcName from the file name: "C:\d\x.dat" gives
		/// "x.spc".
		/// </summary>
		private void tbxData_TextChanged(object sender, System.EventArgs e)
		{
			string tmpData = tbxData.Text.Trim();
			if (tmpData.Length == 0)
			{
				EnableDataControls(false);

				return;

			}

			// p is the last dot, and k is the index just after the last separator; p >= k means
			// the dot belongs to the file name.
			int p = tbxData.Text.LastIndexOf(".");
			int k = tbxData.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1;

			// A dot in a folder name, before the file name, is no extension.
			if (p > 0 && p >= k)
			{
				// Check to make sure it exists before enabling
				try
				{
					FileInfo myFile = new FileInfo(tmpData);
					if (myFile.Exists == false)
					{
						EnableDataControls(false);
						return;
					}
				}
				catch
				{
					// Not a real file or directory
					EnableDataControls(false);
					return;
				}

				EnableDataControls(true);
				tbxSpcName.Text = tbxData.Text.Substring(k, p-k) + ".spc";

				string extension = tbxData.Text.Substring(p,(tbxData.Text.Length - p)).ToLower();
				if (extension == ".mta" || extension == ".dta")
				{
					// MTA or DTA file
					cbxSpecHasOutName.Enabled = true;

					// Check For Irregular Compatability
					int curchoice = cbxFormat.SelectedIndex;

					cbxFormat.Items.Clear();
					cbxFormat.Items.AddRange(new object[] {"Datevalue",
												  "free",
													"x12save",
													"tramo"});
					
					// Want to keep the current Format choice
					if (curchoice >= 0 && curchoice < 4)
					{
						cbxFormat.SelectedIndex = curchoice;
					}
					else
					{
						cbxFormat.SelectedIndex = 0;
					}

					this.lblSpcName.Enabled = false;
					this.tbxSpcName.Enabled = false;
					this.lblTitle.Enabled = false;
					this.tbxTitle.Enabled = false;
					// Show the Title Button for data metafiles
					this.btnTitle.Visible = true;
				}
				else
				{
					// TXT or DAT
					cbxSpecHasOutName.Enabled = false;

					// Check For Irregular Compatability
					int curchoice = cbxFormat.SelectedIndex;

					cbxFormat.Items.Clear();
					cbxFormat.Items.AddRange(new object[] {"Datevalue",
													  "free",
														"x12save",
														"tramo",
													   "1L",
													   "1R",
													  "2R",
													   "2L"});
					
					// Want to keep the current Format choice
					if (curchoice >= 0)
					{
						cbxFormat.SelectedIndex = curchoice;
					}
					else
					{
						cbxFormat.SelectedIndex = 0;
					}

					// This is a textbox
					this.lblTitle.Enabled = true;
					this.tbxTitle.Enabled = true;
					this.btnTitle.Visible = false;
				}
			}			

		}


		private void btnBrowseData_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "dat files (*.dat)|*.dat|txt files (*.txt)|*.txt|Metafiles (*.mta)|*.mta|Data Metafiles (*.dta)|*.dta|All files (*.*)|*.*";
			// FilterIndex is 1-based, so 1 selects the first filter, the *.dat files.
			openFileDialog1.FilterIndex = 1;
			
			DialogResult result = openFileDialog1.ShowDialog();
			if (result == DialogResult.OK)
			{
				// Assigning the text fires tbxData_TextChanged, which updates the controls.
				tbxData.Text = openFileDialog1.FileName;
			}
		}

		private void btnDtaDirectory_Click(object sender, System.EventArgs e)
		{
			saveFileDialog1.Filter = "X12 Spec Files (*.spc)|*.spc";
			DialogResult result = saveFileDialog1.ShowDialog();
			if (result == DialogResult.OK)
			{
				// Assigning the text fires tbxNewSpecFile_TextChanged, which re-runs
				// SpecFileWritable and enables controls for the current mode.
				tbxNewSpecFile.Text = saveFileDialog1.FileName;
			}
			return;
		}

		private void  tbxSpcName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Need to trim trailing stuff off or just set it to .spc
			string tmpSpc = tbxSpcName.Text.Trim();
			// Forces a .spc extension by cutting at the first dot: "abc.txt" gives "abc.spc" and
			// "a.b.c" gives "a.spc". Empty text, or text already ending in .spc, is left alone.
			if (tmpSpc != "" && !tmpSpc.ToLower().EndsWith(".spc"))
			{
				if (tmpSpc.IndexOf(".") > -1)
				{
					tmpSpc = tmpSpc.Substring(0,tmpSpc.IndexOf("."))
							+ ".spc";
				}
				else
				{
					// no . in name
					tmpSpc = tmpSpc + ".spc";
				}
				tbxSpcName.Text = tmpSpc;
			}
		}

		private void tbxNewSpecFile_TextChanged(object sender, System.EventArgs e)
		{
			
			// Any mode other than the single-metafile mode takes the parent-spec branch, which
			// uses the composite enable rules.
			if (rbDataMetafile.Checked)
			{
				if (this.SpecFileWritable())
				{
					this.SpecialEnableDataControls(true);
					return;
				}
				else
				{
					this.SpecialEnableDataControls(false);
					return;
				}
			}
			else
			{
				if (this.SpecFileWritable())
				{
					this.CompositeEnableDataControls(true);	
					return;
				}
				else
				{
					this.CompositeEnableDataControls(false);
					return;
				}
			}
		}

		/// <summary>
		/// If the given filename in the textbox doesn't end in spc, we need to update the textbox
		/// to reflect the changes to end in a spc and a full path
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbxNewSpecFile_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Rewrites an accepted name as a full path: "abc" becomes "<current
			// directory>\abc.spc". Only .spc names can reach the else branch, because
			// SpecFileWritable rejects every other extension.
			if (SpecFileWritable())
			{
				// Need to trim trailing stuff off or just set it to .spc
				try
				{
					FileInfo tmpSpc = new FileInfo(tbxNewSpecFile.Text.Trim());
					if (tmpSpc.Extension.Equals(""))
					{
						FileInfo tmpSpc2 = new FileInfo(tbxNewSpecFile.Text.Trim() + ".spc");
						tbxNewSpecFile.Text = tmpSpc2.FullName;
					}
					else
					{
						if (tmpSpc.FullName.ToLower() != tbxNewSpecFile.Text.Trim().ToLower())
						{
							tbxNewSpecFile.Text = tmpSpc.FullName;
						}
					}
				}
				catch
				{
					// Should never happen
				}
			}

		}

		/// <summary>
		/// Change Spec File Type to Individual Specs (Default)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void rbSpecFile_CheckedChanged(object sender, System.EventArgs e)
		{
			// First disable the enabled controls
			this.EnableDataControls(false);
			// This handler runs when the button is checked and also when it is unchecked, so
			// everything is reset first and re-enabled only when it is the checked one.
			this.gbxSpecFile.Enabled = false;
			this.gbxSpecialSpec.Enabled = false;
			
			if (rbSpecFile.Checked)
			{
				this.gbxSpecFile.Enabled = true;

				if (this.DataFileExists())
				{
					this.EnableDataControls(true);

					// Individual Spec File
					FileInfo file = new FileInfo(tbxData.Text.Trim());
					// MTA or DTA file
					if (file.Extension.ToLower() == ".mta" || file.Extension.ToLower() == ".dta")
					{
						this.cbxSpecHasOutName.Enabled = true;

						// Check For Irregular Compatability
						if (cbxFormat.Items.Count != 4)
						{
							cbxFormat.Items.Clear();
							cbxFormat.Items.AddRange(new object[] {"Datevalue",
												  "free",
													"x12save",
													"tramo"});
							cbxFormat.SelectedIndex = 0;
							return;
						}
						else
						{
							this.FormatChanged();
							return;
						}
					}
					else
					{
						if (cbxFormat.Items.Count == 4)
						{
							cbxFormat.Items.Clear();
							cbxFormat.Items.AddRange(new object[] {"Datevalue",
													  "free",
														"x12save",
														"tramo",
													   "1L",
													   "1R",
													  "2R",
													   "2L"});
							cbxFormat.SelectedIndex = 0;
							return;
						}
						else
						{
							this.FormatChanged();
							return;
						}
					}
					
				}
			}


		}

		private void rbDataMetafile_CheckedChanged(object sender, System.EventArgs e)
		{
			// First disable the enabled controls
			this.SpecialEnableDataControls(false);
			this.gbxSpecFile.Enabled = false;
			this.gbxSpecialSpec.Enabled = false;

			if (rbDataMetafile.Checked)
			{
				this.gbxSpecialSpec.Enabled = true;
				
				if (this.SpecFileWritable())
				{
					this.SpecialEnableDataControls(true);
				}

				// Make sure MTA/DTA options are available
				if (cbxFormat.Items.Count > 4)
				{
					cbxFormat.Items.Clear();
					cbxFormat.Items.AddRange(new object[] {"Datevalue",
											  "free",
												"x12save",
												"tramo"});
					cbxFormat.SelectedIndex = 0;
					return;
				}
				else
				{
					this.FormatChanged();
					return;
				}
			}
		}

		private void rbParentSpec_CheckedChanged(object sender, System.EventArgs e)
		{
			// Parent-spec mode never uses the format list, so unlike the other handlers it leaves
			// the list as it is.
			this.SpecialEnableDataControls(false);

			// First disable the enabled controls
			this.gbxSpecFile.Enabled = false;
			this.gbxSpecialSpec.Enabled = false;

			if (rbParentSpec.Checked)
			{
				this.gbxSpecialSpec.Enabled = true;
				
				if (this.SpecFileWritable())
				{
					this.CompositeEnableDataControls(true);
				}
			}
		}
		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows.Forms Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			lblPeriod = new System.Windows.Forms.Label();
			cbxPeriod = new System.Windows.Forms.ComboBox();
			lblFormat = new System.Windows.Forms.Label();
			cbxFormat = new System.Windows.Forms.ComboBox();
			lblModelSpanEnd = new System.Windows.Forms.Label();
			lblSpanEnd = new System.Windows.Forms.Label();
			lblStart = new System.Windows.Forms.Label();
			tbxModelSpanEnd = new System.Windows.Forms.TextBox();
			tbxSpanEnd = new System.Windows.Forms.TextBox();
			tbxStart = new System.Windows.Forms.TextBox();
			lblModelSpanStart = new System.Windows.Forms.Label();
			lblSpanStart = new System.Windows.Forms.Label();
			tbxModelSpanStart = new System.Windows.Forms.TextBox();
			tbxSpanStart = new System.Windows.Forms.TextBox();
			lblSpcName = new System.Windows.Forms.Label();
			tbxSpcName = new System.Windows.Forms.TextBox();
			cbxDataPath = new System.Windows.Forms.CheckBox();
			lblTitle = new System.Windows.Forms.Label();
			tbxTitle = new System.Windows.Forms.TextBox();
			label1 = new System.Windows.Forms.Label();
			tbxData = new System.Windows.Forms.TextBox();
			btnBrowseData = new System.Windows.Forms.Button();
			openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			lblName = new System.Windows.Forms.Label();
			tbxName = new System.Windows.Forms.TextBox();
			tbxNewSpecFile = new System.Windows.Forms.TextBox();
			lblDtaDirectory = new System.Windows.Forms.Label();
			btnDtaDirectory = new System.Windows.Forms.Button();
			gbxSpecFile = new System.Windows.Forms.GroupBox();
			cbxSpecHasOutName = new System.Windows.Forms.CheckBox();
			gbxSpecialSpec = new System.Windows.Forms.GroupBox();
			gbxSpecOptions = new System.Windows.Forms.GroupBox();
			btnTitle = new System.Windows.Forms.Button();
			saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			rbSpecFile = new System.Windows.Forms.RadioButton();
			rbDataMetafile = new System.Windows.Forms.RadioButton();
			rbParentSpec = new System.Windows.Forms.RadioButton();
			
			gbxSpecFile.SuspendLayout();
			gbxSpecialSpec.SuspendLayout();
			gbxSpecOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblPeriod
			// 
			this.lblPeriod.Enabled = false;
			this.lblPeriod.Location = new System.Drawing.Point(80, 80);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new System.Drawing.Size(48, 24);
			this.lblPeriod.TabIndex = 9;
			this.lblPeriod.Text = "&Period";
			this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxPeriod
			// 
			cbxPeriod.AccessibleName = "Period";
			cbxPeriod.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPeriod.Enabled = false;
			this.cbxPeriod.Location = new System.Drawing.Point(136, 80);
			this.cbxPeriod.Name = "cbxPeriod";
			this.cbxPeriod.Size = new System.Drawing.Size(96, 21);
			this.cbxPeriod.TabIndex = 10;
			// 
			// lblFormat
			// 
			this.lblFormat.Enabled = false;
			this.lblFormat.ImageAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblFormat.Location = new System.Drawing.Point(40, 48);
			this.lblFormat.Name = "lblFormat";
			this.lblFormat.Size = new System.Drawing.Size(88, 24);
			this.lblFormat.TabIndex = 3;
			this.lblFormat.Text = "Data f&ormat";
			this.lblFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxFormat
			// 
			cbxFormat.AccessibleName = "Data format";
			cbxFormat.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxFormat.Enabled = false;
			this.cbxFormat.Location = new System.Drawing.Point(136, 48);
			this.cbxFormat.Name = "cbxFormat";
			this.cbxFormat.Size = new System.Drawing.Size(96, 21);
			this.cbxFormat.TabIndex = 4;
			this.cbxFormat.SelectedIndexChanged += new System.EventHandler(this.cbxFormat_SelectedIndexChanged);
			// 
			// lblModelSpanEnd
			// 
			this.lblModelSpanEnd.Enabled = false;
			this.lblModelSpanEnd.Location = new System.Drawing.Point(240, 144);
			this.lblModelSpanEnd.Name = "lblModelSpanEnd";
			this.lblModelSpanEnd.Size = new System.Drawing.Size(88, 24);
			this.lblModelSpanEnd.TabIndex = 17;
			this.lblModelSpanEnd.Text = "Mode&l span end";
			this.lblModelSpanEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSpanEnd
			// 
			this.lblSpanEnd.Enabled = false;
			this.lblSpanEnd.Location = new System.Drawing.Point(264, 112);
			this.lblSpanEnd.Name = "lblSpanEnd";
			this.lblSpanEnd.Size = new System.Drawing.Size(64, 24);
			this.lblSpanEnd.TabIndex = 13;
			this.lblSpanEnd.Text = "Span &end";
			this.lblSpanEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblStart
			// 
			this.lblStart.Enabled = false;
			this.lblStart.Location = new System.Drawing.Point(256, 48);
			this.lblStart.Name = "lblStart";
			this.lblStart.Size = new System.Drawing.Size(72, 24);
			this.lblStart.TabIndex = 6;
			this.lblStart.Text = "St&art date";
			this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxModelSpanEnd
			// 
			this.tbxModelSpanEnd.AccessibleName = "model span end";
			this.tbxModelSpanEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxModelSpanEnd.Enabled = false;
			this.tbxModelSpanEnd.Location = new System.Drawing.Point(336, 144);
			this.tbxModelSpanEnd.Name = "tbxModelSpanEnd";
			this.tbxModelSpanEnd.Size = new System.Drawing.Size(96, 20);
			this.tbxModelSpanEnd.TabIndex = 18;
			// 
			// tbxSpanEnd
			// 
			this.tbxSpanEnd.AccessibleName = "span end";
			this.tbxSpanEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxSpanEnd.Enabled = false;
			this.tbxSpanEnd.Location = new System.Drawing.Point(336, 112);
			this.tbxSpanEnd.Name = "tbxSpanEnd";
			this.tbxSpanEnd.Size = new System.Drawing.Size(96, 20);
			this.tbxSpanEnd.TabIndex = 14;
			// 
			// tbxStart
			// 
			this.tbxStart.AccessibleName = "Start date";
			this.tbxStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxStart.Enabled = false;
			this.tbxStart.Location = new System.Drawing.Point(336, 48);
			this.tbxStart.Name = "tbxStart";
			this.tbxStart.Size = new System.Drawing.Size(96, 20);
			this.tbxStart.TabIndex = 7;
			// 
			// lblModelSpanStart
			// 
			this.lblModelSpanStart.Enabled = false;
			this.lblModelSpanStart.Location = new System.Drawing.Point(32, 144);
			this.lblModelSpanStart.Name = "lblModelSpanStart";
			this.lblModelSpanStart.Size = new System.Drawing.Size(96, 16);
			this.lblModelSpanStart.TabIndex = 15;
			this.lblModelSpanStart.Text = "&Model span start";
			this.lblModelSpanStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSpanStart
			// 
			this.lblSpanStart.Enabled = false;
			this.lblSpanStart.Location = new System.Drawing.Point(56, 112);
			this.lblSpanStart.Name = "lblSpanStart";
			this.lblSpanStart.Size = new System.Drawing.Size(72, 24);
			this.lblSpanStart.TabIndex = 11;
			this.lblSpanStart.Text = "Span s&tart";
			this.lblSpanStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxModelSpanStart
			// 
			this.tbxModelSpanStart.AccessibleName = "model span start";
			this.tbxModelSpanStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxModelSpanStart.Enabled = false;
			this.tbxModelSpanStart.Location = new System.Drawing.Point(136, 144);
			this.tbxModelSpanStart.Name = "tbxModelSpanStart";
			this.tbxModelSpanStart.Size = new System.Drawing.Size(96, 20);
			this.tbxModelSpanStart.TabIndex = 16;
			// 
			// tbxSpanStart
			// 
			this.tbxSpanStart.AccessibleName = "span start";
			this.tbxSpanStart.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxSpanStart.Enabled = false;
			this.tbxSpanStart.Location = new System.Drawing.Point(136, 112);
			this.tbxSpanStart.Name = "tbxSpanStart";
			this.tbxSpanStart.Size = new System.Drawing.Size(96, 20);
			this.tbxSpanStart.TabIndex = 12;
			// 
			// lblSpcName
			// 
			this.lblSpcName.Enabled = false;
			this.lblSpcName.Location = new System.Drawing.Point(24, 40);
			this.lblSpcName.Name = "lblSpcName";
			this.lblSpcName.Size = new System.Drawing.Size(120, 16);
			this.lblSpcName.TabIndex = 3;
			this.lblSpcName.Text = "&Name of new spec file";
			this.lblSpcName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxSpcName
			// 
			this.tbxSpcName.AccessibleName = "name of new spec file";
			this.tbxSpcName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxSpcName.Enabled = false;
			this.tbxSpcName.Location = new System.Drawing.Point(152, 40);
			this.tbxSpcName.MaxLength = 70;
			this.tbxSpcName.Name = "tbxSpcName";
			this.tbxSpcName.Size = new System.Drawing.Size(144, 20);
			this.tbxSpcName.TabIndex = 4;
			this.tbxSpcName.Validating += new System.ComponentModel.CancelEventHandler(this.tbxSpcName_Validating);
			// 
			// cbxDataPath
			// 
			cbxDataPath.AccessibleName = "include the full path of the data file in the spec";
			cbxDataPath.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxDataPath.Enabled = false;
			this.cbxDataPath.Location = new System.Drawing.Point(136, 64);
			this.cbxDataPath.Name = "cbxDataPath";
			this.cbxDataPath.Size = new System.Drawing.Size(304, 16);
			this.cbxDataPath.TabIndex = 5;
			this.cbxDataPath.Text = "Include the full pat&h of the data file in the spec";
			// 
			// lblTitle
			// 
			this.lblTitle.Enabled = false;
			this.lblTitle.Location = new System.Drawing.Point(80, 16);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(48, 24);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "&Title";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxTitle
			// 
			this.tbxTitle.AccessibleName = "title";
			this.tbxTitle.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxTitle.Enabled = false;
			this.tbxTitle.Location = new System.Drawing.Point(136, 16);
			this.tbxTitle.Name = "tbxTitle";
			this.tbxTitle.Size = new System.Drawing.Size(296, 20);
			this.tbxTitle.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "&Data file or data metafile";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbxData
			// 
			this.tbxData.AccessibleName = "data file or metafile";
			this.tbxData.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxData.Location = new System.Drawing.Point(152, 16);
			this.tbxData.Name = "tbxData";
			this.tbxData.Size = new System.Drawing.Size(248, 20);
			this.tbxData.TabIndex = 1;
			this.tbxData.TextChanged += new System.EventHandler(this.tbxData_TextChanged);
			// 
			// btnBrowseData
			// 
			this.btnBrowseData.AccessibleName = "Browse";
			this.btnBrowseData.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBrowseData.Location = new System.Drawing.Point(408, 16);
			this.btnBrowseData.Name = "btnBrowseData";
			this.btnBrowseData.Size = new System.Drawing.Size(56, 24);
			this.btnBrowseData.TabIndex = 2;
			this.btnBrowseData.Text = "&Browse";
			this.btnBrowseData.Click += new System.EventHandler(this.btnBrowseData_Click);
			// 
			// lblName
			// 
			this.lblName.Enabled = false;
			this.lblName.Location = new System.Drawing.Point(256, 48);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(72, 24);
			this.lblName.TabIndex = 5;
			this.lblName.Text = "N&ame";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblName.Visible = false;
			// 
			// tbxName
			// 
			this.tbxName.AccessibleName = "Name";
			this.tbxName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxName.Enabled = false;
			this.tbxName.Location = new System.Drawing.Point(336, 48);
			this.tbxName.Name = "tbxName";
			this.tbxName.Size = new System.Drawing.Size(96, 20);
			this.tbxName.TabIndex = 6;
			this.tbxName.Visible = false;
			// 
			// tbxNewSpecFile
			// 
			this.tbxNewSpecFile.AccessibleName = "full path and filename of new spec file";
			this.tbxNewSpecFile.Location = new System.Drawing.Point(152, 16);
			this.tbxNewSpecFile.Name = "tbxNewSpecFile";
			this.tbxNewSpecFile.Size = new System.Drawing.Size(248, 20);
			this.tbxNewSpecFile.TabIndex = 1;
			this.tbxNewSpecFile.TextChanged += new System.EventHandler(this.tbxNewSpecFile_TextChanged);
			this.tbxNewSpecFile.Validating += new System.ComponentModel.CancelEventHandler(this.tbxNewSpecFile_Validating);
			// 
			// lblDtaDirectory
			// 
			this.lblDtaDirectory.Location = new System.Drawing.Point(24, 16);
			this.lblDtaDirectory.Name = "lblDtaDirectory";
			this.lblDtaDirectory.Size = new System.Drawing.Size(120, 24);
			this.lblDtaDirectory.TabIndex = 0;
			this.lblDtaDirectory.Text = "Sa&ve new spec file as:";
			this.lblDtaDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnDtaDirectory
			// 
			this.btnDtaDirectory.AccessibleName = "Browse for directory to save the spec";
			this.btnDtaDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDtaDirectory.Location = new System.Drawing.Point(408, 16);
			this.btnDtaDirectory.Name = "btnDtaDirectory";
			this.btnDtaDirectory.Size = new System.Drawing.Size(56, 24);
			this.btnDtaDirectory.TabIndex = 2;
			this.btnDtaDirectory.Text = "Bro&wse";
			this.btnDtaDirectory.Click += new System.EventHandler(this.btnDtaDirectory_Click);
			// 
			// gbxSpecFile
			// 
			this.gbxSpecFile.Controls.Add(this.cbxSpecHasOutName);
			this.gbxSpecFile.Controls.Add(this.label1);
			this.gbxSpecFile.Controls.Add(this.tbxData);
			this.gbxSpecFile.Controls.Add(this.lblSpcName);
			this.gbxSpecFile.Controls.Add(this.tbxSpcName);
			this.gbxSpecFile.Controls.Add(this.btnBrowseData);
			this.gbxSpecFile.Controls.Add(this.cbxDataPath);
			this.gbxSpecFile.Location = new System.Drawing.Point(40, 24);
			this.gbxSpecFile.Name = "gbxSpecFile";
			this.gbxSpecFile.Size = new System.Drawing.Size(472, 112);
			this.gbxSpecFile.TabIndex = 1;
			this.gbxSpecFile.TabStop = false;
			// 
			// cbxSpecHasOutName
			// 
			this.cbxSpecHasOutName.AccessibleName = "Use alternate output name in metafile as the new spec name";
			this.cbxSpecHasOutName.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxSpecHasOutName.Enabled = false;
			this.cbxSpecHasOutName.Location = new System.Drawing.Point(136, 88);
			this.cbxSpecHasOutName.Name = "cbxSpecHasOutName";
			this.cbxSpecHasOutName.Size = new System.Drawing.Size(328, 16);
			this.cbxSpecHasOutName.TabIndex = 6;
			this.cbxSpecHasOutName.Text = "Use alternate &output name in metafile as the new spec name";
			// 
			// gbxSpecialSpec
			// 
			this.gbxSpecialSpec.Controls.Add(this.btnDtaDirectory);
			this.gbxSpecialSpec.Controls.Add(this.lblDtaDirectory);
			this.gbxSpecialSpec.Controls.Add(this.tbxNewSpecFile);
			this.gbxSpecialSpec.Enabled = false;
			this.gbxSpecialSpec.Location = new System.Drawing.Point(40, 184);
			this.gbxSpecialSpec.Name = "gbxSpecialSpec";
			this.gbxSpecialSpec.Size = new System.Drawing.Size(472, 48);
			this.gbxSpecialSpec.TabIndex = 4;
			this.gbxSpecialSpec.TabStop = false;
			// 
			// gbxSpecOptions
			// 
			this.gbxSpecOptions.Controls.Add(this.btnTitle);
			this.gbxSpecOptions.Controls.Add(this.lblTitle);
			this.gbxSpecOptions.Controls.Add(this.tbxTitle);
			this.gbxSpecOptions.Controls.Add(this.tbxName);
			this.gbxSpecOptions.Controls.Add(this.lblName);
			this.gbxSpecOptions.Controls.Add(this.lblStart);
			this.gbxSpecOptions.Controls.Add(this.lblPeriod);
			this.gbxSpecOptions.Controls.Add(this.tbxStart);
			this.gbxSpecOptions.Controls.Add(this.cbxPeriod);
			this.gbxSpecOptions.Controls.Add(this.lblFormat);
			this.gbxSpecOptions.Controls.Add(this.cbxFormat);
			this.gbxSpecOptions.Controls.Add(this.lblModelSpanEnd);
			this.gbxSpecOptions.Controls.Add(this.lblSpanEnd);
			this.gbxSpecOptions.Controls.Add(this.tbxModelSpanEnd);
			this.gbxSpecOptions.Controls.Add(this.tbxSpanEnd);
			this.gbxSpecOptions.Controls.Add(this.lblModelSpanStart);
			this.gbxSpecOptions.Controls.Add(this.lblSpanStart);
			this.gbxSpecOptions.Controls.Add(this.tbxModelSpanStart);
			this.gbxSpecOptions.Controls.Add(this.tbxSpanStart);
			this.gbxSpecOptions.Location = new System.Drawing.Point(8, 240);
			this.gbxSpecOptions.Name = "gbxSpecOptions";
			this.gbxSpecOptions.Size = new System.Drawing.Size(504, 176);
			this.gbxSpecOptions.TabIndex = 5;
			this.gbxSpecOptions.TabStop = false;
			this.gbxSpecOptions.Text = "Spec file options";
			// 
			// btnTitle
			// 
			this.btnTitle.Location = new System.Drawing.Point(8, 16);
			this.btnTitle.Name = "btnTitle";
			this.btnTitle.Size = new System.Drawing.Size(120, 23);
			this.btnTitle.TabIndex = 0;
			this.btnTitle.Text = "&Title Options";
			this.btnTitle.Visible = false;
			this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
			// 
			// rbSpecFile
			// 
			rbSpecFile.AccessibleName = "create individual spec files for each series";
			this.rbSpecFile.Checked = true;
			this.rbSpecFile.Location = new System.Drawing.Point(8, 8);
			this.rbSpecFile.Name = "rbSpecFile";
			this.rbSpecFile.Size = new System.Drawing.Size(336, 16);
			this.rbSpecFile.TabIndex = 0;
			this.rbSpecFile.TabStop = true;
			this.rbSpecFile.Text = "Create &individual spec files for each series";
			this.rbSpecFile.CheckedChanged += new EventHandler(this.rbSpecFile_CheckedChanged);
			// 
			// rbDataMetafile
			// 
			rbDataMetafile.AccessibleName = "Create a single spec to adjust all series in a data metafile";
			rbDataMetafile.Location = new System.Drawing.Point(8, 144);
			rbDataMetafile.Name = "rbDataMetafile";
			rbDataMetafile.Size = new System.Drawing.Size(400, 16);
			rbDataMetafile.TabIndex = 2;
			rbDataMetafile.Text = "Create a single spec to adj&ust all series in a data metafile";
			rbDataMetafile.CheckedChanged += new EventHandler(this.rbDataMetafile_CheckedChanged);
			// 
			// rbParentSpec
			// 
			rbParentSpec.AccessibleName = "Create a parent spec for a composite adjustment";
			rbParentSpec.Location = new System.Drawing.Point(8, 168);
			rbParentSpec.Name = "rbParentSpec";
			rbParentSpec.Size = new System.Drawing.Size(408, 16);
			rbParentSpec.TabIndex = 3;
			rbParentSpec.Text = "Create a parent spec for a composite ad&justment";
			rbParentSpec.CheckedChanged += new EventHandler(this.rbParentSpec_CheckedChanged);
			
			// 
			// TabData
			// 
			this.AccessibleName = "create a single spec to adjust all series in a data metafile (spec type 2 of 3)";
			this.Controls.Add(this.rbParentSpec);
			this.Controls.Add(this.rbDataMetafile);
			this.Controls.Add(this.rbSpecFile);
			this.Controls.Add(this.gbxSpecOptions);
			this.Controls.Add(this.gbxSpecialSpec);
			this.Controls.Add(this.gbxSpecFile);
			this.Name = "TabData";
			this.Size = new System.Drawing.Size(528, 448);
			gbxSpecFile.ResumeLayout(false);
			gbxSpecFile.PerformLayout();
			gbxSpecialSpec.ResumeLayout(false);
			gbxSpecialSpec.PerformLayout();
			gbxSpecOptions.ResumeLayout(false);
			gbxSpecOptions.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		private void btnTitle_Click(object sender, EventArgs e)
		{
			// Metafile Title Options

			frmMetafileTitle title = new frmMetafileTitle(tbxData.Text.Trim().Substring(0, tbxData.Text.Trim().LastIndexOf(Path.DirectorySeparatorChar)), strMetaTitleType, strMetaTitle);
			DialogResult ans = title.ShowDialog();
			if (ans == DialogResult.OK)
			{
				// On OK, the "file" and "title" types take the dialog's title text and "none"
				// clears it; any other type keeps the previous text. On cancel, both fields are
				// left unchanged.
				strMetaTitleType = title.GetTitleType();
				if (strMetaTitleType.Equals("file"))
				{
					strMetaTitle = title.GetTitle();
				}
				if (strMetaTitleType.Equals("title"))
				{
					strMetaTitle = title.GetTitle();
				}
				if (strMetaTitleType.Equals("none"))
				{
					strMetaTitle = "";
				}
			}
			// The dialog is disposed explicitly because a form shown with ShowDialog is not
			// disposed when it closes.
			title.Dispose();
		}

		public string GetMetafileTitleType()
		{
			return strMetaTitleType;
		}

		public string GetMetafileTitle()
		{
			return strMetaTitle;
		}
	}
}
