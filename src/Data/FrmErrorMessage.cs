/*
 * Shows a message in a read-only rich text box, in a dialog whose OK button returns
 * DialogResult.OK and closes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Data
{
	public class FrmErrorMessage : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.RichTextBox tbxErrorMessage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmErrorMessage()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Puts the given text in the read-only box; the parameterless constructor leaves it empty.
		/// </summary>
		public FrmErrorMessage(string sMessage)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			tbxErrorMessage.Text = sMessage;
			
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmErrorMessage));
			this.btnOK = new System.Windows.Forms.Button();
			this.tbxErrorMessage = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(184, 176);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(64, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// tbxErrorMessage
			// 
			this.tbxErrorMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbxErrorMessage.BackColor = System.Drawing.SystemColors.Control;
			this.tbxErrorMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbxErrorMessage.Location = new System.Drawing.Point(8, 8);
			this.tbxErrorMessage.Name = "tbxErrorMessage";
			this.tbxErrorMessage.ReadOnly = true;
			this.tbxErrorMessage.Size = new System.Drawing.Size(400, 160);
			this.tbxErrorMessage.TabIndex = 2;
			this.tbxErrorMessage.Text = "";
			// 
			// FrmErrorMessage
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(416, 214);
			this.Controls.Add(this.tbxErrorMessage);
			this.Controls.Add(this.btnOK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmErrorMessage";
			this.Text = "File Creation Error";
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Because btnOK has DialogResult OK, ShowDialog returns OK; Close also ends the form when
		/// shown without ShowDialog.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
