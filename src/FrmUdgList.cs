/*
 * Lets the user pick a folder and lists either its .udg summary files or its .mta and .dta
 * metafiles. On OK, every chosen .udg path is handed to frmDiag.ProcessNewUDG and that form is
 * shown. Changing the folder text drives tbxDirectory_TextChanged, which clears and refills the
 * list and decides which file type is offered. cbxExtension_SelectedIndexChanged swaps the list
 * contents and selection mode, and any selection enables OK. For a metafile, ParseMetaFile fills
 * the shared alMetaFilesOut with one expected .udg path per line, and btnOK_Click opens those that
 * exist.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Resources;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Summary description for FrmUdgList.
	/// </summary>
	public class FrmUdgList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblDirectory;
		private System.Windows.Forms.TextBox tbxDirectory;
		private System.Windows.Forms.Button btnDirectory;
		private System.Windows.Forms.ComboBox cbxExtension;
		private System.Windows.Forms.ListBox lbxFiles;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnSelectAll;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Full .udg paths derived from the last parsed metafile, one per line read; ParseMetaFile
		/// clears it first and btnOK_Click reads it right after.
		/// </summary>
		private ArrayList alMetaFilesOut = new ArrayList();
		private frmDiagSpreadsheet frmDiag;

		/// <summary>
		/// Without a target form, a new frmDiagSpreadsheet is made here, and files opened through
		/// this dialog go to that instance.
		/// </summary>
		public FrmUdgList()
		{
			InitializeComponent();
			frmDiag = new frmDiagSpreadsheet("");
		}
		/// <summary>
		/// Setting tbxDirectory.Text raises TextChanged, which lists the folder's files at once; a
		/// missing or malformed pInitDir is ignored and the box stays empty.
		/// </summary>
		public FrmUdgList( frmDiagSpreadsheet pFrmDiag, String pInitDir )
		{
			InitializeComponent();
			frmDiag = pFrmDiag;
			try
			{
				DirectoryInfo di1 = new DirectoryInfo(pInitDir);
				if (di1.Exists)
				{
					tbxDirectory.Text = pInitDir;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmUdgList));
			this.lblDirectory = new System.Windows.Forms.Label();
			this.tbxDirectory = new System.Windows.Forms.TextBox();
			this.btnDirectory = new System.Windows.Forms.Button();
			this.cbxExtension = new System.Windows.Forms.ComboBox();
			this.lbxFiles = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnSelectAll = new System.Windows.Forms.Button();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// lblDirectory
			// 
			this.lblDirectory.Location = new System.Drawing.Point(16, 24);
			this.lblDirectory.Name = "lblDirectory";
			this.lblDirectory.Size = new System.Drawing.Size(160, 16);
			this.lblDirectory.TabIndex = 0;
			this.lblDirectory.Text = "Summary file &directory";
			// 
			// tbxDirectory
			// 
			this.tbxDirectory.AccessibleName = "Directory of summary files or metafile";
			this.tbxDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.tbxDirectory.Location = new System.Drawing.Point(16, 40);
			this.tbxDirectory.Name = "tbxDirectory";
			this.tbxDirectory.Size = new System.Drawing.Size(288, 20);
			this.tbxDirectory.TabIndex = 1;
			this.tbxDirectory.Text = "";
			this.tbxDirectory.TextChanged += new System.EventHandler(this.tbxDirectory_TextChanged);
			// 
			// btnDirectory
			// 
			this.btnDirectory.AccessibleName = "Browse for directory";
			this.btnDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDirectory.Location = new System.Drawing.Point(312, 40);
			this.btnDirectory.Name = "btnDirectory";
			this.btnDirectory.TabIndex = 2;
			this.btnDirectory.Text = "&Browse";
			this.btnDirectory.Click += new System.EventHandler(this.btnDirectory_Click);
			// 
			// cbxExtension
			// 
			this.cbxExtension.AccessibleName = "Type of files";
			this.cbxExtension.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxExtension.Enabled = false;
			this.cbxExtension.Items.AddRange(new object[] {
															  "Summary files",
															  "Metafile"});
			this.cbxExtension.Location = new System.Drawing.Point(16, 88);
			this.cbxExtension.Name = "cbxExtension";
			this.cbxExtension.Size = new System.Drawing.Size(200, 21);
			this.cbxExtension.TabIndex = 3;
			this.cbxExtension.Text = "File type:";
			this.cbxExtension.SelectedIndexChanged += new System.EventHandler(this.cbxExtension_SelectedIndexChanged);
			// 
			// lbxFiles
			// 
			this.lbxFiles.AccessibleName = "List of available files";
			this.lbxFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.lbxFiles.Enabled = false;
			this.lbxFiles.Location = new System.Drawing.Point(16, 112);
			this.lbxFiles.Name = "lbxFiles";
			this.lbxFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
			this.lbxFiles.Size = new System.Drawing.Size(200, 186);
			this.lbxFiles.TabIndex = 4;
			this.lbxFiles.SelectedIndexChanged += new System.EventHandler(this.lbxFiles_SelectedIndexChanged);
			// 
			// btnOK
			// 
			this.btnOK.AccessibleName = "Okay";
			this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOK.Enabled = false;
			this.btnOK.Location = new System.Drawing.Point(296, 256);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 32);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnClose
			// 
			this.btnClose.AccessibleName = "Close";
			this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnClose.Location = new System.Drawing.Point(296, 296);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(88, 32);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "&Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.AccessibleName = "Select all files in directory";
			this.btnSelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSelectAll.Enabled = false;
			this.btnSelectAll.Location = new System.Drawing.Point(72, 304);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.TabIndex = 5;
			this.btnSelectAll.Text = "Select &all";
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// FrmUdgList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(424, 350);
			this.Controls.Add(this.btnSelectAll);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lbxFiles);
			this.Controls.Add(this.cbxExtension);
			this.Controls.Add(this.btnDirectory);
			this.Controls.Add(this.tbxDirectory);
			this.Controls.Add(this.lblDirectory);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmUdgList";
			this.Text = "View Diagnostics";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Reads lines until end of file or the first empty line and stores pathOut + specFile +
		/// ".udg" for each; only those two values make up the stored path. Returns false after a
		/// message box when the file is missing, unreadable or a line throws.
		/// </summary>
		private bool ParseMetaFile(String pMetaFile, bool isDTA)
		{

			alMetaFilesOut.Clear();

			FileInfo metaFileInfo;
			try
			{
				metaFileInfo = new FileInfo(pMetaFile);
				if (!metaFileInfo.Exists)
				{
					MessageBox.Show("Metafile " + pMetaFile + " does not exist.");
					return false;
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Cannot read metafile " + pMetaFile);
				return false;
			}

		
			String udgFileOut="";  //File to open later in diag frame.
			String pathOut="";   //FullPath used to build udgFileOut.
			String specFile="";  //Spec file in meta file line; may or may not be a full path.
			String seriesName="";  //Series specified in the series{...} block or from meta file line.
			String dataFile="";  //Data file specified in meta file line; may or may not be a full path.
			// Folder of the metafile including its trailing backslash: "C:\runs\list.mta" gives
			// "C:\runs\". A name without a backslash gives an empty string, so bare names then
			// resolve against the current directory.
			String metaFileDirectory = pMetaFile.Substring(0, pMetaFile.LastIndexOf("\\") + 1);
			int line = 1;
			StreamReader sr = new StreamReader(pMetaFile);
			try
			{
				String metaFileLine = sr.ReadLine();
				while (metaFileLine != null && !metaFileLine.Equals(""))
				{
					metaFileLine = metaFileLine.Trim();

					// One name with no space serves as both series and spec name:
					// "C:\data\abc.dta" yields pathOut "C:\data\" and specFile "abc.dta", stored
					// as "C:\data\abc.dta.udg", or "C:\data\abc.udg" in a .dta list.
					if (metaFileLine.IndexOf(" ") == -1) //No spaces. Data filename only.
					{
						metaFileLine = metaFileLine.Replace("\"","");
						if (metaFileLine.IndexOf("\\") > -1) //Contains full path.
						{
							seriesName = metaFileLine.Substring(metaFileLine.LastIndexOf("\\") + 1);
							specFile = seriesName;
							dataFile = metaFileLine.Substring(0, metaFileLine.LastIndexOf("\\") + 1);
							pathOut = dataFile;
						}
						else
						{
							seriesName = metaFileLine;
							specFile = metaFileLine;
							dataFile = metaFileDirectory;
							pathOut = metaFileDirectory;
						}
					}
					else if(metaFileLine.StartsWith("\"")) //<data file> <spec file>. At least one of the data or spec files
						//has spaces in the file path or file name.
					{
						// strToExtract runs from the opening quote through the next quote, so for
						// "C:\my data\x.dat" "C:\my specs\x.spc" it is the quoted data path, and
						// the rest gives pathOut "C:\my specs\" and specFile "x.spc".
						String strToExtract = metaFileLine.Substring(0,metaFileLine.IndexOf("\"",1) + 1);
						if (strToExtract.Equals(metaFileLine))
						{
							strToExtract = strToExtract.Replace("\"","");
							if (strToExtract.IndexOf("\\")>-1)
							{
								seriesName = strToExtract.Substring(strToExtract.LastIndexOf("\\") + 1);
								specFile = seriesName;
								dataFile = strToExtract.Substring(0, strToExtract.LastIndexOf("\\") + 1);
								pathOut = dataFile;
							}
							else
							{
								seriesName = strToExtract;
								specFile = strToExtract;
								dataFile = metaFileDirectory;
								pathOut = metaFileDirectory;
							}
						}
						else
						{
							//Get data file
							String specPath = metaFileLine.Remove(0,strToExtract.Length).Trim();
							specPath = specPath.Replace("\"","");
							strToExtract = strToExtract.Replace("\"","");
							if (strToExtract.IndexOf("\\")>-1) //Contains full path.
							{
								seriesName = strToExtract.Substring(strToExtract.LastIndexOf("\\") + 1);
								dataFile = strToExtract.Substring(0, strToExtract.LastIndexOf("\\") + 1);
							}
							else
							{
								seriesName = strToExtract;
								dataFile = metaFileDirectory;
							}
							if (specPath.IndexOf("\\")>-1)
							{
								specFile = specPath.Substring(specPath.LastIndexOf("\\") + 1);
								pathOut = specPath.Substring(0, specPath.LastIndexOf("\\") + 1);
							}
							else
							{
								specFile = specPath;
								pathOut = metaFileDirectory;
							}
						}
					}
					else // No quoatation marks, do not know how many spaces in data or spec filenames.
					{
						// Split at the first space: the part before is the data path and
						// everything after, quotes removed, is the spec path; "a.dat b" gives
						// specFile "b" in the metafile's folder.
						String dataPath = metaFileLine.Substring(0,metaFileLine.IndexOf(" ") + 1).TrimEnd();
						String strToExtract = metaFileLine.Substring(metaFileLine.IndexOf(" ")).Trim();

						strToExtract = strToExtract.Replace("\"","");
					
						if (dataPath.IndexOf("\\")>-1)
						{
							seriesName = dataPath.Substring(dataPath.LastIndexOf("\\") + 1);
							dataFile = dataPath.Substring(0, dataPath.LastIndexOf("\\") + 1);
						}
						else
						{
							seriesName = dataPath;
							dataFile = metaFileDirectory;
						}
						if (strToExtract.IndexOf("\\") > -1)
						{
							specFile = strToExtract.Substring(strToExtract.LastIndexOf("\\") + 1);
							pathOut = strToExtract.Substring(0, strToExtract.LastIndexOf("\\") + 1);
						}
						else
						{
							specFile = strToExtract;
							pathOut = metaFileDirectory;
						}
					}
					if (isDTA)
					{
						// For .dta lists the series name loses its extension. This throws if the
						// name has no dot, and that is reported as a bad line. The output name
						// loses its extension too, as the run names its summary file.
						seriesName = seriesName.Substring(0,seriesName.LastIndexOf("."));
						specFile = Path.GetFileNameWithoutExtension(specFile);
					}

					// Each line's path is added before the next line is read, so a line that
					// throws leaves the earlier lines' paths in the list.
					alMetaFilesOut.Add(pathOut + specFile + ".udg");
					line++;
					metaFileLine = sr.ReadLine();
				}


			}
			catch
			{
				MessageBox.Show("There was a problem reading line " + line + 
					" of your metafile.");
				return false;
			}
			finally
			{
				sr.Close();
			}
			return true;
		}

		/// <summary>
		/// Opens the folder browser at the typed folder when it exists, ignoring an invalid path;
		/// choosing a folder sets tbxDirectory.Text, which refills the list through TextChanged.
		/// </summary>
		private void btnDirectory_Click(object sender, System.EventArgs e)
		{
			try
			{
				DirectoryInfo di = new DirectoryInfo(tbxDirectory.Text);
				if (di.Exists) folderBrowserDialog1.SelectedPath = di.FullName;
			}
			catch
			{
			}

			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				tbxDirectory.Text = folderBrowserDialog1.SelectedPath;
			}
		}

		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < lbxFiles.Items.Count; i++)
				lbxFiles.SetSelected(i, true);
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// In summary mode, each selected name is joined to the folder. In metafile mode, the
		/// single selected file is parsed and its derived paths are used. Each non-null entry goes
		/// to frmDiag.ProcessNewUDG, and then the selection is cleared.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			FileInfo [] fiUDGFiles;
			String sDirectory = tbxDirectory.Text;
			if (!sDirectory.EndsWith("\\")) sDirectory += "\\";

			if (cbxExtension.SelectedIndex == 0) //summary files
			{
				fiUDGFiles = new FileInfo[lbxFiles.SelectedIndices.Count];

				for (int i = 0; i < lbxFiles.SelectedIndices.Count; i++)
				{
					FileInfo fi = new FileInfo(sDirectory + lbxFiles.Items[lbxFiles.SelectedIndices[i]]);
					fiUDGFiles[i] = fi;
				}
			}
			else //metafile
			{
				bool isDTA = false;
				string extension = lbxFiles.SelectedItem.ToString();
				// Listed metafiles all match *.mta or *.dta, so a dot is present; a .dta extension
				// in any case makes ParseMetaFile strip extensions.
				extension = extension.Substring(extension.LastIndexOf("."));
				if (extension.ToLower().Equals(".dta")) isDTA = true;
				ParseMetaFile(sDirectory + lbxFiles.SelectedItem, isDTA);
				// The list count, not ParseMetaFile's return value, decides whether paths are
				// used.
				if (alMetaFilesOut.Count > 0)
				{
					fiUDGFiles = new FileInfo[alMetaFilesOut.Count];
					int j = 0;
					// Existing files are packed at the front and the tail stays null: of three
					// paths with the second missing, the array is [first, third, null].
					for (int i = 0; i < alMetaFilesOut.Count; i++)
					{
						FileInfo fi = new FileInfo(alMetaFilesOut[i].ToString());
						if (fi.Exists) 
						{
							fiUDGFiles[j] = fi;
							j++;
						}
					}
				}
				else
				{
					fiUDGFiles = null;
				}
			}

			if (fiUDGFiles != null && fiUDGFiles.Length > 0)
			{
				for (int i = 0; i < fiUDGFiles.Length; i++)
				{
					if (fiUDGFiles[i] != null) 
					{
						frmDiag.ProcessNewUDG(fiUDGFiles[i].FullName, "");
					}
				}

				// Runs whenever the array has length above zero, even if every entry is null.
				frmDiag.Show();
			}
			lbxFiles.ClearSelected();
		}

		private void tbxDirectory_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				DirectoryInfo dirInfo = new DirectoryInfo(tbxDirectory.Text);
				if (dirInfo.Exists)
				{
					// Nothing of the previous folder's list stays: its names, selection and
					// enabled state are cleared before this folder's files are listed.
					lbxFiles.Enabled = false;
					lbxFiles.Items.Clear();
					cbxExtension.Enabled = false;
					btnOK.Enabled = false;
					FileInfo [] fi = dirInfo.GetFiles("*.udg");
					if (fi.Length > 0)
					{
						lbxFiles.Enabled = true;
						// When the index changes, this raises cbxExtension_SelectedIndexChanged,
						// which lists the .udg files and enables Select all; the list is then
						// cleared and refilled with the same names.
						cbxExtension.SelectedIndex = 0;
						lbxFiles.Items.Clear();
						for (int i = 0; i < fi.Length; i++)
							lbxFiles.Items.Add(fi[i].Name);
					}

                    FileInfo[] fiMta = dirInfo.GetFiles("*.mta");
					FileInfo[] fiDta = dirInfo.GetFiles("*.dta");

					fi = new FileInfo[fiMta.Length + fiDta.Length];
					fiMta.CopyTo(fi,0);
					fiDta.CopyTo(fi,fiMta.Length);

					if (fi.Length > 0)
					{
						// With summary files present, the type box is enabled so the user can
						// switch to metafiles; with only metafiles, index 1 selects metafile mode
						// and the box stays disabled.
						if (lbxFiles.Enabled)
						{
							cbxExtension.Enabled = true;
							cbxExtension.SelectedIndex = 0;
						}
						else
						{
							lbxFiles.Enabled = true;
							cbxExtension.SelectedIndex = 1;
							cbxExtension.Enabled = false;
							lbxFiles.Items.Clear();
							for (int i = 0; i < fi.Length; i++)
								lbxFiles.Items.Add(fi[i].Name);
						}
					}
				}
				else
				{
					lbxFiles.Enabled = false;
					cbxExtension.Enabled = false;
					btnOK.Enabled = false;
					btnSelectAll.Enabled = false;
				}
			}
			catch
			{
				lbxFiles.Enabled = false;
				cbxExtension.Enabled = false;
				btnOK.Enabled = false;
				btnSelectAll.Enabled = false;
			}

		}

		/// <summary>
		/// Index 0 lists .udg files for multiple selection with Select all on. Index 1 lists .mta
		/// then .dta files for single selection, which btnOK_Click needs for SelectedItem. No
		/// selection just empties the list.
		/// </summary>
		private void cbxExtension_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cbxExtension.SelectedIndex == 0)
			{
				//Summary files
				DirectoryInfo dirInfo = new DirectoryInfo(tbxDirectory.Text);
				FileInfo [] fi = dirInfo.GetFiles("*.udg");
				lbxFiles.Items.Clear();
				for (int i = 0; i < fi.Length; i++)
					lbxFiles.Items.Add(fi[i].Name);
				lbxFiles.SelectionMode = SelectionMode.MultiSimple;
				btnSelectAll.Enabled = true;
			}
			else if (cbxExtension.SelectedIndex == 1)
			{
				//Metafiles
				DirectoryInfo dirInfo = new DirectoryInfo(tbxDirectory.Text);
				FileInfo [] fiMta = dirInfo.GetFiles("*.mta");
				FileInfo [] fiDta = dirInfo.GetFiles("*.dta");
				FileInfo [] fi = new FileInfo[fiMta.Length + fiDta.Length];
				fiMta.CopyTo(fi,0);
				fiDta.CopyTo(fi, fiMta.Length);

				lbxFiles.Items.Clear();
				for (int i = 0; i < fi.Length; i++)
					lbxFiles.Items.Add(fi[i].Name);
				lbxFiles.SelectionMode = SelectionMode.One;
				btnSelectAll.Enabled = false;
			}
			else
			{
				lbxFiles.Items.Clear();
			}
		}

		/// <summary>
		/// OK stays enabled only while at least one item is selected.
		/// </summary>
		private void lbxFiles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lbxFiles.SelectedIndices.Count > 0)
				btnOK.Enabled = true;
			else
				btnOK.Enabled = false;
		}
	}
}
