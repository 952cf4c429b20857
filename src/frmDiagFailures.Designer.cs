namespace Seldalia.JALROLIO.WinX12.WinGUI {
	public partial class frmDiagFailures 
    {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox chkFailOriPk;
		private System.Windows.Forms.CheckBox chkFailT2;
		private System.Windows.Forms.CheckBox chkFailT1;
		private System.Windows.Forms.CheckBox chkFailS5;
		private System.Windows.Forms.CheckBox chkFailS4;
		private System.Windows.Forms.CheckBox chkFailS3;
		private System.Windows.Forms.CheckBox chkFailS2;
		private System.Windows.Forms.CheckBox chkFailS1;
		private System.Windows.Forms.CheckBox chkWarnOriPk;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox chkWarnT2;
		private System.Windows.Forms.CheckBox chkWarnT1;
		private System.Windows.Forms.CheckBox chkWarnS5;
		private System.Windows.Forms.CheckBox chkWarnS4;
		private System.Windows.Forms.CheckBox chkWarnS3;
		private System.Windows.Forms.CheckBox chkWarnS2;
		private System.Windows.Forms.CheckBox chkWarnS1;
		private System.Windows.Forms.CheckBox chkFailTdPk;
		private System.Windows.Forms.CheckBox chkWarnTdPk;
		private System.Windows.Forms.NumericUpDown nudFailP;
		private System.Windows.Forms.CheckBox chkFailReg;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown nudFailLBQ;
		private System.Windows.Forms.CheckBox chkFailNormal;
		private System.Windows.Forms.Label lblFailT;
		private System.Windows.Forms.NumericUpDown nudFailT;
		private System.Windows.Forms.Label lblFailP;
		private System.Windows.Forms.CheckBox chkWarnNormal;
		private System.Windows.Forms.Label lblWarnT;
		private System.Windows.Forms.NumericUpDown nudWarnT;
		private System.Windows.Forms.Label lblWarnP;
		private System.Windows.Forms.NumericUpDown nudWarnP;
		private System.Windows.Forms.CheckBox chkWarnReg;
		private System.Windows.Forms.CheckBox chkFailLbq24;
		private System.Windows.Forms.CheckBox chkFailLbq12;
		private System.Windows.Forms.CheckBox chkWarnLbq24;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.CheckBox chkWarnLbq12;
		private System.Windows.Forms.NumericUpDown nudWarnLBQ;
		private System.Windows.Forms.NumericUpDown nudFailOut;
		private System.Windows.Forms.CheckBox chkFailOut;
		private System.Windows.Forms.NumericUpDown nudFailAutoOut;
		private System.Windows.Forms.CheckBox chkFailAutoOut;
		private System.Windows.Forms.CheckedListBox clbFailAcf;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown nudFailSSpanMM;
		private System.Windows.Forms.CheckBox chkFailSSpanMM;
		private System.Windows.Forms.NumericUpDown nudFailSSpanSF;
		private System.Windows.Forms.CheckBox chkFailSSpanSF;
		private System.Windows.Forms.CheckBox chkFailM1;
		private System.Windows.Forms.NumericUpDown nudFailQ2;
		private System.Windows.Forms.CheckBox chkFailQ2;
		private System.Windows.Forms.NumericUpDown nudFailQ1;
		private System.Windows.Forms.CheckBox chkFailQ1;
		private System.Windows.Forms.NumericUpDown nudFailM11;
		private System.Windows.Forms.CheckBox chkFailM11;
		private System.Windows.Forms.NumericUpDown nudFailM10;
		private System.Windows.Forms.CheckBox chkFailM10;
		private System.Windows.Forms.NumericUpDown nudFailM9;
		private System.Windows.Forms.CheckBox chkFailM9;
		private System.Windows.Forms.NumericUpDown nudFailM8;
		private System.Windows.Forms.CheckBox chkFailM8;
		private System.Windows.Forms.NumericUpDown nudFailM7;
		private System.Windows.Forms.CheckBox chkFailM7;
		private System.Windows.Forms.NumericUpDown nudFailM6;
		private System.Windows.Forms.CheckBox chkFailM6;
		private System.Windows.Forms.NumericUpDown nudFailM5;
		private System.Windows.Forms.CheckBox chkFailM5;
		private System.Windows.Forms.NumericUpDown nudFailM4;
		private System.Windows.Forms.CheckBox chkFailM4;
		private System.Windows.Forms.NumericUpDown nudFailM3;
		private System.Windows.Forms.CheckBox chkFailM3;
		private System.Windows.Forms.NumericUpDown nudFailM2;
		private System.Windows.Forms.CheckBox chkFailM2;
		private System.Windows.Forms.NumericUpDown nudFailM1;
		private System.Windows.Forms.CheckBox chkWarnM6;
		private System.Windows.Forms.NumericUpDown nudWarnQ2;
		private System.Windows.Forms.NumericUpDown nudWarnSSpanMM;
		private System.Windows.Forms.CheckBox chkWarnQ2;
		private System.Windows.Forms.CheckedListBox clbWarnAcf;
		private System.Windows.Forms.NumericUpDown nudWarnQ1;
		private System.Windows.Forms.CheckBox chkWarnSSpanMM;
		private System.Windows.Forms.CheckBox chkWarnQ1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown nudWarnM11;
		private System.Windows.Forms.NumericUpDown nudWarnSSpanSf;
		private System.Windows.Forms.CheckBox chkWarnM11;
		private System.Windows.Forms.NumericUpDown nudWarnM10;
		private System.Windows.Forms.CheckBox chkWarnSSpanSF;
		private System.Windows.Forms.CheckBox chkWarnM10;
		private System.Windows.Forms.NumericUpDown nudWarnM9;
		private System.Windows.Forms.CheckBox chkWarnM9;
		private System.Windows.Forms.NumericUpDown nudWarnOut;
		private System.Windows.Forms.NumericUpDown nudWarnM8;
		private System.Windows.Forms.CheckBox chkWarnM8;
		private System.Windows.Forms.CheckBox chkWarnOut;
		private System.Windows.Forms.NumericUpDown nudWarnM7;
		private System.Windows.Forms.CheckBox chkWarnM7;
		private System.Windows.Forms.NumericUpDown nudWarnAutoOut;
		private System.Windows.Forms.NumericUpDown nudWarnM6;
		private System.Windows.Forms.NumericUpDown nudWarnM5;
		private System.Windows.Forms.CheckBox chkWarnAutoOut;
		private System.Windows.Forms.CheckBox chkWarnM5;
		private System.Windows.Forms.NumericUpDown nudWarnM4;
		private System.Windows.Forms.CheckBox chkWarnM4;
		private System.Windows.Forms.NumericUpDown nudWarnM3;
		private System.Windows.Forms.CheckBox chkWarnM3;
		private System.Windows.Forms.NumericUpDown nudWarnM2;
		private System.Windows.Forms.CheckBox chkWarnM2;
		private System.Windows.Forms.NumericUpDown nudWarnM1;
		private System.Windows.Forms.CheckBox chkWarnM1;
		private System.Windows.Forms.Button btnOkay;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.CheckBox chkFailBPQ24;
		private System.Windows.Forms.CheckBox chkFailBPQ12;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown nudFailBPQ;
		private System.Windows.Forms.CheckBox chkWarnBPQ24;
		private System.Windows.Forms.CheckBox chkWarnBPQ12;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown nudWarnBPQ;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.TabPage tabPage5;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
		private void InitializeComponent() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiagFailures));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkFailBPQ24 = new System.Windows.Forms.CheckBox();
            this.nudFailLBQ = new System.Windows.Forms.NumericUpDown();
            this.chkFailBPQ12 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.clbFailAcf = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chkFailLbq12 = new System.Windows.Forms.CheckBox();
            this.nudFailBPQ = new System.Windows.Forms.NumericUpDown();
            this.chkFailLbq24 = new System.Windows.Forms.CheckBox();
            this.nudFailQ2 = new System.Windows.Forms.NumericUpDown();
            this.chkFailQ2 = new System.Windows.Forms.CheckBox();
            this.nudFailQ1 = new System.Windows.Forms.NumericUpDown();
            this.chkFailQ1 = new System.Windows.Forms.CheckBox();
            this.nudFailM11 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM11 = new System.Windows.Forms.CheckBox();
            this.nudFailM10 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM10 = new System.Windows.Forms.CheckBox();
            this.nudFailM9 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM9 = new System.Windows.Forms.CheckBox();
            this.nudFailM8 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM8 = new System.Windows.Forms.CheckBox();
            this.nudFailM7 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM7 = new System.Windows.Forms.CheckBox();
            this.nudFailM6 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM6 = new System.Windows.Forms.CheckBox();
            this.nudFailM5 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM5 = new System.Windows.Forms.CheckBox();
            this.nudFailM4 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM4 = new System.Windows.Forms.CheckBox();
            this.nudFailM3 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM3 = new System.Windows.Forms.CheckBox();
            this.nudFailM2 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM2 = new System.Windows.Forms.CheckBox();
            this.nudFailM1 = new System.Windows.Forms.NumericUpDown();
            this.chkFailM1 = new System.Windows.Forms.CheckBox();
            this.nudFailSSpanMM = new System.Windows.Forms.NumericUpDown();
            this.chkFailSSpanMM = new System.Windows.Forms.CheckBox();
            this.nudFailSSpanSF = new System.Windows.Forms.NumericUpDown();
            this.chkFailSSpanSF = new System.Windows.Forms.CheckBox();
            this.nudFailOut = new System.Windows.Forms.NumericUpDown();
            this.chkFailOut = new System.Windows.Forms.CheckBox();
            this.nudFailAutoOut = new System.Windows.Forms.NumericUpDown();
            this.chkFailAutoOut = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkFailT2 = new System.Windows.Forms.CheckBox();
            this.chkFailT1 = new System.Windows.Forms.CheckBox();
            this.chkFailS5 = new System.Windows.Forms.CheckBox();
            this.chkFailS4 = new System.Windows.Forms.CheckBox();
            this.chkFailS3 = new System.Windows.Forms.CheckBox();
            this.chkFailS2 = new System.Windows.Forms.CheckBox();
            this.chkFailS1 = new System.Windows.Forms.CheckBox();
            this.chkFailOriPk = new System.Windows.Forms.CheckBox();
            this.chkFailTdPk = new System.Windows.Forms.CheckBox();
            this.chkFailReg = new System.Windows.Forms.CheckBox();
            this.nudFailP = new System.Windows.Forms.NumericUpDown();
            this.lblFailP = new System.Windows.Forms.Label();
            this.chkFailNormal = new System.Windows.Forms.CheckBox();
            this.nudFailT = new System.Windows.Forms.NumericUpDown();
            this.lblFailT = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.clbWarnAcf = new System.Windows.Forms.CheckedListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chkWarnBPQ24 = new System.Windows.Forms.CheckBox();
            this.chkWarnLbq12 = new System.Windows.Forms.CheckBox();
            this.chkWarnBPQ12 = new System.Windows.Forms.CheckBox();
            this.nudWarnLBQ = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nudWarnBPQ = new System.Windows.Forms.NumericUpDown();
            this.chkWarnLbq24 = new System.Windows.Forms.CheckBox();
            this.chkWarnM6 = new System.Windows.Forms.CheckBox();
            this.nudWarnQ2 = new System.Windows.Forms.NumericUpDown();
            this.nudWarnSSpanMM = new System.Windows.Forms.NumericUpDown();
            this.chkWarnQ2 = new System.Windows.Forms.CheckBox();
            this.nudWarnQ1 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnSSpanMM = new System.Windows.Forms.CheckBox();
            this.chkWarnQ1 = new System.Windows.Forms.CheckBox();
            this.nudWarnM11 = new System.Windows.Forms.NumericUpDown();
            this.nudWarnSSpanSf = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM11 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkWarnT2 = new System.Windows.Forms.CheckBox();
            this.chkWarnT1 = new System.Windows.Forms.CheckBox();
            this.chkWarnS5 = new System.Windows.Forms.CheckBox();
            this.chkWarnS4 = new System.Windows.Forms.CheckBox();
            this.chkWarnS3 = new System.Windows.Forms.CheckBox();
            this.chkWarnS2 = new System.Windows.Forms.CheckBox();
            this.chkWarnS1 = new System.Windows.Forms.CheckBox();
            this.nudWarnM10 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnSSpanSF = new System.Windows.Forms.CheckBox();
            this.chkWarnM10 = new System.Windows.Forms.CheckBox();
            this.nudWarnM9 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM9 = new System.Windows.Forms.CheckBox();
            this.nudWarnOut = new System.Windows.Forms.NumericUpDown();
            this.nudWarnM8 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnTdPk = new System.Windows.Forms.CheckBox();
            this.chkWarnM8 = new System.Windows.Forms.CheckBox();
            this.chkWarnOut = new System.Windows.Forms.CheckBox();
            this.nudWarnM7 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM7 = new System.Windows.Forms.CheckBox();
            this.nudWarnAutoOut = new System.Windows.Forms.NumericUpDown();
            this.nudWarnM6 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnReg = new System.Windows.Forms.CheckBox();
            this.nudWarnM5 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnAutoOut = new System.Windows.Forms.CheckBox();
            this.chkWarnM5 = new System.Windows.Forms.CheckBox();
            this.nudWarnM4 = new System.Windows.Forms.NumericUpDown();
            this.nudWarnP = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM4 = new System.Windows.Forms.CheckBox();
            this.chkWarnNormal = new System.Windows.Forms.CheckBox();
            this.nudWarnM3 = new System.Windows.Forms.NumericUpDown();
            this.lblWarnP = new System.Windows.Forms.Label();
            this.chkWarnM3 = new System.Windows.Forms.CheckBox();
            this.nudWarnM2 = new System.Windows.Forms.NumericUpDown();
            this.chkWarnOriPk = new System.Windows.Forms.CheckBox();
            this.chkWarnM2 = new System.Windows.Forms.CheckBox();
            this.lblWarnT = new System.Windows.Forms.Label();
            this.nudWarnM1 = new System.Windows.Forms.NumericUpDown();
            this.nudWarnT = new System.Windows.Forms.NumericUpDown();
            this.chkWarnM1 = new System.Windows.Forms.CheckBox();
            this.btnOkay = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailLBQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailBPQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailQ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailQ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSSpanMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSSpanSF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailAutoOut)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailT)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnLBQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnBPQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnQ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnSSpanMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnQ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnSSpanSf)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnAutoOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnT)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkFailBPQ24);
            this.groupBox1.Controls.Add(this.nudFailLBQ);
            this.groupBox1.Controls.Add(this.chkFailBPQ12);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.clbFailAcf);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.chkFailLbq12);
            this.groupBox1.Controls.Add(this.nudFailBPQ);
            this.groupBox1.Controls.Add(this.chkFailLbq24);
            this.groupBox1.Location = new System.Drawing.Point(11, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(311, 289);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mark a series as a failure when:";
            // 
            // chkFailBPQ24
            // 
            this.chkFailBPQ24.AccessibleName = "Fail if the BPQ at lag 24 (8 for quarterly) fails";
            this.chkFailBPQ24.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailBPQ24.AutoSize = true;
            this.chkFailBPQ24.Location = new System.Drawing.Point(11, 161);
            this.chkFailBPQ24.Name = "chkFailBPQ24";
            this.chkFailBPQ24.Size = new System.Drawing.Size(211, 17);
            this.chkFailBPQ24.TabIndex = 16;
            this.chkFailBPQ24.Text = "The BPQ at lag 24 (8 for quarterly) fails.";
            this.chkFailBPQ24.UseVisualStyleBackColor = true;
            this.chkFailBPQ24.CheckedChanged += new System.EventHandler(this.chkFailBPQ24_CheckedChanged);
            // 
            // nudFailLBQ
            // 
            this.nudFailLBQ.AccessibleName = "Fail if number of failed LBQs is or exceeds this number";
            this.nudFailLBQ.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailLBQ.Location = new System.Drawing.Point(11, 20);
            this.nudFailLBQ.Maximum = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.nudFailLBQ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFailLBQ.Name = "nudFailLBQ";
            this.nudFailLBQ.Size = new System.Drawing.Size(39, 20);
            this.nudFailLBQ.TabIndex = 9;
            this.nudFailLBQ.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // chkFailBPQ12
            // 
            this.chkFailBPQ12.AccessibleName = "Fail if the BPQ at lag 12 (4 for quarterly) fails";
            this.chkFailBPQ12.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailBPQ12.AutoSize = true;
            this.chkFailBPQ12.Location = new System.Drawing.Point(11, 138);
            this.chkFailBPQ12.Name = "chkFailBPQ12";
            this.chkFailBPQ12.Size = new System.Drawing.Size(211, 17);
            this.chkFailBPQ12.TabIndex = 15;
            this.chkFailBPQ12.Text = "The BPQ at lag 12 (4 for quarterly) fails.";
            this.chkFailBPQ12.UseVisualStyleBackColor = true;
            this.chkFailBPQ12.CheckedChanged += new System.EventHandler(this.chkFailBPQ12_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(57, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(142, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "or more LBQs are significant.";
            // 
            // clbFailAcf
            // 
            this.clbFailAcf.AccessibleName = "Fail if the ACF or PACF is significant at the selected lags";
            this.clbFailAcf.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.clbFailAcf.CheckOnClick = true;
            this.clbFailAcf.ColumnWidth = 36;
            this.clbFailAcf.FormattingEnabled = true;
            this.clbFailAcf.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24"});
            this.clbFailAcf.Location = new System.Drawing.Point(20, 212);
            this.clbFailAcf.MultiColumn = true;
            this.clbFailAcf.Name = "clbFailAcf";
            this.clbFailAcf.Size = new System.Drawing.Size(237, 64);
            this.clbFailAcf.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(56, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "or more BPQs are significant.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 196);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(183, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "The ACF or PACF is significant at lag:";
            // 
            // chkFailLbq12
            // 
            this.chkFailLbq12.AccessibleName = "Fail if the LBQ at lag 12 (4 for quarterly) fails";
            this.chkFailLbq12.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailLbq12.AutoSize = true;
            this.chkFailLbq12.Location = new System.Drawing.Point(12, 53);
            this.chkFailLbq12.Name = "chkFailLbq12";
            this.chkFailLbq12.Size = new System.Drawing.Size(210, 17);
            this.chkFailLbq12.TabIndex = 11;
            this.chkFailLbq12.Text = "The LBQ at lag 12 (4 for quarterly) fails.";
            this.chkFailLbq12.UseVisualStyleBackColor = true;
            this.chkFailLbq12.CheckedChanged += new System.EventHandler(this.chkFailLbq12_CheckedChanged);
            // 
            // nudFailBPQ
            // 
            this.nudFailBPQ.AccessibleName = "Fail if the number of failed BPQs meets or exceeds this number";
            this.nudFailBPQ.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailBPQ.Location = new System.Drawing.Point(11, 102);
            this.nudFailBPQ.Maximum = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.nudFailBPQ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFailBPQ.Name = "nudFailBPQ";
            this.nudFailBPQ.Size = new System.Drawing.Size(39, 20);
            this.nudFailBPQ.TabIndex = 13;
            this.nudFailBPQ.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // chkFailLbq24
            // 
            this.chkFailLbq24.AccessibleName = "Fail if the LBQ at lag 24 (8 for quarterly) fails";
            this.chkFailLbq24.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailLbq24.AutoSize = true;
            this.chkFailLbq24.Location = new System.Drawing.Point(12, 76);
            this.chkFailLbq24.Name = "chkFailLbq24";
            this.chkFailLbq24.Size = new System.Drawing.Size(210, 17);
            this.chkFailLbq24.TabIndex = 12;
            this.chkFailLbq24.Text = "The LBQ at lag 24 (8 for quarterly) fails.";
            this.chkFailLbq24.UseVisualStyleBackColor = true;
            this.chkFailLbq24.CheckedChanged += new System.EventHandler(this.chkFailLbq24_CheckedChanged);
            // 
            // nudFailQ2
            // 
            this.nudFailQ2.AccessibleName = "Fail if Q2  exceeds this number";
            this.nudFailQ2.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailQ2.DecimalPlaces = 2;
            this.nudFailQ2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailQ2.Location = new System.Drawing.Point(259, 51);
            this.nudFailQ2.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudFailQ2.Name = "nudFailQ2";
            this.nudFailQ2.Size = new System.Drawing.Size(41, 20);
            this.nudFailQ2.TabIndex = 52;
            this.nudFailQ2.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkFailQ2
            // 
            this.chkFailQ2.AccessibleName = "Fail if Q2 is large";
            this.chkFailQ2.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailQ2.AutoSize = true;
            this.chkFailQ2.Location = new System.Drawing.Point(210, 53);
            this.chkFailQ2.Name = "chkFailQ2";
            this.chkFailQ2.Size = new System.Drawing.Size(49, 17);
            this.chkFailQ2.TabIndex = 51;
            this.chkFailQ2.Text = "Q2 >";
            this.chkFailQ2.UseVisualStyleBackColor = true;
            // 
            // nudFailQ1
            // 
            this.nudFailQ1.AccessibleName = "Fail if Q1  exceeds this number";
            this.nudFailQ1.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailQ1.DecimalPlaces = 2;
            this.nudFailQ1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailQ1.Location = new System.Drawing.Point(259, 26);
            this.nudFailQ1.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudFailQ1.Name = "nudFailQ1";
            this.nudFailQ1.Size = new System.Drawing.Size(41, 20);
            this.nudFailQ1.TabIndex = 50;
            this.nudFailQ1.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkFailQ1
            // 
            this.chkFailQ1.AccessibleName = "Fail if Q1 is large";
            this.chkFailQ1.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailQ1.AutoSize = true;
            this.chkFailQ1.Location = new System.Drawing.Point(210, 28);
            this.chkFailQ1.Name = "chkFailQ1";
            this.chkFailQ1.Size = new System.Drawing.Size(49, 17);
            this.chkFailQ1.TabIndex = 49;
            this.chkFailQ1.Text = "Q1 >";
            this.chkFailQ1.UseVisualStyleBackColor = true;
            // 
            // nudFailM11
            // 
            this.nudFailM11.AccessibleName = "Fail if M  11 exceeds this number";
            this.nudFailM11.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailM11.DecimalPlaces = 2;
            this.nudFailM11.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailM11.Location = new System.Drawing.Point(164, 125);
            this.nudFailM11.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudFailM11.Name = "nudFailM11";
            this.nudFailM11.Size = new System.Drawing.Size(41, 20);
            this.nudFailM11.TabIndex = 48;
            this.nudFailM11.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkFailM11
            // 
            this.chkFailM11.AccessibleName = "Fail if M11 is large";
            this.chkFailM11.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailM11.AutoSize = true;
            this.chkFailM11.Location = new System.Drawing.Point(109, 126);
            this.chkFailM11.Name = "chkFailM11";
            this.chkFailM11.Size = new System.Drawing.Size(56, 17);
            this.chkFailM11.TabIndex = 47;
            this.chkFailM11.Text = "M11 >";
            this.chkFailM11.UseVisualStyleBackColor = true;
            // 
            // nudFailM10
            // 
            this.nudFailM10.AccessibleName = "Fail if M10  exceeds this number";
            this.nudFailM10.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailM10.DecimalPlaces = 2;
            this.nudFailM10.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailM10.Location = new System.Drawing.Point(164, 99);
            this.nudFailM10.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudFailM10.Name = "nudFailM10";
            this.nudFailM10.Size = new System.Drawing.Size(41, 20);
            this.nudFailM10.TabIndex = 46;
            this.nudFailM10.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkFailM10
            // 
            this.chkFailM10.AccessibleName = "Fail if M 10 is large";
            this.chkFailM10.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailM10.AutoSize = true;
            this.chkFailM10.Location = new System.Drawing.Point(109, 100);
            this.chkFailM10.Name = "chkFailM10";
            this.chkFailM10.Size = new System.Drawing.Size(56, 17);
            this.chkFailM10.TabIndex = 45;
            this.chkFailM10.Text = "M10 >";
            this.chkFailM10.UseVisualStyleBackColor = true;
            // 
            // nudFailM9
            // 
            this.nudFailM9.AccessibleName = "Fail if M 9 exceeds this number";
            this.nudFailM9.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailM9.DecimalPlaces = 2;
            this.nudFailM9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailM9.Location = new System.Drawing.Point(164, 73);
            this.nudFailM9.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudFailM9.Name = "nudFailM9";
            this.nudFailM9.Size = new System.Drawing.Size(41, 20);
            this.nudFailM9.TabIndex = 44;
            this.nudFailM9.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkFailM9
            // 
            this.chkFailM9.AccessibleName = "Fail if M9 is large";
            this.chkFailM9.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailM9.AutoSize = true;
            this.chkFailM9.Location = new System.Drawing.Point(109, 74);
            this.chkFailM9.Name = "chkFailM9";
            this.chkFailM9.Size = new System.Drawing.Size(50, 17);
            this.chkFailM9.TabIndex = 43;
            this.chkFailM9.Text = "M9 >";
            this.chkFailM9.UseVisualStyleBackColor = true;
            // 
            // nudFailM8
            // 
            this.nudFailM8.AccessibleName = "Fail if M 8 exceeds this number";
            this.nudFailM8.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailM8.DecimalPlaces = 2;
            this.nudFailM8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailM8.Location = new System.Drawing.Point(163, 51);
            this.nudFailM8.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudFailM8.Name = "nudFailM8";
            this.nudFailM8.Size = new System.Drawing.Size(41, 20);
            this.nudFailM8.TabIndex = 42;
            this.nudFailM8.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkFailM8
            // 
            this.chkFailM8.AccessibleName = "Fail if M 8 is large";
            this.chkFailM8.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailM8.AutoSize = true;
            this.chkFailM8.Location = new System.Drawing.Point(109, 51);
            this.chkFailM8.Name = "chkFailM8";
            this.chkFailM8.Size = new System.Drawing.Size(50, 17);
            this.chkFailM8.TabIndex = 41;
            this.chkFailM8.Text = "M8 >";
            this.chkFailM8.UseVisualStyleBackColor = true;
            // 
            // nudFailM7
            // 
            this.nudFailM7.AccessibleName = "Fail if M 7 exceeds this number";
            this.nudFailM7.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailM7.DecimalPlaces = 2;
            this.nudFailM7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailM7.Location = new System.Drawing.Point(164, 27);
            this.nudFailM7.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudFailM7.Name = "nudFailM7";
            this.nudFailM7.Size = new System.Drawing.Size(41, 20);
            this.nudFailM7.TabIndex = 40;
            this.nudFailM7.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkFailM7
            // 
            this.chkFailM7.AccessibleName = "Fail if M 7 is large";
            this.chkFailM7.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailM7.AutoSize = true;
            this.chkFailM7.Location = new System.Drawing.Point(109, 28);
            this.chkFailM7.Name = "chkFailM7";
            this.chkFailM7.Size = new System.Drawing.Size(50, 17);
            this.chkFailM7.TabIndex = 39;
            this.chkFailM7.Text = "M7 >";
            this.chkFailM7.UseVisualStyleBackColor = true;
            // 
            // nudFailM6
            // 
            this.nudFailM6.AccessibleName = "Fail if M6  exceeds this number";
            this.nudFailM6.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailM6.DecimalPlaces = 2;
            this.nudFailM6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailM6.Location = new System.Drawing.Point(62, 149);
            this.nudFailM6.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudFailM6.Name = "nudFailM6";
            this.nudFailM6.Size = new System.Drawing.Size(41, 20);
            this.nudFailM6.TabIndex = 38;
            this.nudFailM6.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkFailM6
            // 
            this.chkFailM6.AccessibleName = "Fail if M6 is large";
            this.chkFailM6.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailM6.AutoSize = true;
            this.chkFailM6.Location = new System.Drawing.Point(6, 152);
            this.chkFailM6.Name = "chkFailM6";
            this.chkFailM6.Size = new System.Drawing.Size(50, 17);
            this.chkFailM6.TabIndex = 37;
            this.chkFailM6.Text = "M6 >";
            this.chkFailM6.UseVisualStyleBackColor = true;
            // 
            // nudFailM5
            // 
            this.nudFailM5.AccessibleName = "Fail if M 5 exceeds this number";
            this.nudFailM5.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailM5.DecimalPlaces = 2;
            this.nudFailM5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailM5.Location = new System.Drawing.Point(62, 123);
            this.nudFailM5.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudFailM5.Name = "nudFailM5";
            this.nudFailM5.Size = new System.Drawing.Size(41, 20);
            this.nudFailM5.TabIndex = 36;
            this.nudFailM5.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkFailM5
            // 
            this.chkFailM5.AccessibleName = "Fail if M5 is large";
            this.chkFailM5.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailM5.AutoSize = true;
            this.chkFailM5.Location = new System.Drawing.Point(6, 126);
            this.chkFailM5.Name = "chkFailM5";
            this.chkFailM5.Size = new System.Drawing.Size(50, 17);
            this.chkFailM5.TabIndex = 35;
            this.chkFailM5.Text = "M5 >";
            this.chkFailM5.UseVisualStyleBackColor = true;
            // 
            // nudFailM4
            // 
            this.nudFailM4.AccessibleName = "Fail if M 4 exceeds this number";
            this.nudFailM4.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailM4.DecimalPlaces = 2;
            this.nudFailM4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailM4.Location = new System.Drawing.Point(62, 97);
            this.nudFailM4.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudFailM4.Name = "nudFailM4";
            this.nudFailM4.Size = new System.Drawing.Size(41, 20);
            this.nudFailM4.TabIndex = 34;
            this.nudFailM4.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkFailM4
            // 
            this.chkFailM4.AccessibleName = "Fail if M4 is large";
            this.chkFailM4.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailM4.AutoSize = true;
            this.chkFailM4.Location = new System.Drawing.Point(6, 100);
            this.chkFailM4.Name = "chkFailM4";
            this.chkFailM4.Size = new System.Drawing.Size(50, 17);
            this.chkFailM4.TabIndex = 33;
            this.chkFailM4.Text = "M4 >";
            this.chkFailM4.UseVisualStyleBackColor = true;
            // 
            // nudFailM3
            // 
            this.nudFailM3.AccessibleName = "Fail if M 3 exceeds this number";
            this.nudFailM3.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailM3.DecimalPlaces = 2;
            this.nudFailM3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailM3.Location = new System.Drawing.Point(62, 71);
            this.nudFailM3.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudFailM3.Name = "nudFailM3";
            this.nudFailM3.Size = new System.Drawing.Size(41, 20);
            this.nudFailM3.TabIndex = 32;
            this.nudFailM3.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkFailM3
            // 
            this.chkFailM3.AccessibleName = "Fail if M3 is large";
            this.chkFailM3.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailM3.AutoSize = true;
            this.chkFailM3.Location = new System.Drawing.Point(6, 74);
            this.chkFailM3.Name = "chkFailM3";
            this.chkFailM3.Size = new System.Drawing.Size(50, 17);
            this.chkFailM3.TabIndex = 31;
            this.chkFailM3.Text = "M3 >";
            this.chkFailM3.UseVisualStyleBackColor = true;
            // 
            // nudFailM2
            // 
            this.nudFailM2.AccessibleName = "Fail if M2  exceeds this number";
            this.nudFailM2.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailM2.DecimalPlaces = 2;
            this.nudFailM2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailM2.Location = new System.Drawing.Point(62, 48);
            this.nudFailM2.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudFailM2.Name = "nudFailM2";
            this.nudFailM2.Size = new System.Drawing.Size(41, 20);
            this.nudFailM2.TabIndex = 30;
            this.nudFailM2.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkFailM2
            // 
            this.chkFailM2.AccessibleName = "Fail if M2 is large";
            this.chkFailM2.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailM2.AutoSize = true;
            this.chkFailM2.Location = new System.Drawing.Point(6, 51);
            this.chkFailM2.Name = "chkFailM2";
            this.chkFailM2.Size = new System.Drawing.Size(53, 17);
            this.chkFailM2.TabIndex = 29;
            this.chkFailM2.Text = "M2  >";
            this.chkFailM2.UseVisualStyleBackColor = true;
            this.chkFailM2.CheckedChanged += new System.EventHandler(this.chkFailM2_CheckedChanged);
            // 
            // nudFailM1
            // 
            this.nudFailM1.AccessibleName = "Fail if M 1 exceeds this number";
            this.nudFailM1.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailM1.DecimalPlaces = 2;
            this.nudFailM1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailM1.Location = new System.Drawing.Point(62, 25);
            this.nudFailM1.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudFailM1.Name = "nudFailM1";
            this.nudFailM1.Size = new System.Drawing.Size(41, 20);
            this.nudFailM1.TabIndex = 28;
            this.nudFailM1.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkFailM1
            // 
            this.chkFailM1.AccessibleName = "Fail if M1 is large";
            this.chkFailM1.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailM1.AutoSize = true;
            this.chkFailM1.Location = new System.Drawing.Point(6, 28);
            this.chkFailM1.Name = "chkFailM1";
            this.chkFailM1.Size = new System.Drawing.Size(50, 17);
            this.chkFailM1.TabIndex = 27;
            this.chkFailM1.Text = "M1 >";
            this.chkFailM1.UseVisualStyleBackColor = true;
            // 
            // nudFailSSpanMM
            // 
            this.nudFailSSpanMM.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailSSpanMM.Location = new System.Drawing.Point(260, 57);
            this.nudFailSSpanMM.Name = "nudFailSSpanMM";
            this.nudFailSSpanMM.Size = new System.Drawing.Size(45, 20);
            this.nudFailSSpanMM.TabIndex = 26;
            this.nudFailSSpanMM.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.nudFailSSpanMM.ValueChanged += new System.EventHandler(this.nudFailSSpanMM_ValueChanged);
            // 
            // chkFailSSpanMM
            // 
            this.chkFailSSpanMM.AccessibleName = "Fail if the percentage of unstable month-to-month changes is greater than the sele" +
                "cted number";
            this.chkFailSSpanMM.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailSSpanMM.AutoSize = true;
            this.chkFailSSpanMM.Location = new System.Drawing.Point(6, 51);
            this.chkFailSSpanMM.Name = "chkFailSSpanMM";
            this.chkFailSSpanMM.Size = new System.Drawing.Size(236, 30);
            this.chkFailSSpanMM.TabIndex = 25;
            this.chkFailSSpanMM.Text = "The percentage of unstable month-to-month \r\nchanges is greater than:";
            this.chkFailSSpanMM.UseVisualStyleBackColor = true;
            // 
            // nudFailSSpanSF
            // 
            this.nudFailSSpanSF.AccessibleName = "Seasonal factor threshhold";
            this.nudFailSSpanSF.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailSSpanSF.Location = new System.Drawing.Point(260, 19);
            this.nudFailSSpanSF.Name = "nudFailSSpanSF";
            this.nudFailSSpanSF.Size = new System.Drawing.Size(45, 20);
            this.nudFailSSpanSF.TabIndex = 24;
            this.nudFailSSpanSF.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudFailSSpanSF.ValueChanged += new System.EventHandler(this.nudFailSSpanSF_ValueChanged);
            // 
            // chkFailSSpanSF
            // 
            this.chkFailSSpanSF.AccessibleName = "Fail if the percentage of unstable seasonal factors is greater than the selected " +
                "number";
            this.chkFailSSpanSF.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailSSpanSF.AutoSize = true;
            this.chkFailSSpanSF.Location = new System.Drawing.Point(6, 19);
            this.chkFailSSpanSF.Name = "chkFailSSpanSF";
            this.chkFailSSpanSF.Size = new System.Drawing.Size(205, 30);
            this.chkFailSSpanSF.TabIndex = 23;
            this.chkFailSSpanSF.Text = "The percentage of unstable seasonal \r\nfactors is greater than:";
            this.chkFailSSpanSF.UseVisualStyleBackColor = true;
            // 
            // nudFailOut
            // 
            this.nudFailOut.AccessibleName = "Total outlier threshhold";
            this.nudFailOut.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailOut.Location = new System.Drawing.Point(261, 152);
            this.nudFailOut.Name = "nudFailOut";
            this.nudFailOut.Size = new System.Drawing.Size(45, 20);
            this.nudFailOut.TabIndex = 9;
            this.nudFailOut.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // chkFailOut
            // 
            this.chkFailOut.AccessibleName = "Fail if the number of hard coded and automatically selected outliers combined is g" +
                "reater than the selected number";
            this.chkFailOut.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailOut.AutoSize = true;
            this.chkFailOut.Location = new System.Drawing.Point(6, 152);
            this.chkFailOut.Name = "chkFailOut";
            this.chkFailOut.Size = new System.Drawing.Size(240, 30);
            this.chkFailOut.TabIndex = 8;
            this.chkFailOut.Text = "The number of hard-coded and automatically \r\nselected outliers combined is greater" +
                " than:";
            this.chkFailOut.UseVisualStyleBackColor = true;
            // 
            // nudFailAutoOut
            // 
            this.nudFailAutoOut.AccessibleName = "automatically selected outlier threshhold";
            this.nudFailAutoOut.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailAutoOut.Location = new System.Drawing.Point(260, 116);
            this.nudFailAutoOut.Name = "nudFailAutoOut";
            this.nudFailAutoOut.Size = new System.Drawing.Size(45, 20);
            this.nudFailAutoOut.TabIndex = 7;
            this.nudFailAutoOut.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // chkFailAutoOut
            // 
            this.chkFailAutoOut.AccessibleName = "Fail if the number of outliers automatically selected is greater than the selecte" +
                "d number";
            this.chkFailAutoOut.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailAutoOut.AutoSize = true;
            this.chkFailAutoOut.Location = new System.Drawing.Point(6, 110);
            this.chkFailAutoOut.Name = "chkFailAutoOut";
            this.chkFailAutoOut.Size = new System.Drawing.Size(241, 30);
            this.chkFailAutoOut.TabIndex = 6;
            this.chkFailAutoOut.Text = "The number of outliers automatically selected \r\nis greater than:";
            this.chkFailAutoOut.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkFailT2);
            this.groupBox3.Controls.Add(this.chkFailT1);
            this.groupBox3.Controls.Add(this.chkFailS5);
            this.groupBox3.Controls.Add(this.chkFailS4);
            this.groupBox3.Controls.Add(this.chkFailS3);
            this.groupBox3.Controls.Add(this.chkFailS2);
            this.groupBox3.Controls.Add(this.chkFailS1);
            this.groupBox3.Location = new System.Drawing.Point(4, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(295, 103);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "There are peaks in the spectra of the residuals, the seasonally adjusted series, a" +
                "nd the irregular at frequencies";
            // 
            // chkFailT2
            // 
            this.chkFailT2.AccessibleName = "Series fails if there is an T2 peak";
            this.chkFailT2.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailT2.AutoSize = true;
            this.chkFailT2.Location = new System.Drawing.Point(46, 65);
            this.chkFailT2.Name = "chkFailT2";
            this.chkFailT2.Size = new System.Drawing.Size(39, 17);
            this.chkFailT2.TabIndex = 7;
            this.chkFailT2.Text = "T2";
            this.chkFailT2.UseVisualStyleBackColor = true;
            this.chkFailT2.CheckedChanged += new System.EventHandler(this.chkFailT2_CheckedChanged);
            // 
            // chkFailT1
            // 
            this.chkFailT1.AccessibleName = "Series fails if there is an T1 peak";
            this.chkFailT1.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailT1.AutoSize = true;
            this.chkFailT1.Checked = true;
            this.chkFailT1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFailT1.Location = new System.Drawing.Point(6, 65);
            this.chkFailT1.Name = "chkFailT1";
            this.chkFailT1.Size = new System.Drawing.Size(39, 17);
            this.chkFailT1.TabIndex = 6;
            this.chkFailT1.Text = "T1";
            this.chkFailT1.UseVisualStyleBackColor = true;
            this.chkFailT1.CheckedChanged += new System.EventHandler(this.chkFailT1_CheckedChanged);
            // 
            // chkFailS5
            // 
            this.chkFailS5.AccessibleName = "Series fails if there is an S5 peak";
            this.chkFailS5.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailS5.AutoSize = true;
            this.chkFailS5.Location = new System.Drawing.Point(166, 42);
            this.chkFailS5.Name = "chkFailS5";
            this.chkFailS5.Size = new System.Drawing.Size(39, 17);
            this.chkFailS5.TabIndex = 4;
            this.chkFailS5.Text = "S5";
            this.chkFailS5.UseVisualStyleBackColor = true;
            this.chkFailS5.CheckedChanged += new System.EventHandler(this.chkFailS5_CheckedChanged);
            // 
            // chkFailS4
            // 
            this.chkFailS4.AccessibleName = "Series fails if there is an S4 peak";
            this.chkFailS4.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailS4.AutoSize = true;
            this.chkFailS4.Checked = true;
            this.chkFailS4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFailS4.Location = new System.Drawing.Point(126, 42);
            this.chkFailS4.Name = "chkFailS4";
            this.chkFailS4.Size = new System.Drawing.Size(39, 17);
            this.chkFailS4.TabIndex = 3;
            this.chkFailS4.Text = "S4";
            this.chkFailS4.UseVisualStyleBackColor = true;
            this.chkFailS4.CheckedChanged += new System.EventHandler(this.chkFailS4_CheckedChanged);
            // 
            // chkFailS3
            // 
            this.chkFailS3.AccessibleName = "Series fails if there is an S3 peak";
            this.chkFailS3.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailS3.AutoSize = true;
            this.chkFailS3.Checked = true;
            this.chkFailS3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFailS3.Location = new System.Drawing.Point(86, 42);
            this.chkFailS3.Name = "chkFailS3";
            this.chkFailS3.Size = new System.Drawing.Size(39, 17);
            this.chkFailS3.TabIndex = 2;
            this.chkFailS3.Text = "S3";
            this.chkFailS3.UseVisualStyleBackColor = true;
            this.chkFailS3.CheckedChanged += new System.EventHandler(this.chkFailS3_CheckedChanged);
            // 
            // chkFailS2
            // 
            this.chkFailS2.AccessibleName = "Series fails if there is an S2 peak";
            this.chkFailS2.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailS2.AutoSize = true;
            this.chkFailS2.Checked = true;
            this.chkFailS2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFailS2.Location = new System.Drawing.Point(46, 42);
            this.chkFailS2.Name = "chkFailS2";
            this.chkFailS2.Size = new System.Drawing.Size(39, 17);
            this.chkFailS2.TabIndex = 1;
            this.chkFailS2.Text = "S2";
            this.chkFailS2.UseVisualStyleBackColor = true;
            this.chkFailS2.CheckedChanged += new System.EventHandler(this.chkFailS2_CheckedChanged);
            // 
            // chkFailS1
            // 
            this.chkFailS1.AccessibleName = "Series fails if there is an S1 peak";
            this.chkFailS1.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailS1.AutoSize = true;
            this.chkFailS1.Checked = true;
            this.chkFailS1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFailS1.Location = new System.Drawing.Point(6, 42);
            this.chkFailS1.Name = "chkFailS1";
            this.chkFailS1.Size = new System.Drawing.Size(39, 17);
            this.chkFailS1.TabIndex = 0;
            this.chkFailS1.Text = "S1";
            this.chkFailS1.UseVisualStyleBackColor = true;
            this.chkFailS1.CheckedChanged += new System.EventHandler(this.chkFailS1_CheckedChanged);
            // 
            // chkFailOriPk
            // 
            this.chkFailOriPk.AccessibleName = "Series fails if there are seasonal peaks in the spectrum of the original series b" +
                "ut the series is not seasonally adjusted.";
            this.chkFailOriPk.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailOriPk.AutoSize = true;
            this.chkFailOriPk.Location = new System.Drawing.Point(6, 128);
            this.chkFailOriPk.Name = "chkFailOriPk";
            this.chkFailOriPk.Size = new System.Drawing.Size(227, 43);
            this.chkFailOriPk.TabIndex = 1;
            this.chkFailOriPk.Text = "There are seasonal peaks in the spectrum \r\nof the original series but the series " +
                "is not \r\nseasonally adjusted.";
            this.chkFailOriPk.UseVisualStyleBackColor = true;
            this.chkFailOriPk.CheckedChanged += new System.EventHandler(this.chkFailOriPk_CheckedChanged);
            // 
            // chkFailTdPk
            // 
            this.chkFailTdPk.AccessibleName = "Series fails if there are trading day peaks in the spectrum of the original serie" +
                "s but there is no trading day regressor in the model.";
            this.chkFailTdPk.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailTdPk.AutoSize = true;
            this.chkFailTdPk.Location = new System.Drawing.Point(4, 181);
            this.chkFailTdPk.Name = "chkFailTdPk";
            this.chkFailTdPk.Size = new System.Drawing.Size(247, 43);
            this.chkFailTdPk.TabIndex = 2;
            this.chkFailTdPk.Text = "There are trading day peaks in the spectrum \r\nof the original series but there is" +
                " no trading day \r\nregressor in the model.";
            this.chkFailTdPk.UseVisualStyleBackColor = true;
            this.chkFailTdPk.CheckedChanged += new System.EventHandler(this.chkFailTdPk_CheckedChanged);
            // 
            // chkFailReg
            // 
            this.chkFailReg.AccessibleName = "Fail series if there is a regressor with p-value greater than or t-value less th" +
                "an the following selected values";
            this.chkFailReg.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailReg.AutoSize = true;
            this.chkFailReg.Location = new System.Drawing.Point(6, 19);
            this.chkFailReg.Name = "chkFailReg";
            this.chkFailReg.Size = new System.Drawing.Size(224, 30);
            this.chkFailReg.TabIndex = 0;
            this.chkFailReg.Text = "Regressors have p-values greater than or \r\nt-values less than:";
            this.chkFailReg.UseVisualStyleBackColor = true;
            this.chkFailReg.CheckedChanged += new System.EventHandler(this.chkFailReg_CheckedChanged);
            // 
            // nudFailP
            // 
            this.nudFailP.AccessibleName = "p-value limit";
            this.nudFailP.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailP.DecimalPlaces = 2;
            this.nudFailP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudFailP.Location = new System.Drawing.Point(87, 55);
            this.nudFailP.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFailP.Name = "nudFailP";
            this.nudFailP.Size = new System.Drawing.Size(47, 20);
            this.nudFailP.TabIndex = 2;
            this.nudFailP.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            // 
            // lblFailP
            // 
            this.lblFailP.AutoSize = true;
            this.lblFailP.Location = new System.Drawing.Point(65, 59);
            this.lblFailP.Name = "lblFailP";
            this.lblFailP.Size = new System.Drawing.Size(16, 13);
            this.lblFailP.TabIndex = 1;
            this.lblFailP.Text = "p:";
            // 
            // chkFailNormal
            // 
            this.chkFailNormal.AccessibleName = "Fail if residuals are not normal";
            this.chkFailNormal.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkFailNormal.AutoSize = true;
            this.chkFailNormal.Location = new System.Drawing.Point(6, 93);
            this.chkFailNormal.Name = "chkFailNormal";
            this.chkFailNormal.Size = new System.Drawing.Size(145, 17);
            this.chkFailNormal.TabIndex = 5;
            this.chkFailNormal.Text = "Residuals are not normal.";
            this.chkFailNormal.UseVisualStyleBackColor = true;
            this.chkFailNormal.CheckedChanged += new System.EventHandler(this.chkFailNormal_CheckedChanged);
            // 
            // nudFailT
            // 
            this.nudFailT.AccessibleName = "t-value limit";
            this.nudFailT.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudFailT.DecimalPlaces = 1;
            this.nudFailT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudFailT.Location = new System.Drawing.Point(173, 55);
            this.nudFailT.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudFailT.Name = "nudFailT";
            this.nudFailT.Size = new System.Drawing.Size(41, 20);
            this.nudFailT.TabIndex = 4;
            this.nudFailT.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // lblFailT
            // 
            this.lblFailT.AutoSize = true;
            this.lblFailT.Location = new System.Drawing.Point(152, 59);
            this.lblFailT.Name = "lblFailT";
            this.lblFailT.Size = new System.Drawing.Size(13, 13);
            this.lblFailT.TabIndex = 3;
            this.lblFailT.Text = "t:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.clbWarnAcf);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.chkWarnBPQ24);
            this.groupBox2.Controls.Add(this.chkWarnLbq12);
            this.groupBox2.Controls.Add(this.chkWarnBPQ12);
            this.groupBox2.Controls.Add(this.nudWarnLBQ);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.nudWarnBPQ);
            this.groupBox2.Controls.Add(this.chkWarnLbq24);
            this.groupBox2.Location = new System.Drawing.Point(328, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(311, 289);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Warn for a series when:";
            // 
            // clbWarnAcf
            // 
            this.clbWarnAcf.AccessibleName = "Warn if the ACF or PACF is significant at the selected lags";
            this.clbWarnAcf.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.clbWarnAcf.CheckOnClick = true;
            this.clbWarnAcf.ColumnWidth = 36;
            this.clbWarnAcf.FormattingEnabled = true;
            this.clbWarnAcf.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24"});
            this.clbWarnAcf.Location = new System.Drawing.Point(24, 212);
            this.clbWarnAcf.MultiColumn = true;
            this.clbWarnAcf.Name = "clbWarnAcf";
            this.clbWarnAcf.Size = new System.Drawing.Size(237, 64);
            this.clbWarnAcf.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 196);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(183, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "The ACF or PACF is significant at lag:";
            // 
            // chkWarnBPQ24
            // 
            this.chkWarnBPQ24.AccessibleName = "Warn if the BPQ at lag 24 (8 for quarterly) fails";
            this.chkWarnBPQ24.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnBPQ24.AutoSize = true;
            this.chkWarnBPQ24.Checked = true;
            this.chkWarnBPQ24.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWarnBPQ24.Location = new System.Drawing.Point(15, 161);
            this.chkWarnBPQ24.Name = "chkWarnBPQ24";
            this.chkWarnBPQ24.Size = new System.Drawing.Size(211, 17);
            this.chkWarnBPQ24.TabIndex = 16;
            this.chkWarnBPQ24.Text = "The BPQ at lag 24 (8 for quarterly) fails.";
            this.chkWarnBPQ24.UseVisualStyleBackColor = true;
            // 
            // chkWarnLbq12
            // 
            this.chkWarnLbq12.AccessibleName = "Warn if the LBQ at lag 12 (4 for quarterly) fails";
            this.chkWarnLbq12.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnLbq12.AutoSize = true;
            this.chkWarnLbq12.Checked = true;
            this.chkWarnLbq12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWarnLbq12.Location = new System.Drawing.Point(15, 53);
            this.chkWarnLbq12.Name = "chkWarnLbq12";
            this.chkWarnLbq12.Size = new System.Drawing.Size(210, 17);
            this.chkWarnLbq12.TabIndex = 11;
            this.chkWarnLbq12.Text = "The LBQ at lag 12 (4 for quarterly) fails.";
            this.chkWarnLbq12.UseVisualStyleBackColor = true;
            // 
            // chkWarnBPQ12
            // 
            this.chkWarnBPQ12.AccessibleName = "Warn if the BPQ at lag 12 (4 for quarterly) fails";
            this.chkWarnBPQ12.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnBPQ12.AutoSize = true;
            this.chkWarnBPQ12.Checked = true;
            this.chkWarnBPQ12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWarnBPQ12.Location = new System.Drawing.Point(15, 138);
            this.chkWarnBPQ12.Name = "chkWarnBPQ12";
            this.chkWarnBPQ12.Size = new System.Drawing.Size(211, 17);
            this.chkWarnBPQ12.TabIndex = 15;
            this.chkWarnBPQ12.Text = "The BPQ at lag 12 (4 for quarterly) fails.";
            this.chkWarnBPQ12.UseVisualStyleBackColor = true;
            // 
            // nudWarnLBQ
            // 
            this.nudWarnLBQ.AccessibleName = "Warn if the number of failed LBQs meets of exceeds this number";
            this.nudWarnLBQ.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnLBQ.Location = new System.Drawing.Point(15, 20);
            this.nudWarnLBQ.Maximum = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.nudWarnLBQ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWarnLBQ.Name = "nudWarnLBQ";
            this.nudWarnLBQ.Size = new System.Drawing.Size(39, 20);
            this.nudWarnLBQ.TabIndex = 9;
            this.nudWarnLBQ.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(60, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "or more BPQs are significant.";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(60, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(142, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "or more LBQs are significant.";
            // 
            // nudWarnBPQ
            // 
            this.nudWarnBPQ.AccessibleName = "Warn if the number of BPQs meets or exceeds this number";
            this.nudWarnBPQ.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnBPQ.Location = new System.Drawing.Point(15, 102);
            this.nudWarnBPQ.Maximum = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.nudWarnBPQ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWarnBPQ.Name = "nudWarnBPQ";
            this.nudWarnBPQ.Size = new System.Drawing.Size(39, 20);
            this.nudWarnBPQ.TabIndex = 13;
            this.nudWarnBPQ.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkWarnLbq24
            // 
            this.chkWarnLbq24.AccessibleName = "Warn if the LBQ at lag 24 (8 for quarterly) fails";
            this.chkWarnLbq24.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnLbq24.AutoSize = true;
            this.chkWarnLbq24.Checked = true;
            this.chkWarnLbq24.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWarnLbq24.Location = new System.Drawing.Point(15, 76);
            this.chkWarnLbq24.Name = "chkWarnLbq24";
            this.chkWarnLbq24.Size = new System.Drawing.Size(210, 17);
            this.chkWarnLbq24.TabIndex = 12;
            this.chkWarnLbq24.Text = "The LBQ at lag 24 (8 for quarterly) fails.";
            this.chkWarnLbq24.UseVisualStyleBackColor = true;
            // 
            // chkWarnM6
            // 
            this.chkWarnM6.AccessibleName = "Warn if M6  is large";
            this.chkWarnM6.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnM6.AutoSize = true;
            this.chkWarnM6.Location = new System.Drawing.Point(6, 149);
            this.chkWarnM6.Name = "chkWarnM6";
            this.chkWarnM6.Size = new System.Drawing.Size(50, 17);
            this.chkWarnM6.TabIndex = 37;
            this.chkWarnM6.Text = "M6 >";
            this.chkWarnM6.UseVisualStyleBackColor = true;
            // 
            // nudWarnQ2
            // 
            this.nudWarnQ2.AccessibleName = "Warn if Q2   exceeds this number";
            this.nudWarnQ2.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnQ2.DecimalPlaces = 2;
            this.nudWarnQ2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnQ2.Location = new System.Drawing.Point(259, 51);
            this.nudWarnQ2.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWarnQ2.Name = "nudWarnQ2";
            this.nudWarnQ2.Size = new System.Drawing.Size(41, 20);
            this.nudWarnQ2.TabIndex = 52;
            this.nudWarnQ2.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // nudWarnSSpanMM
            // 
            this.nudWarnSSpanMM.AccessibleName = "month to month changes threshhold";
            this.nudWarnSSpanMM.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnSSpanMM.Location = new System.Drawing.Point(259, 57);
            this.nudWarnSSpanMM.Name = "nudWarnSSpanMM";
            this.nudWarnSSpanMM.Size = new System.Drawing.Size(45, 20);
            this.nudWarnSSpanMM.TabIndex = 26;
            this.nudWarnSSpanMM.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // chkWarnQ2
            // 
            this.chkWarnQ2.AccessibleName = "Warn if Q2  is large";
            this.chkWarnQ2.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnQ2.AutoSize = true;
            this.chkWarnQ2.Location = new System.Drawing.Point(210, 53);
            this.chkWarnQ2.Name = "chkWarnQ2";
            this.chkWarnQ2.Size = new System.Drawing.Size(49, 17);
            this.chkWarnQ2.TabIndex = 51;
            this.chkWarnQ2.Text = "Q2 >";
            this.chkWarnQ2.UseVisualStyleBackColor = true;
            // 
            // nudWarnQ1
            // 
            this.nudWarnQ1.AccessibleName = "Warn if Q1   exceeds this number";
            this.nudWarnQ1.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnQ1.DecimalPlaces = 2;
            this.nudWarnQ1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnQ1.Location = new System.Drawing.Point(259, 26);
            this.nudWarnQ1.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWarnQ1.Name = "nudWarnQ1";
            this.nudWarnQ1.Size = new System.Drawing.Size(41, 20);
            this.nudWarnQ1.TabIndex = 50;
            this.nudWarnQ1.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkWarnSSpanMM
            // 
            this.chkWarnSSpanMM.AccessibleName = "Warn if the percentage of unstable month-to-month changes is greater than the se" +
                "lected number";
            this.chkWarnSSpanMM.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnSSpanMM.AutoSize = true;
            this.chkWarnSSpanMM.Checked = true;
            this.chkWarnSSpanMM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWarnSSpanMM.Location = new System.Drawing.Point(7, 51);
            this.chkWarnSSpanMM.Name = "chkWarnSSpanMM";
            this.chkWarnSSpanMM.Size = new System.Drawing.Size(236, 30);
            this.chkWarnSSpanMM.TabIndex = 25;
            this.chkWarnSSpanMM.Text = "The percentage of unstable month-to-month \r\nchanges is greater than:";
            this.chkWarnSSpanMM.UseVisualStyleBackColor = true;
            // 
            // chkWarnQ1
            // 
            this.chkWarnQ1.AccessibleName = "Warn if Q1  is large";
            this.chkWarnQ1.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnQ1.AutoSize = true;
            this.chkWarnQ1.Location = new System.Drawing.Point(210, 28);
            this.chkWarnQ1.Name = "chkWarnQ1";
            this.chkWarnQ1.Size = new System.Drawing.Size(49, 17);
            this.chkWarnQ1.TabIndex = 49;
            this.chkWarnQ1.Text = "Q1 >";
            this.chkWarnQ1.UseVisualStyleBackColor = true;
            // 
            // nudWarnM11
            // 
            this.nudWarnM11.AccessibleName = "Warn if M  11 exceeds this number";
            this.nudWarnM11.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnM11.DecimalPlaces = 2;
            this.nudWarnM11.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnM11.Location = new System.Drawing.Point(164, 125);
            this.nudWarnM11.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWarnM11.Name = "nudWarnM11";
            this.nudWarnM11.Size = new System.Drawing.Size(41, 20);
            this.nudWarnM11.TabIndex = 48;
            this.nudWarnM11.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // nudWarnSSpanSf
            // 
            this.nudWarnSSpanSf.AccessibleName = "Seasonal factor threshhold";
            this.nudWarnSSpanSf.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnSSpanSf.Location = new System.Drawing.Point(259, 25);
            this.nudWarnSSpanSf.Name = "nudWarnSSpanSf";
            this.nudWarnSSpanSf.Size = new System.Drawing.Size(45, 20);
            this.nudWarnSSpanSf.TabIndex = 24;
            this.nudWarnSSpanSf.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // chkWarnM11
            // 
            this.chkWarnM11.AccessibleName = "Warn if M 11 is large";
            this.chkWarnM11.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnM11.AutoSize = true;
            this.chkWarnM11.Location = new System.Drawing.Point(109, 126);
            this.chkWarnM11.Name = "chkWarnM11";
            this.chkWarnM11.Size = new System.Drawing.Size(56, 17);
            this.chkWarnM11.TabIndex = 47;
            this.chkWarnM11.Text = "M11 >";
            this.chkWarnM11.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkWarnT2);
            this.groupBox4.Controls.Add(this.chkWarnT1);
            this.groupBox4.Controls.Add(this.chkWarnS5);
            this.groupBox4.Controls.Add(this.chkWarnS4);
            this.groupBox4.Controls.Add(this.chkWarnS3);
            this.groupBox4.Controls.Add(this.chkWarnS2);
            this.groupBox4.Controls.Add(this.chkWarnS1);
            this.groupBox4.Location = new System.Drawing.Point(11, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(295, 103);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "There are peaks in the spectra of the residuals, the seasonally adjusted series, a" +
                "nd the irregular at frequencies";
            // 
            // chkWarnT2
            // 
            this.chkWarnT2.AccessibleName = "Warn for series with T2 peak";
            this.chkWarnT2.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnT2.AutoSize = true;
            this.chkWarnT2.Location = new System.Drawing.Point(46, 72);
            this.chkWarnT2.Name = "chkWarnT2";
            this.chkWarnT2.Size = new System.Drawing.Size(39, 17);
            this.chkWarnT2.TabIndex = 7;
            this.chkWarnT2.Text = "T2";
            this.chkWarnT2.UseVisualStyleBackColor = true;
            // 
            // chkWarnT1
            // 
            this.chkWarnT1.AccessibleName = "Warn for series with T1 peak";
            this.chkWarnT1.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnT1.AutoSize = true;
            this.chkWarnT1.Enabled = false;
            this.chkWarnT1.Location = new System.Drawing.Point(7, 72);
            this.chkWarnT1.Name = "chkWarnT1";
            this.chkWarnT1.Size = new System.Drawing.Size(39, 17);
            this.chkWarnT1.TabIndex = 6;
            this.chkWarnT1.Text = "T1";
            this.chkWarnT1.UseVisualStyleBackColor = true;
            // 
            // chkWarnS5
            // 
            this.chkWarnS5.AccessibleName = "Warn for series with S5 peak";
            this.chkWarnS5.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnS5.AutoSize = true;
            this.chkWarnS5.Location = new System.Drawing.Point(163, 42);
            this.chkWarnS5.Name = "chkWarnS5";
            this.chkWarnS5.Size = new System.Drawing.Size(39, 17);
            this.chkWarnS5.TabIndex = 4;
            this.chkWarnS5.Text = "S5";
            this.chkWarnS5.UseVisualStyleBackColor = true;
            // 
            // chkWarnS4
            // 
            this.chkWarnS4.AccessibleName = "Warn for series with S4 peak";
            this.chkWarnS4.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnS4.AutoSize = true;
            this.chkWarnS4.Enabled = false;
            this.chkWarnS4.Location = new System.Drawing.Point(124, 42);
            this.chkWarnS4.Name = "chkWarnS4";
            this.chkWarnS4.Size = new System.Drawing.Size(39, 17);
            this.chkWarnS4.TabIndex = 3;
            this.chkWarnS4.Text = "S4";
            this.chkWarnS4.UseVisualStyleBackColor = true;
            // 
            // chkWarnS3
            // 
            this.chkWarnS3.AccessibleName = "Warn for series with S3 peak";
            this.chkWarnS3.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnS3.AutoSize = true;
            this.chkWarnS3.Enabled = false;
            this.chkWarnS3.Location = new System.Drawing.Point(85, 42);
            this.chkWarnS3.Name = "chkWarnS3";
            this.chkWarnS3.Size = new System.Drawing.Size(39, 17);
            this.chkWarnS3.TabIndex = 2;
            this.chkWarnS3.Text = "S3";
            this.chkWarnS3.UseVisualStyleBackColor = true;
            // 
            // chkWarnS2
            // 
            this.chkWarnS2.AccessibleName = "Warn for series with S2 peak";
            this.chkWarnS2.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnS2.AutoSize = true;
            this.chkWarnS2.Enabled = false;
            this.chkWarnS2.Location = new System.Drawing.Point(46, 42);
            this.chkWarnS2.Name = "chkWarnS2";
            this.chkWarnS2.Size = new System.Drawing.Size(39, 17);
            this.chkWarnS2.TabIndex = 1;
            this.chkWarnS2.Text = "S2";
            this.chkWarnS2.UseVisualStyleBackColor = true;
            // 
            // chkWarnS1
            // 
            this.chkWarnS1.AccessibleName = "Warn for series with S1 peak";
            this.chkWarnS1.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnS1.AutoSize = true;
            this.chkWarnS1.Enabled = false;
            this.chkWarnS1.Location = new System.Drawing.Point(7, 42);
            this.chkWarnS1.Name = "chkWarnS1";
            this.chkWarnS1.Size = new System.Drawing.Size(39, 17);
            this.chkWarnS1.TabIndex = 0;
            this.chkWarnS1.Text = "S1";
            this.chkWarnS1.UseVisualStyleBackColor = true;
            // 
            // nudWarnM10
            // 
            this.nudWarnM10.AccessibleName = "Warn if M 10  exceeds this number";
            this.nudWarnM10.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnM10.DecimalPlaces = 2;
            this.nudWarnM10.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnM10.Location = new System.Drawing.Point(164, 99);
            this.nudWarnM10.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWarnM10.Name = "nudWarnM10";
            this.nudWarnM10.Size = new System.Drawing.Size(41, 20);
            this.nudWarnM10.TabIndex = 46;
            this.nudWarnM10.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkWarnSSpanSF
            // 
            this.chkWarnSSpanSF.AccessibleName = "Warn if the percentage of unstable seasonal factors is greater than the selected" +
                " number";
            this.chkWarnSSpanSF.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnSSpanSF.AutoSize = true;
            this.chkWarnSSpanSF.Checked = true;
            this.chkWarnSSpanSF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWarnSSpanSF.Location = new System.Drawing.Point(6, 19);
            this.chkWarnSSpanSF.Name = "chkWarnSSpanSF";
            this.chkWarnSSpanSF.Size = new System.Drawing.Size(205, 30);
            this.chkWarnSSpanSF.TabIndex = 23;
            this.chkWarnSSpanSF.Text = "The percentage of unstable seasonal \r\nfactors is greater than:";
            this.chkWarnSSpanSF.UseVisualStyleBackColor = true;
            // 
            // chkWarnM10
            // 
            this.chkWarnM10.AccessibleName = "Warn if M 10 is large";
            this.chkWarnM10.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnM10.AutoSize = true;
            this.chkWarnM10.Location = new System.Drawing.Point(109, 100);
            this.chkWarnM10.Name = "chkWarnM10";
            this.chkWarnM10.Size = new System.Drawing.Size(56, 17);
            this.chkWarnM10.TabIndex = 45;
            this.chkWarnM10.Text = "M10 >";
            this.chkWarnM10.UseVisualStyleBackColor = true;
            // 
            // nudWarnM9
            // 
            this.nudWarnM9.AccessibleName = "Warn if M 9  exceeds this number";
            this.nudWarnM9.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnM9.DecimalPlaces = 2;
            this.nudWarnM9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnM9.Location = new System.Drawing.Point(164, 73);
            this.nudWarnM9.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWarnM9.Name = "nudWarnM9";
            this.nudWarnM9.Size = new System.Drawing.Size(41, 20);
            this.nudWarnM9.TabIndex = 44;
            this.nudWarnM9.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkWarnM9
            // 
            this.chkWarnM9.AccessibleName = "Warn if M9  is large";
            this.chkWarnM9.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnM9.AutoSize = true;
            this.chkWarnM9.Location = new System.Drawing.Point(109, 74);
            this.chkWarnM9.Name = "chkWarnM9";
            this.chkWarnM9.Size = new System.Drawing.Size(50, 17);
            this.chkWarnM9.TabIndex = 43;
            this.chkWarnM9.Text = "M9 >";
            this.chkWarnM9.UseVisualStyleBackColor = true;
            // 
            // nudWarnOut
            // 
            this.nudWarnOut.AccessibleName = "Total outlier threshhold";
            this.nudWarnOut.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnOut.Location = new System.Drawing.Point(260, 152);
            this.nudWarnOut.Name = "nudWarnOut";
            this.nudWarnOut.Size = new System.Drawing.Size(45, 20);
            this.nudWarnOut.TabIndex = 9;
            this.nudWarnOut.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nudWarnM8
            // 
            this.nudWarnM8.AccessibleName = "Warn if M 8  exceeds this number";
            this.nudWarnM8.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnM8.DecimalPlaces = 2;
            this.nudWarnM8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnM8.Location = new System.Drawing.Point(164, 50);
            this.nudWarnM8.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWarnM8.Name = "nudWarnM8";
            this.nudWarnM8.Size = new System.Drawing.Size(41, 20);
            this.nudWarnM8.TabIndex = 42;
            this.nudWarnM8.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkWarnTdPk
            // 
            this.chkWarnTdPk.AccessibleName = "Warn for series with a trading day peak in the spectrum of the original series b" +
                "ut no trading day regressor in the model.";
            this.chkWarnTdPk.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnTdPk.AutoSize = true;
            this.chkWarnTdPk.Checked = true;
            this.chkWarnTdPk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWarnTdPk.Location = new System.Drawing.Point(11, 181);
            this.chkWarnTdPk.Name = "chkWarnTdPk";
            this.chkWarnTdPk.Size = new System.Drawing.Size(247, 43);
            this.chkWarnTdPk.TabIndex = 2;
            this.chkWarnTdPk.Text = "There are trading day peaks in the spectrum \r\nof the original series but there is" +
                " no trading day \r\nregressor in the model.";
            this.chkWarnTdPk.UseVisualStyleBackColor = true;
            // 
            // chkWarnM8
            // 
            this.chkWarnM8.AccessibleName = "Warn if M  8 is large";
            this.chkWarnM8.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnM8.AutoSize = true;
            this.chkWarnM8.Location = new System.Drawing.Point(109, 51);
            this.chkWarnM8.Name = "chkWarnM8";
            this.chkWarnM8.Size = new System.Drawing.Size(50, 17);
            this.chkWarnM8.TabIndex = 41;
            this.chkWarnM8.Text = "M8 >";
            this.chkWarnM8.UseVisualStyleBackColor = true;
            // 
            // chkWarnOut
            // 
            this.chkWarnOut.AccessibleName = "Warn if the number of hard coded and automatically selected outliers combined is" +
                " greater than the selected number";
            this.chkWarnOut.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnOut.AutoSize = true;
            this.chkWarnOut.Checked = true;
            this.chkWarnOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWarnOut.Location = new System.Drawing.Point(6, 152);
            this.chkWarnOut.Name = "chkWarnOut";
            this.chkWarnOut.Size = new System.Drawing.Size(240, 30);
            this.chkWarnOut.TabIndex = 8;
            this.chkWarnOut.Text = "The number of hard-coded and automatically \r\nselected outliers combined is greater" +
                " than:";
            this.chkWarnOut.UseVisualStyleBackColor = true;
            // 
            // nudWarnM7
            // 
            this.nudWarnM7.AccessibleName = "Warn if M 7  exceeds this number";
            this.nudWarnM7.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnM7.DecimalPlaces = 2;
            this.nudWarnM7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnM7.Location = new System.Drawing.Point(164, 27);
            this.nudWarnM7.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWarnM7.Name = "nudWarnM7";
            this.nudWarnM7.Size = new System.Drawing.Size(41, 20);
            this.nudWarnM7.TabIndex = 40;
            this.nudWarnM7.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkWarnM7
            // 
            this.chkWarnM7.AccessibleName = "Warn if M 7  is large";
            this.chkWarnM7.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnM7.AutoSize = true;
            this.chkWarnM7.Location = new System.Drawing.Point(109, 28);
            this.chkWarnM7.Name = "chkWarnM7";
            this.chkWarnM7.Size = new System.Drawing.Size(50, 17);
            this.chkWarnM7.TabIndex = 39;
            this.chkWarnM7.Text = "M7 >";
            this.chkWarnM7.UseVisualStyleBackColor = true;
            // 
            // nudWarnAutoOut
            // 
            this.nudWarnAutoOut.AccessibleName = "automatically selected outlier threshhold";
            this.nudWarnAutoOut.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnAutoOut.Location = new System.Drawing.Point(260, 116);
            this.nudWarnAutoOut.Name = "nudWarnAutoOut";
            this.nudWarnAutoOut.Size = new System.Drawing.Size(45, 20);
            this.nudWarnAutoOut.TabIndex = 7;
            this.nudWarnAutoOut.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // nudWarnM6
            // 
            this.nudWarnM6.AccessibleName = "Warn if M 6  exceeds this number";
            this.nudWarnM6.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnM6.DecimalPlaces = 2;
            this.nudWarnM6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnM6.Location = new System.Drawing.Point(62, 149);
            this.nudWarnM6.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWarnM6.Name = "nudWarnM6";
            this.nudWarnM6.Size = new System.Drawing.Size(41, 20);
            this.nudWarnM6.TabIndex = 38;
            this.nudWarnM6.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkWarnReg
            // 
            this.chkWarnReg.AccessibleName = "Warn for series with regressors with p-values greater than or t-values less than" +
                " the following selected values";
            this.chkWarnReg.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnReg.AutoSize = true;
            this.chkWarnReg.Checked = true;
            this.chkWarnReg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWarnReg.Location = new System.Drawing.Point(6, 19);
            this.chkWarnReg.Name = "chkWarnReg";
            this.chkWarnReg.Size = new System.Drawing.Size(224, 30);
            this.chkWarnReg.TabIndex = 0;
            this.chkWarnReg.Text = "Regressors have p-values greater than or \r\nt-values less than:";
            this.chkWarnReg.UseVisualStyleBackColor = true;
            // 
            // nudWarnM5
            // 
            this.nudWarnM5.AccessibleName = "Warn if M 5  exceeds this number";
            this.nudWarnM5.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnM5.DecimalPlaces = 2;
            this.nudWarnM5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnM5.Location = new System.Drawing.Point(62, 123);
            this.nudWarnM5.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWarnM5.Name = "nudWarnM5";
            this.nudWarnM5.Size = new System.Drawing.Size(41, 20);
            this.nudWarnM5.TabIndex = 36;
            this.nudWarnM5.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkWarnAutoOut
            // 
            this.chkWarnAutoOut.AccessibleName = "Warn if the number of outliers automatically selected is greater than the select" +
                "ed number";
            this.chkWarnAutoOut.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnAutoOut.AutoSize = true;
            this.chkWarnAutoOut.Checked = true;
            this.chkWarnAutoOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWarnAutoOut.Location = new System.Drawing.Point(6, 110);
            this.chkWarnAutoOut.Name = "chkWarnAutoOut";
            this.chkWarnAutoOut.Size = new System.Drawing.Size(241, 30);
            this.chkWarnAutoOut.TabIndex = 6;
            this.chkWarnAutoOut.Text = "The number of outliers automatically selected \r\nis greater than:";
            this.chkWarnAutoOut.UseVisualStyleBackColor = true;
            // 
            // chkWarnM5
            // 
            this.chkWarnM5.AccessibleName = "Warn if M 5 is large";
            this.chkWarnM5.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnM5.AutoSize = true;
            this.chkWarnM5.Location = new System.Drawing.Point(7, 126);
            this.chkWarnM5.Name = "chkWarnM5";
            this.chkWarnM5.Size = new System.Drawing.Size(50, 17);
            this.chkWarnM5.TabIndex = 35;
            this.chkWarnM5.Text = "M5 >";
            this.chkWarnM5.UseVisualStyleBackColor = true;
            // 
            // nudWarnM4
            // 
            this.nudWarnM4.AccessibleName = "Warn if M 4  exceeds this number";
            this.nudWarnM4.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnM4.DecimalPlaces = 2;
            this.nudWarnM4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnM4.Location = new System.Drawing.Point(62, 97);
            this.nudWarnM4.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWarnM4.Name = "nudWarnM4";
            this.nudWarnM4.Size = new System.Drawing.Size(41, 20);
            this.nudWarnM4.TabIndex = 34;
            this.nudWarnM4.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // nudWarnP
            // 
            this.nudWarnP.AccessibleName = "p-value limit";
            this.nudWarnP.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnP.DecimalPlaces = 2;
            this.nudWarnP.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnP.Location = new System.Drawing.Point(87, 55);
            this.nudWarnP.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWarnP.Name = "nudWarnP";
            this.nudWarnP.Size = new System.Drawing.Size(47, 20);
            this.nudWarnP.TabIndex = 2;
            this.nudWarnP.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            // 
            // chkWarnM4
            // 
            this.chkWarnM4.AccessibleName = "Warn if M 4 is large";
            this.chkWarnM4.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnM4.AutoSize = true;
            this.chkWarnM4.Location = new System.Drawing.Point(7, 100);
            this.chkWarnM4.Name = "chkWarnM4";
            this.chkWarnM4.Size = new System.Drawing.Size(50, 17);
            this.chkWarnM4.TabIndex = 33;
            this.chkWarnM4.Text = "M4 >";
            this.chkWarnM4.UseVisualStyleBackColor = true;
            // 
            // chkWarnNormal
            // 
            this.chkWarnNormal.AccessibleName = "Warn if residuals are not normal";
            this.chkWarnNormal.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnNormal.AutoSize = true;
            this.chkWarnNormal.Checked = true;
            this.chkWarnNormal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWarnNormal.Location = new System.Drawing.Point(6, 93);
            this.chkWarnNormal.Name = "chkWarnNormal";
            this.chkWarnNormal.Size = new System.Drawing.Size(145, 17);
            this.chkWarnNormal.TabIndex = 5;
            this.chkWarnNormal.Text = "Residuals are not normal.";
            this.chkWarnNormal.UseVisualStyleBackColor = true;
            // 
            // nudWarnM3
            // 
            this.nudWarnM3.AccessibleName = "Warn if M 3  exceeds this number";
            this.nudWarnM3.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnM3.DecimalPlaces = 2;
            this.nudWarnM3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnM3.Location = new System.Drawing.Point(62, 71);
            this.nudWarnM3.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWarnM3.Name = "nudWarnM3";
            this.nudWarnM3.Size = new System.Drawing.Size(41, 20);
            this.nudWarnM3.TabIndex = 32;
            this.nudWarnM3.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // lblWarnP
            // 
            this.lblWarnP.AutoSize = true;
            this.lblWarnP.Location = new System.Drawing.Point(65, 59);
            this.lblWarnP.Name = "lblWarnP";
            this.lblWarnP.Size = new System.Drawing.Size(16, 13);
            this.lblWarnP.TabIndex = 1;
            this.lblWarnP.Text = "p:";
            // 
            // chkWarnM3
            // 
            this.chkWarnM3.AccessibleName = "Warn if M  3 is large";
            this.chkWarnM3.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnM3.AutoSize = true;
            this.chkWarnM3.Location = new System.Drawing.Point(7, 74);
            this.chkWarnM3.Name = "chkWarnM3";
            this.chkWarnM3.Size = new System.Drawing.Size(50, 17);
            this.chkWarnM3.TabIndex = 31;
            this.chkWarnM3.Text = "M3 >";
            this.chkWarnM3.UseVisualStyleBackColor = true;
            // 
            // nudWarnM2
            // 
            this.nudWarnM2.AccessibleName = "Warn if M 2  exceeds this number";
            this.nudWarnM2.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnM2.DecimalPlaces = 2;
            this.nudWarnM2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnM2.Location = new System.Drawing.Point(62, 48);
            this.nudWarnM2.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWarnM2.Name = "nudWarnM2";
            this.nudWarnM2.Size = new System.Drawing.Size(41, 20);
            this.nudWarnM2.TabIndex = 30;
            this.nudWarnM2.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // chkWarnOriPk
            // 
            this.chkWarnOriPk.AccessibleName = "Warn for series if there are seasonal peaks in the spectrum of the original ser" +
                "ies but the series is not seasonally adjusted.";
            this.chkWarnOriPk.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnOriPk.Checked = true;
            this.chkWarnOriPk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWarnOriPk.Location = new System.Drawing.Point(11, 123);
            this.chkWarnOriPk.Name = "chkWarnOriPk";
            this.chkWarnOriPk.Size = new System.Drawing.Size(267, 52);
            this.chkWarnOriPk.TabIndex = 1;
            this.chkWarnOriPk.Text = "There are seasonal peaks in the spectrum \r\nof the original series but the series " +
                "is not \r\nseasonally adjusted.";
            this.chkWarnOriPk.UseVisualStyleBackColor = true;
            // 
            // chkWarnM2
            // 
            this.chkWarnM2.AccessibleName = "Warn if M2  is large";
            this.chkWarnM2.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnM2.AutoSize = true;
            this.chkWarnM2.Location = new System.Drawing.Point(7, 51);
            this.chkWarnM2.Name = "chkWarnM2";
            this.chkWarnM2.Size = new System.Drawing.Size(53, 17);
            this.chkWarnM2.TabIndex = 29;
            this.chkWarnM2.Text = "M2  >";
            this.chkWarnM2.UseVisualStyleBackColor = true;
            // 
            // lblWarnT
            // 
            this.lblWarnT.AutoSize = true;
            this.lblWarnT.Location = new System.Drawing.Point(153, 59);
            this.lblWarnT.Name = "lblWarnT";
            this.lblWarnT.Size = new System.Drawing.Size(13, 13);
            this.lblWarnT.TabIndex = 3;
            this.lblWarnT.Text = "t:";
            // 
            // nudWarnM1
            // 
            this.nudWarnM1.AccessibleName = "Warn if M 1  exceeds this number";
            this.nudWarnM1.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnM1.DecimalPlaces = 2;
            this.nudWarnM1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarnM1.Location = new System.Drawing.Point(62, 25);
            this.nudWarnM1.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWarnM1.Name = "nudWarnM1";
            this.nudWarnM1.Size = new System.Drawing.Size(41, 20);
            this.nudWarnM1.TabIndex = 28;
            this.nudWarnM1.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // nudWarnT
            // 
            this.nudWarnT.AccessibleName = "t-value limit";
            this.nudWarnT.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.nudWarnT.DecimalPlaces = 1;
            this.nudWarnT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudWarnT.Location = new System.Drawing.Point(175, 55);
            this.nudWarnT.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudWarnT.Name = "nudWarnT";
            this.nudWarnT.Size = new System.Drawing.Size(41, 20);
            this.nudWarnT.TabIndex = 4;
            this.nudWarnT.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // chkWarnM1
            // 
            this.chkWarnM1.AccessibleName = "Warn if M1  is large";
            this.chkWarnM1.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.chkWarnM1.AutoSize = true;
            this.chkWarnM1.Location = new System.Drawing.Point(7, 28);
            this.chkWarnM1.Name = "chkWarnM1";
            this.chkWarnM1.Size = new System.Drawing.Size(50, 17);
            this.chkWarnM1.TabIndex = 27;
            this.chkWarnM1.Text = "M1 >";
            this.chkWarnM1.UseVisualStyleBackColor = true;
            // 
            // btnOkay
            // 
            this.btnOkay.AccessibleName = "Okay";
            this.btnOkay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOkay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOkay.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOkay.Location = new System.Drawing.Point(470, 345);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.Size = new System.Drawing.Size(88, 27);
            this.btnOkay.TabIndex = 1;
            this.btnOkay.Text = "&OK";
            this.btnOkay.UseVisualStyleBackColor = true;
            this.btnOkay.Click += new System.EventHandler(this.btnOkay_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleName = "Cancel";
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(572, 345);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(10, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(659, 328);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(651, 302);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Spectrum";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.AccessibleName = "warn for a series when";
            this.groupBox6.Controls.Add(this.groupBox4);
            this.groupBox6.Controls.Add(this.chkWarnOriPk);
            this.groupBox6.Controls.Add(this.chkWarnTdPk);
            this.groupBox6.Location = new System.Drawing.Point(328, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(311, 247);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Warn for a series when:";
            // 
            // groupBox5
            // 
            this.groupBox5.AccessibleName = "Mark a series as a failure when";
            this.groupBox5.Controls.Add(this.groupBox3);
            this.groupBox5.Controls.Add(this.chkFailOriPk);
            this.groupBox5.Controls.Add(this.chkFailTdPk);
            this.groupBox5.Location = new System.Drawing.Point(11, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(311, 247);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Mark a series as a failure when:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(651, 302);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "RegARIMA Model";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.AccessibleName = "warn for a series when";
            this.groupBox7.Controls.Add(this.chkWarnReg);
            this.groupBox7.Controls.Add(this.nudWarnT);
            this.groupBox7.Controls.Add(this.lblWarnT);
            this.groupBox7.Controls.Add(this.lblWarnP);
            this.groupBox7.Controls.Add(this.chkWarnNormal);
            this.groupBox7.Controls.Add(this.nudWarnP);
            this.groupBox7.Controls.Add(this.chkWarnAutoOut);
            this.groupBox7.Controls.Add(this.nudWarnOut);
            this.groupBox7.Controls.Add(this.nudWarnAutoOut);
            this.groupBox7.Controls.Add(this.chkWarnOut);
            this.groupBox7.Location = new System.Drawing.Point(328, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(311, 197);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Warn for a series when:";
            // 
            // groupBox8
            // 
            this.groupBox8.AccessibleName = "Mark a series as a failure when";
            this.groupBox8.Controls.Add(this.chkFailReg);
            this.groupBox8.Controls.Add(this.lblFailT);
            this.groupBox8.Controls.Add(this.nudFailT);
            this.groupBox8.Controls.Add(this.chkFailNormal);
            this.groupBox8.Controls.Add(this.nudFailOut);
            this.groupBox8.Controls.Add(this.lblFailP);
            this.groupBox8.Controls.Add(this.chkFailOut);
            this.groupBox8.Controls.Add(this.nudFailP);
            this.groupBox8.Controls.Add(this.nudFailAutoOut);
            this.groupBox8.Controls.Add(this.chkFailAutoOut);
            this.groupBox8.Location = new System.Drawing.Point(11, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(311, 197);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Mark a series as a failure when:";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(651, 302);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "ACF & LBQ";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(651, 302);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Sliding Spans";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.AccessibleName = "warn for a series when";
            this.groupBox9.Controls.Add(this.chkWarnSSpanSF);
            this.groupBox9.Controls.Add(this.nudWarnSSpanSf);
            this.groupBox9.Controls.Add(this.chkWarnSSpanMM);
            this.groupBox9.Controls.Add(this.nudWarnSSpanMM);
            this.groupBox9.Location = new System.Drawing.Point(328, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(311, 107);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Warn for a series when:";
            // 
            // groupBox10
            // 
            this.groupBox10.AccessibleName = "Mark a series as a failure when";
            this.groupBox10.Controls.Add(this.chkFailSSpanSF);
            this.groupBox10.Controls.Add(this.nudFailSSpanSF);
            this.groupBox10.Controls.Add(this.chkFailSSpanMM);
            this.groupBox10.Controls.Add(this.nudFailSSpanMM);
            this.groupBox10.Location = new System.Drawing.Point(11, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(311, 107);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Mark a series as a failure when:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox11);
            this.tabPage4.Controls.Add(this.groupBox12);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(651, 302);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "M & Q Diagnostics";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.AccessibleName = "warn for a series when";
            this.groupBox11.Controls.Add(this.chkWarnM1);
            this.groupBox11.Controls.Add(this.nudWarnM1);
            this.groupBox11.Controls.Add(this.chkWarnM2);
            this.groupBox11.Controls.Add(this.nudWarnM2);
            this.groupBox11.Controls.Add(this.chkWarnM6);
            this.groupBox11.Controls.Add(this.chkWarnM3);
            this.groupBox11.Controls.Add(this.nudWarnQ2);
            this.groupBox11.Controls.Add(this.nudWarnM3);
            this.groupBox11.Controls.Add(this.chkWarnM4);
            this.groupBox11.Controls.Add(this.chkWarnQ2);
            this.groupBox11.Controls.Add(this.nudWarnM4);
            this.groupBox11.Controls.Add(this.chkWarnM5);
            this.groupBox11.Controls.Add(this.nudWarnQ1);
            this.groupBox11.Controls.Add(this.nudWarnM5);
            this.groupBox11.Controls.Add(this.nudWarnM6);
            this.groupBox11.Controls.Add(this.chkWarnQ1);
            this.groupBox11.Controls.Add(this.chkWarnM7);
            this.groupBox11.Controls.Add(this.nudWarnM7);
            this.groupBox11.Controls.Add(this.nudWarnM11);
            this.groupBox11.Controls.Add(this.chkWarnM8);
            this.groupBox11.Controls.Add(this.nudWarnM8);
            this.groupBox11.Controls.Add(this.chkWarnM11);
            this.groupBox11.Controls.Add(this.chkWarnM9);
            this.groupBox11.Controls.Add(this.nudWarnM10);
            this.groupBox11.Controls.Add(this.nudWarnM9);
            this.groupBox11.Controls.Add(this.chkWarnM10);
            this.groupBox11.Location = new System.Drawing.Point(328, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(311, 200);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Warn for a series when:";
            // 
            // groupBox12
            // 
            this.groupBox12.AccessibleName = "Mark a series as a failure when";
            this.groupBox12.Controls.Add(this.chkFailM1);
            this.groupBox12.Controls.Add(this.nudFailM1);
            this.groupBox12.Controls.Add(this.chkFailM2);
            this.groupBox12.Controls.Add(this.nudFailM2);
            this.groupBox12.Controls.Add(this.nudFailQ2);
            this.groupBox12.Controls.Add(this.chkFailM3);
            this.groupBox12.Controls.Add(this.chkFailQ2);
            this.groupBox12.Controls.Add(this.nudFailM3);
            this.groupBox12.Controls.Add(this.nudFailQ1);
            this.groupBox12.Controls.Add(this.chkFailM4);
            this.groupBox12.Controls.Add(this.chkFailQ1);
            this.groupBox12.Controls.Add(this.nudFailM4);
            this.groupBox12.Controls.Add(this.nudFailM11);
            this.groupBox12.Controls.Add(this.chkFailM5);
            this.groupBox12.Controls.Add(this.chkFailM11);
            this.groupBox12.Controls.Add(this.nudFailM5);
            this.groupBox12.Controls.Add(this.nudFailM10);
            this.groupBox12.Controls.Add(this.chkFailM6);
            this.groupBox12.Controls.Add(this.chkFailM10);
            this.groupBox12.Controls.Add(this.nudFailM6);
            this.groupBox12.Controls.Add(this.nudFailM9);
            this.groupBox12.Controls.Add(this.chkFailM7);
            this.groupBox12.Controls.Add(this.chkFailM9);
            this.groupBox12.Controls.Add(this.nudFailM7);
            this.groupBox12.Controls.Add(this.nudFailM8);
            this.groupBox12.Controls.Add(this.chkFailM8);
            this.groupBox12.Location = new System.Drawing.Point(11, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(311, 200);
            this.groupBox12.TabIndex = 2;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Mark a series as a failure when:";
            // 
            // frmDiagFailures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 384);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOkay);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDiagFailures";
            this.Text = "Diagnostic Warnings";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailLBQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailBPQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailQ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailQ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSSpanMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailSSpanSF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailAutoOut)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFailT)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnLBQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnBPQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnQ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnSSpanMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnQ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnSSpanSf)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnAutoOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarnT)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		public frmDiagFailures(ref DiagnosticSettings diagSet) {
			InitializeComponent();
			this.ds = diagSet;

			string failPeak = ds.FailSpectrumPeaks;
			if (failPeak.IndexOf("s1")==-1) {
				chkFailS1.Checked=false;
			}
			if (failPeak.IndexOf("s2")==-1) {
				chkFailS2.Checked=false;
			}
			if (failPeak.IndexOf("s3")==-1) {
				chkFailS3.Checked=false;
			}
			if (failPeak.IndexOf("s4")==-1) {
				chkFailS4.Checked=false;
			}
			if (failPeak.IndexOf("s5")>-1) {
				chkFailS5.Checked=true;
			}
			if (failPeak.IndexOf("t1")==-1) {
				chkFailT1.Checked=false;
			}
			if (failPeak.IndexOf("t2") > -1) {
				chkFailT2.Checked=true;
			}
			string warnPeak = ds.WarnSpectrumPeaks;
			if (warnPeak.IndexOf("s1")>-1) {
				chkWarnS1.Checked=true;
			}
			if (warnPeak.IndexOf("s2")>-1) {
				chkWarnS2.Checked=true;
			}
			if (warnPeak.IndexOf("s3")>-1) {
				chkWarnS3.Checked=true;
			}
			if (warnPeak.IndexOf("s4")>-1) {
				chkWarnS4.Checked=true;
			}
			if (warnPeak.IndexOf("s5")>-1) {
				chkWarnS5.Checked=true;
			}
			if (warnPeak.IndexOf("t1")>-1) {
				chkWarnT1.Checked=true;
			}
			if (warnPeak.IndexOf("t2")>-1) {
				chkWarnT2.Checked=true;
			}
			if (ds.FailOriPeak) {
				chkFailOriPk.Checked = true;
			} else {
				chkFailOriPk.Checked = false;
			}
			if (ds.WarnOriPeak && !ds.FailOriPeak) {
				chkWarnOriPk.Checked=true;
			} else {
				chkWarnOriPk.Checked=false;
			}
			if (ds.FailTDPeak) {
				chkFailTdPk.Checked=true;
			} else {
				chkFailTdPk.Checked=false;
			}
			if (ds.WarnTDPeak && !ds.FailTDPeak) {
				chkWarnTdPk.Checked=true;
			} else {
				chkWarnTdPk.Checked=false;
			}
			if (ds.FailP != 1.0) {
				chkFailReg.Checked=true;
				nudFailP.Value=new decimal(ds.FailP);
			}
			if (ds.WarnP != 1.0) {
				chkWarnReg.Checked=true;
				nudWarnP.Value=new decimal(ds.WarnP);
			}
			if (ds.FailT != 0.0) {
				chkFailReg.Checked=true;
				nudFailT.Value=new decimal(ds.FailT);
			}
			if (ds.WarnT != 0.0) {
				chkWarnReg.Checked=true;
				nudWarnT.Value=new decimal(ds.WarnT);
			} else if (ds.WarnP == 1.0) {
				chkWarnReg.Checked=false;
			}
	
			if (ds.FailNormal) {
				chkFailNormal.Checked=true;
			} else if (!ds.WarnNormal) {
				chkWarnNormal.Checked=false;
			}
	
			nudFailLBQ.Value=new decimal(ds.FailNumLBQ);
			nudWarnLBQ.Value=new decimal(ds.WarnNumLBQ);
			if (ds.FailLBQ12) {
				chkFailLbq12.Checked=true;
			}
			if (ds.FailLBQ24) {
				chkFailLbq24.Checked=true;
			}
			if (ds.WarnLBQ12) {
				chkWarnLbq12.Checked=true;
			} else {
				chkWarnLbq12.Checked=false;
			}
			if (ds.WarnLBQ24) {
				chkWarnLbq24.Checked=true;
			} else {
				chkWarnLbq24.Checked=false;
			}
			nudFailBPQ.Value=new decimal(ds.FailNumBPQ);
			nudWarnBPQ.Value=new decimal(ds.WarnNumBPQ);
			if (ds.FailBPQ12) {
				chkFailBPQ12.Checked=true;
			}
			if (ds.FailBPQ24) {
				chkFailBPQ24.Checked=true;
			}
			if (ds.WarnBPQ12) {
				chkWarnBPQ12.Checked=true;
			} else {
				chkWarnBPQ12.Checked=false;
			}
			if (ds.WarnBPQ24) {
				chkWarnBPQ24.Checked=true;
			} else {
				chkWarnBPQ24.Checked=false;
			}
			int[] al = ds.FailACF;
			int i;
			for (i=0;i< al.Length;i++) {
				this.clbFailAcf.SetItemChecked((al[i]-1), true);
			}
			al = ds.WarnACF;
			int j;
			for (j=0;j<al.Length;j++) {
				this.clbWarnAcf.SetItemChecked((al[j] - 1), true);
			}
			if (ds.FailOut != 100) {
				chkFailOut.Checked=true;
				nudFailOut.Value=new decimal(ds.FailOut);
			} else {
				chkFailOut.Checked=false;
			}
	
			if (ds.FailAutoOut != 100) {
				chkFailAutoOut.Checked=true;
				nudFailAutoOut.Value=new decimal(ds.FailAutoOut);
			} else {
				chkFailAutoOut.Checked=false;
			}
	
			if (ds.WarnOut != 100) {
				chkWarnOut.Checked=true;
				nudWarnOut.Value=new decimal(ds.WarnOut);
			} else {
				chkWarnOut.Checked=false;
			}
	
			if (ds.WarnAutoOut != 100) {
				chkWarnAutoOut.Checked=true;
				nudWarnAutoOut.Value=new decimal(ds.WarnAutoOut);
			} else {
				chkWarnAutoOut.Checked=false;
			}
	
			if (ds.FailSFSpan != 100) {
				chkFailSSpanSF.Checked=true;
				nudFailSSpanSF.Value=new decimal(ds.FailSFSpan);
			} else {
				chkFailSSpanSF.Checked=false;
			}
	
			if (ds.FailMMSpan != 100) {
				chkFailSSpanMM.Checked=true;
				nudFailSSpanMM.Value=new decimal(ds.FailMMSpan);
			} else {
				chkFailSSpanMM.Checked=false;
			}
	
			if (ds.WarnSFSpan != 100) {
				chkWarnSSpanSF.Checked=true;
				nudWarnSSpanSf.Value=new decimal(ds.WarnSFSpan);
			} else {
				chkWarnSSpanSF.Checked=false;
			}
	
			if (ds.WarnMMSpan != 100) {
				chkWarnSSpanMM.Checked=true;
				nudWarnSSpanMM.Value=new decimal(ds.WarnMMSpan);
			} else {
				chkWarnSSpanMM.Checked=false;
			}
	
			System.Windows.Forms.CheckBox[] CkFailM = new System.Windows.Forms.CheckBox[11] {chkFailM1,chkFailM2,chkFailM3,chkFailM4,chkFailM5,chkFailM6,chkFailM7,chkFailM8,chkFailM9,chkFailM10,chkFailM11};
			System.Windows.Forms.NumericUpDown[] NumFailM = new System.Windows.Forms.NumericUpDown[11] {nudFailM1,nudFailM2,nudFailM3,nudFailM4,nudFailM5,nudFailM6,nudFailM7,nudFailM8,nudFailM9,nudFailM10,nudFailM11};
			int c;
			for (c=0;c<=10;c++) {
				if (ds.FailM[c] != 3.0) {
					CkFailM[c].Checked=true;
					NumFailM[c].Value=new decimal(ds.FailM[c]);
				}
			}
			System.Windows.Forms.CheckBox[] CkWarnM = new System.Windows.Forms.CheckBox[11] {chkWarnM1,chkWarnM2,chkWarnM3,chkWarnM4,chkWarnM5,chkWarnM6,chkWarnM7,chkWarnM8,chkWarnM9,chkWarnM10,chkWarnM11};
			System.Windows.Forms.NumericUpDown[] NumWarnM = new System.Windows.Forms.NumericUpDown[11] {nudWarnM1,nudWarnM2,nudWarnM3,nudWarnM4,nudWarnM5,nudWarnM6,nudWarnM7,nudWarnM8,nudWarnM9,nudWarnM10,nudWarnM11};
			int c1;
			for (c1 = 0; c1 <= 10; c1++) {
				if (ds.WarnM[c1] != 3.0) {
					CkWarnM[c1].Checked=true;
					NumWarnM[c1].Value=new decimal(ds.WarnM[c1]);
				}
			}
	
			CkFailM = new System.Windows.Forms.CheckBox[2] {chkFailQ1,chkFailQ2};
			CkWarnM = new System.Windows.Forms.CheckBox[2] {chkWarnQ1,chkWarnQ2};
			NumFailM = new System.Windows.Forms.NumericUpDown[2] {nudFailQ1,nudFailQ2};
			NumWarnM = new System.Windows.Forms.NumericUpDown[2] {nudWarnQ1,nudWarnQ2};
			int c2;
			for (c2 = 0; c2 <= 1; c2++) {
				if (ds.FailQ[c2] != 3.0) {
					CkFailM[c2].Checked=true;
					NumFailM[c2].Value=new decimal(ds.FailQ[c2]);
				}
			}
			int c3;
			for (c3 = 0; c3 <= 1; c3++) {
				if (ds.WarnQ[c3] != 3.0) {
					CkWarnM[c3].Checked=true;
					NumWarnM[c3].Value=new decimal(ds.WarnQ[c3]);
				}
			}
		}

		private void chkFailS1_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnS1.Enabled=!chkFailS1.Checked;
		}
	
		private void chkFailS2_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnS2.Enabled=!chkFailS2.Checked;
		}
	
		private void chkFailS3_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnS3.Enabled=!chkFailS3.Checked;
		}
	
		private void chkFailS4_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnS4.Enabled=!chkFailS4.Checked;
		}
	
		private void chkFailS5_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnS5.Enabled=!chkFailS5.Checked;
		}
	
		private void chkFailT1_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnT1.Enabled=!chkFailT1.Checked;
		}
	
		private void chkFailT2_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnT2.Enabled=!chkFailT2.Checked;
		}
	
		private void chkFailOriPk_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnOriPk.Enabled=!chkFailOriPk.Checked;
		}
	
		private void chkFailTdPk_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnTdPk.Enabled=!chkFailTdPk.Checked;
		}
	
		private void chkFailReg_CheckedChanged(object sender, System.EventArgs e) {
		}
	
		private void chkFailNormal_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnNormal.Enabled=!chkFailNormal.Checked;
		}
	
		private void chkFailLbq12_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnLbq12.Enabled=!chkFailLbq12.Checked;
		}
	
		private void chkFailLbq24_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnLbq24.Enabled=!chkFailLbq24.Checked;
		}
	
		private void btnCancel_Click(object sender, System.EventArgs e) {
			this.Close();
		}
	
		private void btnOkay_Click(object sender, System.EventArgs e) {
			string failPeak = "";
			string WarnPeak = "";
			if (chkFailS1.Checked) {
				failPeak += "s1 ";
			} else if (chkWarnS1.Checked) {
				WarnPeak += "s1 ";
			}
			if (chkFailS2.Checked) {
				failPeak += "s2 ";
			} else if (chkWarnS2.Checked) {
				WarnPeak += "s2 ";
			}
			if (chkFailS3.Checked) {
				failPeak += "s3 ";
			} else if (chkWarnS3.Checked) {
				WarnPeak += "s3 ";
			}
			if (chkFailS4.Checked) {
				failPeak += "s4 ";
			} else if (chkWarnS4.Checked) {
				WarnPeak += "s4 ";
			}
			if (chkFailS5.Checked) {
				failPeak += "s5 ";
			} else if (chkWarnS5.Checked) {
				WarnPeak += "s5 ";
			}
			if (chkFailT1.Checked) {
				failPeak += "t1 ";
			} else if (chkWarnT1.Checked) {
				WarnPeak += "t1 ";
			}
			if (chkFailT2.Checked) {
				failPeak += "t2 ";
			} else if (chkWarnT2.Checked) {
				WarnPeak += "t2 ";
			}
			ds.FailSpectrumPeaks = failPeak;
			ds.WarnSpectrumPeaks = WarnPeak;
			if (chkFailOriPk.Checked) {
				ds.FailOriPeak = true;
			} else {
				ds.FailOriPeak = false;
			}
			if (chkWarnOriPk.Checked && chkWarnOriPk.Enabled) {
				ds.WarnOriPeak = true;
			} else {
				ds.WarnOriPeak = false;
			}
			if (chkFailTdPk.Checked) {
				ds.FailTDPeak = true;
			} else {
				ds.FailTDPeak = false;
			}
			if (chkWarnTdPk.Checked && chkWarnTdPk.Enabled) {
				ds.WarnTDPeak = true;
			} else {
				ds.WarnTDPeak = false;
			}
			if (chkFailReg.Checked) {
				double highP;
				ds.FailT=double.Parse(nudFailT.Value.ToString());
				highP=double.Parse(nudFailP.Value.ToString());
				ds.FailP=highP;
			} else {
				ds.FailT=0.0;
				ds.FailP=1.0;
			}
			if (chkWarnReg.Checked) {
				double lowP = 1.0;
				if (chkFailReg.Checked) {
					lowP = ds.FailP;
				}
				double newP;
				newP=double.Parse(nudWarnP.Value.ToString());
				if (newP < lowP) {
					ds.WarnP=newP;
				} else {
					ds.WarnP=1.0;
				}
				double lowT =0.0;
				if (chkFailReg.Checked) {
					lowT = ds.FailT;
				}
				double newT;
				newT=double.Parse(nudWarnT.Value.ToString());
				if (newT > lowT) {
					ds.WarnT=newT;
				} else {
					ds.WarnT=0.0;
				}
			} else {
				ds.WarnT=0.0;
				ds.WarnP=1.0;
			}
			if (chkFailNormal.Checked) {
				ds.FailNormal=true;
			} else {
				ds.FailNormal=false;
			}
			if (chkWarnNormal.Checked && chkWarnNormal.Enabled) {
				ds.WarnNormal=true;
			} else {
				ds.WarnNormal=false;
			}
	
			int lbq;
			lbq=int.Parse(nudFailLBQ.Value.ToString());
			ds.FailNumLBQ=lbq;
			if (lbq > int.Parse(nudWarnLBQ.Value.ToString())) {
				ds.WarnNumLBQ=int.Parse(nudWarnLBQ.Value.ToString());
			} else {
				ds.WarnNumLBQ=lbq;
			}
			if (chkFailLbq12.Checked) {
				ds.FailLBQ12=true;
			} else {
				ds.FailLBQ12=false;
			}
			if (chkFailLbq24.Checked) {
				ds.FailLBQ24=true;
			} else {
				ds.FailLBQ24=false;
			}
			if (chkWarnLbq12.Checked && chkWarnLbq12.Enabled) {
				ds.WarnLBQ12=true;
			} else {
				ds.WarnLBQ12=false;
			}
			if (chkWarnLbq24.Checked && chkWarnLbq24.Enabled) {
				ds.WarnLBQ24=true;
			} else {
				ds.WarnLBQ24=false;
			}
			lbq=int.Parse(nudFailBPQ.Value.ToString());
			ds.FailNumBPQ=lbq;
			if (lbq > int.Parse(nudWarnBPQ.Value.ToString())) {
				ds.WarnNumBPQ=int.Parse(nudWarnBPQ.Value.ToString());
			} else {
				ds.WarnNumBPQ=lbq;
			}
			if (chkFailBPQ12.Checked) {
				ds.FailBPQ12=true;
			} else {
				ds.FailBPQ12=false;
			}
			if (chkFailBPQ24.Checked) {
				ds.FailBPQ24=true;
			} else {
				ds.FailBPQ24=false;
			}
			if (chkWarnBPQ12.Checked && chkWarnBPQ12.Enabled) {
				ds.WarnBPQ12=true;
			} else {
				ds.WarnBPQ12=false;
			}
			if (chkWarnBPQ24.Checked && chkWarnBPQ24.Enabled) {
				ds.WarnBPQ24=true;
			} else {
				ds.WarnBPQ24=false;
			}
			System.Collections.Generic.List<int> al = new System.Collections.Generic.List<int>();
			int i;
			for (i=0;i<this.clbFailAcf.CheckedIndices.Count;i++) {
				al.Add(this.clbFailAcf.CheckedIndices[i] + 1);
			}
			System.Collections.Generic.List<int> al1 = new System.Collections.Generic.List<int>();
			int i1; int test;
			for (i1 = 0; i1 < this.clbWarnAcf.CheckedIndices.Count; i1++) {
				test = this.clbWarnAcf.CheckedIndices[i1] + 1;
				if (!al.Contains(test)) {
					al1.Add(test);
				}
			}
			ds.FailACF = al.ToArray();
			ds.WarnACF = al1.ToArray();
			if (chkFailAutoOut.Checked) {
				double failOutAuto;
				failOutAuto=int.Parse(nudFailAutoOut.Value.ToString());
				ds.FailAutoOut=int.Parse(failOutAuto.ToString());
			} else {
				ds.FailAutoOut=100;
			}
			if (chkWarnAutoOut.Checked) {
				double warnOutAuto;
				warnOutAuto=int.Parse(nudWarnAutoOut.Value.ToString());
				if (warnOutAuto < ds.FailAutoOut) {
					ds.WarnAutoOut=int.Parse(nudWarnAutoOut.Value.ToString());
				} else {
					ds.WarnAutoOut=100;
				}
			} else {
				ds.WarnAutoOut=100;
			}
			double failOut;
			if (chkFailOut.Checked) {
				failOut=int.Parse(nudFailOut.Value.ToString());
				ds.FailOut=int.Parse(failOut.ToString());
			} else {
				ds.FailOut=100;
			}
			if (chkWarnOut.Checked) {
				double warnOut;
				warnOut=int.Parse(nudWarnOut.Value.ToString());
				if (warnOut < ds.FailOut) {
					ds.WarnOut=int.Parse(nudWarnOut.Value.ToString());
				} else {
					ds.WarnOut=100;
				}
			} else {
				ds.WarnOut=100;
			}
			
			if (chkFailSSpanSF.Checked) {
				ds.FailSFSpan=int.Parse(nudFailSSpanSF.Value.ToString());
			} else {
				ds.FailSFSpan=100;
			}
	
			if (chkWarnSSpanSF.Checked) {
				if (int.Parse(nudWarnSSpanSf.Value.ToString()) < ds.FailSFSpan) {
					ds.WarnSFSpan=int.Parse(nudWarnSSpanSf.Value.ToString());
				} else {
					ds.WarnSFSpan=100;
				}
			} else {
				ds.WarnSFSpan=100;
			}
	
			if (chkFailSSpanMM.Checked) {
				ds.FailMMSpan=int.Parse(nudFailSSpanMM.Value.ToString());
			} else {
				ds.FailMMSpan=100;
			}
	
			if (chkWarnSSpanMM.Checked) {
				if (int.Parse(nudWarnSSpanMM.Value.ToString()) < ds.FailMMSpan) {
					ds.WarnMMSpan=int.Parse(nudWarnSSpanMM.Value.ToString());
				} else {
					ds.WarnMMSpan=100;
				}
			} else {
				ds.WarnMMSpan=100;
			}
	
			System.Windows.Forms.CheckBox[] CkFailM = new System.Windows.Forms.CheckBox[11] {chkFailM1,chkFailM2,chkFailM3,chkFailM4,chkFailM5,chkFailM6,chkFailM7,chkFailM8,chkFailM9,chkFailM10,chkFailM11};
			System.Windows.Forms.NumericUpDown[] NumFailM = new System.Windows.Forms.NumericUpDown[11] {nudFailM1,nudFailM2,nudFailM3,nudFailM4,nudFailM5,nudFailM6,nudFailM7,nudFailM8,nudFailM9,nudFailM10,nudFailM11};
			double[] FailM = new double[11];
			int c;
			for (c=0;c<=10;c++) {
				if (CkFailM[c].Checked) {
					FailM[c] = double.Parse(NumFailM[c].Value.ToString());
				} else {
					FailM[c] = 3.0;
				}
			}
			System.Windows.Forms.CheckBox[] CkWarnM = new System.Windows.Forms.CheckBox[11] {chkWarnM1,chkWarnM2,chkWarnM3,chkWarnM4,chkWarnM5,chkWarnM6,chkWarnM7,chkWarnM8,chkWarnM9,chkWarnM10,chkWarnM11};
			System.Windows.Forms.NumericUpDown[] NumWarnM = new System.Windows.Forms.NumericUpDown[11] {nudWarnM1,nudWarnM2,nudWarnM3,nudWarnM4,nudWarnM5,nudWarnM6,nudWarnM7,nudWarnM8,nudWarnM9,nudWarnM10,nudWarnM11};
			double[] WarnM = new double[11];
			int c1;
			for (c1=0;c1<=10;c1++) {
				if (CkWarnM[c1].Checked) {
					WarnM[c1] = double.Parse(NumWarnM[c1].Value.ToString());
				} else {
					WarnM[c1] = 3.0;
				}
			}
			ds.FailM = FailM;
			ds.WarnM=WarnM;
			CkFailM = new System.Windows.Forms.CheckBox[2] {chkFailQ1,chkFailQ2};
			CkWarnM = new System.Windows.Forms.CheckBox[2] {chkWarnQ1,chkWarnQ2};
			NumFailM = new System.Windows.Forms.NumericUpDown[2] {nudFailQ1,nudFailQ2};
			NumWarnM = new System.Windows.Forms.NumericUpDown[2] {nudWarnQ1,nudWarnQ2};
			FailM = new double[2];
			WarnM = new double[2];
			int c2; int c3;
			for (c2 = 0; c2 <= 1; c2++) {
				if (CkFailM[c2].Checked) {
					FailM[c2] = double.Parse(NumFailM[c2].Value.ToString());
				} else {
					FailM[c2] = 3.0;
				}
			}
			for (c3 = 0; c3 <= 1; c3++) {
				if (CkWarnM[c3].Checked) {
					WarnM[c3] = double.Parse(NumWarnM[c3].Value.ToString());
				} else {
					WarnM[c3] = 3.0;
				}
			}
			ds.WarnQ=WarnM;
			ds.FailQ=FailM;
			this.Close();
		}

		private void chkFailBPQ12_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnBPQ12.Enabled=!chkFailBPQ12.Checked;
		}
	
		private void chkFailBPQ24_CheckedChanged(object sender, System.EventArgs e) {
			chkWarnBPQ24.Enabled=!chkFailBPQ24.Checked;
		}
	
		private void nudFailSSpanSF_ValueChanged(object sender, System.EventArgs e) {
		}
	
		private void nudFailSSpanMM_ValueChanged(object sender, System.EventArgs e) {
		}
	
		private void chkFailM2_CheckedChanged(object sender, System.EventArgs e) {
		}
	}
}
