/*
 * Lets the user pick a folder, lists the X-12 run names found there, and deletes the files of the
 * checked runs whose extensions are checked. Selecting a folder collects the base names of the
 * .spc, .gmt, .udg and .out files there, plus the extensions of all files sharing those names. The
 * Delete button matches files by exact base name and checked extension, asks FrmConfirmDelete for
 * confirmation, deletes, reports failures and then rebuilds the run list. Both handlers read the
 * folder from the tree's current SelectedItem rather than from the event arguments.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Summary description for FrmDeleteFiles.
	/// </summary>
	public class FrmDeleteFiles : System.Windows.Forms.Form
	{
		/// <summary>
		/// Folder browser whose current selection decides which directory both handlers scan.
		/// </summary>
		private ExpTreeLib.ExpTree ctmExplorerWindow;
		/// <summary>
		/// Holds run base names as plain strings, one per name and sorted; they are matched back to
		/// files by name when deleting.
		/// </summary>
		private System.Windows.Forms.CheckedListBox clbFiles;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Extension patterns such as "*.out". This list is never cleared, so entries from earlier
		/// folders remain along with their check state.
		/// </summary>
		private System.Windows.Forms.CheckedListBox clbExtensions;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnCancel;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmDeleteFiles()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmDeleteFiles));
			this.ctmExplorerWindow = new ExpTreeLib.ExpTree();
			this.clbFiles = new System.Windows.Forms.CheckedListBox();
			this.btnDelete = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.clbExtensions = new System.Windows.Forms.CheckedListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ctmExplorerWindow
			// 
			this.ctmExplorerWindow.AccessibleName = "Directory Explorer";
			this.ctmExplorerWindow.AllowDrop = true;
			this.ctmExplorerWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ctmExplorerWindow.Cursor = System.Windows.Forms.Cursors.Default;
			this.ctmExplorerWindow.Location = new System.Drawing.Point(8, 24);
			this.ctmExplorerWindow.Name = "ctmExplorerWindow";
			this.ctmExplorerWindow.ShowRootLines = false;
			this.ctmExplorerWindow.Size = new System.Drawing.Size(264, 184);
			this.ctmExplorerWindow.StartUpDirectory = ExpTreeLib.ExpTree.StartDir.WINDOWS;
			this.ctmExplorerWindow.TabIndex = 0;
			this.ctmExplorerWindow.ExpTreeNodeSelected += new ExpTreeLib.ExpTree.ExpTreeNodeSelectedEventHandler(this.ctmExplorerWindow_ExpTreeNodeSelected);
			// 
			// clbFiles
			// 
			this.clbFiles.AccessibleName = "Select the files to delete";
			this.clbFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.clbFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.clbFiles.CheckOnClick = true;
			this.clbFiles.Location = new System.Drawing.Point(280, 24);
			this.clbFiles.Name = "clbFiles";
			this.clbFiles.Size = new System.Drawing.Size(184, 184);
			this.clbFiles.TabIndex = 2;
			this.clbFiles.ThreeDCheckBoxes = true;
			// 
			// btnDelete
			// 
			this.btnDelete.AccessibleName = "Delete";
			this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDelete.Location = new System.Drawing.Point(392, 288);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.TabIndex = 5;
			this.btnDelete.Text = "&Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.Location = new System.Drawing.Point(8, 240);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(248, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "Delete files with the following &extensions:";
			// 
			// clbExtensions
			// 
			this.clbExtensions.AccessibleName = "Select the file extensions to delete.";
			this.clbExtensions.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.clbExtensions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.clbExtensions.CheckOnClick = true;
			this.clbExtensions.ColumnWidth = 60;
			this.clbExtensions.Location = new System.Drawing.Point(8, 256);
			this.clbExtensions.MultiColumn = true;
			this.clbExtensions.Name = "clbExtensions";
			this.clbExtensions.Size = new System.Drawing.Size(360, 94);
			this.clbExtensions.Sorted = true;
			this.clbExtensions.TabIndex = 4;
			this.clbExtensions.ThreeDCheckBoxes = true;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.Location = new System.Drawing.Point(280, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(184, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Select the &files to delete:";
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleName = "Cancel";
			this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(392, 320);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "&Cancel";
			// 
			// FrmDeleteFiles
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(480, 358);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.clbExtensions);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.clbFiles);
			this.Controls.Add(this.ctmExplorerWindow);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmDeleteFiles";
			this.Text = "Delete X-12 Files";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Rebuilds the run list for the newly selected folder. Example: a folder holding gdp.spc,
		/// gdp.out, gdp.log and cpi.gmt gives runs cpi and gdp, and extensions *.spc, *.out, *.log
		/// and *.gmt.
		/// </summary>
		private void ctmExplorerWindow_ExpTreeNodeSelected(string SelPath, ExpTreeLib.CShItem Item)
		{
			// Cleared first, so a folder that cannot be read leaves the list empty rather than
			// still showing the previous folder's runs.
			clbFiles.Items.Clear();
			if (ctmExplorerWindow.SelectedItem != null)
			{
				DirectoryInfo DI;
				string folderPath;
				folderPath = @ctmExplorerWindow.SelectedItem.Path.ToString();
				
				FileInfo[] SpecFiles, GMTFiles, UDGFiles, OUTFiles;
				try
				{
					DI =new DirectoryInfo(folderPath) ;
					SpecFiles = DI.GetFiles("*.spc");
					GMTFiles = DI.GetFiles("*.gmt");
					UDGFiles = DI.GetFiles("*.udg");
					OUTFiles = DI.GetFiles("*.out");
				}
				catch
				{
					// Unreadable or missing folder: stop with an empty run list and the extensions
					// unchanged.
					return;
				}
				ArrayList allNames= new ArrayList();
				ArrayList allExt = new ArrayList();
				for (int i=0;i<SpecFiles.Length;i++)
				{
					string fName = SpecFiles[i].Name;
					// Takes the text before the last dot, so "a.b.spc" yields the run "a.b".
					string name = fName.Substring(0,fName.LastIndexOf("."));
					allNames.Add(name);
					//Now add extensions
					FileInfo[] relatedFiles = DI.GetFiles(name + ".*");
					// The pattern name + ".*" also picks up files of longer runs, such as
					// "a.b.spc" for "a", so extra extensions may appear here; deletion later
					// filters files by exact name.
					foreach (FileInfo fileinfo in relatedFiles)
					{
						// Stored lowercased with a "*" prefix; btnDelete_Click builds the same
						// form to test against the checked items.
						string Ext="*"+fileinfo.Extension.ToLower();
						// This first loop has no duplicate check; the Contains check before adding
						// to clbExtensions keeps repeats out of the list box.
						allExt.Add(Ext);
					}
				}
				for (int i=0;i<GMTFiles.Length;i++)
				{
					string fName = GMTFiles[i].Name;
					string name = fName.Substring(0,fName.LastIndexOf("."));
					// Skips names already found through another extension, so each run appears
					// once.
					if (!allNames.Contains(name)) 
					{
						allNames.Add(name);
					}
					//Now add extensions
					FileInfo[] relatedFiles = DI.GetFiles(name + ".*");
					foreach (FileInfo fileinfo in relatedFiles)
					{
						string Ext="*"+fileinfo.Extension.ToLower();
						if (!allExt.Contains(Ext))
						{
							allExt.Add(Ext);
						}
					}
				}

				for (int i=0;i<UDGFiles.Length;i++)
				{
					string fName = UDGFiles[i].Name;
					string name = fName.Substring(0,fName.LastIndexOf("."));
					if (!allNames.Contains(name))
					{
						allNames.Add(name);
					}
					//Now add extensions
					FileInfo[] relatedFiles = DI.GetFiles(name + ".*");
					foreach (FileInfo fileinfo in relatedFiles)
					{
						string Ext="*"+fileinfo.Extension.ToLower();
						if (!allExt.Contains(Ext)) 
						{
							allExt.Add(Ext);
						}
					}
				}

				for (int i=0;i<OUTFiles.Length;i++)
				{
					string fName = OUTFiles[i].Name;
					string name = fName.Substring(0,fName.LastIndexOf("."));
					if (!allNames.Contains(name))
					{
						allNames.Add(name);
					}
					//Now add extensions
					FileInfo[] relatedFiles = DI.GetFiles(name + ".*");
					foreach (FileInfo fileinfo in relatedFiles)
					{
						string Ext="*"+fileinfo.Extension.ToLower();
						if (!allExt.Contains(Ext)) 
						{
							allExt.Add(Ext);
						}
					}
				}
				allNames.Sort();
				for (int i=0;i<allNames.Count;i++)
				{
					clbFiles.Items.Add(allNames[i]);
				}
				for (int i=0;i<allExt.Count;i++)
				{
					if (!clbExtensions.Items.Contains(allExt[i]))
					{
						// New extensions start checked, so by default every related file type of a
						// checked run is deleted.
						clbExtensions.Items.Add(allExt[i], true);
					}
				}
			}
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// Nothing checked: no dialog is shown and nothing is deleted.
			if (clbFiles.CheckedIndices.Count>0)
			{
				FrmConfirmDelete frm = new FrmConfirmDelete();
				ArrayList allFiles= new ArrayList();
				// CheckedIndices and CheckedItems have the same count, so i indexes both.
				for (int i=0;i<clbFiles.CheckedIndices.Count;i++)
				{
					string next = clbFiles.CheckedItems[i].ToString();
					DirectoryInfo DI =new DirectoryInfo(ctmExplorerWindow.SelectedItem.Path.ToString()) ;
					FileInfo[] RelatedFiles = DI.GetFiles(next + ".*");
					for (int j=0; j<RelatedFiles.Length;j++){
						// Only this run's own files: "a.*" also matches "a.b.spc" of the run "a.b".
						if(clbExtensions.CheckedItems.Contains("*" + RelatedFiles[j].Extension.ToLower())
							&& string.Compare(Path.GetFileNameWithoutExtension(RelatedFiles[j].Name), next, true) == 0) 
						{
							// The dialog gets the names to show the user, while allFiles keeps the
							// FileInfo objects that are actually deleted.
							frm.addFile(RelatedFiles[j].Name);
							allFiles.Add(RelatedFiles[j]);
						}
					}
				}
				// Modal; files are deleted only if it returns OK.
				frm.ShowDialog();
				if (frm.DialogResult==DialogResult.OK)
				{
					string badFiles = "The following files could not be deleted: \n";
					bool aBadFile = false;
					for (int i=0;i<allFiles.Count;i++)
					{
						FileInfo tmpFile = (FileInfo)allFiles[i];
						// Each file is attempted on its own, so one failure does not stop the
						// rest.
						try
						{
							tmpFile.Delete();
						}
						catch 
						{
							// Failed full paths are appended one per line for a single summary
							// message.
							badFiles = badFiles + tmpFile.FullName.ToString() + "\n";
							aBadFile = true;
						}
					}
					if (aBadFile)
					{
						MessageBox.Show(badFiles);
					}
					// Re-scans the folder for run names after deleting, leaving clbExtensions
					// untouched. A run stays listed if any file with one of the four extensions
					// remains.
					clbFiles.Items.Clear();
					if (ctmExplorerWindow.SelectedItem != null)
					{
						DirectoryInfo DI;
						string folderPath;
						folderPath = @ctmExplorerWindow.SelectedItem.Path.ToString();
				
						try
						{
							DI =new DirectoryInfo(folderPath) ;
						}
						catch
						{
							return;
						}
						FileInfo[] SpecFiles = DI.GetFiles("*.spc");
						FileInfo[] GMTFiles = DI.GetFiles("*.gmt");
						FileInfo[] UDGFiles = DI.GetFiles("*.udg");
						FileInfo[] OUTFiles = DI.GetFiles("*.out");
						ArrayList tmpAllNames= new ArrayList();
						for (int i=0;i<SpecFiles.Length;i++)
						{
							string fName = SpecFiles[i].Name;
							string name = fName.Substring(0,fName.LastIndexOf("."));
							tmpAllNames.Add(name);
						}
						for (int i=0;i<GMTFiles.Length;i++)
						{
							string fName = GMTFiles[i].Name;
							string name = fName.Substring(0,fName.LastIndexOf("."));
							if (!tmpAllNames.Contains(name)) 
							{
								tmpAllNames.Add(name);
							}
						}
						for (int i=0;i<UDGFiles.Length;i++)
						{
							string fName = UDGFiles[i].Name;
							string name = fName.Substring(0,fName.LastIndexOf("."));
							if (!tmpAllNames.Contains(name))
							{
								tmpAllNames.Add(name);
							}
						}
						for (int i=0;i<OUTFiles.Length;i++)
						{
							string fName = OUTFiles[i].Name;
							string name = fName.Substring(0,fName.LastIndexOf("."));
							if (!tmpAllNames.Contains(name))
							{
								tmpAllNames.Add(name);
							}
						}
						tmpAllNames.Sort();
						for (int i=0;i<tmpAllNames.Count;i++)
						{
							clbFiles.Items.Add(tmpAllNames[i]);
						}
					}
				}
				// Disposed on both the OK and the cancel path once the dialog is done.
				frm.Dispose();
			}
		}
	}
}
