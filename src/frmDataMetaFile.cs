/*
 * Dialog that lets the user browse to a folder and pick one .spc file, returning its full path
 * through sSpec and GetSpecName. Selecting a folder in the tree fills the list with that folder's
 * .spc files as FileInfo objects, and selecting an entry enables OK. OK or a double-click runs
 * chooseSpecFile, which validates the choice, builds the path, sets DialogResult to OK and closes.
 * Closing by any route shows the owner form again, so the dialog is opened with an Owner set.
 */
#region

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using ExpTreeLib;

#endregion

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Summary description for frmDataMetaFile.
	/// </summary>
	public class frmDataMetaFile : System.Windows.Forms.Form
    {
        /// <summary>
        /// Full path of the chosen spec, set only by chooseSpecFile; it stays null if the user
        /// cancels.
        /// </summary>
        public string sSpec;

        #region initialization

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ListBox lbxDataForNewSpec;
        private ExpTreeLib.ExpTree ctmDataMetafileSpecExplorerWindow;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmDataMetaFile()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        /// <summary>
        /// Opens with the tree expanded at pStartDir.
        /// </summary>
        public frmDataMetaFile(string pStartDir)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            ctmDataMetafileSpecExplorerWindow.ExpandANode(pStartDir);
        }
        #endregion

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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDataMetaFile));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ctmDataMetafileSpecExplorerWindow = new ExpTreeLib.ExpTree();
            this.lbxDataForNewSpec = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.AccessibleName = "OK";
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(320, 264);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 32);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleName = "Cancel";
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(416, 264);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ctmDataMetafileSpecExplorerWindow
            // 
            this.ctmDataMetafileSpecExplorerWindow.AccessibleName = "Directory Explorer";
            this.ctmDataMetafileSpecExplorerWindow.AllowDrop = true;
            this.ctmDataMetafileSpecExplorerWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctmDataMetafileSpecExplorerWindow.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctmDataMetafileSpecExplorerWindow.Location = new System.Drawing.Point(24, 24);
            this.ctmDataMetafileSpecExplorerWindow.Name = "ctmDataMetafileSpecExplorerWindow";
            this.ctmDataMetafileSpecExplorerWindow.ShowRootLines = false;
            this.ctmDataMetafileSpecExplorerWindow.Size = new System.Drawing.Size(264, 200);
            this.ctmDataMetafileSpecExplorerWindow.StartUpDirectory = ExpTreeLib.ExpTree.StartDir.WINDOWS;
            this.ctmDataMetafileSpecExplorerWindow.TabIndex = 0;
            this.ctmDataMetafileSpecExplorerWindow.ExpTreeNodeSelected += new ExpTreeLib.ExpTree.ExpTreeNodeSelectedEventHandler(this.ctmDataMetafileSpecExplorerWindow_ExpTreeNodeSelected);
            // 
            // lbxDataForNewSpec
            // 
            this.lbxDataForNewSpec.AccessibleName = "Select the spec file corresponding to the data metafile";
            this.lbxDataForNewSpec.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.lbxDataForNewSpec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbxDataForNewSpec.Location = new System.Drawing.Point(288, 24);
            this.lbxDataForNewSpec.Name = "lbxDataForNewSpec";
            this.lbxDataForNewSpec.Size = new System.Drawing.Size(200, 199);
            this.lbxDataForNewSpec.TabIndex = 1;
            this.lbxDataForNewSpec.DoubleClick += new System.EventHandler(this.lbxDataForNewSpec_DoubleClick);
            this.lbxDataForNewSpec.SelectedIndexChanged += new System.EventHandler(this.lbxDataForNewSpec_SelectedIndexChanged);
            // 
            // frmDataMetaFile
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(496, 301);
            this.Controls.Add(this.ctmDataMetafileSpecExplorerWindow);
            this.Controls.Add(this.lbxDataForNewSpec);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDataMetaFile";
            this.Text = "Spec file corresponding to the data metafile";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmDataMetaFile_Closing);
            this.ResumeLayout(false);
        }
        #endregion

        public string GetSpecName
        {
            get { return sSpec; }
        }

        /// <summary>
        /// Refreshes the list only when the node is an existing directory. Any exception clears the
        /// list but leaves OK as it was.
        /// </summary>
        private void ctmDataMetafileSpecExplorerWindow_ExpTreeNodeSelected(string SelPath, ExpTreeLib.CShItem Item)
        {
            try
            {
                DirectoryInfo DI = new DirectoryInfo(Item.Path);
                if ((DI.Exists))
                {
                    PopulateDataforNewSpec();
                }
            }
            catch (Exception)
            {
                lbxDataForNewSpec.Items.Clear();
            }

        }

        private void PopulateDataforNewSpec() 
		{    
			// OK is disabled before the rebuild because clearing the list drops the selection.
			btnOK.Enabled = false;
            if (ctmDataMetafileSpecExplorerWindow.SelectedItem != null)
            {
                lbxDataForNewSpec.Items.Clear();
                try
                {
                    DirectoryInfo DI = new DirectoryInfo(ctmDataMetafileSpecExplorerWindow.SelectedItem.Path);
                    if ((DI.Exists))
                    {
                        // Items are FileInfo objects, which chooseSpecFile casts back to read the
                        // file name.
                        FileInfo[] specFiles = DI.GetFiles("*.spc");
                        for (int i = 0; i < specFiles.Length; i++)
                            lbxDataForNewSpec.Items.Add(specFiles[i]);
                    }
                }
                catch (Exception)
                { }
            }
        }
        /// <summary>
        /// Example: with folder Runs selected and gdp.spc chosen, sSpec becomes the full path of
        /// Runs, a backslash, then gdp.spc.
        /// </summary>
        private void chooseSpecFile() 
		{
			// Stays empty if the folder no longer exists or cannot be read, leaving sSpec as the
			// bare file name.
			string outputstring="";
            if (ctmDataMetafileSpecExplorerWindow.SelectedItem != null)
            {
                try
                {
                    DirectoryInfo DI = new DirectoryInfo(ctmDataMetafileSpecExplorerWindow.SelectedItem.Path);
                    if ((DI.Exists))
                    {
                        outputstring= DI.FullName + "\\";
                    }
                }
                catch (Exception)
                {}
            }
            else 
			{
				MessageBox.Show("Please select the directory and spec file.","No File Selected Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// Both checks return without closing, so the user can correct the choice.
			if (lbxDataForNewSpec.SelectedItems.Count==0) 
			{
				MessageBox.Show("Please select the spec file from the list.","No Spec Name Given Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			sSpec=outputstring+((FileInfo)lbxDataForNewSpec.SelectedItem).Name;
			// Setting DialogResult lets ShowDialog callers see OK once Close runs.
			DialogResult = DialogResult.OK;
			Close();
		}
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            chooseSpecFile();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void frmDataMetaFile_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs on every close, cancel included.
            Owner.Show();

        }

        /// <summary>
        /// Keeps OK enabled only while an item is selected.
        /// </summary>
        private void lbxDataForNewSpec_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lbxDataForNewSpec.SelectedIndices.Count > 0)
                btnOK.Enabled = true;
            else
                btnOK.Enabled = false;
        }

        private void lbxDataForNewSpec_DoubleClick(object sender, System.EventArgs e)
        {
            chooseSpecFile();
        }


    }

}
