/*
 * Shows a settings dialog for an external executable and its helper programs, fills it from the
 * constructor's arguments, and on Save validates the fields and writes the accepted values into
 * the running assembly's .config file. The constructor loads the controls; the combo box, check
 * box and browse handlers only switch controls on or off or fill text boxes. btnSave_Click calls
 * errorChecking, which copies each passing field into a private s* field read through the public
 * properties, marks each failing one with errorProvider1 and builds errorMessage. The *_Validating
 * handlers act only on labels that already carry an error, so they refresh those marks after a
 * failed save. The caller reads the properties after the form closes with DialogResult.OK, and
 * must set Owner, since closing shows it again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Reflection;
using Microsoft.Win32;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Keeps two copies of most settings: the control text the user edits and the s* field that
	/// errorChecking fills once that control passes. A field whose control fails keeps the value
	/// from any earlier check, and most are null before the first check, so the properties are
	/// meaningful only after a save that found no errors.
	/// </summary>
	public class frmSettings : System.Windows.Forms.Form
	{
		/// <summary>
		/// Directory part of the executable path, ending in the separator, e.g. "C:\x12\"; sExe
		/// holds the lower-cased file name, and the constructor rejoins two such values.
		/// </summary>
		private string sInstallPath;
		private string sExe;
		private string sConverter;
		/// <summary>
		/// Either "yes" or "no", the lower-cased text of the selected combo item.
		/// </summary>
		private string sHtmlOutput;
		private string sGraphicsPath;
		private string sEditCommand;
		/// <summary>
		/// Set only after the converter has passed, and empty when conversion is on but no
		/// directory was typed.
		/// </summary>
		private string sHTMLDir;
		/// <summary>
		/// One of "SAS", "JAVA" or "NONE"; a Java choice can drop to NONE when the graph files or a
		/// runtime are not found.
		/// </summary>
		private string sGraphingProgram;
		/// <summary>
		/// Stored with the "appl" folder stripped, as traced in errorChecking.
		/// </summary>
		private string sSASGraphingProgramDirectory;
		private string sDefaultDataPath;

		private System.Windows.Forms.Label lblX12exe;
		private System.Windows.Forms.Button btnX12exe;
		private System.Windows.Forms.Label lblHTMLConverter;
		private System.Windows.Forms.Button btnHTMLConverter;
		private System.Windows.Forms.Label lblGraphicsPath;
		private System.Windows.Forms.Button btnGraphicsPath;
		private System.Windows.Forms.Label lblHTMLOutput;
		private System.Windows.Forms.ComboBox cbxHTMLOutput;
		private System.Windows.Forms.Label lblHTMLOutputDir;
		private System.Windows.Forms.TextBox tbxHTMLOutputDir;
		private System.Windows.Forms.Button btnHTMLOutputDir;
		private System.Windows.Forms.Label lblOutputFiles;
		private System.Windows.Forms.ListBox lbxOutputFiles;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TextBox tbxX12exe;
		private System.Windows.Forms.TextBox tbxHTMLConverter;
		private System.Windows.Forms.TextBox tbxGraphicsPath;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.ComboBox cbxGraphs;
		private System.Windows.Forms.Label lblGraphic;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnBrowseSASGraphicsProgramDirectory;
		private System.Windows.Forms.TextBox tbxSASGraphicsProgramDirectory;
		private System.Windows.Forms.Label lblSASGraphicsProgramDirectory;
		private System.Windows.Forms.Label lblDataPath;
		private System.Windows.Forms.Button btnBrowseDataPath;
		private System.Windows.Forms.TextBox tbxDefaultDataPath;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label lblOutputViewer;
		private System.Windows.Forms.TextBox tbxOutputViewer;
		private System.Windows.Forms.CheckBox chkOutputViewer;
		private System.Windows.Forms.Button btnBrowseOutputViewer;
		private System.Windows.Forms.NumericUpDown nudTime;
		private System.Windows.Forms.Label lblTime;
		private System.Windows.Forms.CheckBox chkTime;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Semicolon-separated file patterns, e.g. "*.out;*.log", with any "*.*" moved to the end;
		/// rebuilt from the list box on every check.
		/// </summary>
		private string sOutputFiles = "";
		/// <summary>
		/// Path to the java command without ".exe", or empty; errorChecking may overwrite it from
		/// the registry or from fixed install locations.
		/// </summary>
		private string sJavaHomePath = "";
		/// <summary>
		/// Seconds written as TimeDiscrepancyAllowance; 2 is the value used whenever chkTime is
		/// clear, and the constructor treats any other value as the box being ticked.
		/// </summary>
		private int x12time = 2;
		public string X12Exe
		{get{return this.sExe;}}

		public string InstallPath
		{get{return this.sInstallPath;}}

		public string Converter
		{get{return this.sConverter;}}

		public string HtmlOutput
		{get{return this.sHtmlOutput;}}

		public string GraphicsPath
		{get{return this.sGraphicsPath;}}

		public string EditCommand
		{get{return this.sEditCommand;}}

		public string HTMLDir
		{get{return this.sHTMLDir;}}

		public string OutputFiles
		{get{return this.sOutputFiles;}}
		
		public string GraphingProgram
		{get{return this.sGraphingProgram;}}

		public string SASGraphingProgramDirectory
		{get{return this.sSASGraphingProgramDirectory;}}

		public string DefaultDataPath
		{get{return this.sDefaultDataPath;}}

		/// <summary>
		/// Empty when the registry reports a current version of 1.6 or above; btnSave_Click then
		/// writes plain "java".
		/// </summary>
		public string JavaHomePath
		{get{return this.sJavaHomePath;}}

		public int TimeDiscrepancy
		{get{return this.x12time;}}

		/// <summary>
		/// Built up by errorChecking with one paragraph per failed field, separated by blank lines,
		/// and shown in a single message box by btnSave_Click.
		/// </summary>
		private string errorMessage = "";

		/// <summary>
		/// Loads the controls from the caller's stored values; nothing is validated here, so the
		/// text boxes show the values exactly as given.
		/// </summary>
		public frmSettings(string px12ExePath, string pX12Exe, string pHTMLoutput, string pConverter, string pHTMLDir, string pGraphicsPath, 
			string[] pViewOutputFiles, string pEditCommand, string pExcelVersion, string pGraphingProgram, string pSASGraphingProgramDirectory, string pDefaultDataPath, int x12_time, string pJavaPath)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Index 0 is "Yes" and index 1 is "No"; cbxHTMLOutput_SelectedIndexChanged and
			// errorChecking compare the item text.
			this.cbxHTMLOutput.Items.Add("Yes");
			this.cbxHTMLOutput.Items.Add("No");

			// Any value other than "yes" in any case, including "", selects "No". Setting
			// SelectedIndex raises cbxHTMLOutput_SelectedIndexChanged, which enables or disables
			// the converter and directory controls to match.
			if(pHTMLoutput.ToLower() == "yes")
			{
				this.cbxHTMLOutput.SelectedIndex = 0;
			}
			else
			{
				this.cbxHTMLOutput.SelectedIndex = 1;
			}

			this.x12time = x12_time;

			// 2 counts as the unticked state, so only another value ticks chkTime, which through
			// chkTime_CheckedChanged enables nudTime. The value must lie within nudTime's Minimum
			// and Maximum, or setting Value throws.
			if(this.x12time != 2)
			{
				this.chkTime.Checked = true;
				this.nudTime.Value = this.x12time;
			}

			// Only a path containing a colon, like a drive-qualified "c:\...\bin\java", is kept; a
			// bare "java", as btnSave_Click writes when the registry version is used, leaves
			// sJavaHomePath empty.
			if(pJavaPath.IndexOf(":") > -1)
			{
				this.sJavaHomePath = pJavaPath;
			}

			// The positions 0 to 5 given here are the indices the SetSelected calls below rely on;
			// custom patterns are appended after them.
			this.lbxOutputFiles.Items.Add("*.out");
			this.lbxOutputFiles.Items.Add("*.log");
			this.lbxOutputFiles.Items.Add("*.udg");
			this.lbxOutputFiles.Items.Add("*.err");
			this.lbxOutputFiles.Items.Add("*.html");
			this.lbxOutputFiles.Items.Add("*.*");

			// The directory is expected to end in a separator, as errorChecking stores
			// InstallPath, so "C:\x12\" + "x12a.exe" gives "C:\x12\x12a.exe".
			this.tbxX12exe.Text = px12ExePath.Trim() + pX12Exe;
			this.tbxHTMLConverter.Text = pConverter;
			this.tbxHTMLOutputDir.Text = pHTMLDir;
			this.tbxGraphicsPath.Text = pGraphicsPath;

			// Index 0 means SAS, 1 Java and 2 none; errorChecking, btnSave_Click and
			// cbxGraphs_SelectedIndexChanged test these indices rather than the text.
			this.cbxGraphs.Items.Add("X-12-Graph SAS graphs");
			this.cbxGraphs.Items.Add("Win X-12 JAVA graphs");
			this.cbxGraphs.Items.Add("None");
			// Matching ignores case and surrounding spaces; anything other than SAS or JAVA,
			// including "NONE" or "", selects index 2. The selection change enables the SAS
			// directory controls only for index 0.
			if(pGraphingProgram.Trim().ToUpper() == "SAS")
			{
				this.cbxGraphs.SelectedIndex = 0;
			}
			else if(pGraphingProgram.Trim().ToUpper() == "JAVA")
			{
				this.cbxGraphs.SelectedIndex = 1;
			}
			else
			{
				this.cbxGraphs.SelectedIndex = 2;
			}

			this.tbxSASGraphicsProgramDirectory.Text = pSASGraphingProgramDirectory;

			this.tbxDefaultDataPath.Text = pDefaultDataPath;

			// The designer already checks chkOutputViewer, so setting Checked to true raises no
			// CheckedChanged event; the controls are disabled here directly instead. A non-empty
			// command unticks the box and shows the command.
			if(pEditCommand == null || pEditCommand == "")
			{
				this.chkOutputViewer.Checked = true;
				this.tbxOutputViewer.Enabled = false;
				this.btnBrowseOutputViewer.Enabled = false;
			}
			else
			{
				this.chkOutputViewer.Checked = false;
				this.tbxOutputViewer.Enabled = true;
				this.tbxOutputViewer.Text = pEditCommand;
				this.btnBrowseOutputViewer.Enabled = true;
			}

			// Each stored pattern selects its list item, so the list box reflects the saved
			// selection; blank entries are skipped.
			for(int i=0; i<pViewOutputFiles.Length;i++)
			{
				string fileType = pViewOutputFiles[i];
				if(fileType != "")
				{
					// IndexOf(...) > 0 needs the tag after the first character, so "*.err" matches
					// but a bare "ERR" does not. The order matters: ERR is tested before HTML,
					// LOG, OUT and UDG, and the first match wins. The indices passed to
					// SetSelected are the positions of the items added above.
					if(fileType.Trim().ToUpper().IndexOf("ERR") > 0)
					{
						this.lbxOutputFiles.SetSelected(3, true);
					}
					else if(fileType.Trim().ToUpper().IndexOf("HTML") > 0)
					{
						this.lbxOutputFiles.SetSelected(4, true);
					}
					else if(fileType.Trim().ToUpper().IndexOf("LOG") > 0)
					{
						this.lbxOutputFiles.SetSelected(1, true);
					}
					else if(fileType.Trim().ToUpper().IndexOf("OUT") > 0)
					{
						this.lbxOutputFiles.SetSelected(0, true);
					}
					else if(fileType.Trim().ToUpper().IndexOf("UDG") > 0)
					{
						this.lbxOutputFiles.SetSelected(2, true);
					}
					else if(fileType == "*.*")
					{
						this.lbxOutputFiles.SetSelected(5, true);
					}
					else
					{
						// An unknown pattern such as "*.SPC" is stored as "*.spc", appended and
						// selected, so it is kept by the next save.
						fileType = fileType.ToLower().Trim();
						this.lbxOutputFiles.Items.Add(fileType);
						this.lbxOutputFiles.SetSelected(lbxOutputFiles.Items.Count-1, true);
					}
				}
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
			this.lblX12exe = new System.Windows.Forms.Label();
			this.tbxX12exe = new System.Windows.Forms.TextBox();
			this.btnX12exe = new System.Windows.Forms.Button();
			this.lblHTMLConverter = new System.Windows.Forms.Label();
			this.tbxHTMLConverter = new System.Windows.Forms.TextBox();
			this.btnHTMLConverter = new System.Windows.Forms.Button();
			this.lblGraphicsPath = new System.Windows.Forms.Label();
			this.tbxGraphicsPath = new System.Windows.Forms.TextBox();
			this.btnGraphicsPath = new System.Windows.Forms.Button();
			this.lblHTMLOutput = new System.Windows.Forms.Label();
			this.cbxHTMLOutput = new System.Windows.Forms.ComboBox();
			this.lblHTMLOutputDir = new System.Windows.Forms.Label();
			this.tbxHTMLOutputDir = new System.Windows.Forms.TextBox();
			this.btnHTMLOutputDir = new System.Windows.Forms.Button();
			this.lblOutputFiles = new System.Windows.Forms.Label();
			this.lbxOutputFiles = new System.Windows.Forms.ListBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.btnBrowseSASGraphicsProgramDirectory = new System.Windows.Forms.Button();
			this.tbxSASGraphicsProgramDirectory = new System.Windows.Forms.TextBox();
			this.lblSASGraphicsProgramDirectory = new System.Windows.Forms.Label();
			this.cbxGraphs = new System.Windows.Forms.ComboBox();
			this.lblGraphic = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblDataPath = new System.Windows.Forms.Label();
			this.tbxDefaultDataPath = new System.Windows.Forms.TextBox();
			this.btnBrowseDataPath = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.lblOutputViewer = new System.Windows.Forms.Label();
			this.tbxOutputViewer = new System.Windows.Forms.TextBox();
			this.chkOutputViewer = new System.Windows.Forms.CheckBox();
			this.btnBrowseOutputViewer = new System.Windows.Forms.Button();
			this.chkTime = new System.Windows.Forms.CheckBox();
			this.lblTime = new System.Windows.Forms.Label();
			this.nudTime = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTime)).BeginInit();
			this.SuspendLayout();
			// 
			// lblX12exe
			// 
			this.lblX12exe.Location = new System.Drawing.Point(32, 34);
			this.lblX12exe.Name = "lblX12exe";
			this.lblX12exe.Size = new System.Drawing.Size(128, 16);
			this.lblX12exe.TabIndex = 0;
			this.lblX12exe.Text = "&X-12-ARIMA executable";
			// 
			// tbxX12exe
			// 
			this.tbxX12exe.AccessibleName = "X-12-ARIMA executable";
			this.tbxX12exe.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxX12exe.Location = new System.Drawing.Point(192, 32);
			this.tbxX12exe.Name = "tbxX12exe";
			this.tbxX12exe.Size = new System.Drawing.Size(296, 20);
			this.tbxX12exe.TabIndex = 1;
			this.tbxX12exe.Validating += new System.ComponentModel.CancelEventHandler(this.tbxX12exe_Validating);
			// 
			// btnX12exe
			// 
			this.btnX12exe.AccessibleName = "Browse for X-12-arima executable";
			this.btnX12exe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnX12exe.Location = new System.Drawing.Point(504, 30);
			this.btnX12exe.Name = "btnX12exe";
			this.btnX12exe.Size = new System.Drawing.Size(64, 24);
			this.btnX12exe.TabIndex = 2;
			this.btnX12exe.Text = "&Browse";
			this.btnX12exe.Click += new System.EventHandler(this.btnX12exe_Click);
			// 
			// lblHTMLConverter
			// 
			this.lblHTMLConverter.Location = new System.Drawing.Point(32, 98);
			this.lblHTMLConverter.Name = "lblHTMLConverter";
			this.lblHTMLConverter.Size = new System.Drawing.Size(88, 16);
			this.lblHTMLConverter.TabIndex = 5;
			this.lblHTMLConverter.Text = "H&TML converter";
			// 
			// tbxHTMLConverter
			// 
			this.tbxHTMLConverter.AccessibleName = "HTML Converter";
			this.tbxHTMLConverter.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxHTMLConverter.Location = new System.Drawing.Point(192, 96);
			this.tbxHTMLConverter.Name = "tbxHTMLConverter";
			this.tbxHTMLConverter.Size = new System.Drawing.Size(296, 20);
			this.tbxHTMLConverter.TabIndex = 6;
			this.tbxHTMLConverter.Validating += new System.ComponentModel.CancelEventHandler(this.tbxHTMLConverter_Validating);
			// 
			// btnHTMLConverter
			// 
			this.btnHTMLConverter.AccessibleName = "browse for HTML converter";
			this.btnHTMLConverter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnHTMLConverter.Location = new System.Drawing.Point(504, 94);
			this.btnHTMLConverter.Name = "btnHTMLConverter";
			this.btnHTMLConverter.Size = new System.Drawing.Size(64, 24);
			this.btnHTMLConverter.TabIndex = 7;
			this.btnHTMLConverter.Text = "B&rowse";
			this.btnHTMLConverter.Click += new System.EventHandler(this.btnHTMLConverter_Click);
			// 
			// lblGraphicsPath
			// 
			this.lblGraphicsPath.Location = new System.Drawing.Point(32, 282);
			this.lblGraphicsPath.Name = "lblGraphicsPath";
			this.lblGraphicsPath.Size = new System.Drawing.Size(120, 16);
			this.lblGraphicsPath.TabIndex = 19;
			this.lblGraphicsPath.Text = "Default &graphics path";
			// 
			// tbxGraphicsPath
			// 
			this.tbxGraphicsPath.AccessibleName = "Default graphics path";
			this.tbxGraphicsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxGraphicsPath.Location = new System.Drawing.Point(192, 280);
			this.tbxGraphicsPath.Name = "tbxGraphicsPath";
			this.tbxGraphicsPath.Size = new System.Drawing.Size(296, 20);
			this.tbxGraphicsPath.TabIndex = 20;
			this.tbxGraphicsPath.Validating += new System.ComponentModel.CancelEventHandler(this.tbxGraphicsPath_Validating);
			// 
			// btnGraphicsPath
			// 
			this.btnGraphicsPath.AccessibleName = "browse for default graphics path";
			this.btnGraphicsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnGraphicsPath.Location = new System.Drawing.Point(504, 278);
			this.btnGraphicsPath.Name = "btnGraphicsPath";
			this.btnGraphicsPath.Size = new System.Drawing.Size(64, 24);
			this.btnGraphicsPath.TabIndex = 21;
			this.btnGraphicsPath.Text = "Brows&e";
			this.btnGraphicsPath.Click += new System.EventHandler(this.btnGraphicsPath_Click);
			// 
			// lblHTMLOutput
			// 
			this.lblHTMLOutput.Location = new System.Drawing.Point(32, 66);
			this.lblHTMLOutput.Name = "lblHTMLOutput";
			this.lblHTMLOutput.Size = new System.Drawing.Size(136, 16);
			this.lblHTMLOutput.TabIndex = 3;
			this.lblHTMLOutput.Text = "Convert output to &HTML?";
			// 
			// cbxHTMLOutput
			// 
			this.cbxHTMLOutput.AccessibleName = "Convert output to HTML?";
			this.cbxHTMLOutput.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxHTMLOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxHTMLOutput.Location = new System.Drawing.Point(192, 64);
			this.cbxHTMLOutput.Name = "cbxHTMLOutput";
			this.cbxHTMLOutput.Size = new System.Drawing.Size(96, 21);
			this.cbxHTMLOutput.TabIndex = 4;
			this.cbxHTMLOutput.SelectedIndexChanged += new System.EventHandler(this.cbxHTMLOutput_SelectedIndexChanged);
			// 
			// lblHTMLOutputDir
			// 
			this.lblHTMLOutputDir.Location = new System.Drawing.Point(32, 130);
			this.lblHTMLOutputDir.Name = "lblHTMLOutputDir";
			this.lblHTMLOutputDir.Size = new System.Drawing.Size(136, 16);
			this.lblHTMLOutputDir.TabIndex = 8;
			this.lblHTMLOutputDir.Text = "HT&ML output directory";
			// 
			// tbxHTMLOutputDir
			// 
			this.tbxHTMLOutputDir.AccessibleName = "HTML Output Directory";
			this.tbxHTMLOutputDir.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxHTMLOutputDir.Location = new System.Drawing.Point(192, 128);
			this.tbxHTMLOutputDir.Name = "tbxHTMLOutputDir";
			this.tbxHTMLOutputDir.Size = new System.Drawing.Size(296, 20);
			this.tbxHTMLOutputDir.TabIndex = 9;
			this.tbxHTMLOutputDir.Validating += new System.ComponentModel.CancelEventHandler(this.tbxHTMLOutputDir_Validating);
			// 
			// btnHTMLOutputDir
			// 
			this.btnHTMLOutputDir.AccessibleName = "browse for HTML output directory";
			this.btnHTMLOutputDir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnHTMLOutputDir.Location = new System.Drawing.Point(504, 126);
			this.btnHTMLOutputDir.Name = "btnHTMLOutputDir";
			this.btnHTMLOutputDir.Size = new System.Drawing.Size(64, 24);
			this.btnHTMLOutputDir.TabIndex = 10;
			this.btnHTMLOutputDir.Text = "Br&owse";
			this.btnHTMLOutputDir.Click += new System.EventHandler(this.btnHTMLOutputDir_Click);
			// 
			// lblOutputFiles
			// 
			this.lblOutputFiles.Location = new System.Drawing.Point(32, 427);
			this.lblOutputFiles.Name = "lblOutputFiles";
			this.lblOutputFiles.Size = new System.Drawing.Size(152, 16);
			this.lblOutputFiles.TabIndex = 29;
			this.lblOutputFiles.Text = "Output &file types to view";
			// 
			// lbxOutputFiles
			// 
			this.lbxOutputFiles.AccessibleName = "Output file types to view";
			this.lbxOutputFiles.Location = new System.Drawing.Point(192, 419);
			this.lbxOutputFiles.Name = "lbxOutputFiles";
			this.lbxOutputFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lbxOutputFiles.Size = new System.Drawing.Size(128, 56);
			this.lbxOutputFiles.TabIndex = 30;
			// 
			// btnSave
			// 
			this.btnSave.AccessibleName = "save settings";
			this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSave.Location = new System.Drawing.Point(344, 443);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(104, 32);
			this.btnSave.TabIndex = 31;
			this.btnSave.Text = "Sa&ve";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnBrowseSASGraphicsProgramDirectory
			// 
			this.btnBrowseSASGraphicsProgramDirectory.AccessibleName = "browse for sas graph program directory";
			this.btnBrowseSASGraphicsProgramDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBrowseSASGraphicsProgramDirectory.Location = new System.Drawing.Point(504, 238);
			this.btnBrowseSASGraphicsProgramDirectory.Name = "btnBrowseSASGraphicsProgramDirectory";
			this.btnBrowseSASGraphicsProgramDirectory.Size = new System.Drawing.Size(64, 24);
			this.btnBrowseSASGraphicsProgramDirectory.TabIndex = 18;
			this.btnBrowseSASGraphicsProgramDirectory.Text = "Brow&se";
			this.btnBrowseSASGraphicsProgramDirectory.Click += new System.EventHandler(this.btnBrowseSASGraphicsProgramDirectory_Click);
			// 
			// tbxSASGraphicsProgramDirectory
			// 
			this.tbxSASGraphicsProgramDirectory.AccessibleName = "X-12-Graph Program Directory";
			this.tbxSASGraphicsProgramDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxSASGraphicsProgramDirectory.Location = new System.Drawing.Point(192, 240);
			this.tbxSASGraphicsProgramDirectory.Name = "tbxSASGraphicsProgramDirectory";
			this.tbxSASGraphicsProgramDirectory.Size = new System.Drawing.Size(296, 20);
			this.tbxSASGraphicsProgramDirectory.TabIndex = 17;
			this.tbxSASGraphicsProgramDirectory.Validating += new System.ComponentModel.CancelEventHandler(this.tbxSASGraphicsProgramDirectory_Validating);
			// 
			// lblSASGraphicsProgramDirectory
			// 
			this.lblSASGraphicsProgramDirectory.Location = new System.Drawing.Point(32, 234);
			this.lblSASGraphicsProgramDirectory.Name = "lblSASGraphicsProgramDirectory";
			this.lblSASGraphicsProgramDirectory.Size = new System.Drawing.Size(96, 32);
			this.lblSASGraphicsProgramDirectory.TabIndex = 16;
			this.lblSASGraphicsProgramDirectory.Text = "X-12-Gr&aph program directory";
			// 
			// cbxGraphs
			// 
			this.cbxGraphs.AccessibleName = "Type of graph to create when run in graphics mode";
			this.cbxGraphs.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxGraphs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxGraphs.Location = new System.Drawing.Point(192, 200);
			this.cbxGraphs.Name = "cbxGraphs";
			this.cbxGraphs.Size = new System.Drawing.Size(160, 21);
			this.cbxGraphs.TabIndex = 15;
			this.cbxGraphs.SelectedIndexChanged += new System.EventHandler(this.cbxGraphs_SelectedIndexChanged);
			// 
			// lblGraphic
			// 
			this.lblGraphic.Location = new System.Drawing.Point(32, 194);
			this.lblGraphic.Name = "lblGraphic";
			this.lblGraphic.Size = new System.Drawing.Size(160, 32);
			this.lblGraphic.TabIndex = 14;
			this.lblGraphic.Text = "Type of graph to create when r&un in graphics mode";
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleName = "cancel";
			this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.Location = new System.Drawing.Point(472, 443);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(96, 32);
			this.btnCancel.TabIndex = 32;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblDataPath
			// 
			this.lblDataPath.Location = new System.Drawing.Point(32, 162);
			this.lblDataPath.Name = "lblDataPath";
			this.lblDataPath.Size = new System.Drawing.Size(112, 16);
			this.lblDataPath.TabIndex = 11;
			this.lblDataPath.Text = "Initial &directory";
			// 
			// tbxDefaultDataPath
			// 
			this.tbxDefaultDataPath.AccessibleName = "Initial Directory";
			this.tbxDefaultDataPath.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxDefaultDataPath.Location = new System.Drawing.Point(192, 160);
			this.tbxDefaultDataPath.Name = "tbxDefaultDataPath";
			this.tbxDefaultDataPath.Size = new System.Drawing.Size(296, 20);
			this.tbxDefaultDataPath.TabIndex = 12;
			this.tbxDefaultDataPath.Validating += new System.ComponentModel.CancelEventHandler(this.tbxDefaultDataPath_Validating);
			// 
			// btnBrowseDataPath
			// 
			this.btnBrowseDataPath.AccessibleName = "browse for default data path";
			this.btnBrowseDataPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBrowseDataPath.Location = new System.Drawing.Point(504, 159);
			this.btnBrowseDataPath.Name = "btnBrowseDataPath";
			this.btnBrowseDataPath.Size = new System.Drawing.Size(64, 23);
			this.btnBrowseDataPath.TabIndex = 13;
			this.btnBrowseDataPath.Text = "Bro&wse";
			this.btnBrowseDataPath.Click += new System.EventHandler(this.btnBrowseDataPath_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider1.ContainerControl = this;
			// 
			// lblOutputViewer
			// 
			this.lblOutputViewer.Location = new System.Drawing.Point(32, 324);
			this.lblOutputViewer.Name = "lblOutputViewer";
			this.lblOutputViewer.Size = new System.Drawing.Size(100, 32);
			this.lblOutputViewer.TabIndex = 22;
			this.lblOutputViewer.Text = "&Program for opening text files";
			// 
			// tbxOutputViewer
			// 
			this.tbxOutputViewer.AccessibleName = "Program for opening text files";
			this.tbxOutputViewer.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxOutputViewer.Location = new System.Drawing.Point(192, 336);
			this.tbxOutputViewer.Name = "tbxOutputViewer";
			this.tbxOutputViewer.Size = new System.Drawing.Size(296, 20);
			this.tbxOutputViewer.TabIndex = 24;
			this.tbxOutputViewer.Validating += new System.ComponentModel.CancelEventHandler(this.tbxOutputViewer_Validating);
			// 
			// chkOutputViewer
			// 
			this.chkOutputViewer.AccessibleName = "Use default viewer to open text files";
			this.chkOutputViewer.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.chkOutputViewer.Checked = true;
			this.chkOutputViewer.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOutputViewer.Location = new System.Drawing.Point(192, 312);
			this.chkOutputViewer.Name = "chkOutputViewer";
			this.chkOutputViewer.Size = new System.Drawing.Size(176, 24);
			this.chkOutputViewer.TabIndex = 23;
			this.chkOutputViewer.Text = "Use defau&lt viewer";
			this.chkOutputViewer.CheckedChanged += new System.EventHandler(this.chkOutputViewer_CheckedChanged);
			// 
			// btnBrowseOutputViewer
			// 
			this.btnBrowseOutputViewer.AccessibleName = "browse for program to open text files";
			this.btnBrowseOutputViewer.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBrowseOutputViewer.Location = new System.Drawing.Point(504, 334);
			this.btnBrowseOutputViewer.Name = "btnBrowseOutputViewer";
			this.btnBrowseOutputViewer.Size = new System.Drawing.Size(64, 24);
			this.btnBrowseOutputViewer.TabIndex = 25;
			this.btnBrowseOutputViewer.Text = "Brow&se";
			this.btnBrowseOutputViewer.Click += new System.EventHandler(this.btnBrowseOutputViewer_Click);
			// 
			// chkTime
			// 
			this.chkTime.AutoSize = true;
			this.chkTime.Location = new System.Drawing.Point(192, 371);
			this.chkTime.Name = "chkTime";
			this.chkTime.Size = new System.Drawing.Size(370, 17);
			this.chkTime.TabIndex = 26;
			this.chkTime.Text = "Add time to X-12 run to compensate for network drive time discrepancies.";
			this.chkTime.UseVisualStyleBackColor = true;
			this.chkTime.CheckedChanged += new System.EventHandler(this.chkTime_CheckedChanged);
			// 
			// lblTime
			// 
			this.lblTime.AutoSize = true;
			this.lblTime.Enabled = false;
			this.lblTime.Location = new System.Drawing.Point(223, 391);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(49, 13);
			this.lblTime.TabIndex = 27;
			this.lblTime.Text = "Seconds";
			// 
			// nudTime
			// 
			this.nudTime.Enabled = false;
			this.nudTime.Location = new System.Drawing.Point(284, 391);
			this.nudTime.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
			this.nudTime.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            -2147483648});
			this.nudTime.Name = "nudTime";
			this.nudTime.Size = new System.Drawing.Size(68, 20);
			this.nudTime.TabIndex = 28;
			this.nudTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
			// 
			// frmSettings
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(584, 487);
			this.Controls.Add(this.nudTime);
			this.Controls.Add(this.lblTime);
			this.Controls.Add(this.chkTime);
			this.Controls.Add(this.btnBrowseOutputViewer);
			this.Controls.Add(this.chkOutputViewer);
			this.Controls.Add(this.tbxOutputViewer);
			this.Controls.Add(this.tbxDefaultDataPath);
			this.Controls.Add(this.tbxSASGraphicsProgramDirectory);
			this.Controls.Add(this.tbxHTMLOutputDir);
			this.Controls.Add(this.tbxGraphicsPath);
			this.Controls.Add(this.tbxHTMLConverter);
			this.Controls.Add(this.tbxX12exe);
			this.Controls.Add(this.lblOutputViewer);
			this.Controls.Add(this.btnBrowseDataPath);
			this.Controls.Add(this.lblDataPath);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnBrowseSASGraphicsProgramDirectory);
			this.Controls.Add(this.lblSASGraphicsProgramDirectory);
			this.Controls.Add(this.cbxGraphs);
			this.Controls.Add(this.lblGraphic);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.lbxOutputFiles);
			this.Controls.Add(this.lblOutputFiles);
			this.Controls.Add(this.btnHTMLOutputDir);
			this.Controls.Add(this.lblHTMLOutputDir);
			this.Controls.Add(this.cbxHTMLOutput);
			this.Controls.Add(this.lblHTMLOutput);
			this.Controls.Add(this.btnGraphicsPath);
			this.Controls.Add(this.lblGraphicsPath);
			this.Controls.Add(this.btnHTMLConverter);
			this.Controls.Add(this.lblHTMLConverter);
			this.Controls.Add(this.btnX12exe);
			this.Controls.Add(this.lblX12exe);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmSettings";
			this.Text = "Settings";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmSettings_Closing);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTime)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Points the shared openFileDialog1 at the current executable, or at an x12a folder beside
		/// the running assembly when the box is empty or holds only ".exe", then copies the chosen
		/// file back into the text box. Cancelling leaves the text unchanged.
		/// </summary>
		private void btnX12exe_Click(object sender, System.EventArgs e)
		{
			if(tbxX12exe.Text.Length > 0 && tbxX12exe.Text != ".exe")
			{	
				try
				{
					FileInfo exeFileInfo = new FileInfo(tbxX12exe.Text);
					if(exeFileInfo.Exists)
					{
						// Text with no backslash makes LastIndexOf return -1 and Substring throw;
						// the empty catch then keeps whatever directory the dialog last had.
						this.openFileDialog1.InitialDirectory = tbxX12exe.Text.Substring(0, tbxX12exe.Text.LastIndexOf("\\"));
						this.openFileDialog1.FileName = tbxX12exe.Text;
					}
				}
				catch
				{
				}
			}
			else
			{
				Assembly ass = Assembly.GetExecutingAssembly();
				string tempx12ExeDir = ass.Location;
				// For an assembly at "C:\App\Prog.exe" this gives "C:\App\x12a\"; the folder is
				// used only if it exists.
				tempx12ExeDir = tempx12ExeDir.Substring(0, tempx12ExeDir.LastIndexOf(Path.DirectorySeparatorChar)) + @"\x12a\";
				try
				{
					DirectoryInfo exeDirInfo = new DirectoryInfo(tempx12ExeDir);
					if(exeDirInfo.Exists)
					{
						this.openFileDialog1.InitialDirectory = tempx12ExeDir;
						this.openFileDialog1.FileName = "x12a";
					}
				}
				catch
				{}
			}

			// openFileDialog1 is shared by three browse buttons, so InitialDirectory, FileName and
			// RestoreDirectory set by one click carry over to the next; Filter and FilterIndex are
			// reset every time.
			this.openFileDialog1.Filter="exe files (*.exe)|*.exe|All files (*.*)|*.*";
			this.openFileDialog1.FilterIndex=1;
			DialogResult dr = this.openFileDialog1.ShowDialog();
			if (dr == DialogResult.OK)
			{
				tbxX12exe.Text = this.openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Same steps as btnX12exe_Click for the converter; in the existing-file case it sets the
		/// directory and RestoreDirectory and leaves FileName as it is.
		/// </summary>
		private void btnHTMLConverter_Click(object sender, System.EventArgs e)
		{
			if(tbxHTMLConverter.Text.Length > 0 && tbxHTMLConverter.Text != ".exe")
			{	
				try
				{
					FileInfo exeFileInfo = new FileInfo(tbxHTMLConverter.Text);
					if(exeFileInfo.Exists)
					{
						this.openFileDialog1.InitialDirectory = tbxHTMLConverter.Text.Substring(0, tbxHTMLConverter.Text.LastIndexOf("\\"));
						// RestoreDirectory makes the dialog put the process's current directory
						// back after it closes.
						this.openFileDialog1.RestoreDirectory = true;
					}
				}
				catch
				{
				}
			}
			else
			{
				Assembly ass = Assembly.GetExecutingAssembly();
				string tempx12ExeDir = ass.Location;
				tempx12ExeDir = tempx12ExeDir.Substring(0, tempx12ExeDir.LastIndexOf(Path.DirectorySeparatorChar)) + @"\x12a\";
				try
				{
					DirectoryInfo exeDirInfo = new DirectoryInfo(tempx12ExeDir);
					if(exeDirInfo.Exists)
					{
						this.openFileDialog1.InitialDirectory = tempx12ExeDir;
						this.openFileDialog1.FileName = "convOut2html";
					}
				}
				catch
				{}
			}

			this.openFileDialog1.Filter="exe files (*.exe)|*.exe|All files (*.*)|*.*";
			this.openFileDialog1.FilterIndex=1;
			DialogResult dr = this.openFileDialog1.ShowDialog();
			if (dr == DialogResult.OK)
			{
				tbxHTMLConverter.Text = this.openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Starts folderBrowserDialog1 at the typed directory when it exists; otherwise the dialog
		/// opens at whatever SelectedPath the last folder browse left, since all four folder
		/// buttons share it.
		/// </summary>
		private void btnHTMLOutputDir_Click(object sender, System.EventArgs e)
		{
			//define a filepath to get the users input
			if(tbxHTMLOutputDir.Text.Length > 0)
			{
				try
				{
					DirectoryInfo workingDirectoryInfo = new DirectoryInfo(tbxHTMLOutputDir.Text);
					if(workingDirectoryInfo.Exists)
					{
						this.folderBrowserDialog1.SelectedPath = tbxHTMLOutputDir.Text;
					}
				}
				catch
				{}
			}
			DialogResult dr = this.folderBrowserDialog1.ShowDialog();
			if (dr == DialogResult.OK)
			{
				tbxHTMLOutputDir.Text = folderBrowserDialog1.SelectedPath.ToString();
			}
		}

		/// <summary>
		/// Same pattern as btnHTMLOutputDir_Click, for the default graphics path.
		/// </summary>
		private void btnGraphicsPath_Click(object sender, System.EventArgs e)
		{
			//define a filepath to get the users input
			if(tbxGraphicsPath.Text.Length > 0)
			{
				try
				{
					DirectoryInfo workingDirectoryInfo = new DirectoryInfo(tbxGraphicsPath.Text);
					if(workingDirectoryInfo.Exists)
					{
						this.folderBrowserDialog1.SelectedPath = tbxGraphicsPath.Text;
					}
				}
				catch
				{}
			}
			DialogResult dr = this.folderBrowserDialog1.ShowDialog();
			if (dr == DialogResult.OK)
			{
				tbxGraphicsPath.Text = folderBrowserDialog1.SelectedPath.ToString();
			}
		}

		/// <summary>
		/// Same pattern, for the graph program directory; the appl subfolder rule is left to
		/// errorChecking.
		/// </summary>
		private void btnBrowseSASGraphicsProgramDirectory_Click(object sender, System.EventArgs e)
		{
			//define a filepath to get the users input
			if(this.tbxSASGraphicsProgramDirectory.Text.Length > 0)
			{
				try
				{
					DirectoryInfo workingDirectoryInfo = new DirectoryInfo(tbxSASGraphicsProgramDirectory.Text);
					if(workingDirectoryInfo.Exists)
					{
						this.folderBrowserDialog1.SelectedPath = tbxSASGraphicsProgramDirectory.Text;
					}
				}
				catch
				{}
			}
			DialogResult dr = this.folderBrowserDialog1.ShowDialog();
			if (dr == DialogResult.OK)
			{
				tbxSASGraphicsProgramDirectory.Text = folderBrowserDialog1.SelectedPath.ToString();
			}
		}

		/// <summary>
		/// Same pattern, for the initial data directory.
		/// </summary>
		private void btnBrowseDataPath_Click(object sender, System.EventArgs e)
		{
			//define a filepath to get the users input
			if(tbxDefaultDataPath.Text.Length > 0)
			{
				try
				{
					DirectoryInfo workingDirectoryInfo = new DirectoryInfo(tbxDefaultDataPath.Text);
					if(workingDirectoryInfo.Exists)
					{
						this.folderBrowserDialog1.SelectedPath = tbxDefaultDataPath.Text;
					}
				}
				catch
				{}
			}
			DialogResult dr = this.folderBrowserDialog1.ShowDialog();
			if (dr == DialogResult.OK)
			{
				tbxDefaultDataPath.Text = folderBrowserDialog1.SelectedPath.ToString();
			}
		}

		/// <summary>
		/// Browses for the viewer program; unlike the other two file browsers it has no fallback
		/// folder, so an empty box opens the dialog wherever its last use left it.
		/// </summary>
		private void btnBrowseOutputViewer_Click(object sender, System.EventArgs e)
		{
			if(tbxOutputViewer.Text.Length > 0)
			{	
				try
				{
					FileInfo exeFileInfo = new FileInfo(tbxOutputViewer.Text);
					if(exeFileInfo.Exists)
					{
						this.openFileDialog1.InitialDirectory = tbxOutputViewer.Text.Substring(0, tbxOutputViewer.Text.LastIndexOf("\\"));
						this.openFileDialog1.RestoreDirectory = true;
					}
				}
				catch
				{
				}
			}

			this.openFileDialog1.Filter="exe files (*.exe)|*.exe|All files (*.*)|*.*";
			this.openFileDialog1.FilterIndex=1;
			DialogResult dr = this.openFileDialog1.ShowDialog();
			if (dr == DialogResult.OK)
			{
				tbxOutputViewer.Text = this.openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Compares the displayed text, so the "Yes" item enables the converter and HTML directory
		/// controls and anything else disables them. errorChecking skips those controls when "No"
		/// is chosen.
		/// </summary>
		private void cbxHTMLOutput_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.cbxHTMLOutput.Text == "Yes")
			{
				lblHTMLConverter.Enabled=true;
				lblHTMLOutputDir.Enabled=true;
				tbxHTMLConverter.Enabled=true;
				tbxHTMLOutputDir.Enabled=true;
				btnHTMLConverter.Enabled=true;
				btnHTMLOutputDir.Enabled=true;
			}
			else
			{
				lblHTMLConverter.Enabled=false;
				lblHTMLOutputDir.Enabled=false;
				tbxHTMLConverter.Enabled=false;
				tbxHTMLOutputDir.Enabled=false;
				btnHTMLConverter.Enabled=false;
				btnHTMLOutputDir.Enabled=false;
			}
		}

		/// <summary>
		/// Only the SAS choice at index 0 needs the program directory; for Java or none the
		/// controls are disabled and errorChecking does not check them.
		/// </summary>
		private void cbxGraphs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.cbxGraphs.SelectedIndex == 0)
			{
				this.lblSASGraphicsProgramDirectory.Enabled = true;
				this.tbxSASGraphicsProgramDirectory.Enabled = true;
				this.btnBrowseSASGraphicsProgramDirectory.Enabled = true;
			}
			else
			{
				this.lblSASGraphicsProgramDirectory.Enabled = false;
				this.tbxSASGraphicsProgramDirectory.Enabled = false;
				this.btnBrowseSASGraphicsProgramDirectory.Enabled = false;
			}
		}

		/// <summary>
		/// Ticked means the default viewer is used: errorChecking stores an empty EditCommand and
		/// ignores the typed path.
		/// </summary>
		private void chkOutputViewer_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkOutputViewer.Checked == true)
			{
				tbxOutputViewer.Enabled = false;
				btnBrowseOutputViewer.Enabled = false;
			}
			else
			{
				tbxOutputViewer.Enabled = true;
				btnBrowseOutputViewer.Enabled = true;
			}
		}

		/// <summary>
		/// components owns errorProvider1, which was created with it, so disposing the container
		/// releases the provider before the base form cleanup.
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

		/// <summary>
		/// Checks the fields top to bottom without stopping at the first failure, so one call marks
		/// every bad field and returns true if any failed. Each passing field is copied into its s*
		/// field; a failing one keeps its earlier value and gets an icon on its label plus a
		/// paragraph in errorMessage. Java detection can show its own message boxes and downgrade
		/// the graph program without counting as an error.
		/// </summary>
		private bool errorChecking()
		{
			bool errorFound = false;
			this.errorMessage = "";
			// Clears all eight label errors first, so icons from an earlier failed save do not
			// linger on fields that now pass, and the Validating handlers go idle for those
			// labels.
			this.errorProvider1.SetError(lblX12exe, "");
			this.errorProvider1.SetError(lblHTMLConverter, "");
			this.errorProvider1.SetError(lblSASGraphicsProgramDirectory, "");
			this.errorProvider1.SetError(lblDataPath, "");
			this.errorProvider1.SetError(lblGraphicsPath, "");
			this.errorProvider1.SetError(lblHTMLOutputDir, "");
			this.errorProvider1.SetError(lblOutputViewer, "");
			this.errorProvider1.SetError(lblGraphic, "");

			//check X-12 executable information
			if(this.tbxX12exe.Text == "")
			{
				errorFound = true;
				errorMessage += "Enter the full path and file name of the X-12-ARIMA executable.\n \n";
				this.errorProvider1.SetError(lblX12exe, "Enter the full path and file name of the X-12-ARIMA executable.");
				this.errorProvider1.SetIconAlignment(lblX12exe, ErrorIconAlignment.MiddleLeft);
			}
			else
			{
				try
				{
					FileInfo tbxFileInfo = new FileInfo(this.tbxX12exe.Text);
					if(tbxFileInfo.Exists)
					{
						// The extension test ignores case, so "X12A.EXE" passes; a file named
						// winx12.exe is refused even though it exists and ends in .exe.
						if(tbxFileInfo.Extension.ToLower() == ".exe")
						{
							if(tbxFileInfo.Name.ToLower() == "winx12.exe")
							{
								errorFound = true;
								errorMessage += "WinX12.exe is the interface executable; specify the full path and filename, including the .exe extension, of the X-12-ARIMA executable. \n \n";
								this.errorProvider1.SetError(lblX12exe, "Specify the full path and filename, including the .exe extension, of the X-12-ARIMA executable.");
								this.errorProvider1.SetIconAlignment(lblX12exe, ErrorIconAlignment.MiddleLeft);
							}
							else
							{
								// For "C:\x12\X12A.exe" the last backslash is at 6, so InstallPath
								// is the first 7 characters "C:\x12\", and the name is the 8
								// characters from index 7, "X12A.exe", stored as "x12a.exe".
								this.sInstallPath = tbxX12exe.Text.Substring(0, tbxX12exe.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1).Trim();
								this.sExe = tbxX12exe.Text.Substring(tbxX12exe.Text.LastIndexOf(Path.DirectorySeparatorChar) + 1, tbxX12exe.Text.Length - this.sInstallPath.Length).Trim().ToLower();
							}
						}
						else
						{
							errorFound = true;
							errorMessage += "Specify the full path and file name of the X-12-ARIMA executable (with the .exe extension). \n \n";
							this.errorProvider1.SetError(lblX12exe, "Specify the full path and file name, including the .exe extension, of the X-12-ARIMA executable.");
							this.errorProvider1.SetIconAlignment(lblX12exe, ErrorIconAlignment.MiddleLeft);
						}
					}
					else
					{
						errorFound = true;
						errorMessage += "Check the path and file name of the X-12-ARIMA executable; the file specified does not exist. \n \n";
						this.errorProvider1.SetError(lblX12exe, "The X-12-ARIMA executable specified does not exist.");
						this.errorProvider1.SetIconAlignment(lblX12exe, ErrorIconAlignment.MiddleLeft);
					}
				}
				catch
				{
					errorFound = true;
					errorMessage += "Check the path and file name of the X-12-ARIMA executable. \n \n";
					this.errorProvider1.SetError(lblX12exe, "Invalid file specified. Enter the full path and file name of the X-12-ARIMA executable.");
					this.errorProvider1.SetIconAlignment(lblX12exe, ErrorIconAlignment.MiddleLeft);
				}
			}

			//check converter information
			if(this.cbxHTMLOutput.SelectedItem.ToString() == "Yes")
			{
				if(this.tbxHTMLConverter.Text == "")
				{
					errorFound = true;
					errorMessage += "Enter the full path and file name of the HTML converter executable. \n \n";
					this.errorProvider1.SetError(lblHTMLConverter, "Enter the full path and file name of the HTML converter executable.");
					this.errorProvider1.SetIconAlignment(lblHTMLConverter, ErrorIconAlignment.MiddleLeft);
				}
				else
				{
					try
					{
						FileInfo tbxFileInfo = new FileInfo(this.tbxHTMLConverter.Text);
						if(!tbxFileInfo.Exists)
						{
							errorFound = true;
							errorMessage += "The HTML converter specified does not exist. Check the full path and file name of the HTML converter executable. \n \n";
							this.errorProvider1.SetError(lblHTMLConverter, "HTML converter specified does not exist.");
							this.errorProvider1.SetIconAlignment(lblHTMLConverter, ErrorIconAlignment.MiddleLeft);
						}
						else if(tbxFileInfo.Extension.ToLower() != ".exe")
						{
							errorFound = true;
							errorMessage += "Specify the full path and file name of the HTML converter, with the .exe extension. \n \n";
							this.errorProvider1.SetError(lblHTMLConverter, "Specify the full path and file name, including the .exe extension, of the HTML converter.");
							this.errorProvider1.SetIconAlignment(lblHTMLConverter,ErrorIconAlignment.MiddleLeft);
						}
						else
							// convert to use full path and filename
						{
							this.sConverter = this.tbxHTMLConverter.Text.Trim();
							this.sHtmlOutput = this.cbxHTMLOutput.SelectedItem.ToString().ToLower();

							// The output directory is checked only once the converter passes, so a
							// bad converter hides any directory error until the converter is
							// corrected. An empty box stores "".
							if(this.tbxHTMLOutputDir.Text != "")
							{
								try
								{
									DirectoryInfo tbxDirInfo = new DirectoryInfo(this.tbxHTMLOutputDir.Text);
									if(tbxDirInfo.Exists)
									{
										this.sHTMLDir = this.tbxHTMLOutputDir.Text;
									}
									else
									{
										errorFound = true;
										errorMessage += "The directory specified for saving HTML output files does not exist. \n \n";
										this.errorProvider1.SetError(lblHTMLOutputDir, "Specified directory does not exist.");
										this.errorProvider1.SetIconAlignment(lblHTMLOutputDir, ErrorIconAlignment.MiddleLeft);
									}
								}
								catch
								{
									errorFound = true;
									errorMessage += "An invalid directory was specified for saving HTML output files. \n \n";
									this.errorProvider1.SetError(lblHTMLOutputDir, "Invalid directory entered.");
									this.errorProvider1.SetIconAlignment(lblHTMLOutputDir, ErrorIconAlignment.MiddleLeft);
								}
							}
							else
							{
								this.sHTMLDir = "";
							}
						}
					}
					catch
					{
						errorFound = true;
						errorMessage += "Check the path and file name of the HTML converter executable. \n \n";
						this.errorProvider1.SetError(lblHTMLConverter, "Invalid file specified. Enter the full path and file name of the HTML converter executable.");
						this.errorProvider1.SetIconAlignment(lblHTMLConverter, ErrorIconAlignment.MiddleLeft);
					}
				}
			}
			else
			{
				this.sHtmlOutput = this.cbxHTMLOutput.SelectedItem.ToString().ToLower();
			}

			//check the sas graphing program
			if(this.cbxGraphs.SelectedIndex == 0)
			{
				if(this.tbxSASGraphicsProgramDirectory.Text == "")
				{
					errorFound = true;
					errorMessage += "Specify the directory containing the X-12-Graph program. \n \n";
					this.errorProvider1.SetError(lblSASGraphicsProgramDirectory, "Specify the directory containing the X-12-Graph program.");
					this.errorProvider1.SetIconAlignment(lblSASGraphicsProgramDirectory, ErrorIconAlignment.MiddleLeft);
				}
				else
				{
					try
					{
						// A trailing backslash is added first so the "\appl\" suffix test and the
						// appl subfolder path both work from one form.
						string tempProgramDir = this.tbxSASGraphicsProgramDirectory.Text.Trim();
						if(!tempProgramDir.EndsWith("\\"))
						{
							tempProgramDir += "\\";
						}
						DirectoryInfo tbxDirInfo = new DirectoryInfo(tempProgramDir);

						if(!tbxDirInfo.Exists)
						{
							errorFound = true;
							errorMessage += "The SAS graphing program could not be found; the directory specified does not exist. \n \n";
							this.errorProvider1.SetError(lblSASGraphicsProgramDirectory, "The directory specified does not exist.");
							this.errorProvider1.SetIconAlignment(lblSASGraphicsProgramDirectory, ErrorIconAlignment.MiddleLeft);
						}
						else
						{
							// "D:\graph\appl" becomes "D:\graph\appl\", ends in "\appl\", and is
							// stored as "D:\graph" with no trailing separator.
							if(tempProgramDir.ToLower().EndsWith(Path.DirectorySeparatorChar + "appl\\"))
							{
								this.sSASGraphingProgramDirectory = tempProgramDir.Substring(0, tempProgramDir.ToLower().LastIndexOf(Path.DirectorySeparatorChar + "appl\\"));
							}
							else
							{
								// "D:\graph" becomes "D:\graph\"; it passes only if
								// "D:\graph\appl\" exists, and is stored with the trailing
								// backslash.
								string appDir = tempProgramDir + "appl\\";
								
								DirectoryInfo tbxAppInfo = new DirectoryInfo(appDir);

								if(!tbxAppInfo.Exists)
								{
									errorFound = true;
									errorMessage += "The directory specified for the SAS graphing program is not valid. Valid directories have an appl subdirectory containing the necessary program files. \n \n";
									this.errorProvider1.SetError(lblSASGraphicsProgramDirectory, "Invalid directory. Valid directories contain an \\appl\\ subdirectory holding the necessary program files.");
									this.errorProvider1.SetIconAlignment(lblSASGraphicsProgramDirectory, ErrorIconAlignment.MiddleLeft);
								}
								else
								{
									this.sSASGraphingProgramDirectory = tempProgramDir;
								}
							}
						}
					}
					catch
					{
						errorFound = true;
						errorMessage += "Invalid value entered for the SAS graphing program directory. \n \n";
						this.errorProvider1.SetError(lblSASGraphicsProgramDirectory, "Invalid value entered.");
						this.errorProvider1.SetIconAlignment(lblSASGraphicsProgramDirectory, ErrorIconAlignment.MiddleLeft);
					}
				}

				// Set even when the directory failed; the returned errorFound stops btnSave_Click
				// from writing anything in that case.
				this.sGraphingProgram = "SAS";
			}
			else if(this.cbxGraphs.SelectedIndex == 1)
			{
				// Java graphs need a JavaGraphics folder beside the running assembly and a Java
				// runtime; neither problem sets errorFound, they switch sGraphingProgram to NONE
				// so the save can still go ahead.
				try
				{
					Assembly ass = Assembly.GetExecutingAssembly();
					string graphicsDir = ass.Location;
					// For "C:\App\Prog.exe" this gives "C:\App\JavaGraphics\".
					graphicsDir = graphicsDir.Substring(0, graphicsDir.LastIndexOf(Path.DirectorySeparatorChar)) + @"\JavaGraphics\";
					
					DirectoryInfo tempDirInfo = new DirectoryInfo(graphicsDir);
					if(!tempDirInfo.Exists)
					{
						System.Windows.Forms.MessageBox.Show("The files needed to produce java graphs were not found. The graphs will not be produced.");
						this.sGraphingProgram = "NONE";
					}
					else
					{
						// Reads HKEY_LOCAL_MACHINE\Software\JavaSoft; OpenSubKey returns null for
						// a missing key, and that null decides which branch follows.
						RegistryKey regKeyLocalMachine = Registry.LocalMachine;
						RegistryKey swKey = regKeyLocalMachine.OpenSubKey("Software");
						RegistryKey jsKey = swKey.OpenSubKey("JavaSoft");

						// With no JavaSoft registry key and no path from the constructor, three
						// fixed install locations are probed. The stored path leaves off ".exe",
						// matching the JavaCommandPath format that the check below extends.
						if(jsKey == null && this.sJavaHomePath == "")
						{
							try
							{
								FileInfo javaExe = new FileInfo(@"c:\program files\java\jre6\bin\java.exe");

								if(javaExe.Exists)
								{
									this.sGraphingProgram = "JAVA";
									this.sJavaHomePath = @"c:\program files\java\jre6\bin\java";
								}
								else
								{
									javaExe = new FileInfo(@"C:\program files (x86)\java\jre6\bin\java.exe");
									if(javaExe.Exists)
									{
										this.sGraphingProgram = "JAVA";
										this.sJavaHomePath = @"C:\program files (x86)\java\jre6\bin\java";
									}
									else if(new FileInfo("/usr/bin/java").Exists)
									{
										this.sGraphingProgram = "JAVA";
										this.sJavaHomePath = "/usr/bin/java";
									}
									else
									{
										System.Windows.Forms.MessageBox.Show("Java cannot be found on this computer. The graphs will not be produced.");
										this.sGraphingProgram = "NONE";
									}
								}
							}
							catch
							{
								System.Windows.Forms.MessageBox.Show("Java cannot be found on this computer. The graphs will not be produced.");
								this.sGraphingProgram = "NONE";
							}
						}
						else
						{
							// Here only the constructor's path exists. If its file is missing,
							// graphs are switched off with a message.
							if(jsKey == null)
							{
								try
								{
									FileInfo javaExe = new FileInfo(this.sJavaHomePath + ".exe");

									if(javaExe.Exists || File.Exists(this.sJavaHomePath))
									{
										this.sGraphingProgram = "JAVA";
									}
									else
									{
										System.Windows.Forms.MessageBox.Show("Java cannot be found on this computer. The graphs will not be produced.");
										this.sGraphingProgram = "NONE";
									}
								}
								catch
								{
									System.Windows.Forms.MessageBox.Show("Java cannot be found on this computer. The graphs will not be produced.");
									this.sGraphingProgram = "NONE";
								}
							}
							else
							{
								// With the JavaSoft key present, CurrentVersion decides: "1.8"
								// parses to 1.8, at least 1.6, so sJavaHomePath is cleared and the
								// save writes plain "java"; "1.5" parses to 1.5 and sends the loop
								// below looking for a "1.6" subkey whose JavaHome plus "\bin\java"
								// becomes the path.
								RegistryKey regKeyJavaEnv = jsKey.OpenSubKey("Java Runtime Environment");
								string tempJavaVersion = regKeyJavaEnv.GetValue("CurrentVersion").ToString();
								// InvariantCulture keeps "." as the decimal separator on systems
								// whose culture uses a comma.
								double javaVersion = double.Parse(tempJavaVersion.Trim(), System.Globalization.CultureInfo.InvariantCulture);
								//if the java version is not at least 1.6, then we need to go through the loop of versions to find the correct javahome
								if(javaVersion < 1.6)
								{
									string[] subKeys = regKeyJavaEnv.GetSubKeyNames();
									bool foundJava16 = false;
									string javaHomePath = "";
									// The loop visits every subkey, and only one named exactly
									// "1.6" after trimming supplies the path.
									for(int i = 0; i < subKeys.Length; i++)
									{
										if(subKeys[i].Trim().Equals("1.6"))
										{
											foundJava16 = true;
											RegistryKey regKeyVersion = regKeyJavaEnv.OpenSubKey("1.6");
											javaHomePath = regKeyVersion.GetValue("JavaHome").ToString();
											javaHomePath += @"\bin\java";
											regKeyVersion.Close();
										}
									}

									if(!foundJava16)
									{
										System.Windows.Forms.MessageBox.Show("Java version 1.6 could not be found on this computer. The graphs will not be produced.");
										this.sGraphingProgram = "NONE";
									}
									else
									{
										this.sGraphingProgram = "JAVA";
										this.sJavaHomePath = javaHomePath;
									}
								}
								else
								{
									this.sJavaHomePath = "";
									this.sGraphingProgram = "JAVA";
								}
								regKeyJavaEnv.Close();
								jsKey.Close();
							}
						}
						swKey.Close();
						regKeyLocalMachine.Close();
					}
				}
				catch
				{
					// Any exception above, including a null key returned by OpenSubKey or a
					// missing CurrentVersion value, lands here and turns graphs off without a
					// message.
					this.sGraphingProgram = "NONE";
				}
			}
			else
			{
				this.sGraphingProgram = "NONE";
			}

			//check default graphics path
			if(this.tbxGraphicsPath.Text == "")
			{
				// An empty graphics path is allowed and stored as ""; a non-empty one must be an
				// existing directory and is stored trimmed.
				this.sGraphicsPath = "";
			}
			else
			{
				try
				{
					DirectoryInfo tbxDirInfo = new DirectoryInfo(this.tbxGraphicsPath.Text);
					if(tbxDirInfo.Exists)
					{
						this.sGraphicsPath	= this.tbxGraphicsPath.Text.Trim();
					}
					else
					{
						errorFound = true;
						errorMessage += "The graphics path specified does not exist. \n \n";
						this.errorProvider1.SetError(lblGraphicsPath, "Specified directory does not exist.");
						this.errorProvider1.SetIconAlignment(lblGraphicsPath, ErrorIconAlignment.MiddleLeft);
					}
				}
				catch
				{
					errorFound = true;
					errorMessage += "The graphics path specified is invalid. \n \n";
					this.errorProvider1.SetError(lblGraphicsPath, "Specified directory is invalid.");
					this.errorProvider1.SetIconAlignment(lblGraphicsPath, ErrorIconAlignment.MiddleLeft);
				}
			}

			// check editor/viewer
			if(this.chkOutputViewer.Checked)
			{
				// A ticked box stores "" whatever the text box holds; otherwise the file must
				// exist with a .exe extension, and its FullName, the absolute path, is stored.
				this.sEditCommand = "";
			}
			else
			{
				try
				{
					FileInfo tbxFileInfo = new FileInfo(this.tbxOutputViewer.Text);
					if(tbxFileInfo.Exists)
					{
						if (tbxFileInfo.Extension.ToLower() == ".exe")
						{
							this.sEditCommand = tbxFileInfo.FullName;
						}
						else
						{
							errorFound = true;
							errorMessage += "Specify the full path and file name of the text viewer (with .exe extension). \n \n";
							this.errorProvider1.SetError(lblOutputViewer, "Specify the full path and file name, including the .exe extension, of the text viewer.");
							this.errorProvider1.SetIconAlignment(lblOutputViewer, ErrorIconAlignment.MiddleLeft);
						}
					}
					else
					{
						errorFound = true;
						errorMessage += "Check the full path and file name of the text viewer; the file specified does not exist. \n \n";
						this.errorProvider1.SetError(lblOutputViewer, "The specified program does not exist.");
						this.errorProvider1.SetIconAlignment(lblOutputViewer, ErrorIconAlignment.MiddleLeft);
					}
				}
				catch
				{
					errorFound = true;
					errorMessage += "The specified text viewer is invalid. Enter the full path and file name of the program. \n \n";
					this.errorProvider1.SetError(lblOutputViewer, "Specified program is invalid.");
					this.errorProvider1.SetIconAlignment(lblOutputViewer, ErrorIconAlignment.MiddleLeft);
				}
			}

			//if one or more output file types is selected, set up view array for those files

			//get file view options
			// Reset on every check, so that with no selection an empty list is saved.
			this.sOutputFiles = "";
			if(this.lbxOutputFiles.SelectedItems.Count > 0)
			{
				// SelectedItems keeps list order: built-in patterns, then "*.*", then custom ones.
				// For "*.out", "*.*" and "*.spc" the loop gives "*.out;*.*;*.spc;", TrimEnd drops
				// the last ";", and the block below turns it into "*.out;*.spc;*.*".
				for(int i=0; i < this.lbxOutputFiles.SelectedItems.Count; i++)
				{
					this.sOutputFiles += this.lbxOutputFiles.SelectedItems[i].ToString().Trim() + ";";
				}
				this.sOutputFiles = this.sOutputFiles.TrimEnd(';');
				// A "*.*" already at the end has no following ";" and is left alone, as is a list
				// holding only "*.*".
				if(this.sOutputFiles.IndexOf("*.*;") >= 0)
					// x12a names ending in *.* as avail0.out, etc., so need to put this tag at the end of available list if exists
				{
					this.sOutputFiles = this.sOutputFiles.Replace("*.*;", "");
					this.sOutputFiles += ";*.*";
				}
			}

			//check the default data path
			if(this.tbxDefaultDataPath.Text != "")
			{
				// Same rule as the graphics path: an empty box stores "", otherwise the directory
				// must exist and is stored trimmed.
				try
				{
					DirectoryInfo tbxDirInfo = new DirectoryInfo(this.tbxDefaultDataPath.Text);
					if(!tbxDirInfo.Exists)
					{
						errorFound = true;
						this.errorProvider1.SetError(lblDataPath, "Specified directory does not exist.");
						this.errorProvider1.SetIconAlignment(lblDataPath, ErrorIconAlignment.MiddleLeft);
						errorMessage += "The specified data path does not exist. \n \n";
					}
					else
					{
						this.sDefaultDataPath = this.tbxDefaultDataPath.Text.Trim();
					}
				}
				catch
				{
					errorFound = true;
					errorMessage += "The data path specified is invalid. \n \n";
					this.errorProvider1.SetIconAlignment(lblDataPath, ErrorIconAlignment.MiddleLeft);
					this.errorProvider1.SetError(lblDataPath, "Specified directory is invalid.");
				}
			}
			else
			{
				this.sDefaultDataPath = "";
			}
		
			// With chkTime ticked the spin box value becomes the allowance, e.g. 30 from "30";
			// text that is not a whole number makes int.Parse throw, and the catch falls back to
			// 2, the same as unticked.
			try
			{
				if(this.chkTime.Checked)
				{
					this.x12time = int.Parse(this.nudTime.Value.ToString());
				}
				else
				{
					this.x12time = 2;
				}
			}
			catch
			{
				this.x12time = 2;
			}

			// true means at least one field failed and nothing should be saved.
			return errorFound;
		}

		/// <summary>
		/// Saves only when errorChecking finds nothing; otherwise shows the collected errorMessage
		/// and keeps the form open with the error icons in place.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			bool errorFound = this.errorChecking();
			if(!errorFound)
			{
				Assembly ass = Assembly.GetExecutingAssembly();
				string ExeLoc = ass.Location;
				// The settings file is the running assembly's path plus ".config", e.g.
				// "C:\App\Prog.exe.config"; Load needs that file to exist.
				FileInfo configFile = new FileInfo(ExeLoc.ToString().Trim() + ".config");
				XmlDocument configDoc = new XmlDocument();
				configDoc.Load(configFile.FullName);
				XmlNode settingNode = configDoc.SelectNodes("configuration").Item(0);
				// Only existing add elements under appSettings are updated, matched by their key
				// attribute; a key missing from the file is not added, and other keys are left
				// untouched. Comments and other node types fail the Name test and are skipped.
				foreach (XmlNode oldSubNode in settingNode.SelectSingleNode("appSettings"))
				{
					if(oldSubNode.Name == "add")
					{
						if(oldSubNode.Attributes.GetNamedItem("key").Value == "InstallPath")
						{
							// InstallPath, Executable, DataPath, ViewOutputFiles and EditCommand
							// use the values errorChecking stored, while Converter, HTMLDir,
							// GraphicPath and SASGraphicProgramDirectory are copied from the text
							// boxes as typed.
							oldSubNode.Attributes.GetNamedItem("value").Value = sInstallPath.ToString();
						}
						else if(oldSubNode.Attributes.GetNamedItem("key").Value == "Executable")
						{
							oldSubNode.Attributes.GetNamedItem("value").Value = sExe.ToString();
						}
						else if(oldSubNode.Attributes.GetNamedItem("key").Value == "HTMLOutput")
						{
							oldSubNode.Attributes.GetNamedItem("value").Value = this.cbxHTMLOutput.SelectedItem.ToString().ToLower();
						}
						else if(oldSubNode.Attributes.GetNamedItem("key").Value == "Converter")
						{
							oldSubNode.Attributes.GetNamedItem("value").Value = this.tbxHTMLConverter.Text.ToString();
						}
						else if(oldSubNode.Attributes.GetNamedItem("key").Value == "HTMLDir")
						{
							oldSubNode.Attributes.GetNamedItem("value").Value = this.tbxHTMLOutputDir.Text.ToString();
						}
						else if(oldSubNode.Attributes.GetNamedItem("key").Value == "GraphicPath")
						{
							oldSubNode.Attributes.GetNamedItem("value").Value = this.tbxGraphicsPath.Text.ToString();
						}
						else if(oldSubNode.Attributes.GetNamedItem("key").Value == "DataPath")
						{
							oldSubNode.Attributes.GetNamedItem("value").Value = sDefaultDataPath;
						}
						else if(oldSubNode.Attributes.GetNamedItem("key").Value == "ViewOutputFiles")
						{
							oldSubNode.Attributes.GetNamedItem("value").Value = sOutputFiles.ToString();
						}
						else if(oldSubNode.Attributes.GetNamedItem("key").Value == "EditCommand")
						{
							oldSubNode.Attributes.GetNamedItem("value").Value = this.sEditCommand.ToString();
						}
						else if(oldSubNode.Attributes.GetNamedItem("key").Value == "GraphingProgram")
						{
							// Written from the combo index: 0 gives SAS, 1 gives JAVA, anything
							// else NONE.
							if(this.cbxGraphs.SelectedIndex == 0)
							{
								oldSubNode.Attributes.GetNamedItem("value").Value = "SAS";
							}
							else if(this.cbxGraphs.SelectedIndex == 1)
							{
								oldSubNode.Attributes.GetNamedItem("value").Value = "JAVA";
							}
							else
							{
								oldSubNode.Attributes.GetNamedItem("value").Value = "NONE";
							}
						}
						else if(oldSubNode.Attributes.GetNamedItem("key").Value == "JavaCommandPath")
						{
							// Updated only when Java graphs are chosen; otherwise the stored path
							// stays as it was. An empty sJavaHomePath is written as "java".
							if(this.cbxGraphs.SelectedIndex == 1)
							{
								if(sJavaHomePath.Equals(""))
								{
									oldSubNode.Attributes.GetNamedItem("value").Value = "java";
								}
								else
								{
									oldSubNode.Attributes.GetNamedItem("value").Value = this.sJavaHomePath;
								}
							}
						}
						else if(oldSubNode.Attributes.GetNamedItem("key").Value == "SASGraphicProgramDirectory")
						{
							oldSubNode.Attributes.GetNamedItem("value").Value = this.tbxSASGraphicsProgramDirectory.Text.ToString();
						}
						else if(oldSubNode.Attributes.GetNamedItem("key").Value == "TimeDiscrepancyAllowance")
						{
							// x12time was set by errorChecking just before, so it is the spin box
							// value when chkTime is ticked and 2 otherwise.
							oldSubNode.Attributes.GetNamedItem("value").Value = this.x12time.ToString();
						}
					}
				}
				try
				{
					configDoc.Save(configFile.FullName);
				}
				catch (Exception exception)
				{
					// A settings file that cannot be written, such as one in a write-protected
					// folder, is reported and the dialog stays open.
					MessageBox.Show("The settings could not be saved to " + configFile.FullName + ": " + exception.Message, "Error Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				// Setting DialogResult before Close lets the caller of ShowDialog tell a save from
				// a cancel; both paths run frmSettings_Closing.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				MessageBox.Show(errorMessage, "Error Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Runs on every close, including Cancel and the title-bar button, and shows the owner
		/// again; Owner must have been set by the caller, or this throws.
		/// </summary>
		private void frmSettings_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.Owner.Show();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Nothing is written, but the s* fields may still hold values that an earlier failed
			// save copied from passing fields.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void tbxX12exe_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Acts only when the label already shows an error, that is after a failed save, and
			// rechecks with the same rules as errorChecking so the icon clears once the text is
			// corrected. It never sets e.Cancel, so focus always moves on.
			if(this.errorProvider1.GetError(this.lblX12exe) != "")
			{
				// If no value has been specified, return error that a value must be entered
				if(this.tbxX12exe.Text.Trim() == "")
				{
					this.errorProvider1.SetError(this.lblX12exe, "Enter the full path and file name of the X-12-ARIMA executable.");
				}
				else
				{
					try
					{
						FileInfo tbxFileInfo = new FileInfo(this.tbxX12exe.Text);
						if(!tbxFileInfo.Exists)
						{
							this.errorProvider1.SetError(this.lblX12exe, "The X-12-ARIMA executable specified does not exist.");
						}
						else if(tbxFileInfo.Extension.ToLower() != ".exe")
						{
							this.errorProvider1.SetError(this.lblX12exe, "Specify the full path and filename, including the .exe extension, of the X-12-ARIMA executable.");
						}
						else if(tbxFileInfo.Name.ToLower() == "winx12.exe")
						{
							this.errorProvider1.SetError(this.lblX12exe, "WinX12.exe is the interface executable; specify the full path and filename, including the .exe extension, of the X-12-ARIMA executable.");
						}
						else
						{
							this.errorProvider1.SetError(this.lblX12exe, "");
						}
					}
					catch
					{
						this.errorProvider1.SetError(this.lblX12exe, "Invalid file specified. Enter the full path and file name of the X-12-ARIMA executable.");
					}
				}
			}
		}

		private void tbxHTMLConverter_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// check and see if there is an error associated with HTML Converter
			if(this.errorProvider1.GetError(this.lblHTMLConverter) != "")
			{
				if(this.tbxHTMLConverter.Text.Trim() == "")
				{
					this.errorProvider1.SetError(this.lblHTMLConverter, "Enter the full path and file name of the HTML converter.");
					return;
				}

				try
				{
					FileInfo tbxFileInfo = new FileInfo(this.tbxHTMLConverter.Text);
					if(tbxFileInfo.Exists)
					{
						if (tbxFileInfo.Extension.ToLower() == ".exe")
						{
							this.errorProvider1.SetError(this.lblHTMLConverter, "");
						}
						else
						{
							this.errorProvider1.SetError(this.lblHTMLConverter, "Specify the full path and file name, including the .exe extension, of the HTML converter.");
						}
					}
					else
					{
						this.errorProvider1.SetError(this.lblHTMLConverter, "The HTML converter specified does not exist.");
					}
				}
				catch
				{
					this.errorProvider1.SetError(this.lblHTMLConverter, "Invalid file specified. Enter the full path and file name of the HTML converter.");
				}
			}
		}

		private void tbxHTMLOutputDir_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// check and see if there is an error associated with HTML Output Directory
			if(this.errorProvider1.GetError(this.lblHTMLOutputDir) != "")
			{
				// An empty HTML directory is allowed, so clearing the box removes the icon.
				if(this.tbxHTMLOutputDir.Text.Trim() == "")
				{
					this.errorProvider1.SetError(this.lblHTMLOutputDir, "");
					return;
				}
			
				try
				{
					DirectoryInfo tbxDirInfo = new DirectoryInfo(this.tbxHTMLOutputDir.Text);
					if(tbxDirInfo.Exists)
					{
						this.errorProvider1.SetError(this.lblHTMLOutputDir, "");
					}
					else
					{
						this.errorProvider1.SetError(this.lblHTMLOutputDir, "Specified directory does not exist.");
					}
				}
				catch
				{
					this.errorProvider1.SetError(this.lblHTMLOutputDir, "Invalid directory specified.");
				}
			}
		}

		private void tbxDefaultDataPath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// check and see if there is an error associated with Initial Directory
			if(this.errorProvider1.GetError(this.lblDataPath) != "")
			{
				if(this.tbxDefaultDataPath.Text.Trim() == "")
				{
					this.errorProvider1.SetError(this.lblDataPath, "");
					return;
				}
			
				try
				{
					DirectoryInfo tbxDirInfo = new DirectoryInfo(this.tbxDefaultDataPath.Text);
					if(tbxDirInfo.Exists)
					{
						this.errorProvider1.SetError(this.lblDataPath, "");
					}
					else
					{
						this.errorProvider1.SetError(this.lblDataPath, "Specified directory does not exist.");
					}
				}
				catch
				{
					this.errorProvider1.SetError(this.lblDataPath, "Invalid directory specified.");
				}
			}
		}

		private void tbxSASGraphicsProgramDirectory_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// check and see if there is an error associated with x12-graph directory
			if(this.errorProvider1.GetError(this.lblSASGraphicsProgramDirectory) != "")
			{
				if(this.tbxSASGraphicsProgramDirectory.Text.Trim() == "")
				{
					this.errorProvider1.SetError(this.lblSASGraphicsProgramDirectory, "Specify the directory containing the X-12-Graph program.");
					return;
				}
			
				try
				{
					DirectoryInfo tbxDirInfo = new DirectoryInfo(this.tbxSASGraphicsProgramDirectory.Text);
					if(tbxDirInfo.Exists)
					{
						this.errorProvider1.SetError(this.lblSASGraphicsProgramDirectory, "");
					}
					else
					{
						this.errorProvider1.SetError(this.lblSASGraphicsProgramDirectory, "The directory specified does not exist.");
					}
				}
				catch
				{
					this.errorProvider1.SetError(this.lblSASGraphicsProgramDirectory, "Invalid directory specified.");
				}
			}
		}

		private void tbxGraphicsPath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// check and see if there is an error associated with graphics directory
			if(this.errorProvider1.GetError(this.lblGraphicsPath) != "")
			{
				if(this.tbxGraphicsPath.Text.Trim() == "")
				{
					this.errorProvider1.SetError(this.lblGraphicsPath, "");
					return;
				}
			
				try
				{
					DirectoryInfo tbxDirInfo = new DirectoryInfo(this.tbxGraphicsPath.Text);
					if(tbxDirInfo.Exists)
					{
						this.errorProvider1.SetError(this.lblGraphicsPath, "");
					}
					else
					{
						this.errorProvider1.SetError(this.lblGraphicsPath, "Specified directory does not exist.");
					}
				}
				catch
				{
					this.errorProvider1.SetError(this.lblGraphicsPath, "Invalid directory specified.");
				}
			}
		}

		private void tbxOutputViewer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// check and see if there is an error associated with output program/viewer of choice
			if(this.errorProvider1.GetError(this.lblOutputViewer) != "")
			{
				try
				{
					FileInfo tbxFileInfo = new FileInfo(this.tbxOutputViewer.Text);
					if(!tbxFileInfo.Exists)
					{
						this.errorProvider1.SetError(this.lblOutputViewer, "The specified program does not exist.");
					}
					else if (tbxFileInfo.Extension.ToLower() != ".exe")
					{
						this.errorProvider1.SetError(this.lblOutputViewer, "Specify the full path and file name, including the .exe extension, of the text viewer.");
					}
					else
					{
						this.errorProvider1.SetError(this.lblOutputViewer, "");
					}
				}
				catch
				{
					this.errorProvider1.SetError(this.lblOutputViewer, "The specified program is invalid.");
				}
			}
		}

		private void chkTime_CheckedChanged(object sender, System.EventArgs e)
		{
			// Keeps the seconds label and spin box enabled only while the box is ticked;
			// errorChecking reads nudTime only in that state.
			this.lblTime.Enabled = this.chkTime.Checked;
			this.nudTime.Enabled = this.chkTime.Checked;
		}	
	}
}
