/*
 * Drives whole runs through the main window. Each test builds series and spec files in a temporary
 * folder, writes settings, and hands a static body to Run, which reads its folder back with
 * Arg(0). The bodies tick option boxes and press Run through RunInput. They then check the files
 * left on disk, the Diagnostics grid via Rows, and the output window. ProgressLeftOpen and Script
 * cover engines that cannot start, that flood their error stream or that are cancelled. Each body
 * ends with CloseAll.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static Seldalia.JALROLIO.WinX12.WinGUI.Tests.DialogAnswer;
using static Seldalia.JALROLIO.WinX12.WinGUI.Tests.ProgramDomain;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    /// <summary>Runs from the main window (FrmMain.GetReadyToRunX12) with the engine stand-in, and what they leave.</summary>
    public class RunTests
    {
        /// <summary>
        /// Three years of monthly-shaped data. Within each 12-step cycle the value rises by 4 per
        /// step for six steps, then drops and falls by 1 per step. For example, i=5 gives
        /// 100+5+3*5=120, i=6 gives 100+6-2*6=94, and i=35 gives 100+35-2*11=113.
        /// </summary>
        static readonly int[] Values = Enumerable.Range(0, 36).Select(i => 100 + i + (i % 12 < 6 ? 3 : -2) * (i % 12)).ToArray();

        /// <summary>A spec and its data file in folder.</summary>
        static void Series(string folder, string name, string start = "2000.1", int period = 12)
        {
            // Values go one per line, and every series made here shares the same 36 numbers, which
            // the HTML tests compare against.
            File.WriteAllText(Path.Combine(folder, name + ".dat"), string.Join("\n", Values));
            // start is year.period, so "2000.5" with period 12 means the fifth month; the spec
            // names its data file by bare file name.
            File.WriteAllText(Path.Combine(folder, name + ".spc"), "series{ title=\"" + name + "\" file=\"" + name + ".dat\" start=" + start + " period=" + period + " }\nx11{ }\n");
        }

        /// <summary>Starts the program on the browsed folder, with these settings, and runs body there with args.</summary>
        static void Start(string folder, CrossAppDomainDelegate body, string graphing = "NONE", params string[] args)
        {
            // Tests that use Script call Run directly instead, since Script writes DataPath itself
            // together with the engine settings.
            WriteSettings(new Dictionary<string, string> { { "DataPath", folder }, { "GraphingProgram", graphing } });
            Run(body, args);
        }

        /// <summary>Selects file in the input list, checks the option boxes, fills the output and graphics boxes and presses Run.</summary>
        static FrmMain RunInput(string file, string boxes, string output = "", string graphics = "")
        {
            var main = new FrmMain();
            main.Show();
            // Single fails the test unless exactly one list item has this exact text.
            Field<ListView>(main, "lvInputFiles").Items.Cast<ListViewItem>().Single(i => i.Text == file).Selected = true;
            // boxes is split on single spaces, so names must be separated by exactly one space; a
            // named box is only ever set checked, never cleared.
            foreach (string box in boxes.Split(' ')) Field<CheckBox>(main, box).Checked = true;
            // Both paths are always written, so the empty default replaces whatever the form
            // loaded. Relative paths such as ..\outs\renamed are resolved against the data folder,
            // as SpecRun's asserts show.
            Field<TextBox>(main, "tbxOutputPath").Text = output;
            Field<TextBox>(main, "tbxGraphicsPath").Text = graphics;
            // The click handler is invoked directly, and the asserts that follow rely on the run
            // having finished when this returns.
            Call(main, "btnRunX12_Click", null, EventArgs.Empty);
            return main;
        }

        static string Files(string folder)
        {
            // Sorted, space-joined names give one string to compare, e.g. "sales.dat sales.err
            // sales.spc"; only files directly in folder count.
            return string.Join(" ", Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
        }

        /// <summary>The shown Diagnostics window's rows: series, the spec copy it links, udg name.</summary>
        static string[] Rows(FrmMain main)
        {
            // oDiag must already be shown, so an unticked or ignored Diagnostics option fails here
            // before any row is read.
            var diag = Field<frmDiagSpreadsheet>(main, "oDiag");
            Assert.True(diag.Visible);
            // Cell 2 holds a path ending in the series name, an underscore, 14 digits and .spc.
            // The regex keeps only the name before the stamp, so a row reads e.g. "sales sales
            // renamed".
            return Field<DataGridView[]>(diag, "dgv")[0].Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " +
                Regex.Match(r.Cells[2].Value.ToString(), @"([^\\/]*)_\d{14}\.spc$").Groups[1] + " " + r.Cells[3].Value).ToArray();
        }

        /// <summary>Runs act while a timer cancels each progress dialog still open after seconds; says whether it had to.</summary>
        static bool ProgressLeftOpen(Action act, double seconds)
        {
            // The clock starts before act, so seconds counts from pressing Run, not from when a
            // dialog first appears.
            var watch = Stopwatch.StartNew();
            bool left = false;
            // Before the deadline the callback leaves the dialog alone; after it, left is set and
            // the dialog is cancelled, so a run that ends in time returns false.
            Answer<FrmProgress>(act, f => { if (watch.Elapsed.TotalSeconds > seconds) { left = true; f.DialogResult = DialogResult.Cancel; } });
            return left;
        }

        /// <summary>An engine in folder: a shell script with these lines.</summary>
        static void Script(string folder, string name, string lines)
        {
            // The #!/bin/sh line lets the file start on its own once it is executable, with no
            // interpreter named in the settings.
            File.WriteAllText(Path.Combine(folder, name), "#!/bin/sh\n" + lines);
            // WaitForExit makes sure the mode is set before the run tries to start the script.
            Process.Start("chmod", "+x " + Path.Combine(folder, name)).WaitForExit();
            // InstallPath carries a trailing separator so that it and Executable joined end to end
            // name the script, the same concatenation SettingsTests checks with sInstallPath +
            // sExecutable.
            WriteSettings(new Dictionary<string, string> { { "DataPath", folder }, { "InstallPath", folder + Path.DirectorySeparatorChar }, { "Executable", name } });
        }

        static void CloseAll()
        {
            // ToList copies the collection first, because disposing a form removes it from
            // Application.OpenForms while it would still be enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        [Fact]
        public void SpecRunWithNewOutputNameAboveAndSummaryShowsOutputAndDiagnostics()
        {
            using (var dir = new TestDir())
            {
                Directory.CreateDirectory(Path.Combine(dir.Path, "data"));
                Directory.CreateDirectory(Path.Combine(dir.Path, "outs"));
                Series(Path.Combine(dir.Path, "data"), "sales");
                // dir.Path rather than the data folder is passed as Arg(0), since the body checks
                // the sibling outs folder.
                Start(Path.Combine(dir.Path, "data"), SpecRun, "NONE", dir.Path);
            }
        }

        static void SpecRun()
        {
            // The output box "..\outs\renamed" both moves the results out of data and renames
            // them, so every output file is named renamed while the spec copy keeps sales.
            FrmMain main = RunInput("sales.spc", "cbxOflag cbxSflag cbxViewOutput cbxViewDiagnostics", @"..\outs\renamed");
            Assert.Equal("renamed.err renamed.log renamed.out renamed.udg", Files(Path.Combine(Arg(0), "outs")));
            Assert.Equal(new[] { "sales sales renamed" }, Rows(main));
            var view = Application.OpenForms.OfType<frmViewOutput>().Single();
            // The title ends with the output path as the program builds it, with backslashes.
            Assert.EndsWith(@"outs\renamed.out", view.Text);
            Assert.Equal(File.ReadAllText(Path.Combine(Arg(0), "outs", "renamed.out")), Field<TextBox>(view, "txtOutput").Text);
            CloseAll();
        }

        [Fact]
        public void EngineThatCannotStartClosesItsProgressAndTheOutputViewSaysWhy()
        {
            using (var dir = new TestDir())
            {
                Series(dir.Path, "sales");
                // No engine file exists under this name, so starting the process fails, and the
                // run must still close its progress dialog.
                WriteSettings(new Dictionary<string, string> { { "DataPath", dir.Path }, { "Executable", "missing.exe" } });
                Run(UnstartableRun);
            }
        }

        static void UnstartableRun()
        {
            // False means the progress dialog closed on its own within 15 seconds.
            Assert.False(ProgressLeftOpen(() => RunInput("sales.spc", "cbxViewOutput"), 15));
            var view = Application.OpenForms.OfType<frmViewOutput>().Single();
            // Win32Exception is what Process.Start throws when an executable cannot be started;
            // its text is expected in the screen tab.
            Assert.Contains("Win32Exception", Field<TextBox>(view, "txtScreen").Text);
            CloseAll();
        }

        [Fact]
        public void EngineWritingMuchOnItsErrorStreamFinishes()
        {
            using (var dir = new TestDir())
            {
                Series(dir.Path, "sales");
                // 200000 bytes on stderr is more than a pipe buffer usually holds, so the script
                // only reaches its final echo if the program reads the error stream while the
                // engine runs.
                Script(dir.Path, "noisy", "head -c 200000 /dev/zero >&2\necho engine done\n");
                Run(NoisyRun);
            }
        }

        static void NoisyRun()
        {
            Assert.False(ProgressLeftOpen(() => RunInput("sales.spc", "cbxSflag"), 15));
            // The engine's standard output is saved to X12WindowsScreenOutput.out in the log
            // folder under Folder; finding the last echo proves the script ran to its end.
            Assert.Contains("engine done", File.ReadAllText(Folder + "log" + Path.DirectorySeparatorChar + "X12WindowsScreenOutput.out"));
            CloseAll();
        }

        [Fact]
        public void CancelStopsTheEngine()
        {
            using (var dir = new TestDir())
            {
                Series(dir.Path, "sales");
                // The script waits 3 seconds before writing late.txt, so a cancel after 1 second
                // comes well before the write.
                Script(dir.Path, "slow", "sleep 3\necho late > late.txt\n");
                Run(CancelledRun, dir.Path);
            }
        }

        static void CancelledRun()
        {
            // True means the progress dialog was still open after 1 second and was cancelled.
            Assert.True(ProgressLeftOpen(() => RunInput("sales.spc", "cbxSflag"), 1));
            // Waiting 5 seconds outlasts the script's 3-second sleep, so an engine that survived
            // the cancel would have written late.txt by now.
            System.Threading.Thread.Sleep(5000);
            Assert.False(File.Exists(Path.Combine(Arg(0), "late.txt")));
            CloseAll();
        }

        [Fact]
        public void MetafileRunsEachSeriesWithDiagnosticsAndTheMetafileView()
        {
            using (var dir = new TestDir())
            {
                Series(dir.Path, "sales");
                Series(dir.Path, "stock");
                Directory.CreateDirectory(Path.Combine(dir.Path, "my dir"));
                // The spec moves into a folder whose name has a space, while its data file stays
                // in the outer folder.
                File.Move(Path.Combine(dir.Path, "sales.spc"), Path.Combine(dir.Path, "my dir", "sales.spc"));
                // The first metafile line is a quoted Windows-style absolute path to the spec
                // without .spc. The second gives spec stock and output name stockout, separated by
                // a space.
                dir.Write("both.mta", "\"" + dir.Path.Replace('/', '\\') + "\\my dir\\sales\"\nstock stockout\n");
                Start(dir.Path, MetafileRun, "NONE", dir.Path);
            }
        }

        static void MetafileRun()
        {
            FrmMain main = RunInput("both.mta", "cbxSflag cbxViewOutput cbxViewDiagnostics");
            // Outputs land beside each spec unless the metafile names an output; the run also
            // writes both.log beside the metafile.
            Assert.Equal("sales.err sales.log sales.out sales.spc sales.udg", Files(Path.Combine(Arg(0), "my dir")));
            Assert.Equal("both.log both.mta sales.dat stock.dat stock.spc stockout.err stockout.log stockout.out stockout.udg", Files(Arg(0)));
            Assert.Equal(new[] { "sales sales sales", "stock stock stockout" }, Rows(main));
            var view = Application.OpenForms.OfType<frmViewOutput>().Single();
            // Skip(1) drops the combo's first entry, the metafile itself as ViewerTests shows. A
            // series whose output name differs is listed as "stock (stockout)".
            Assert.Equal(new[] { "sales", "stock (stockout)" }, Field<ComboBox>(view, "cbxSeries").Items.Cast<object>().Skip(1));
            Assert.Contains("stockout.out", Field<ListBox>(main, "lstOutputFiles").Items.Cast<string>());
            CloseAll();
        }

        [Fact]
        public void DataMetafileRunsEachDataFileWithTheChosenSpecFromAFolderWithCapitals()
        {
            using (var dir = new TestDir())
            {
                // The folder is named Data with a capital letter, and every later path is built
                // from its FullName.
                string data = Directory.CreateDirectory(Path.Combine(dir.Path, "Data")).FullName;
                Series(data, "sales");
                Series(data, "stock");
                // plain.spc has no file entry of its own, so each data file listed in both.dta
                // supplies its data.
                File.WriteAllText(Path.Combine(data, "plain.spc"), "series{ start=2000.1 period=12 }\nx11{ }\n");
                File.WriteAllText(Path.Combine(data, "both.dta"), "sales.dat\nstock.dat\n");
                Start(data, DataMetafileRun, "NONE", data);
            }
        }

        static void DataMetafileRun()
        {
            FrmMain main = null;
            // Answer handles the spec chooser that opens while RunInput presses Run; main is
            // assigned inside the lambda because the dialog interrupts that call.
            Answer<frmDataMetaFile>(() => main = RunInput("both.dta", "cbxSflag cbxViewOutput cbxViewDiagnostics"), f =>
            {
                var specs = Field<ListBox>(f, "lbxDataForNewSpec");
                // The list holds FileInfo items, so the choice is matched by Name.
                specs.SelectedItem = specs.Items.Cast<FileInfo>().Single(s => s.Name == "plain.spc");
                Call(f, "btnOK_Click", null, EventArgs.Empty);
            });
            foreach (string name in new[] { "sales", "stock" })
                Assert.Contains("Spec file: " + Path.Combine(Arg(0), "plain.spc"), File.ReadAllText(Path.Combine(Arg(0), name + ".out")));
            // The spec column reads plain for both rows, while the series and udg names follow the
            // data files.
            Assert.Equal(new[] { "sales plain sales", "stock plain stock" }, Rows(main));
            Assert.Equal(new[] { "sales", "stock" }, Field<ComboBox>(Application.OpenForms.OfType<frmViewOutput>().Single(), "cbxSeries").Items.Cast<object>().Skip(1));
            CloseAll();
        }

        [Fact]
        public void VerifyWritesOnlyTheErrorFileAndOpensItsTab()
        {
            using (var dir = new TestDir())
            {
                Series(dir.Path, "sales");
                Start(dir.Path, VerifyRun, "NONE", dir.Path);
            }
        }

        static void VerifyRun()
        {
            // The Diagnostics box is ticked together with cbxVflag, and the last assert shows no
            // Diagnostics window results.
            FrmMain main = RunInput("sales.spc", "cbxVflag cbxSflag cbxViewDiagnostics");
            // Only sales.err is added to the three input files; no .out, .log or .udg appear.
            Assert.Equal("sales.dat sales.err sales.spc", Files(Arg(0)));
            var view = Application.OpenForms.OfType<frmViewOutput>().Single();
            // Tab index 2 is the error tab, tpErr, as ViewerTests shows.
            Assert.Equal(2, Field<TabControl>(view, "tcOutput").SelectedIndex);
            Assert.Contains("sales.spc", Field<TextBox>(view, "txtErr").Text);
            Assert.False(Field<frmDiagSpreadsheet>(main, "oDiag").Visible);
            CloseAll();
        }

        [Fact]
        public void HtmlTablesHoldTheSeriesValues()
        {
            using (var dir = new TestDir())
            {
                Series(dir.Path, "sales");
                Start(dir.Path, HtmlTablesRun, "NONE", dir.Path);
            }
        }

        static void HtmlTablesRun()
        {
            // With only cbxOutTables2HTML ticked, the HTML pages are written beside the spec as
            // sales_<page>.html.
            RunInput("sales.spc", "cbxOutTables2HTML");
            // column reads the last cell of each table row, parsed with the invariant culture so a
            // dot is always the decimal separator.
            Func<string, double[]> column = page => Regex.Matches(File.ReadAllText(Path.Combine(Arg(0), "sales_" + page + ".html")), @"<TD>([^<]*)</TD></TR>")
                .Cast<Match>().Select(m => double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            // The Original page repeats the input exactly: 36 values, starting at 100.
            Assert.Equal(Values.Select(v => (double)v), column("Original"));
            foreach (string page in new[] { "SeasonalFactors", "SeasAdjSeries", "Trend" })
                Assert.Equal(36, column(page).Length);
            // The page links a stylesheet by file path, and that path must name an existing file.
            string css = Regex.Match(File.ReadAllText(Path.Combine(Arg(0), "sales_Trend.html")), "LINK href=\"([^\"]*)\"").Groups[1].Value;
            Assert.True(File.Exists(css));
            CloseAll();
        }

        [Fact]
        public void MetafileHtmlTablesLineUpSeriesWithDifferentStarts()
        {
            using (var dir = new TestDir())
            {
                // Two monthly and two quarterly series with staggered starts; the metafile gathers
                // them into one set of pages per frequency.
                Series(dir.Path, "ma", "2000.2");
                Series(dir.Path, "mb", "2000.5");
                Series(dir.Path, "qa", "2000.2", 4);
                Series(dir.Path, "qb", "2000.3", 4);
                dir.Write("all.mta", "ma\nmb\nqa\nqb\n");
                Start(dir.Path, MetafileHtmlTablesRun, "NONE", dir.Path);
            }
        }

        static void MetafileHtmlTablesRun()
        {
            RunInput("all.mta", "cbxOutTables2HTML");
            // Each row becomes its cells, each followed by a bar, with leading spaces trimmed. An
            // empty cell therefore leaves a bare bar, e.g. 2000|2|<ma>|| when mb has no value yet.
            Func<string, string[]> rows = page => Regex.Matches(File.ReadAllText(Path.Combine(Arg(0), "all_" + page + ".html")), "<TR>(<TD>.*?)</TR>")
                .Cast<Match>().Select(m => Regex.Replace(m.Groups[1].Value, "<TD> *([^<]*?)</TD>", "$1|")).ToArray();
            // v formats a value as the pages write it, e.g. Values[0]=100 becomes
            // 1.000000000000000E+02.
            Func<int, string> v = i => Values[i].ToString("0.000000000000000E+00", System.Globalization.CultureInfo.InvariantCulture);
            string[] month = rows("MonthlyOriginal"), quarter = rows("QuarterlyOriginal");
            // months 2000.2 to 2003.4 and quarters 2000.2 to 2009.2, each series from its own start
            Assert.Equal(39, month.Length);
            // ma runs Feb 2000 to Jan 2003 and mb runs May 2000 to Apr 2003, giving 11+24+4=39
            // rows. Row 0 has only ma's first value, row 3 (May 2000) has ma's fourth and mb's
            // first, and row 38 has only mb's last.
            Assert.Equal(new[] { "2000|2|" + v(0) + "||", "2000|5|" + v(3) + "|" + v(0) + "|", "2003|4||" + v(35) + "|" }, new[] { month[0], month[3], month[38] });
            Assert.Equal(37, quarter.Length);
            // qa covers 2000 Q2 to 2009 Q1 and qb covers 2000 Q3 to 2009 Q2, giving 3+32+2=37
            // rows. Row 1 holds qa's second value and qb's first.
            Assert.Equal(new[] { "2000|2|" + v(0) + "||", "2000|3|" + v(1) + "|" + v(0) + "|", "2009|2||" + v(35) + "|" }, new[] { quarter[0], quarter[1], quarter[36] });
            CloseAll();
        }

        [Fact]
        public void GraphicsModeStartsTheGraphViewerOnTheGraphicsFolder()
        {
            using (var dir = new TestDir())
            {
                Directory.CreateDirectory(Path.Combine(dir.Path, "data"));
                Directory.CreateDirectory(Path.Combine(dir.Path, "graphs"));
                Series(Path.Combine(dir.Path, "data"), "sales");
                // With JAVA as graphing program, the Graphics box starts a viewer process as well
                // as writing the graph files.
                Start(Path.Combine(dir.Path, "data"), GraphicsRun, "JAVA", dir.Path);
            }
        }

        static void GraphicsRun()
        {
            // The graphics path is relative to the data folder, like the output path in SpecRun.
            FrmMain main = RunInput("sales.spc", "cbxGflag", "", @"..\graphs");
            Assert.Equal("sales.a1 sales.d10 sales.d11 sales.d12 sales.d16 sales.gmt sales.udg", Files(Path.Combine(Arg(0), "graphs")));
            // Exactly one viewer process is expected for the one series run.
            var viewer = Field<ArrayList>(main, "alJavaGraphs").Cast<Process>().Single();
            // Kill sits in finally so the viewer does not outlive the test even when the argument
            // check fails.
            try { Assert.Contains("\"sales\" \"" + Arg(0) + @"\graphs"" ori ", viewer.StartInfo.Arguments); }
            finally { viewer.Kill(); }
            CloseAll();
        }
    }
}
