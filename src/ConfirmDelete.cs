/*
 * Three dialog forms. FrmConfirmDelete lists the names passed to addFile and closes with OK from
 * Delete or Cancel from Cancel. FrmRunX12Options checks a box for each option letter found in a
 * given string. When OK is pressed, it builds a string of switches from the checked boxes, and
 * callers read that string through sX12Options. frmDiagHelp shows a local HTML page from the docs
 * folder under the startup path, in a browser control whose navigation, drop and shortcuts are
 * turned off.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Summary description for ConfirmDelete.
	/// </summary>
	public class FrmConfirmDelete : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblConfirm;
		private System.Windows.Forms.ListBox lbxFiles;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmConfirmDelete()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Appends one name per call, in call order; a name added twice is listed twice.
		/// </summary>
		public void addFile (String s)
		{
			lbxFiles.Items.Add(s);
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmConfirmDelete));
			this.lblConfirm = new System.Windows.Forms.Label();
			this.lbxFiles = new System.Windows.Forms.ListBox();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblConfirm
			// 
			this.lblConfirm.Location = new System.Drawing.Point(48, 24);
			this.lblConfirm.Name = "lblConfirm";
			this.lblConfirm.Size = new System.Drawing.Size(192, 24);
			this.lblConfirm.TabIndex = 0;
			this.lblConfirm.Text = "The following files will be deleted:";
			// 
			// lbxFiles
			// 
			this.lbxFiles.AccessibleName = "The following files will be deleted";
			this.lbxFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
			this.lbxFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.lbxFiles.BackColor = System.Drawing.SystemColors.Control;
			this.lbxFiles.Location = new System.Drawing.Point(48, 56);
			this.lbxFiles.Name = "lbxFiles";
			this.lbxFiles.Size = new System.Drawing.Size(192, 147);
			this.lbxFiles.TabIndex = 1;
			// 
			// btnDelete
			// 
			this.btnDelete.AccessibleName = "Delete";
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnDelete.Location = new System.Drawing.Point(72, 224);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.TabIndex = 2;
			this.btnDelete.Text = "&Delete";
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleName = "Cancel";
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(168, 224);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FrmConfirmDelete
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.lbxFiles);
			this.Controls.Add(this.lblConfirm);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmConfirmDelete";
			this.Text = "Confirm File Deletion";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		
		}

	}//Close class ConfirmDelete

	
	public class FrmRunX12Options : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox cbxCflag;
		private System.Windows.Forms.CheckBox cbxWflag;
		private System.Windows.Forms.CheckBox cbxPflag;
		private System.Windows.Forms.CheckBox cbxRflag;
		private System.Windows.Forms.CheckBox cbxNflag;
		private System.Windows.Forms.CheckBox cbxQflag;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Built up by btnOK_Click; the options constructor sets it to an empty string, so it ends
		/// up holding only switches for boxes checked when OK is pressed.
		/// </summary>
		private String sx12options;

		public FrmRunX12Options()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Each flag letter found anywhere in sOptions checks its box, so "-c -w" checks the c and
		/// w boxes; matching is case-sensitive and sOptions must not be null. The incoming letters
		/// are not copied into sx12options.
		/// </summary>
		public FrmRunX12Options(String sOptions)
		{
			InitializeComponent();
			if (sOptions.IndexOf("c") > -1) cbxCflag.Checked = true;
			if (sOptions.IndexOf("w") > -1) cbxWflag.Checked = true;
			if (sOptions.IndexOf("n") > -1) cbxNflag.Checked = true;
			if (sOptions.IndexOf("r") > -1) cbxRflag.Checked = true;
			if (sOptions.IndexOf("q") > -1) cbxQflag.Checked = true;
			if (sOptions.IndexOf("p") > -1) cbxPflag.Checked = true;
			sx12options = "";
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmRunX12Options));
			this.cbxCflag = new System.Windows.Forms.CheckBox();
			this.cbxWflag = new System.Windows.Forms.CheckBox();
			this.cbxPflag = new System.Windows.Forms.CheckBox();
			this.cbxRflag = new System.Windows.Forms.CheckBox();
			this.cbxNflag = new System.Windows.Forms.CheckBox();
			this.cbxQflag = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbxCflag
			// 
			this.cbxCflag.AccessibleName = "Sum components of a composite adjustment, but adjust only the total";
			this.cbxCflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxCflag.Location = new System.Drawing.Point(40, 176);
			this.cbxCflag.Name = "cbxCflag";
			this.cbxCflag.Size = new System.Drawing.Size(376, 16);
			this.cbxCflag.TabIndex = 2;
			this.cbxCflag.Text = "&Sum components of a composite adjustment, but adjust only the total";
			// 
			// cbxWflag
			// 
			this.cbxWflag.AccessibleName = "Wide format in the output";
			this.cbxWflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxWflag.Location = new System.Drawing.Point(8, 64);
			this.cbxWflag.Name = "cbxWflag";
			this.cbxWflag.Size = new System.Drawing.Size(384, 16);
			this.cbxWflag.TabIndex = 2;
			this.cbxWflag.Text = "&Wide format in the output";
			// 
			// cbxPflag
			// 
			this.cbxPflag.AccessibleName = "No pagination in the output file";
			this.cbxPflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxPflag.Location = new System.Drawing.Point(8, 40);
			this.cbxPflag.Name = "cbxPflag";
			this.cbxPflag.Size = new System.Drawing.Size(384, 16);
			this.cbxPflag.TabIndex = 1;
			this.cbxPflag.Text = "No &pagination in the output file";
			// 
			// cbxRflag
			// 
			this.cbxRflag.AccessibleName = "Reduced output";
			this.cbxRflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxRflag.Location = new System.Drawing.Point(8, 88);
			this.cbxRflag.Name = "cbxRflag";
			this.cbxRflag.Size = new System.Drawing.Size(384, 16);
			this.cbxRflag.TabIndex = 3;
			this.cbxRflag.Text = "&Reduced output";
			// 
			// cbxNflag
			// 
			this.cbxNflag.AccessibleName = "Print only the tables specifically requested";
			this.cbxNflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxNflag.Location = new System.Drawing.Point(8, 16);
			this.cbxNflag.Name = "cbxNflag";
			this.cbxNflag.Size = new System.Drawing.Size(272, 16);
			this.cbxNflag.TabIndex = 0;
			this.cbxNflag.Text = "Print o&nly the tables specifically requested";
			// 
			// cbxQflag
			// 
			this.cbxQflag.AccessibleName = "Run in quiet mode to suppress warnings sent to the console";
			this.cbxQflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.cbxQflag.Location = new System.Drawing.Point(40, 144);
			this.cbxQflag.Name = "cbxQflag";
			this.cbxQflag.Size = new System.Drawing.Size(384, 16);
			this.cbxQflag.TabIndex = 1;
			this.cbxQflag.Text = "Run in &quiet mode to suppress warnings sent to the console ";
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleName = "Output file options";
			this.groupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.groupBox1.Controls.Add(this.cbxNflag);
			this.groupBox1.Controls.Add(this.cbxPflag);
			this.groupBox1.Controls.Add(this.cbxWflag);
			this.groupBox1.Controls.Add(this.cbxRflag);
			this.groupBox1.Location = new System.Drawing.Point(40, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(408, 120);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Output file options";
			// 
			// btnOK
			// 
			this.btnOK.AccessibleName = "OK";
			this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(288, 208);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 32);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleName = "Cancel";
			this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.Location = new System.Drawing.Point(384, 208);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 32);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FrmRunX12Options
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(488, 253);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cbxCflag);
			this.Controls.Add(this.cbxQflag);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmRunX12Options";
			this.Text = "Advanced Options";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Stays empty after the options constructor until OK is pressed; Cancel leaves it
		/// unchanged.
		/// </summary>
		public String sX12Options
		{
			get
			{
				return sx12options;
			}
		}

		/// <summary>
		/// Appends one switch per checked box in the fixed order c, w, n, r, p, q, whatever their
		/// screen order. With c and q checked the result is " -c  -q", because the c switch carries
		/// a trailing space.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (cbxCflag.Checked)
			{
				sx12options += " -c ";
			}
			if (cbxWflag.Checked)
			{
				sx12options += " -w";
			}
			if (cbxNflag.Checked)
			{
				sx12options += " -n";
			}
			if (cbxRflag.Checked)
			{
				sx12options += " -r";
			}
			if (cbxPflag.Checked)
			{
				sx12options += " -p";
			}
			if (cbxQflag.Checked)
			{
				sx12options += " -q";
			}
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}//Close class RunX12Options


	public class frmDiagHelp : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.WebBrowser webBrowser1;

		public frmDiagHelp()
		{
			InitializeComponent();
			// Builds a file URI to docs\DiagList.html under the startup folder: "C:\App" becomes
			// "file:\\\C:\App\docs\DiagList.html". The backslash is added only when missing, so
			// none is doubled.
			String sHelpFileLocation = Application.StartupPath;
			if (!sHelpFileLocation.EndsWith("\\")) sHelpFileLocation = sHelpFileLocation.Trim() + "\\";
			sHelpFileLocation += "docs\\DiagList.html";
			sHelpFileLocation = "file:\\\\\\" + sHelpFileLocation;
			webBrowser1.Url = new System.Uri(sHelpFileLocation);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiagHelp));
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// webBrowser1
			// 
			this.webBrowser1.AllowNavigation = false;
			this.webBrowser1.AllowWebBrowserDrop = false;
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
			this.webBrowser1.Location = new System.Drawing.Point(0, 0);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(598, 416);
			this.webBrowser1.TabIndex = 0;
			this.webBrowser1.WebBrowserShortcutsEnabled = false;
			// 
			// frmDiagHelp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(598, 416);
			this.Controls.Add(this.webBrowser1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmDiagHelp";
			this.Text = "Diagnostics List";
			this.ResumeLayout(false);

		}
	}

}
