/*
 * Shows how far a batch run has got by watching a list of expected output files. A file counts as
 * done once it exists and was last written after the start time. Once the form is visible, a timer
 * firing every 500 ms calls UpdateBar. UpdateBar moves past finished files in list order and
 * updates the bar and text. wait pumps messages until four more ticks have fired, letting a caller
 * hold for about two seconds.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    public class FrmProgress : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox tbxProgress;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Collections.ArrayList alOutFiles = new System.Collections.ArrayList();
        private int iCurr;
        private System.DateTime dtStart;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;

        private string textOut;

        public FrmProgress()
        {
            InitializeComponent();
            tbxProgress.Text = "X-12-ARIMA running.";
        }

        public FrmProgress(ArrayList alOut)
        {
            InitializeComponent();
            this.pbProgress.Maximum = alOut.Count;
            iCurr = 0;
            this.alOutFiles = alOut;
            this.dtStart = System.DateTime.Now;
            // The start time is moved back five seconds, so files written just before the form was
            // built still count as new.
            this.dtStart = this.dtStart.AddSeconds(-5);
            // The first entry alone sets the wording. A ".html" output means the conversion
            // wording; anything else means spec-file runs.
            if (alOut[0].ToString().EndsWith(".html") == true)
            {
                this.Text = "X-12 HTML Converter Progress";
                this.textOut = " output files converted.";
            }
            else
            {
                this.textOut = " spec files processed.";
            }
            
            
            this.tbxProgress.Text = "0 of " + alOutFiles.Count + textOut;
            this.Update();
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
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmProgress));
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.tbxProgress = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // pbProgress
            // 
            this.pbProgress.AccessibleName = "progress bar";
            this.pbProgress.Location = new System.Drawing.Point(40, 72);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(200, 23);
            this.pbProgress.TabIndex = 0;
            // 
            // tbxProgress
            // 
            this.tbxProgress.AccessibleName = "x twelve arima progress";
            this.tbxProgress.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.tbxProgress.BackColor = System.Drawing.SystemColors.Control;
            this.tbxProgress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxProgress.Location = new System.Drawing.Point(48, 40);
            this.tbxProgress.Name = "tbxProgress";
            this.tbxProgress.ReadOnly = true;
            this.tbxProgress.Size = new System.Drawing.Size(184, 13);
            this.tbxProgress.TabIndex = 1;
            this.tbxProgress.Text = "";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleName = "cancel x twelve arima";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(103, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmProgress
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(272, 166);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbxProgress);
            this.Controls.Add(this.pbProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmProgress";
            this.Text = "X-12-ARIMA Progress";
            this.VisibleChanged += new System.EventHandler(this.FrmProgress_VisibleChanged);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Checks only the current file. When it is ready the method advances the index by one and
        /// refreshes the display. An invalid path or other error counts as not ready yet.
        /// </summary>
        private bool FileExists() 
        {
            FileInfo flInfo;
            
            try 
            {
                flInfo = new FileInfo(alOutFiles[iCurr].ToString());
                if (true == flInfo.Exists && flInfo.LastWriteTime > dtStart) 
                {
                    iCurr++;
                    pbProgress.Value = iCurr;
                    tbxProgress.Text = iCurr + " of " + alOutFiles.Count + textOut;
                    return true;
                } else
                {
                    return false;
                }
            } 
            catch 
            {
                return false;
            }
        
        }
        
        public void UpdateBar() 
        {
            bool bFileExists = true;

            // Stops at the first file that is not ready, so a later file finished early is counted
            // only after those before it.
            while (bFileExists && iCurr < alOutFiles.Count) 
            {
                bFileExists = FileExists();
                this.Update();
            } 
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void FrmProgress_VisibleChanged(object sender, System.EventArgs e)
        {
            // The timer starts the first time the form is shown; hiding the form does not stop it.
            if (this.Visible && !timer1.Enabled)
                timer1.Start();
        }

        public void wait()
        {
            int startCount = this.tickCount;
            do
            {
                // The ticks arrive through the message loop, which must run while waiting.
                Application.DoEvents();
            }
            while (tickCount < startCount + 4);

        }
        private int tickCount;

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            UpdateBar();
            tickCount++;
        }
    }
}
