/*
 * Collects diagnostic summaries into one table shown across six grids. ProcessNewUDG hands each
 * summary file to createDiagnosticsRow, which reads the file's keyed text through ReadUDG, turns
 * the values into display labels and numbers, and adds one DataRow to dtDiag, plus a second row
 * when the file has an "indirect" entry. Fonts, row colours and the show-warnings switch come from
 * an XML settings file beside the program. They are applied to style objects that every grid
 * shares, and they are saved again whenever the switch changes. After each file, and when the form
 * is first shown, CheckNewRows hands all rows to grid 6's row-added handler if numrows differs
 * from that grid's row count; the grids can also be exported as one HTML table.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using Seldalia.JALROLIO.WinX12;
using System.Text;
using System.IO;
using System.Web;
using System.Security;
using System.Xml.Serialization;
using System.Drawing;


namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    public partial class frmDiagSpreadsheet : Form
    {
        /// <summary>
        /// Set by the constructor or by changeFileViewer. The constructor turns a null viewer into
        /// "", but changeFileViewer stores whatever it is given, null included.
        /// </summary>
        private string sViewer;
        /// <summary>
        /// The six grids in display order, so dgv[j] is dataGridView(j+1). The warning toggle loops
        /// over exactly six entries and depends on this fixed length and order.
        /// </summary>
        private DataGridView[] dgv;
        /// <summary>
        /// Loaded in the constructor, which falls back to defaults on any failure, so it is set
        /// once construction has finished. The toggle handler writes ShowWarnings back to the file.
        /// The colour strings are used twice: SetStyles parses them, and the coloured HTML export
        /// copies them as text into its CSS.
        /// </summary>
        private DiagnosticSettings ds;
        /// <summary>The diagnostics settings file beside the program.</summary>
        private string xmf = AppDomain.CurrentDomain.BaseDirectory + "DiagnosticSettings.xml";
        /// <summary>
        /// Shared style objects for failing and warning cells and rows. SetStyles only changes
        /// their fonts or colours and never replaces the objects, so anything holding them picks up
        /// new settings, and the comparisons in OutputTableWithColors keep testing against the same
        /// objects.
        /// </summary>
        private DataGridViewCellStyle failCellStyle = new DataGridViewCellStyle();
        private DataGridViewCellStyle warnCellStyle = new DataGridViewCellStyle();
        /// <summary>
        /// Created in the constructor rather than here because it copies dataGridView1's designer
        /// style, which exists only after InitializeComponent has run. It then serves as the
        /// DefaultCellStyle of all six grids.
        /// </summary>
        private DataGridViewCellStyle regCellStyle;
        private DataGridViewCellStyle failRowStyle = new DataGridViewCellStyle();
        private DataGridViewCellStyle warnRowStyle = new DataGridViewCellStyle();
        /// <summary>
        /// Row count last handed to the row checks. CheckNewRows compares it with grid 6's row
        /// count, and the warning toggle sets it to grid 1's count just before it checks every row.
        /// </summary>
        private int numrows = 0;
        private bool first = true;
        /// <summary>
        /// The help window. It is created on demand and replaced whenever it can no longer take
        /// focus, for example after it has been closed.
        /// </summary>
        private frmDiagHelp fdh;

        /// <summary>
        /// Sets up the shared styles, loads the settings and arranges for rows bound before the
        /// form appears to be checked once it is shown. The settings must be loaded before the menu
        /// check is set, because setting the check can run the toggle handler, which reads and
        /// saves ds.
        /// </summary>
        public frmDiagSpreadsheet(string viewer)
        {
            // Must run first: the grid fields used in the next lines, and dataGridView1's default
            // style that is copied, are created here.
            InitializeComponent();
            sViewer = viewer == null ? "" : viewer;
            dgv = new DataGridView[] { dataGridView1, dataGridView2, dataGridView3, dataGridView4, dataGridView5, dataGridView6 };
            // Regular cells take the grids' own default style with the font from the settings.
            regCellStyle = new DataGridViewCellStyle(dataGridView1.DefaultCellStyle);
            // Every grid receives the same object, so a single font change in SetStyles reaches
            // all six grids at once.
            foreach (DataGridView g in dgv)
                g.DefaultCellStyle = regCellStyle;
            // An absent or unreadable settings file, or one whose fonts or colours cannot be
            // used, gives the default settings.
            try
            {
                // The finally closes the reader even when Deserialize throws. The exception still
                // reaches the outer catch, which then builds default settings.
                XmlSerializer xs = new XmlSerializer(typeof(DiagnosticSettings));
                TextReader tr = new StreamReader(xmf);
                try
                {
                    ds = (DiagnosticSettings)xs.Deserialize(tr);
                }
                finally
                {
                    tr.Close();
                }
                SetStyles();
            }
            catch
            {
                // If deserialising worked but SetStyles failed partway, any fonts already taken
                // from the file are overwritten here by the defaults. If the defaults also fail in
                // SetStyles, the exception leaves the constructor.
                ds = new DiagnosticSettings();
                SetStyles();
            }
            // The setter raises CheckedChanged when it changes the value, and that runs the toggle
            // handler at this point. With warnings on, the handler checks the rows present, often
            // none yet. With warnings either on or off, it rewrites the settings file.
            showWarningsToolStripMenuItem.Checked = ds.ShowWarnings;
            // Shown fires once, after the first display. Rows bound before then may never have
            // reached the row-added handler, so they are checked at that point.
            Shown += CheckNewRows;
        }

        /// <summary>
        /// Mono binds the grids' rows from dtDiag without raising RowsAdded: rows that
        /// dataGridView6_RowsAdded has not counted are checked here.
        /// </summary>
        private void CheckNewRows(object sender, EventArgs e)
        {
            // Passes index 0 and the full row count, so every row is handed over again, not only
            // the rows added since numrows was last set. When the two counts already match,
            // nothing is done.
            if (numrows != dataGridView6.RowCount)
                dataGridView6_RowsAdded(dataGridView6, new DataGridViewRowsAddedEventArgs(0, dataGridView6.RowCount));
        }

        /// <summary>The shared cell and row styles from ds, edited in place.</summary>
        private void SetStyles()
        {
            // Fonts go to the two cell styles and to the regular style; colours go only to the two
            // row styles. FromHtml takes strings such as "#FF0000" or colour names and throws on
            // text it cannot read, and the constructor catches that.
            failCellStyle.Font = ds.FailCellFont;
            warnCellStyle.Font = ds.WarnCellFont;
            regCellStyle.Font = ds.RegCellFont;
            failRowStyle.ForeColor = ColorTranslator.FromHtml(ds.FailRowForeColor);
            failRowStyle.BackColor = ColorTranslator.FromHtml(ds.FailRowBackColor);
            warnRowStyle.ForeColor = ColorTranslator.FromHtml(ds.WarnRowForeColor);
            warnRowStyle.BackColor = ColorTranslator.FromHtml(ds.WarnRowBackColor);
        }

        /// <summary>
        /// Adds the rows of the summary file udgFile; specLink is the spec file that the row's
        /// View Spec cell opens, or "". A file that cannot be read adds no row.
        /// </summary>
        public void ProcessNewUDG(string udgFile, string specLink)
        {
            // Any exception while parsing is swallowed here. The main row is added before the
            // indirect row is built, so a failure in the indirect part leaves the main row in the
            // table. A failure earlier in the method leaves no row at all.
            try
            {
                createDiagnosticsRow(udgFile, specLink);
            }
            catch
            {
            }
            // Runs even when parsing failed, so rows bound since the last check are still handed
            // to the row checks.
            CheckNewRows(this, EventArgs.Empty);
        }

        /// <summary>
        /// Replaces the viewer set in the constructor. No null check is made here.
        /// </summary>
        public void changeFileViewer(string viewer)
        {
            sViewer = viewer;
        }



        /// <summary>
        /// Reads one summary file, turns its values into display strings and numbers, and adds one
        /// row to dtDiag, plus a second row when the file has an "indirect" entry. Values read with
        /// Parse throw on text that is not a number. That exception ends the whole method, so the
        /// file adds no row unless the main row had already been added.
        /// </summary>
        private void createDiagnosticsRow(string newUDG, string longName)
        {
            // Every value below comes from this reader's string indexer. Each read checks for null
            // because the indexer returns null for a key the file does not contain.
            ReadUDG udgreader = new ReadUDG(newUDG);
            // freq controls several branches. The spectrum component columns and the peaks columns
            // are filled only for 12, and the seasonal ARMA terms are matched only for 12 or 4. A
            // missing or blank value gives 0, which none of those branches handles.
            string freqStr = udgreader["freq"] == null ? "" : udgreader["freq"].Trim();
            int freq;
            if (freqStr != "")
                freq = Int32.Parse(freqStr);
            else
                freq = 0;
            #region Diagnostic variable declarations
            string fsd8 = "";
            string[] FSD8Values = new string[2];   // two numbers
            FSD8Values[0] = "";
            FSD8Values[1] = "";
            fsd8 = udgreader["f2.fsd8"] == null ? "" : udgreader["f2.fsd8"];
            // Double spaces are collapsed until none remain, then the string is split on single
            // spaces. The row reads the first token as a double for column 58 and the second as
            // text for column 59, so at least two tokens are expected.
            if (fsd8 != "")
            {
                while (fsd8.IndexOf("  ") > -1)
                    fsd8 = fsd8.Replace("  ", " ");
                fsd8 = fsd8.Trim();
                FSD8Values = fsd8.Split(' ');
            }

            string[] VarianceValues = new string[2];    // one or two values
            VarianceValues[0] = "";
            VarianceValues[1] = "";
            string variance = udgreader["variance"] == null ? "" : udgreader["variance"];
            // Strips the labels and carriage returns, then splits on commas; only the first part
            // is used, trimmed, in column 14. Example: "mle: 1.23,se: 0.45" becomes " 1.23, 0.45",
            // which gives "1.23". A missing value gives a single empty part.
            variance = variance.Replace("mle:", "").Replace("\r", "").Replace("se:", "");
            VarianceValues = variance.Split(',');

            string seasMA = udgreader["seasonalma"] == null ? "" : udgreader["seasonalma"].Trim();
            // Upper-casing and dropping the dots lets "msr", "MSR" and "M.S.R." all match. In that
            // case the filter actually used, taken from sfmsr, is shown with " **" appended. Any
            // other value goes through CheckSeasonalFilter.
            if (seasMA.ToUpper().Replace(".", "").StartsWith("MSR"))
            {
                seasMA = udgreader["sfmsr"] == null ? "" : udgreader["sfmsr"].Trim();
                seasMA += " **";
            }
            else
            {
                seasMA = CheckSeasonalFilter(seasMA);
            }


            string sigstring = udgreader["siglim"] == null ? "" : udgreader["siglim"];
            sigstring = sigstring.Trim();
            // Keeps only the first and the last space-separated numbers, each rounded to two
            // decimals and joined by two spaces. Example: " 1.5 2.75 " becomes "1.50  2.75". The
            // trimmed value needs at least one inner space, because without one the first
            // Substring throws and the file adds no row.
            if (sigstring != "")
            {
                string sig1 = sigstring.Substring(0, sigstring.IndexOf(" "));
                double sigVal = Double.Parse(sig1);
                sig1 = sigstring.Substring(sigstring.LastIndexOf(" ") + 1);
                sigstring = sigVal.ToString("0.00");
                sigVal = Double.Parse(sig1);
                sigstring = sigstring + "  " + sigVal.ToString("0.00");
            }

            string trendMA = udgreader["trendma"] == null ? "" : udgreader["trendma"].Trim();
            // A "default" setting is replaced by the final trend filter and marked "**" with no
            // space before the marker, unlike the seasonal filter above.
            if (trendMA.Trim().Equals("default"))
            {
                trendMA = udgreader["finaltrendma"] == null ? "" : udgreader["finaltrendma"].Trim();
                trendMA += "**";
            }

            string calendarsigstring = "";
            string[] CalendarsigValues = new string[3];
            CalendarsigValues[0] = "";
            CalendarsigValues[1] = "";
            CalendarsigValues[2] = "";

            calendarsigstring = udgreader["samode"] == null ? "" : udgreader["samode"].Trim();
            // Values starting with "none" show as "N/A". Otherwise the first word of the collapsed
            // value becomes the mode shown in column 3, and the trading-day part below tests that
            // word for "mult".
            if (calendarsigstring.StartsWith("none"))
                calendarsigstring = "N/A";
            if (calendarsigstring != "")
            {
                while (calendarsigstring.IndexOf("  ") > -1)
                    calendarsigstring = calendarsigstring.Replace("  ", " ").TrimStart();
                string normal = calendarsigstring.TrimStart();
                CalendarsigValues = normal.Split(' ');

            }
            // An automatic mode is replaced by the final mode with "*" appended. If finmode is
            // absent, the mode cell becomes empty instead.
            if (CalendarsigValues[0] == "auto-mode")
            {
                string finmode = udgreader["finmode"] == null ? "" : udgreader["finmode"].Trim();
                if (finmode != "")
                {
                    finmode = finmode.Trim() + "*";
                }

                CalendarsigValues[0] = finmode;
            }

            string transform = udgreader["transform"] == null ? "" : udgreader["transform"].Trim();
            // Only the exact text "Automatic selection" triggers the lookup. When aictrans is
            // absent, the original text stays, unmarked.
            if (transform == "Automatic selection")
                transform = udgreader["aictrans"] == null ? transform : udgreader["aictrans"].Trim() + "**";


            string spectrum = "";
            string[] SpecValues = new string[4];
            SpecValues[0] = "";
            SpecValues[1] = "";
            SpecValues[2] = "";
            SpecValues[3] = "";
            spectrum = udgreader["ssa"] == null ? "" : udgreader["ssa"];
            // Tokens 0 and 1 of the collapsed value are parsed as integers for columns 32 and 82.
            // An empty token leaves its column at the row's default value.
            if (spectrum != "")
            {
                while (spectrum.IndexOf("  ") > -1)
                    spectrum = spectrum.Replace("  ", " ").Trim();
                SpecValues = spectrum.Split(' ');
            }

            string sscut = "";
            string[] ssCutValues = new string[5];
            ssCutValues[0] = "";
            ssCutValues[1] = "";
            ssCutValues[2] = "";
            ssCutValues[3] = "";
            ssCutValues[4] = "";
            sscut = udgreader["sscut"] == null ? "" : udgreader["sscut"];
            // The five cut values go to columns 33, 36, 39, 42 and 85. Each one is blanked below
            // when its matching hinge entry is missing.
            if (sscut != "")
            {
                while (sscut.IndexOf("  ") > -1)
                    sscut = sscut.Replace("  ", " ").Trim();
                ssCutValues = sscut.Split(' ');
            }

            string HingesA = "";
            string[] checkHingesA;
            string[] hingesA = new string[5];
            hingesA[0] = "";
            hingesA[1] = "";
            hingesA[2] = "";
            hingesA[3] = "";
            hingesA[4] = "";
            // Asterisks are removed before splitting. Up to five tokens are copied into a
            // five-slot array filled with "" beforehand, so a later read of index 3 or 4 stays
            // inside the array even when the entry has fewer tokens. A slot with no token simply
            // stays empty.
            HingesA = udgreader["s3.a.hinge"] == null ? "" : udgreader["s3.a.hinge"].Trim().Replace("*", "");
            if (HingesA != "")
            {
                while (HingesA.IndexOf("  ") > -1)
                    HingesA = HingesA.Replace("  ", " ").TrimStart();
                checkHingesA = HingesA.Split(' ');
                for (int i = 0; i < Math.Min(5, checkHingesA.Length); i++)
                {
                    hingesA[i] = checkHingesA[i];
                }
            }
            else
            {
                // With no hinge data for the first span, its cut value is blanked as well, so
                // column 33 stays empty.
                ssCutValues[0] = "";
            }

            string HingesB = "";
            string[] checkHingesB;
            string[] hingesB = new string[5];
            hingesB[0] = "";
            hingesB[1] = "";
            hingesB[2] = "";
            hingesB[3] = "";
            hingesB[4] = "";
            // Handled the same way as the first span; token index 3 feeds column 37.
            HingesB = udgreader["s3.b.hinge"] == null ? "" : udgreader["s3.b.hinge"].Trim().Replace("*", "");
            if (HingesB != "")
            {
                while (HingesB.IndexOf("  ") > -1)
                    HingesB = HingesB.Replace("  ", " ").TrimStart();
                checkHingesB = HingesB.Split(' ');
                for (int i = 0; i < Math.Min(5, checkHingesB.Length); i++)
                {
                    hingesB[i] = checkHingesB[i];
                }
            }
            else
            {
                ssCutValues[1] = "";
            }

            string HingesC = "";
            string[] checkHingesC;
            string[] hingesC = new string[5];
            hingesC[0] = "";
            hingesC[1] = "";
            hingesC[2] = "";
            hingesC[3] = "";
            hingesC[4] = "";
            HingesC = udgreader["s3.c.hinge"] == null ? "" : udgreader["s3.c.hinge"].Trim().Replace("*", "");
            if (HingesC != "")
            {
                while (HingesC.IndexOf("  ") > -1)
                    HingesC = HingesC.Replace("  ", " ").Trim();
                checkHingesC = HingesC.Split(' ');
                for (int i = 0; i < Math.Min(5, checkHingesC.Length); i++)
                {
                    hingesC[i] = checkHingesC[i];
                }
            }
            else
            {
                ssCutValues[2] = "";
            }

            string HingesD = "";
            string[] checkHingesD;
            string[] hingesD = new string[5];
            hingesD[0] = "";
            hingesD[1] = "";
            hingesD[2] = "";
            hingesD[3] = "";
            hingesD[4] = "";
            HingesD = udgreader["s3.d.hinge"] == null ? "" : udgreader["s3.d.hinge"].Trim().Replace("*", "");
            if (HingesD != "")
            {
                while (HingesD.IndexOf("  ") > -1)
                    HingesD = HingesD.Replace("  ", " ").Trim();
                checkHingesD = HingesD.Split(' ');
                for (int i = 0; i < Math.Min(5, checkHingesD.Length); i++)
                {
                    hingesD[i] = checkHingesD[i];
                }
            }
            else
            {
                ssCutValues[3] = "";
            }

            string HingesE = "";
            string[] checkHingesE;
            string[] hingesE = new string[5];
            hingesE[0] = "";
            hingesE[1] = "";
            hingesE[2] = "";
            hingesE[3] = "";
            hingesE[4] = "";
            // Handled the same way, except that the row reads token index 4, the fifth token, into
            // column 86, not index 3.
            HingesE = udgreader["s3.e.hinge"] == null ? "" : udgreader["s3.e.hinge"].Trim().Replace("*", "");
            if (HingesE != "")
            {
                while (HingesE.IndexOf("  ") > -1)
                    HingesE = HingesE.Trim().Replace("  ", " ");
                checkHingesE = HingesE.Split(' ');
                for (int i = 0; i < Math.Min(5, checkHingesE.Length); i++)
                {
                    hingesE[i] = checkHingesE[i];
                }
            }
            else
            {
                ssCutValues[4] = "";
            }

            string PerHingesA = "";
            string[] checkPerHingesA;
            string[] perHingesA = new string[3];
            perHingesA[0] = "";
            perHingesA[1] = "";
            perHingesA[2] = "";
            // Unlike the hinges, the split result replaces the array itself, so its length equals
            // the token count. The row reads index 2, so three tokens are expected, and fewer
            // makes that read throw so the file adds no row. Example: "1.0  2.0 3.5" collapses to
            // "1.0 2.0 3.5", and index 2 is "3.5".
            PerHingesA = udgreader["s2.a.per"] == null ? "" : udgreader["s2.a.per"].Trim();
            if (PerHingesA != "")
            {
                while (PerHingesA.IndexOf("  ") > -1)
                    PerHingesA = PerHingesA.Replace("  ", " ");
                checkPerHingesA = PerHingesA.Split(' ');
                perHingesA = checkPerHingesA;
            }

            string PerHingesB = "";
            string[] checkPerHingesB;
            string[] perHingesB = new string[3];
            perHingesB[0] = "";
            perHingesB[1] = "";
            perHingesB[2] = "";
            // Same handling as the first per value; index 2 feeds column 38, and the next three
            // feed columns 41, 44 and 87.
            PerHingesB = udgreader["s2.b.per"] == null ? "" : udgreader["s2.b.per"].Trim();
            if (PerHingesB != "")
            {
                while (PerHingesB.IndexOf("  ") > -1)
                    PerHingesB = PerHingesB.Replace("  ", " ");
                checkPerHingesB = PerHingesB.Split(' ');
                perHingesB = checkPerHingesB;
            }

            string PerHingesC = "";
            string[] checkPerHingesC;
            string[] perHingesC = new string[3];
            perHingesC[0] = "";
            perHingesC[1] = "";
            perHingesC[2] = "";
            PerHingesC = udgreader["s2.c.per"] == null ? "" : udgreader["s2.c.per"].Trim();
            if (PerHingesC != "")
            {
                while (PerHingesC.IndexOf("  ") > -1)
                    PerHingesC = PerHingesC.Replace("  ", " ");
                checkPerHingesC = PerHingesC.Split(' ');
                perHingesC = checkPerHingesC;
            }

            string PerHingesD = "";
            string[] checkPerHingesD;
            string[] perHingesD = new string[3];
            perHingesD[0] = "";
            perHingesD[1] = "";
            perHingesD[2] = "";
            PerHingesD = udgreader["s2.d.per"] == null ? "" : udgreader["s2.d.per"].Trim();
            if (PerHingesD != "")
            {
                while (PerHingesD.IndexOf("  ") > -1)
                    PerHingesD = PerHingesD.Replace("  ", " ");
                checkPerHingesD = PerHingesD.Split(' ');
                perHingesD = checkPerHingesD;
            }

            string PerHingesE = "";
            string[] checkPerHingesE;
            string[] perHingesE = new string[3];
            perHingesE[0] = "";
            perHingesE[1] = "";
            perHingesE[2] = "";
            PerHingesE = udgreader["s2.e.per"] == null ? "" : udgreader["s2.e.per"].Trim();
            if (PerHingesE != "")
            {
                while (PerHingesE.IndexOf("  ") > -1)
                    PerHingesE = PerHingesE.Replace("  ", " ");
                checkPerHingesE = PerHingesE.Split(' ');
                perHingesE = checkPerHingesE;
            }

            string[] component = new string[] { "spcsa", "spcirr", "spcrsd", "spcori" };
            string[] componentOutputs = new string[] { "", "", "", "" };
            string spList, testList;
            // Only monthly series get these labels. For each of the four components, the keys s1
            // to s5 and t1 to t2 are tested, and each key that passes appends its own label with a
            // leading space, giving for example " s2 t1" in columns 7 to 10.
            if (freq == 12)
            {
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 1; j < 6; j++)
                    {
                        spList = udgreader[component[i] + ".s" + j] == null ? "" : udgreader[component[i] + ".s" + j];
                        string[] VarianceValues1 = new[] { "", "", "" };
                        if (spList != "")
                        {
                            while (spList.IndexOf("  ") > -1)
                                spList = spList.Replace("  ", " ").TrimStart();
                            string check = spList.TrimStart().Replace("\r", "");
                            VarianceValues1 = check.Split(' ');
                            // A key counts when its second token is "+" and its first token does
                            // not begin with "0." through "5.". This is a test on text, not on
                            // numbers: "6.8 +" and "12.3 +" count, "3.2 +" does not, and a first
                            // token without a dot, such as "7", also counts.
                            if (VarianceValues1.Length > 1 && VarianceValues1[1] == "+" &&
                                !VarianceValues1[0].StartsWith("0.") &&
                                !VarianceValues1[0].StartsWith("1.") &&
                                !VarianceValues1[0].StartsWith("2.") &&
                                !VarianceValues1[0].StartsWith("3.") &&
                                !VarianceValues1[0].StartsWith("4.") &&
                                !VarianceValues1[0].StartsWith("5."))
                            {
                                componentOutputs[i] = componentOutputs[i] + " s" + j;
                            }
                        }
                    }
                    for (int j = 1; j < 3; j++)
                    {
                        testList = udgreader[component[i] + ".t" + j] == null ? "" : udgreader[component[i] + ".t" + j];
                        string[] VarianceValue = new[] { "", "", "" };
                        if (testList != "")
                        {
                            while (testList.IndexOf("  ") > -1)
                                testList = testList.Replace("  ", " ").TrimStart();
                            string check = testList.TrimStart().Replace("\r", "");
                            VarianceValue = check.Split(' ');
                            // The same text test is applied to the t1 and t2 keys, which append "
                            // t1" or " t2".
                            if (VarianceValue.Length > 1 && VarianceValue[1] == "+" &&
                                !VarianceValue[0].StartsWith("0.") &&
                                !VarianceValue[0].StartsWith("1.") &&
                                !VarianceValue[0].StartsWith("2.") &&
                                !VarianceValue[0].StartsWith("3.") &&
                                !VarianceValue[0].StartsWith("4.") &&
                                !VarianceValue[0].StartsWith("5."))
                            {
                                componentOutputs[i] = componentOutputs[i] + " t" + j;
                            }
                        }

                    }
                }
            }
            string[] SpanValues = new string[4];
            SpanValues[0] = udgreader["span"] == null ? "" : udgreader["span"];
            SpanValues[1] = udgreader["modelspan"] == null ? "" : udgreader["modelspan"];
            SpanValues[2] = udgreader["outlierspan"] == null ? "" : udgreader["outlierspan"];
            SpanValues[3] = udgreader["revspan"] == null ? "" : udgreader["revspan"];
            // Rewrites each span that contains a comma as "year.period to year.period"; values
            // without a comma are only trimmed. The four results go to columns 4 (span), 11 (model
            // span), 22 (outlier span) and 29 (revision span).
            for (int i = 0; i < 4; i++)
            {
                string span = SpanValues[i].Trim();
                if (span != "" && span.IndexOf(",") > -1)
                {
                    // The year is the four characters right after the first comma. The second half
                    // of the span starts three characters after "to", which skips "to" and one
                    // space.
                    string spanSubYear = span.Substring(span.IndexOf(",") + 1, 4);
                    string spanSubPer = span.Substring(0, 1);
                    string spanSub2 = span.Substring(span.IndexOf("to") + 3).Trim();
                    // A first character "1" can begin a two-character period. "1s" is written as
                    // ".01", while any other pair, such as "10" to "12", is kept as written. Any
                    // other first character is a one-digit period padded with "0". Example:
                    // "3rd,1990 to 12th,2005" becomes "1990.03 to 2005.12", and "1st,1990" becomes
                    // "1990.01".
                    if (spanSubPer.StartsWith("1"))
                    {
                        spanSubPer = span.Substring(0, 2);
                        if (spanSubPer == "1s")
                        {
                            span = spanSubYear + ".01 to ";
                        }
                        else
                        {
                            span = spanSubYear + "." + spanSubPer + " to ";
                        }
                    }
                    else
                    {
                        span = spanSubYear + ".0" + spanSubPer + " to ";
                    }
                    // The end year is taken after the last comma of the second half. Its period
                    // follows the same rules as the start period.
                    spanSubYear = spanSub2.Substring(spanSub2.LastIndexOf(",") + 1, 4);
                    spanSubPer = spanSub2.Substring(0, 1);
                    if (spanSubPer.StartsWith("1"))
                    {
                        spanSubPer = spanSub2.Substring(0, 2);
                        if (spanSubPer == "1s")
                        {
                            span = span + spanSubYear + ".01";
                        }
                        else
                        {
                            span = span + spanSubYear + "." + spanSubPer;
                        }
                    }
                    else
                    {
                        span = span + spanSubYear + ".0" + spanSubPer;
                    }
                }
                SpanValues[i] = span;
            }
            // Marker appended to the ARIMA model in column 12. It is "**" when an automdl entry
            // exists at all, otherwise "**p" when the automatic model type is "pickmdl", otherwise
            // nothing.
            string automdl = udgreader["automdl"] == null ? "" : "**";
            if (automdl.Equals(""))
            {
                string autoMT = udgreader["automodeltype"] == null ? "" : udgreader["automodeltype"].Trim();
                if (autoMT.Equals("pickmdl"))
                    automdl = "**p";
            }

            // Concatenates up to five final regressors with no separator between them. Keys 02 to
            // 05 are read without a null check, so the count must not exceed the keys present; a
            // missing key throws and the file adds no row. Example: a count of 2 with values "A"
            // and "B" gives "AB".
            int regs = udgreader["nfinalreg"] == null ? 0 : Int32.Parse(udgreader["nfinalreg"].Trim());
            string regressors = "";
            if (regs > 0)
                regressors = udgreader["finalreg01"] == null ? "" : udgreader["finalreg01"].Trim();
            if (regs > 1)
                regressors += udgreader["finalreg02"].Trim();
            if (regs > 2)
                regressors += udgreader["finalreg03"].Trim();
            if (regs > 3)
                regressors += udgreader["finalreg04"].Trim();
            if (regs > 4)
                regressors += udgreader["finalreg05"].Trim();

            // Extra regression terms are added inside "x11regression[...]" after " + ", or with no
            // prefix when the first list is empty or is only "none". Example: "AB" plus one extra
            // term "X" gives "AB + x11regression[X]". Up to four terms are read, under the same
            // count rule as above.
            regs = udgreader["nfinalxreg"] == null ? 0 : Int32.Parse(udgreader["nfinalxreg"].Trim());
            if (regs > 0)
            {
                if (regressors.Trim() == "none")
                    regressors = "";
                if (regressors != "")
                    regressors += " + ";
                regressors += "x11regression[";
                regressors += udgreader["finalxreg01"].Trim();
                if (regs > 1)
                    regressors += udgreader["finalxreg02"].Trim();
                if (regs > 2)
                    regressors += udgreader["finalxreg03"].Trim();
                if (regs > 3)
                    regressors += udgreader["finalxreg04"].Trim();
                regressors += "]";
            }


            // Used only below, where containing "lpyear" or "lom" selects the plain trading-day
            // label.
            string priorAdjust = udgreader["prioradj"] == null ? "" : udgreader["prioradj"];
            priorAdjust = priorAdjust.Trim();
            string tdString = "";
            string tdExtras = "";
            //problem with change of regress and other td regressors
            if (regressors.ToLower().IndexOf("(change") > -1)
            {
                // A regime-change regressor on leap year, trading day, month or quarter, or a
                // bracketed term followed by "(chan", gives a fixed label. The block below,
                // including the leap-year and month-length labels, is then skipped entirely.
                string regCheck = regressors.ToLower();
                if (regCheck.IndexOf("leap year (change") > -1 ||
                    regCheck.IndexOf("trading day (change") > -1 ||
                    regCheck.IndexOf("month (change") > -1 ||
                    regCheck.IndexOf("quarter (change") > -1)
                {
                    tdString = "Change-of-Regime TD";
                }
                else if (regCheck.IndexOf("] (chan") > -1)
                {
                    tdString = "Change-of-Regime Stock TD";
                }
            }
            if (!tdString.StartsWith("Change"))  //skip tdstring if there is a change reg
            {
                // All trading-day labels need "Trading Day" in the regressor list. The file's own
                // "Trading Day" entry is tried first. When it is absent, stock forms are tried,
                // either from the chi text or from the entry named by the regressor. Numbers taken
                // from an entry's own line get the prefix "t", and numbers taken from the chi text
                // get "p", here and in the parts below.
                if (regressors.IndexOf("Trading Day") > -1)
                {
                    string tdSub = udgreader["Trading Day"];
                    if (tdSub == null)
                    {
                        if (regressors.IndexOf("Stock Trading") > -1)
                        {
                            // Takes the chi line that starts at "Stock Trading" and ends at the
                            // next carriage return, the text inside its first brackets, and its
                            // last token. Example: "Stock Trading Day[31] ... 0.0123" gives
                            // "Stock31[p0.01]".
                            tdSub = udgreader["chi"] == null ? "" : udgreader["chi"];
                            if (tdSub.IndexOf("Stock Trading") > -1)
                            {
                                tdSub = tdSub.Substring(tdSub.IndexOf("Stock Trading"));
                                tdSub = tdSub.Substring(0, tdSub.IndexOf("\r"));
                                string sss = tdSub.Substring(tdSub.IndexOf("[") + 1);
                                sss = sss.Substring(0, sss.IndexOf("]"));
                                // The Substring keeps the leading space; Double.Parse accepts it,
                                // and if parsing fails the raw token, space included, goes into
                                // the label.
                                tdSub = tdSub.Substring(tdSub.LastIndexOf(" "));
                                try
                                {
                                    double num = Double.Parse(tdSub);
                                    tdSub = num.ToString("0.00");
                                }
                                catch
                                { }

                                tdString = "Stock" + sss + "[p" + tdSub + "]";
                            }
                            else
                            {
                                // Otherwise, the regressor text from "Stock Trading" up to and
                                // including its first "]" is used as a key into the file. If that
                                // entry has a "Weekday" line, its last number is shown with one
                                // decimal from 10 upward and two decimals below, so 12.34 gives
                                // "12.3" and 3.456 gives "3.46". Without such a line the label is
                                // "Stock[(fixed)]".
                                tdSub = regressors.Substring(regressors.IndexOf("Stock Trading"));
                                tdSub = tdSub.Substring(0, tdSub.IndexOf("]") + 1);
                                tdSub = udgreader[tdSub] == null ? "" : udgreader[tdSub];
                                if (tdSub.IndexOf("Weekday") > -1)
                                {
                                    tdSub = tdSub.Substring(tdSub.IndexOf("Weekday") + 8).TrimStart();
                                    tdSub = tdSub.Substring(0, tdSub.IndexOf("\r")).Trim();
                                    tdSub = tdSub.Substring(tdSub.LastIndexOf(" ") + 1);
                                    try
                                    {
                                        double num = Double.Parse(tdSub);
                                        if (num >= 10.0D)
                                            tdSub = num.ToString("##0.0");
                                        else
                                            tdSub = num.ToString("0.00");
                                    }
                                    catch
                                    {

                                    }

                                    tdString = "TD1Stock[t" + tdSub + "]";
                                }
                                else
                                    tdString = "Stock[(fixed)]";
                            }
                        }

                    }
                    else
                    {
                        // The Weekday number in the Trading Day entry is the last token of the
                        // text after "Weekday" and one more character, up to the carriage return.
                        // Numbers of 10 or more use "##00.0", so 12.345 gives "12.3"; smaller ones
                        // use two decimals.
                        if (tdSub.IndexOf("Weekday") > -1)
                        {
                            tdSub = tdSub.Substring(tdSub.IndexOf("Weekday") + 8).TrimStart();
                            tdSub = tdSub.Substring(0, tdSub.IndexOf("\r")).Trim();
                            tdSub = tdSub.Substring(tdSub.LastIndexOf(" ") + 1);
                            try
                            {
                                double num = Double.Parse(tdSub);
                                if (num >= 10.0)
                                    tdSub = num.ToString("##00.0");
                                else
                                    tdSub = num.ToString("0.00");
                            }
                            catch
                            {
                            }
                            // When the prior adjustment already mentions leap year or month
                            // length, the plain "TD1" label is used. Otherwise "TD1" is used only
                            // when the first extra regression term mentions trading and the mode
                            // contains "mult". Every other case gives "TD1NoLpyear" and starts
                            // tdExtras, which is completed below.
                            if (priorAdjust.IndexOf("lpyear") > -1 || priorAdjust.IndexOf("lom") > -1)
                                tdString = "TD1[t" + tdSub + "]";
                            else
                            {
                                // get add in info
                                string finp = "";
                                finp = udgreader["finalxreg01"] == null ? "" : udgreader["finalxreg01"];
                                if (finp.ToLower().IndexOf("trading") > -1)
                                {
                                    // xreg not needed
                                    if (CalendarsigValues[0].ToLower().IndexOf("mult") > -1)
                                        tdString = "TD1[t" + tdSub + "]";   // This setting may become obsolete if we use LD(m)
                                    else
                                    {
                                        tdString = "TD1NoLpyear[t" + tdSub + "]";
                                        tdExtras = "c{TD1NoLY&";
                                    }

                                }
                                else
                                {
                                    tdString = "TD1NoLpyear[t" + tdSub + "]";
                                    tdExtras = "c{TD1NoLY&";
                                }
                            }
                        }
                        else
                        {
                            // Without a Weekday line, the number comes from the chi "Trading Day"
                            // line instead. The label is then "TD" or "TDNoLpyear" with a "p"
                            // prefix, chosen by the same tests as above.
                            tdSub = udgreader["chi"] == null ? "" : udgreader["chi"];
                            if (tdSub.IndexOf("Trading Day") > -1)
                            {
                                tdSub = tdSub.Substring(tdSub.IndexOf("Trading Day") + 12).TrimStart();
                                tdSub = tdSub.Substring(0, tdSub.IndexOf("\r"));
                                tdSub = tdSub.Substring(tdSub.LastIndexOf(" ") + 1);
                                try
                                {
                                    double num = Double.Parse(tdSub);
                                    tdSub = num.ToString("0.00");
                                }
                                catch
                                { }

                                if (priorAdjust.IndexOf("lpyear") > -1 || priorAdjust.IndexOf("lom") > -1)
                                    tdString = "TD[p" + tdSub + "]";
                                else
                                {
                                    // get add in info
                                    string finp = "";
                                    finp = udgreader["finalxreg01"] == null ? "" : udgreader["finalxreg01"];
                                    if (finp.ToLower().IndexOf("trading") > -1)
                                    {
                                        // xreg not needed
                                        if (CalendarsigValues[0].ToLower().IndexOf("mult") > -1)
                                            tdString = "TD[p" + tdSub + "]";   // This setting may become obsolete if we use LD(m)
                                        else
                                        {
                                            tdString = "TDNoLpyear[p" + tdSub + "]";
                                            tdExtras = "c{TDNoLY&";
                                        }

                                    }
                                    else
                                    {
                                        tdString = "TDNoLpyear[p" + tdSub + "]";
                                        tdExtras = "c{TDNoLY&";
                                    }
                                }
                            }
                        }
                    }
                }
                // Leap-year, month-length, stock month-length and quarter-length entries each
                // append a label built from the entry's last number, rounded to two decimals.
                // Every one except the stock month-length entry also extends tdExtras with its own
                // closing text, but only when tdExtras has already been started.
                string teString = udgreader["Leap Year"] == null ? "" : udgreader["Leap Year"];
                if (teString != "")
                {
                    teString = teString.Trim();
                    teString = teString.Substring(teString.LastIndexOf(" ") + 1);
                    try
                    {
                        double num = Double.Parse(teString);
                        teString = num.ToString("##0.00");
                    }
                    catch
                    {
                    }
                    tdString = tdString + "Lpyear[t" + teString + "]";
                    if (tdExtras != "")
                        tdExtras = tdExtras + "LY}[p";
                }
                teString = udgreader["Length-of-Month"] == null ? "" : udgreader["Length-of-Month"];
                if (teString != "")
                {
                    teString = teString.Trim();
                    teString = teString.Substring(teString.LastIndexOf(" ") + 1);
                    try
                    {
                        double num = Double.Parse(teString);
                        teString = num.ToString("##0.00");
                    }
                    catch
                    {
                    }
                    tdString = tdString + "LoM[t" + teString + "]";
                    if (tdExtras != "")
                        tdExtras = tdExtras + "LoM}[p";
                }
                // Adds to the label only and never to tdExtras, so it plays no part in the
                // combined value below.
                teString = udgreader["Stock Length-of-Month"] == null ? "" : udgreader["Stock Length-of-Month"];
                if (teString != "")
                {
                    teString = teString.Trim();
                    teString = teString.Substring(teString.LastIndexOf(" ") + 1);
                    try
                    {
                        double num = Double.Parse(teString);
                        teString = num.ToString("##0.00");
                    }
                    catch
                    {
                    }
                    tdString = tdString + "LoMStock" + "[t" + teString + "]";
                }
                teString = udgreader["Length-of-Quarter"] == null ? "" : udgreader["Length-of-Quarter"];
                if (teString != "")
                {
                    teString = teString.Trim();
                    teString = teString.Substring(teString.LastIndexOf(" ") + 1);
                    try
                    {
                        double num = Double.Parse(teString);
                        teString = num.ToString("##0.00");
                    }
                    catch
                    {
                    }
                    tdString = tdString + "LoQ[t" + teString + "]";
                    if (tdExtras != "")
                        tdExtras = tdExtras + "LoQ}[p";
                }
                // tdExtras is written only when the chi text has a "Combined Tr" line; that line's
                // number closes the bracket, and without the line tdExtras is dropped. Example:
                // Weekday 2.5, Leap Year 1.2 and combined 0.031, with no prior adjustment and no
                // trading extra term, give "TD1NoLpyear[t2.50]Lpyear[t1.20]c{TD1NoLY&LY}[p0.03]".
                if (tdExtras != "")
                {

                    string coefAdjust = udgreader["chi"] == null ? "" : udgreader["chi"];
                    if (coefAdjust != "")
                    {
                        if (coefAdjust != "")
                        {
                            if (coefAdjust.IndexOf("Combined Tr") > -1)
                            {
                                coefAdjust = coefAdjust.Substring(coefAdjust.IndexOf("Combined Tr"));
                                // The number is the last token between the first colon after
                                // "Combined Tr" and the next carriage return.
                                coefAdjust = coefAdjust.Substring(coefAdjust.IndexOf(":") + 1);
                                coefAdjust = coefAdjust.Substring(0, coefAdjust.IndexOf("\r")).Trim();
                                coefAdjust = coefAdjust.Substring(coefAdjust.LastIndexOf(" ") + 1);
                                try
                                {
                                    double num = Double.Parse(coefAdjust);
                                    coefAdjust = num.ToString("0.00");

                                }
                                catch
                                { }
                                tdString = tdString + tdExtras + coefAdjust + "]";
                            }
                        }

                    }
                }
            }
            // An AIC test on trading day adds "**" to the label, even when the label is empty or
            // is a regime-change label.
            if (udgreader["aictest.td"] != null)
                tdString += "**";
            String adjString;
            // chi is read again, this time in lower case, for the seasonal label. The parts above
            // searched the same text for "Trading Day" and "Combined Tr" in its original case.
            adjString = udgreader["chi"] == null ? "" : udgreader["chi"].ToLower();

            // With a combined seasonal line, three numbers are taken, each the last token of a
            // line ending at a carriage return, from "seasonal (after", "seasonal (change" and
            // "combined seasonal". Example: 0.012, 0.5 and 0.0001 give "SR[p0.01//p0.50//p0.00]".
            // "Trig" is put in front when "trig" appears anywhere in the text.
            if (adjString.IndexOf("combined seasonal") > -1)
            {
                string ssAdj = "";
                if (adjString.IndexOf("trig") > -1)
                    ssAdj = "Trig";
                // If any of the three phrases, or the carriage return after it, is missing,
                // IndexOf gives -1 and Substring throws. The catch then leaves the seasonal label
                // empty, and the row is still added.
                try
                {
                    string af = "";
                    af = adjString.Substring(adjString.IndexOf("seasonal (after"));
                    af = af.Substring(0, af.IndexOf("\r"));
                    af = af.Trim();
                    af = af.Substring(af.LastIndexOf(" ") + 1);
                    try
                    {
                        double num = Double.Parse(af);
                        af = num.ToString("0.00");
                    }
                    catch
                    { }
                    string cf = "";
                    cf = adjString.Substring(adjString.IndexOf("seasonal (change"));
                    cf = cf.Substring(0, cf.IndexOf("\r"));
                    cf = cf.Trim();
                    cf = cf.Substring(cf.LastIndexOf(" ") + 1);
                    try
                    {
                        double num = Double.Parse(cf);
                        cf = num.ToString("0.00");
                    }
                    catch
                    {
                    }
                    string acf = "";

                    acf = adjString.Substring(adjString.IndexOf("combined seasonal"));
                    acf = acf.Substring(0, acf.IndexOf("\r"));
                    acf = acf.Trim();
                    acf = acf.Substring(acf.LastIndexOf(" ") + 1);
                    try
                    {
                        double num = Double.Parse(acf);
                        acf = num.ToString("0.00");
                    }
                    catch
                    {
                    }
                    adjString = ssAdj + "SR[p" + af + "//p" + cf + "//p" + acf + "]";
                }
                catch
                {
                    adjString = "";
                }
            }
            else
            {
                // A plain seasonal line gives one number: the last token of the text from nine
                // characters after "seasonal" up to the carriage return. These steps are not
                // inside a try, so the line must end with a carriage return, or the file adds no
                // row.
                if (adjString.IndexOf("seasonal") > -1)
                {
                    string ssAdj = "";
                    if (adjString.IndexOf("trig") > -1)
                        ssAdj = "Trig";
                    adjString = adjString.Substring(adjString.IndexOf("seasonal") + 9).TrimStart();
                    adjString = adjString.Substring(0, adjString.IndexOf("\r"));
                    adjString = adjString.Substring(adjString.LastIndexOf(" ") + 1).Trim();
                    try
                    {
                        double num = Double.Parse(adjString);
                        adjString = num.ToString("0.00");
                    }
                    catch
                    { }
                    // is this stable, or was there a target?
                    if (udgreader["sftest"] != null)
                    {
                        // get target
                        string ssTarget = udgreader["sftest"] ;
                        // When sftest also has a seasonal line, both numbers are shown. Example:
                        // chi 0.012 and sftest 0.04 give "SR[chi-p0.01/f-p0.04]". Otherwise only
                        // the chi number is shown, as "SR[p0.01]".
                        if (ssTarget.ToLower().IndexOf("seasonal") > -1)
                        {
                            ssTarget = ssTarget.Substring(ssTarget.ToLower().IndexOf("seasonal") + 9).TrimStart();
                            ssTarget = ssTarget.Substring(0, ssTarget.IndexOf("\r"));
                            ssTarget = ssTarget.Substring(ssTarget.LastIndexOf(" ") + 1).Trim();
                            try
                            {
                                double num = Double.Parse(ssTarget);
                                ssTarget = num.ToString("0.00");
                            }
                        catch
                                {}
                            adjString = ssAdj + "SR[chi-p" + adjString + "/f-p" + ssTarget + "]";
                        }
                        else
                            adjString = ssAdj + "SR[p" + adjString + "]";
                    }
                    else
                        adjString = ssAdj + "SR[p" + adjString + "]";
                 }
                else
                {
                    adjString = "";
                }
            }

            string hdayString = "";
            // Easter takes precedence, and StockEaster is read only when Easter is absent. The
            // text inside the first brackets and the last number build the label, so "Easter[8]
            // ... 2.346" gives "E8[t2.35]". An AIC test on Easter adds "**".
            if (udgreader["Easter"] != null)
            {
                hdayString = udgreader["Easter"];
                string sss = hdayString.Substring(hdayString.IndexOf("[") + 1);
                sss = sss.Substring(0, sss.IndexOf("]"));
                hdayString = hdayString.Trim();
                hdayString = hdayString.Substring(hdayString.LastIndexOf(" ") + 1);
                try
                {
                    double num = Double.Parse(hdayString);
                    hdayString = num.ToString("##0.00");
                }
                catch
                {
                }

                hdayString = "E" + sss + "[t" + hdayString + "]";
                if (udgreader["aictest.e"] != null)
                    hdayString += "**";
            }
            else if (udgreader["StockEaster"] != null)
            {
                // Same steps as Easter, with the prefix "EStock" in place of "E".
                hdayString = udgreader["StockEaster"];

                string sss = hdayString.Substring(hdayString.IndexOf("[") + 1);
                sss = sss.Substring(0, sss.IndexOf("]"));
                hdayString = hdayString.Trim();
                hdayString = hdayString.Substring(hdayString.LastIndexOf(" ") + 1);
                try
                {
                    double num = Double.Parse(hdayString);
                    hdayString = num.ToString("##0.00");
                }
                catch
                {
                }

                hdayString = "EStock" + sss + "[t" + hdayString + "]";
                if (udgreader["aictest.e"] != null)
                    hdayString += "**";

            }
            // Thanksgiving and Labor labels are appended after any Easter label, in that order,
            // each built from its bracket contents and its last number.
            if (udgreader["Thanksgiving"] != null)
            {
                string proc = udgreader["Thanksgiving"];
                string numero = proc.Trim();
                proc = proc.Substring(proc.IndexOf("[") + 1);
                proc = proc.Substring(0, proc.IndexOf("]"));
                numero = numero.Substring(numero.LastIndexOf(" ") + 1);
                try
                {
                    double num = Double.Parse(numero);
                    numero = num.ToString("##0.00");
                }
                catch
                {
                }
                hdayString = hdayString + "Thk" + proc + "[t" + numero + "]";
            }
            if (udgreader["Labor"] != null)
            {
                string proc = udgreader["Labor"];
                string numero = proc.Trim();
                proc = proc.Substring(proc.IndexOf("[") + 1);
                proc = proc.Substring(0, proc.IndexOf("]"));
                numero = numero.Substring(numero.LastIndexOf(" ") + 1);
                try
                {
                    double num = Double.Parse(numero);
                    numero = num.ToString("##0.00");
                }
                catch
                {
                }
                hdayString = hdayString + "Lbr" + proc + "[t" + numero + "]";
            }

            string constString = udgreader["Constant"] == null ? "" : udgreader["Constant"];
            // Only this exact text for zero is dropped. Any other way of writing zero, such as
            // "0.0", still produces "C[t0.00]".
            if (constString.Trim() == "0.0000000000E+00")
                constString = "";
            if (constString != "")
            {
                constString = constString.Trim();
                constString = constString.Substring(constString.LastIndexOf(" ") + 1);
                try
                {
                    double num = Double.Parse(constString);
                    constString = num.ToString("##0.00");
                }
                catch
                {
                }
                constString = "C[t" + constString + "]";
            }
           
            string userdefString = udgreader["User-defined"] == null ? "" : udgreader["User-defined"];
            // Split on commas. With one to three entries, each adds the text before its colon and
            // its last number, so "Name: ... 1.5" gives "Name[t1.50]". Four or more entries add no
            // labels here. Every entry needs a colon, or Substring throws and the file adds no
            // row.
            if (userdefString != "")
            {
                userdefString = userdefString.Trim();
                string[] add = userdefString.Split(',');
                userdefString = "";
                if (add.Length < 4)
                {
                    for (int i = 0; i < add.Length; i++)
                    {
                        string numero = add[i].Trim();
                        userdefString += numero.Substring(0, numero.IndexOf(":"));
                        numero = numero.Substring(numero.LastIndexOf(" ") + 1);
                        try
                        {
                            double num = Double.Parse(numero);
                            numero = num.ToString("##0.00");
                        }
                        catch
                        {
                        }
                        userdefString = userdefString + "[t" + numero + "]";

                    }
                }


                // With two or more entries, each comma part of the chi text that mentions
                // user-defined adds "UserHol", "UserSeas" or "UserRegs" and its number. The name
                // is chosen by testing the text before the part's colon for "holiday" first, then
                // "seasonal".
                if (add.Length >= 2)
                {
                    string userMod = udgreader["chi"] == null ? "" : udgreader["chi"];
                    if (userMod != "")
                    {
                        userMod = userMod.Trim().ToLower();
                        foreach (string adding in userMod.Split(','))
                        {
                            string userMod1 = adding.Trim();
                            if (userMod1.IndexOf("user-defined") > -1)
                            {
                                string uCheck = userMod1.Substring(0, userMod1.IndexOf(":"));
                                if (uCheck.IndexOf("holiday") > -1)
                                    uCheck = "UserHol";
                                else if (uCheck.IndexOf("seasonal") > -1)
                                    uCheck = "UserSeas";
                                else
                                    uCheck = "UserRegs";
                                userMod1 = userMod1.Substring(userMod1.LastIndexOf(" ") + 1);
                                try
                                {
                                    double num = Double.Parse(userMod1);
                                    userMod1 = num.ToString("0.00");
                                }
                                catch
                                {
                                }
                                userdefString = userdefString + uCheck + "[p" + userMod1 + "]";
                            }
                        }
                    }
                }
                // An AIC test on the user-defined regressors adds "**" after all of these labels.
                if (udgreader["aictest.u"] != null)
                    userdefString += "**";


            }

            // The raw lists and their counts. A count that is present but not an integer makes
            // Int32.Parse throw below, and the file adds no row.
            string lbq = udgreader["lbq"] == null ? "" : udgreader["lbq"];
            string resBQ = udgreader["nlbq"] == null ? "" : udgreader["nlbq"].Trim();
            string seasFailures = "";
            string bpq = udgreader["bpq"] == null ? "" : udgreader["bpq"];
            string resBPQ = udgreader["nbpq"] == null ? "" : udgreader["nbpq"].Trim();


            string bpqSeasFailures = "";
            // When the count is 0, or the list is empty, the raw list text stays in column 67 as
            // read. Only a positive count sends the split list through FailuresToString and
            // SeasFailuresToString.
            if (resBQ != "")
            {
                int nBQ = Int32.Parse(resBQ);
                if (lbq != "" && nBQ > 0)
                {

                    String[] BQfails = lbq.Split(',');
                    lbq = FailuresToString(BQfails, BQfails.Length);
                    seasFailures = SeasFailuresToString(BQfails, freq);
                }
            }
            if (resBPQ != "")
            {
                int nBPQ = Int32.Parse(resBPQ);
                if (bpq != "" && nBPQ > 0)
                {

                    String[] BPQfails = bpq.Split(',');
                    bpq = FailuresToString(BPQfails, BPQfails.Length);
                    bpqSeasFailures = SeasFailuresToString(BPQfails, freq);
                }
            }

            // Keeps only the entries whose last token parses to a value of at least 2.0 in
            // magnitude. Example: "a 1.5, b -2.3, c 2.0" keeps "b -2.3" and "c 2.0", and the
            // formatters get a count of 2. When nothing is kept, or the count is 0, the cell is
            // empty.
            string numAcf = udgreader["nsigacf"] == null ? "" : udgreader["nsigacf"];
            string seasAcf = "";
            if (numAcf != "")
            {
                int nAcf = Int32.Parse(numAcf.Trim());
                if (nAcf > 0)
                {
                    // A positive count needs the sigacf entry to exist, because Split is called on
                    // the value without a null check.
                    numAcf = udgreader["sigacf"];
                    string[] Acffails = numAcf.Split(',');

                    int HowMany = 0;
                    for (int i = 0; i < Acffails.Length; i++)
                    {
                        string acfValue = Acffails[i].Trim();
                        acfValue = acfValue.Substring(acfValue.LastIndexOf(" ") + 1);
                        try
                        {
                            double num = Double.Parse(acfValue);
                            if (num >= 2.0 || num <= -2.0)
                            {
                                // HowMany never exceeds i, so copying kept entries forward in the
                                // same array never overwrites an entry that has not been read yet,
                                // and kept entries stay in their original order.
                                Acffails[HowMany] = Acffails[i];
                                HowMany++;
                            }
                        }
                        catch
                        {

                        }
                    }
                    // The slots after the kept entries are blanked, so SeasFailuresToString, which
                    // gets the whole array, sees only the kept entries followed by empty strings.
                    if (HowMany < Acffails.Length && HowMany > 0)
                    {
                        for (int i = HowMany; i < Acffails.Length; i++)
                        {
                            Acffails[i] = "";
                        }
                    }
                    if (HowMany > 0)
                    {
                        numAcf = FailuresToString(Acffails, HowMany);
                        seasAcf = SeasFailuresToString(Acffails, freq);
                    }
                    else
                        numAcf = "";
                }
                else
                    numAcf = "";
            }

            // Same filtering as the ACF list above, applied to the partial autocorrelations and
            // written to columns 71 and 72.
            string numPacf = udgreader["nsigpacf"] == null ? "" : udgreader["nsigpacf"];
            string seasPacf = "";
            if (numPacf != "")
            {
                int nPacf = Int32.Parse(numPacf.Trim());
                if (nPacf > 0)
                {
                    numPacf = udgreader["sigpacf"];
                    string[] Pacffails = numPacf.Split(',');

                    int HowMany = 0;
                    for (int i = 0; i < Pacffails.Length; i++)
                    {
                        string pacfValue = Pacffails[i].Trim();
                        pacfValue = pacfValue.Substring(pacfValue.LastIndexOf(" ") + 1);
                        try
                        {
                            double num = Double.Parse(pacfValue);
                            if (num >= 2.0 || num <= -2.0)
                            {
                                Pacffails[HowMany] = Pacffails[i];
                                HowMany++;
                            }
                        }
                        catch
                        {

                        }
                    }
                    if (HowMany < Pacffails.Length && HowMany > 0)
                    {
                        for (int i = HowMany; i < Pacffails.Length; i++)
                        {
                            Pacffails[i] = "";
                        }
                    }
                    if (HowMany > 0)
                    {
                        numPacf = FailuresToString(Pacffails, HowMany);
                        seasPacf = SeasFailuresToString(Pacffails, freq);
                    }
                    else
                        numPacf = "";
                }
                else
                    numPacf = "";
            }

            string[] ARMA = new string[] { "", "", "", "", "", "" };
            // Each carriage-return line of the AR entry gives one coefficient. Nonseasonal
            // coefficients are summed, and the one whose two characters after the last "$" are
            // "01" is also kept on its own. A seasonal line matching the frequency fills slot 4.
            // Example: nonseasonal 0.4 ($01) and -0.1 ($02) give ARMA[0] "0.400" and ARMA[1]
            // "0.300".
            if (udgreader["AR"] != null)
            {
                string arregex = udgreader["AR"];
                string[] Split = arregex.Trim().Split('\r');
                double arsum = 0.0;
                for (int i = 0; i < Split.Length; i++)
                {
                    // The coefficient is the first word after the line's colon. It must be
                    // followed by a space and must parse, or the file adds no row.
                    string value = Split[i].Substring(Split[i].IndexOf(":") + 1);
                    value = value.Trim();
                    value = value.Substring(0, value.IndexOf(" "));
                    double num = Double.Parse(value);
                    if (Split[i].IndexOf("Nonseasonal") > -1)
                    {
                        arsum += num;
                        if (Split[i].Substring(Split[i].LastIndexOf("$") + 1, 2) == "01")
                            ARMA[0] = num.ToString("0.000");
                    }
                    else if ((freq == 12 && Split[i].IndexOf("Seasonal$12$12") > -1)
                        || (freq == 4 && Split[i].IndexOf("Seasonal$04$04") > -1))
                        ARMA[4] = num.ToString("0.000");
                }
                // A sum of exactly zero leaves the cell empty, the same as having no nonseasonal
                // terms at all.
                if (arsum != 0.0)
                    ARMA[1] = arsum.ToString("0.000");
            }
            // MA coefficients fill slots 2, 3 and 5 in the same way. Slots 0 to 5 go to columns 73
            // to 78.
            if (udgreader["MA"] != null)
            {
                string arregex = udgreader["MA"];
                string[] Split = arregex.Trim().Split('\r');
                double masum = 0.0;
                for (int i = 0; i < Split.Length; i++)
                {
                    string value = Split[i].Substring(Split[i].IndexOf(":") + 1);
                    value = value.Trim();
                    value = value.Substring(0, value.IndexOf(" "));
                    double num = Double.Parse(value);
                    if (Split[i].IndexOf("Nonseasonal") > -1)
                    {
                        masum += num;
                        if (Split[i].Substring(Split[i].LastIndexOf("$") + 1, 2) == "01")
                            ARMA[2] = num.ToString("0.000");
                    }
                    else if ((freq == 12 && Split[i].IndexOf("Seasonal$12$12") > -1)
                        || (freq == 4 && Split[i].IndexOf("Seasonal$04$04") > -1))
                        ARMA[5] = num.ToString("0.000");
                }
                if (masum != 0.0)
                    ARMA[3] = masum.ToString("0.000");
            }

            // Integer totals for the listed and the automatic outliers, stored in columns 27 and
            // 28. They also decide whether the lists below are read.
            string outliers = udgreader["outlier.total"] == null ? "" : udgreader["outlier.total"].Trim();
            string autout = udgreader["autoout"] == null ? "" : udgreader["autoout"].Trim();
            string regress = "";
            if (udgreader["Automatically Identified Outliers"] != null)
            {
                regress = udgreader["Automatically Identified Outliers"].Trim();
                string[] check = regress.Split(',');
                // regress marks that X-11 regression outliers exist, for example " + 3 x11reg
                // outliers". Their number is added to the count in autout below.
                regress = " + " + check.Length + " x11reg outliers";
            }

            string user01 = "";
            string regress01 = "";
            // Each listed outlier adds the text before its colon and its rounded last number,
            // followed by a trailing space. Example: "X: ... 4.123" gives "X[t4.12] ".
            if (outliers != "")
            {
                int nOut = Int32.Parse(outliers);
                if (nOut > 0)
                {
                    string outlist = udgreader["Outlier"] == null ? "" : udgreader["Outlier"].Trim();
                    if (outlist != "")
                    {
                        string[] Outliers = outlist.Split(',');
                        for (int i = 0; i < Outliers.Length; i++)
                        {
                            outlist = Outliers[i].Trim();
                            outlist = outlist.Substring(outlist.LastIndexOf(" ") + 1);
                            // Parsed without a catch, so a single unreadable number means the file
                            // adds no row.
                            double num = Double.Parse(outlist);
                            outlist = num.ToString("##0.00");
                            user01 = user01 + Outliers[i].Trim().Substring(0, Outliers[i].Trim().IndexOf(":"))
                            + "[t" + outlist + "] ";
                        }
                    }
                }
            }

            // Automatically found outliers are listed in the same way into regress01, column 81.
            if (autout != "")
            {
                int autoOut = Int32.Parse(autout);
                if (autoOut > 0)
                {
                    string autolist = udgreader["AutoOutlier"] == null ? "" : udgreader["AutoOutlier"].Trim();
                    if (autolist != "")
                    {
                        string[] Outliers = autolist.Split(',');
                        for (int i = 0; i < Outliers.Length; i++)
                        {
                            autolist = Outliers[i].Trim();
                            autolist = autolist.Substring(autolist.LastIndexOf(" ") + 1);
                            double num = Double.Parse(autolist);
                            autolist = num.ToString("##0.00");
                            regress01 = regress01 + Outliers[i].Trim().Substring(0, Outliers[i].Trim().IndexOf(":"))
                            + "[t" + autolist + "] ";
                        }
                    }
                }
            }

            // measure the regression, if any
            if (regress != "")
            {
                // autout stays a plain integer for the "# Auto" column: the automatic outliers
                // and the X-11 regression outliers together.
                string[] check = udgreader["Automatically Identified Outliers"].Trim().Split(',');
                // Example: autoout "2" with three regression outlier entries gives "5".
                autout = ((autout == "" ? 0 : Int32.Parse(autout)) + check.Length).ToString();
                // The regression outliers follow the automatic ones inside "x11regression[...]".
                // Each has a space before its closing bracket.
                regress01 += "x11regression[";
                for (int i = 0; i < check.Length; i++)
                {
                    string autolist = check[i].Trim();
                    autolist = autolist.Substring(autolist.LastIndexOf(" ") + 1);
                    double num = Double.Parse(autolist);
                    autolist = num.ToString("##0.00");
                    regress01 = regress01 + check[i].Trim().Substring(0, check[i].Trim().IndexOf(":"))
                    + "[t" + autolist.Trim() + " ] ";
                }
                regress01 += "]";
            }


            string uMeasures = "";
            string skewness = udgreader["skewness"] == null ? "" : udgreader["skewness"];
            // The first result found wins. Skewness ending in "+" or "-" gives "skewed +" or
            // "skewed -". Otherwise an "a" entry ending in "*" gives "failed". Otherwise kurtosis
            // gives "failed" or "ok".
            if (skewness != "")
            {
                skewness = skewness.Trim();
                if (skewness.EndsWith("-") || skewness.EndsWith("+"))
                    uMeasures = "skewed " + skewness.Substring(skewness.Length - 1);
            }

            if (uMeasures == "")
            {
                uMeasures = udgreader["a"] == null ? "" : udgreader["a"];
                uMeasures = uMeasures.Trim();
                if (uMeasures != "")
                {
                    // An "a" entry without "*" is reset to "", so the kurtosis test below still
                    // decides the result.
                    if (uMeasures.EndsWith("*"))
                        uMeasures = "failed";
                    else
                        uMeasures = "";
                }
            }
            if (uMeasures == "")
            {
                uMeasures = udgreader["kurtosis"] == null ? "" : udgreader["kurtosis"];
                uMeasures = uMeasures.Trim();
                if (uMeasures != "")
                {
                    if (uMeasures.EndsWith("*"))
                        uMeasures = "failed";
                    else
                        uMeasures = "ok";
                }
            }
            if (uMeasures == "")
                uMeasures = "?";  // not calculated



            #endregion
            // Make the row
            DataRow dr = dtDiag.NewRow();
            // Columns are fixed positions in dtDiag. Numeric columns are set only when their text
            // is not empty, so an absent value keeps the new row's default instead of becoming
            // zero.
            dr[0] = longName;
            dr[1] = udgreader["srsnam"] == null ? "" : udgreader["srsnam"].Trim();
            dr[2] = freq;
            dr[3] = CalendarsigValues[0];
            dr[4] = SpanValues[0];
            // The peaks columns are filled only for monthly series. The direction entry is
            // preferred, and the plain entry is used when the direction entry is empty.
            if (freq == 12)
            {
                dr[5] = udgreader["peaks.seas.dir"] == null ? "" : udgreader["peaks.seas.dir"].Trim();
                if (dr[5].ToString() == "")
                    dr[5] = udgreader["peaks.seas"] == null ? "" : udgreader["peaks.seas"].Trim();
                dr[6] = udgreader["peaks.td.dir"] == null ? "" : udgreader["peaks.td.dir"].Trim();
                if (dr[6].ToString() == "")
                    dr[6] = udgreader["peaks.td"] == null ? "" : udgreader["peaks.td"].Trim();
            }
            dr[7] = componentOutputs[0];
            dr[8] = componentOutputs[1];
            dr[9] = componentOutputs[2];
            dr[10] = componentOutputs[3];
            dr[11] = SpanValues[1];
            // The conditional covers the whole concatenation, so the automatic-model marker
            // appears only when arimamdl exists.
            dr[12] = udgreader["arimamdl"] == null ? "" : udgreader["arimamdl"].Trim() + automdl;
            // These if (true) blocks only give each reused local named aicc its own scope. The
            // name has no link to the entry being read.
            if (true)
            {
                string aicc = udgreader["aicc"] == null ? "" : udgreader["aicc"].Trim();
                if (!aicc.Equals(""))
                    dr[13] = float.Parse((aicc));
            }
            // Only the first comma part of the variance, with its labels removed, is shown.
            dr[14] = VarianceValues[0].Trim();
            if (resBQ != "")
                dr[15] = Int32.Parse(resBQ);
            if (true)
            {
                string aicc = udgreader["tol"] == null ? "" : udgreader["tol"].Trim();
                if (!aicc.Equals(""))
                    dr[16] = double.Parse((aicc));
            }
            if (true)
            {
                string aicc = udgreader["maxiter"] == null ? "" : udgreader["maxiter"].Trim();
                if (!aicc.Equals(""))
                    dr[17] = Int32.Parse((aicc));
            }
            if (true)
            {
                string aicc = udgreader["niter"] == null ? "" : udgreader["niter"].Trim();
                if (!aicc.Equals(""))
                    dr[18] = Int32.Parse((aicc));
            }
            if (true)
            {
                string aicc = udgreader["nfcst"] == null ? "" : udgreader["nfcst"].Trim();
                if (!aicc.Equals(""))
                    dr[19] = Int32.Parse((aicc));
            }
            dr[20] = udgreader["aape.mode"] == null ? "" : udgreader["aape.mode"].Trim();
            if (true)
            {
                string aicc = udgreader["aape.0"] == null ? "" : udgreader["aape.0"].Trim();
                if (!aicc.Equals(""))
                    dr[21] = double.Parse((aicc));
            }

            dr[22] = SpanValues[2];

            dr[23] = udgreader["aocrit"] == null ? "" : udgreader["aocrit"].Trim();
            dr[24] = udgreader["lscrit"] == null ? "" : udgreader["lscrit"].Trim();
            dr[25] = udgreader["tccrit"] == null ? "" : udgreader["tccrit"].Trim();
            dr[26] = udgreader["socrit"] == null ? "" : udgreader["socrit"].Trim();
            // The outlier count and the combined automatic count are parsed again here as integers
            // for their columns.
            if (!outliers.Equals(""))
                dr[27] = Int32.Parse((outliers));
            if (!autout.Equals(""))
                dr[28] = Int32.Parse((autout));
            dr[29] = SpanValues[3];
            if (true)
            {
                string aicc = udgreader["r01.lag00.aar.all"] == null ? "" : udgreader["r01.lag00.aar.all"].Trim();
                if (!aicc.Equals(""))
                    dr[30] = float.Parse((aicc));
            }
            if (true)
            {
                string aicc = udgreader["r02.lag00.aar.all"] == null ? "" : udgreader["r02.lag00.aar.all"].Trim();
                if (!aicc.Equals(""))
                    dr[31] = float.Parse((aicc));
            }
            // Columns 32 to 44 and 82 to 87 hold the ssa numbers, the cut values as text, and from
            // each span the chosen hinge token and the third per token as floats.
            if (!SpecValues[0].Trim().Equals(""))
                dr[32] = Int32.Parse(SpecValues[0]);
            dr[33] = ssCutValues[0];

            if (!hingesA[3].Trim().Equals(""))
                dr[34] = float.Parse(hingesA[3]);
            if (!perHingesA[2].Trim().Equals(""))
                dr[35] = float.Parse(perHingesA[2]);

            dr[36] = ssCutValues[1];
            if (!hingesB[3].Trim().Equals(""))
                dr[37] = float.Parse(hingesB[3]);
            if (!perHingesB[2].Trim().Equals(""))
                dr[38] = float.Parse(perHingesB[2]);

            dr[39] = ssCutValues[2];
            if (!hingesC[3].Trim().Equals(""))
                dr[40] = float.Parse(hingesC[3]);
            if (!perHingesC[2].Trim().Equals(""))
                dr[41] = float.Parse(perHingesC[2]);

            dr[42] = ssCutValues[3];
            if (!hingesD[3].Trim().Equals(""))
                dr[43] = float.Parse(hingesD[3]);
            if (!perHingesD[2].Trim().Equals(""))
                dr[44] = float.Parse(perHingesD[2]);
            dr[45] = udgreader["f3.m01"] == null ? "" : udgreader["f3.m01"].Trim();
            dr[46] = udgreader["f3.m02"] == null ? "" : udgreader["f3.m02"].Trim();
            dr[47] = udgreader["f3.m03"] == null ? "" : udgreader["f3.m03"].Trim();
            dr[48] = udgreader["f3.m04"] == null ? "" : udgreader["f3.m04"].Trim();
            dr[49] = udgreader["f3.m05"] == null ? "" : udgreader["f3.m05"].Trim();
            dr[50] = udgreader["f3.m06"] == null ? "" : udgreader["f3.m06"].Trim();
            dr[51] = udgreader["f3.m07"] == null ? "" : udgreader["f3.m07"].Trim();
            dr[52] = udgreader["f3.m08"] == null ? "" : udgreader["f3.m08"].Trim();
            dr[53] = udgreader["f3.m09"] == null ? "" : udgreader["f3.m09"].Trim();
            dr[54] = udgreader["f3.m10"] == null ? "" : udgreader["f3.m10"].Trim();
            dr[55] = udgreader["f3.m11"] == null ? "" : udgreader["f3.m11"].Trim();
            dr[56] = udgreader["f3.q"] == null ? "" : udgreader["f3.q"].Trim();
            dr[57] = udgreader["f3.qm2"] == null ? "" : udgreader["f3.qm2"].Trim();
            if (!FSD8Values[0].Trim().Equals(""))
                dr[58] = double.Parse(FSD8Values[0]);
            dr[59] = FSD8Values[1];
            dr[60] = sigstring;
            dr[61] = seasMA;
            dr[62] = regressors;
            dr[63] = tdString;
            dr[64] = hdayString;
            dr[65] = adjString;
            dr[66] = constString;
            dr[67] = lbq;
            dr[68] = seasFailures;
            dr[69] = numAcf;
            dr[70] = seasAcf;
            dr[71] = numPacf;
            dr[72] = seasPacf;
            // The ARMA strings already carry three decimals, so columns 73 to 78 hold the rounded
            // values, not the values as read.
            for (int i = 0; i < 6; i++)
            {
                if (!ARMA[i].Trim().Equals(""))
                    dr[73 + i] = float.Parse(ARMA[i].Trim());
            }
            dr[79] = transform;
            dr[80] = user01;
            dr[81] = regress01;
            if (!SpecValues[1].Trim().Equals(""))
                dr[82] = Int32.Parse(SpecValues[1]);
            dr[83] = uMeasures;
            dr[84] = userdefString;
            dr[85] = ssCutValues[4];
            if (!hingesE[4].Trim().Equals(""))
                dr[86] = float.Parse(hingesE[4]);
            if (!perHingesE[2].Trim().Equals(""))
                dr[87] = float.Parse(perHingesE[2]);
            dr[88] = udgreader["filename"] == null ? "" : udgreader["filename"].Trim();
            dr[89] = trendMA;
            if (true)
            {
                string aicc = udgreader["f2.is"] == null ? "" : udgreader["f2.is"].Trim();
                if (!aicc.Equals(""))
                    dr[90] = float.Parse((aicc));
            }
            if (true)
            {
                string aicc = udgreader["f2.ic"] == null ? "" : udgreader["f2.ic"].Trim();
                if (!aicc.Equals(""))
                    dr[91] = float.Parse((aicc));
            }
            if (true)
            {
                string aicc = udgreader["f2.mcd"] == null ? "" : udgreader["f2.mcd"].Trim();
                if (!aicc.Equals(""))
                    dr[92] = Int32.Parse((aicc));
            }

            // The bpq count, list and seasonal list fill columns 94 to 96 in the same way as the
            // lbq values fill columns 15, 67 and 68.
            if (resBPQ != "")
                dr[94] = Int32.Parse(resBPQ);
            dr[95] = bpq;
            dr[96] = bpqSeasFailures;
            // Added before the indirect row is built, so a failure while building the indirect row
            // leaves this row in the table.
            dtDiag.Rows.Add(dr);
            // An "indirect" entry adds a second row for the same file. It fills only the columns
            // set below, from the "if", "ind" and "i" keys, and leaves columns 9 to 28, 31, 60 to
            // 81 and 93 onward at their defaults.
            if (udgreader["indirect"] != null)
            {
                #region Diagnostics Row 

                fsd8 = "";
                FSD8Values = new string[2];   // two numbers
                FSD8Values[0] = "";
                FSD8Values[1] = "";
                fsd8 = udgreader["if2.fsd8"] == null ? "" : udgreader["if2.fsd8"];
                if (fsd8 != "")
                {
                    while (fsd8.IndexOf("  ") > -1)
                        fsd8 = fsd8.Replace("  ", " ");
                    fsd8 = fsd8.Trim();
                    FSD8Values = fsd8.Split(' ');
                }

                // Unlike the main row, these two components are tested for any frequency and over
                // the keys s1 to s6, using the same "+" and prefix text test.
                string[] component1 = new string[] { "spcindsa", "spcindirr" };
                componentOutputs[0] = "";
                componentOutputs[1] = "";
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 1; j < 7; j++)
                    {
                        spList = udgreader[component1[i] + ".s" + j] == null ? "" : udgreader[component1[i] + ".s" + j];
                        string[] VarianceValues1 = new[] { "", "", "" };
                        if (spList != "")
                        {
                            while (spList.IndexOf("  ") > -1)
                                spList = spList.Replace("  ", " ").TrimStart();
                            string check = spList.TrimStart().Replace("\r", "");
                            VarianceValues1 = check.Split(' ');
                            if (VarianceValues1.Length > 1 && VarianceValues1[1] == "+" &&
                                !VarianceValues1[0].StartsWith("0.") &&
                                !VarianceValues1[0].StartsWith("1.") &&
                                !VarianceValues1[0].StartsWith("2.") &&
                                !VarianceValues1[0].StartsWith("3.") &&
                                !VarianceValues1[0].StartsWith("4.") &&
                                !VarianceValues1[0].StartsWith("5."))
                            {
                                componentOutputs[i] = componentOutputs[i] + " s" + j;
                            }
                        }
                    }
                    for (int j = 1; j < 3; j++)
                    {
                        testList = udgreader[component1[i] + ".t" + j] == null ? "" : udgreader[component1[i] + ".t" + j];
                        string[] VarianceValue = new[] { "", "", "" };
                        if (testList != "")
                        {
                            while (testList.IndexOf("  ") > -1)
                                testList = testList.Replace("  ", " ").TrimStart();
                            string check = testList.TrimStart().Replace("\r", "");
                            VarianceValue = check.Split(' ');
                            if (VarianceValue.Length > 1 && VarianceValue[1] == "+" &&
                                !VarianceValue[0].StartsWith("0.") &&
                                !VarianceValue[0].StartsWith("1.") &&
                                !VarianceValue[0].StartsWith("2.") &&
                                !VarianceValue[0].StartsWith("3.") &&
                                !VarianceValue[0].StartsWith("4.") &&
                                !VarianceValue[0].StartsWith("5."))
                            {
                                componentOutputs[i] = componentOutputs[i] + " t" + j;
                            }
                        }

                    }
                }
                string indsspans = "";
                indsspans = udgreader["indsspans"] == null ? "" : udgreader["indsspans"].Trim();
                // With separate indirect spans, the hinge values for A, C, D and E and all per
                // values come from the "i" keys. The ssa numbers, and cut values whose hinge entry
                // exists, carry over from the main row's parse.
                if (indsspans == "yes")
                {
                    HingesA = "";
                    hingesA = new string[5];
                    hingesA[0] = "";
                    hingesA[1] = "";
                    hingesA[2] = "";
                    hingesA[3] = "";
                    hingesA[4] = "";
                    HingesA = udgreader["s3.ai.hinge"] == null ? "" : udgreader["s3.ai.hinge"].Trim().Replace("*", "");
                    if (HingesA != "")
                    {
                        while (HingesA.IndexOf("  ") > -1)
                            HingesA = HingesA.Replace("  ", " ").TrimStart();
                        checkHingesA = HingesA.Split(' ');
                        for (int i = 0; i < Math.Min(5, checkHingesA.Length); i++)
                        {
                            hingesA[i] = checkHingesA[i];
                        }
                    }
                    else
                    {
                        ssCutValues[0] = "";
                    }

                    PerHingesA = "";
                    perHingesA = new string[3];
                    perHingesA[0] = "";
                    perHingesA[1] = "";
                    perHingesA[2] = "";
                    PerHingesA = udgreader["s2.ai.per"] == null ? "" : udgreader["s2.ai.per"].Trim();
                    if (PerHingesA != "")
                    {
                        while (PerHingesA.IndexOf("  ") > -1)
                            PerHingesA = PerHingesA.Replace("  ", " ");
                        checkPerHingesA = PerHingesA.Split(' ');
                        perHingesA = checkPerHingesA;
                    }

                    HingesB = "";
                    hingesB = new string[5];
                    hingesB[0] = "";
                    hingesB[1] = "";
                    hingesB[2] = "";
                    hingesB[3] = "";
                    hingesB[4] = "";
                    // There is no hinge key for B here, so its hinges and its cut value are
                    // blanked, while its per values are still read.
                    ssCutValues[1] = "";

                    PerHingesB = "";
                    perHingesB = new string[3];
                    perHingesB[0] = "";
                    perHingesB[1] = "";
                    perHingesB[2] = "";
                    PerHingesB = udgreader["s2.bi.per"] == null ? "" : udgreader["s2.bi.per"].Trim();
                    if (PerHingesB != "")
                    {
                        while (PerHingesB.IndexOf("  ") > -1)
                            PerHingesB = PerHingesB.Replace("  ", " ");
                        checkPerHingesB = PerHingesB.Split(' ');
                        perHingesB = checkPerHingesB;
                    }

                    HingesC = "";
                    hingesC = new string[5];
                    hingesC[0] = "";
                    hingesC[1] = "";
                    hingesC[2] = "";
                    hingesC[3] = "";
                    hingesC[4] = "";
                    HingesC = udgreader["s3.ci.hinge"] == null ? "" : udgreader["s3.ci.hinge"].Trim().Replace("*", "");
                    if (HingesC != "")
                    {
                        while (HingesC.IndexOf("  ") > -1)
                            HingesC = HingesC.Replace("  ", " ").Trim();
                        checkHingesC = HingesC.Split(' ');
                        for (int i = 0; i < Math.Min(5, checkHingesC.Length); i++)
                        {
                            hingesC[i] = checkHingesC[i];
                        }
                    }
                    else
                    {
                        ssCutValues[2] = "";
                    }

                    PerHingesC = "";
                    perHingesC = new string[3];
                    perHingesC[0] = "";
                    perHingesC[1] = "";
                    perHingesC[2] = "";
                    PerHingesC = udgreader["s2.ci.per"] == null ? "" : udgreader["s2.ci.per"].Trim();
                    if (PerHingesC != "")
                    {
                        while (PerHingesC.IndexOf("  ") > -1)
                            PerHingesC = PerHingesC.Replace("  ", " ");
                        checkPerHingesC = PerHingesC.Split(' ');
                        perHingesC = checkPerHingesC;
                    }

                    HingesD = "";
                    hingesD = new string[5];
                    hingesD[0] = "";
                    hingesD[1] = "";
                    hingesD[2] = "";
                    hingesD[3] = "";
                    hingesD[4] = "";
                    HingesD = udgreader["s3.di.hinge"] == null ? "" : udgreader["s3.di.hinge"].Trim().Replace("*", "");
                    if (HingesD != "")
                    {
                        while (HingesD.IndexOf("  ") > -1)
                            HingesD = HingesD.Replace("  ", " ").Trim();
                        checkHingesD = HingesD.Split(' ');
                        for (int i = 0; i < Math.Min(5, checkHingesD.Length); i++)
                        {
                            hingesD[i] = checkHingesD[i];
                        }
                    }
                    else
                    {
                        ssCutValues[3] = "";
                    }

                    PerHingesD = "";
                    perHingesD = new string[3];
                    perHingesD[0] = "";
                    perHingesD[1] = "";
                    perHingesD[2] = "";
                    PerHingesD = udgreader["s2.di.per"] == null ? "" : udgreader["s2.di.per"].Trim();
                    if (PerHingesD != "")
                    {
                        while (PerHingesD.IndexOf("  ") > -1)
                            PerHingesD = PerHingesD.Replace("  ", " ");
                        checkPerHingesD = PerHingesD.Split(' ');
                        perHingesD = checkPerHingesD;
                    }

                    HingesE = "";
                    hingesE = new string[5];
                    hingesE[0] = "";
                    hingesE[1] = "";
                    hingesE[2] = "";
                    hingesE[3] = "";
                    hingesE[4] = "";
                    HingesE = udgreader["s3.ei.hinge"] == null ? "" : udgreader["s3.ei.hinge"].Trim().Replace("*", "");
                    if (HingesE != "")
                    {
                        while (HingesE.IndexOf("  ") > -1)
                            HingesE = HingesE.Trim().Replace("  ", " ");
                        checkHingesE = HingesE.Split(' ');
                        for (int i = 0; i < Math.Min(5, checkHingesE.Length); i++)
                        {
                            hingesE[i] = checkHingesE[i];
                        }
                    }
                    else
                    {
                        ssCutValues[4] = "";
                    }

                    PerHingesE = "";
                    perHingesE = new string[3];
                    perHingesE[0] = "";
                    perHingesE[1] = "";
                    perHingesE[2] = "";
                    PerHingesE = udgreader["s2.ei.per"] == null ? "" : udgreader["s2.ei.per"].Trim();
                    if (PerHingesE != "")
                    {
                        while (PerHingesE.IndexOf("  ") > -1)
                            PerHingesE = PerHingesE.Replace("  ", " ");
                        checkPerHingesE = PerHingesE.Split(' ');
                        perHingesE = checkPerHingesE;
                    }
                }
                else
                {
                    SpecValues[1] = ""; // for now, do not collect ssa
                    SpecValues[0] = ""; // for now, do not collect ssa
                    // Otherwise every span-related value the indirect row reads is blanked,
                    // revision span included. hingesB and hingesE are cleared at index 4, which is
                    // the index this row reads for them.
                    ssCutValues[0] = "";
                    hingesA[3] = "";
                    perHingesA[2] = "";
                    ssCutValues[1] = "";
                    hingesB[4] = "";
                    perHingesB[2] = "";
                    ssCutValues[2] = "";
                    hingesC[3] = "";
                    perHingesC[2] = "";
                    ssCutValues[3] = "";
                    hingesD[3] = "";
                    perHingesD[2] = "";
                    SpanValues[3] = "";
                    hingesE[4] = "";
                    perHingesE[2] = "";
                    ssCutValues[4] = "";
                }
                // The revision span is kept only when the indirect revision value r03 exists, the
                // same value that fills column 30 below.
                if (udgreader["r03.lag00.aar.all"] == null)
                {
                    SpanValues[3] = "";
                }
                dr = dtDiag.NewRow();
                dr[0] = longName;
                // The "(ind)" suffix sits inside the conditional, so a missing series name stays
                // empty instead of becoming "(ind)".
                dr[1] = udgreader["srsnam"] == null ? "" : udgreader["srsnam"].Trim() + "(ind)";
                dr[2] = freq;
                dr[3] = "indirect";
                dr[4] = SpanValues[0];
                // Peaks come from the ".ind" keys, with no fallback and for any frequency, unlike
                // the main row.
                dr[5] = udgreader["peaks.seas.ind"] == null ? "" : udgreader["peaks.seas.ind"].Trim();
                dr[6] = udgreader["peaks.td.ind"] == null ? "" : udgreader["peaks.td.ind"].Trim();
                dr[7] = componentOutputs[0];
                dr[8] = componentOutputs[1];


                dr[29] = SpanValues[3];
                if (true)
                {
                    string aicc = udgreader["r03.lag00.aar.all"] == null ? "" : udgreader["r03.lag00.aar.all"].Trim();
                    if (!aicc.Equals(""))
                        dr[30] = float.Parse((aicc));
                }
               
                if (!SpecValues[0].Trim().Equals(""))
                    dr[32] = Int32.Parse(SpecValues[0]);
                dr[33] = ssCutValues[0];

                if (!hingesA[3].Trim().Equals(""))
                    dr[34] = float.Parse(hingesA[3]);
                if (!perHingesA[2].Trim().Equals(""))
                    dr[35] = float.Parse(perHingesA[2]);

                dr[36] = ssCutValues[1];
                if (!hingesB[4].Trim().Equals(""))
                    dr[37] = float.Parse(hingesB[4]);
                if (!perHingesB[2].Trim().Equals(""))
                    dr[38] = float.Parse(perHingesB[2]);

                dr[39] = ssCutValues[2];
                if (!hingesC[3].Trim().Equals(""))
                    dr[40] = float.Parse(hingesC[3]);
                if (!perHingesC[2].Trim().Equals(""))
                    dr[41] = float.Parse(perHingesC[2]);

                dr[42] = ssCutValues[3];
                if (!hingesD[3].Trim().Equals(""))
                    dr[43] = float.Parse(hingesD[3]);
                if (!perHingesD[2].Trim().Equals(""))
                    dr[44] = float.Parse(perHingesD[2]);
                dr[45] = udgreader["if3.m01"] == null ? "" : udgreader["if3.m01"].Trim();
                dr[46] = udgreader["if3.m02"] == null ? "" : udgreader["if3.m02"].Trim();
                dr[47] = udgreader["if3.m03"] == null ? "" : udgreader["if3.m03"].Trim();
                dr[48] = udgreader["if3.m04"] == null ? "" : udgreader["if3.m04"].Trim();
                dr[49] = udgreader["if3.m05"] == null ? "" : udgreader["if3.m05"].Trim();
                dr[50] = udgreader["if3.m06"] == null ? "" : udgreader["if3.m06"].Trim();
                dr[51] = udgreader["if3.m07"] == null ? "" : udgreader["if3.m07"].Trim();
                dr[52] = udgreader["if3.m08"] == null ? "" : udgreader["if3.m08"].Trim();
                dr[53] = udgreader["if3.m09"] == null ? "" : udgreader["if3.m09"].Trim();
                dr[54] = udgreader["if3.m10"] == null ? "" : udgreader["if3.m10"].Trim();
                dr[55] = udgreader["if3.m11"] == null ? "" : udgreader["if3.m11"].Trim();
                dr[56] = udgreader["if3.q"] == null ? "" : udgreader["if3.q"].Trim();
                dr[57] = udgreader["if3.qm2"] == null ? "" : udgreader["if3.qm2"].Trim();
                if (!FSD8Values[0].Trim().Equals(""))
                    dr[58] = double.Parse(FSD8Values[0]);
                dr[59] = FSD8Values[1];

                // Columns 83, 84 and 89 are set to "" instead of being left at their defaults,
                // unlike the other columns this row skips.
                if (!SpecValues[1].Trim().Equals(""))
                    dr[82] = Int32.Parse(SpecValues[1]);
                dr[83] = "";
                dr[84] = "";
                dr[85] = ssCutValues[4];
                if (!hingesE[4].Trim().Equals(""))
                    dr[86] = float.Parse(hingesE[4]);
                if (!perHingesE[2].Trim().Equals(""))
                    dr[87] = float.Parse(perHingesE[2]);
                // Unlike the main row's column 88, the file name is stored without trimming.
                dr[88] = udgreader["filename"] == null ? "" : udgreader["filename"];
                dr[89] = "";
                if (true)
                {
                    string aicc = udgreader["if2.is"] == null ? "" : udgreader["if2.is"].Trim();
                    if (!aicc.Equals(""))
                        dr[90] = float.Parse((aicc));
                }
                if (true)
                {
                    string aicc = udgreader["if2.ic"] == null ? "" : udgreader["if2.ic"].Trim();
                    if (!aicc.Equals(""))
                        dr[91] = float.Parse((aicc));
                }
                if (true)
                {
                    string aicc = udgreader["if2.mcd"] == null ? "" : udgreader["if2.mcd"].Trim();
                    if (!aicc.Equals(""))
                        dr[92] = Int32.Parse((aicc));
                }

                dtDiag.Rows.Add(dr);
                #endregion
            }
        }

        /// <summary>
        /// Writes the six grids as one HTML table and overwrites filename. The header uses grid 1's
        /// column 0 and its columns from 3 on, then every column except the first of grids 2 to 6.
        /// The same column sets are used for the body.
        /// </summary>
        private void OutputTable(string filename)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<TABLE rules=\"groups\">");
            sb.Append("<thead>");
            sb.Append("<TR>");
            sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView1.Columns[0].HeaderText); sb.Append("</TH>");
            for (int i = 3; i < dataGridView1.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView1.Columns[i].HeaderText); sb.Append("</TH>");
            }
            // Each grid after the first starts at column 1, so its first column is left out of the
            // export.
            for (int i = 1; i < dataGridView2.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView2.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView3.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView3.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView4.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView4.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView5.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView5.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView6.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView6.Columns[i].HeaderText); sb.Append("</TH>");
            }
            sb.Append("</TR></thead><tbody>");

            // Row i of every grid forms one table row, so each grid needs at least grid 1's row
            // count, in the same row order.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                sb.Append("<TR>"); sb.Append("<TD>"); sb.Append(dataGridView1.Rows[i].Cells[0].Value.ToString()); sb.Append("</TD>");
                for (int j = 3; j < dataGridView1.Columns.Count; j++)
                {
                    sb.Append("<TD>"); sb.Append(dataGridView1.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView2.Columns.Count; j++)
                {
                    sb.Append("<TD>"); sb.Append(dataGridView2.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView3.Columns.Count; j++)
                {
                    sb.Append("<TD>"); sb.Append(dataGridView3.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView4.Columns.Count; j++)
                {
                    sb.Append("<TD>"); sb.Append(dataGridView4.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView5.Columns.Count; j++)
                {
                    sb.Append("<TD>"); sb.Append(dataGridView5.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView6.Columns.Count; j++)
                {
                    sb.Append("<TD>"); sb.Append(dataGridView6.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                sb.Append("</TR>");
            }
            sb.Append("</tbody></TABLE>");

            // Fixed page header: document type, title, and CSS that draws a one-pixel black border
            // around every cell and makes the headers bold.
            string htmlh = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">\n" +
                "<html>\n<head>\n" +
                "<title>X-12 Diagnostics</title>\n<style type=\"text/css\">" +
                "table" + "{font-family: Arial; border-collapse: collapse; text-align: center; width: 100% }\n" +
                "table td{\nborder-top: #000000 1px solid;\nborder-bottom: #000000 1px solid;\nborder-right: #000000 1px solid\n" +
                ";border-left: #000000 1px solid;\n" +
                "}\n" +
                "table th{\nborder-top: #000000 1px solid;\nborder-bottom: #000000 1px solid;\nborder-right: #000000 1px solid;\n" +
                "border-left: #000000 1px solid;\n" +
                "font-weight:bold;\n}\n" +
                "</style>\n" +
                "</head>\n<body>\n";

            // StreamWriter replaces any existing file, and the using block closes it even when the
            // write throws.
            using (StreamWriter sw = new StreamWriter(filename))
            {
                sw.Write(htmlh + sb.ToString() + "</body>\n</html>");
            }
        }

        /// <summary>
        /// Builds the same table as OutputTable, with classes added. A row whose DefaultCellStyle
        /// is the shared fail or warn row style gets class "fail" or "warn". A cell whose Style is
        /// the fail or warn cell style gets "cfail" (bold) or "cwarn" (italic).
        /// </summary>
        private void OutputTableWithColors(string filename)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<TABLE rules=\"groups\">");
            sb.Append("<thead>");
            sb.Append("<TR>");
            sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView1.Columns[0].HeaderText); sb.Append("</TH>");
            for (int i = 3; i < dataGridView1.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView1.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView2.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView2.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView3.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView3.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView4.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView4.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView5.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView5.Columns[i].HeaderText); sb.Append("</TH>");
            }
            for (int i = 1; i < dataGridView6.ColumnCount; i++)
            {
                sb.Append("<TH scope=\"col\">"); sb.Append(dataGridView6.Columns[i].HeaderText); sb.Append("</TH>");
            }
            sb.Append("</TR></thead><tbody>");

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string wf = "";
                // The test is against the shared style objects that SetStyles edits in place, so
                // the rows that matched before a settings change still match after it.
                if (dataGridView1.Rows[i].DefaultCellStyle == failRowStyle)
                {
                    wf = " class=\"fail\"";
                }
                else if (dataGridView1.Rows[i].DefaultCellStyle == warnRowStyle)
                {
                    wf = " class=\"warn\"";
                }

                sb.Append("<TR" + wf + ">"); sb.Append("<TD>"); sb.Append(dataGridView1.Rows[i].Cells[0].Value.ToString()); sb.Append("</TD>");

                for (int j = 3; j < dataGridView1.Columns.Count; j++)
                {
                    // The fail test comes first, so a cell matching both styles is written as
                    // "cfail".
                    if (dataGridView1.Rows[i].Cells[j].Style == failCellStyle)
                    {
                        sb.Append("<TD class=\"cfail\">");
                    }
                    else if (dataGridView1.Rows[i].Cells[j].Style == warnCellStyle)
                    {
                        sb.Append("<TD class=\"cwarn\">");
                    }
                    else
                        sb.Append("<TD>"); 
                    sb.Append(dataGridView1.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView2.Columns.Count; j++)
                {
                    if (dataGridView2.Rows[i].Cells[j].Style == failCellStyle)
                    {
                        sb.Append("<TD class=\"cfail\">");
                    }
                    else if (dataGridView2.Rows[i].Cells[j].Style == warnCellStyle)
                    {
                        sb.Append("<TD class=\"cwarn\">");
                    }
                    else
                        sb.Append("<TD>");
                    sb.Append(dataGridView2.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView3.Columns.Count; j++)
                {
                    if (dataGridView3.Rows[i].Cells[j].Style == failCellStyle)
                    {
                        sb.Append("<TD class=\"cfail\">");
                    }
                    else if (dataGridView3.Rows[i].Cells[j].Style == warnCellStyle)
                    {
                        sb.Append("<TD class=\"cwarn\">");
                    }
                    else
                        sb.Append("<TD>");
                    sb.Append(dataGridView3.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView4.Columns.Count; j++)
                {
                    if (dataGridView4.Rows[i].Cells[j].Style == failCellStyle)
                    {
                        sb.Append("<TD class=\"cfail\">");
                    }
                    else if (dataGridView4.Rows[i].Cells[j].Style == warnCellStyle)
                    {
                        sb.Append("<TD class=\"cwarn\">");
                    }
                    else
                        sb.Append("<TD>");
                    sb.Append(dataGridView4.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView5.Columns.Count; j++)
                {
                    if (dataGridView5.Rows[i].Cells[j].Style == failCellStyle)
                    {
                        sb.Append("<TD class=\"cfail\">");
                    }
                    else if (dataGridView5.Rows[i].Cells[j].Style == warnCellStyle)
                    {
                        sb.Append("<TD class=\"cwarn\">");
                    }
                    else
                        sb.Append("<TD>");
                    sb.Append(dataGridView5.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                for (int j = 1; j < dataGridView6.Columns.Count; j++)
                {
                    if (dataGridView6.Rows[i].Cells[j].Style == failCellStyle)
                    {
                        sb.Append("<TD class=\"cfail\">");
                    }
                    else if (dataGridView6.Rows[i].Cells[j].Style == warnCellStyle)
                    {
                        sb.Append("<TD class=\"cwarn\">");
                    }
                    else
                        sb.Append("<TD>");
                    sb.Append(dataGridView6.Rows[i].Cells[j].Value.ToString()); sb.Append("</TD>");
                }
                sb.Append("</TR>");
            }
            sb.Append("</tbody></TABLE>");

            // The row colours in the CSS are the settings' strings exactly as stored, the same
            // strings SetStyles parses with FromHtml.
            string htmlh = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">\n" +
                "<html>\n<head>\n" +
                "<title>X-12 Diagnostics</title>\n<style type=\"text/css\">" +
                "table" + "{font-family: Arial; border-collapse: collapse; text-align: center; width: 100% }\n" +
                "table td{\nborder-top: #000000 1px solid;\nborder-bottom: #000000 1px solid;\nborder-right: #000000 1px solid\n" +
                ";border-left: #000000 1px solid;\n" +
                "}\n" +
                ".cfail{font-weight:bold;}\n.cwarn{font-style:italic;}\n" +
                "table tr.fail{background-color:" + ds.FailRowBackColor + "; color:" + ds.FailRowForeColor + "}\n" +
                "table tr.warn{background-color:" + ds.WarnRowBackColor + "; color:" + ds.WarnRowForeColor + "}\n" +
                "table th{\nborder-top: #000000 1px solid;\nborder-bottom: #000000 1px solid;\nborder-right: #000000 1px solid;\n" +
                "border-left: #000000 1px solid;\n" +
                "font-weight:bold;\n}\n" +
                "</style>\n" +
                "</head>\n<body>\n";

            using (StreamWriter sw = new StreamWriter(filename))
            {
                sw.Write(htmlh + sb.ToString() + "</body>\n</html>");
            }
        }

        /// <summary>
        /// Saves the plain table without colours, through a dialog that offers only .html files.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog(); sfd.Filter = "HTML|*.html"; sfd.Title = "Save Table";
            // Nothing is written when the dialog is cancelled or returns an empty name.
            if (sfd.ShowDialog() == DialogResult.OK)
                if (sfd.FileName != "")
                    OutputTable(sfd.FileName.ToString());
        }


        /// <summary>
        /// On the first click, the form created is not yet shown, so CanFocus is false and a second
        /// form is created and shown in its place. Later clicks bring an open window to the front.
        /// Once that window is closed it can no longer take focus, and a new one is shown.
        /// </summary>
        private void diagnosticListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fdh == null)
                fdh = new frmDiagHelp();
            if (fdh.CanFocus == false)
            {
                fdh = new frmDiagHelp();
                fdh.Show();
            }
            else
                fdh.BringToFront();

        }
        /// <summary>
        /// Enables the threshold, style and save menu items only while warnings are shown, records
        /// the choice in ds, restyles the grids and saves the settings. It also runs from the
        /// constructor when the constructor sets the check.
        /// </summary>
        private void showWarningsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            failureWarningThreshholdsToolStripMenuItem.Enabled = showWarningsToolStripMenuItem.Checked;
            tableStylesToolStripMenuItem.Enabled = showWarningsToolStripMenuItem.Checked;
            saveTableToolStripMenuItem.Enabled = showWarningsToolStripMenuItem.Checked;
            ds.ShowWarnings = showWarningsToolStripMenuItem.Checked;

            XmlSerializer ysw;
            TextWriter tw;

            if (showWarningsToolStripMenuItem.Checked)
            {
                // Layout is suspended on all six grids while every row is checked, then resumed
                // with a full layout pass, so layout runs once afterwards.
                for (int j = 0; j < 6; j++)
                {
                    dgv[j].SuspendLayout();
                }

                // numrows is set to grid 1's count before the checks. While grid 6 has the same
                // count, CheckNewRows then finds nothing new.
                numrows = dataGridView1.Rows.Count;
                for (int i = 0; i < numrows; i++)
                {
                    CheckRow(i);
                }
                for (int j = 0; j < 6; j++)
                {
                    dgv[j].ResumeLayout(true);
                }
            }
            else
            {
                // This local array hides the field of the same name and holds the same six grids.
                DataGridView[] dgv = { dataGridView1, dataGridView2, dataGridView3, dataGridView4, dataGridView5, dataGridView6 };

                foreach (DataGridView q in dgv)
                {
                    foreach (DataGridViewRow r in q.Rows)
                    {
                        // Setting the styles to null removes every fail and warn style from rows
                        // and cells, so each grid falls back to the shared default style.
                        r.DefaultCellStyle = null;
                        foreach (DataGridViewCell c in r.Cells)
                        {
                            c.Style = null;
                        }
                    }
                }
            }

            //rewrite settings file
            try
            {
                // Saved on every toggle, in either direction, with the whole of ds rather than
                // only ShowWarnings. Any failure, such as a folder that cannot be written, is
                // ignored, so the change lasts only for this session.
                ysw = new XmlSerializer(typeof(DiagnosticSettings));
                tw = new StreamWriter(xmf);
                try
                {
                    ysw.Serialize(tw, ds);
                }
                finally
                {
                    tw.Close();
                }
            }
            catch { }//do nohing
        }


    }
}
