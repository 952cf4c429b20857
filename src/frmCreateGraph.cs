/*
 * Lets the user pick saved graph files (.gmt) and the graph types to draw for them, then starts
 * the external graph runs. There are three modes. In directory mode, the text box drives
 * populateGMTList, which lists the files, and runGraph graphs them. In metafile mode, the caller
 * uses the constructor that takes lists, then calls setUpMeta, which disables the browse button;
 * btnGraph_Click reads that as the switch to runGraphFromMeta. SAS mode additionally calls
 * setUpSASProgram first, so Graph writes list files and runs the SAS program instead. The ten
 * check boxes feed the shared numSelected count and arrGraphs.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Seldalia.JALROLIO.WinX12.WinGUI.Business;
using System.IO;
using System.Text;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    /// <summary>
    /// Dialog for choosing series and graph types to display.
    /// </summary>
    public class frmCreateGraph : System.Windows.Forms.Form
    {
      private System.Windows.Forms.Button btnCancel;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components;
      private System.Windows.Forms.ListBox lstGMT;
      private System.Windows.Forms.Button btnBrowse;
      private System.Windows.Forms.Label label2;
      /// <summary>
      /// Output names of the metafile entries that setUpMeta kept, in the same order as the lstGMT
      /// items, so a selected list index maps straight to its file name.
      /// </summary>
      private ArrayList alMFOut = new ArrayList();
      /// <summary>
      /// Parallel to alFOut: entry i here is the name shown for a series, and entry i there is the
      /// base name of its .gmt file.
      /// </summary>
      private ArrayList alFIn = new ArrayList();
      private ArrayList alFOut = new ArrayList();
      private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
      private System.Windows.Forms.Button btnGraph;

      private string sInstallPath;
      private string sJavaCommandPath;
      private System.Windows.Forms.TextBox txtGraphicsDirectory;
      private System.Windows.Forms.Label lblGraphicsDirectory;
      private System.Windows.Forms.GroupBox gbGraphs;
      private System.Windows.Forms.CheckBox cbOri;
      private System.Windows.Forms.CheckBox cbLogori;
      private System.Windows.Forms.CheckBox cbOverlay;
      private System.Windows.Forms.CheckBox cbSpcori;
      private System.Windows.Forms.CheckBox cbSpcrsd;
      private System.Windows.Forms.CheckBox cbSpcsa;
      private System.Windows.Forms.CheckBox cbSpcirr;
      private System.Windows.Forms.CheckBox cbSf;
      private System.Windows.Forms.CheckBox cbRsi;
      /// <summary>
      /// Directory prefix for metafile mode; file names are appended to it with no separator added,
      /// so it has to end with one there.
      /// </summary>
      private string sGraphPath;
      private System.Windows.Forms.Button btnSelectAll;
      private System.Windows.Forms.CheckBox cbACF;
      /// <summary>
      /// Ten slots filled from the front by chooseGraphs or chooseSASGraphs; slots past the last
      /// checked box stay null.
      /// </summary>
      public string[] arrGraphs;
      /// <summary>
      /// List supplied by the caller; every graph run appends the Java process it started.
      /// </summary>
      private ArrayList alJavaProcs;
      /// <summary>
      /// Count of checked graph boxes. The constructors and setUpMeta set it to 10 to match the ten
      /// boxes checked at design time, and each CheckedChanged handler moves it by one.
      /// </summary>
      public int numSelected;
      private bool runSAS;
      private SASGraph oSASGraph;
      /// <summary>
      /// Set only by the metafile constructor; frmCreateGraph_Closing reads it to decide whether
      /// closing really closes or just hides.
      /// </summary>
      private bool isMeta;
      
      
      public frmCreateGraph()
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
          if(components != null)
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
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCreateGraph));
          this.btnGraph = new System.Windows.Forms.Button();
          this.btnCancel = new System.Windows.Forms.Button();
          this.lstGMT = new System.Windows.Forms.ListBox();
          this.txtGraphicsDirectory = new System.Windows.Forms.TextBox();
          this.btnBrowse = new System.Windows.Forms.Button();
          this.lblGraphicsDirectory = new System.Windows.Forms.Label();
          this.label2 = new System.Windows.Forms.Label();
          this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
          this.gbGraphs = new System.Windows.Forms.GroupBox();
          this.cbACF = new System.Windows.Forms.CheckBox();
          this.cbRsi = new System.Windows.Forms.CheckBox();
          this.cbSf = new System.Windows.Forms.CheckBox();
          this.cbSpcirr = new System.Windows.Forms.CheckBox();
          this.cbSpcsa = new System.Windows.Forms.CheckBox();
          this.cbSpcrsd = new System.Windows.Forms.CheckBox();
          this.cbSpcori = new System.Windows.Forms.CheckBox();
          this.cbOverlay = new System.Windows.Forms.CheckBox();
          this.cbLogori = new System.Windows.Forms.CheckBox();
          this.cbOri = new System.Windows.Forms.CheckBox();
          this.btnSelectAll = new System.Windows.Forms.Button();
          this.gbGraphs.SuspendLayout();
          this.SuspendLayout();
          // 
          // btnGraph
          // 
          this.btnGraph.AccessibleName = "Graph";
          this.btnGraph.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btnGraph.Location = new System.Drawing.Point(328, 344);
          this.btnGraph.Name = "btnGraph";
          this.btnGraph.Size = new System.Drawing.Size(88, 32);
          this.btnGraph.TabIndex = 7;
          this.btnGraph.Text = "&Graph";
          this.btnGraph.Click += new System.EventHandler(this.btnGraph_Click);
          // 
          // btnCancel
          // 
          this.btnCancel.AccessibleName = "Cancel";
          this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btnCancel.Location = new System.Drawing.Point(432, 344);
          this.btnCancel.Name = "btnCancel";
          this.btnCancel.Size = new System.Drawing.Size(88, 32);
          this.btnCancel.TabIndex = 8;
          this.btnCancel.Text = "&Cancel";
          this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
          // 
          // lstGMT
          // 
          this.lstGMT.AccessibleName = "Choose one or more series to graph";
          this.lstGMT.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
          this.lstGMT.Location = new System.Drawing.Point(24, 87);
          this.lstGMT.Name = "lstGMT";
          this.lstGMT.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
          this.lstGMT.Size = new System.Drawing.Size(136, 251);
          this.lstGMT.TabIndex = 4;
          this.lstGMT.DoubleClick += new System.EventHandler(this.lstGMT_DoubleClick);
          this.lstGMT.SelectedIndexChanged += new System.EventHandler(this.lstGMT_SelectedIndexChanged);
          // 
          // txtGraphicsDirectory
          // 
          this.txtGraphicsDirectory.AccessibleName = "Graphics directory";
          this.txtGraphicsDirectory.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
          this.txtGraphicsDirectory.Location = new System.Drawing.Point(24, 24);
          this.txtGraphicsDirectory.Name = "txtGraphicsDirectory";
          this.txtGraphicsDirectory.Size = new System.Drawing.Size(384, 20);
          this.txtGraphicsDirectory.TabIndex = 1;
          this.txtGraphicsDirectory.Text = "";
          this.txtGraphicsDirectory.TextChanged += new System.EventHandler(this.txtGraphicsDirectory_TextChanged);
          // 
          // btnBrowse
          // 
          this.btnBrowse.AccessibleName = "Browse for graphics directory";
          this.btnBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btnBrowse.Location = new System.Drawing.Point(424, 24);
          this.btnBrowse.Name = "btnBrowse";
          this.btnBrowse.Size = new System.Drawing.Size(88, 24);
          this.btnBrowse.TabIndex = 2;
          this.btnBrowse.Text = "Browse";
          this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click_1);
          // 
          // lblGraphicsDirectory
          // 
          this.lblGraphicsDirectory.Location = new System.Drawing.Point(24, 0);
          this.lblGraphicsDirectory.Name = "lblGraphicsDirectory";
          this.lblGraphicsDirectory.Size = new System.Drawing.Size(192, 23);
          this.lblGraphicsDirectory.TabIndex = 0;
          this.lblGraphicsDirectory.Text = "Enter the graphics &directory:";
          // 
          // label2
          // 
          this.label2.Location = new System.Drawing.Point(24, 56);
          this.label2.Name = "label2";
          this.label2.Size = new System.Drawing.Size(152, 32);
          this.label2.TabIndex = 3;
          this.label2.Text = "C&hoose one or more series to graph:";
          // 
          // gbGraphs
          // 
          this.gbGraphs.AccessibleName = "Choose the graphs to view";
          this.gbGraphs.Controls.Add(this.cbACF);
          this.gbGraphs.Controls.Add(this.cbRsi);
          this.gbGraphs.Controls.Add(this.cbSf);
          this.gbGraphs.Controls.Add(this.cbSpcirr);
          this.gbGraphs.Controls.Add(this.cbSpcsa);
          this.gbGraphs.Controls.Add(this.cbSpcrsd);
          this.gbGraphs.Controls.Add(this.cbSpcori);
          this.gbGraphs.Controls.Add(this.cbOverlay);
          this.gbGraphs.Controls.Add(this.cbLogori);
          this.gbGraphs.Controls.Add(this.cbOri);
          this.gbGraphs.Location = new System.Drawing.Point(200, 72);
          this.gbGraphs.Name = "gbGraphs";
          this.gbGraphs.Size = new System.Drawing.Size(336, 264);
          this.gbGraphs.TabIndex = 6;
          this.gbGraphs.TabStop = false;
          this.gbGraphs.Text = "Choose the graphs to view:";
          // 
          // cbACF
          // 
          this.cbACF.AccessibleName = "ACF and PACF of the residuals";
          this.cbACF.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
          this.cbACF.Checked = true;
          this.cbACF.CheckState = System.Windows.Forms.CheckState.Checked;
          this.cbACF.Location = new System.Drawing.Point(16, 232);
          this.cbACF.Name = "cbACF";
          this.cbACF.Size = new System.Drawing.Size(304, 24);
          this.cbACF.TabIndex = 9;
          this.cbACF.Text = "ACF and PACF of the Resid&uals";
          this.cbACF.CheckedChanged += new System.EventHandler(this.cbACF_CheckedChanged);
          // 
          // cbRsi
          // 
          this.cbRsi.AccessibleName = "seasonal factors and SI ratios by Period";
          this.cbRsi.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
          this.cbRsi.Checked = true;
          this.cbRsi.CheckState = System.Windows.Forms.CheckState.Checked;
          this.cbRsi.Location = new System.Drawing.Point(16, 208);
          this.cbRsi.Name = "cbRsi";
          this.cbRsi.Size = new System.Drawing.Size(304, 24);
          this.cbRsi.TabIndex = 8;
          this.cbRsi.Text = "Seaso&nal Factors and SI Ratios by Period";
          this.cbRsi.CheckedChanged += new System.EventHandler(this.cbRsi_CheckedChanged);
          // 
          // cbSf
          // 
          this.cbSf.AccessibleName = "seasonal factors by period";
          this.cbSf.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
          this.cbSf.Checked = true;
          this.cbSf.CheckState = System.Windows.Forms.CheckState.Checked;
          this.cbSf.Location = new System.Drawing.Point(16, 184);
          this.cbSf.Name = "cbSf";
          this.cbSf.Size = new System.Drawing.Size(304, 24);
          this.cbSf.TabIndex = 7;
          this.cbSf.Text = "Seasonal &Factors by Period";
          this.cbSf.CheckedChanged += new System.EventHandler(this.cbSf_CheckedChanged);
          // 
          // cbSpcirr
          // 
          this.cbSpcirr.AccessibleName = "spectrum of the irregular";
          this.cbSpcirr.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
          this.cbSpcirr.Checked = true;
          this.cbSpcirr.CheckState = System.Windows.Forms.CheckState.Checked;
          this.cbSpcirr.Location = new System.Drawing.Point(16, 160);
          this.cbSpcirr.Name = "cbSpcirr";
          this.cbSpcirr.Size = new System.Drawing.Size(304, 24);
          this.cbSpcirr.TabIndex = 6;
          this.cbSpcirr.Text = "Spectrum of the &Irregular";
          this.cbSpcirr.CheckedChanged += new System.EventHandler(this.cbSpcirr_CheckedChanged);
          // 
          // cbSpcsa
          // 
          this.cbSpcsa.AccessibleName = "spectrum of the seasonally adjusted series";
          this.cbSpcsa.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
          this.cbSpcsa.Checked = true;
          this.cbSpcsa.CheckState = System.Windows.Forms.CheckState.Checked;
          this.cbSpcsa.Location = new System.Drawing.Point(16, 136);
          this.cbSpcsa.Name = "cbSpcsa";
          this.cbSpcsa.Size = new System.Drawing.Size(304, 24);
          this.cbSpcsa.TabIndex = 5;
          this.cbSpcsa.Text = "Spectrum of the Se&asonally Adjusted Series";
          this.cbSpcsa.CheckedChanged += new System.EventHandler(this.cbSpcsa_CheckedChanged);
          // 
          // cbSpcrsd
          // 
          this.cbSpcrsd.AccessibleName = "spectrum of the regarima residuals";
          this.cbSpcrsd.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
          this.cbSpcrsd.Checked = true;
          this.cbSpcrsd.CheckState = System.Windows.Forms.CheckState.Checked;
          this.cbSpcrsd.Location = new System.Drawing.Point(16, 112);
          this.cbSpcrsd.Name = "cbSpcrsd";
          this.cbSpcrsd.Size = new System.Drawing.Size(304, 24);
          this.cbSpcrsd.TabIndex = 4;
          this.cbSpcrsd.Text = "Spectrum of the &RegARIMA Residuals";
          this.cbSpcrsd.CheckedChanged += new System.EventHandler(this.cbSpcrsd_CheckedChanged);
          // 
          // cbSpcori
          // 
          this.cbSpcori.AccessibleName = "spectrum of the original series";
          this.cbSpcori.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
          this.cbSpcori.Checked = true;
          this.cbSpcori.CheckState = System.Windows.Forms.CheckState.Checked;
          this.cbSpcori.Location = new System.Drawing.Point(16, 88);
          this.cbSpcori.Name = "cbSpcori";
          this.cbSpcori.Size = new System.Drawing.Size(304, 24);
          this.cbSpcori.TabIndex = 3;
          this.cbSpcori.Text = "S&pectrum of the Original Series";
          this.cbSpcori.CheckedChanged += new System.EventHandler(this.cbSpcori_CheckedChanged);
          // 
          // cbOverlay
          // 
          this.cbOverlay.AccessibleName = "Overlay graph of the Original Series, Seasonally adjusted series, and trend";
          this.cbOverlay.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
          this.cbOverlay.Checked = true;
          this.cbOverlay.CheckState = System.Windows.Forms.CheckState.Checked;
          this.cbOverlay.Location = new System.Drawing.Point(16, 64);
          this.cbOverlay.Name = "cbOverlay";
          this.cbOverlay.Size = new System.Drawing.Size(312, 24);
          this.cbOverlay.TabIndex = 2;
          this.cbOverlay.Text = "Original S&eries, Seasonally Adjusted Series, and Trend";
          this.cbOverlay.CheckedChanged += new System.EventHandler(this.cbOverlay_CheckedChanged);
          // 
          // cbLogori
          // 
          this.cbLogori.AccessibleName = "Logs of the Original Series";
          this.cbLogori.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
          this.cbLogori.Checked = true;
          this.cbLogori.CheckState = System.Windows.Forms.CheckState.Checked;
          this.cbLogori.Location = new System.Drawing.Point(16, 40);
          this.cbLogori.Name = "cbLogori";
          this.cbLogori.Size = new System.Drawing.Size(304, 24);
          this.cbLogori.TabIndex = 1;
          this.cbLogori.Text = "&Logs of the Original Series";
          this.cbLogori.CheckedChanged += new System.EventHandler(this.cbLogori_CheckedChanged);
          // 
          // cbOri
          // 
          this.cbOri.AccessibleName = "Original Series";
          this.cbOri.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
          this.cbOri.Checked = true;
          this.cbOri.CheckState = System.Windows.Forms.CheckState.Checked;
          this.cbOri.Location = new System.Drawing.Point(16, 16);
          this.cbOri.Name = "cbOri";
          this.cbOri.Size = new System.Drawing.Size(304, 24);
          this.cbOri.TabIndex = 0;
          this.cbOri.Text = "&Original Series";
          this.cbOri.CheckedChanged += new System.EventHandler(this.cbOri_CheckedChanged);
          // 
          // btnSelectAll
          // 
          this.btnSelectAll.AccessibleName = "Select all series";
          this.btnSelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
          this.btnSelectAll.Location = new System.Drawing.Point(24, 352);
          this.btnSelectAll.Name = "btnSelectAll";
          this.btnSelectAll.Size = new System.Drawing.Size(136, 23);
          this.btnSelectAll.TabIndex = 5;
          this.btnSelectAll.Text = "&Select All";
          this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
          // 
          // frmCreateGraph
          // 
          this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
          this.ClientSize = new System.Drawing.Size(560, 390);
          this.Controls.Add(this.btnSelectAll);
          this.Controls.Add(this.gbGraphs);
          this.Controls.Add(this.label2);
          this.Controls.Add(this.lblGraphicsDirectory);
          this.Controls.Add(this.btnBrowse);
          this.Controls.Add(this.txtGraphicsDirectory);
          this.Controls.Add(this.lstGMT);
          this.Controls.Add(this.btnCancel);
          this.Controls.Add(this.btnGraph);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.Name = "frmCreateGraph";
          this.Text = "Create Graphs";
          this.Closing += new System.ComponentModel.CancelEventHandler(this.frmCreateGraph_Closing);
          this.Load += new System.EventHandler(this.frmCreateGraph_Load);
          this.gbGraphs.ResumeLayout(false);
          this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Leaves the graphics directory empty, so the series list stays empty until a directory is
      /// typed or browsed.
      /// </summary>
      public frmCreateGraph(string pInstallPath, ArrayList alJava, String pJavaCommandPath):this()
      {
          sInstallPath = pInstallPath;
          alJavaProcs = alJava;
          numSelected = 10;
          sJavaCommandPath = pJavaCommandPath;
      }
      public frmCreateGraph(string pInstallPath, string gDir, ArrayList alJava, String pJavaCommandPath):this()
      {
          sInstallPath = pInstallPath;
          alJavaProcs = alJava;
          // Setting the text fires txtGraphicsDirectory_TextChanged while the box is still
          // enabled, which fills the list from gDir.
          setUpWindow(gDir);
          numSelected = 10;
          sJavaCommandPath = pJavaCommandPath;
      }
      /// <summary>
      /// Metafile constructor: the list is not filled here but by a later call to setUpMeta, which
      /// also sets numSelected.
      /// </summary>
      public frmCreateGraph(ArrayList altFIn, ArrayList altFOut, string gDir, 
        string pInstallPath, ArrayList alJava, String pJavaCommandPath):this()
      {
        sInstallPath = pInstallPath;
        sGraphPath = gDir;
        alFIn = altFIn;
        alFOut = altFOut;
        isMeta = true;
        alJavaProcs = alJava;
        sJavaCommandPath = pJavaCommandPath;
      }

      /// <summary>
      /// Appends one entry per .gmt file in the directory itself, without its extension; for
      /// example "a.b.gmt" becomes "a.b" because only the last dot is cut. It never clears the
      /// list, so callers clear it first.
      /// </summary>
      public void populateGMTList()
      {
        string inputDirectory = txtGraphicsDirectory.Text;

        // An empty box lists nothing and leaves sGraphPath unchanged.
        if (inputDirectory != "")
        {
          // A bad or unreadable path is swallowed, leaving the list as far as it got.
          try
          {
            DirectoryInfo di = new DirectoryInfo(inputDirectory);
            if (di.Exists)
            {
              this.sGraphPath = di.FullName;
              string fname;
              foreach (FileInfo fi in di.GetFiles("*.gmt"))
              {
                fname = fi.Name;
                fname = fname.Substring(0, fname.LastIndexOf("."));
                lstGMT.Items.Add(fname);
              }
            }
          }
          catch
          {
          }
        }
      }

      /// <summary>
      /// Copies sGraphPath into the box; the resulting TextChanged relists series if the box is
      /// enabled.
      /// </summary>
      public void setUpWindow()
      {
          txtGraphicsDirectory.Text = sGraphPath;
      }

      public void setUpWindow(string pGraphPath)
      {
          txtGraphicsDirectory.Text = pGraphPath;
          sGraphPath = pGraphPath;
      }

      /// <summary>
      /// Shows only entries whose .gmt file exists and was written after theTime, so outputs older
      /// than that moment are hidden. Disabling the text box before setting its text stops
      /// TextChanged from rebuilding the list from the directory.
      /// </summary>
      public void setUpMeta(DateTime theTime)
      {
        btnBrowse.Enabled = false;
        txtGraphicsDirectory.Enabled=false;
        txtGraphicsDirectory.Text = sGraphPath;
        lblGraphicsDirectory.Enabled = false;

        this.Text = "Create graphs from metafile";

        for (int i = 0; i < alFIn.Count; i++) 
        {
          try 
          {
            // For example, sGraphPath "out\" and name "s1" give "out\s1.gmt"; without a trailing
            // separator the path runs together.
            FileInfo fi = new FileInfo(sGraphPath + alFOut[i] + ".gmt");
            if (fi.Exists && (fi.LastWriteTime > theTime))
            {
              // Matching names show once; otherwise the item reads "input (output)". Both branches
              // add to alMFOut so indices stay aligned with list items.
              if (alFIn[i].ToString().Equals(alFOut[i].ToString()))
              {
                lstGMT.Items.Add(alFIn[i]);
                alMFOut.Add(alFOut[i].ToString());
              }
              else
              {
                lstGMT.Items.Add(alFIn[i].ToString() + " ("+alFOut[i].ToString()+")");
                alMFOut.Add(alFOut[i].ToString());
              }
            }
          }
          catch (Exception)
          {
          }
        }

        numSelected = 10;
      }

      /// <summary>
      /// Must run before Graph is pressed in SAS mode, because runSASGraphFromMeta uses the
      /// oSASGraph created here.
      /// </summary>
      public void setUpSASProgram()
      {
        runSAS= true;
        oSASGraph = new SASGraph();
        oSASGraph.WriteSASProgram(sInstallPath, sGraphPath);
      }

      /// <summary>
      /// Codes are packed in check box order from top to bottom. For example, only Original Series
      /// and Seasonal Factors checked gives {"ori","sf"} followed by eight nulls. With ten boxes at
      /// most, cnt never passes the array size.
      /// </summary>
      public void chooseGraphs()
      {
        arrGraphs = new string[10];

        int cnt = 0;
        if (cbOri.Checked)
        {
          arrGraphs[cnt] = "ori";
          cnt++;
        }
        if (cbLogori.Checked)
        {
          arrGraphs[cnt] = "logori";
          cnt++;
        }
        if (cbOverlay.Checked)
        {
          arrGraphs[cnt] = "overlay";
          cnt++;
        }
        if (cbSpcori.Checked)
        {
          arrGraphs[cnt] = "spcori";
          cnt++;
        }
        if (cbSpcrsd.Checked)
        {
          arrGraphs[cnt] = "spcrsd";
          cnt++;
        }
        if (cbSpcsa.Checked)
        {
          arrGraphs[cnt] = "spcsa";
          cnt++;
        }
        if (cbSpcirr.Checked)
        {
          arrGraphs[cnt] = "spcirr";
          cnt++;
        }
        if (cbSf.Checked)
        {
          arrGraphs[cnt] = "sf";
          cnt++;
        }
        if (cbRsi.Checked)
        {
          arrGraphs[cnt] = "rsi";
          cnt++;
        }
        if (cbACF.Checked)
        {
          arrGraphs[cnt] = "acf";
          cnt++;
        }
      }

      /// <summary>
      /// Same order and packing as chooseGraphs, but each entry is a "graph kind: series" spec for
      /// the SAS program.
      /// </summary>
      public void chooseSASGraphs()
      {
        arrGraphs = new string[10];

        int cnt = 0;
        if (cbOri.Checked)
        {
          arrGraphs[cnt] = "overlay: ori";
          cnt++;
        }
        if (cbLogori.Checked)
        {
          arrGraphs[cnt] = "overlay: logori";
          cnt++;
        }
        
        if (cbOverlay.Checked)
        {
          arrGraphs[cnt] = "overlay: ori sa trn";
          cnt++;
        }
        if (cbSpcori.Checked)
        {
          arrGraphs[cnt] = "spectrum: spcori";
          cnt++;
        }
        if (cbSpcrsd.Checked)
        {
          arrGraphs[cnt] = "spectrum: spcrsd";
          cnt++;
        }
        if (cbSpcsa.Checked)
        {
          arrGraphs[cnt] = "spectrum: spcsa";
          cnt++;
        }
        if (cbSpcirr.Checked)
        {
          arrGraphs[cnt] = "spectrum: spcirr";
          cnt++;
        }
        if (cbSf.Checked)
        {
          arrGraphs[cnt] = "seas: sf";
          cnt++;
        }
        if (cbRsi.Checked)
        {
          arrGraphs[cnt] = "seas: siall";
          cnt++;
        }
        if (cbACF.Checked)
        {
          arrGraphs[cnt] = "acfpacf: acf pacf";
          cnt++;
        }
      }

      /// <summary>
      /// Each selected index goes through alMFOut to its output file, and each series gets its own
      /// Run. The process is fetched right after each Run, before the next one.
      /// </summary>
      public void runGraphFromMeta()
      {
        chooseGraphs();
        Graphs ciGraphs = new Graphs(this.sInstallPath, sJavaCommandPath);

        for (int i = 0; i < lstGMT.SelectedItems.Count; i++) 
        {
            int n = lstGMT.SelectedIndices[i];
            ciGraphs.Run("", this.sGraphPath + alMFOut[n].ToString() + ".gmt", this.arrGraphs);
            alJavaProcs.Add(ciGraphs.GetJavaProcess());
        }
      }

      /// <summary>
      /// List items are bare file names, so the path is rebuilt from the text box, adding a
      /// backslash if missing; for example, "out" and "s1" give "out\s1.gmt".
      /// </summary>
      public void runGraph()
      {
        chooseGraphs();

        string dName = txtGraphicsDirectory.Text.ToString();
        if (!dName.EndsWith("\\"))
        {
            dName += "\\";
        }

        Graphs ciGraphs = new Graphs(this.sInstallPath, this.sJavaCommandPath);
        for (int i = 0; i < lstGMT.SelectedIndices.Count; i++)
        {
            string fname = dName+lstGMT.SelectedItems[i]+".gmt";
            ciGraphs.Run("", fname, this.arrGraphs);
            alJavaProcs.Add(ciGraphs.GetJavaProcess());
        }
      }

      /// <summary>
      /// Writes two newline-separated files into sGraphPath, X12Graph.gls with graph specs and
      /// X12Graph.mls with the selected output names. It starts the SAS run only after both using
      /// blocks have closed them.
      /// </summary>
      public void runSASGraphFromMeta()
      {
        chooseSASGraphs();   

        StringBuilder sb = new StringBuilder();
        // Walks all ten slots; a null slot plus "\n" is just "\n", so unchecked boxes leave blank
        // trailing lines.
        for (int i = 0; i < arrGraphs.Length; i++) 
        {
          sb.Append(arrGraphs[i]+"\n");
        } 
        
        using (StreamWriter sw = new StreamWriter(sGraphPath+"X12Graph.gls"))
        {
          sw.Write(sb.ToString());
        }
        
        sb = new StringBuilder();
        for (int i = 0; i < lstGMT.SelectedIndices.Count; i++)
        {
          int n = lstGMT.SelectedIndices[i];
          sb.Append(alMFOut[n].ToString() + "\n");
        }
      
        using (StreamWriter sw = new StreamWriter(sGraphPath+"X12Graph.mls"))
        {
          sw.Write(sb.ToString());
        }
        oSASGraph.RunX12Graph(sInstallPath);
      }

      /// <summary>
      /// Outside metafile mode the close is cancelled and the form hidden, so the same instance can
      /// be shown again with its directory and list intact.
      /// </summary>
      private void frmCreateGraph_Closing(object sender, System.ComponentModel.CancelEventArgs e)
      {
        if (!isMeta)
        {
          e.Cancel = true;
          this.Hide();
        }
      }

      /// <summary>
      /// Goes through frmCreateGraph_Closing, so in directory mode this only hides the form.
      /// </summary>
      private void btnCancel_Click(object sender, System.EventArgs e)
      {
        this.Close();
      }

      private void frmCreateGraph_Load(object sender, System.EventArgs e)
      {
      
      }

      /// <summary>
      /// btnBrowse is disabled only by setUpMeta, so its state tells metafile mode from directory
      /// mode.
      /// </summary>
      private void btnGraph_Click(object sender, System.EventArgs e)
      {
        if (!btnBrowse.Enabled)
        {
          if (runSAS)
          {
            runSASGraphFromMeta();
          }
          else
          {
            runGraphFromMeta();
          }
        }
        else
        {
          runGraph();
        }
        // Clearing fires SelectedIndexChanged, which disables Graph until series are picked again.
        lstGMT.ClearSelected();
      }

      /// <summary>
      /// Graph is enabled only with at least one series selected and at least one graph type
      /// checked.
      /// </summary>
      private void lstGMT_SelectedIndexChanged(object sender, System.EventArgs e)
      {
        if (lstGMT.SelectedIndices.Count>0 && this.numSelected>0)
        {
          this.btnGraph.Enabled = true;
        }
        else
        {
          this.btnGraph.Enabled = false;
        }

        // The button text changes only when none or all items are selected; a partial selection
        // keeps the text it had.
        if (lstGMT.SelectedIndices.Count==0)
        {
          btnSelectAll.Text = "Select All Series";
        }
        else if (lstGMT.SelectedIndices.Count==lstGMT.Items.Count)
        {
          btnSelectAll.Text = "Deselect All Series";
        }

        btnSelectAll.AccessibleName = btnSelectAll.Text;
      }

      /// <summary>
      /// Pattern shared by all ten check box handlers: adjust numSelected by one, then apply the
      /// same enable rule as the list handler. For example, unchecking all ten boxes from 10
      /// reaches 0 and disables Graph.
      /// </summary>
      private void cbOri_CheckedChanged(object sender, System.EventArgs e)
      {
        if (cbOri.Checked)
        {
          numSelected++;
        }
        else
        {
          numSelected--;
        }
        if (numSelected==0 || lstGMT.SelectedIndices.Count == 0)
        {
          btnGraph.Enabled = false;
        } 
        else 
        {
          btnGraph.Enabled = true;
        }
      }

      private void cbLogori_CheckedChanged(object sender, System.EventArgs e)
      {
        if (cbLogori.Checked)
        {
          numSelected++;
        }
        else
        {
          numSelected--;
        }
        if (numSelected==0 || lstGMT.SelectedIndices.Count == 0)
        {
          btnGraph.Enabled = false;
        }
        else
        {
          btnGraph.Enabled = true;
        }
      }

      private void cbOverlay_CheckedChanged(object sender, System.EventArgs e)
      {
        if (cbOverlay.Checked)
        {
          numSelected++;
        }
        else
        {
          numSelected--;
        }
        if (numSelected==0 || lstGMT.SelectedIndices.Count == 0)
        {
          btnGraph.Enabled = false;
        }
        else
        {
          btnGraph.Enabled = true;
        }
      }

      private void cbSpcori_CheckedChanged(object sender, System.EventArgs e)
      {
        if (cbSpcori.Checked)
        {
          numSelected++;
        }
        else
        {
          numSelected--;
        }
        if (numSelected==0 || lstGMT.SelectedIndices.Count == 0)
        {
          btnGraph.Enabled = false;
        }
        else
        {
          btnGraph.Enabled = true;
        }
      }

      private void cbSpcrsd_CheckedChanged(object sender, System.EventArgs e)
      {
        if (cbSpcrsd.Checked)
        {
          numSelected++;
        }
        else
        {
          numSelected--;
        }
        if (numSelected==0 || lstGMT.SelectedIndices.Count == 0)
        {
          btnGraph.Enabled = false;
        }
        else
        {
          btnGraph.Enabled = true;
        }
      }

      private void cbSpcsa_CheckedChanged(object sender, System.EventArgs e)
      {
        if (cbSpcsa.Checked)
        {
          numSelected++;
        }
        else
        {
          numSelected--;
        }
        if (numSelected==0 || lstGMT.SelectedIndices.Count == 0)
        {
          btnGraph.Enabled = false;
        }
        else
        {
          btnGraph.Enabled = true;
        }
      }

      private void cbSpcirr_CheckedChanged(object sender, System.EventArgs e)
      {
        if (cbSpcirr.Checked)
        {
          numSelected++;
        }
        else
        {
          numSelected--;
        }
        if (numSelected==0 || lstGMT.SelectedIndices.Count == 0)
        {
          btnGraph.Enabled = false;
        }
        else
        {
          btnGraph.Enabled = true;
        }
      }

      private void cbSf_CheckedChanged(object sender, System.EventArgs e)
      {
        if (cbSf.Checked)
        {
          numSelected++;
        }
        else
        {
          numSelected--;
        }
        if (numSelected==0 || lstGMT.SelectedIndices.Count == 0)
        {
          btnGraph.Enabled = false;
        }
        else
        {
          btnGraph.Enabled = true;
        }
      }

      private void cbRsi_CheckedChanged(object sender, System.EventArgs e)
      {
        if (cbRsi.Checked)
        {
          numSelected++;
        }
        else
        {
          numSelected--;
        }
        if (numSelected==0 || lstGMT.SelectedIndices.Count == 0)
        {
          btnGraph.Enabled = false;
        }
        else
        {
          btnGraph.Enabled = true;
        }
      }

      /// <summary>
      /// Last of the ten identical handlers; a new graph box needs its own handler and a slot in
      /// both choose methods, and the array sizes of 10 must grow with it.
      /// </summary>
      private void cbACF_CheckedChanged(object sender, System.EventArgs e)
      {
        if (cbACF.Checked)
        {
          numSelected++;
        }
        else
        {
          numSelected--;
        }
        if (numSelected==0 || lstGMT.SelectedIndices.Count==0)
        {
          btnGraph.Enabled = false;
        }
        else
        {
          btnGraph.Enabled = true;
        }
      }

      /// <summary>
      /// The box is disabled in metafile mode, so typing never replaces the list setUpMeta built.
      /// Graph is disabled because the new list starts with no selection.
      /// </summary>
      private void txtGraphicsDirectory_TextChanged(object sender, System.EventArgs e)
      {
        if (this.txtGraphicsDirectory.Enabled)
        {
          this.btnGraph.Enabled = false;
          // Clear first, since populateGMTList only appends.
          this.lstGMT.Items.Clear();
          this.populateGMTList();
        }
      }

      private void btnBrowse_Click_1(object sender, System.EventArgs e)
      {
          // Canceling the folder dialog keeps the path already shown.
          if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
          {
              // Setting the text fires TextChanged, which relists the chosen folder.
              txtGraphicsDirectory.Text = this.folderBrowserDialog1.SelectedPath;
          }
      }

      private void lstGMT_DoubleClick(object sender, System.EventArgs e)
      {
      
      }

      private void btnSelectAll_Click(object sender, System.EventArgs e)
      {
        if (btnSelectAll.Text == "&Select All" || btnSelectAll.Text == "Select All Series")
        {
          for (int i=0; i < lstGMT.Items.Count; i++)
          {
            lstGMT.SetSelected(i, true);
              
          }
          btnSelectAll.Text = "De&select All";
        }else
        {
          for (int i=0; i < lstGMT.Items.Count; i++)
          {
            lstGMT.SetSelected(i, false);
          }
          btnSelectAll.Text = "&Select All";
        }
      }
    }
}
