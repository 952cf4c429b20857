/*
 * Main window of a Windows Forms front end that browses folders for X-12-ARIMA inputs (spec .spc,
 * metafile .mta, data metafile .dta), runs the engine, and then opens graphs, diagnostics, HTML
 * conversions and output views. The constructor reads every setting from the application's
 * appSettings. UpdateSettings replaces them from the settings dialog, and on closing the checkbox
 * letters are written back into the same config file. GetReadyToRunX12 is the central path. It
 * builds a command line from the selected file and the checkboxes and stores it in shared fields.
 * RunX12Arima and then RunX12Converter read those fields on a worker thread while a modal progress
 * dialog waits. Afterwards only files written after the run start, less an allowance, count as
 * results. ParseMetaFile fills four parallel lists of input and output names and directories,
 * which the run, graphing and viewing steps index together.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ExpTreeLib;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Reflection;
using Seldalia.JALROLIO.WinX12.WinGUI.Business;  // Business logic

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Win X-12 is a GUI application for running X-12-ARIMA
	/// </summary>
    public class FrmMain : System.Windows.Forms.Form
    {
        #region Private Members
        
        /// <summary>
        /// Default input filter, used when the first combo entry "X-12 Input" is chosen.
        /// GetInputFilter returns it and PopulateInputFiles splits it on commas, so GetFiles must
        /// trim the spaces after each comma.
        /// </summary>
        private const string X12FILTER = "*.spc, *.mta, *.dta";
        
        // Configuration settings found in the ...\WinX12\Winx12.exe.config file
        private const string OUTPUTFILECONFIG = "ViewOutputFiles";
        private const string INSTALLPATHCONFIG = "InstallPath";
        private const string EXECUTABLECONFIG = "Executable";
        private const string DATAPATHCONFIG = "DataPath";
        private const string GRAPHICPATHCONFIG = "GraphicPath";
        private const string EDITCOMMANDCONFIG = "EditCommand";
        private const string HTMLOUTPUTCONFIG = "HTMLOutput";
        private const string CONVERTERCONFIG = "Converter";
        private const string HTMLOUTPUTDIRCONFIG = "HTMLDir";
        /// <summary>
        /// The value is compared case-insensitively with "SAS", "JAVA" and "NONE". Graphing, Create
        /// &gt; Graph and the per-run graph launch all branch on it.
        /// </summary>
        private const string GRAPHINGPROGRAM = "GraphingProgram";
        private const string SASGRAPHINGPROGRAMDIRECTORY = "SASGraphicProgramDirectory";
        private const string DELETETEMPFILESCONFIG = "DeleteTempFilesOnClosing";
        private const string EXCELVERSION = "ExcelVersion";
        private const string JAVACOMMANDPATH = "JavaCommandPath";
        /// <summary>
        /// Read as a whole number of seconds into x12_time. A missing or non-numeric value keeps
        /// the default of 2.
        /// </summary>
        private const string TIMEDISCREPANCY = "TimeDiscrepancyAllowance";

        /// <summary>
        /// combo box for input file extensions
        /// </summary>
        private System.Windows.Forms.ComboBox cbInputExt;
        /// <summary>
        /// combo box for output files extensions
        /// </summary>
        private System.Windows.Forms.ComboBox cbOutputExt;
        /// <summary>
        /// group box for X-12-ARIMA options selected
        /// </summary>
        private System.Windows.Forms.GroupBox gbxRuntimeOptions;
        /// <summary>
        /// checkbox for graphics option of X-12-ARIMA
        /// </summary>
        private System.Windows.Forms.CheckBox cbxGflag;
        /// <summary>
        /// checkbox for renaming the X-12-ARIMA output files
        /// </summary>
        private System.Windows.Forms.CheckBox cbxOflag;
        /// <summary>
        /// checkbox for verifying the spec file
        /// </summary>
        private System.Windows.Forms.CheckBox cbxVflag;
        /// <summary>
        /// textbox for X-12-ARIMA graphics path
        /// </summary>
        private System.Windows.Forms.TextBox tbxGraphicsPath;
        /// <summary>
        /// textbox for new X-12-ARIMA output path name
        /// </summary>
        private System.Windows.Forms.TextBox tbxOutputPath;
        /// <summary>
        /// groupbox for output files to view after X-12-ARIMA run
        /// </summary>
        private System.Windows.Forms.GroupBox gbxViewOptions;
        /// <summary>
        /// checkbox for viewing X-12-ARIMA diagnostics after a run
        /// </summary>
        private System.Windows.Forms.CheckBox cbxViewDiagnostics;
        /// <summary>
        /// checkbox for viewing X-12-ARIMA output files after a run
        /// </summary>
        private System.Windows.Forms.CheckBox cbxViewOutput;
        private System.Windows.Forms.MainMenu mainMenu2;
        /// <summary>
        /// Folder tree. The path of its selected item is the directory used for listing, running
        /// and viewing files. Every file name in the two lists is joined to that path.
        /// </summary>
        private ExpTreeLib.ExpTree ctmExplorerWindow;
        /// <summary>
        /// Starts disabled. lvInputFiles_SelectedIndexChanged enables it only when the selected
        /// file ends in .spc, .dta or .mta.
        /// </summary>
        private System.Windows.Forms.Button btnRunX12;
        /// <summary>
        /// required designer variable
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// checkbox for creating HTML output of X-12-ARIMA output
        /// </summary>
        private System.Windows.Forms.CheckBox cbxOutTables2HTML;
        /// <summary>
        /// label for the list of input files
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// label for the list of output files
        /// </summary>
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// list box of X-12-ARIMA output files
        /// </summary>
        private System.Windows.Forms.ListBox lstOutputFiles;
        /// <summary>
        /// Single-select list of file names, without directories. Each item's ImageIndex picks an
        /// icon from the list built in the constructor: 0 for spec, 1 for data or metafile, 2 for
        /// anything else.
        /// </summary>
        private System.Windows.Forms.ListView lvInputFiles;
        /// <summary>
        /// path to the install directory of X-12-ARIMA
        /// </summary>
        public string sInstallPath;
        /// <summary>
        /// string holding the executable name for X-12-ARIMA
        /// </summary>
        public string sExecutable;
        /// <summary>
        /// string to hold the path to the default data directory
        /// </summary>
        public string sDataPathStartUp;
        /// <summary>
        /// variable to hold the Excel version 
        /// </summary>
        public string sExcelVersion;
        private System.Windows.Forms.MenuItem miCreate;
        private System.Windows.Forms.MenuItem miCreateSpec;
        private System.Windows.Forms.MenuItem miCreateMetafile;
        private System.Windows.Forms.MenuItem miCreateDataMetafile;
        private System.Windows.Forms.MenuItem miView;
        private System.Windows.Forms.MenuItem miViewSpec;
        private System.Windows.Forms.MenuItem miViewOutput;
        private System.Windows.Forms.MenuItem miCreateData;
        private System.Windows.Forms.MenuItem miSettings;
        private System.Windows.Forms.MenuItem miFile;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem miExit;
        private System.Windows.Forms.Button btnOptions;
        /// <summary>
        /// Engine wrapper, created anew on the worker thread by RunX12Arima. The converter run and
        /// both Cancel paths call methods on the instance left by the latest engine run.
        /// </summary>
        private RunX12 oX12;
        private System.Windows.Forms.MenuItem miCreateGraph;
        /// <summary>
        /// External viewer command. Where it is empty, the view paths open the built-in
        /// frmViewOutput window instead of handing the file to ViewFile.
        /// </summary>
        public string sEditCommand = "";
        private System.Windows.Forms.ContextMenu inputRightClickMenu;
        private System.Windows.Forms.MenuItem miRCViewSpec;
        private System.Windows.Forms.MenuItem miRCRun;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem miRCViewOutputFile;
        /// <summary>
        /// Command line and working directory for the worker thread. GetReadyToRunX12 sets them
        /// before each thread start, once for the engine and again for the converter.
        /// </summary>
        private string runX12Arguments;
        private string runX12Directory;
        /// <summary>
        /// Graphics folder from config, given a trailing backslash when not empty. It is copied
        /// into tbxGraphicsPath, which is what the run actually uses.
        /// </summary>
        private string sGraphicsPath;
        /// <summary>
        /// Compared case-insensitively with "yes". When it matches, the engine gets -a and a
        /// converter pass runs after the engine.
        /// </summary>
        private string sHtmlOutput;
        /// <summary>
        /// Converter executable name with ".exe" removed. UpdateSettings appends ".exe" again when
        /// it hands the name to the settings dialog.
        /// </summary>
        private string sConverter;
        /// <summary>
        /// Folder for HTML results, with a trailing backslash. When empty, HTML files are looked
        /// for in the run's output directory.
        /// </summary>
        private string sHtmlDir;
        /// <summary>
        /// When this equals "yes" in any letter case, the closing handler deletes every file in the
        /// log folder.
        /// </summary>
        private string sDeleteTempFiles;
        private string sGraphingProgram;
        /// <summary>
        /// SAS graphing folder, given a trailing backslash when not empty. It is passed to every
        /// SASGraph call.
        /// </summary>
        private string sSASGraphingProgramDirectory;
        /// <summary>
        /// The JavaGraphics folder under the assembly directory, or empty when that folder does not
        /// exist. Graphs and frmCreateGraph receive this value.
        /// </summary>
        private string sJAVAGraphingProgramDirectory;
        /// <summary>
        /// Output file patterns shown in cbOutputExt, such as "*.out". The constructor and
        /// UpdateSettings replace the whole array with the ';'-separated config or dialog value.
        /// </summary>
        private string[] aryOutputFileSettings = new string[12];  // default X-12-ARIMA output extensions
        private string sJavaCommandPath = "";
        /// <summary>
        /// Ends with the directory separator, so "log\\" and "JavaGraphics\\" can be appended
        /// directly.
        /// </summary>
        private string sAssemblyPath;			// directory where the assembly is located
        /// <summary>
        /// Graph codes passed to Graphs.Run after a .spc run. They are filled only when the
        /// graphing program is JAVA, and the last two slots stay empty.
        /// </summary>
        private string[] sGraphsToView = new string[12];
    
        /// <summary>
        /// These four lists are filled together by ParseMetaFile, one entry per metafile line.
        /// Index i in each list refers to the same series, and the run, HTML, diagnostics and
        /// viewer code read the lists by that shared index.
        /// </summary>
        private System.Collections.ArrayList alMetaFilesIn = new System.Collections.ArrayList();
        private System.Collections.ArrayList alMetaDirectoriesIn = new System.Collections.ArrayList();
        private System.Collections.ArrayList alMetaDirectoriesOut = new System.Collections.ArrayList();
        private System.Collections.ArrayList alMetaFilesOut = new System.Collections.ArrayList();
        /// <summary>
        /// Process objects of launched Java graph viewers. The list is shared with frmCreateGraph,
        /// and its entries are killed on closing or through "Close all graph windows".
        /// </summary>
        private System.Collections.ArrayList alJavaGraphs = new System.Collections.ArrayList();
        /// <summary>
        /// Extra engine flags taken from CheckBoxSettings, with the checkbox letters g, h, v, s, d
        /// and o stripped. They are appended to every command line, edited by the Advanced options
        /// dialog, and get the letters back on closing.
        /// </summary>
        private string sRunX12Options;
        /// <summary>
        /// True when no install path was configured at startup. It keeps the run controls disabled
        /// until the settings dialog returns OK.
        /// </summary>
        private bool bSettingsNeeded;
        /// <summary>
        /// A single diagnostics spreadsheet that lives for the whole session. Each run adds its
        /// fresh .udg files through ProcessNewUDG.
        /// </summary>
        private frmDiagSpreadsheet oDiag;
        /// <summary>
        /// Reused JAVA graph window from Create &gt; Graph. It is created on first use and shown
        /// again later rather than rebuilt.
        /// </summary>
        private frmCreateGraph oCreateGraph;
        /// <summary>
        /// Diagnostics list window. It is rebuilt with the current folder whenever it is not
        /// visible.
        /// </summary>
        private FrmUdgList oUdgList;
        /// <summary>
        /// Worker thread. The engine run and the converter run each assign a new thread to this
        /// field.
        /// </summary>
        private System.Threading.Thread threadX12A;
        /// <summary>
        /// Modal progress dialog. The worker thread closes it through CloseProgressForm once its
        /// process call returns.
        /// </summary>
        private FrmProgress progressForm;
        private System.Windows.Forms.MenuItem miViewDiagnostics;
        private System.Windows.Forms.MenuItem miDeleteFiles;
        private blPreferences _Preferences;  // workspace preferences
        private System.Windows.Forms.CheckBox cbxSflag;
        private System.Windows.Forms.MenuItem miViewSpecOutput;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.ContextMenu explorerRightClickMenu;
        private System.Windows.Forms.MenuItem miRCRefreshNode;
        private System.Windows.Forms.MenuItem miRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label lblGraphicsPath;
        private System.Windows.Forms.MenuItem miCreateDiag;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem miCloseGraphs;
        private System.Windows.Forms.MenuItem miCloseViewFileWindows;
        private System.Windows.Forms.MenuItem miCloseOutputWindows;
        /// <summary>
        /// Allowance in seconds subtracted from the run start. Only files whose LastWriteTime is
        /// after that cutoff are treated as results of the current run.
        /// </summary>
        private int x12_time = 2;

    	/// <summary>
    	/// Used with Control.Invoke so that the worker thread closes the progress dialog on the UI
    	/// thread.
    	/// </summary>
    	private delegate void CloseProgFormCallback();
        #endregion

        #region Constructor
        /// <summary>
        /// Order matters here. Settings are read first, then the settings dialog may open if the
        /// install path is missing, and the path normalisation, oDiag and the log folder come after
        /// that. UpdateSettings therefore checks oDiag for null when it is called from here.
        /// </summary>
        public FrmMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // X-12-ARIMA output file extensions
            aryOutputFileSettings = System.Configuration.ConfigurationSettings.AppSettings[OUTPUTFILECONFIG].Split(';');
            if (aryOutputFileSettings.Length == 0)
            {
                aryOutputFileSettings[0] = ".out";
            }
            
            // Each configured pattern becomes a combo entry. PopulateOutputFiles passes the
            // selected entry straight to DirectoryInfo.GetFiles.
            cbOutputExt.DataSource = aryOutputFileSettings;
            // Selects "X-12 Input", so GetInputFilter returns X12FILTER. The index change also
            // raises cbInputExt_SelectedIndexChanged.
            cbInputExt.SelectedIndex = 0;

            sInstallPath = System.Configuration.ConfigurationSettings.AppSettings[INSTALLPATHCONFIG];
            sExecutable = System.Configuration.ConfigurationSettings.AppSettings[EXECUTABLECONFIG];
            // The executable is stored in lower case without ".exe". For example, "Prog.EXE"
            // becomes "prog".
            sExecutable = sExecutable.ToLower().Replace(".exe", "");
            sDataPathStartUp = System.Configuration.ConfigurationSettings.AppSettings[DATAPATHCONFIG];
            sGraphicsPath = System.Configuration.ConfigurationSettings.AppSettings[GRAPHICPATHCONFIG];
            sHtmlOutput = System.Configuration.ConfigurationSettings.AppSettings[HTMLOUTPUTCONFIG];
            sConverter = System.Configuration.ConfigurationSettings.AppSettings[CONVERTERCONFIG];
            // The converter keeps its case, and only the text ".exe" is removed.
            sConverter = sConverter.Replace(".exe", "");
            sHtmlDir = System.Configuration.ConfigurationSettings.AppSettings[HTMLOUTPUTDIRCONFIG];
            sDeleteTempFiles = System.Configuration.ConfigurationSettings.AppSettings[DELETETEMPFILESCONFIG];
            sEditCommand = System.Configuration.ConfigurationSettings.AppSettings[EDITCOMMANDCONFIG];
            sGraphingProgram = System.Configuration.ConfigurationSettings.AppSettings[GRAPHINGPROGRAM];
            sSASGraphingProgramDirectory = System.Configuration.ConfigurationSettings.AppSettings[SASGRAPHINGPROGRAMDIRECTORY];
            sExcelVersion = System.Configuration.ConfigurationSettings.AppSettings[EXCELVERSION];
            sJavaCommandPath = System.Configuration.ConfigurationSettings.AppSettings[JAVACOMMANDPATH];
            // Int32.Parse throws on a missing or non-numeric value. The empty catch then leaves
            // x12_time at 2.
            try
            {
                string sTime = System.Configuration.ConfigurationSettings.AppSettings[TIMEDISCREPANCY];
                x12_time = Int32.Parse(sTime);
            }
            catch
            {
            }
            // CheckBoxSettings mixes single letters that pre-check the checkboxes with any other
            // engine flags. Each letter found anywhere in the string checks its box.
            sRunX12Options = System.Configuration.ConfigurationSettings.AppSettings["CheckBoxSettings"];
            if (sRunX12Options.IndexOf("g") > -1)
            {
                cbxGflag.Checked = true;
            }
            if (sRunX12Options.IndexOf("h") > -1)
            {
                cbxOutTables2HTML.Checked = true;
            }
            if (sRunX12Options.IndexOf("v") > -1)
            {
                cbxVflag.Checked = true;
            }
            if (sRunX12Options.IndexOf("s") > -1)
            {
                cbxSflag.Checked = true;
            }
            if (sRunX12Options.IndexOf("d") > -1)
            {
                cbxViewDiagnostics.Checked = true;
            }
            if (sRunX12Options.IndexOf("o") > -1)
            {
                cbxViewOutput.Checked = true;
            }
            // After the letters are removed, the rest is appended to each command line as extra
            // flags. For example, "gv -n" becomes " -n", with graphics mode and verify checked.
            // This string must never contain the six letters g, h, v, s, d or o in other flags,
            // because the Replace calls would strip them.
            sRunX12Options = sRunX12Options.Replace("g", "").Replace("h", "").Replace("v", "").Replace("s", "").Replace("d", "").Replace("o", "");
            

            // With no install path the engine cannot be found, so the settings dialog opens before
            // the form is first shown.
            if ((sInstallPath == "") || (sInstallPath == null))
            {
                bSettingsNeeded = true;
                UpdateSettings();
            }

            // Each non-empty folder gets a trailing backslash, so that file names can be
            // concatenated directly later.
            if (!sHtmlDir.EndsWith("\\") && sHtmlDir != "")
            {
                sHtmlDir += "\\";
            }
            if (!sSASGraphingProgramDirectory.EndsWith("\\") && sSASGraphingProgramDirectory != "")
            {
                sSASGraphingProgramDirectory += "\\";
            }
            if (!sGraphicsPath.EndsWith("\\") && sGraphicsPath != "")
            {
                sGraphicsPath += "\\";
            }
            // Skipped while settings are still needed, because the install path may then be empty
            // or null.
            if (!bSettingsNeeded && !sInstallPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                sInstallPath += "\\";
            }

            // For SAS, SASGraph.GLScreate is called with the SAS folder at startup, and again by
            // UpdateSettings when SAS is chosen.
            if (sGraphingProgram.ToUpper() == "SAS")
            {
                SASGraph oGraph = new SASGraph();
                oGraph.GLScreate(sSASGraphingProgramDirectory);
            }
            else if (sGraphingProgram.ToUpper() == "JAVA")
            {
                // UpdateSettings fills the same list when JAVA is selected there, so the two
                // copies must be changed together.
                sGraphsToView[0] = "ori";		// original series plot
                sGraphsToView[1] = "logori";	// original log series plot
                sGraphsToView[2] = "spcori";	// original spectrum plot
                sGraphsToView[3] = "spcrsd";	// irregular and outliers removed spectrum plot
                sGraphsToView[4] = "spcsa";		// seasonally adjusted spectrum plot
                sGraphsToView[5] = "spcirr";	// irregular spectrum plot plot
                sGraphsToView[6] = "overlay";	// seasonal cycles plot
                sGraphsToView[7] = "sf";		// seasonal estimate, factor

                sGraphsToView[8] = "rsi";		// original vs seasonally adjusted series, with irregular
                sGraphsToView[9] = "acf";		// ACF/PCAF plot
                sGraphsToView[10] = "";
                sGraphsToView[11] = "";
            }
            // "NONE" disables Create > Graph, and any other value enables it.
            if (sGraphingProgram.ToUpper() == "NONE")
            {
                miCreateGraph.Enabled = false;
            }
            else
            {
                miCreateGraph.Enabled = true;
            }

            // Expands the tree to the configured data folder. A failure is ignored and leaves the
            // tree at its desktop start.
            if (sDataPathStartUp != "")
            {
                try
                {
                    ctmExplorerWindow.ExpandANode(sDataPathStartUp);
                }
                catch
                {
                }
            }
            // Created with the current edit command. UpdateSettings later pushes a changed command
            // through changeFileViewer.
            oDiag = new frmDiagSpreadsheet(sEditCommand);

			_Preferences = new blPreferences();

            tbxGraphicsPath.Text = sGraphicsPath;

            // The assembly path is cut after its last separator. For example,
            // "D:\\Tools\\WinX12\\app.exe" becomes "D:\\Tools\\WinX12\\".
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            sAssemblyPath = myAssembly.Location;
            sAssemblyPath = sAssemblyPath.Substring(0, sAssemblyPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);

            // The log folder receives the engine screen output and, for HTML-only runs, the -g
            // graphics files. A failed Create is ignored.
            DirectoryInfo diLogDir = new DirectoryInfo(sAssemblyPath + "log\\");
            if (!diLogDir.Exists)
            {
                try
                {
                    diLogDir.Create();
                }
                catch
                {
                }
            }
            // When the Java graphics folder is missing, the empty value reaches Graphs and
            // frmCreateGraph.
            sJAVAGraphingProgramDirectory = sAssemblyPath + "JavaGraphics\\";
            try
            {
                DirectoryInfo diJavaDir = new DirectoryInfo(sJAVAGraphingProgramDirectory);
                if (!diJavaDir.Exists)
                {
                    sJAVAGraphingProgramDirectory = "";
                }
            }
            catch
            {
            }

            // Both fills do nothing until the tree has a selected item.
            PopulateInputFiles();
            PopulateOutputFiles();

            // The icon order must match the ImageIndex values set in PopulateInputFiles: spec,
            // then data or metafile, then other. The bitmaps are loaded from resources embedded
            // next to this type.
            ImageList oIconList = new ImageList();
            oIconList.Images.Add(new Bitmap(this.GetType(), "x12spec.ico"));
            oIconList.Images.Add(new Bitmap(this.GetType(), "DtaMta.ico"));
            oIconList.Images.Add(new Bitmap(this.GetType(), "output.ico"));
            lvInputFiles.SmallImageList = oIconList;
            // Both View items stay disabled until a file is selected in the matching list.
            miViewOutput.Enabled = false;
            miViewSpec.Enabled = false;
            ViewFileInfo.setFont(new Font("Courier New",10.0f));
            
            // Still true only when the startup settings dialog was not confirmed. UpdateSettings
            // re-enables these controls after a later OK.
            if (bSettingsNeeded)
            {
                miCreateSpec.Enabled = false;
                gbxRuntimeOptions.Enabled = false;
                gbxViewOptions.Enabled = false;
                btnRunX12.Enabled = false;
                lvInputFiles.Clear();
                lvInputFiles.Enabled = false;
                cbInputExt.Enabled = false;
            }
        }
        #endregion

        #region main
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.Run(new FrmMain());
            }
            catch (FileNotFoundException fileNotFoundException)
            {
                // A FileNotFoundException raised while building or running the form shows this
                // message. Any other exception is swallowed and the program ends.
                fileNotFoundException.ToString();
                MessageBox.Show("The program must be installed on the C drive to work.");
            }
            catch
            {
            }
        }
        #endregion

		#region FrmMain_Closing
		/// <summary>
		/// deletes temporary files, closes graph windows and saves the checkbox settings
		/// </summary>
		private void FrmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // The check ignores letter case. The try covers the whole loop, so one failing delete
            // leaves the remaining files in place.
            if (sDeleteTempFiles.ToLower() == "yes")
            {
                // delete all of the files in the log directory
                try
                {
                    DirectoryInfo di = new DirectoryInfo(sAssemblyPath + "log");
                    foreach (FileInfo file in di.GetFiles())
                    {
                        file.Delete();
                    }
                }
                catch
                {
                }
            }
            // Kills every Java graph viewer that is still running. Failures on a single process
            // are ignored.
            if (alJavaGraphs.Count > 0)
            {
                for (int i = 0; i < alJavaGraphs.Count; i++)
                {
                    if (alJavaGraphs[i] != null)
                    {
                        try
                        {
                            Process theProcess = (Process)alJavaGraphs[i];
                            if (!theProcess.HasExited)
                            {
                                theProcess.Kill();
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            // The config file sits next to the assembly under its full name plus ".config". It is
            // loaded with XmlResolver set to null, so no external resources are resolved.
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly(); 
            string p = asm.Location; 
            FileInfo f = new FileInfo(p.ToString().Trim() + ".config"); 
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(f.FullName);
            
            // The letters are appended to the extra flags, in the order g h v s o d. For example,
            // " -w" with graphics and output viewing checked becomes " -wgo", and the
            // constructor's Replace calls turn it back into " -w" on the next start.
            if (cbxGflag.Checked)
            {
                sRunX12Options += "g";
            }
            if (cbxOutTables2HTML.Checked)
            {
                sRunX12Options += "h";
            }
            if (cbxVflag.Checked)
            {
                sRunX12Options += "v";
            }
            if (cbxSflag.Checked)
            {
                sRunX12Options += "s";
            }
            if (cbxViewOutput.Checked)
            {
                sRunX12Options += "o";
            }
            if (cbxViewDiagnostics.Checked)
            {
                sRunX12Options += "d";
            }
            // Only the appSettings "add" element whose key is CheckBoxSettings is rewritten. All
            // other settings are saved unchanged.
            foreach (XmlNode node in doc.SelectNodes("configuration").Item(0).SelectSingleNode("appSettings"))
            {
                if (node.Name == "add")
                {
                    if (node.Attributes.GetNamedItem("key").Value == "CheckBoxSettings")
                    {
                        node.Attributes.GetNamedItem("value").Value = sRunX12Options;
                    }
                }
            }
            doc.Save(f.FullName);
		}
        #endregion

        #region Dispose 
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing)
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

		#region oPreferences: property
		/// <summary>
		/// blPreferences object holding font, background color, etc. for the application
		/// </summary>
		public blPreferences	oPreferences	{ get {	return _Preferences; } }
		#endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.lstOutputFiles = new System.Windows.Forms.ListBox();
            this.cbInputExt = new System.Windows.Forms.ComboBox();
            this.cbOutputExt = new System.Windows.Forms.ComboBox();
            this.gbxRuntimeOptions = new System.Windows.Forms.GroupBox();
            this.lblGraphicsPath = new System.Windows.Forms.Label();
            this.cbxSflag = new System.Windows.Forms.CheckBox();
            this.btnOptions = new System.Windows.Forms.Button();
            this.cbxOutTables2HTML = new System.Windows.Forms.CheckBox();
            this.tbxOutputPath = new System.Windows.Forms.TextBox();
            this.tbxGraphicsPath = new System.Windows.Forms.TextBox();
            this.cbxVflag = new System.Windows.Forms.CheckBox();
            this.cbxOflag = new System.Windows.Forms.CheckBox();
            this.cbxGflag = new System.Windows.Forms.CheckBox();
            this.ctmExplorerWindow = new ExpTreeLib.ExpTree();
            this.explorerRightClickMenu = new System.Windows.Forms.ContextMenu();
            this.miRCRefreshNode = new System.Windows.Forms.MenuItem();
            this.gbxViewOptions = new System.Windows.Forms.GroupBox();
            this.cbxViewDiagnostics = new System.Windows.Forms.CheckBox();
            this.cbxViewOutput = new System.Windows.Forms.CheckBox();
            this.mainMenu2 = new System.Windows.Forms.MainMenu(this.components);
            this.miFile = new System.Windows.Forms.MenuItem();
            this.miSettings = new System.Windows.Forms.MenuItem();
            this.miDeleteFiles = new System.Windows.Forms.MenuItem();
            this.miRefresh = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.miCloseGraphs = new System.Windows.Forms.MenuItem();
            this.miCloseViewFileWindows = new System.Windows.Forms.MenuItem();
            this.miCloseOutputWindows = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.miExit = new System.Windows.Forms.MenuItem();
            this.miCreate = new System.Windows.Forms.MenuItem();
            this.miCreateSpec = new System.Windows.Forms.MenuItem();
            this.miCreateMetafile = new System.Windows.Forms.MenuItem();
            this.miCreateDataMetafile = new System.Windows.Forms.MenuItem();
            this.miCreateData = new System.Windows.Forms.MenuItem();
            this.miCreateGraph = new System.Windows.Forms.MenuItem();
            this.miCreateDiag = new System.Windows.Forms.MenuItem();
            this.miView = new System.Windows.Forms.MenuItem();
            this.miViewSpec = new System.Windows.Forms.MenuItem();
            this.miViewSpecOutput = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.miViewOutput = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.miViewDiagnostics = new System.Windows.Forms.MenuItem();
            this.inputRightClickMenu = new System.Windows.Forms.ContextMenu();
            this.miRCViewSpec = new System.Windows.Forms.MenuItem();
            this.miRCRun = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.miRCViewOutputFile = new System.Windows.Forms.MenuItem();
            this.btnRunX12 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lvInputFiles = new System.Windows.Forms.ListView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbxRuntimeOptions.SuspendLayout();
            this.gbxViewOptions.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstOutputFiles
            // 
            this.lstOutputFiles.AccessibleDescription = "Select output file to view";
            this.lstOutputFiles.AccessibleName = "Select output file to view";
            this.lstOutputFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.lstOutputFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstOutputFiles.Location = new System.Drawing.Point(478, 48);
            this.lstOutputFiles.Name = "lstOutputFiles";
            this.lstOutputFiles.Size = new System.Drawing.Size(176, 134);
            this.lstOutputFiles.TabIndex = 3;
            this.lstOutputFiles.SelectedIndexChanged += new System.EventHandler(this.lstOutputFiles_SelectedIndexChanged);
            this.lstOutputFiles.DoubleClick += new System.EventHandler(this.lstOutputFiles_DoubleClick);
            this.lstOutputFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstOutputFiles_KeyDown);
            // 
            // cbInputExt
            // 
            this.cbInputExt.AccessibleName = "Input file extension";
            this.cbInputExt.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbInputExt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbInputExt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInputExt.Items.AddRange(new object[] {
            "X-12 Input",
            "*.spc",
            "*.mta",
            "*.dta",
            "*.*"});
            this.cbInputExt.Location = new System.Drawing.Point(3, 16);
            this.cbInputExt.Name = "cbInputExt";
            this.cbInputExt.Size = new System.Drawing.Size(229, 21);
            this.cbInputExt.TabIndex = 1;
            this.cbInputExt.SelectedIndexChanged += new System.EventHandler(this.cbInputExt_SelectedIndexChanged);
            // 
            // cbOutputExt
            // 
            this.cbOutputExt.AccessibleName = "Output file extension";
            this.cbOutputExt.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cbOutputExt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOutputExt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutputExt.Location = new System.Drawing.Point(478, 24);
            this.cbOutputExt.Name = "cbOutputExt";
            this.cbOutputExt.Size = new System.Drawing.Size(176, 21);
            this.cbOutputExt.TabIndex = 2;
            this.cbOutputExt.SelectedIndexChanged += new System.EventHandler(this.cbOutputExt_SelectedIndexChanged);
            // 
            // gbxRuntimeOptions
            // 
            this.gbxRuntimeOptions.AccessibleName = "X-12 runtime options";
            this.gbxRuntimeOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxRuntimeOptions.Controls.Add(this.lblGraphicsPath);
            this.gbxRuntimeOptions.Controls.Add(this.cbxSflag);
            this.gbxRuntimeOptions.Controls.Add(this.btnOptions);
            this.gbxRuntimeOptions.Controls.Add(this.cbxOutTables2HTML);
            this.gbxRuntimeOptions.Controls.Add(this.tbxOutputPath);
            this.gbxRuntimeOptions.Controls.Add(this.tbxGraphicsPath);
            this.gbxRuntimeOptions.Controls.Add(this.cbxVflag);
            this.gbxRuntimeOptions.Controls.Add(this.cbxOflag);
            this.gbxRuntimeOptions.Controls.Add(this.cbxGflag);
            this.gbxRuntimeOptions.Location = new System.Drawing.Point(24, 200);
            this.gbxRuntimeOptions.Name = "gbxRuntimeOptions";
            this.gbxRuntimeOptions.Size = new System.Drawing.Size(442, 208);
            this.gbxRuntimeOptions.TabIndex = 4;
            this.gbxRuntimeOptions.TabStop = false;
            this.gbxRuntimeOptions.Text = "Options";
            // 
            // lblGraphicsPath
            // 
            this.lblGraphicsPath.Location = new System.Drawing.Point(40, 48);
            this.lblGraphicsPath.Name = "lblGraphicsPath";
            this.lblGraphicsPath.Size = new System.Drawing.Size(104, 14);
            this.lblGraphicsPath.TabIndex = 1;
            this.lblGraphicsPath.Text = "Graphics &directory:";
            // 
            // cbxSflag
            // 
            this.cbxSflag.AccessibleName = "Create diagnostics summary file";
            this.cbxSflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxSflag.Location = new System.Drawing.Point(16, 144);
            this.cbxSflag.Name = "cbxSflag";
            this.cbxSflag.Size = new System.Drawing.Size(272, 16);
            this.cbxSflag.TabIndex = 6;
            this.cbxSflag.Text = "Create &summary file with diagnostics information";
            this.cbxSflag.CheckedChanged += new System.EventHandler(this.cbxSflag_CheckedChanged);
            // 
            // btnOptions
            // 
            this.btnOptions.AccessibleName = "Advanced Options";
            this.btnOptions.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOptions.Location = new System.Drawing.Point(270, 176);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(152, 24);
            this.btnOptions.TabIndex = 8;
            this.btnOptions.Text = "&Advanced options";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // cbxOutTables2HTML
            // 
            this.cbxOutTables2HTML.AccessibleName = "Save Original, Trend, Seasonally Adjusted Series, and Seasonal Factors as HTML";
            this.cbxOutTables2HTML.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxOutTables2HTML.Location = new System.Drawing.Point(16, 120);
            this.cbxOutTables2HTML.Name = "cbxOutTables2HTML";
            this.cbxOutTables2HTML.Size = new System.Drawing.Size(392, 16);
            this.cbxOutTables2HTML.TabIndex = 5;
            this.cbxOutTables2HTML.Text = "Save original, trend, seasonal adjustment, and seasonal factors as &HTML";
            // 
            // tbxOutputPath
            // 
            this.tbxOutputPath.AccessibleName = "Enter the new name for the output files";
            this.tbxOutputPath.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxOutputPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxOutputPath.Enabled = false;
            this.tbxOutputPath.Location = new System.Drawing.Point(144, 96);
            this.tbxOutputPath.Name = "tbxOutputPath";
            this.tbxOutputPath.Size = new System.Drawing.Size(278, 20);
            this.tbxOutputPath.TabIndex = 4;
            this.tbxOutputPath.WordWrap = false;
            // 
            // tbxGraphicsPath
            // 
            this.tbxGraphicsPath.AccessibleName = "Enter the name of the graphics directory";
            this.tbxGraphicsPath.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.tbxGraphicsPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxGraphicsPath.Enabled = false;
            this.tbxGraphicsPath.Location = new System.Drawing.Point(144, 48);
            this.tbxGraphicsPath.Name = "tbxGraphicsPath";
            this.tbxGraphicsPath.Size = new System.Drawing.Size(278, 20);
            this.tbxGraphicsPath.TabIndex = 2;
            // 
            // cbxVflag
            // 
            this.cbxVflag.AccessibleName = "Verify spec";
            this.cbxVflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxVflag.Location = new System.Drawing.Point(16, 168);
            this.cbxVflag.Name = "cbxVflag";
            this.cbxVflag.Size = new System.Drawing.Size(96, 16);
            this.cbxVflag.TabIndex = 7;
            this.cbxVflag.Text = "Ve&rify spec";
            this.cbxVflag.CheckedChanged += new System.EventHandler(this.cbxVflag_CheckedChanged);
            // 
            // cbxOflag
            // 
            this.cbxOflag.AccessibleName = "Rename output files";
            this.cbxOflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxOflag.Location = new System.Drawing.Point(16, 72);
            this.cbxOflag.Name = "cbxOflag";
            this.cbxOflag.Size = new System.Drawing.Size(248, 16);
            this.cbxOflag.TabIndex = 3;
            this.cbxOflag.Text = "New &name for spec output:";
            this.cbxOflag.CheckedChanged += new System.EventHandler(this.cbxOflag_CheckedChanged);
            // 
            // cbxGflag
            // 
            this.cbxGflag.AccessibleName = "Run in graphics mode";
            this.cbxGflag.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxGflag.Location = new System.Drawing.Point(16, 24);
            this.cbxGflag.Name = "cbxGflag";
            this.cbxGflag.Size = new System.Drawing.Size(152, 16);
            this.cbxGflag.TabIndex = 0;
            this.cbxGflag.Text = "Run in &graphics mode";
            this.cbxGflag.CheckedChanged += new System.EventHandler(this.cbxGflag_CheckedChanged);
            // 
            // ctmExplorerWindow
            // 
            this.ctmExplorerWindow.AccessibleDescription = "Select the directory";
            this.ctmExplorerWindow.AccessibleName = "Directory explorer";
            this.ctmExplorerWindow.AllowDrop = true;
            this.ctmExplorerWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctmExplorerWindow.ContextMenu = this.explorerRightClickMenu;
            this.ctmExplorerWindow.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctmExplorerWindow.Location = new System.Drawing.Point(3, 16);
            this.ctmExplorerWindow.Name = "ctmExplorerWindow";
            this.ctmExplorerWindow.ShowRootLines = false;
            this.ctmExplorerWindow.Size = new System.Drawing.Size(211, 155);
            this.ctmExplorerWindow.StartUpDirectory = ExpTreeLib.ExpTree.StartDir.Desktop;
            this.ctmExplorerWindow.TabIndex = 0;
            this.ctmExplorerWindow.ExpTreeNodeSelected += new ExpTreeLib.ExpTree.ExpTreeNodeSelectedEventHandler(this.ctmExplorerWindow_ExpTreeNodeSelected);
            // 
            // explorerRightClickMenu
            // 
            this.explorerRightClickMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miRCRefreshNode});
            // 
            // miRCRefreshNode
            // 
            this.miRCRefreshNode.Index = 0;
            this.miRCRefreshNode.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            this.miRCRefreshNode.Text = "&Refresh file list";
            this.miRCRefreshNode.Click += new System.EventHandler(this.miRCRefreshNode_Click);
            // 
            // gbxViewOptions
            // 
            this.gbxViewOptions.AccessibleName = "Choose files to view upon completion of the X-12 run";
            this.gbxViewOptions.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbxViewOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxViewOptions.Controls.Add(this.cbxViewDiagnostics);
            this.gbxViewOptions.Controls.Add(this.cbxViewOutput);
            this.gbxViewOptions.Location = new System.Drawing.Point(478, 200);
            this.gbxViewOptions.Name = "gbxViewOptions";
            this.gbxViewOptions.Size = new System.Drawing.Size(176, 96);
            this.gbxViewOptions.TabIndex = 5;
            this.gbxViewOptions.TabStop = false;
            this.gbxViewOptions.Text = "View upon completion:";
            // 
            // cbxViewDiagnostics
            // 
            this.cbxViewDiagnostics.AccessibleName = "View diagnostics upon completion";
            this.cbxViewDiagnostics.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxViewDiagnostics.Location = new System.Drawing.Point(24, 48);
            this.cbxViewDiagnostics.Name = "cbxViewDiagnostics";
            this.cbxViewDiagnostics.Size = new System.Drawing.Size(96, 32);
            this.cbxViewDiagnostics.TabIndex = 1;
            this.cbxViewDiagnostics.Text = "Diagnos&tics";
            this.cbxViewDiagnostics.CheckedChanged += new System.EventHandler(this.cbxViewDiagnostics_CheckedChanged);
            // 
            // cbxViewOutput
            // 
            this.cbxViewOutput.AccessibleName = "View output files upon completion";
            this.cbxViewOutput.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.cbxViewOutput.Location = new System.Drawing.Point(24, 24);
            this.cbxViewOutput.Name = "cbxViewOutput";
            this.cbxViewOutput.Size = new System.Drawing.Size(96, 24);
            this.cbxViewOutput.TabIndex = 0;
            this.cbxViewOutput.Text = "O&utput files";
            // 
            // mainMenu2
            // 
            this.mainMenu2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miFile,
            this.miCreate,
            this.miView});
            // 
            // miFile
            // 
            this.miFile.Index = 0;
            this.miFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miSettings,
            this.miDeleteFiles,
            this.miRefresh,
            this.menuItem7,
            this.miCloseGraphs,
            this.miCloseViewFileWindows,
            this.miCloseOutputWindows,
            this.menuItem2,
            this.miExit});
            this.miFile.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            this.miFile.Text = "&File";
            // 
            // miSettings
            // 
            this.miSettings.Index = 0;
            this.miSettings.Text = "&Settings";
            this.miSettings.Click += new System.EventHandler(this.miSettings_Click);
            // 
            // miDeleteFiles
            // 
            this.miDeleteFiles.Index = 1;
            this.miDeleteFiles.Text = "&Delete X-12 files";
            this.miDeleteFiles.Click += new System.EventHandler(this.miDeleteFiles_Click);
            // 
            // miRefresh
            // 
            this.miRefresh.Index = 2;
            this.miRefresh.Text = "&Refresh input/output files";
            this.miRefresh.Click += new System.EventHandler(this.miRefresh_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 3;
            this.menuItem7.Text = "-";
            // 
            // miCloseGraphs
            // 
            this.miCloseGraphs.Index = 4;
            this.miCloseGraphs.Text = "Close all &graph windows";
            this.miCloseGraphs.Click += new System.EventHandler(this.miCloseGraphs_Click);
            // 
            // miCloseViewFileWindows
            // 
            this.miCloseViewFileWindows.Index = 5;
            this.miCloseViewFileWindows.Text = "Close all file &view windows";
            this.miCloseViewFileWindows.Click += new System.EventHandler(this.miCloseViewFileWindows_Click);
            // 
            // miCloseOutputWindows
            // 
            this.miCloseOutputWindows.Index = 6;
            this.miCloseOutputWindows.Text = "Close all &output windows";
            this.miCloseOutputWindows.Click += new System.EventHandler(this.miCloseOutputWindows_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 7;
            this.menuItem2.Text = "-";
            // 
            // miExit
            // 
            this.miExit.Index = 8;
            this.miExit.Text = "E&xit";
            this.miExit.Click += new System.EventHandler(this.miExit_Click_1);
            // 
            // miCreate
            // 
            this.miCreate.Index = 1;
            this.miCreate.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miCreateSpec,
            this.miCreateMetafile,
            this.miCreateDataMetafile,
            this.miCreateData,
            this.miCreateGraph,
            this.miCreateDiag});
            this.miCreate.Text = "&Create";
            // 
            // miCreateSpec
            // 
            this.miCreateSpec.Index = 0;
            this.miCreateSpec.Text = "&Spec file";
            this.miCreateSpec.Click += new System.EventHandler(this.miCreateSpec_Click);
            // 
            // miCreateMetafile
            // 
            this.miCreateMetafile.Index = 1;
            this.miCreateMetafile.Text = "&Metafile";
            this.miCreateMetafile.Click += new System.EventHandler(this.miCreateMetafile_Click);
            // 
            // miCreateDataMetafile
            // 
            this.miCreateDataMetafile.Index = 2;
            this.miCreateDataMetafile.Text = "&Data metafile";
            this.miCreateDataMetafile.Click += new System.EventHandler(this.miCreateDataMetafile_Click);
            // 
            // miCreateData
            // 
            this.miCreateData.Index = 3;
            this.miCreateData.Text = "Data files from &Excel";
            this.miCreateData.Visible = false;
            // 
            // miCreateGraph
            // 
            this.miCreateGraph.Index = 4;
            this.miCreateGraph.Text = "&Graph";
            this.miCreateGraph.Click += new System.EventHandler(this.miCreateGraph_Click);
            // 
            // miCreateDiag
            // 
            this.miCreateDiag.Index = 5;
            this.miCreateDiag.Text = "Diag&nostics";
            this.miCreateDiag.Click += new System.EventHandler(this.miCreateDiag_Click);
            // 
            // miView
            // 
            this.miView.Index = 2;
            this.miView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miViewSpec,
            this.miViewSpecOutput,
            this.menuItem3,
            this.miViewOutput,
            this.menuItem5,
            this.miViewDiagnostics});
            this.miView.Text = "&View";
            // 
            // miViewSpec
            // 
            this.miViewSpec.Index = 0;
            this.miViewSpec.Text = "&Spec file/metafile";
            this.miViewSpec.Click += new System.EventHandler(this.miViewSpec_Click);
            // 
            // miViewSpecOutput
            // 
            this.miViewSpecOutput.Index = 1;
            this.miViewSpecOutput.Text = "View Spec Output";
            this.miViewSpecOutput.Visible = false;
            this.miViewSpecOutput.Click += new System.EventHandler(this.miViewSpecOutput_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "-";
            // 
            // miViewOutput
            // 
            this.miViewOutput.Index = 3;
            this.miViewOutput.Text = "&Output file";
            this.miViewOutput.Click += new System.EventHandler(this.miViewOutput_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 4;
            this.menuItem5.Text = "-";
            // 
            // miViewDiagnostics
            // 
            this.miViewDiagnostics.Index = 5;
            this.miViewDiagnostics.Text = "&Diagnostics";
            this.miViewDiagnostics.Click += new System.EventHandler(this.miViewDiagnostics_Click);
            // 
            // inputRightClickMenu
            // 
            this.inputRightClickMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miRCViewSpec,
            this.miRCRun,
            this.menuItem4,
            this.miRCViewOutputFile});
            // 
            // miRCViewSpec
            // 
            this.miRCViewSpec.Index = 0;
            this.miRCViewSpec.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.miRCViewSpec.Text = "&View Input File";
            this.miRCViewSpec.Click += new System.EventHandler(this.miRCViewSpec_Click);
            // 
            // miRCRun
            // 
            this.miRCRun.Index = 1;
            this.miRCRun.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            this.miRCRun.Text = "&Run";
            this.miRCRun.Click += new System.EventHandler(this.miRCRun_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "-";
            // 
            // miRCViewOutputFile
            // 
            this.miRCViewOutputFile.Index = 3;
            this.miRCViewOutputFile.Text = "View &Output File";
            this.miRCViewOutputFile.Click += new System.EventHandler(this.miRCViewOutputFile_Click);
            // 
            // btnRunX12
            // 
            this.btnRunX12.AccessibleName = "Run X-12-ARIMA";
            this.btnRunX12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRunX12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRunX12.Enabled = false;
            this.btnRunX12.Location = new System.Drawing.Point(566, 376);
            this.btnRunX12.Name = "btnRunX12";
            this.btnRunX12.Size = new System.Drawing.Size(88, 32);
            this.btnRunX12.TabIndex = 6;
            this.btnRunX12.Text = "&Run";
            this.btnRunX12.Click += new System.EventHandler(this.btnRunX12_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(3, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select &input files";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(478, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "View &output files";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvInputFiles
            // 
            this.lvInputFiles.AccessibleDescription = "Choose the input file";
            this.lvInputFiles.AccessibleName = "Select input file. Press Control+R to run or Control+O to view.";
            this.lvInputFiles.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.lvInputFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvInputFiles.ContextMenu = this.inputRightClickMenu;
            this.lvInputFiles.HideSelection = false;
            this.lvInputFiles.Location = new System.Drawing.Point(3, 40);
            this.lvInputFiles.MultiSelect = false;
            this.lvInputFiles.Name = "lvInputFiles";
            this.lvInputFiles.Size = new System.Drawing.Size(229, 134);
            this.lvInputFiles.TabIndex = 2;
            this.lvInputFiles.UseCompatibleStateImageBehavior = false;
            this.lvInputFiles.View = System.Windows.Forms.View.List;
            this.lvInputFiles.SelectedIndexChanged += new System.EventHandler(this.lvInputFiles_SelectedIndexChanged);
            this.lvInputFiles.DoubleClick += new System.EventHandler(this.lvInputFiles_DoubleClick);
            this.lvInputFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvInputFiles_KeyDown);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(12, 8);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ctmExplorerWindow);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lvInputFiles);
            this.splitContainer1.Panel2.Controls.Add(this.cbInputExt);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Size = new System.Drawing.Size(460, 174);
            this.splitContainer1.SplitterDistance = 216;
            this.splitContainer1.TabIndex = 0;
            // 
            // FrmMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(680, 438);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnRunX12);
            this.Controls.Add(this.gbxViewOptions);
            this.Controls.Add(this.gbxRuntimeOptions);
            this.Controls.Add(this.cbOutputExt);
            this.Controls.Add(this.lstOutputFiles);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu2;
            this.MinimumSize = new System.Drawing.Size(688, 472);
            this.Name = "FrmMain";
            this.Text = "Win X-12";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.VisibleChanged += new System.EventHandler(this.FrmMain_VisibleChanged);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmMain_Closing);
            this.gbxRuntimeOptions.ResumeLayout(false);
            this.gbxRuntimeOptions.PerformLayout();
            this.gbxViewOptions.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region UpdateSettings
        /// <summary>
        /// updates settings made in the settings dialog box
        /// </summary>
        public void UpdateSettings()
        {
            // Hiding the main window raises VisibleChanged, which repopulates both file lists.
            this.Hide();
            // Current values are passed in, with ".exe" added back to the stored executable and
            // converter names.
            frmSettings newSettings = new frmSettings(
                    sInstallPath, sExecutable + ".exe",
                    sHtmlOutput, sConverter + ".exe", sHtmlDir,
                    sGraphicsPath, aryOutputFileSettings, sEditCommand,
                    sExcelVersion, sGraphingProgram, sSASGraphingProgramDirectory,
                    sDataPathStartUp, x12_time,sJavaCommandPath);
            newSettings.Owner = this;
            DialogResult dResult = newSettings.ShowDialog();
            // Changes apply only on OK. On any other result every field, including
            // bSettingsNeeded, stays as it was.
            if (dResult == DialogResult.OK)
            {
                sInstallPath = newSettings.InstallPath;
                // Install path normalised with a trailing separator, so the executable name can be
                // appended to it.
                if (!sInstallPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    sInstallPath += "\\";
                }
                sDataPathStartUp = newSettings.DefaultDataPath;
                sExecutable = newSettings.X12Exe;
                sExecutable = sExecutable.ToLower().Replace(".exe", "");
                x12_time = newSettings.TimeDiscrepancy;
                sHtmlOutput = newSettings.HtmlOutput;
                // Converter and HTML folder are taken only when HTML output is "yes". Otherwise
                // the earlier values remain.
                if (sHtmlOutput.ToLower() == "yes")
                {
                    sConverter = newSettings.Converter;
                    sConverter = sConverter.Replace(".exe", "");
                    sHtmlDir = newSettings.HTMLDir;
                    if (!sHtmlDir.EndsWith("\\") && sHtmlDir != "")
                    {
                        sHtmlDir += "\\";
                    }
                }
                sEditCommand = newSettings.EditCommand;
                // oDiag is still null when this runs from the constructor.
                if (oDiag != null)
                {
                    oDiag.changeFileViewer(sEditCommand);
                }
                // An empty list keeps the old patterns. A new list is bound to the combo and
                // copied into a separate array.
                if (newSettings.OutputFiles != "")
                {
                    string[] aryOutputFileTemp = newSettings.OutputFiles.Split(';');
                    cbOutputExt.DataSource = aryOutputFileTemp;
                    aryOutputFileSettings = new string[aryOutputFileTemp.Length];
                    aryOutputFileTemp.CopyTo(aryOutputFileSettings,0);
                }
                sGraphicsPath = newSettings.GraphicsPath;
                if (!sGraphicsPath.EndsWith("\\") && sGraphicsPath != "")
                {
                    sGraphicsPath += "\\";
                }
                tbxGraphicsPath.Text = sGraphicsPath;
                sGraphingProgram = newSettings.GraphingProgram;
                // Choosing SAS normalises its folder and runs GLScreate again. Choosing JAVA takes
                // the Java path and refills the graph codes.
                if (sGraphingProgram.ToUpper() == "SAS")
                {
                    sSASGraphingProgramDirectory = newSettings.SASGraphingProgramDirectory;
                    if (!sSASGraphingProgramDirectory.EndsWith("\\") && sSASGraphingProgramDirectory != "")
                    {
                        sSASGraphingProgramDirectory += "\\";
                    }
                    SASGraph oGraph = new SASGraph();
                    oGraph.GLScreate(sSASGraphingProgramDirectory);
                }
                else if (sGraphingProgram.ToUpper() == "JAVA")
                {
                    sJavaCommandPath = newSettings.JavaHomePath;
                    sGraphsToView[0] = "ori";		// original series plot
                    sGraphsToView[1] = "logori";	// original log series plot
                    sGraphsToView[2] = "spcori";	// original spectrum plot
                    sGraphsToView[3] = "spcrsd";	// irregular and outliers removed spectrum plot
                    sGraphsToView[4] = "spcsa";		// seasonally adjusted spectrum plot
                    sGraphsToView[5] = "spcirr";	// irregular spectrum plot plot
                    sGraphsToView[6] = "overlay";	// seasonal cycles plot
                    sGraphsToView[7] = "sf";		// seasonal estimate, factor

                    sGraphsToView[8] = "rsi";		// original vs seasonally adjusted series, with irregular
                    sGraphsToView[9] = "acf";		// ACF/PCAF plot
                    sGraphsToView[10] = "";
                    sGraphsToView[11] = "";
                }
                if (sGraphingProgram.ToUpper() == "NONE")
                {
                    miCreateGraph.Enabled = false;
                }
                else
                {
                    miCreateGraph.Enabled = true;
                }
                // A disabled input list marks the startup state without settings, so controls are
                // re-enabled only for that first confirmation. The Run button still waits for an
                // input selection.
                if (bSettingsNeeded && !lvInputFiles.Enabled)
                {
                    miCreateSpec.Enabled = true;
                    gbxRuntimeOptions.Enabled = true;
                    gbxViewOptions.Enabled = true;
                    lvInputFiles.Enabled = true;
                    cbInputExt.Enabled = true;
                    PopulateInputFiles();
                }
                // Cleared after any OK, so the constructor's trailing-backslash step and later
                // checks treat the install path as set.
                bSettingsNeeded = false;
            }
        }
        #endregion
        #region PopulateInputFiles
        /// <summary>
        /// populate the list box of input specification files to run
        /// </summary>
        private void PopulateInputFiles()
        {
            // The context menu is detached first and reattached only when at least one file is
            // found. An empty list therefore offers no Run or View items.
            miViewSpec.Enabled = false;
            lvInputFiles.ContextMenu = null;
            // Without a tree selection the list is left as it was, not cleared.
            if (ctmExplorerWindow.SelectedItem != null)
            {
                lvInputFiles.Items.Clear();
                try
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(ctmExplorerWindow.SelectedItem.Path);
                    if (dirInfo.Exists)
                    {
                        // The filter is split on commas. For example, "*.spc, *.mta, *.dta" gives
                        // three patterns and "*.mta" gives one. The names come back sorted.
                        string[] aryFiles = GetFiles(dirInfo, GetInputFilter().Split(','));
                        if (aryFiles.Length > 0)
                        {
                            lvInputFiles.ContextMenu = inputRightClickMenu;
                            // The list was just cleared, so item i is the file at aryFiles[i], and
                            // the icon can be set by the same index.
                            for (int i = 0; i < aryFiles.Length; i++)
                            {
                                lvInputFiles.Items.Add(aryFiles[i]);
                                if (aryFiles[i].ToLower().EndsWith(".spc"))
                                {
                                    lvInputFiles.Items[i].ImageIndex = 0;
                                }
                                else if (aryFiles[i].ToLower().EndsWith(".dta") || aryFiles[i].ToLower().EndsWith(".mta"))
                                {
                                    lvInputFiles.Items[i].ImageIndex = 1;
                                }
                                else
                                {
                                    lvInputFiles.Items[i].ImageIndex = 2;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }
        #endregion PopulateInputFiles
        #region PopulateOutputFiles
        /// <summary>
        /// populates the list box of output files to view or open
        /// </summary>
        private void PopulateOutputFiles()
        {
            // The View item is disabled until lstOutputFiles_SelectedIndexChanged sees a
            // selection.
            miViewOutput.Enabled = false;
            if (ctmExplorerWindow.SelectedItem != null)
            {
                lstOutputFiles.Items.Clear();
                try
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(ctmExplorerWindow.SelectedItem.Path);
                    if (dirInfo.Exists)
                    {
                        // Uses the selected pattern from the combo. With no selected entry,
                        // SelectedItem is null, the exception is caught, and the list stays empty.
                        FileInfo[] aryFile = dirInfo.GetFiles(cbOutputExt.SelectedItem.ToString());
                        for (int i = 0; i < aryFile.Length; i++)
                        {
                            // Only names are listed. ViewOutput adds the tree folder when one is
                            // opened.
                            lstOutputFiles.Items.Add(aryFile[i].Name);
                        }
                    }
                }
                catch 
                {
                }
            }
        }
        #endregion PopulateOutputFiles
        #region GetInputFilter
        /// <summary>
        /// returns the filter to populate the file list box with
        /// </summary>
        /// <returns></returns>
        public string GetInputFilter()
        {
            // Entry 0 is the label "X-12 Input", not a pattern, so the combined filter replaces
            // it. Every other entry, such as "*.*", is used as shown.
            if (cbInputExt.SelectedIndex == 0)
            {
                return X12FILTER;
            }
            return cbInputExt.SelectedItem.ToString();
        }
        #endregion GetInputFilter
        #region GetReadyToRunX12
        /// <summary>
        /// checks to see if all paths are valid and files selected
        /// </summary>
        /// <returns></returns>
        private void GetReadyToRunX12()
        {
            // Run cutoff. A run starting at second t with the default allowance of 2 accepts files
            // written after t−2, which covers clock and timestamp differences.
            DateTime X12RunTime = DateTime.Now;
            X12RunTime = X12RunTime.AddSeconds((-1)*x12_time);
            // The whole run is skipped when nothing is selected, and the message at the end is
            // shown instead.
            if (lvInputFiles.SelectedItems.Count > 0) // check that there are some input files to run
            {
                bool bConverter = false;
                string sInputDirectory = "";
                string sSpecName = "";
                string sFileToRun = "";
                string sOutputFileToRun = "";
                string sExtension = "";
                string sInputExec = "";
                // sQuote is a single double quote. It is used to quote paths and names on
                // the engine command line.
                string sQuote = "\"";
                string sDataSpecFile = "";
                string sFlags = "";
                string sOutputDirectory = "";
                bool bVerifyOnly = false;
                DirectoryInfo di;
                // If the folder exists, sInputDirectory ends with a backslash. If it does not
                // exist, both directories stay empty.
                if (ctmExplorerWindow.SelectedItem != null)
                {
                    try
                    {
                        di = new DirectoryInfo(ctmExplorerWindow.SelectedItem.Path);
                        if (di.Exists)
                        {
                            // sInputDirectory is the browsed folder with a trailing backslash. It
                            // serves as the engine working directory and the default output
                            // directory.
                            sInputDirectory = di.FullName + "\\";
                            sOutputDirectory = sInputDirectory;
                        }
                    }
                    catch
                    {
                        // Any error reading the folder ends the run with no message.
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please select a directory.", "No Directory Selected Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (lvInputFiles.SelectedItems.Count == 0)
                {
                    MessageBox.Show("Please choose a spec or metafile to run.", "No Spec Name Given Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    // The list is single-select, so the first selected item is the only one.
                    sFileToRun = lvInputFiles.SelectedItems[0].Text;
                }
                // Splits at the last dot. For example, "sales.q1.spc" gives ".spc", base
                // "sales.q1" and default output "sales.q1.out".
                sExtension = sFileToRun.Substring(sFileToRun.LastIndexOf("."));
                sFileToRun = sFileToRun.Substring(0, sFileToRun.LastIndexOf("."));
                sOutputFileToRun = sFileToRun + ".out";
                // A metafile is parsed before the run so the per-series lists exist. The engine
                // then gets -m with the quoted metafile name without its extension.
                if (sExtension.ToUpper() == ".MTA")
                {
                    if (ParseMetaFile(sInputDirectory + sFileToRun + sExtension, false) == false)
                    {
                        return;
                    }
                    sInputExec = "-m ";
                    sSpecName = sQuote + sFileToRun + sQuote;
                }
                else if (sExtension.ToUpper() == ".DTA")
                {
                    // The main window is hidden while the spec chooser is open. Cancelling the
                    // chooser ends the run.
                    this.Hide();
                    frmDataMetaFile newDataFileMeta = new frmDataMetaFile(sInputDirectory);
                    newDataFileMeta.Owner = this;
                    if (newDataFileMeta.ShowDialog() == DialogResult.OK)
                    {
                        sDataSpecFile = newDataFileMeta.GetSpecName;
                        // The opening quote of this name sits at the end of sInputExec. For
                        // example, spec "model.spc", folder "C:\\d\\" and file "rates.dta" give -i
                        // "model" -d "C:\\d\\rates".
                        sSpecName = sFileToRun + sQuote;
                        // For a .dta file the user picks a spec in a dialog. The engine gets -i
                        // with that spec name (as chosen, ".spc" removed) and -d with the
                        // browsed folder, plus the data metafile name.
                        sInputExec = "-i " + sQuote + sDataSpecFile.Replace(".spc", "") + sQuote + 
                            " -d " + sQuote + sInputDirectory.Trim();
                        newDataFileMeta.Close();
                        // The data metafile is parsed with isDTA set, which strips extensions from
                        // the listed names.
                        if (ParseMetaFile(sInputDirectory + sFileToRun + sExtension, true) == false)
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else if (cbxOflag.Checked && sExtension.ToUpper() == ".SPC")
                {
                    // Renaming applies only to spec runs. The box text is sent to -o as typed,
                    // while sOutputDirectory and sOutputFileToRun are worked out separately so
                    // later steps can find the renamed results.
                    sFlags += " -o " + sQuote + tbxOutputPath.Text + sQuote;
                    sSpecName = sQuote + sFileToRun + sQuote;
                    // A backslash means the text holds a folder. ".\\" is resolved against the
                    // input folder, and each leading "..\\" moves one level up. Any other folder
                    // is used as typed.
                    if (tbxOutputPath.Text.LastIndexOf("\\") > -1)
                    {
                        string tempInputDirectory = sInputDirectory.Substring(0, sInputDirectory.Length - 1);
                        sOutputDirectory = tbxOutputPath.Text.Substring(0, tbxOutputPath.Text.LastIndexOf("\\") + 1);
                        if (sOutputDirectory.StartsWith(@".\"))
                        {
                            sOutputDirectory = sInputDirectory + sOutputDirectory.Substring(2, sOutputDirectory.Length - 2);
                        }
                        else if (sOutputDirectory.StartsWith(@"..\"))
                        {
                            // For example, input "C:\\a\\b\\c\\" with "..\\..\\x\\new" strips two
                            // levels from "C:\\a\\b\\c" to "C:\\a". The folder part "..\\..\\x\\"
                            // shrinks to "x\\", and the output folder becomes "C:\\a\\x\\".
                            do
                            {
                                tempInputDirectory = tempInputDirectory.Substring(0, tempInputDirectory.LastIndexOf(Path.DirectorySeparatorChar));
                                sOutputDirectory = sOutputDirectory.Substring(3, sOutputDirectory.Length - 3);
                            }
                            while (sOutputDirectory.Length > 2 && sOutputDirectory.Substring(0, 3) == @"..\");
                            sOutputDirectory = tempInputDirectory + @"\" + sOutputDirectory;
                        }
                        // A missing output folder stops the run before the engine starts.
                        DirectoryInfo diTemp = new DirectoryInfo(sOutputDirectory);
                        if (!diTemp.Exists)
                        {
                            MessageBox.Show("The directory " + sOutputDirectory + " does not exist. Please enter a different path.", 
                                "Output Path Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // The output name is the text after the last backslash plus ".out". For
                        // example, "..\\..\\x\\new" gives "new.out".
                        sOutputFileToRun = tbxOutputPath.Text.Substring(tbxOutputPath.Text.LastIndexOf("\\") + 1,
                                                                        tbxOutputPath.Text.Length - tbxOutputPath.Text.LastIndexOf("\\") - 1) + ".out";
                    }
                    else if (tbxOutputPath.Text != "")
                    {
                        // With no folder part, the renamed output stays in the input folder.
                        sOutputFileToRun = tbxOutputPath.Text + ".out";
                    }
                }
                else if (sExtension.ToUpper() == ".SPC")
                {
                    // A plain spec run uses the quoted base name and the default output in the
                    // input folder.
                    sSpecName = sQuote + sFileToRun + sQuote;
                }

                if (cbxOutTables2HTML.Checked)
                {
                    bConverter = true;
                }
                else
                {
                    bConverter = false;
                }
                string graphDirectory = "";
                // Graphics mode needs a folder. A trailing backslash is trimmed, so the quoted -g
                // path ends right before its closing quote.
                if (cbxGflag.Checked)
                {
                    if (tbxGraphicsPath.Text == "")
                    {
                        MessageBox.Show("Please enter a graphics directory.", "Graphics Path Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        graphDirectory = tbxGraphicsPath.Text.Trim();
                        if (graphDirectory.EndsWith("\\"))
                        {
                            graphDirectory = graphDirectory.TrimEnd(new Char[] {'\\'});
                        }
                    }
                    sFlags += " -g " + sQuote + graphDirectory + sQuote;
                }
                else if (bConverter)
                {
                    // HTML tables without graphics mode still pass -g, pointing at the log folder.
                    // The engine's graphics files then land there, to be copied or converted
                    // later.
                    graphDirectory = sAssemblyPath + "log";
                    sFlags += " -g " + sQuote + graphDirectory + sQuote;
                }
                else if (cbxSflag.Checked)
                {
                    // -s is added only when no -g was added.
                    sFlags += " -s";
                }

                if (sHtmlOutput.ToUpper() == "YES")
                {
                    // When HTML output is configured, the engine gets -a and a converter pass
                    // follows.
                    sFlags += " -a";
                }
                // The extra flags go last. " -c" is kept only for metafiles; for example, " -c -w"
                // on a spec run leaves " -w".
                sFlags += sRunX12Options;
                if (sExtension.ToLower() != ".mta" && sFlags.IndexOf("-c") > -1)
                {
                    sFlags = sFlags.Replace(" -c", "");
                }
                // Verify mode adds -v and removes -s, -c, -n, -w and -p wherever they appear in
                // the command line built so far.
                if (cbxVflag.Checked)
                {
                    sFlags += " -v";
                    if (sFlags.IndexOf("-s") > -1)
                    {
                        sFlags = sFlags.Replace(" -s", "");
                    }
                    if (sFlags.IndexOf("-c") > -1)
                    {
                        sFlags = sFlags.Replace(" -c", "");
                    }
                    if (sFlags.IndexOf("-n") > -1)
                    {
                        sFlags = sFlags.Replace(" -n", "");
                    }
                    if (sFlags.IndexOf("-w") > -1)
                    {
                        sFlags = sFlags.Replace(" -w", "");
                    }
                    if (sFlags.IndexOf("-p") > -1)
                    {
                        sFlags = sFlags.Replace(" -p", "");
                    }
                    // bVerifyOnly marks a verify-only run. Later steps skip graphing,
                    // diagnostics and HTML table conversion, and open the error or diagnostics
                    // summary view even when "view output" is unchecked.
                    bVerifyOnly = true;
                }
                // Expected result paths handed to FrmProgress: the .out file for a spec run, or
                // each series' .err file for metafile runs.
                ArrayList alTempFiles = new ArrayList();
                if (sExtension.ToLower() == ".spc")
                {
                    alTempFiles.Add(sOutputDirectory+sOutputFileToRun);
                }
                else
                {
                    // The metafile lists come from the ParseMetaFile call made above for this run.
                    // For .dta runs the output names carry no extension.
                    for (int i=0; i < alMetaFilesOut.Count; i++)
                    {
                        alTempFiles.Add(alMetaDirectoriesOut[i].ToString() + alMetaFilesOut[i].ToString() + ".err");
                    }
                }
                // runX12Arguments and runX12Directory are fields rather than arguments because the
                // ThreadStart delegate takes no parameters. RunX12Arima reads them on the worker
                // thread, so they must be set before Start is called.
                runX12Arguments = sInputExec + sSpecName + " " + sFlags;
                // The input folder is the engine's working directory. Relative names on the
                // command line resolve from there.
                runX12Directory = sInputDirectory;
                // The engine runs on a separate thread so the modal progress dialog below can pump
                // messages. ShowDialog blocks this method until the worker closes the dialog or
                // the user cancels it.
                // The progress form is created before the thread starts, because RunX12Arima
                // reads progressForm to close it.
                progressForm = new FrmProgress(alTempFiles);
                progressForm.Owner = this;
                threadX12A = new System.Threading.Thread(new System.Threading.ThreadStart(RunX12Arima));
                threadX12A.Start();
                // Cancel aborts the worker thread and stops the engine process it launched.
                if (progressForm.ShowDialog() == DialogResult.Cancel)
                {
                    // Cancel aborts the worker and interrupts the process held by oX12. Errors,
                    // such as oX12 not yet being set, are ignored.
                    try
                    {
                        if (threadX12A.IsAlive)
                        {
                            threadX12A.Abort();
                            oX12.InterruptProcess();
                        }
                    }
                    catch
                    {
                    }
                }
                // The HTML conversion reuses runX12Arguments and runX12Directory and the same thread
                // field. It must start only after the engine dialog has returned, because the
                // converter reads the engine's output files.
                if (sHtmlOutput.ToUpper() == "YES")
                {
                    // Converter pass. A spec run converts its .out file and expects one .html
                    // file. A metafile run passes the metafile name, for example "batch.out"
                    // becomes "batch.mta", and expects one .html per series.
                    alTempFiles.Clear();
                    if (sExtension.ToLower() == ".spc")
                    {
                        runX12Arguments = sOutputFileToRun;
                        runX12Directory = sOutputDirectory;
                        if (sHtmlDir == "")
                        {
                            alTempFiles.Add(sOutputDirectory+sOutputFileToRun.Replace(".out", ".html"));
                        }
                        else
                        {
                            alTempFiles.Add(sHtmlDir + sOutputFileToRun.Replace(".out", ".html"));
                        }
                    }
                    else
                    {
                        runX12Arguments = sOutputFileToRun.Replace(".out", "") + sExtension;
                        runX12Directory = sOutputDirectory;
                        if (sHtmlDir == "")
                        {
                            for (int i=0; i < alMetaFilesOut.Count; i++)
                            {
                                alTempFiles.Add(alMetaDirectoriesOut[i].ToString() + alMetaFilesOut[i].ToString() + ".html");
                            }
                        }
                        else
                        {
                            for (int i = 0; i < alMetaFilesOut.Count; i++)
                            {
                                alTempFiles.Add(sHtmlDir + alMetaFilesOut[i].ToString() + ".html");
                            }
                        }
                    }
                    progressForm = new FrmProgress(alTempFiles);
                    progressForm.Owner = this;
                    threadX12A = new System.Threading.Thread(new System.Threading.ThreadStart(RunX12Converter));
                    threadX12A.Start();
                    // Cancelling the converter dialog stops the thread and the process in the same
                    // way as for the engine.
                    if (progressForm.ShowDialog() == DialogResult.Cancel && threadX12A.IsAlive)
                    {
                        threadX12A.Abort();
                        oX12.InterruptProcess();
                    }
                }
                // Speclog supplies LogFileNames, which pair each .udg with a log name for oDiag. A
                // .dta run uses the spec chosen in the dialog, given with an empty folder.
                Speclog oSpecs;
                if (sExtension.ToUpper() == ".DTA")
                {
                    oSpecs = new Speclog(sAssemblyPath, "", sDataSpecFile, ".spc");
                }
                else if (sExtension.ToUpper() == ".MTA")
                {
                    oSpecs = new Speclog(sAssemblyPath, alMetaDirectoriesIn, alMetaFilesIn);
                }
                else
                {
                    oSpecs = new Speclog(sAssemblyPath, sInputDirectory, sFileToRun, sExtension);
                }

                // The graphics folder is resolved as the output folder was, with a trailing
                // backslash added. For example, "..\\graphs" with input "C:\\data\\run\\" becomes
                // "C:\\data\\graphs\\".
                string tempGraphicsPath = "";
                if (cbxGflag.Checked)
                {
                    tempGraphicsPath = tbxGraphicsPath.Text.Trim();
                    string tempInputDirectory = sInputDirectory.TrimEnd('\\');
                    if (tempGraphicsPath.StartsWith(@".\"))
                    {
                        tempGraphicsPath = sInputDirectory + tempGraphicsPath.Substring(2, tempGraphicsPath.Length - 2);
                    }
                    if (tempGraphicsPath.StartsWith(@"..\"))
                    {
                        do
                        {
                            tempInputDirectory = tempInputDirectory.Substring(0, tempInputDirectory.LastIndexOf(Path.DirectorySeparatorChar));
                            tempGraphicsPath = tempGraphicsPath.Substring(3, tempGraphicsPath.Length - 3);
                        }
                        while (tempGraphicsPath.Length > 2 && tempGraphicsPath.Substring(0, 3) == @"..\");
                        tempGraphicsPath = tempInputDirectory + @"\" + tempGraphicsPath;
                    }
                    if (!tempGraphicsPath.EndsWith("\\"))
                    {
                        tempGraphicsPath += "\\";
                    }
                }
                // Graph only
                if (cbxGflag.Checked && sGraphingProgram.ToUpper() != "NONE" && bVerifyOnly == false) // graphics checked and program to graph
                {
                    string originalFileName = "";
                    string extendedFileName = "";
                    // JAVA after a spec run opens the viewer only if the .gmt file for the output
                    // name is newer than the cutoff. Its process is kept in alJavaGraphs so it can
                    // be killed later.
                    if (sGraphingProgram.ToUpper() == "JAVA")  // run JAVA program
                    {
                        if (sExtension.ToUpper() == ".SPC")
                        {
                            originalFileName = tempGraphicsPath + sOutputFileToRun.Replace(".out", ".gmt");
                            extendedFileName = "";
                            FileInfo fileInfo = new FileInfo(originalFileName);
                            if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                            {
                                Graphs oGraph = new Graphs(sJAVAGraphingProgramDirectory, sJavaCommandPath);
                                oGraph.Run(extendedFileName, originalFileName, sGraphsToView);
                                alJavaGraphs.Add(oGraph.GetJavaProcess());
                            }
                        }
                        else if (sExtension.ToUpper() == ".MTA" || sExtension.ToUpper() == ".DTA")
                        {
                            // Metafile runs hand all series lists and the cutoff to a graph
                            // chooser window, which shares alJavaGraphs.
                            frmCreateGraph newGraph = new frmCreateGraph(alMetaFilesIn, alMetaFilesOut, tempGraphicsPath, sJAVAGraphingProgramDirectory, alJavaGraphs, sJavaCommandPath);
                            newGraph.setUpMeta(X12RunTime);
                            newGraph.Show();
                        }
                    }
                    else if (sGraphingProgram.ToUpper() == "SAS")  // run SAS program
                    {
                        // SAS after a spec run calls the four SASGraph steps in this order, with
                        // the SAS folder and the resolved graphics folder.
                        if (sExtension.ToUpper() == ".SPC")
                        {
                            SASGraph oGraph = new SASGraph();
                            oGraph.GLScopy(sSASGraphingProgramDirectory, tempGraphicsPath);
                            oGraph.MLS(sInputDirectory, sFileToRun, sExtension, tempGraphicsPath);
                            oGraph.WriteSASProgram(sSASGraphingProgramDirectory, tempGraphicsPath);
                            oGraph.RunX12Graph(sSASGraphingProgramDirectory);
                        }
                        else if (sExtension.ToUpper() == ".MTA" || sExtension.ToUpper() == ".DTA")
                        {
                            frmCreateGraph newGraph = new frmCreateGraph(alMetaFilesIn, alMetaFilesOut, tempGraphicsPath, sSASGraphingProgramDirectory, alJavaGraphs, sJavaCommandPath);
                            newGraph.setUpMeta(X12RunTime);
                            newGraph.setUpSASProgram();
                            newGraph.Show();
                        }
                    }
                }
                if ((cbxGflag.Checked || cbxSflag.Checked) && cbxViewDiagnostics.Checked && bVerifyOnly == false)
                {
                    // Diagnostics need -g or -s, a checked view box and a non-verify run.
                    // graphDirectory gets a trailing backslash for joining and is empty when only
                    // -s was used.
                    if (graphDirectory != "" && !graphDirectory.EndsWith("\\"))
                    {
                        graphDirectory += @"\";
                    }
                    // By default the .udg file is looked for in the output folder.
                    string strUDGPath = sOutputDirectory.Trim();
                    bool bShowDiagSpreadsheet = false;
                    if (sExtension.ToUpper() == ".SPC")
                    {
                        // In graphics mode the .udg is in the resolved graphics folder. For
                        // HTML-only runs the engine wrote it to the log folder, so a fresh copy is
                        // first placed in the output folder.
                        if (tempGraphicsPath != "")
                        {
                            strUDGPath = tempGraphicsPath;
                        }
                        else if (bConverter)
                        {
                            try
                            {
                                string sourceUdg = graphDirectory + sOutputFileToRun.Substring(0, sOutputFileToRun.LastIndexOf(".")) + ".udg";
                                string destinationUdg = strUDGPath + sOutputFileToRun.Substring(0, sOutputFileToRun.LastIndexOf(".")) + ".udg";
                                FileInfo fileInfo = new FileInfo(sourceUdg);
                                if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                {
                                    fileInfo.CopyTo(destinationUdg,true);
                                }
                            }
                            catch
                            {}
                        }
                        strUDGPath = strUDGPath + sOutputFileToRun.Substring(0, sOutputFileToRun.LastIndexOf(".")) + ".udg";
                        try
                        {
                            FileInfo fileInfo = new FileInfo(strUDGPath);
                            // Only a fresh, non-empty .udg is added, paired with the first log
                            // name.
                            if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime && fileInfo.Length > 0)
                            {
                                oDiag.ProcessNewUDG(strUDGPath, oSpecs.LogFileNames[0].ToString());
                                bShowDiagSpreadsheet = true;
                            }
                        }
                        catch
                        {

                        }
                    }
                    else if (sExtension.ToUpper() == ".MTA")
                    {
                        // For metafiles each series i pairs its .udg with LogFileNames[i]. Without
                        // graphics mode, the file is read from that series' own output folder,
                        // after the same log-folder copy for HTML-only runs.
                        if (tempGraphicsPath != "")
                        {
                            for (int i = 0; i < alMetaFilesOut.Count; i++)
                            {
                                strUDGPath = tempGraphicsPath + alMetaFilesOut[i].ToString() + ".udg";
                                try
                                {
                                    FileInfo fileInfo = new FileInfo(strUDGPath);
                                    if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                    {
                                        oDiag.ProcessNewUDG(strUDGPath, oSpecs.LogFileNames[i].ToString());
                                        bShowDiagSpreadsheet = true;
                                    }
                                }
                                catch
                                {

                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < alMetaFilesOut.Count; i++)
                            {
                                try
                                {
                                    if (bConverter)
                                    {
                                        try
                                        {
                                            string sourceUdg = graphDirectory + alMetaFilesOut[i].ToString() + ".udg";
                                            string destinationUdg = alMetaDirectoriesOut[i].ToString() + alMetaFilesOut[i].ToString() + ".udg";
                                            FileInfo fileInfo = new FileInfo(sourceUdg);
                                            if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                            {
                                                fileInfo.CopyTo(destinationUdg, true);
                                            }
                                            
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    strUDGPath = alMetaDirectoriesOut[i].ToString() + alMetaFilesOut[i].ToString() + ".udg";
                                    FileInfo fileInfo1 = new FileInfo(strUDGPath);
                                    if (fileInfo1.Exists && fileInfo1.LastWriteTime > X12RunTime)
                                    {
                                        oDiag.ProcessNewUDG(strUDGPath, oSpecs.LogFileNames[i].ToString());
                                        bShowDiagSpreadsheet = true;
                                    }
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                    else if (sExtension.ToUpper() == ".DTA")
                    {
                        // A .dta run has one spec, so every series' .udg is paired with
                        // LogFileNames[0].
                        if (tempGraphicsPath != "")
                        {
                            for (int i = 0; i < alMetaFilesOut.Count; i++)
                            {
                                strUDGPath = tempGraphicsPath + alMetaFilesOut[i].ToString() + ".udg";
                                try
                                {
                                    FileInfo fileInfo = new FileInfo(strUDGPath);
                                    if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                    {
                                        oDiag.ProcessNewUDG(strUDGPath, oSpecs.LogFileNames[0].ToString());
                                        bShowDiagSpreadsheet = true;
                                    }
                                }
                                catch
                                {

                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < alMetaFilesOut.Count; i++)
                            {
                                if (bConverter)
                                {
                                    try
                                    {
                                        string sourceUdg = graphDirectory + alMetaFilesOut[i].ToString() + ".udg";
                                        string destinationUdg = alMetaDirectoriesOut[i].ToString() + alMetaFilesOut[i].ToString() + ".udg";
                                        FileInfo fileInfo = new FileInfo(sourceUdg);
                                        if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                        {
                                            fileInfo.CopyTo(destinationUdg, true);
                                        }

                                    }
                                    catch
                                    {
                                    }
                                }
                                strUDGPath = alMetaDirectoriesOut[i].ToString() + alMetaFilesOut[i].ToString() + ".udg";
                                try
                                {
                                    FileInfo fileInfo1 = new FileInfo(strUDGPath);
                                    if (fileInfo1.Exists && fileInfo1.LastWriteTime > X12RunTime)
                                    {
                                        oDiag.ProcessNewUDG(strUDGPath, oSpecs.LogFileNames[0].ToString());
                                        bShowDiagSpreadsheet = true;
                                    }
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                    // The spreadsheet opens only if at least one .udg was accepted.
                    if (bShowDiagSpreadsheet)
                    {
                        oDiag.Show();
                    }
                }

                // HTML tables fall back to graphDirectory (the log folder) when no graphics folder
                // was given. A spec run passes the output path with the input extension, and
                // metafiles pass the first series' output folder and the lists.
                if (bConverter && bVerifyOnly == false)
                {
                    if (tempGraphicsPath == "")
                    {
                        tempGraphicsPath = graphDirectory;
                    }
                    if (sExtension.ToLower() == ".spc")
                    {
                        new Output2HTML(sOutputDirectory.Trim() + 
                                        sOutputFileToRun.Substring(0, sOutputFileToRun.LastIndexOf(".")) + sExtension,
                                        tempGraphicsPath, X12RunTime);
                    }
                    else
                    {
                        new Output2HTML(sFileToRun, alMetaDirectoriesOut[0].ToString(), tempGraphicsPath,alMetaFilesOut, X12RunTime);
                    }
                }
                // Results are shown when output viewing is checked, or always after a verify run.
                if (cbxViewOutput.Checked || bVerifyOnly == true)
                {
                    if (sExtension.ToLower() == ".spc")
                    {
                        // With HTML output, a verify run opens "<name>_err.html". Otherwise
                        // "<name>_index.html" and "<name>_log_index.html" are opened, from the
                        // HTML folder or else the output folder, and only when fresh.
                        if (sHtmlOutput.ToUpper() == "YES")
                        {
                            if (bVerifyOnly == true)
                            {
                                if (sHtmlDir != "" && sHtmlDir != null)
                                {
                                    string tempErrFile = sHtmlDir + sOutputFileToRun.Replace(".out", "") + "_err.html";
                                    try
                                    {
                                        FileInfo fileInfo = new FileInfo(tempErrFile);
                                        if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                        {
                                            ViewFile newView = new ViewFile(tempErrFile, sEditCommand);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    string tempErrFile = sOutputDirectory + sOutputFileToRun.Replace(".out", "") + "_err.html";
                                    try
                                    {
                                        FileInfo fileInfo = new FileInfo(tempErrFile);
                                        if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                        {
                                            ViewFile newView = new ViewFile(tempErrFile, sEditCommand);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            else
                            {
                                if (sHtmlDir != "" && sHtmlDir != null)
                                {
                                    string fileToOpen = sHtmlDir + sOutputFileToRun.Replace(".out", "") + "_index.html";
                                    try
                                    {
                                        FileInfo fileInfo = new FileInfo(fileToOpen);
                                        if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                        {
                                            ViewFile newView = new ViewFile(fileToOpen, sEditCommand);
                                            ViewFile newViewLog = new ViewFile(sHtmlDir + sOutputFileToRun.Replace(".out", "") + "_log_index.html", sEditCommand);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    string fileToOpen = sOutputDirectory + sOutputFileToRun.Replace(".out", "") + "_index.html";
                                    try
                                    {
                                        FileInfo fileInfo = new FileInfo(fileToOpen);
                                        if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                        {
                                            ViewFile newView = new ViewFile(fileToOpen, sEditCommand);
                                            ViewFile newViewLog = new ViewFile(sOutputDirectory + sOutputFileToRun.Replace(".out", "") + "_log_index.html", sEditCommand);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        else if (sEditCommand != "")
                        {
                            // With an external viewer, the .out, .log and screen output open
                            // together. Freshness is judged on the screen output file in the log
                            // folder.
                            string fileToOpen = sOutputDirectory + sOutputFileToRun.Replace(".out", "") + ".out";
                            try
                            {
                                FileInfo fileInfo = new FileInfo(sAssemblyPath + "log\\X12WindowsScreenOutput.out");
                                if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                {
                                    ViewFile newView = new ViewFile(fileToOpen, sEditCommand);
                                    ViewFile newViewLog = new ViewFile(fileToOpen.Replace(".out", ".log"), sEditCommand);
                                    ViewFile newViewScreenOutput = new ViewFile(sAssemblyPath + "log\\X12WindowsScreenOutput.out", sEditCommand);
                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                FileInfo fileInfo = new FileInfo(sAssemblyPath + "log\\X12WindowsScreenOutput.out");
                                if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                {
                                    // Without a viewer command, the built-in window shows the .out
                                    // file and screen output. A verify run starts on its
                                    // diagnostics summary tab.
                                    frmViewOutput newViewWindowsOutput = new frmViewOutput(sOutputDirectory + sOutputFileToRun.Replace(".out", "") + ".out",
                                        sAssemblyPath + "log\\X12WindowsScreenOutput.out");
                                    if (bVerifyOnly == true)
                                    {
                                        newViewWindowsOutput.chooseTabPage(2); // 2 = X-12-ARIMA DIAG SUM TAB
                                    }
                                    newViewWindowsOutput.Show();
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (sExtension.ToLower() == ".mta" || sExtension.ToLower() == ".dta")
                    {
                        if (sHtmlOutput.ToUpper() == "YES")
                        {
                            if (sHtmlDir != "" && sHtmlDir != null)
                            {
                                // Metafile HTML names add the extension without its dot. For
                                // example, "batch.out" from a .mta run gives "batch_mta.html".
                                string fileToOpen = sHtmlDir + sOutputFileToRun.Replace(".out", "") + "_" + sExtension.Substring(1).ToLower() + ".html";
                                try
                                {
                                    FileInfo fileInfo = new FileInfo(fileToOpen);
                                    if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                    {
                                        ViewFile newView = new ViewFile(fileToOpen, sEditCommand);
                                        ViewFile newViewLog = new ViewFile(sHtmlDir + sOutputFileToRun.Replace(".out", "") + "_log_index.html", sEditCommand);
                                    }
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                string fileToOpen = sOutputDirectory + sOutputFileToRun.Replace(".out", "") + "_" + sExtension.Substring(1).ToLower() + ".html";
                                try
                                {
                                    FileInfo fileInfo = new FileInfo(fileToOpen);
                                    if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                    {
                                        ViewFile newView = new ViewFile(fileToOpen, sEditCommand);
                                        ViewFile newViewLog = new ViewFile(
                                            sOutputDirectory + sOutputFileToRun.Replace(".out", "") + "_log_index.html", sEditCommand);
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        else if (sEditCommand != "")
                        {
                            // With an external viewer, a metafile run opens its .log file and the
                            // screen output, if the .log is fresh.
                            string fileToOpen = sOutputDirectory + sOutputFileToRun.Replace(".out", ".log");
                            try
                            {
                                FileInfo fileInfo = new FileInfo(fileToOpen);
                                if (fileInfo.Exists && fileInfo.LastWriteTime > X12RunTime)
                                {
                                    ViewFile newView = new ViewFile(fileToOpen, sEditCommand);
                                    ViewFile newViewScreenOutput = new ViewFile(sAssemblyPath + "log\\X12WindowsScreenOutput.out", sEditCommand);
                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            // The built-in window receives the metafile path, the series lists and
                            // the cutoff, and it opens without a freshness check here.
                            frmViewOutput viewWindowsOutput = new frmViewOutput(sOutputDirectory + sOutputFileToRun.Replace(".out", "") + ".out",
                                sAssemblyPath + "log\\X12WindowsScreenOutput.out", sInputDirectory + sFileToRun + sExtension.ToLower(),
                                alMetaFilesIn, alMetaFilesOut, alMetaDirectoriesOut, X12RunTime);
                            if (bVerifyOnly == true)
                            {
                                viewWindowsOutput.chooseTabPage(2); // 2 = X-12-ARIMA DIAG SUM TAB
                            }
                            viewWindowsOutput.Show();
                        }
                    }
                }

                // Refreshed so that files written by this run appear in the output list.
                PopulateOutputFiles();
                return;
            }
            // Reached only when no input file was selected.
            MessageBox.Show("Please select an X-12-ARIMA Input File to run.");
        }
        #endregion GetReadyToRunX12
        #region RunX12Arima
        /// <summary>
        /// Runs on the worker thread. The engine is started with the fields set before Start, and
        /// once StartProcess returns, the progress dialog is closed so that ShowDialog returns.
        /// </summary>
        private void RunX12Arima()
        {
            oX12 = new RunX12(sInstallPath, sExecutable, sAssemblyPath);
            oX12.StartProcess(runX12Arguments, runX12Directory);
            if (this.InvokeRequired)
            {
                // The dialog belongs to the UI thread, so the close is marshalled through Invoke.
                CloseProgFormCallback d = new CloseProgFormCallback(CloseProgressForm);
                this.Invoke(d);
            }
            else
            {
                if (progressForm.CanFocus)
                {
                    progressForm.Close();
                }
            }
        }

        /// <summary>
        /// CanFocus is false when the dialog is not visible and enabled, for example after Cancel
        /// has already closed it. The second close is then skipped.
        /// </summary>
        private void CloseProgressForm()
        {
            if (progressForm.CanFocus)
            {
                progressForm.Close();
            }
        }

        #endregion RunX12Arima
        #region RunX12Converter
        /// <summary>
        /// Reuses the oX12 instance from the engine run, so this must follow RunX12Arima. The
        /// arguments and folder were reset for conversion before this thread started.
        /// </summary>
        private void RunX12Converter()
        {
            oX12.StartConverter(runX12Arguments, runX12Directory, sConverter, sHtmlDir);
            if (this.InvokeRequired)
            {
                CloseProgFormCallback d = new CloseProgFormCallback(CloseProgressForm);
                this.Invoke(d);
            }
            else
            {
                if (progressForm.CanFocus)
                {
                    progressForm.Close();
                }
            }
        }
        #endregion RunX12Converter
        #region ParseMetaFile
        /// <summary>
        /// Parses meta (.mta) and data files meta (.dta) and determines name of spec files to run.
        /// </summary>
        /// <param name="pMetaFile"></param>
        private bool ParseMetaFile(string pMetaFile, bool isDTA)
        {
            // The lists are cleared first, so after a call they describe this metafile only, or
            // whatever was read before a failing line.
            alMetaFilesIn.Clear();
            alMetaDirectoriesIn.Clear();
            alMetaFilesOut.Clear();
            alMetaDirectoriesOut.Clear();
            FileInfo fileInfo;
            try
            {
                // A missing or unreadable metafile shows a message and returns false, so the run
                // is not started.
                fileInfo = new FileInfo(pMetaFile);
                if (!fileInfo.Exists)
                {
                    MessageBox.Show("Metafile " + pMetaFile + " does not exist.");
                    return false;
                }
            }
            catch (Exception exception)
            {
                exception.ToString();
                MessageBox.Show("Cannot read metafile " + pMetaFile);
                return false;
            }
            
            // X-12-ARIMA IN .SPC files
            string fileIn = "";
            // X-12-ARIMA OUT .OUT files
            string fileOut = "";
            // X-12-ARIMA IN .SPC file paths
            string directoryIn = "";
            // X-12-ARIMA OUT .OUT file paths
            string directoryOut = "";
            
            // Metafile folder with its trailing backslash. It is the default folder for names
            // written without a path.
            string filepath = pMetaFile.Substring(0, pMetaFile.LastIndexOf("\\") + 1);

            int lineNum = 1;
            StreamReader oFile = new StreamReader(pMetaFile);
            try
            {
                string strLine = oFile.ReadLine();
                string x12Series;
                string outSeries;

                // Reading stops at the end of the file or at the first empty line, so lines after
                // a blank line are ignored.
                while ((strLine != null) && (strLine !=""))
                {
                    strLine = strLine.Trim();
                    // A single token names both input and output. A folder part is kept as
                    // written; for example, "data\\gdp" gives name "gdp" and folder "data\\".
                    if (strLine.IndexOf(" ") == -1) // does the meta file have the x12 series name w/o the out name
                    {
                        // chop off quotes if any
                        strLine = strLine.Replace("\"", "");
                        if (strLine.IndexOf(@"\") > -1)
                        {
                            fileIn = strLine.Substring(strLine.LastIndexOf(@"\") + 1);
                            fileOut = fileIn;
                            directoryIn = strLine.Substring(0, strLine.LastIndexOf(@"\") + 1);
                            directoryOut = directoryIn;
                        }
                        else
                        {
                            fileIn = strLine;
                            fileOut = strLine;
                            directoryIn = filepath;
                            directoryOut = filepath;
                        }
                    }
                    else if (strLine.StartsWith("\""))  // is part or whole of the series in quotes " "
                    {
                        // A leading quote ends at the next quote. For example, "\"my dir\\gdp\"
                        // out\\gdp1" gives input "gdp" in "my dir\\" and output "gdp1" in "out\\".
                        x12Series = strLine.Substring(0, (strLine.IndexOf("\"", 1) + 1));
                        if (x12Series.Equals(strLine))
                        {
                            x12Series = x12Series.Replace("\"", "");
                            if (x12Series.IndexOf(@"\") > -1)
                            {
                                fileIn = x12Series.Substring(x12Series.LastIndexOf(@"\") + 1);
                                fileOut = fileIn;
                                directoryIn = x12Series.Substring(0, x12Series.LastIndexOf(@"\") + 1);
                                directoryOut = directoryIn;
                            }
                            else
                            {
                                fileIn = x12Series;
                                fileOut = x12Series;
                                directoryIn = filepath;
                                directoryOut = filepath;
                            }
                        }
                        else
                        {
                            outSeries = strLine.Remove(0, x12Series.Length).Trim();
                            outSeries = outSeries.Replace("\"", "");
                            x12Series = x12Series.Replace("\"", "");
                            if (x12Series.IndexOf(@"\") > -1)
                            {
                                fileIn = x12Series.Substring(x12Series.LastIndexOf(@"\") + 1);
                                directoryIn = x12Series.Substring(0, x12Series.LastIndexOf(@"\") + 1);
                            }
                            else
                            {
                                fileIn = x12Series;
                                directoryIn = filepath;
                            }
                            if (outSeries.IndexOf(@"\") > -1)
                            {
                                fileOut = outSeries.Substring(outSeries.LastIndexOf(@"\") + 1);
                                directoryOut = outSeries.Substring(0, outSeries.LastIndexOf(@"\") + 1);
                            }
                            else
                            {
                                fileOut = outSeries;
                                directoryOut = filepath;
                            }
                        }
                    }
                    else  // x12 series and out series names are not in quotes " "
                    {
                        // Unquoted pairs split at the first space. For example, "gdp
                        // results\\gdp_sa" gives input "gdp" in the metafile folder and output
                        // "gdp_sa" in "results\\".
                        x12Series = strLine.Substring(0, (strLine.IndexOf(" ") + 1)).TrimEnd();
                        outSeries = strLine.Substring(strLine.IndexOf(" "), strLine.Length - strLine.IndexOf(" ")).Trim();
                        outSeries = outSeries.Replace("\"", "");
                        if (x12Series.IndexOf(@"\") > -1)
                        {
                            fileIn = x12Series.Substring(x12Series.LastIndexOf(@"\") + 1);
                            directoryIn = x12Series.Substring(0, x12Series.LastIndexOf(@"\") + 1);
                        }
                        else
                        {
                            fileIn = x12Series;
                            directoryIn = filepath;
                        }
                        if (outSeries.IndexOf(@"\") > -1)
                        {
                            fileOut = outSeries.Substring(outSeries.LastIndexOf(@"\") + 1);
                            directoryOut = outSeries.Substring(0, outSeries.LastIndexOf(@"\") + 1);
                        }
                        else
                        {
                            fileOut = outSeries;
                            directoryOut = filepath;
                        }
                    }
                    // Data metafiles list files with extensions. For example, "gdp.dat gdp_out"
                    // gives input "gdp" and output "gdp_out". An input name without a dot throws
                    // here and ends with the line error message.
                    if (isDTA)
                    {
                        fileIn = fileIn.Substring(0, fileIn.LastIndexOf("."));
                        if (fileOut.IndexOf(".") > -1)
                        {
                            fileOut = fileOut.Substring(0, fileOut.LastIndexOf("."));
                        }
                    }
                    // The four lists are appended together so that the indexes stay aligned.
                    alMetaFilesIn.Add(fileIn);
                    alMetaFilesOut.Add(fileOut);
                    alMetaDirectoriesIn.Add(directoryIn);
                    alMetaDirectoriesOut.Add(directoryOut);
                    
                    strLine = oFile.ReadLine();
                    lineNum++;
                }
            }
            catch
            {
                // The message reports the line being read. False tells the run to stop.
                MessageBox.Show("There was a problem reading line " + lineNum + " of your metafile.");
                return false;
            }
            finally
            {
                // The reader is disposed on every path, including both early returns.
                if (oFile != null)
                {
                    oFile.Dispose();
                }
            }
            return true;
        }

        #endregion ParseMetaFile

        #region GetFiles
        /// <summary>
        /// Returns a list of filenames sorted by their filename in the supplied directory
        /// </summary>
        /// <param name="pDirectory"></param>
        /// <param name="pExtension"></param>
        /// <returns></returns>
        private string[] GetFiles(DirectoryInfo pDirectory, string[] pExtensions)
        {
            // Keyed by full path, so the names come out in path order. A file matched by two
            // patterns would throw on the duplicate key, and PopulateInputFiles' catch would then
            // leave the list empty.
            SortedList sortedList = new SortedList();
            FileInfo[] fileInfo;
            for (int i = 0; i < pExtensions.Length; i++)
            {
                // Each comma-separated pattern is trimmed, because the default filter "*.spc,
                // *.mta, *.dta" has spaces after the commas.
                fileInfo = pDirectory.GetFiles(pExtensions[i].Trim());
                for (int j = 0; j < fileInfo.Length; j++)
                {
                    sortedList.Add(fileInfo[j].FullName, fileInfo[j].Name);
                }
            }
            string[] retFiles = new string[sortedList.Count];
            // SortedList values are enumerated in key order.
            IEnumerator enumerator = sortedList.Values.GetEnumerator();
            int index = 0;
            while (enumerator.MoveNext())
            {
                retFiles[index++] = (string)enumerator.Current;
            }
            return retFiles;
        }
        #endregion GetFiles
        #region ViewOutput
        /// <summary>
        /// Joins the tree folder and the given name. If reading the folder fails, only the bare
        /// name reaches ViewFile. An empty name, as when nothing is selected, shows a message.
        /// </summary>
        private void ViewOutput(string fileToView)
        {
            string filePath = "";
            if (ctmExplorerWindow.SelectedItem != null)
            {
                try
                {
                    DirectoryInfo di = new DirectoryInfo(ctmExplorerWindow.SelectedItem.Path);
                    filePath = di.FullName + "\\";
                }
                catch
                {
                }
            }
            else
            {
                MessageBox.Show("Please select a directory in the folder browser box.", "No Directory Selected Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (fileToView == "")
            {
                MessageBox.Show("Please choose a file to open.", "No File Selected Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                filePath += fileToView;
            }
            ViewFile newView = new ViewFile(filePath, sEditCommand);
        }

        /// <summary>
        /// Returns the full path of the selected input file, or "" when there is no folder, no name
        /// or no existing folder. SelectedItems[0] requires a selection.
        /// </summary>
        private string GetDataFileWithPath()
        {
            DirectoryInfo di = null;
            if (ctmExplorerWindow.SelectedItem != null)
            {
                try
                {
                    di = new DirectoryInfo(ctmExplorerWindow.SelectedItem.Path);
                }
                catch
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
            if (lvInputFiles.SelectedItems[0].Text == "")
            {
                return "";
            }
            else
            {
                if (di != null && di.Exists)
                {
                    string fileToView = di.FullName + "\\" + lvInputFiles.SelectedItems[0].Text;
                    return fileToView;
                }
            }
            return "";
        }
        #endregion ViewOutput

        #region ViewInputFile
        /// <summary>
        /// A missing folder leaves the prefix empty. With no selected file it returns without a
        /// message.
        /// </summary>
        private void ViewInputFile()
        {
            string filePath = "";
            if (ctmExplorerWindow.SelectedItem != null)
            {
                try
                {
                    DirectoryInfo di = new DirectoryInfo(ctmExplorerWindow.SelectedItem.Path);
                    if (di.Exists)
                    {
                        filePath = di.FullName + "\\";
                    }
                }
                catch
                {
                }
            }
            else
            {
                MessageBox.Show("Please choose a directory in the folder browser box.", "No Directory Selected Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (lvInputFiles.SelectedItems.Count < 1)
            {
                return;
            }
            {
                filePath += lvInputFiles.SelectedItems[0].Text;
            }
            ViewFile newView = new ViewFile(filePath, sEditCommand);
        }
        #endregion ViewInputFile

        #region cbxSflag_CheckedChanged
        /// <summary>
        /// turns on and off appropriate items for checking the s flag that produces a diagnostics file
        /// </summary>
        private void cbxSflag_CheckedChanged(object sender, System.EventArgs e)
        {
            // Viewing diagnostics needs a .udg file, which only -s or -g runs produce, so the box
            // follows those two checkboxes.
            if (cbxSflag.Checked || cbxGflag.Checked)
            {
                cbxViewDiagnostics.Enabled = true;
            }
            else
            {
                cbxViewDiagnostics.Enabled = false;
            }
        }
        #endregion

        #region cbxGflag_CheckedChanged
        /// <summary>
        /// turns on and off appropriate items for checking the graphics flag
        /// </summary>
        private void cbxGflag_CheckedChanged(object sender, System.EventArgs e)
        {
            // The graphics folder box is usable only in graphics mode.
            tbxGraphicsPath.Enabled = cbxGflag.Checked;
            lblGraphicsPath.Enabled = cbxGflag.Checked;
            if (cbxGflag.Checked || cbxSflag.Checked)
            {
                cbxViewDiagnostics.Enabled = true;
            }
            else
            {
                cbxViewDiagnostics.Enabled = false;
            }
        }
        #endregion

        #region cbxOflag_CheckedChanged
        /// <summary>
        /// turns on and off appropriate controls for renaming the file for the o flag
        /// </summary>
        private void cbxOflag_CheckedChanged(object sender, System.EventArgs e)
        {
            tbxOutputPath.Enabled = cbxOflag.Checked;
        }
        #endregion

        #region ctmExplorerWindow_ExpTreeNodeSelected
        /// <summary>
        /// Once a directory is selected, repopulates file list
        /// </summary>
        private void ctmExplorerWindow_ExpTreeNodeSelected(string SelPath, CShItem Item)
        {
            // The input list is refreshed only while it is enabled, which it is not while settings
            // are missing. The View items reset because the earlier selections no longer apply.
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(Item.Path);
                if (dirInfo.Exists)
                {
                    if (lvInputFiles.Enabled)
                    {
                        PopulateInputFiles();
                    }
                    PopulateOutputFiles();
                    miViewSpec.Text = "View input file";
                    miViewSpec.Enabled = false;
                    miViewSpecOutput.Visible = false;
                    miViewOutput.Text = "View output file";
                    miViewOutput.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                // An invalid tree item empties both lists.
                exception.ToString();
                lvInputFiles.Items.Clear();
                lstOutputFiles.Items.Clear();
                return;
            }
        }
        #endregion

        #region cbInputExt_SelectedIndexChanged
        /// <summary>
        /// repopulate input files when the input extension to view is changed
        /// </summary>
        private void cbInputExt_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            PopulateInputFiles();
        }
        #endregion

        #region cbOutputExt_SelectedIndexChanged
        /// <summary>
        /// repopulate output files when the output extension is changed
        /// </summary>
        private void cbOutputExt_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            PopulateOutputFiles();
        }
        #endregion

        #region lstOutputFiles_DoubleClick
        /// <summary>
        /// Does a double click event of the output file list box
        /// </summary>
        private void lstOutputFiles_DoubleClick(object sender, System.EventArgs e)
        {
             // Text is "" when nothing is selected, and ViewOutput then asks for a file.
             ViewOutput(lstOutputFiles.Text);
        }
        #endregion

        #region btnRunX12_Click
        /// <summary>
        /// Checks controls and runs X-12-ARIMA
        /// </summary>
        private void btnRunX12_Click(object sender, System.EventArgs e)
        {
            GetReadyToRunX12();
        }
        #endregion

        #region FrmMain_VisibleChanged
        /// <summary>
        /// forces repopulation of input and output files upon closing of a dialog box
        /// </summary>
        private void FrmMain_VisibleChanged(object sender, System.EventArgs e)
        {
            // Fires on both hide and show, so returning from a dialog that hid this window
            // refreshes both lists.
            PopulateInputFiles();
            PopulateOutputFiles();
        }
        #endregion

        #region FrmMain_Load
        private void FrmMain_Load(object sender, System.EventArgs e)
        {
        }
        #endregion
        #region lvInputFiles_DoubleClick
        private void lvInputFiles_DoubleClick(object sender, System.EventArgs e)
        {
            if (lvInputFiles.SelectedItems.Count > 0)
            {
                string sExtension = lvInputFiles.SelectedItems[0].Text;
                // Files run as input when they are spec, data or metafiles, and open in the viewer
                // otherwise (a file without a dot has no extension).
                sExtension = Path.GetExtension(sExtension);
                if (sExtension.ToLower() == ".spc" || sExtension.ToLower() == ".dta" || sExtension.ToLower() == ".mta")
                {
                    GetReadyToRunX12();
                }
                else
                {
                    ViewInputFile();
                }
            }
        }
        #endregion lvInputFiles_DoubleClick
        #region lvInputFiles_SelectedIndexChanged
        /// <summary>
        /// Enables running only for .spc, .dta and .mta files. It also checks the expected output
        /// in the tree folder, .out for a spec or .log for a metafile, to decide whether the View
        /// output items appear.
        /// </summary>
        private void lvInputFiles_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lvInputFiles.SelectedItems.Count > 0)
            {
                miViewSpec.Enabled = true;
                string temp = lvInputFiles.SelectedItems[0].Text;
                miViewSpec.Text = "V&iew " + temp;
                string ext = Path.GetExtension(temp);
                if (ext.ToLower() == ".spc")
                {
                    temp = temp.Substring(0, temp.LastIndexOf(".")) + ".out";
                }
                else if (ext.ToLower() == ".dta" || ext.ToLower() == ".mta")
                {
                    temp = temp.Substring(0, temp.LastIndexOf(".")) + ".log";
                }
                if (ext.ToLower() != ".spc" && ext.ToLower() != ".dta" && ext.ToLower() != ".mta")
                {
                    btnRunX12.Enabled = false;
                    miRCRun.Enabled = false;
                    miRCViewSpec.Text = "View &File";
                    miRCViewSpec.Enabled = true;
                    miRCViewOutputFile.Text = "Vie&w Output File";
                    miRCViewOutputFile.Enabled = false;
                    miViewSpecOutput.Visible = false;
                }
                else
                {
                    btnRunX12.Enabled = true;
                    miRCRun.Enabled = true;
                    miRCViewSpec.Enabled = true;
                    // For example, "gdp.spc" checks "<folder>\\gdp.out" and labels the item "Vie&w
                    // gdp output".
                    temp = ctmExplorerWindow.SelectedItem.Path.ToString() + "\\" + temp;
                    FileInfo fileInfo = new FileInfo(temp);
                    temp = temp.Substring(temp.LastIndexOf("\\") + 1);
                    temp = temp.Substring(0, temp.LastIndexOf("."));
                    if (fileInfo.Exists)
                    {
                        if (ext.ToLower() == ".mta" || ext.ToLower() == ".dta")
                        {
                            miRCViewOutputFile.Text = "Vie&w Output Files";
                            miViewSpecOutput.Text = "Vie&w Output Files";
                        }
                        else
                        {
                            miRCViewOutputFile.Text = "Vie&w " + temp + " output";
                            miViewSpecOutput.Text = "Vie&w " + temp + " output";
                        }
                        miRCViewOutputFile.Enabled = true;
                        miViewSpecOutput.Visible = true;
                    }
                    else
                    {
                        if (ext.ToLower() == ".mta" || ext.ToLower() == ".dta")
                        {
                            miRCViewOutputFile.Text = "Vie&w Output Files";
                        }
                        else
                        {
                            miRCViewOutputFile.Text = "Vie&w " + temp + " output";
                        }
                        miRCViewOutputFile.Enabled = false;
                        miViewSpecOutput.Visible = false;
                    }
                }
            }
            else
            {
                miViewSpec.Enabled = false;
                miViewSpec.Text = "V&iew Input File";
                btnRunX12.Enabled = false;
                miViewSpecOutput.Visible = false;
                miRCViewOutputFile.Enabled = false;
                miRCRun.Enabled = false;
                miRCViewSpec.Enabled = false;
            }
        }
        #endregion lvInputFiles_SelectedIndexChanged
        #region lstOutputFiles_SelectedIndexChanged
        /// <summary>
        /// The View output item mirrors the selected output file name.
        /// </summary>
        private void lstOutputFiles_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lstOutputFiles.SelectedIndices.Count == 0)
            {
                miViewOutput.Enabled = false;
                miViewOutput.Text = "Vi&ew Output File";
            }
            else
            {
                miViewOutput.Enabled = true;
                miViewOutput.Text = "Vi&ew " + lstOutputFiles.SelectedItem.ToString();
            }
        }
        #endregion lstOutputFiles_SelectedIndexChanged
        #region btnOptions_Click
        /// <summary>
        /// Advanced flags change only on OK. The result replaces the extra flags that are appended
        /// to later runs.
        /// </summary>
        private void btnOptions_Click(object sender, System.EventArgs e)
        {
            FrmRunX12Options newOptions = new FrmRunX12Options(sRunX12Options);
            newOptions.Owner = this;
            DialogResult dr = newOptions.ShowDialog();
            if (dr == DialogResult.OK)
            {
                sRunX12Options = newOptions.sX12Options;
            }
        }
        #endregion
        #region cbxVflag_CheckedChanged
        /// <summary>
        /// Verify runs drop these options, so their controls are disabled. Unchecking restores each
        /// control according to the checkboxes it depends on.
        /// </summary>
        private void cbxVflag_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbxVflag.Checked)
            {
                cbxGflag.Enabled = false;
                cbxOflag.Enabled = false;
                cbxSflag.Enabled = false;
                cbxOutTables2HTML.Enabled = false;
                btnOptions.Enabled = false;
                tbxGraphicsPath.Enabled = false;
                tbxOutputPath.Enabled = false;
                cbxViewDiagnostics.Enabled = false;
            }
            else
            {
                cbxGflag.Enabled = true;
                cbxOflag.Enabled = true;
                cbxSflag.Enabled = true;
                cbxOutTables2HTML.Enabled = true;
                btnOptions.Enabled = true;
                if (cbxSflag.Checked || cbxGflag.Checked)
                {
                    cbxViewDiagnostics.Enabled = true;
                }
                if (cbxGflag.Checked)
                {
                    tbxGraphicsPath.Enabled = true;
                }
                if (cbxOflag.Checked)
                {
                    tbxOutputPath.Enabled = true;
                }
            }
        }
        #endregion
        #region cbxViewDiagnostics_CheckedChanged
        /// <summary>
        /// Checking the view box with neither -s nor -g checks -s, so the run produces a .udg.
        /// </summary>
        private void cbxViewDiagnostics_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbxViewDiagnostics.Checked)
            {
                if (cbxSflag.Checked == false)
                {
                    if (cbxGflag.Checked == false)
                    {
                        cbxSflag.Checked = true;
                    }
                }
            }
        }
        #endregion
        #region lvInputFiles_KeyDown
        /// <summary>
        /// Enter runs a runnable file and views any other. Ctrl+V views, and Ctrl+R runs only the
        /// three runnable types.
        /// </summary>
        private void lvInputFiles_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter && lvInputFiles.SelectedItems.Count > 0)
            {
                string sExtension = lvInputFiles.SelectedItems[0].Text;
                sExtension = Path.GetExtension(sExtension);
                if (sExtension.ToLower() == ".spc" || sExtension.ToLower() == ".dta" || sExtension.ToLower() == ".mta")
                {
                    GetReadyToRunX12();
                }
                else
                {
                    ViewInputFile();
                }
            }
            else if (e.KeyCode == Keys.V && e.Control)
            {
                ViewInputFile();
            }
            else if (e.KeyCode == Keys.R && e.Control && lvInputFiles.SelectedItems.Count > 0)
            {
                string sExtension = lvInputFiles.SelectedItems[0].Text;
                sExtension = Path.GetExtension(sExtension);
                if (sExtension.ToLower() == ".spc" || sExtension.ToLower() == ".dta" || sExtension.ToLower() == ".mta")
                {
                    GetReadyToRunX12();
                }
            }
        }
        #endregion lvInputFiles_KeyDown

        #region lstOutputFiles_KeyDown
        private void lstOutputFiles_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter or Ctrl+V opens the selected output file.
            if (e.KeyValue == (int)Keys.Enter || (e.KeyCode == Keys.V && e.Control))
            {
                ViewOutput(lstOutputFiles.Text);
            }
        }
        #endregion lstOutputFiles_KeyDown
        #region miSettings_Click
        private void miSettings_Click(object sender, System.EventArgs e)
        {
            UpdateSettings();
        }
        #endregion
        #region miCreateSpec_Click
        /// <summary>
        /// The spec editor opens modeless, with the main window hidden and set as its owner.
        /// </summary>
        private void miCreateSpec_Click(object sender, System.EventArgs e)
        {
            this.Hide();
            FrmNewSpec newSpec = new FrmNewSpec(sInstallPath, sExecutable, sAssemblyPath, sEditCommand, x12_time);
            newSpec.Owner = this;
            newSpec.Show();
        }
        #endregion
        #region miCreateMetafile_Click
        private void miCreateMetafile_Click(object sender, System.EventArgs e)
        {
            this.Hide();
            string directoryInput = ctmExplorerWindow.SelectedItem.Path.ToString();
            // True selects the ordinary metafile mode, and false is used for data metafiles.
            FrmNewMetafile newMetafile = new FrmNewMetafile(true, directoryInput, sEditCommand);
            newMetafile.Owner = this;
            newMetafile.Show();
        }
        #endregion
        #region miCreateDataMetafile_Click
        private void miCreateDataMetafile_Click(object sender, System.EventArgs e)
        {
            this.Hide();
            string directoryInput = ctmExplorerWindow.SelectedItem.Path.ToString();
            FrmNewMetafile oNewMetafile = new FrmNewMetafile(false, directoryInput, sEditCommand);
            oNewMetafile.Owner = this;
            oNewMetafile.Show();
        }
        #endregion miCreateDataMetafile_Click
        #region miViewSpec_Click
        private void miViewSpec_Click(object sender, System.EventArgs e)
        {
            ViewInputFile();
        }
        #endregion
        #region miViewOutput_Click
        private void miViewOutput_Click(object sender, System.EventArgs e)
        {
            ViewOutput(lstOutputFiles.Text);
        }
        #endregion
        #region miCreateGraph_Click
        private void miCreateGraph_Click(object sender, System.EventArgs e)
        {
            // JAVA reuses a single graph window. It is brought to the front if visible, or reset
            // to the current graphics folder and shown.
            if (sGraphingProgram.ToUpper() == "JAVA")
            {
                if (oCreateGraph != null)
                {
                    if (oCreateGraph.Visible)
                    {
                        oCreateGraph.BringToFront();
                    }
                    else
                    {
                        oCreateGraph.setUpWindow(tbxGraphicsPath.Text);
                        oCreateGraph.Show();
                    }
                }
                else
                {
                    oCreateGraph = new frmCreateGraph(sJAVAGraphingProgramDirectory, tbxGraphicsPath.Text, alJavaGraphs, sJavaCommandPath);
                    oCreateGraph.Show();
                }
            }
            else if (sGraphingProgram.ToUpper() == "SAS")
            {
                try
                {
                    System.Diagnostics.Process myProc = new System.Diagnostics.Process();
                    string sGraphicExe = sSASGraphingProgramDirectory;
                    if (!sGraphicExe.EndsWith("\\"))
                    {
                        sGraphicExe += "\\";
                    }
                    // A SAS folder ending in "\\appl\\" is replaced by its parent. For example,
                    // "D:\\sas\\appl\\" gives "D:\\sas\\x12graphbatch.exe", then x12gb.exe if that
                    // is missing, and nothing runs if neither exists.
                    if (sGraphicExe.EndsWith(@"\appl\"))
                    {
                        sGraphicExe = sGraphicExe.Replace(@"\appl\", @"\");
                    }
                    sGraphicExe += "x12graphbatch.exe";
                    FileInfo fileInfo = new FileInfo(sGraphicExe);
                    bool bShouldRunSAS = true;
                    if (!fileInfo.Exists)
                    {
                        sGraphicExe = sGraphicExe.Replace("x12graphbatch.exe", "x12gb.exe");
                        fileInfo = new FileInfo(sGraphicExe);
                        if (!fileInfo.Exists)
                        {
                            bShouldRunSAS = false;
                        }
                    }
                    if (bShouldRunSAS)
                    {
                        myProc.StartInfo.FileName = sGraphicExe;
                        myProc.Start();
                    }
                }
                catch
                {}
            }
        }
        #endregion
        #region miExit_Click_1
        private void miExit_Click_1(object sender, System.EventArgs e)
        {
            // Closing raises FrmMain_Closing, which saves the checkbox letters and clears
            // temporary files.
            Close();
        }
        #endregion
        #region miViewDiagnostics_Click
        private void miViewDiagnostics_Click(object sender, System.EventArgs e)
        {
            // The single diagnostics window is shown or brought forward and never recreated.
            if (!oDiag.Visible)
            {
                oDiag.Show();
            }
            else
            {
                oDiag.BringToFront();
            }
        }
        #endregion
        #region miViewSpecOutput_Click
        /// <summary>
        /// A spec opens its .out file, in the built-in window on the log tab or in the viewer.
        /// Metafiles without a viewer are parsed first so the window gets the series lists, and the
        /// parse result is not checked.
        /// </summary>
        private void miViewSpecOutput_Click(object sender, System.EventArgs e)
        {
            if (lvInputFiles.SelectedItems.Count > 0)
            {
                string temp = lvInputFiles.SelectedItems[0].Text;
                string ext = temp.Substring(temp.LastIndexOf("."));
                if (ext.ToLower() == ".spc")
                {
                    temp = temp.Substring(0, temp.LastIndexOf(".")) + ".out";
                    temp = ctmExplorerWindow.SelectedItem.Path + "\\" + temp;
                    if (sEditCommand == "")
                    {
                        frmViewOutput newViewWindowsOutput = new frmViewOutput(temp, "");
                        newViewWindowsOutput.chooseTabPage(1); // 1 = X-12-ARIMA LOG TAB
                        newViewWindowsOutput.Show();
                    }
                    else
                    {
                        ViewFile newView = new ViewFile(temp, sEditCommand);
                    }
                }
                else if (ext.ToLower() == ".mta" || ext.ToLower() == ".dta")
                {
                    if (sEditCommand == "")
                    {
                        bool isDTA = false;
                        if (ext.ToLower() == ".dta")
                        {
                            isDTA = true;
                        }
                        temp = temp.Substring(0, temp.LastIndexOf(".")) + ".out";
                        temp = ctmExplorerWindow.SelectedItem.Path + "\\" + temp;
                        ParseMetaFile(ctmExplorerWindow.SelectedItem.Path + "\\" + lvInputFiles.SelectedItems[0].Text, isDTA);
                        frmViewOutput newViewWindowsOutput = new frmViewOutput(temp, "",
                            ctmExplorerWindow.SelectedItem.Path + "\\" + lvInputFiles.SelectedItems[0].Text,
                            alMetaFilesIn, alMetaFilesOut, alMetaDirectoriesOut);
                        newViewWindowsOutput.Show();
                    }
                    else
                    {
                        ViewFile newView = new ViewFile(ctmExplorerWindow.SelectedItem.Path + "\\" +
                            temp.Substring(0, temp.LastIndexOf(".")) + ".log", sEditCommand);
                    }
                }
            }
        }
        #endregion miViewSpecOutput_Click
        #region miRefresh_Click
        private void miRefresh_Click(object sender, System.EventArgs e)
        {
            if (lvInputFiles.Enabled)
            {
                PopulateInputFiles();
            }
            PopulateOutputFiles();
        }
        #endregion
        #region miCreateDiag_Click
        /// <summary>
        /// A list window that is hidden or closed is rebuilt for the current folder. A visible one
        /// is brought forward.
        /// </summary>
        private void miCreateDiag_Click(object sender, System.EventArgs e)
        {
            if (oUdgList == null)
            {
                oUdgList = new FrmUdgList(oDiag, ctmExplorerWindow.SelectedItem.Path);
                oUdgList.Show();
            }
            else if (!oUdgList.Visible)
            {
                oUdgList = new FrmUdgList(oDiag, ctmExplorerWindow.SelectedItem.Path);
                oUdgList.Show();
            }
            else
            {
                oUdgList.BringToFront();
            }
        }
        #endregion
        #region miCloseGraphs_Click
        private void miCloseGraphs_Click(object sender, System.EventArgs e)
        {
            if (alJavaGraphs.Count > 0)
            {
                // Walks backwards so that RemoveAt does not skip entries. An entry whose Kill
                // throws stays in the list.
                for (int i = alJavaGraphs.Count - 1; i >= 0; i--)
                {
                    try
                    {
                        if (alJavaGraphs[i] != null)
                        {
                            Process theProcess = (Process)alJavaGraphs[i];
                            if (!theProcess.HasExited)
                            {
                                theProcess.Kill();
                            }
                        }
                        alJavaGraphs.RemoveAt(i);
                    }
                    catch
                    {
                    }
                }
            }
        }
        #endregion
        #region miCloseViewFileWindows_Click
        private void miCloseViewFileWindows_Click(object sender, System.EventArgs e)
        {
            ViewFileInfo.CloseWindows();
        }
        #endregion
        #region miCloseOutputWindows_Click
        private void miCloseOutputWindows_Click(object sender, System.EventArgs e)
        {
            ViewFileInfo.CloseOutputWindows();
        }
        #endregion
        #region miDeleteFiles_Click
        private void miDeleteFiles_Click(object sender, System.EventArgs e)
        {
            // The modal delete dialog runs first, then both lists are refreshed to drop deleted
            // files.
            FrmDeleteFiles frmDelete = new FrmDeleteFiles();
            frmDelete.ShowDialog();
            if (lvInputFiles.Enabled)
            {
                PopulateInputFiles();
            }
            PopulateOutputFiles();
        }
        #endregion
        #region miRCViewSpec_Click
        private void miRCViewSpec_Click(object sender, System.EventArgs e)
        {
            ViewInputFile();
        }
        #endregion
        #region miRCRun_Click
        private void miRCRun_Click(object sender, System.EventArgs e)
        {
            if (lvInputFiles.SelectedItems.Count > 0)
            {
                string temp = lvInputFiles.SelectedItems[0].Text;
                temp = temp.Substring(temp.LastIndexOf(".")).ToLower();
                // The comparison ignores case, as for double-click and Enter.
                if (temp == ".spc" || temp == ".mta" || temp == ".dta")
                {
                    GetReadyToRunX12();
                }
            }
        }
        #endregion
        #region miRCViewOutputFile_Click
        /// <summary>
        /// Same rules as the View spec output menu. Spec files open their .out, and metafiles open
        /// the built-in window after parsing, or their .log in the viewer.
        /// </summary>
        private void miRCViewOutputFile_Click(object sender, System.EventArgs e) 
        {
            if (lvInputFiles.SelectedItems.Count > 0)
            {
                string temp = lvInputFiles.SelectedItems[0].Text;
                string ext = temp.Substring(temp.LastIndexOf("."));
                if (ext.ToLower() == ".spc")
                {
                    temp = temp.Substring(0, temp.LastIndexOf(".")) + ".out";
                    temp = ctmExplorerWindow.SelectedItem.Path + "\\" + temp;
                    if (sEditCommand == "")
                    {
                        frmViewOutput newViewWindowsOutput = new frmViewOutput(temp, "");
                        newViewWindowsOutput.chooseTabPage(1); // 1 = X-12-ARIMA LOG TAB
                        newViewWindowsOutput.Show();
                    }
                    else
                    {
                        ViewFile newView = new ViewFile(temp, sEditCommand);
                    }
                }
                else if (ext.ToLower() == ".mta" || ext.ToLower() == ".dta")
                {
                    if (sEditCommand == "")
                    {
                        bool isDTA = false;
                        if (ext.ToLower() == ".dta")
                        {
                            isDTA = true;
                        }
                        temp = temp.Substring(0, temp.LastIndexOf(".")) + ".out";
                        temp = ctmExplorerWindow.SelectedItem.Path + "\\" + temp;
                        ParseMetaFile(ctmExplorerWindow.SelectedItem.Path + "\\" + 
                                      lvInputFiles.SelectedItems[0].Text,isDTA);
                        frmViewOutput newViewWindowsOutput = new frmViewOutput(temp,"",
                            ctmExplorerWindow.SelectedItem.Path + "\\" + lvInputFiles.SelectedItems[0].Text,
                            alMetaFilesIn,alMetaFilesOut,alMetaDirectoriesOut);
                        newViewWindowsOutput.Show();
                    }
                    else
                    {
                        ViewFile newView = new ViewFile(ctmExplorerWindow.SelectedItem.Path + "\\" +
                            temp.Substring(0,temp.LastIndexOf(".")) + ".log", sEditCommand);
                    }
                }
            }
        }
        #endregion
        #region miRCRefreshNode_Click
        /// <summary>
        /// Refreshes both lists, then rebuilds the whole tree from its root so new or removed
        /// folders appear.
        /// </summary>
        private void miRCRefreshNode_Click(object sender, System.EventArgs e)
        {
            if (lvInputFiles.Enabled)
            {
                PopulateInputFiles();
            }
            PopulateOutputFiles();
            CShItem RootItem = ctmExplorerWindow.RootItem;
            ctmExplorerWindow.RefreshTree(RootItem);
        }
        #endregion miRCRefreshNode_Click
	}
}
