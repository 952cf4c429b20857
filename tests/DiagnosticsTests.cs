/*
 * Exercises the diagnostics spreadsheet window through reflection, as the main and summary-list
 * windows drive it. Each test builds a window with Shown, which feeds it summary (.udg) files
 * written into a TestDir. It then reads cells back with Cell, by grid index and column header.
 * Dialogs the window opens modally are answered through OnDialog. Tests that change thresholds
 * delete the settings file again, so later windows start from the defaults.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Seldalia.JALROLIO.WinX12.WinGUI.Tests.ProgramDomain;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    /// <summary>The Diagnostics window driven as FrmMain and FrmUdgList drive it.</summary>
    public class DiagnosticsTests
    {
        /// <summary>
        /// One monthly series with a value for several tabs: span and model, AICC, AO critical
        /// value, the adjusted AAR spectrum value and two M statistics. The first test expects M1
        /// at 3.5 to be marked failed and M2 at 0.4 not.
        /// </summary>
        const string Sales = "srsnam: sales\r\nfreq: 12\r\nspan: 1st,1990 to 12,2005\r\narimamdl: (0 1 1)(0 1 1)\r\n" +
            "aicc: 1234.5\r\naocrit: 3.8\r\nr01.lag00.aar.all: 0.75\r\nf3.m01: 3.5\r\nf3.m02: 0.4\r\n";
        /// <summary>
        /// The window keeps its thresholds and table styles in this file between windows. Shown
        /// deletes it before each window is built, so one test's saved choices do not reach the
        /// next.
        /// </summary>
        static readonly string Settings = AppDomain.CurrentDomain.BaseDirectory + "DiagnosticSettings.xml";

        /// <summary>
        /// Clicks a control found by its field name. The control may be a Button or a ToolStripItem
        /// such as a menu entry; any other type of control fails the cast.
        /// </summary>
        static void Click(object o, string name)
        {
            object c = Field<object>(o, name);
            if (c is Button) ((Button)c).PerformClick(); else ((ToolStripItem)c).PerformClick();
        }

        /// <summary>A shown window with the default settings, as after a run.</summary>
        static frmDiagSpreadsheet Shown(params string[] udgs)
        {
            File.Delete(Settings);
            var f = new frmDiagSpreadsheet("");
            // Each summary file is paired with the spec path made by swapping .udg for .spc, which
            // the View Spec cell opens later.
            foreach (string u in udgs) f.ProcessNewUDG(u, u.Replace(".udg", ".spc"));
            f.Show();
            // DoEvents lets the shown window handle its pending messages before the test reads its
            // grids.
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Matches the column by header text rather than by index, so the test does not depend on
        /// column order. Going by the columns read here, grid 0 holds span and names, 1 the model,
        /// 2 AICC and Q statistics, 3 outliers, 4 spectra and hinges, and 5 M statistics. An
        /// unknown header throws ArgumentException naming it.
        /// </summary>
        static DataGridViewCell Cell(frmDiagSpreadsheet f, int grid, int row, string header)
        {
            var g = Field<DataGridView[]>(f, "dgv")[grid];
            foreach (DataGridViewColumn c in g.Columns)
                if (c.HeaderText == header) return g.Rows[row].Cells[c.Index];
            throw new ArgumentException(header);
        }

        /// <summary>Runs act on the dialog T once its modal loop is idle.</summary>
        static void OnDialog<T>(Action<T> act) where T : Form
        {
            // h starts as null so that the delegate can refer to itself when it unhooks.
            EventHandler h = null;
            h = delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible) { Application.Idle -= h; act((T)f); return; }
            };
            Application.Idle += h;
        }

        [Fact]
        public void UdgGivesOneRowPerTabAndFailuresAreColouredAlsoAfterTheRun()
        {
            using (var dir = new TestDir())
            {
                var f = Shown(dir.Write("sales.udg", Sales), dir.Write("bad.udg", "freq: x\r\n"));
                // Two files give one row per grid: the test expects the file with the unreadable
                // frequency to add no row.
                foreach (DataGridView g in Field<DataGridView[]>(f, "dgv"))
                    Assert.Equal(1, g.Rows.Count);
                dir.Write("sales.spc", "x11{ }");
                // Column 1 of row 0 is the View Spec cell. Clicking it opens a viewer on the
                // paired sales.spc, whose text is checked before the viewer windows are closed.
                Call(f, "dataGridView1_CellClick", null, new DataGridViewCellEventArgs(1, 0));   // View Spec
                var spec = Application.OpenForms.OfType<FrmViewFile>().Last();
                Assert.Equal("x11{ }", spec.Controls.Find("txtFile", true)[0].Text);
                ViewFileInfo.CloseWindows();
                // The span given as 1st,1990 to 12,2005 is shown with two-digit periods, as
                // 1990.01 to 2005.12.
                Assert.Equal("1990.01 to 2005.12", Cell(f, 0, 0, "Span").Value);
                Assert.Equal("(0 1 1)(0 1 1)", Cell(f, 1, 0, "ARIMA Model").Value);
                // Cells hold typed values: AICC and the AAR value are floats, while the AO
                // critical value stays the string 3.8.
                Assert.Equal(1234.5f, Cell(f, 2, 0, "AICC").Value);
                Assert.Equal("3.8", Cell(f, 3, 0, "AO Crit").Value);
                Assert.Equal(0.75f, Cell(f, 4, 0, "SA.AAR").Value);
                // Marking is checked by identity with the window's shared style objects, not by
                // colour. M1 at 3.5 gets failCellStyle and M2 at 0.4 does not, while the model row
                // takes failRowStyle as its row default.
                Assert.Same(Field<object>(f, "failCellStyle"), Cell(f, 5, 0, "M1").Style);
                Assert.NotSame(Field<object>(f, "failCellStyle"), Cell(f, 5, 0, "M2").Style);
                Assert.Same(Field<object>(f, "failRowStyle"), Cell(f, 1, 0, "ARIMA Model").OwningRow.DefaultCellStyle);

                // a later run adds to the open window
                f.ProcessNewUDG(dir.Write("exports.udg", "srsnam: exports\r\nf3.m01: 0.5\r\nautoout: 6\r\n"), "");
                // Row 1 comes from the later file, passed with an empty spec path. An automatic
                // outlier count of 6 gets warnCellStyle, and the row with M1 at 0.5 takes
                // warnRowStyle.
                Assert.Same(Field<object>(f, "warnCellStyle"), Cell(f, 3, 1, "# Auto").Style);
                Assert.Same(Field<object>(f, "warnRowStyle"), Cell(f, 5, 1, "M1").OwningRow.DefaultCellStyle);
                f.Dispose();
            }
        }

        [Fact]
        public void IndirectRowWithoutSlidingSpansLeavesHingesBlank()
        {
            using (var dir = new TestDir())
            {
                var f = Shown(dir.Write("tot.udg", "srsnam: tot\r\nindirect: yes\r\ns3.a.hinge: 1 2 3 0.45 5\r\ns3.c.hinge: 1 2 3 0.65 5\r\n"));
                // s3.a.hinge feeds SF75p and s3.c.hinge feeds SA75p, each from the fourth of its
                // five numbers: 0.45 and 0.65.
                Assert.Equal(0.45f, Cell(f, 4, 0, "SF75p").Value);
                Assert.Equal(0.65f, Cell(f, 4, 0, "SA75p").Value);
                // indirect: yes gives a second row whose hinge cells hold DBNull rather than zero.
                Assert.Equal(DBNull.Value, Cell(f, 4, 1, "SF75p").Value);
                Assert.Equal(DBNull.Value, Cell(f, 4, 1, "SA75p").Value);
                f.Dispose();
            }
        }

        [Fact]
        public void X11RegressionOutliersAreCountedWithTheAutomaticOnes()
        {
            using (var dir = new TestDir())
            {
                var f = Shown(dir.Write("x11.udg", "srsnam: x11\r\nautoout: 1\r\nAutoOutlier$AO1995.Mar: -4.2\r\n" +
                    "Automatically Identified Outliers$AO1990.Jan: 3.5\r\n"));
                // autoout says 1, yet # Auto is the short 2, because the x11regression outlier is
                // counted with the automatic one. Auto Outliers joins both with t-values to two
                // decimals, the x11 list in brackets.
                Assert.Equal((short)2, Cell(f, 3, 0, "# Auto").Value);
                Assert.Equal("AO1995.Mar[t-4.20] x11regression[AO1990.Jan[t3.50 ] ]", Cell(f, 3, 0, "Auto Outliers").Value);
                f.Dispose();
            }
        }

        [Fact]
        public void LagTwelveFailRulesLeaveALagTwentyFourFailureAWarning()
        {
            using (var dir = new TestDir())
            {
                // Only lag-24 Ljung-Box and Box-Pierce values are given, one of each.
                var f = Shown(dir.Write("sales.udg", "srsnam: sales\r\nfreq: 12\r\nnlbq: 1\r\nlbq$24: 40.1\r\nnbpq: 1\r\nbpq$24: 30.2\r\n"));
                // With the lag-12 fail rules switched on in the thresholds dialog, the lag-24
                // seasonal values are shown as s24 with the warning style, not the failure one.
                OnDialog<frmDiagFailures>(d =>
                {
                    Field<CheckBox>(d, "chkFailLbq12").Checked = true;
                    Field<CheckBox>(d, "chkFailBPQ12").Checked = true;
                    Click(d, "btnOkay");
                });
                Click(f, "failureWarningThreshholdsToolStripMenuItem");
                // The dialog's choices are saved to the settings file, so it is deleted straight
                // away to keep them from reaching later windows.
                File.Delete(Settings);
                Assert.Equal("s24", Cell(f, 2, 0, "Sig Seas LBQ").Value);
                Assert.Same(Field<object>(f, "warnCellStyle"), Cell(f, 2, 0, "Sig Seas LBQ").Style);
                Assert.Same(Field<object>(f, "warnCellStyle"), Cell(f, 2, 0, "Sig Seas BPQ").Style);
                f.Dispose();
            }
        }

        [Fact]
        public void ThresholdsAndTableStylesAreSavedForTheNextWindow()
        {
            var f = Shown();
            OnDialog<frmDiagFailures>(d =>
            {
                Field<NumericUpDown>(d, "nudFailLBQ").Value = 5;
                Click(d, "btnOkay");
            });
            Click(f, "failureWarningThreshholdsToolStripMenuItem");
            // The table style dialog holds its choices as the colour and font of sample labels;
            // the test sets those and then clicks OK.
            OnDialog<frmTableStyle>(d =>
            {
                Field<Label>(d, "lblFailRow").BackColor = Color.Red;
                Field<Label>(d, "lblWarnFont").Font = new Font(FontFamily.GenericSerif, 11, FontStyle.Bold);
                Click(d, "btnOK");
            });
            Click(f, "tableStylesToolStripMenuItem");
            Assert.Equal(Color.Red.ToArgb(), Field<DataGridViewCellStyle>(f, "failRowStyle").BackColor.ToArgb());
            f.Dispose();

            // A second window built after the first is disposed reads the saved file back. The
            // settings file is deleted as soon as the window has read it.
            var again = new frmDiagSpreadsheet("");
            var ds = Field<DiagnosticSettings>(again, "ds");
            File.Delete(Settings);
            // Expected back: LBQ threshold 5, the red fail row and the 11-point bold warning font.
            Assert.Equal(5, ds.FailNumLBQ);
            Assert.Equal(Color.Red.ToArgb(), Field<DataGridViewCellStyle>(again, "failRowStyle").BackColor.ToArgb());
            Font warn = Field<DataGridViewCellStyle>(again, "warnCellStyle").Font;
            Assert.Equal(11f, warn.Size);
            Assert.Equal(FontStyle.Bold, warn.Style);
            // The regular font family name is checked as it was read back.
            Assert.Equal("genss", ds.RegFontFamilyName);
            again.Dispose();
        }

        [Fact]
        public void SavedTablesHoldTheRowsAsHtml()
        {
            using (var dir = new TestDir())
            {
                var f = Shown(dir.Write("sales.udg", Sales));
                // The path is built with dir.Slash. The test expects failures in the written HTML
                // to be marked by CSS classes: fail on the row, cfail on the cell, and a Pink
                // background rule for tr.fail.
                Call(f, "OutputTableWithColors", dir.Slash + "c.html");
                string html = File.ReadAllText(Path.Combine(dir.Path, "c.html"));
                Assert.Contains("<TR class=\"fail\"><TD>sales</TD>", html);
                Assert.Contains("<TD class=\"cfail\">3.5</TD>", html);
                Assert.Contains("tr.fail{background-color:Pink", html);
                f.Dispose();

                // UdgToHTML writes the summary values as an HTML table in the current folder
                string old = Environment.CurrentDirectory;
                // UdgToHTML writes X12Diagnostics.html into the current folder, so the folder is
                // switched to the test folder. It is restored in finally even when an assert
                // fails.
                Environment.CurrentDirectory = dir.Path;
                try
                {
                    new UdgToHTML().OutputTable(new ReadUDG(dir.Write("m.udg", "M1: 0.25\n")));
                    string table = File.ReadAllText("X12Diagnostics.html");
                    // The table begins with a header row. The single M1 value 0.25 appears as a
                    // cell with a leading space.
                    Assert.StartsWith("<table><tr><th>Pretty name Col1</th>", table);
                    Assert.Contains("<td> 0.25</td>", table);
                }
                finally
                {
                    Environment.CurrentDirectory = old;
                }
            }
        }

        [Fact]
        public void UdgListLoadsSummaryFilesAndTheOutputsOfADataList()
        {
            using (var dir = new TestDir())
            {
                dir.Write("sales.udg", Sales);
                dir.Write("exports.udg", "srsnam: exports\r\n");
                var f = Shown();
                // The list window is given the diagnostics window to load into and the folder
                // whose files it lists.
                var list = new FrmUdgList(f, dir.Path);
                list.Show();
                Click(list, "btnSelectAll");
                Click(list, "btnOK");
                Assert.Equal(2, Field<DataGridView>(f, "dataGridView1").Rows.Count);
                // The two rows are not in a fixed order, so the filenames are sorted before they
                // are compared.
                Assert.Equal(new object[] { "exports", "sales" }, new[] { 0, 1 }.Select(r => Cell(f, 0, r, "Filename").Value).OrderBy(n => n));

                // a .dta list names data files; the run writes <name>.udg without the data extension
                dir.Write("runs.dta", "exports.dat\r\n");
                // a metafile line of one quoted full path: the summary file is in that folder
                Directory.CreateDirectory(Path.Combine(dir.Path, "my dir"));
                dir.Write(Path.Combine("my dir", "imports.udg"), "srsnam: imports\r\n");
                // Slashes are turned into backslashes so that the quoted path is written in
                // Windows form, even when the test folder uses slashes.
                dir.Write("one.mta", "\"" + dir.Path.Replace('/', '\\') + "\\my dir\\imports\"\r\n");
                // Extension index 1 lists the .dta and .mta files. runs.dta, naming exports.dat,
                // loads exports.udg again as a third row.
                Field<ComboBox>(list, "cbxExtension").SelectedIndex = 1;
                var files = Field<ListBox>(list, "lbxFiles");
                files.SelectedItem = "runs.dta";
                Click(list, "btnOK");
                Assert.Equal("exports", Cell(f, 0, 2, "Series Name").Value);
                files.SelectedItem = "one.mta";
                Click(list, "btnOK");
                Assert.Equal("imports", Cell(f, 0, 3, "Series Name").Value);

                // another folder lists only its own files
                Directory.CreateDirectory(Path.Combine(dir.Path, "jobs"));
                dir.Write(Path.Combine("jobs", "j.mta"), "sales\r\n");
                // Setting the folder text relists the files at once: jobs shows only j.mta. An
                // empty folder then clears the list and disables OK, even though an item was
                // selected before.
                Field<TextBox>(list, "tbxDirectory").Text = Path.Combine(dir.Path, "jobs");
                Assert.Equal(new object[] { "j.mta" }, files.Items.Cast<object>());
                files.SelectedIndex = 0;
                Field<TextBox>(list, "tbxDirectory").Text = Directory.CreateDirectory(Path.Combine(dir.Path, "empty")).FullName;
                Assert.Empty(files.Items);
                Assert.False(Field<Button>(list, "btnOK").Enabled);
                list.Dispose();
                f.Dispose();
            }
        }
    }
}
