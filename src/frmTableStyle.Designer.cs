namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    partial class frmTableStyle
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTableStyle));
            this.grpRows = new System.Windows.Forms.GroupBox();
            this.grpFonts = new System.Windows.Forms.GroupBox();
            this.lblFailRowCaption = new System.Windows.Forms.Label();
            this.lblFailRow = new System.Windows.Forms.Label();
            this.btnFailBack = new System.Windows.Forms.Button();
            this.btnFailFore = new System.Windows.Forms.Button();
            this.lblWarnRowCaption = new System.Windows.Forms.Label();
            this.lblWarnRow = new System.Windows.Forms.Label();
            this.btnWarnBack = new System.Windows.Forms.Button();
            this.btnWarnFore = new System.Windows.Forms.Button();
            this.lblFailFontCaption = new System.Windows.Forms.Label();
            this.lblFailFont = new System.Windows.Forms.Label();
            this.btnFailFont = new System.Windows.Forms.Button();
            this.lblWarnFontCaption = new System.Windows.Forms.Label();
            this.lblWarnFont = new System.Windows.Forms.Label();
            this.btnWarnFont = new System.Windows.Forms.Button();
            this.lblRegFontCaption = new System.Windows.Forms.Label();
            this.lblRegFont = new System.Windows.Forms.Label();
            this.btnRegFont = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpRows.SuspendLayout();
            this.grpFonts.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRows
            // 
            this.grpRows.Controls.Add(this.lblFailRowCaption);
            this.grpRows.Controls.Add(this.lblFailRow);
            this.grpRows.Controls.Add(this.btnFailBack);
            this.grpRows.Controls.Add(this.btnFailFore);
            this.grpRows.Controls.Add(this.lblWarnRowCaption);
            this.grpRows.Controls.Add(this.lblWarnRow);
            this.grpRows.Controls.Add(this.btnWarnBack);
            this.grpRows.Controls.Add(this.btnWarnFore);
            this.grpRows.Location = new System.Drawing.Point(12, 12);
            this.grpRows.Name = "grpRows";
            this.grpRows.Size = new System.Drawing.Size(336, 84);
            this.grpRows.TabStop = false;
            this.grpRows.Text = "Row colours";
            // 
            // grpFonts
            // 
            this.grpFonts.Controls.Add(this.lblFailFontCaption);
            this.grpFonts.Controls.Add(this.lblFailFont);
            this.grpFonts.Controls.Add(this.btnFailFont);
            this.grpFonts.Controls.Add(this.lblWarnFontCaption);
            this.grpFonts.Controls.Add(this.lblWarnFont);
            this.grpFonts.Controls.Add(this.btnWarnFont);
            this.grpFonts.Controls.Add(this.lblRegFontCaption);
            this.grpFonts.Controls.Add(this.lblRegFont);
            this.grpFonts.Controls.Add(this.btnRegFont);
            this.grpFonts.Location = new System.Drawing.Point(12, 104);
            this.grpFonts.Name = "grpFonts";
            this.grpFonts.Size = new System.Drawing.Size(336, 112);
            this.grpFonts.TabStop = false;
            this.grpFonts.Text = "Cell fonts";
            // 
            // lblFailRowCaption
            // 
            this.lblFailRowCaption.Location = new System.Drawing.Point(10, 24);
            this.lblFailRowCaption.Name = "lblFailRowCaption";
            this.lblFailRowCaption.Size = new System.Drawing.Size(80, 16);
            this.lblFailRowCaption.Text = "Failed rows:";
            // 
            // lblFailRow
            // 
            this.lblFailRow.Location = new System.Drawing.Point(92, 20);
            this.lblFailRow.Name = "lblFailRow";
            this.lblFailRow.Size = new System.Drawing.Size(96, 22);
            this.lblFailRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFailRow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFailRow.Text = "Failed row";
            // 
            // btnFailBack
            // 
            this.btnFailBack.Location = new System.Drawing.Point(194, 19);
            this.btnFailBack.Name = "btnFailBack";
            this.btnFailBack.Size = new System.Drawing.Size(82, 24);
            this.btnFailBack.TabIndex = 1;
            this.btnFailBack.Text = "&Background...";
            this.btnFailBack.UseVisualStyleBackColor = true;
            this.btnFailBack.Click += new System.EventHandler(this.btnFailBack_Click);
            // 
            // btnFailFore
            // 
            this.btnFailFore.Location = new System.Drawing.Point(280, 19);
            this.btnFailFore.Name = "btnFailFore";
            this.btnFailFore.Size = new System.Drawing.Size(48, 24);
            this.btnFailFore.TabIndex = 2;
            this.btnFailFore.Text = "&Text...";
            this.btnFailFore.UseVisualStyleBackColor = true;
            this.btnFailFore.Click += new System.EventHandler(this.btnFailFore_Click);
            // 
            // lblWarnRowCaption
            // 
            this.lblWarnRowCaption.Location = new System.Drawing.Point(10, 52);
            this.lblWarnRowCaption.Name = "lblWarnRowCaption";
            this.lblWarnRowCaption.Size = new System.Drawing.Size(80, 16);
            this.lblWarnRowCaption.Text = "Warning rows:";
            // 
            // lblWarnRow
            // 
            this.lblWarnRow.Location = new System.Drawing.Point(92, 48);
            this.lblWarnRow.Name = "lblWarnRow";
            this.lblWarnRow.Size = new System.Drawing.Size(96, 22);
            this.lblWarnRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWarnRow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWarnRow.Text = "Warning row";
            // 
            // btnWarnBack
            // 
            this.btnWarnBack.Location = new System.Drawing.Point(194, 47);
            this.btnWarnBack.Name = "btnWarnBack";
            this.btnWarnBack.Size = new System.Drawing.Size(82, 24);
            this.btnWarnBack.TabIndex = 3;
            this.btnWarnBack.Text = "B&ackground...";
            this.btnWarnBack.UseVisualStyleBackColor = true;
            this.btnWarnBack.Click += new System.EventHandler(this.btnWarnBack_Click);
            // 
            // btnWarnFore
            // 
            this.btnWarnFore.Location = new System.Drawing.Point(280, 47);
            this.btnWarnFore.Name = "btnWarnFore";
            this.btnWarnFore.Size = new System.Drawing.Size(48, 24);
            this.btnWarnFore.TabIndex = 4;
            this.btnWarnFore.Text = "T&ext...";
            this.btnWarnFore.UseVisualStyleBackColor = true;
            this.btnWarnFore.Click += new System.EventHandler(this.btnWarnFore_Click);
            // 
            // lblFailFontCaption
            // 
            this.lblFailFontCaption.Location = new System.Drawing.Point(10, 24);
            this.lblFailFontCaption.Name = "lblFailFontCaption";
            this.lblFailFontCaption.Size = new System.Drawing.Size(80, 16);
            this.lblFailFontCaption.Text = "Failed cells:";
            // 
            // lblFailFont
            // 
            this.lblFailFont.Location = new System.Drawing.Point(92, 20);
            this.lblFailFont.Name = "lblFailFont";
            this.lblFailFont.Size = new System.Drawing.Size(150, 22);
            this.lblFailFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFailFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFailFont.Text = "Failed cell";
            // 
            // btnFailFont
            // 
            this.btnFailFont.Location = new System.Drawing.Point(248, 19);
            this.btnFailFont.Name = "btnFailFont";
            this.btnFailFont.Size = new System.Drawing.Size(80, 24);
            this.btnFailFont.TabIndex = 5;
            this.btnFailFont.Text = "&Font...";
            this.btnFailFont.UseVisualStyleBackColor = true;
            this.btnFailFont.Click += new System.EventHandler(this.btnFailFont_Click);
            // 
            // lblWarnFontCaption
            // 
            this.lblWarnFontCaption.Location = new System.Drawing.Point(10, 52);
            this.lblWarnFontCaption.Name = "lblWarnFontCaption";
            this.lblWarnFontCaption.Size = new System.Drawing.Size(80, 16);
            this.lblWarnFontCaption.Text = "Warning cells:";
            // 
            // lblWarnFont
            // 
            this.lblWarnFont.Location = new System.Drawing.Point(92, 48);
            this.lblWarnFont.Name = "lblWarnFont";
            this.lblWarnFont.Size = new System.Drawing.Size(150, 22);
            this.lblWarnFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWarnFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWarnFont.Text = "Warning cell";
            // 
            // btnWarnFont
            // 
            this.btnWarnFont.Location = new System.Drawing.Point(248, 47);
            this.btnWarnFont.Name = "btnWarnFont";
            this.btnWarnFont.Size = new System.Drawing.Size(80, 24);
            this.btnWarnFont.TabIndex = 6;
            this.btnWarnFont.Text = "F&ont...";
            this.btnWarnFont.UseVisualStyleBackColor = true;
            this.btnWarnFont.Click += new System.EventHandler(this.btnWarnFont_Click);
            // 
            // lblRegFontCaption
            // 
            this.lblRegFontCaption.Location = new System.Drawing.Point(10, 80);
            this.lblRegFontCaption.Name = "lblRegFontCaption";
            this.lblRegFontCaption.Size = new System.Drawing.Size(80, 16);
            this.lblRegFontCaption.Text = "Regular cells:";
            // 
            // lblRegFont
            // 
            this.lblRegFont.Location = new System.Drawing.Point(92, 76);
            this.lblRegFont.Name = "lblRegFont";
            this.lblRegFont.Size = new System.Drawing.Size(150, 22);
            this.lblRegFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRegFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRegFont.Text = "Regular cell";
            // 
            // btnRegFont
            // 
            this.btnRegFont.Location = new System.Drawing.Point(248, 75);
            this.btnRegFont.Name = "btnRegFont";
            this.btnRegFont.Size = new System.Drawing.Size(80, 24);
            this.btnRegFont.TabIndex = 7;
            this.btnRegFont.Text = "Fo&nt...";
            this.btnRegFont.UseVisualStyleBackColor = true;
            this.btnRegFont.Click += new System.EventHandler(this.btnRegFont_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(192, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(273, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // frmTableStyle
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 261);
            this.Controls.Add(this.grpRows);
            this.Controls.Add(this.grpFonts);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTableStyle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Table Styles";
            this.grpRows.ResumeLayout(false);
            this.grpFonts.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpRows;
        private System.Windows.Forms.GroupBox grpFonts;
        private System.Windows.Forms.Label lblFailRowCaption;
        private System.Windows.Forms.Label lblFailRow;
        private System.Windows.Forms.Button btnFailBack;
        private System.Windows.Forms.Button btnFailFore;
        private System.Windows.Forms.Label lblWarnRowCaption;
        private System.Windows.Forms.Label lblWarnRow;
        private System.Windows.Forms.Button btnWarnBack;
        private System.Windows.Forms.Button btnWarnFore;
        private System.Windows.Forms.Label lblFailFontCaption;
        private System.Windows.Forms.Label lblFailFont;
        private System.Windows.Forms.Button btnFailFont;
        private System.Windows.Forms.Label lblWarnFontCaption;
        private System.Windows.Forms.Label lblWarnFont;
        private System.Windows.Forms.Button btnWarnFont;
        private System.Windows.Forms.Label lblRegFontCaption;
        private System.Windows.Forms.Label lblRegFont;
        private System.Windows.Forms.Button btnRegFont;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
