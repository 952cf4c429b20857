/*
 * Collects spec options from the tab controls and writes X-12/X-13 spec files from them: one
 * series, one spec per line of a metafile, or a composite or dta spec. CreateSpec validates the
 * tabs and copies their values into the public string and flag fields. It then picks spec names
 * and calls runit or createParentSpec, which pass those fields section by section to WriteSpec.
 * When hardcoding is chosen for a regular spec, runit writes the spec, runs the executable on it,
 * reads the resulting .udg file and rewrites the spec with the chosen values fixed. The
 * constructor loads saved tab defaults from SpecDefaults.xml, and the File menu saves or deletes
 * that file.
 */
using System;
using System.Drawing;
using System.Collections;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Summary description for FrmNewSpec.
	/// </summary>
	public class FrmNewSpec : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tcNewSpec;
		private System.Windows.Forms.TabPage tpNewSpecData;
		private System.Windows.Forms.TabPage tpNewSpecPriorAdj;
		private System.Windows.Forms.TabPage tpNewSpecARIMA;
		private System.Windows.Forms.TabPage tpNewSpecSA;
		private System.Windows.Forms.TabPage tpUserReg;
		private System.Windows.Forms.TabPage tpPriorAdjFile;
		private System.Windows.Forms.TabPage tpNewSpecPrioAdjFile;
		private System.Windows.Forms.Button btnCreateSpec;
		private System.Windows.Forms.TabPage tpMetadata;
		private System.Windows.Forms.Button btnGoBack;
		/// <summary>
		/// Filled from the date, time, version and build entries of the .udg file in runit; version
		/// and build go into the header of the rewritten spec.
		/// </summary>
		public string sDate = "", sTime = "", sVersion = "", sBuild = "";
		/// <summary>
		/// Metadata pairs copied from the metadata tab in store order; both 20-slot arrays are
		/// passed whole to WriteSpec.Metadata.
		/// </summary>
		public string[] sMetaDataKey = new string[20], sMetaDataValue = new string[20];
		/// <summary>
		/// sSpecName is the full spec path without .spc, sSpec the bare name, and sSpecPath the
		/// folder with its trailing separator. These fields are set by CreateSpec and read by runit
		/// and createParentSpec, so a value set for one metafile entry stays until it is
		/// overwritten.
		/// </summary>
		public string sSpecName = "", sSpec = "", sSpecPath = "", sTitle = "", sDataFile = "", sDataPath = "", sPeriod = "", sFormat = "", sName = "", sStart = "", sSpan = "", sModelSpan = "", sTransformation = "", sPriorPath = "";
		public string sPriorFile = "", sPriorFormat = "", sPriorName = "", sPriorStart = "", sPriorMode = "", sAICtest = "", sRegVariables = "", sRegUserDefPath = "", sRegUserDefFile = "", sRegUserDefFormat = "", sRegUserDefStart="";
		public string sRegUser = "", sRegUserType = "";
		public string sOutlierType = "", sOutlierSpan = "", sOutlierLSRun="0", sARIMA = "", sFilter = "", sX11Type = "", sIdentifyDiff = "", sIdentifySDiff = "", sHistoryStart = "", sHistoryEstimates = "", sHistLog = "", sCompositeType="", sSaveLogTransformation="";
		private ViewFile viewme;
		/// <summary>
		/// Number of forecasts, computed by the ARIMA tab from the seasonal filter and period; the
		/// hardcode pass may recompute it.
		/// </summary>
		public double dForecast;
		private Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabMetadata tabmetadata1;
		private Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabSeasonalAdjustment tabSeasonalAdjustment1;
		private Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabData tabData1;
		private Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabARIMAModel tabARIMAModel;
		private Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabARIMAModel tabARIMAModel1;
		private Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabPriorAdjFile tabPriorAdjFile1;
		private Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabPriorAdjustment tabPriorAdjustment1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem miView;
		private System.Windows.Forms.MenuItem miViewData;
		private System.Windows.Forms.MenuItem miViewUserRegressors;
		private System.Windows.Forms.MenuItem miViewPriorAdjFile;
		private Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabUserDefReg tabUserDefReg1;
		/// <summary>
		/// True while one spec is made; the metafile branch sets it false so that hardcode failures
		/// are queued in sNotHardcoded instead of shown one at a time.
		/// </summary>
		private bool isSingleSpec = true;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem4;
		/// <summary>
		/// List of spec names whose hardcode pass failed, each written as a tab, the name and a
		/// newline; it is reported after the metafile loop.
		/// </summary>
		private string sNotHardcoded = "";
		public string sInstallPath, sExecutable;
		private string sAssemblyPath, sEditor;
		/// <summary>
		/// Set from the tabs in CreateSpec for regular specs only; bHardcode is true when any of
		/// the other five is, and it turns on the second pass in runit.
		/// </summary>
		public bool bHardcodeAIC = false, bHardcodeOutlier = false, bHardcodeTransform = false, bHardcodeAutomdl = false, bHardcodeX11GMSR = false, bHardcode = false;
		/// <summary>
		/// Seconds subtracted from the start of an X-12 run; a .udg file last written before that
		/// moment counts as stale.
		/// </summary>
		private int x12time = 2;
		private System.Windows.Forms.MenuItem menuItem3;
		/// <summary>
		/// Set by InitializeForm for an x13 executable; it moves the peaks request from the series
		/// section to a separate spectrum section.
		/// </summary>
		private bool isX13 = false;
		private System.Windows.Forms.TabPage tpUserRegressors;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem miSaveAsDefault;
		private System.Windows.Forms.MenuItem miClearDefault;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent must run before InitializeForm and the defaults below, because it
		/// creates the tab controls they act on.
		/// </summary>
		public FrmNewSpec(string pInstallPath, string pExecutable, string pAssemblyPath, string pEditor, int x12_time)
		{
			sInstallPath = pInstallPath;
			sExecutable = pExecutable;
			sAssemblyPath = pAssemblyPath;
			sEditor = pEditor;
			x12time = x12_time;
			InitializeComponent();
			InitializeForm();

			// Read in custom defaults file (if any)
			try
			{
				// pAssemblyPath is joined to the file name with no separator, so it must end in
				// one. The save and clear menu items use Application.StartupPath instead, so saved
				// defaults are read here only when both name the same folder.
				System.IO.FileInfo fiDefaults = new System.IO.FileInfo(pAssemblyPath + "SpecDefaults.xml");

				if (fiDefaults.Exists)
				{
					// Any exception while reading or applying the file is swallowed: tabs already
					// set keep the loaded values, the rest keep their own defaults, and the clear
					// item stays disabled.
					XmlSerializer serializer = new XmlSerializer(typeof(SpecDefaults));
					SpecDefaults specdefaults;
					using (System.IO.TextReader reader = new System.IO.StreamReader(fiDefaults.FullName))
						specdefaults = (SpecDefaults) serializer.Deserialize(reader);

					tabData1.SetDefaultOptions(specdefaults.IsIndividualSpec, specdefaults.IsDateMetafile, specdefaults.UseFullDataPath, specdefaults.HasAlternateOutputName,
						specdefaults.Title, specdefaults.Format, specdefaults.Start, specdefaults.Name, specdefaults.Period, specdefaults.Span, specdefaults.ModelSpan);

					tabPriorAdjFile1.SetDefaultOptions(specdefaults.PriorFile, specdefaults.PriorFormat, specdefaults.PriorStart, specdefaults.PriorName, specdefaults.PriorMode);

					tabPriorAdjustment1.SetDefaultOptions(specdefaults.Transformation, specdefaults.HardcodeTransform, specdefaults.IsStock, specdefaults.AicTestTD, specdefaults.AicTestEaster,
						specdefaults.HardcodeAIC, specdefaults.RegTD, specdefaults.StockWindow, specdefaults.RegEaster, specdefaults.EasterWindow, specdefaults.RegConstant, specdefaults.RegVariables,
						specdefaults.OutlierAO, specdefaults.OutlierTC, specdefaults.OutlierLS, specdefaults.OutlierSO, specdefaults.HardcodeOutlier, specdefaults.OutlierLSRun, specdefaults.OutlierSpan);

					tabARIMAModel1.SetDefaultOptions(specdefaults.Automdl, specdefaults.HardcodeAutomdl, specdefaults.ARIMAModel, specdefaults.IdentifySeries, specdefaults.IdentifyDiff, specdefaults.IdentifySDiff, specdefaults.Forecast);

					tabUserDefReg1.SetDefaultOptions(specdefaults.RegUserDefFile, specdefaults.RegUserDefFormat, specdefaults.RegUserDefStart, specdefaults.RegUser, specdefaults.RegUserDefType);

					tabSeasonalAdjustment1.SetDefaultOptions(specdefaults.SadjX11, specdefaults.SadjTrend, specdefaults.SadjSeats, specdefaults.Filter, specdefaults.HardcodeGMSR, specdefaults.CompositeType, specdefaults.IncludeSlidingSpans, specdefaults.IncludeHistory, specdefaults.HistoryStart);

					// Clearing is offered only after a defaults file was found and every tab
					// accepted its values.
					miClearDefault.Enabled = true;

				}
			}
			catch
			{
			}

		}

		/// <summary>
		/// Prepares the metadata tab, then checks the executable name for x13 in any case. A name
		/// such as x13as.exe matches and enables the SEATS and SO choices; x12a.exe does not.
		/// </summary>
		public void InitializeForm()
		{
			tabmetadata1.SetupMetaData();
			tpNewSpecData.Show();
			if (sExecutable.ToLower().IndexOf("x13") > -1)
			{
				tabSeasonalAdjustment1.EnableSeats();
				tabPriorAdjustment1.EnableSO();
				isX13 = true;
			}
		}

		/// <summary>
		/// Designer layout. The order in which pages are added to tcNewSpec fixes the TabPages
		/// indexes that CreateSpec selects after an error: 0 is Data and 1 is Prior Adjustments.
		/// The Create spec button and the File menu's Create Spec item both call CreateSpec.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewSpec));
			this.tcNewSpec = new System.Windows.Forms.TabControl();
			this.tpNewSpecData = new System.Windows.Forms.TabPage();
			this.tabData1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabData();
			this.tpNewSpecPriorAdj = new System.Windows.Forms.TabPage();
			this.tabPriorAdjustment1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabPriorAdjustment();
			this.tpNewSpecPrioAdjFile = new System.Windows.Forms.TabPage();
			this.tabPriorAdjFile1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabPriorAdjFile();
			this.tpNewSpecARIMA = new System.Windows.Forms.TabPage();
			this.tabARIMAModel1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabARIMAModel();
			this.tpUserRegressors = new System.Windows.Forms.TabPage();
			this.tabUserDefReg1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabUserDefReg();
			this.tpNewSpecSA = new System.Windows.Forms.TabPage();
			this.tabSeasonalAdjustment1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabSeasonalAdjustment();
			this.tpMetadata = new System.Windows.Forms.TabPage();
			this.tabmetadata1 = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabMetadata();
			this.tpUserReg = new System.Windows.Forms.TabPage();
			this.tpPriorAdjFile = new System.Windows.Forms.TabPage();
			this.btnCreateSpec = new System.Windows.Forms.Button();
			this.btnGoBack = new System.Windows.Forms.Button();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.miSaveAsDefault = new System.Windows.Forms.MenuItem();
			this.miClearDefault = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.miView = new System.Windows.Forms.MenuItem();
			this.miViewData = new System.Windows.Forms.MenuItem();
			this.miViewUserRegressors = new System.Windows.Forms.MenuItem();
			this.miViewPriorAdjFile = new System.Windows.Forms.MenuItem();
			this.tabARIMAModel = new Seldalia.JALROLIO.WinX12.WinGUI.Controls.TabARIMAModel();
			this.tcNewSpec.SuspendLayout();
			this.tpNewSpecData.SuspendLayout();
			this.tpNewSpecPriorAdj.SuspendLayout();
			this.tpNewSpecPrioAdjFile.SuspendLayout();
			this.tpNewSpecARIMA.SuspendLayout();
			this.tpUserRegressors.SuspendLayout();
			this.tpNewSpecSA.SuspendLayout();
			this.tpMetadata.SuspendLayout();
			this.SuspendLayout();
			// 
			// tcNewSpec
			// 
			this.tcNewSpec.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.tcNewSpec.Controls.Add(this.tpNewSpecData);
			this.tcNewSpec.Controls.Add(this.tpNewSpecPriorAdj);
			this.tcNewSpec.Controls.Add(this.tpNewSpecPrioAdjFile);
			this.tcNewSpec.Controls.Add(this.tpNewSpecARIMA);
			this.tcNewSpec.Controls.Add(this.tpUserRegressors);
			this.tcNewSpec.Controls.Add(this.tpNewSpecSA);
			this.tcNewSpec.Controls.Add(this.tpMetadata);
			this.tcNewSpec.Location = new System.Drawing.Point(40, 8);
			this.tcNewSpec.Name = "tcNewSpec";
			this.tcNewSpec.SelectedIndex = 0;
			this.tcNewSpec.Size = new System.Drawing.Size(576, 473);
			this.tcNewSpec.TabIndex = 0;
			this.tcNewSpec.SelectedIndexChanged += new System.EventHandler(this.tcNewSpec_SelectedIndexChanged);
			// 
			// tpNewSpecData
			// 
			this.tpNewSpecData.Controls.Add(this.tabData1);
			this.tpNewSpecData.Location = new System.Drawing.Point(4, 22);
			this.tpNewSpecData.Name = "tpNewSpecData";
			this.tpNewSpecData.Size = new System.Drawing.Size(568, 447);
			this.tpNewSpecData.TabIndex = 0;
			this.tpNewSpecData.Text = "Data";
			// 
			// tabData1
			// 
			this.tabData1.AccessibleName = "";
			this.tabData1.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.tabData1.Location = new System.Drawing.Point(24, 8);
			this.tabData1.Name = "tabData1";
			this.tabData1.Size = new System.Drawing.Size(520, 433);
			this.tabData1.TabIndex = 0;
			// 
			// tpNewSpecPriorAdj
			// 
			this.tpNewSpecPriorAdj.Controls.Add(this.tabPriorAdjustment1);
			this.tpNewSpecPriorAdj.Location = new System.Drawing.Point(4, 22);
			this.tpNewSpecPriorAdj.Name = "tpNewSpecPriorAdj";
			this.tpNewSpecPriorAdj.Size = new System.Drawing.Size(568, 447);
			this.tpNewSpecPriorAdj.TabIndex = 1;
			this.tpNewSpecPriorAdj.Text = "Prior Adjustments";
			// 
			// tabPriorAdjustment1
			// 
			this.tabPriorAdjustment1.Location = new System.Drawing.Point(104, 8);
			this.tabPriorAdjustment1.Name = "tabPriorAdjustment1";
			this.tabPriorAdjustment1.Size = new System.Drawing.Size(360, 432);
			this.tabPriorAdjustment1.TabIndex = 0;
			// 
			// tpNewSpecPrioAdjFile
			// 
			this.tpNewSpecPrioAdjFile.Controls.Add(this.tabPriorAdjFile1);
			this.tpNewSpecPrioAdjFile.Location = new System.Drawing.Point(4, 22);
			this.tpNewSpecPrioAdjFile.Name = "tpNewSpecPrioAdjFile";
			this.tpNewSpecPrioAdjFile.Size = new System.Drawing.Size(568, 447);
			this.tpNewSpecPrioAdjFile.TabIndex = 5;
			this.tpNewSpecPrioAdjFile.Text = "Prior Adj File";
			// 
			// tabPriorAdjFile1
			// 
			this.tabPriorAdjFile1.Location = new System.Drawing.Point(24, 32);
			this.tabPriorAdjFile1.Name = "tabPriorAdjFile1";
			this.tabPriorAdjFile1.Size = new System.Drawing.Size(504, 304);
			this.tabPriorAdjFile1.TabIndex = 0;
			// 
			// tpNewSpecARIMA
			// 
			this.tpNewSpecARIMA.Controls.Add(this.tabARIMAModel1);
			this.tpNewSpecARIMA.Location = new System.Drawing.Point(4, 22);
			this.tpNewSpecARIMA.Name = "tpNewSpecARIMA";
			this.tpNewSpecARIMA.Size = new System.Drawing.Size(568, 447);
			this.tpNewSpecARIMA.TabIndex = 2;
			this.tpNewSpecARIMA.Text = "ARIMA model";
			// 
			// tabARIMAModel1
			// 
			this.tabARIMAModel1.Location = new System.Drawing.Point(100, 40);
			this.tabARIMAModel1.Name = "tabARIMAModel1";
			this.tabARIMAModel1.Size = new System.Drawing.Size(368, 384);
			this.tabARIMAModel1.TabIndex = 0;
			// 
			// tpUserRegressors
			// 
			this.tpUserRegressors.Controls.Add(this.tabUserDefReg1);
			this.tpUserRegressors.Location = new System.Drawing.Point(4, 22);
			this.tpUserRegressors.Name = "tpUserRegressors";
			this.tpUserRegressors.Size = new System.Drawing.Size(568, 447);
			this.tpUserRegressors.TabIndex = 8;
			this.tpUserRegressors.Text = "User Regressors";
			// 
			// tabUserDefReg1
			// 
			this.tabUserDefReg1.Location = new System.Drawing.Point(40, 16);
			this.tabUserDefReg1.Name = "tabUserDefReg1";
			this.tabUserDefReg1.Size = new System.Drawing.Size(456, 400);
			this.tabUserDefReg1.TabIndex = 0;
			// 
			// tpNewSpecSA
			// 
			this.tpNewSpecSA.Controls.Add(this.tabSeasonalAdjustment1);
			this.tpNewSpecSA.Location = new System.Drawing.Point(4, 22);
			this.tpNewSpecSA.Name = "tpNewSpecSA";
			this.tpNewSpecSA.Size = new System.Drawing.Size(568, 447);
			this.tpNewSpecSA.TabIndex = 3;
			this.tpNewSpecSA.Text = "Seasonal Adjustment";
			// 
			// tabSeasonalAdjustment1
			// 
			this.tabSeasonalAdjustment1.Location = new System.Drawing.Point(88, 24);
			this.tabSeasonalAdjustment1.Name = "tabSeasonalAdjustment1";
			this.tabSeasonalAdjustment1.Size = new System.Drawing.Size(392, 368);
			this.tabSeasonalAdjustment1.TabIndex = 0;
			// 
			// tpMetadata
			// 
			this.tpMetadata.Controls.Add(this.tabmetadata1);
			this.tpMetadata.Location = new System.Drawing.Point(4, 22);
			this.tpMetadata.Name = "tpMetadata";
			this.tpMetadata.Size = new System.Drawing.Size(568, 447);
			this.tpMetadata.TabIndex = 7;
			this.tpMetadata.Text = "Metadata";
			// 
			// tabmetadata1
			// 
			this.tabmetadata1.Location = new System.Drawing.Point(128, 40);
			this.tabmetadata1.Name = "tabmetadata1";
			this.tabmetadata1.Size = new System.Drawing.Size(312, 264);
			this.tabmetadata1.TabIndex = 0;
			// 
			// tpUserReg
			// 
			this.tpUserReg.Location = new System.Drawing.Point(0, 0);
			this.tpUserReg.Name = "tpUserReg";
			this.tpUserReg.Size = new System.Drawing.Size(200, 100);
			this.tpUserReg.TabIndex = 0;
			// 
			// tpPriorAdjFile
			// 
			this.tpPriorAdjFile.Location = new System.Drawing.Point(0, 0);
			this.tpPriorAdjFile.Name = "tpPriorAdjFile";
			this.tpPriorAdjFile.Size = new System.Drawing.Size(200, 100);
			this.tpPriorAdjFile.TabIndex = 0;
			// 
			// btnCreateSpec
			// 
			this.btnCreateSpec.Location = new System.Drawing.Point(416, 488);
			this.btnCreateSpec.Name = "btnCreateSpec";
			this.btnCreateSpec.Size = new System.Drawing.Size(104, 32);
			this.btnCreateSpec.TabIndex = 1;
			this.btnCreateSpec.Text = "Create &spec";
			this.btnCreateSpec.Click += new System.EventHandler(this.btnCreateSpec_Click);
			// 
			// btnGoBack
			// 
			this.btnGoBack.Location = new System.Drawing.Point(536, 488);
			this.btnGoBack.Name = "btnGoBack";
			this.btnGoBack.Size = new System.Drawing.Size(104, 32);
			this.btnGoBack.TabIndex = 2;
			this.btnGoBack.Text = "&Cancel";
			this.btnGoBack.Click += new System.EventHandler(this.btnGoBack_Click);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1,
																					  this.miView});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem2,
																					  this.menuItem7,
																					  this.miSaveAsDefault,
																					  this.miClearDefault,
																					  this.menuItem3,
																					  this.menuItem4});
			this.menuItem1.Text = "File";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "&Create Spec";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 1;
			this.menuItem7.Text = "-";
			// 
			// miSaveAsDefault
			// 
			this.miSaveAsDefault.Index = 2;
			this.miSaveAsDefault.Text = "&Save Current Settings as Default";
			this.miSaveAsDefault.Click += new System.EventHandler(this.miSaveAsDefault_Click);
			// 
			// miClearDefault
			// 
			this.miClearDefault.Enabled = false;
			this.miClearDefault.Index = 3;
			this.miClearDefault.Text = "C&lear Saved Default Settings";
			this.miClearDefault.Click += new System.EventHandler(this.miClearDefault_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 4;
			this.menuItem3.Text = "-";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 5;
			this.menuItem4.Text = "E&xit";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// miView
			// 
			this.miView.Index = 1;
			this.miView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																				   this.miViewData,
																				   this.miViewUserRegressors,
																				   this.miViewPriorAdjFile});
			this.miView.Text = "View";
			// 
			// miViewData
			// 
			this.miViewData.Index = 0;
			this.miViewData.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
			this.miViewData.Text = "&Data";
			this.miViewData.Click += new System.EventHandler(this.miViewData_Click);
			// 
			// miViewUserRegressors
			// 
			this.miViewUserRegressors.Index = 1;
			this.miViewUserRegressors.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
			this.miViewUserRegressors.Text = "User &Regressors";
			this.miViewUserRegressors.Click += new System.EventHandler(this.miViewUserRegressors_Click);
			// 
			// miViewPriorAdjFile
			// 
			this.miViewPriorAdjFile.Index = 2;
			this.miViewPriorAdjFile.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
			this.miViewPriorAdjFile.Text = "Prior &Adjustment File";
			this.miViewPriorAdjFile.Click += new System.EventHandler(this.miViewPriorAdjFile_Click);
			// 
			// tabARIMAModel
			// 
			this.tabARIMAModel.Location = new System.Drawing.Point(0, 0);
			this.tabARIMAModel.Name = "tabARIMAModel";
			this.tabARIMAModel.Size = new System.Drawing.Size(320, 192);
			this.tabARIMAModel.TabIndex = 0;
			// 
			// FrmNewSpec
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(656, 522);
			this.Controls.Add(this.btnGoBack);
			this.Controls.Add(this.btnCreateSpec);
			this.Controls.Add(this.tcNewSpec);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "FrmNewSpec";
			this.Text = "Create New Spec File";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmNewSpec_Closing);
			this.tcNewSpec.ResumeLayout(false);
			this.tpNewSpecData.ResumeLayout(false);
			this.tpNewSpecPriorAdj.ResumeLayout(false);
			this.tpNewSpecPrioAdjFile.ResumeLayout(false);
			this.tpNewSpecARIMA.ResumeLayout(false);
			this.tpUserRegressors.ResumeLayout(false);
			this.tpNewSpecSA.ResumeLayout(false);
			this.tpMetadata.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		// Run composite and regular


		private void runit()
		{
			// Writes one spec from the current field values. When bHardcode is set and a data file
			// is known, it runs the executable on that spec and rewrites it from the .udg output.
			// Sliding spans and history go only into whichever spec is written last.
			WriteSpec wseries = new WriteSpec(sSpecName);
			wseries.Header("", "", "");
			wseries.Metadata(sMetaDataKey, sMetaDataValue);

			// Without X-13 the peaks request goes into the series section. With X-13 it moves to a
			// spectrum section, which is left out for annual data, where period is 1.
			if (!isX13)
				wseries.Series(sCompositeType, "", sTitle, "", sDataFile, sFormat, sName, sStart, sPeriod, sSpan, sModelSpan, "", "", "", "", "", "peaks");
			else
			{
				wseries.Series(sCompositeType, "", sTitle, "", sDataFile, sFormat, sName, sStart, sPeriod, sSpan, sModelSpan, "","","","","","");
				if (!sPeriod.Equals("1"))
					wseries.Spectrum("", "", "peaks", "", "");
			}

			wseries.Transform(sTransformation, "", "", "", sPriorFile, sPriorFormat, sPriorMode, sPriorName, "", "", "", "", sSaveLogTransformation, sPriorStart, "", "");
			// Regression is written only when there are variables or AIC tests; this first pass
			// passes false where the second pass passes bHardcodeAIC.
			if (sRegVariables != "" || sAICtest != "")
				wseries.Regression(sRegVariables, sAICtest, false, "", "", sRegUserDefFile, sRegUserDefFormat, "", "", "aictest", sRegUserDefStart, sRegUser, sRegUserType);

			if (sOutlierType != "" || sOutlierSpan != "")
				wseries.Outlier(sOutlierType, sOutlierSpan, sOutlierLSRun, "", "", "", "", "");

			// AUTOMDL is the ARIMA tab's value for automatic model selection; any other value is
			// written as the model itself.
			if (sARIMA == "AUTOMDL")
				wseries.Automdl("", "", "", "", "", "", "amd", "");
			else
				wseries.ARIMA(sARIMA, "", "", "");

			if (sIdentifyDiff != "" || sIdentifySDiff != "")
				wseries.Identify(sIdentifyDiff, "", "", "", sIdentifySDiff);

			wseries.Forecast("", 0, dForecast, "none", "", "");

			wseries.Estimate("(roots regcmatrix acm)", "(aicc aic bic hq afc)", "", "", "", "", "");
			wseries.Check("", "all", "", "(lbq nrm)");

			// Period 1 is annual data, which gets no seasonal adjustment or diagnostics. The x11
			// section covers both the X-11 and the trend-only choices.
			if (!sPeriod.Equals("1"))
			{
				if (tabSeasonalAdjustment1.SAx11 || tabSeasonalAdjustment1.SATDonly)
					wseries.x11(sFilter, "", sX11Type, "", "", "", "", "", "all", "", "", "");
				else if (tabSeasonalAdjustment1.SEATS)
					wseries.Seats("", "", "", "", "", "", "", "", "");

				// When hardcoding, these diagnostics are held back here and added to the
				// second-pass spec or, on failure, to this one before it is written again.
				if (tabSeasonalAdjustment1.DiagnosticSlidingSpan && !bHardcode)
					wseries.Slidingpans("", "", "", "", "", "", "", "", "", "", "percent", "", "percent");

				if (tabSeasonalAdjustment1.DiagnosticHistory && !bHardcode)
					wseries.History(sHistoryEstimates, "", "", "", "", "", "", "", sHistLog, sHistoryStart, "", "");
			}

			// This write is the final result unless the hardcode pass below replaces it.
			wseries.WriteToFile();

			// give X12 time to run then rerun with hardcode; read in variables with predefined routine; overwrite spec.

			if (bHardcode && sDataFile != "")
			{
				string sQuote = "\"";

				// Start of the window in which a fresh .udg must be written. With x12time 2, a run
				// started at time T accepts a .udg written after T minus 2 seconds; an older file
				// from an earlier run sends control to the failure branch.
				DateTime dt = System.DateTime.Now;
				dt = dt.AddSeconds(-x12time);
				RunX12 rx12 = new RunX12(sInstallPath, sExecutable, sAssemblyPath);
				// For spec abc and assembly path C:\app\ this gives "abc" -s -o "C:\app\log\abc".
				// Output goes under the log folder, and the process starts in sSpecPath, where the
				// spec was just written.
				string paramsx12 = sQuote + sSpec + sQuote + " -s -o " + sQuote + sAssemblyPath + "log\\" + sSpec + sQuote;
				rx12.StartProcess(paramsx12, sSpecPath);
				// The .udg name matches the -o output base passed above.
				FileInfo udg = new FileInfo(sAssemblyPath + "log\\" + sSpec.Trim() + ".udg");

				if (udg.Exists && udg.LastWriteTime > dt)
				{
					// create 2nd round
					string htransformation = sTransformation;
					string harima = sARIMA;
					string headerstart = "", headertrim = "", outliercorrection = "";
					string hsfmsr = sFilter;
					string harimareg = sRegVariables;
					double dforecast = dForecast;

					ReadUDG readudg = new ReadUDG(sAssemblyPath + "log\\" + sSpec.Trim() + ".udg");

					// A missing .udg key reads as null and becomes an empty string.
					sDate = readudg["date"] == null ? "" : readudg["date"];
					sTime = readudg["time"] == null ? "" : readudg["time"];
					sVersion = readudg["version"] == null ? "" : readudg["version"];
					sBuild = readudg["build"] == null ? "" : readudg["build"];


					if (bHardcodeTransform)
					{
						// After (y) is removed, a value starting with no, in any case, maps to
						// none and anything else to log; a missing key gives none.
						htransformation = readudg["aictrans"] == null ? "none" : readudg["aictrans"];
						htransformation = htransformation.Replace("(y)", "");
						if (htransformation.Trim().ToLower().StartsWith("no"))
							htransformation = "none";
						else
							htransformation = "log";
					}
					if (bHardcodeAutomdl)
					{
						// The automdl entry is preferred, with arimamdl as the fallback.
						harima = readudg["automdl"] == null ? "" : readudg["automdl"];
						if (harima == "")
							harima = readudg["arimamdl"] == null ? "" : readudg["arimamdl"];

						// Keeps the text up to the last closing parenthesis and drops anything
						// after the model. With no parenthesis LastIndexOf gives -1, so the result
						// is empty.
						harima = harima.Substring(0, harima.LastIndexOf(")") + 1);

						// UDG currently puts out constant if and only if automdl also puts out constant req't.  constant= yes is not supported by the automodelers
						string constant = readudg["Constant"] == null ? "" : readudg["Constant"];
						// const is appended only when a Constant entry is present, is not the zero
						// value written as 0.0000000000E+00, and const is not already listed.
						if (!constant.Equals("") && !constant.Trim().Equals("0.0000000000E+00") && harimareg.ToLower().IndexOf("const") < 0)
							harimareg += " const";
					}

					if (bHardcodeX11GMSR)
					{
						// Fixed seasonal
						hsfmsr = readudg["sfmsr"] == null ? "" : readudg["sfmsr"].Trim();
						if (hsfmsr != "")
						{
							dforecast = tabARIMAModel1.GetForecast(hsfmsr, sPeriod);
							hsfmsr="s" + hsfmsr.Trim();
						}
					}


					if (bHardcodeAIC)
					{
						// TD
						string td = "";
						string tdreg = "";
						td = readudg["aictest.td"] == null ? "" : readudg["aictest.td"].Trim();
						if (td != "")
						{
							// An aictest.td value without NO appends its regressor name from
							// aictest.td.reg if the list lacks it. A value containing NO removes
							// that name when the list mentions td.
							if (td.ToUpper().IndexOf("NO") == -1)
							{
								tdreg = readudg["aictest.td.reg"] == null ? "" : readudg["aictest.td.reg"].Trim().ToLower();
								// td
								if (harimareg.ToLower().IndexOf(tdreg) == -1)
									harimareg = harimareg + " " + tdreg + " ";

							}
							else
								if (harimareg.ToLower().IndexOf("td") > -1)
							{
								// remove td variable
								tdreg = readudg["aictest.td.reg"] == null ? "" : readudg["aictest.td.reg"].Trim().ToLower();
								// This lowercases the whole variable list, not only the removed
								// part.
								harimareg = harimareg.ToLower().Replace(tdreg, "");

							}
						}

						// Easter
						string easterspan = "";
						// An aictest.e.window of 0 drops the Easter regressor; any other window
						// adds one unless Easter is already listed.
						easterspan = readudg["aictest.e.window"] == null ? "" : readudg["aictest.e.window"].Trim();
						if (easterspan != "")
						{
							if (easterspan.Equals("0"))
							{

								if (harimareg.ToLower().IndexOf("easter") > -1)
								{
									// remove easter variable
									int estart = harimareg.ToLower().IndexOf("easter");
									// The cut runs from easter through the next ]: for td
									// easter[8] const, start is 3 and length is 11 minus 3 plus 1,
									// or 9, leaving td  const.
									int elength = harimareg.IndexOf("]", estart) - estart + 1;
									harimareg = harimareg.Remove(estart, elength);
								}

							}
							else
							{

								// With regressor easter and window 8, the text easter[8] is
								// appended unless EASTER appears in any case; stockeaster is
								// written as easterstock.
								string easterreg = readudg["aictest.easter.reg"] == null ? "easter" : readudg["aictest.easter.reg"].Trim();
								if (easterreg.Equals("stockeaster"))
									easterreg = "easterstock";
								easterspan = " " + easterreg + "[" + easterspan.Trim() + "] ";
								if (harimareg.ToUpper().IndexOf("EASTER") == -1)
									harimareg = harimareg + " " + easterspan;
							}
						}

					}

					if (bHardcodeOutlier)
					{
						// Outliers
						string autoout = readudg["autoout"] == null ? "" : readudg["autoout"].Trim();
						int autooutct = 0;
						if (!autoout.Equals(""))
							autooutct = int.Parse(autoout);

						if (autooutct > 0)
						{
							// More than six outliers start the list on a new indented line.
							if (autooutct > 6)
								outliercorrection = "\n\t\t";

							string aout = readudg["AutoOutlier"] == null ? "" : readudg["AutoOutlier"].Trim();
							if (aout != "")
							{
								// AutoOutlier is comma-separated; from each entry only the text
								// before its first colon is kept, followed by a space.
								string[] aoutarr = aout.Split(',');
								for (int i = 0; i < aoutarr.Length; i++)
								{
									aout = aoutarr[i].Trim();
									outliercorrection = outliercorrection + aout.Substring(0, aout.IndexOf(":")) + " ";
									if (i > 0)
									{
										try
										{
											// i divided by 5 has no fraction when i is a nonzero
											// multiple of 5, so a line break follows the 6th name,
											// the 11th, and every fifth after that.
											decimal im = decimal.Divide(i, 5);
											im = im - System.Math.Floor(im);
											if (im == 0)
												outliercorrection += "\n\t\t";
										}
										catch {; }
									}
								}
							}
							// The outlier names join the regression variables, so they are written
							// in the Regression section.
							harimareg = harimareg + " " + outliercorrection;
						}
					}

					// Second pass: the same section order as the first, with the hardcoded values,
					// the .udg version and build in the header, and the chosen diagnostics always
					// included.
					WriteSpec wseries2 = new WriteSpec(sSpecName);
					wseries2.Header(sVersion, sBuild, "");
					wseries2.Metadata(sMetaDataKey, sMetaDataValue);
					if (!isX13)
						wseries2.Series(sCompositeType, "", sTitle, "", sDataFile, sFormat, sName, sStart, sPeriod, sSpan, sModelSpan, "", "", "", "", "", "peaks");
					else
					{
						wseries2.Series(sCompositeType, "", sTitle, "", sDataFile, sFormat, sName, sStart, sPeriod, sSpan, sModelSpan, "", "", "", "", "", "");
						if (!sPeriod.Equals("1"))
							wseries2.Spectrum("", "", "peaks", "", "");
					}
					wseries2.Transform(htransformation, "", "", "", sPriorFile, sPriorFormat, sPriorMode, sPriorName, "", "", "", "", sSaveLogTransformation, sPriorStart, "", "");
					// bHardcodeAIC is passed here where the first pass passed false.
					if (harimareg != "" || sAICtest != "")
						wseries2.Regression(harimareg, sAICtest, bHardcodeAIC, "", "", sRegUserDefFile, sRegUserDefFormat, "", "", "aictest", sRegUserDefStart, sRegUser, sRegUserType);

					if (sOutlierType != "" || sOutlierSpan != "")
						wseries2.Outlier(sOutlierType, sOutlierSpan, sOutlierLSRun, "", "", "", "", "");

					if (harima == "AUTOMDL")
						wseries2.Automdl("", "", "", "", "", "", "amd", "");
					else
						wseries2.ARIMA(harima, "", "", "");

					if (sIdentifyDiff != "" || sIdentifySDiff != "")
						wseries2.Identify(sIdentifyDiff, "", "", "", sIdentifySDiff);

					wseries2.Forecast("", 0, dforecast, "none", "", "");
					wseries2.Estimate("(roots regcmatrix acm)", "(aicc aic bic hq afc)", "", "", "", "", "");
					wseries2.Check("", "all", "", "(lbq nrm)");


					if (!sPeriod.Equals("1"))
					{
						if (tabSeasonalAdjustment1.SAx11 || tabSeasonalAdjustment1.SATDonly)
							wseries2.x11(hsfmsr, "", sX11Type, "", "", "", "", "", "all", "", "", "");
						else if (tabSeasonalAdjustment1.SEATS)
							wseries2.Seats("", "", "", "", "", "", "", "", "");


						if (tabSeasonalAdjustment1.DiagnosticSlidingSpan)
							wseries2.Slidingpans("", "", "", "", "", "", "", "", "", "", "percent", "", "percent");

						if (tabSeasonalAdjustment1.DiagnosticHistory)
							wseries2.History(sHistoryEstimates, "", "", "", "", "", "", "", sHistLog, sHistoryStart, "", "");
					}
					wseries2.WriteToFile();
				}
				else
				{
					// Failure branch, where no fresh .udg exists: the held-back diagnostics are
					// added to the first-pass spec and it is written again, so it keeps the
					// settings without hardcoding.
					if (!sPeriod.Equals("1"))
					{
						if (tabSeasonalAdjustment1.DiagnosticSlidingSpan)
							wseries.Slidingpans("", "", "", "", "", "", "", "", "", "", "percent", "", "percent");

						if (tabSeasonalAdjustment1.DiagnosticHistory)
							wseries.History(sHistoryEstimates, "", "", "", "", "", "", "", sHistLog, sHistoryStart, "", "");
					}
					wseries.WriteToFile();

					// A single spec reports at once; in the metafile loop the name is queued and
					// reported after all entries.
					if (isSingleSpec)
						MessageBox.Show("There was an error creating your spec file.  No variables were hard-coded.", "File Creation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					else
						sNotHardcoded = sNotHardcoded + "\t" + sSpecName + "\n";

				} // end regular
			} // end if hardcode			

		}

		/// <summary>
		/// Checks the tabs in order and, at the first problem, shows a message, selects the tab to
		/// correct and returns. Values are copied into fields before any spec is named; then one of
		/// three branches names and writes: dta or composite, single series, or one spec per
		/// metafile line.
		/// </summary>
		private void CreateSpec()
		{

			// createSpec on the data tab reports whether a data file or metafile has been given.
			if (!tabData1.createSpec())
			{
				MessageBox.Show("A spec file cannot be created until an existing data file or metafile is specified on the data tab.", "Invalid File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tcNewSpec.SelectedTab = tcNewSpec.TabPages[0];
				return;
			}

			bool overwrite = true, individual = true;
			int i = 0;
			// Get Meta Data
			foreach (WinGUI.Data.MetaDataStore.MetaDataRow row in tabmetadata1.Store.MetaData)
			{
				sMetaDataKey[i] = row.Key;
				sMetaDataValue[i] = row.Value;
				i++;
			}
		



			bool isComposite = tabData1.IsComposite;
			bool isDta = tabData1.IsDtaSpec;
			bool isRegular = tabData1.IsRegularSpec;
			string alttitle = "";
			string altname = "";

			// No spec type chosen stops here, before any names are read.
			if (!isComposite && !isDta && !isRegular)
			{
				MessageBox.Show("You must select the type of spec file to create on the Data tab.", "No Spec Type Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tcNewSpec.SelectedTab = tcNewSpec.TabPages[0];
				return;
			}


			// For a metafile, the title setting is kept as a type and a value and applied to each
			// entry in the loop.
			if (tabData1.IsSingleFile)
				sTitle = tabData1.GetTitle();
			else
			{
				alttitle = tabData1.GetMetafileTitleType();
				altname = tabData1.GetMetafileTitle();
			}

			sPeriod = tabData1.GetPeriod();
			sFormat = tabData1.GetFormat();
			sName = tabData1.GetName();
			sStart = tabData1.GetStart();

			sSpan = tabData1.GetSpan();
			// The data tab flags bad spans with bad1 or bad2 in the returned text; bad2 is a
			// format error and bad1 means periods were given for annual data.
			if (sSpan.IndexOf("bad2") > -1)
			{
				MessageBox.Show("The spans must be in yyyy.mmm, yyyy.mm, or yyyy.q format. Please correct the span dates on the data tab.", "Invalid Date Format Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tcNewSpec.SelectedTab = tcNewSpec.TabPages[0];
				return;
			}
			if (sSpan.IndexOf("bad1") >= 1)
			{
				MessageBox.Show("The spans cannot include periods when the data is annual. Please correct the span dates on the data tab.", "Invalid Date Format Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tcNewSpec.SelectedTab = tcNewSpec.TabPages[0];
				return;
			}
			sModelSpan = tabData1.GetModelSpan();
			// For the model span, any bad marker is first reported as a format error.
			if (sModelSpan.IndexOf("bad") > -1)
			{
				MessageBox.Show("The spans must be in yyyy.mmm, yyyy.mm, or yyyy.q format. Please correct the model span dates on the data tab.", "Invalid Date Format Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tcNewSpec.SelectedTab = tcNewSpec.TabPages[0];
				return;
			}
			if (sModelSpan.IndexOf("bad1") >= 1)
			{
				MessageBox.Show("The spans cannot include periods when the data is annual. Please correct the model span dates on the data tab.", "Invalid Date Format Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tcNewSpec.SelectedTab = tcNewSpec.TabPages[0];
				return;
			}

			sTransformation = tabPriorAdjustment1.GetTransformation();
			bHardcodeTransform = tabPriorAdjustment1.GetHardcodeTransform();


			// A non-empty prior mode overrides the transformation: diff gives none, any other mode
			// gives log, and hardcoding of the transformation is turned off.
			if (tabPriorAdjFile1.PriorAdjFile)
			{
				sPriorFile = tabPriorAdjFile1.GetFile();
				sPriorFormat = tabPriorAdjFile1.GetFormat();
				sPriorName = tabPriorAdjFile1.GetName();
				sPriorStart = tabPriorAdjFile1.GetStart();
				sPriorMode = tabPriorAdjFile1.GetMode();
				if (!sPriorMode.Equals(""))
				{
					if (sPriorMode.Equals("diff"))
						sTransformation = "none";
					else
						sTransformation = "log";
					bHardcodeTransform = false;
				}
			}
			else
			{
				sPriorFile = "";
				sPriorFormat = "";
				sPriorStart = "";
				sPriorMode = "";
				sPriorName = "";
			}

			//UserDef Reg
			if (tabUserDefReg1.UserReg)
			{
				sRegUserDefFile = tabUserDefReg1.DataForUserReg;
				sRegUserDefFormat = tabUserDefReg1.UserRegFormat;
				// The start date of the user-defined variables file is only used with the free or Fortran formats.
				if (sRegUserDefFormat == "free" || sRegUserDefFormat == "Fortran")
					sRegUserDefStart = tabUserDefReg1.UserRegStart;
				// Names and types are wrapped in parentheses, so a b becomes (a b).
				sRegUser = "(" + tabUserDefReg1.UserRegNames + ")";
				sRegUserType = "(" + tabUserDefReg1.UserRegTypes + ")";
			}
			else
			{
				sRegUserDefFile = "";
				sRegUserDefFormat = "";
				sRegUser = "";
				sRegUserType = "";
				sRegUserDefStart = "";
			}

			// AIC tests apply only to non-annual data; for period 1, sAICtest keeps its current
			// value, which starts empty.
			if (!sPeriod.Equals("1"))
				sAICtest = tabPriorAdjustment1.GetAICtest();
			sRegVariables = tabPriorAdjustment1.GetRegVariables(sPeriod);
			sOutlierType = tabPriorAdjustment1.GetOutlierType();
			sOutlierSpan = tabPriorAdjustment1.GetOutlierSpan(sPeriod);
			// The outlier span uses the same bad marker; the message depends on whether the data
			// is annual.
			if (sOutlierSpan.IndexOf("bad") > -1)
			{
				if (!sPeriod.Equals("1"))
					MessageBox.Show("The spans must be in yyyy.mmm, yyyy.mm, or yyyy.q format. Please correct the outlier span dates on the prior adjustments tab.", "Invalid Date Format Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else
					MessageBox.Show("The spans cannot include periods when the data is annual. Please correct the outlier span dates on the prior adjustments tab.", "Invalid Date Format Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				tcNewSpec.SelectedTab = tcNewSpec.TabPages[1];
				return;
			}
			sOutlierLSRun = tabPriorAdjustment1.GetOutlierRun();

			//ARIMA
			sARIMA = tabARIMAModel1.ArimaModel;
			// The forecast count depends on the seasonal filter and period, so it takes the filter
			// from the SA tab.
			dForecast = tabARIMAModel1.GetForecast(tabSeasonalAdjustment1.Filter, sPeriod);
			sIdentifyDiff = tabARIMAModel1.IdentifyDiff;
			sIdentifySDiff = tabARIMAModel1.IdentifySDiff;

			//SA
			if (!sPeriod.Equals("1"))
			{
				sFilter = tabSeasonalAdjustment1.Filter;
				sX11Type = tabSeasonalAdjustment1.X11Type;
				sCompositeType = tabSeasonalAdjustment1.CompositeType;
				sHistoryStart = tabSeasonalAdjustment1.StartHistory;

				// Unadjusted series record only forecast and AIC history; adjusted ones also track
				// the adjustment and the trend, with matching log entries.
				if (!tabSeasonalAdjustment1.IsAdjusted)
				{
					sHistoryEstimates = "(fcst aic)";
					sHistLog = "";
				}
				else
				{
					sHistoryEstimates = "(fcst aic sadj sadjchng trend trendchng)";
					sHistLog = "(asa ach atr atc)";
				}

				// Only regular specs keep a composite type; for dta and composite specs it is
				// cleared.
				if (isRegular)
				{
					sCompositeType = tabSeasonalAdjustment1.CompositeType;
				}
				else
					sCompositeType = "";

			}

			// Hardcode flags are read only for regular specs, and AIC and seasonal-filter
			// hardcoding also need non-annual data; bHardcode combines them.
			if (isRegular)
			{
				bHardcodeOutlier = tabPriorAdjustment1.GetHardcodeOutlier();

				// Enable save transformation log if not hardcoding AIC and not hardcoding log transformation
				if (!bHardcodeTransform && sTransformation.Equals("auto"))
					sSaveLogTransformation = "atr";

				bHardcodeAutomdl = tabARIMAModel1.HardcodeAutomdl;
				// hardcode aictest
				if (!sPeriod.Equals("1"))
				{
					bHardcodeAIC = tabPriorAdjustment1.GetHardcodeAIC();
					bHardcodeX11GMSR = tabSeasonalAdjustment1.HardcodeX11GMSR;
				}
				// set bHardcode
				if (bHardcodeAutomdl || bHardcodeTransform || bHardcodeAIC || bHardcodeOutlier || bHardcodeX11GMSR)
					bHardcode = true;
				else
					bHardcode = false;
			}
			else // Don't hardcode composites or dta spec files
				bHardcode = false;

			if (isDta || isComposite)
			{
				// The special name is a full path without .spc; its folder, with trailing
				// separator, becomes sSpecPath. These specs have no data file.
				sSpecName = tabData1.GetSpecialSpecName();
				if (sSpecName.LastIndexOf(Path.DirectorySeparatorChar) > -1)
					sSpecPath = sSpecName.Substring(0, sSpecName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
				sDataFile = "";
				if (sSpecName == "")
				{
					MessageBox.Show("Please provide the full path and filename, including the .spc extension, of the spec file to be created on the data tab.", "No File Specified Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					tcNewSpec.SelectedTab = tcNewSpec.TabPages[0];
					return;
				}

				// Repeats while the named .spc exists. OK takes a new name, Ignore overwrites, No
				// stops asking, and Cancel returns with nothing written; a name the FileInfo
				// constructor rejects ends in a message.
				while (individual && overwrite)
				{
					try
					{
						FileInfo fifile = new FileInfo(sSpecName + ".spc");
						if (fifile.Exists)
						{
							FrmFileExist frmfile = new FrmFileExist(sSpecName + ".spc", "SPC");
							frmfile.Owner = this;
							this.Hide();
							DialogResult result = frmfile.ShowDialog();

							if (result == DialogResult.OK)
							{
								string output_name = "";
								output_name = frmfile.sNewNameVar;
								// sSpecPath, with its trailing separator, is set only when the
								// name holds a separator; if it does not, the new name is joined
								// to whatever path was left in that field from earlier.
								sSpecName = sSpecPath + output_name.Replace(".spc", "");
							}
							else if (result == DialogResult.Ignore)
								overwrite = false;
							else if (result == DialogResult.No)
								individual = false;
							else if (result == DialogResult.Cancel)
								return;
						}
						else
						{
							overwrite = false;
						}

					}
					catch
					{
						MessageBox.Show("Please enter a valid filename for the new spec file on the data tab.", "Invalid File Name Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						tcNewSpec.SelectedTab = tcNewSpec.TabPages[0];
						return;
					}
				}

				// Composite specs get the parent layout; dta specs go through runit with bHardcode
				// false, so only the first pass runs.
				if (isComposite)
					createParentSpec();
				else
					runit();
				// Opens the written spec in the configured editor, then closes the form.
				viewme = new ViewFile(sSpecName + ".spc", sEditor);
				this.Close();
			}
			else  // Series spec
			{
				// GetSpecPath returns the spec folder, an empty string when no file is selected,
				// or the text FileDoesNotExist.
				sSpecPath = tabData1.GetSpecPath();
				if (sSpecPath.Length == 0)
				{
					MessageBox.Show("Please select a data file on the data tab.", "No File Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					tcNewSpec.SelectedTab = tcNewSpec.TabPages[0];
					return;
				}

				if (sSpecPath.Equals("FileDoesNotExist"))
				{
					MessageBox.Show("The data file given does not exist. Please select an existing data file on the data tab.", "File Does Not Exist Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					tcNewSpec.SelectedTab = tcNewSpec.TabPages[0];
					return;
				}
				// Adds a trailing backslash so names can be joined to the folder directly.
				if (!sSpecPath.EndsWith("\\"))
					sSpecPath += "\\";

				if (tabData1.IsSingleFile)
				{
					if (tabData1.SpecName.Length == 0)
					{
						MessageBox.Show("Please enter a name for your spec file on the data tab.", "No Spec Name Given Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						tcNewSpec.SelectedTab = tcNewSpec.TabPages[0];
						return;
					}

					sSpecName = sSpecPath + tabData1.SpecName;
					sSpec = tabData1.SpecName;

					while (overwrite && individual != false)
					{
						try
						{
							// Builds a FileInfo only to test the name; the constructor throws for
							// names it cannot accept.
							new FileInfo(sSpecName + ".spc");
						}
						catch
						{
							MessageBox.Show(sSpecName.Trim() + ".spc is not a valid file name. Enter a new name for the spec file on the data tab.", "Invalid Spec Name Error", MessageBoxButtons.OK);
							return;
						}
						FileInfo fifile = new FileInfo(sSpecName + ".spc");

						if (fifile.Exists)
						{
							FrmFileExist frmfile = new FrmFileExist(sSpecName + ".spc", "SPC");
							frmfile.Owner = this;
							this.Hide();
							DialogResult result = frmfile.ShowDialog();

							if (result == DialogResult.OK)
							{
								// The new name replaces both the bare and the full name in the
								// same folder; .spc is stripped because it is added again when
								// writing.
								sSpec = frmfile.sNewNameVar.Replace(".spc", "");
								sSpecName = sSpecPath + sSpec;
							}
							else if (result == DialogResult.Ignore)
								overwrite = false;
							else if (result == DialogResult.No)
								individual = false;
							else if (result == DialogResult.Cancel)
								return;
						}
						else
							overwrite = false;
					}

					// The data file is read only after naming is settled, just before writing.
					sDataFile = tabData1.GetDataFile();
					runit();
					viewme = new ViewFile(sSpecName + ".spc", sEditor);
					this.Close();
				}
				else
				{
					// Each non-empty metafile line names one series, and a spec is written for
					// each; hardcode failures are collected for one report at the end.
					string metafile = "";
					// Init not hardcoded text
					sNotHardcoded = "";
					isSingleSpec = false;
					metafile = sSpecPath + tabData1.GetMetafileName();
					bool isDbase = false;
					bool isAltOutput = tabData1.IsAltOutputNameUsedAsSpecName;

					try
					{
						FileInfo fimetafile = new FileInfo(metafile);

						if (!fimetafile.Exists)
						{
							MessageBox.Show("Metafile " + metafile + " not found. Please select an existing metafile or data file on the data tab.", "File Not Found Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							tcNewSpec.SelectedTab = tcNewSpec.TabPages[0];
							return;
						}
						// With a .dta metafile, extensions are stripped from entry names and each
						// entry's data file is used as given instead of being looked up as .dat or
						// .txt.
						if (fimetafile.Extension.ToLower().Equals(".dta"))
							isDbase = true;

					}
					catch
					{
						MessageBox.Show("Cannot open metafile " + metafile + ". Please select an existing metafile or data file on the data tab.", "Invalid File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						tcNewSpec.SelectedTab = tcNewSpec.TabPages[0];
						return;
					}

					ArrayList metafileArray = new ArrayList();
					// Lines are trimmed, so blank lines become empty strings and are skipped in
					// the loop.
					using (StreamReader sr = File.OpenText(metafile))
					{
						while (sr.Peek() > -1)
							metafileArray.Add(sr.ReadLine().Trim());
					}

					// One title slot per metafile line; a title file fills them in order, and
					// slots past its last line become empty.
					string[] trimmedtitle = new string[metafileArray.Count];

					// read in title file
					if (alttitle.Equals("file"))
					{
						try
						{
							// altname holds the title file path here; errors while reading it are
							// ignored.
							FileInfo fititlefile = new FileInfo(altname);
							if (fititlefile.Exists)
							{
								StreamReader reader = new StreamReader(altname);
								int idx = 0;
								for (; reader.Peek() > -1 && idx < trimmedtitle.Length; idx++)
									trimmedtitle[idx] = reader.ReadLine().Trim();
								for (int k = idx; k < trimmedtitle.Length; k++)
									trimmedtitle[k] = "";
								reader.Close();
							}
						}
						catch { }
					}
					// trimmedtitle contains the titles or is empty if no title file given 

					string savesspecpath = sSpecPath;
					for (int count = 0; count < metafileArray.Count; count++)
					{
						string tempspec = null;
						// Entries with paths or aliases change sSpecPath, so it is restored from
						// the saved value at the start of each line.
						sSpecPath = savesspecpath;

						tempspec = (string)metafileArray[count];

						if (tempspec != "")
						{
							string aliasname = "";
							bool isAltOutputName = false;

							// Accepted forms: a quoted name then an alias, as "my series" out1; an
							// unquoted name and alias split at the first space, as abc out1; or a
							// single name with any quotes removed.
							if (tempspec.IndexOf(" ") > -1)
							{
								if (tempspec.IndexOf("\"") == 0)
								{
									// The name is the text between the opening quote and the next
									// quote.
									sSpec = tempspec.Substring(1, tempspec.IndexOf("\"", 1) - 1);
									// The alias is taken after the closing quote.
									aliasname = tempspec.Substring(tempspec.IndexOf("\"", 1) + 1).Trim();
									if (!aliasname.Equals(""))
									{
										if (isAltOutput)
											isAltOutputName = true;
									}
								}
								else
								{
									sSpec = tempspec.Substring(0, tempspec.IndexOf(" "));
									aliasname = tempspec.Substring(tempspec.IndexOf(" ")).Trim();
									if (!aliasname.Equals(""))
									{
										if (isAltOutput)
											isAltOutputName = true;
									}
								}
							}
							else
								sSpec = tempspec.Replace("\"", "");

							// If the entry holds a path, take the spec name and path from it.
							if (sSpec.IndexOf("\\") > -1)
							{
								// An entry with a backslash keeps its own folder: C:\d\abc gives
								// sSpec abc and sSpecPath C:\d\.
								sSpecName = sSpec;
								sSpec = sSpec.Substring(sSpec.LastIndexOf("\\") + 1);
								sSpecPath = sSpecName.Substring(0, sSpecName.LastIndexOf("\\") + 1);
							}
							else
								sSpecName = sSpecPath + sSpec;

							// The data file base is set before any alias is applied, so it follows
							// the series name in the metafile.
							sDataFile = sSpecName;

							// With alternate output names on, the alias names the spec, in its own
							// folder if it gives one, otherwise in the current sSpecPath.
							if (isAltOutputName)
							{
								aliasname = aliasname.Replace("\"", "").Trim();
								if (aliasname.IndexOf("\\") > -1)
								{
									sSpecName = aliasname;
									sSpec = aliasname.Substring(aliasname.LastIndexOf("\\") + 1);
									sSpecPath = aliasname.Substring(0, aliasname.LastIndexOf("\\") + 1);
								}
								else
								{
									sSpec = aliasname;
									sSpecName = sSpecPath + aliasname;
								}
							}

							// For dta entries the last extension is removed from both names, so
							// abc.xls gives the spec abc.
							if (isDbase && sSpec.IndexOf(".") > 0)
							{
								sSpec = sSpec.Substring(0, sSpec.LastIndexOf(".")); //excludes spec suffix type; e.g., xl, wks, 
								sSpecName = sSpecName.Substring(0, sSpecName.LastIndexOf(".")); //excludes spec suffix type; e.g., xl, wks, 
							}

							if (alttitle.Equals("file"))
							{
								// Titles from the file are matched to metafile lines by position.
								if (trimmedtitle.Length >= (count + 1)) // if title file has as many lines as the metafile, then fine.  Otherwise, make title empty.
									sTitle = trimmedtitle[count];
								else
									sTitle = "";
							}
							else if (alttitle.Equals("title"))
							{
								sTitle = altname;
								// _series_ in the title text is replaced by the spec name: Sales
								// of _series_ for abc gives Sales of abc.
								if (sTitle.IndexOf("_series_") > -1)
									sTitle = sTitle.Replace("_series_", sSpec);
							}


							// Reset for each entry, while individual keeps the user's last choice,
							// so after No on one entry, later existing files are overwritten
							// without asking.
							overwrite = true;
							bool process = true;

							try
							{
								// Tests the name only; a rejected name skips the entry after a
								// message.
								FileInfo fifile = new FileInfo(sSpecName.Trim() + ".spc");
							}
							catch
							{
								MessageBox.Show("The file " + sSpecName.Trim() + ".spc is invalid. This file will not be processed.");
								process = false;
							}

							while (overwrite && individual != false && process)
							{
								try
								{
									FileInfo fifile = new FileInfo(sSpecName.Trim() + ".spc");
									if (fifile.Exists)
									{
										// Results are handled as in the single-spec branch; Cancel
										// returns, so no later entries are processed and no
										// failure report is shown.
										FrmFileExist frmfile = new FrmFileExist(sSpecName + ".spc", "MTA");
										frmfile.Owner = this;
										this.Hide();
										DialogResult result = frmfile.ShowDialog();
										if (result == DialogResult.OK)
										{
											string newfilename = "";
											newfilename = frmfile.sNewNameVar;
											sSpec = newfilename.Replace(".spc", "");
											sSpecName = sSpecPath + sSpec;
										}
										else if (result == DialogResult.Ignore)
											overwrite = false;
										else if (result == DialogResult.No)
											individual = false;
										else if (result == DialogResult.Cancel)
											return;
									}
									else
										overwrite = false;

								}
								catch
								{
									MessageBox.Show("The file " + sSpecName.Trim() + ".spc is invalid. This file will not be processed.");
									process = false;
								}
							}

							if (!isDbase)
							{
								// The data file is the series path plus .dat, or plus .txt when
								// only that exists; with neither, or a bad path, it is empty.
								// C:\d\abc tries C:\d\abc.dat, then C:\d\abc.txt.
								sDataFile = sDataFile.Trim() + ".dat";
								try
								{
									FileInfo fidatafile = new FileInfo(sDataFile);
									if (!fidatafile.Exists)
									{
										FileInfo fitxtdatafile = new FileInfo(sDataFile.Substring(0, sDataFile.LastIndexOf(".")) + ".txt");
										if (fitxtdatafile.Exists)
											sDataFile = sDataFile.Substring(0, sDataFile.LastIndexOf(".")) + ".txt";
										else
											sDataFile = "";
									}
								}
								catch
								{
									sDataFile = "";
								}
							}
							else // Is dta arrayfile
							{
								try
								{
									// For a dta metafile the name is used as it stands and kept
									// only if that file exists.
									FileInfo fidatafile = new FileInfo(sDataFile);
									if (!fidatafile.Exists)
										sDataFile = "";
								}
								catch
								{
									sDataFile = "";
								}

							}

							// Remove path from series path
							if (!tabData1.DataPath)
							{
								// When full data paths are off, the folder is dropped from the
								// data file name; for alias entries only when that folder equals
								// the spec folder, compared ignoring case and trailing
								// backslashes.
								if (isAltOutputName && sDataFile.IndexOf("\\") > -1)
								{
									string altoutdatapath = sDataFile.Substring(0, sDataFile.LastIndexOf("\\"));
									if (altoutdatapath.TrimEnd('\\').ToLower() == sSpecPath.TrimEnd('\\').ToLower())
										sDataFile = sDataFile.Substring(sDataFile.LastIndexOf("\\") + 1);
								}
								else if (sDataFile.IndexOf("\\") > -1)
									sDataFile = sDataFile.Substring(sDataFile.LastIndexOf("\\") + 1);
							}

							// Entries with a rejected spec name are skipped. The rest are written
							// even with no data file found, and runit then skips the hardcode
							// pass.
							if (process)
							{
								runit();
							}
						}
					}

					// show hardcoding warning
					if (sNotHardcoded != "")
					{
						// Each queued name ends in a newline, so splitting gives one more part
						// than names: one name gives two parts and a message box, and two names
						// give three parts and a count of 2 in the error form.
						string[] notHardcodedArray = sNotHardcoded.Split('\n');
						string message = "";
						if (notHardcodedArray.Length == 2)
						{
							message = "There was a error creating the spec file \n" + sNotHardcoded + "No variables were hard-coded.";
							MessageBox.Show(message, "File Creation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						else
						{
							int count = notHardcodedArray.Length - 1;
							message = "There was an error creating the following " + count + " spec files. No variables were hard-coded. \n" + sNotHardcoded;
							Data.FrmErrorMessage frmerr = new Data.FrmErrorMessage(message);
							frmerr.ShowDialog();
						}
					}
					// The metafile branch closes without opening any spec in the editor.
					this.Close();

				} // end multiple spec file
			}
		}

		private void createParentSpec()
		{
			// If parent only create once, not per spec file
			WriteSpec wcomposite = new WriteSpec(sSpecName);
			// Writes the composite spec once, from the same fields as runit, with a composite
			// section in place of the series section and no hardcode pass.
			wcomposite.Header("", "", "");
			wcomposite.Metadata(sMetaDataKey, sMetaDataValue);

			if (!isX13)
				wcomposite.Composite(sTitle, "peaks", "", sModelSpan, "", "", "", "");
			else
			{
				wcomposite.Composite(sTitle,"", "", sModelSpan,"","","","");
				if (!sPeriod.Equals("1"))
					wcomposite.Spectrum("", "", "peaks", "", "");
			}

			wcomposite.Transform(sTransformation, "", "", "", sPriorFile, sPriorFormat, sPriorMode, sPriorName, "", "", "", "", sSaveLogTransformation, sPriorStart, "", "");

			if (sRegVariables != "" || sAICtest != "")
				wcomposite.Regression(sRegVariables, sAICtest, false, "", "", sRegUserDefFile, sRegUserDefFormat, "", "", "aictest", sRegUserDefStart, sRegUser, sRegUserType);

			if (sOutlierType != "" || sOutlierSpan != "")
				wcomposite.Outlier(sOutlierType, sOutlierSpan, sOutlierLSRun, "", "", "", "", "");

			if (sARIMA == "AUTOMDL")
				wcomposite.Automdl("", "", "", "", "", "", "amd", "");
			else
				wcomposite.ARIMA(sARIMA, "", "", "");

			if (sIdentifyDiff != "" || sIdentifySDiff != "")
				wcomposite.Identify(sIdentifyDiff, "", "", "", sIdentifySDiff);

			wcomposite.Forecast("", 0, dForecast, "none", "", "");
			wcomposite.Estimate("(roots regcmatrix acm)", "(aicc aic bic hq afc)", "", "", "", "", "");
			wcomposite.Check("", "all", "", "(lbq nrm)");
			if (!sPeriod.Equals("1"))
			{
				if (tabSeasonalAdjustment1.SAx11 || tabSeasonalAdjustment1.SATDonly)
					wcomposite.x11(sFilter, "", sX11Type, "", "", "", "", "", "all", "", "", "");
				else if (tabSeasonalAdjustment1.SEATS)
					wcomposite.Seats("", "", "", "", "", "", "", "", "");
			
				if (tabSeasonalAdjustment1.DiagnosticSlidingSpan)
					wcomposite.Slidingpans("", "", "", "", "", "", "", "", "", "", "percent", "", "percent");

				// The history log list here is fixed rather than taken from sHistLog, so it is
				// written for unadjusted settings too.
				if (tabSeasonalAdjustment1.DiagnosticHistory)
					wcomposite.History(sHistoryEstimates, "", "", "", "", "", "", "", "(asa ach atr atc)", sHistoryStart, "", "");
			}
			wcomposite.WriteToFile();
		}
		public void btnCreateSpec_Click(object sender, System.EventArgs e)
		{
			CreateSpec();
		}

		private void btnGoBack_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The create branches hide this form while asking about existing files; closing shows the
		/// owning form again, so an Owner must be set by whoever opens this form.
		/// </summary>
		private void FrmNewSpec_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.Owner.Show();
		}


		/// <summary>
		/// A data file name without a backslash is looked up in the spec folder from the data tab.
		/// </summary>
		private void miViewData_Click(object sender, System.EventArgs e)
		{
			string file = "";

			file = tabData1.GetDataFile();
			if (file.IndexOf("\\") == -1)
				file = tabData1.GetSpecPath() + "\\" + file;

			if (file.Length == 0)
			{
				MessageBox.Show("Please select a data file on the data tab.", "No File Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			else
			{
				try
				{
					FileInfo fifile = new FileInfo(file);
					if (fifile.Exists)
						new ViewFile(file, sEditor);
					else
						MessageBox.Show("Please select an existing data file on the data tab.", "No File Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				catch
				{
					MessageBox.Show("The file " + file + " could not be opened.");
				}

			}
		}

		/// <summary>
		/// Opens the user regressor file only when that tab's option is on and a file is named.
		/// </summary>
		private void miViewUserRegressors_Click(object sender, System.EventArgs e)
		{
			string file = "";
			if (tabUserDefReg1.UserReg)
				file = tabUserDefReg1.DataForUserReg;
			else
				file = "";

			if (file.Length == 0)
			{
				MessageBox.Show("Please select a user regressor file on the User Regressors tab.", "No File Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			ViewFile viewme = new ViewFile(file, sEditor);

		}

		/// <summary>
		/// Opens the prior adjustment file only when that tab's option is on.
		/// </summary>
		private void miViewPriorAdjFile_Click(object sender, System.EventArgs e)
		{
			if (tabPriorAdjFile1.PriorAdjFile)
			{
				string file = tabPriorAdjFile1.GetFile();
				ViewFile viewme = new ViewFile(file, sEditor);
			}
			else
				MessageBox.Show("Please select a prior adjustment file on the Prior Adj File tab.", "No File Selected Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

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
			base.Dispose(disposing);
		}


		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			CreateSpec();
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Hardcode options on the ARIMA, prior adjustment and SA tabs are enabled only for regular
		/// specs and are refreshed each time one of those tabs is selected; composite options are
		/// disabled while a composite spec is chosen.
		/// </summary>
		private void tcNewSpec_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bool isRegular = tabData1.IsRegularSpec;

			// Only enable hardcode options if isRegular
			if (tcNewSpec.SelectedTab == this.tpNewSpecARIMA)
				tabARIMAModel1.EnableHardcodeOptions(isRegular);
			else if (tcNewSpec.SelectedTab == this.tpNewSpecPriorAdj)
				tabPriorAdjustment1.EnableHardcodeOptions(isRegular);
			else if (tcNewSpec.SelectedTab == this.tpNewSpecSA)
			{
				tabSeasonalAdjustment1.EnableHardcodeOptions(isRegular);
				tabSeasonalAdjustment1.EnableCompositeOptions(!tabData1.IsComposite);
			}
		}

		/// <summary>
		/// Copies the current tab settings into a SpecDefaults object and serializes it as XML; the
		/// constructor feeds the same properties back through each tab's SetDefaultOptions.
		/// </summary>
		private void miSaveAsDefault_Click(object sender, System.EventArgs e)
		{
			SpecDefaults specdefaults = new SpecDefaults();
			specdefaults.IsIndividualSpec = tabData1.IsRegularSpec;
			specdefaults.IsDateMetafile = tabData1.IsDtaSpec;
			specdefaults.UseFullDataPath = tabData1.UseFullDataPath;
			specdefaults.HasAlternateOutputName = tabData1.IsAltOutputNameUsedAsSpecName;
			specdefaults.Title = tabData1.GetTitle();
			specdefaults.Format = tabData1.GetFormat();
			specdefaults.Start = tabData1.GetStart();
			specdefaults.Name = tabData1.GetName();
			specdefaults.Period = tabData1.Period;
			specdefaults.Span = tabData1.GetSpan();
			specdefaults.ModelSpan = tabData1.GetModelSpan();
			specdefaults.PriorFile = tabPriorAdjFile1.GetFile();
			specdefaults.PriorFormat = tabPriorAdjFile1.GetFormat();
			specdefaults.PriorStart = tabPriorAdjFile1.GetStart();
			specdefaults.PriorName = tabPriorAdjFile1.GetName();
			specdefaults.PriorMode = tabPriorAdjFile1.GetMode();
			specdefaults.Transformation = tabPriorAdjustment1.GetTransformation();
			specdefaults.HardcodeTransform = tabPriorAdjustment1.GetHardcodeTransform();
			specdefaults.IsStock = tabPriorAdjustment1.IsStock;
			specdefaults.AicTestEaster = tabPriorAdjustment1.IsAicEaster;
			specdefaults.AicTestTD = tabPriorAdjustment1.IsAicTD;
			specdefaults.HardcodeAIC = tabPriorAdjustment1.GetHardcodeAIC();
			specdefaults.RegTD = tabPriorAdjustment1.IsTDChecked;
			specdefaults.StockWindow = tabPriorAdjustment1.SelectedStockWindow;
			specdefaults.RegEaster = tabPriorAdjustment1.IsEasterChecked;
			specdefaults.EasterWindow = tabPriorAdjustment1.SelectedEasterWindow;
			specdefaults.RegConstant = tabPriorAdjustment1.IsConstantChecked;
			specdefaults.RegVariables = tabPriorAdjustment1.GetRegressionText;
			specdefaults.OutlierAO = tabPriorAdjustment1.IsOutlierAO;
			specdefaults.OutlierLS = tabPriorAdjustment1.IsOutlierLS;
			specdefaults.OutlierTC = tabPriorAdjustment1.IsOutlierTC;
			specdefaults.OutlierSO = tabPriorAdjustment1.IsOutlierSO;
			specdefaults.HardcodeOutlier = tabPriorAdjustment1.GetHardcodeOutlier();
			specdefaults.OutlierLSRun = tabPriorAdjustment1.GetOutlierRun();
			// Period here is a selection index: 0 maps to 1, 1 to 4, and any other value to 12, so
			// the outlier span is checked against a period just as CreateSpec does.
			string specperiod = "12";
			if (specdefaults.Period == 0)
				specperiod = "1";
			else if (specdefaults.Period == 1)
				specperiod = "4";
			specdefaults.OutlierSpan = tabPriorAdjustment1.GetOutlierSpan(specperiod);
			specdefaults.Automdl = tabARIMAModel1.ArimaModel.Equals("AUTOMDL");
			specdefaults.HardcodeAutomdl = tabARIMAModel1.HardcodeAutomdl;
			specdefaults.ARIMAModel = tabARIMAModel1.ArimaModelText;
			specdefaults.IdentifySeries = tabARIMAModel1.IdentifySeries;
			specdefaults.IdentifyDiff = tabARIMAModel1.IdentifyDiffArray;
			specdefaults.IdentifySDiff = tabARIMAModel1.IdentifySDiffArray;
			specdefaults.Forecast = tabARIMAModel1.GetForecast();
			specdefaults.RegUserDefFile = tabUserDefReg1.DataForUserReg;
			specdefaults.RegUserDefFormat = tabUserDefReg1.UserRegFormat;
			specdefaults.RegUserDefStart = tabUserDefReg1.UserRegStart;
			specdefaults.RegUser = tabUserDefReg1.UserRegNames;
			specdefaults.RegUserDefType = tabUserDefReg1.UserRegTypes;
			specdefaults.SadjX11 = tabSeasonalAdjustment1.SAx11;
			specdefaults.SadjTrend = tabSeasonalAdjustment1.SATDonly;
			specdefaults.SadjSeats = tabSeasonalAdjustment1.SEATS;
			specdefaults.Filter = tabSeasonalAdjustment1.Filter;
			specdefaults.HardcodeGMSR = tabSeasonalAdjustment1.HardcodeX11GMSR;
			specdefaults.CompositeType = tabSeasonalAdjustment1.CompositeType;
			specdefaults.IncludeSlidingSpans = tabSeasonalAdjustment1.DiagnosticSlidingSpan;
			specdefaults.IncludeHistory = tabSeasonalAdjustment1.DiagnosticHistory;
			specdefaults.HistoryStart = tabSeasonalAdjustment1.StartHistory;

			XmlSerializer serializer = new XmlSerializer(typeof(SpecDefaults));
			// Overwrites any existing defaults file in the application startup folder.
			System.IO.TextWriter writer = new System.IO.StreamWriter(Application.StartupPath + "\\SpecDefaults.xml");
			serializer.Serialize(writer, specdefaults);
			writer.Close();

		}

		private void miClearDefault_Click(object sender, System.EventArgs e)
		{
			// Deletes the defaults file only after Yes; current tab values are untouched, and if
			// an error occurs the menu item stays enabled.
			if (MessageBox.Show("Clearing the custom default settings will restore default settings to their original state next time a spec is created.\n\nNo changes will be made in the current window.\n\nContinue?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				try
				{
					System.IO.FileInfo fiDefaults = new System.IO.FileInfo(Application.StartupPath + "\\SpecDefaults.xml");

					if (fiDefaults.Exists)
						fiDefaults.Delete();

					miClearDefault.Enabled = false;
				}
				catch
				{
				}
			}
		}

		private void tabData1_Load(object sender, EventArgs e)
		{

		}
	
	}
}
