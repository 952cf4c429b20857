namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public partial class frmViewOutput
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel pnlSeries;
		private System.Windows.Forms.Label lblSeries;
		private System.Windows.Forms.ComboBox cbxSeries;
		private System.Windows.Forms.TabControl tcOutput;
		private System.Windows.Forms.TabPage tpOutput;
		private System.Windows.Forms.TextBox txtOutput;
		private System.Windows.Forms.TabPage tpLog;
		private System.Windows.Forms.TextBox txtLog;
		private System.Windows.Forms.TabPage tpErr;
		private System.Windows.Forms.TextBox txtErr;
		private System.Windows.Forms.TabPage tpScreen;
		private System.Windows.Forms.TextBox txtScreen;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewOutput));
			this.pnlSeries = new System.Windows.Forms.Panel();
			this.lblSeries = new System.Windows.Forms.Label();
			this.cbxSeries = new System.Windows.Forms.ComboBox();
			this.tcOutput = new System.Windows.Forms.TabControl();
			this.tpOutput = new System.Windows.Forms.TabPage();
			this.txtOutput = new System.Windows.Forms.TextBox();
			this.tpLog = new System.Windows.Forms.TabPage();
			this.txtLog = new System.Windows.Forms.TextBox();
			this.tpErr = new System.Windows.Forms.TabPage();
			this.txtErr = new System.Windows.Forms.TextBox();
			this.tpScreen = new System.Windows.Forms.TabPage();
			this.txtScreen = new System.Windows.Forms.TextBox();
			this.pnlSeries.SuspendLayout();
			this.tcOutput.SuspendLayout();
			this.tpOutput.SuspendLayout();
			this.tpLog.SuspendLayout();
			this.tpErr.SuspendLayout();
			this.tpScreen.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlSeries
			// 
			this.pnlSeries.Controls.Add(this.cbxSeries);
			this.pnlSeries.Controls.Add(this.lblSeries);
			this.pnlSeries.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSeries.Name = "pnlSeries";
			this.pnlSeries.Size = new System.Drawing.Size(632, 32);
			this.pnlSeries.TabIndex = 0;
			this.pnlSeries.Visible = false;
			// 
			// lblSeries
			// 
			this.lblSeries.Location = new System.Drawing.Point(8, 8);
			this.lblSeries.Name = "lblSeries";
			this.lblSeries.Size = new System.Drawing.Size(48, 20);
			this.lblSeries.TabIndex = 0;
			this.lblSeries.Text = "&Series";
			this.lblSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxSeries
			// 
			this.cbxSeries.AccessibleName = "Series";
			this.cbxSeries.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.cbxSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSeries.Location = new System.Drawing.Point(64, 8);
			this.cbxSeries.Name = "cbxSeries";
			this.cbxSeries.Size = new System.Drawing.Size(320, 21);
			this.cbxSeries.TabIndex = 1;
			// 
			// tcOutput
			// 
			this.tcOutput.Controls.Add(this.tpOutput);
			this.tcOutput.Controls.Add(this.tpLog);
			this.tcOutput.Controls.Add(this.tpErr);
			this.tcOutput.Controls.Add(this.tpScreen);
			this.tcOutput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcOutput.Name = "tcOutput";
			this.tcOutput.SelectedIndex = 0;
			this.tcOutput.TabIndex = 1;
			// 
			// tpOutput
			// 
			this.tpOutput.Controls.Add(this.txtOutput);
			this.tpOutput.Name = "tpOutput";
			this.tpOutput.TabIndex = 0;
			this.tpOutput.Text = "Output";
			// 
			// txtOutput
			// 
			this.txtOutput.AccessibleName = "Output";
			this.txtOutput.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.txtOutput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtOutput.MaxLength = 0;
			this.txtOutput.Multiline = true;
			this.txtOutput.Name = "txtOutput";
			this.txtOutput.ReadOnly = true;
			this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtOutput.TabIndex = 0;
			this.txtOutput.WordWrap = false;
			// 
			// tpLog
			// 
			this.tpLog.Controls.Add(this.txtLog);
			this.tpLog.Name = "tpLog";
			this.tpLog.TabIndex = 1;
			this.tpLog.Text = "Log";
			// 
			// txtLog
			// 
			this.txtLog.AccessibleName = "Log";
			this.txtLog.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtLog.MaxLength = 0;
			this.txtLog.Multiline = true;
			this.txtLog.Name = "txtLog";
			this.txtLog.ReadOnly = true;
			this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtLog.TabIndex = 0;
			this.txtLog.WordWrap = false;
			// 
			// tpErr
			// 
			this.tpErr.Controls.Add(this.txtErr);
			this.tpErr.Name = "tpErr";
			this.tpErr.TabIndex = 2;
			this.tpErr.Text = "Errors / Diagnostic Summary";
			// 
			// txtErr
			// 
			this.txtErr.AccessibleName = "Errors / Diagnostic Summary";
			this.txtErr.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.txtErr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtErr.MaxLength = 0;
			this.txtErr.Multiline = true;
			this.txtErr.Name = "txtErr";
			this.txtErr.ReadOnly = true;
			this.txtErr.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtErr.TabIndex = 0;
			this.txtErr.WordWrap = false;
			// 
			// tpScreen
			// 
			this.tpScreen.Controls.Add(this.txtScreen);
			this.tpScreen.Name = "tpScreen";
			this.tpScreen.TabIndex = 3;
			this.tpScreen.Text = "Screen Output";
			// 
			// txtScreen
			// 
			this.txtScreen.AccessibleName = "Screen Output";
			this.txtScreen.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
			this.txtScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtScreen.MaxLength = 0;
			this.txtScreen.Multiline = true;
			this.txtScreen.Name = "txtScreen";
			this.txtScreen.ReadOnly = true;
			this.txtScreen.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtScreen.TabIndex = 0;
			this.txtScreen.WordWrap = false;
			// 
			// frmViewOutput
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(632, 453);
			this.Controls.Add(this.tcOutput);
			this.Controls.Add(this.pnlSeries);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmViewOutput";
			this.pnlSeries.ResumeLayout(false);
			this.tcOutput.ResumeLayout(false);
			this.tpOutput.ResumeLayout(false);
			this.tpOutput.PerformLayout();
			this.tpLog.ResumeLayout(false);
			this.tpLog.PerformLayout();
			this.tpErr.ResumeLayout(false);
			this.tpErr.PerformLayout();
			this.tpScreen.ResumeLayout(false);
			this.tpScreen.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
