/*
 * Modal prompt shown when a target file already exists: the user types a new name, overwrites,
 * overwrites all (offered only when the type is exactly "MTA"), or cancels. Each button's
 * designer-set DialogResult tells the caller which choice was made after ShowDialog returns. For a
 * rename, the typed text is exposed through sNewNameVar.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Summary description for FrmFileExist.
	/// </summary>
	public class FrmFileExist : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblFileExist;
		private System.Windows.Forms.Button btnRename;
		private System.Windows.Forms.Button btnOverwrite;
		private System.Windows.Forms.TextBox tbxNewName;
		private System.Windows.Forms.Button btnOverwriteAll;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components;

		/// <summary>
		/// Stays empty unless Rename is clicked, so callers should read it only after an OK result.
		/// </summary>
		private string sNewName = "";

		public FrmFileExist(string sSpecName,string sType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			lblFileExist.Text = sSpecName + " already exists.  Input a new name or click the Overwrite button.";
			// Exact, case-sensitive match: a type such as "MTA1" keeps Overwrite All hidden.
			if (sType.Equals("MTA"))
			{
				btnOverwriteAll.Visible = true;
				lblFileExist.Text += " Press Overwrite All to overwrite all existing spec files in the metafile.";
			}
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmFileExist));
            this.lblFileExist = new System.Windows.Forms.Label();
            this.btnRename = new System.Windows.Forms.Button();
            this.btnOverwrite = new System.Windows.Forms.Button();
            this.tbxNewName = new System.Windows.Forms.TextBox();
            this.btnOverwriteAll = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFileExist
            // 
            this.lblFileExist.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.lblFileExist.Location = new System.Drawing.Point(25, 24);
            this.lblFileExist.Name = "lblFileExist";
            this.lblFileExist.Size = new System.Drawing.Size(264, 56);
            this.lblFileExist.TabIndex = 0;
            // 
            // btnRename
            // 
            this.btnRename.AccessibleName = "Rename";
            this.btnRename.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRename.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnRename.Enabled = false;
            this.btnRename.Location = new System.Drawing.Point(80, 128);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(160, 24);
            this.btnRename.TabIndex = 2;
            this.btnRename.Text = "&Rename";
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnOverwrite
            // 
            this.btnOverwrite.AccessibleName = "Overwrite";
            this.btnOverwrite.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOverwrite.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.btnOverwrite.Location = new System.Drawing.Point(80, 160);
            this.btnOverwrite.Name = "btnOverwrite";
            this.btnOverwrite.Size = new System.Drawing.Size(160, 24);
            this.btnOverwrite.TabIndex = 3;
            this.btnOverwrite.Text = "&Overwrite";
            this.btnOverwrite.Click += new System.EventHandler(this.btnOverwrite_Click);
            // 
            // tbxNewName
            // 
            this.tbxNewName.AccessibleName = "Enter a new name for the file";
            this.tbxNewName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxNewName.Location = new System.Drawing.Point(77, 96);
            this.tbxNewName.Name = "tbxNewName";
            this.tbxNewName.Size = new System.Drawing.Size(160, 20);
            this.tbxNewName.TabIndex = 1;
            this.tbxNewName.Text = "";
            this.tbxNewName.TextChanged += new System.EventHandler(this.tbxNewName_TextChanged);
            // 
            // btnOverwriteAll
            // 
            this.btnOverwriteAll.AccessibleName = "Overwrite all";
            this.btnOverwriteAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOverwriteAll.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnOverwriteAll.Location = new System.Drawing.Point(80, 192);
            this.btnOverwriteAll.Name = "btnOverwriteAll";
            this.btnOverwriteAll.Size = new System.Drawing.Size(160, 24);
            this.btnOverwriteAll.TabIndex = 4;
            this.btnOverwriteAll.Text = "Overwrite &all";
            this.btnOverwriteAll.Visible = false;
            this.btnOverwriteAll.Click += new System.EventHandler(this.btnOverwriteAll_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(80, 224);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(160, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            // 
            // FrmFileExist
            // 
            this.AcceptButton = this.btnRename;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(314, 272);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOverwriteAll);
            this.Controls.Add(this.tbxNewName);
            this.Controls.Add(this.btnOverwrite);
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.lblFileExist);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFileExist";
            this.Text = "Warning: File Already Exists";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmFileExist_Closing);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// gets the new name specified by the user
		/// </summary>
		public string sNewNameVar
		{
			get
			{
				return sNewName;
			}
		}//end sNewNameVar Property
		private void btnRename_Click(object sender, System.EventArgs e)
		{
			// The text is copied before closing so the caller can still read it after the dialog
			// is gone.
			sNewName = tbxNewName.Text.ToString();
			this.Close();
		}//end btnRename_Click Method

		private void btnOverwrite_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}//end btnOverwrite_Click Method

		private void FrmFileExist_Closing(object sender, 
			System.ComponentModel.CancelEventArgs e)
		{
			// Runs on every close path, including Cancel, so Owner must be set before the dialog
			// is shown.
			this.Owner.Show();
		}//end FrmFileExist_Closing Method

		private void tbxNewName_TextChanged(object sender, System.EventArgs e)
		{
			if (tbxNewName.Text.Length==0)
				btnRename.Enabled = false;
			else
			{
				// Rename is enabled only for a non-empty name free of these characters; for
				// example, "a:b" disables it.
				char[] badChars = {'\\','/',':','*',
									  '?','"','<','>',
									  '|'};
				if (tbxNewName.Text.IndexOfAny(badChars)>-1)
				{
					btnRename.Enabled = false;
				}
				else
					btnRename.Enabled = true;
			}
				
		}//end tbxNewName_TextChanged Method

		/// <summary>
		/// The designer maps this button to DialogResult.No, which callers treat as "overwrite
		/// all".
		/// </summary>
		private void btnOverwriteAll_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}//end btnOverwriteAll_Click Method
	}//end FrmFileExist class
}//end namespace
