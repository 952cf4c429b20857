using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Summary description for FrmNewMetafile.
	/// </summary>
	public class FrmNewMetafile : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnGoBack;
		private System.Windows.Forms.Button btnCreateMetafile;
		private System.Windows.Forms.ComboBox cbxMetafileDataExt;
		private System.Windows.Forms.TextBox tbxMetafileName;
		private System.Windows.Forms.Label lblMetafileName;
		private ExpTreeLib.ExpTree ctmMetafileExplorerWindow;
		private System.Windows.Forms.RadioButton rdbAOYes;
		private System.Windows.Forms.RadioButton rdbAONo;
		private System.Windows.Forms.RadioButton rdbCANo;
		private System.Windows.Forms.RadioButton rdbCAYes;
		private System.Windows.Forms.GroupBox grpCompositeAdj;
		private System.Windows.Forms.GroupBox grpAltOutput;
		private System.Windows.Forms.TextBox tbxAltOutput;
		private System.Windows.Forms.ComboBox cbxCompositeAdj;
		private System.Windows.Forms.ListBox lbxSeriesForMetafile;
		private System.Windows.Forms.Label label1;
        private string sEditor;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnBrowse;
        private FolderBrowserDialog folderBrowserDialog1;
		private System.ComponentModel.Container components;

		//bool which records whether this will be MTA
		private bool isMta=true;

		/// <summary>
		/// isMeta must be stored before InitializeForm, which branches on it. InitializeForm must
		/// run before the tree is expanded, because listing data files reads the extension combo's
		/// selected item.
		/// </summary>
		public FrmNewMetafile(bool isMeta,string pStartDir, string pEditor)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			isMta = isMeta;
			InitializeForm();
			ctmMetafileExplorerWindow.ExpandANode(pStartDir);
			sEditor = pEditor;
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmNewMetafile));
            this.btnGoBack = new System.Windows.Forms.Button();
            this.btnCreateMetafile = new System.Windows.Forms.Button();
            this.lbxSeriesForMetafile = new System.Windows.Forms.ListBox();
            this.cbxMetafileDataExt = new System.Windows.Forms.ComboBox();
            this.tbxMetafileName = new System.Windows.Forms.TextBox();
            this.lblMetafileName = new System.Windows.Forms.Label();
            this.ctmMetafileExplorerWindow = new ExpTreeLib.ExpTree();
            this.tbxAltOutput = new System.Windows.Forms.TextBox();
            this.grpCompositeAdj = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxCompositeAdj = new System.Windows.Forms.ComboBox();
            this.rdbCANo = new System.Windows.Forms.RadioButton();
            this.rdbCAYes = new System.Windows.Forms.RadioButton();
            this.grpAltOutput = new System.Windows.Forms.GroupBox();
            this.rdbAONo = new System.Windows.Forms.RadioButton();
            this.rdbAOYes = new System.Windows.Forms.RadioButton();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grpCompositeAdj.SuspendLayout();
            this.grpAltOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGoBack
            // 
            this.btnGoBack.AccessibleName = "Cancel";
            this.btnGoBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGoBack.Location = new System.Drawing.Point(408, 400);
            this.btnGoBack.Name = "btnGoBack";
            this.btnGoBack.Size = new System.Drawing.Size(80, 40);
            this.btnGoBack.TabIndex = 9;
            this.btnGoBack.Text = "&Cancel";
            this.btnGoBack.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnCreateMetafile
            // 
            this.btnCreateMetafile.AccessibleName = "Create metafile";
            this.btnCreateMetafile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCreateMetafile.Location = new System.Drawing.Point(304, 400);
            this.btnCreateMetafile.Name = "btnCreateMetafile";
            this.btnCreateMetafile.Size = new System.Drawing.Size(80, 40);
            this.btnCreateMetafile.TabIndex = 8;
            this.btnCreateMetafile.Text = "Create &metafile";
            this.btnCreateMetafile.Click += new System.EventHandler(this.btnCreateMetafile_Click);
            // 
            // lbxSeriesForMetafile
            // 
            this.lbxSeriesForMetafile.AccessibleName = "Select the series to include in the metafile";
            this.lbxSeriesForMetafile.Location = new System.Drawing.Point(264, 40);
            this.lbxSeriesForMetafile.Name = "lbxSeriesForMetafile";
            this.lbxSeriesForMetafile.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbxSeriesForMetafile.Size = new System.Drawing.Size(232, 173);
            this.lbxSeriesForMetafile.TabIndex = 2;
            // 
            // cbxMetafileDataExt
            // 
            this.cbxMetafileDataExt.AccessibleName = "Data file extension";
            this.cbxMetafileDataExt.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxMetafileDataExt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMetafileDataExt.Location = new System.Drawing.Point(264, 16);
            this.cbxMetafileDataExt.Name = "cbxMetafileDataExt";
            this.cbxMetafileDataExt.Size = new System.Drawing.Size(232, 21);
            this.cbxMetafileDataExt.TabIndex = 1;
            this.cbxMetafileDataExt.SelectedIndexChanged += new System.EventHandler(this.cbxMetafileDataExt_SelectedIndexChanged);
            // 
            // tbxMetafileName
            // 
            this.tbxMetafileName.AccessibleName = "Name of new metafile";
            this.tbxMetafileName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxMetafileName.Location = new System.Drawing.Point(264, 264);
            this.tbxMetafileName.Name = "tbxMetafileName";
            this.tbxMetafileName.Size = new System.Drawing.Size(232, 20);
            this.tbxMetafileName.TabIndex = 5;
            this.tbxMetafileName.Text = "";
            // 
            // lblMetafileName
            // 
            this.lblMetafileName.Location = new System.Drawing.Point(80, 264);
            this.lblMetafileName.Name = "lblMetafileName";
            this.lblMetafileName.Size = new System.Drawing.Size(168, 23);
            this.lblMetafileName.TabIndex = 4;
            this.lblMetafileName.Text = "N&ame of the new metafile";
            this.lblMetafileName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ctmMetafileExplorerWindow
            // 
            this.ctmMetafileExplorerWindow.AccessibleName = "Select a directory";
            this.ctmMetafileExplorerWindow.AllowDrop = true;
            this.ctmMetafileExplorerWindow.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctmMetafileExplorerWindow.Location = new System.Drawing.Point(16, 16);
            this.ctmMetafileExplorerWindow.Name = "ctmMetafileExplorerWindow";
            this.ctmMetafileExplorerWindow.ShowRootLines = false;
            this.ctmMetafileExplorerWindow.Size = new System.Drawing.Size(232, 224);
            this.ctmMetafileExplorerWindow.StartUpDirectory = ExpTreeLib.ExpTree.StartDir.Desktop;
            this.ctmMetafileExplorerWindow.TabIndex = 0;
            this.ctmMetafileExplorerWindow.ExpTreeNodeSelected += new ExpTreeLib.ExpTree.ExpTreeNodeSelectedEventHandler(ctmMetafileExplorerWindow_ExpTreeNodeSelected);
            // 
            // tbxAltOutput
            // 
            this.tbxAltOutput.AccessibleName = "Alternate directory for program output";
            this.tbxAltOutput.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxAltOutput.Enabled = false;
            this.tbxAltOutput.Location = new System.Drawing.Point(8, 64);
            this.tbxAltOutput.Name = "tbxAltOutput";
            this.tbxAltOutput.Size = new System.Drawing.Size(152, 20);
            this.tbxAltOutput.TabIndex = 2;
            this.tbxAltOutput.Text = "";
            // 
            // grpCompositeAdj
            // 
            this.grpCompositeAdj.AccessibleName = "Are you running a composite adjustment?";
            this.grpCompositeAdj.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpCompositeAdj.Controls.Add(this.label1);
            this.grpCompositeAdj.Controls.Add(this.cbxCompositeAdj);
            this.grpCompositeAdj.Controls.Add(this.rdbCANo);
            this.grpCompositeAdj.Controls.Add(this.rdbCAYes);
            this.grpCompositeAdj.Location = new System.Drawing.Point(16, 296);
            this.grpCompositeAdj.Name = "grpCompositeAdj";
            this.grpCompositeAdj.Size = new System.Drawing.Size(232, 128);
            this.grpCompositeAdj.TabIndex = 6;
            this.grpCompositeAdj.TabStop = false;
            this.grpCompositeAdj.Text = "Are you &running a composite adjustment?";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "Choose the &parent file:";
            // 
            // cbxCompositeAdj
            // 
            this.cbxCompositeAdj.AccessibleName = "Choose the parent file";
            this.cbxCompositeAdj.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbxCompositeAdj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCompositeAdj.Enabled = false;
            this.cbxCompositeAdj.Location = new System.Drawing.Point(16, 96);
            this.cbxCompositeAdj.Name = "cbxCompositeAdj";
            this.cbxCompositeAdj.Size = new System.Drawing.Size(192, 21);
            this.cbxCompositeAdj.TabIndex = 2;
            // 
            // rdbCANo
            // 
            this.rdbCANo.AccessibleName = "Metafile is not running a composite adjustment";
            this.rdbCANo.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbCANo.Checked = true;
            this.rdbCANo.Location = new System.Drawing.Point(32, 32);
            this.rdbCANo.Name = "rdbCANo";
            this.rdbCANo.Size = new System.Drawing.Size(56, 24);
            this.rdbCANo.TabIndex = 0;
            this.rdbCANo.TabStop = true;
            this.rdbCANo.Text = "No";
            // 
            // rdbCAYes
            // 
            this.rdbCAYes.AccessibleName = "Metafile is running a composite adjustment";
            this.rdbCAYes.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbCAYes.Location = new System.Drawing.Point(112, 32);
            this.rdbCAYes.Name = "rdbCAYes";
            this.rdbCAYes.Size = new System.Drawing.Size(56, 24);
            this.rdbCAYes.TabIndex = 1;
            this.rdbCAYes.Text = "Yes";
            this.rdbCAYes.CheckedChanged += new System.EventHandler(this.rdbCAYes_CheckedChanged);
            // 
            // grpAltOutput
            // 
            this.grpAltOutput.AccessibleName = "Specify an alternate directory for program output?";
            this.grpAltOutput.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpAltOutput.Controls.Add(this.btnBrowse);
            this.grpAltOutput.Controls.Add(this.rdbAONo);
            this.grpAltOutput.Controls.Add(this.rdbAOYes);
            this.grpAltOutput.Controls.Add(this.tbxAltOutput);
            this.grpAltOutput.Location = new System.Drawing.Point(264, 296);
            this.grpAltOutput.Name = "grpAltOutput";
            this.grpAltOutput.Size = new System.Drawing.Size(232, 96);
            this.grpAltOutput.TabIndex = 7;
            this.grpAltOutput.TabStop = false;
            this.grpAltOutput.Text = "Specify an alternate &directory for the program output?";
            // 
            // rdbAONo
            // 
            this.rdbAONo.AccessibleName = "save program output to current directory";
            this.rdbAONo.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbAONo.Checked = true;
            this.rdbAONo.Location = new System.Drawing.Point(32, 32);
            this.rdbAONo.Name = "rdbAONo";
            this.rdbAONo.Size = new System.Drawing.Size(56, 24);
            this.rdbAONo.TabIndex = 0;
            this.rdbAONo.TabStop = true;
            this.rdbAONo.Text = "No";
            this.rdbAONo.CheckedChanged += new System.EventHandler(this.rdbAOYes_CheckedChanged);
            // 
            // rdbAOYes
            // 
            this.rdbAOYes.AccessibleName = "save program output to alternate directory";
            this.rdbAOYes.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.rdbAOYes.Location = new System.Drawing.Point(112, 32);
            this.rdbAOYes.Name = "rdbAOYes";
            this.rdbAOYes.Size = new System.Drawing.Size(56, 24);
            this.rdbAOYes.TabIndex = 1;
            this.rdbAOYes.Text = "Yes";
            this.rdbAOYes.CheckedChanged += new System.EventHandler(this.rdbAOYes_CheckedChanged);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.AccessibleName = "select all";
            this.btnSelectAll.Location = new System.Drawing.Point(344, 216);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(88, 24);
            this.btnSelectAll.TabIndex = 3;
            this.btnSelectAll.Text = "&Select all";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.AccessibleName = "Browse for alternate output directory";
            this.btnBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowse.Enabled = false;
            this.btnBrowse.Location = new System.Drawing.Point(168, 64);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(56, 23);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "&Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // FrmNewMetafile
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(512, 445);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.grpAltOutput);
            this.Controls.Add(this.grpCompositeAdj);
            this.Controls.Add(this.ctmMetafileExplorerWindow);
            this.Controls.Add(this.lblMetafileName);
            this.Controls.Add(this.tbxMetafileName);
            this.Controls.Add(this.cbxMetafileDataExt);
            this.Controls.Add(this.lbxSeriesForMetafile);
            this.Controls.Add(this.btnCreateMetafile);
            this.Controls.Add(this.btnGoBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmNewMetafile";
            this.Text = "Create New Metafile";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmNewMetafile_Closing);
            this.grpCompositeAdj.ResumeLayout(false);
            this.grpAltOutput.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// dynamically initializes the form according to metafile type selected
		/// (.mta or .dta)
		/// </summary>
		public void InitializeForm()
		{
			// Spec metafiles (.mta) list only *.spc files. Data metafiles (.dta) offer a choice of
			// extension.
			if (isMta)//.mta metafile
			{
				cbxMetafileDataExt.Items.Add("*.spc");
				cbxMetafileDataExt.SelectedIndex=0;
				// The combo is only informative here, since PopulateSeriesForMetafile uses "*.spc"
				// directly for spec metafiles.
				cbxMetafileDataExt.Enabled=false;
			}
			else//.dta metafile
			{
				cbxMetafileDataExt.Items.AddRange(new object[] {
																   "*.dat",
																   "*.txt",
																   "*.*"});
				cbxMetafileDataExt.SelectedIndex=0;
				this.Text="Create New Data Metafile";
				// Hiding the group also makes rdbCAYes.Visible false. rdbCANo stays checked, so no
				// parent file is written for data metafiles.
				grpCompositeAdj.Visible = false;
			}
		}//end InitializeForm Method

		/// <summary>
		/// handler for the event when the user selects a new directory in the 
		/// control explorer window
		/// </summary>
		private void ctmMetafileExplorerWindow_ExpTreeNodeSelected(string SelPath, 
			ExpTreeLib.CShItem Item)
		{
			try

			{
				// A node that is no existing folder, or any failure reading it, empties the list,
				// so files from the previously selected folder are not kept.
				DirectoryInfo tempDir = new DirectoryInfo(Item.Path);

				if (tempDir.Exists)
				{
					PopulateSeriesForMetafile();
				}
				else
				{
					lbxSeriesForMetafile.Items.Clear();
				}
			}
			catch(Exception)
			{
				lbxSeriesForMetafile.Items.Clear();
			}
		}//end ctmMetafileExplorerWindow_ExpTreeNodeSelected Method

		/// <summary>
		/// populates the list of available series for inclusion in the metafile
		/// </summary>
		private void PopulateSeriesForMetafile()
		{
			// The list is cleared before the folder is read, so a failed read leaves it empty
			// rather than stale.
			if (ctmMetafileExplorerWindow.SelectedItem != null)
			{
				//clear contents of the listbox first
				lbxSeriesForMetafile.Items.Clear();

				try

				{
					//get the DirectoryInfo object of the Selected item
					DirectoryInfo tempDir = new DirectoryInfo(
						ctmMetafileExplorerWindow.SelectedItem.Path);

					//if the directory exists, continue - else do nothing
					if (tempDir.Exists)
					{
						FileInfo[] temFileInfo;

						//same operation for .mta or .dta - search directory for arpog
						//operations - get filenames and populate listbox
						string fileSearchPattern = "";
						if (isMta)
						{
							fileSearchPattern = "*.spc";
						}
						else
						{
							// "*.*" lists every file in the folder.
							fileSearchPattern = 
								cbxMetafileDataExt.SelectedItem.ToString();
						}

						temFileInfo = tempDir.GetFiles(fileSearchPattern);

						for (int i=0; i<temFileInfo.Length; i++)
						{
							// Entries are FileInfo objects. Later code uses their ToString text as
							// the name written to the list.
							lbxSeriesForMetafile.Items.Add(temFileInfo[i]);
						}

						//if there is a possibility for composite adjustment, and the 
						//cbxCompositeAdj combo equals not null, add the filenames as
						//possible composite adjustment selections
						if (cbxCompositeAdj.Enabled)
						{
							// The parent choices are refreshed only while a composite run is
							// selected, and they are the same files as the list.
							cbxCompositeAdj.Items.Clear();
							cbxCompositeAdj.Items.AddRange(temFileInfo);
						}

					}
				}
				catch(Exception)
				{
				}
			}
		}//end PopulateSeriesForMetafile Method

		/// <summary>
		/// handler for the event when the "&Cancel" button is clicked - shows the owner 
		/// form and closes this form
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Owner.Show();
			this.Close();
		}//end button1_Click Method

		/// <summary>
		/// handler for the event when the "Create &Metafile" button is clicked
		/// </summary>
		private void btnCreateMetafile_Click(object sender, System.EventArgs e)
		{
			// Used to wrap names that contain spaces and every alternate output path.
			string quote = "\"";
			//declare some bool values to keep track of whether a file already exists
			bool fileDoesExist = false;


			//check to make sure there is text in the "Name of the New Metafile Text Box"
			if (tbxMetafileName.Text!="")
			{
				//declare variables to hold info
				string workingDir = "";
				string writeFile = "";

				if (ctmMetafileExplorerWindow.SelectedItem != null)
				{
					try
					{
						//get the DirectoryInfo object of the Selected item
						DirectoryInfo tempDir = new DirectoryInfo(
							ctmMetafileExplorerWindow.SelectedItem.Path);

						//if the directory exists, continue - else do nothing
						if (tempDir.Exists)
						{
							// The trailing backslash lets the typed name be appended. With no
							// valid folder, workingDir stays empty and the file is written
							// relative to the process's current directory.
							workingDir = tempDir.FullName + "\\";
						}
					}
					catch(Exception)
					{
					}
				}

				writeFile = workingDir + tbxMetafileName.Text;

				
				string ext;
				// The extension is kept apart from writeFile so a renamed name can be stripped of
				// it and rechecked.
				if (isMta)
					ext = ".mta";
				else
					ext = ".dta";

				//see if the file exists - will set to true if it exists
				FileInfo file = new FileInfo(writeFile + ext);
				if (file.Exists)
				{
					fileDoesExist = true;
				}

				//this loop allows user to attempt to rename the file over and over until
				//they get a name that doesn't exist in the current working directory
				//it also allows the user to overwrtite the file if they choose
				while (fileDoesExist)
				{
					// Existence is rechecked on every pass, so a new name that also exists prompts
					// again.
					file = new FileInfo(writeFile + ext);
					if (file.Exists)
					{
						// "MTA1" is not equal to "MTA", so the Overwrite All button stays hidden.
						FrmFileExist tempFrmFileExist = new FrmFileExist(
							writeFile + ext,"MTA1");
						tempFrmFileExist.Owner = this;
						// The prompt's Closing handler shows its Owner, which brings this form
						// back on every exit path.
						this.Hide();
						System.Windows.Forms.DialogResult rslt = 
							tempFrmFileExist.ShowDialog();

						if (rslt == DialogResult.OK)//rename file
						{
							string newName = "";
							newName = tempFrmFileExist.sNewNameVar;
							// e.g. typing "q2.mta" gives workingDir + "q2", which is checked as
							// "q2.mta" on the next pass.
							writeFile = workingDir + newName.Replace(ext,"");
						}
						else if (rslt == DialogResult.No)//overwrite all files
						{
							//actual file overwrite in output method
							//not used for new metafiles and new spec files
							fileDoesExist = false;
						}
						else if (rslt == DialogResult.Ignore)//overwrite file
						{
							//actual file overwrite in output method
							//not used for new metafiles and new spec files
							fileDoesExist = false;
						}
						else//close without doing anything
							return;
					}//end if (file.exists)
					else
					{
						// Reached when the renamed file does not exist.
						fileDoesExist = false;
					}
				}//end while (fileDoesExist)

				//create the metafile text

				//create a StringBuilder object for heavy duty string building
				StringBuilder sbuild = new StringBuilder();

				string altOutput = "";
				string newOutput = "";
				string specFileRef = "";

				//create a string object to hold the composite adjustment (if it exists)
				//the call to this string usually occurs later in the method, but the name
				//of this string must be known to be ignored in the file
				string ComposSpecFile = "";
				// Found before the entries are built so the parent can be skipped in the loop and
				// appended last. For example, "total.spc" becomes "total", which matches the
				// stripped spec entries.
				if (rdbCAYes.Visible && rdbCAYes.Checked 
					&& cbxCompositeAdj.SelectedIndex>=0)
				{
					ComposSpecFile = ((FileInfo)cbxCompositeAdj.SelectedItem).Name;
					ComposSpecFile = ComposSpecFile.
						Substring(0,ComposSpecFile.LastIndexOf("."));
				}

				//make sure the selected items collection is at least one
				//meaning that some files were selected in the listview
				if (lbxSeriesForMetafile.SelectedItems.Count > 0)
				{
					//if the alternate output radio button is checked, then alter
					//the output to reflect that
					if (rdbAOYes.Checked)
					{
						// Builds two spaces, an opening quote, the folder and a trailing
						// backslash. Each entry then adds its own name and the closing quote.
						altOutput = "  " + quote + tbxAltOutput.Text;
						if (!altOutput.EndsWith("\\"))
						{
							altOutput += "\\";
						}
					}

					for(int i=0; i<lbxSeriesForMetafile.SelectedItems.Count; i++)
					{
						specFileRef = ((FileInfo)lbxSeriesForMetafile.SelectedItems[i]).Name;

						//if this is mta, crop off the .spc extension so no 
						//unexpected output ends up in the file
						if (isMta)
						{
							// e.g. "gdp.spc" becomes "gdp". Spec metafile entries are written
							// without the extension.
							int on;
							on = specFileRef.LastIndexOf(".");
							specFileRef = specFileRef.Substring(0,on);
						}

						//ignore the composite adjustment file
						if (specFileRef != ComposSpecFile)
						{
							if (altOutput != "")
							{
								if (isMta)
								{
									newOutput = altOutput + 
										specFileRef + quote;
								}
								else
								{
									// e.g. "gdp.dat" with folder C:\out gives `  "C:\out\gdp"`; a name
									// without a dot is kept whole.
									newOutput = altOutput +
										Path.GetFileNameWithoutExtension(specFileRef) +
										quote;
								}
							}
							// Quoting happens after newOutput is built, so the output path uses
							// the bare name.
							if (specFileRef.IndexOf(" ")>-1)
							{
								specFileRef = quote + specFileRef + quote;
							}
							sbuild.Append(specFileRef);
							sbuild.Append(newOutput);
							// Each entry ends with a single "\n".
							sbuild.Append("\n");
						}
					}
				}
				else if (lbxSeriesForMetafile.Items.Count > 0)
				{
					//if the alternate output radio button is checked, then alter
					//the output to reflect that
					if (rdbAOYes.Checked)
					{
						altOutput = "  " + quote + tbxAltOutput.Text;
						if (!altOutput.EndsWith("\\"))
						{
							altOutput += "\\";
						}
					}

					for(int i=0; i<lbxSeriesForMetafile.Items.Count; i++)
					{
						specFileRef = ((FileInfo)lbxSeriesForMetafile.Items[i]).Name;

						//if this is mta, crop off the .spc extension so no 
						//unexpected output ends up in the file
						if (isMta)
						{
							int on;
							on = specFileRef.LastIndexOf(".");
							specFileRef = specFileRef.Substring(0,on);
						}

						//ignore the composite adjustment file
						if (specFileRef != ComposSpecFile)
						{
							if (altOutput != "")
							{
								if (isMta)
								{
									newOutput = altOutput + 
										specFileRef + quote;
								}
								else
								{
									newOutput = altOutput +
										Path.GetFileNameWithoutExtension(specFileRef) +
										quote;
								}
							}
							if (specFileRef.IndexOf(" ")>-1)
							{
								specFileRef = quote + specFileRef + quote;
							}
							sbuild.Append(specFileRef);
							sbuild.Append(newOutput);
							sbuild.Append("\n");
						}
					}
				}
				else
				{
					// Reached only when the folder listed no files at all.
					MessageBox.Show("Please select some files to be included in your metafile.",
						"No Files Selected Error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					return;
				}

				//add composite adjustment file if chosen
				if (rdbCAYes.Checked && cbxCompositeAdj.SelectedIndex>=0)
				{
					//surround the comp. adj. spec file with quotes
					if (ComposSpecFile.IndexOf(" ")>-1)
					{
						ComposSpecFile = quote + ComposSpecFile + quote;
					}
					sbuild.Append(ComposSpecFile);

					if (altOutput != "")
					{
						sbuild.Append(altOutput + ComposSpecFile.Replace(quote, "") + quote);
					}
					sbuild.Append("\n");
				}

				//write the file and close the StreamWriter
				StreamWriter sw = new StreamWriter(writeFile + ext);
				sw.Write(sbuild.ToString());
				sw.Close();

				//allow viewing in notepad or editor of choice
				ViewFile vf = new ViewFile(writeFile+ext, sEditor);
				this.Close();
			}
			else
			{
				//error message if the textbox is empty
				MessageBox.Show("Please enter a name for your metafile",
					"File Name Entry Error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}

		}//end btnCreateMetafile_Click Method

		/// <summary>
		/// calls the PopulateSeriesForMetafile method when a new selection is made in
		/// the cbxMetafileDataExt combo box
		/// </summary>
		private void cbxMetafileDataExt_SelectedIndexChanged(object sender, 
			System.EventArgs e)
		{
			PopulateSeriesForMetafile();
		}//end cbxMetafileDataExt_SelectedIndexChanged Method

		/// <summary>
		/// handler for the event when this form closes - shows the owner (FrmMain) form
		/// </summary>
		private void FrmNewMetafile_Closing(object sender, 
			System.ComponentModel.CancelEventArgs e)
		{
			// The caller must set Owner before this form closes, or this line throws.
			this.Owner.Show();
		}//end FrmNewMetafile_Closing Method

		/// <summary>
		/// handler for event when the user changes their selection in the composite
		/// adjustment group box - enables/disables appropriate controls
		/// </summary>
		private void rdbCAYes_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rdbCAYes.Checked)
			{
				cbxCompositeAdj.Enabled = true;
				label1.Enabled = true;

				// The parent choices are rebuilt from *.spc in the current folder. Entries in the
				// list box imply a folder is selected.
				cbxCompositeAdj.Items.Clear();
				
				if (lbxSeriesForMetafile.Items.Count > 0)
				{
					DirectoryInfo tempDir = new DirectoryInfo(
						ctmMetafileExplorerWindow.SelectedItem.Path);
					FileInfo[] temFileInfo;
					string fileSearchPattern = "*.spc";

					temFileInfo = tempDir.GetFiles(fileSearchPattern);
					cbxCompositeAdj.Items.AddRange(temFileInfo);
				}
					
				

			}
			else
			{
				cbxCompositeAdj.Enabled = false;
				label1.Enabled = false;
			}
		}//end rdbCAYes_CheckedChanged Method

		/// <summary>
		/// handler for event when the user changes their selecion int he alt location
		/// group box - enables/disables appropriate controls
		/// </summary>
		private void rdbAOYes_CheckedChanged(object sender, System.EventArgs e)
		{
			// This handler is wired to both rdbAONo and rdbAOYes. Reading rdbAOYes.Checked gives
			// the right state whichever one fired.
			if (rdbAOYes.Checked)
			{
				tbxAltOutput.Enabled = true;
				btnBrowse.Enabled = true;
			}
			else
			{
				tbxAltOutput.Enabled = false;
				btnBrowse.Enabled = false;
			}
		}//end rdbAOYes_CheckedChanged Method

		/// <summary>
		/// selects all files in the list box for inclusion in the metafile
		/// </summary>
		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			for(int i=0;i<lbxSeriesForMetafile.Items.Count;i++)
			{
				lbxSeriesForMetafile.SetSelected(i,true);
			}
		}//end btnSelectAll_Click Method
		
		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			// Browsing starts at the tree's selected folder, so a folder must be selected.
			folderBrowserDialog1.SelectedPath = 
				ctmMetafileExplorerWindow.SelectedItem.Path.ToString();
			if (folderBrowserDialog1.ShowDialog()==DialogResult.OK)
				tbxAltOutput.Text = folderBrowserDialog1.SelectedPath;
		}//end btnBrowse_Click Method
	}//end FrmNewMetafile class
}//end namespace
