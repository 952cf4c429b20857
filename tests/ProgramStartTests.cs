/*
 * Tests the main window as the program starts with a given settings file. Each test writes
 * WinX12.exe.config with WriteSettings and passes a static body to ProgramDomain.Run. Run executes
 * the body in a new application domain, so FrmMain reads those settings as on a fresh start, and
 * any assert failing inside the body fails the test. Some tests run twice, writing settings again
 * in between, to check what closing saves or what the next start reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Seldalia.JALROLIO.WinX12.WinGUI.Tests.ProgramDomain;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    public class ProgramStartTests
    {
        [Fact]
        public void DataPathFolderIsListedByTheDefaultFilter()
        {
            using (var dir = new TestDir())
            {
                foreach (string name in new[] { "a.spc", "b.mta", "c.dta", "d.dat", "a.out" }) dir.Write(name, "");
                WriteSettings(new Dictionary<string, string> { { "DataPath", dir.Path } });
                Run(ListsInput);
            }
        }

        static void ListsInput()
        {
            var main = new FrmMain();
            var input = Field<ListView>(main, "lvInputFiles");
            // The default filter lists only the .spc, .mta and .dta files. d.dat is left out, and
            // a.out goes to the output list instead.
            Assert.Equal(new[] { "a.spc", "b.mta", "c.dta" }, input.Items.Cast<ListViewItem>().Select(i => i.Text));
            // Image index 0 marks the spec file and 1 marks the two list files.
            Assert.Equal(new[] { 0, 1, 1 }, input.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
            Assert.Equal(new object[] { "a.out" }, Field<ListBox>(main, "lstOutputFiles").Items.Cast<object>());
            main.Dispose();
        }

        /// <summary>
        /// Single fails unless exactly one viewer window is open.
        /// </summary>
        static string ViewerText() { return Application.OpenForms.OfType<FrmViewFile>().Single().Controls.Find("txtFile", true)[0].Text; }

        /// <summary>
        /// One Control+V key event, passed straight to the KeyDown handlers.
        /// </summary>
        static KeyEventArgs CtrlV = new KeyEventArgs(Keys.Control | Keys.V);

        [Fact]
        public void OutputFilesAreListedByPatternAndCtrlVOpensOne()
        {
            using (var dir = new TestDir())
            {
                foreach (string name in new[] { "a.spc", "a.out", "b.out", "a.log" }) dir.Write(name, name + " text");
                WriteSettings(new Dictionary<string, string> { { "DataPath", dir.Path } });
                Run(OpensOutput);
            }
        }

        static void OpensOutput()
        {
            var main = new FrmMain();
            var output = Field<ListBox>(main, "lstOutputFiles");
            Assert.Equal(new[] { "a.out", "b.out" }, output.Items.Cast<string>().OrderBy(n => n));
            // Index 1 of the output filter is *.log, the second pattern of ViewOutputFiles in
            // WriteSettings, so only a.log remains.
            Field<ComboBox>(main, "cbOutputExt").SelectedIndex = 1;
            Assert.Equal(new object[] { "a.log" }, output.Items.Cast<object>());
            output.SelectedIndex = 0;
            Call(main, "lstOutputFiles_KeyDown", output, CtrlV);
            Assert.Equal("a.log text", ViewerText());
            main.Dispose();
        }

        /// <summary>Ctrl+V views the selected spec, View Output opens its log tab; an editor program gets this system's path.</summary>
        [Fact]
        public void InputListViewsTheSpecAndItsLog()
        {
            using (var dir = new TestDir())
            {
                dir.Write("a.spc", "SPEC"); dir.Write("a.out", "OUT"); dir.Write("a.log", "LOG");
                WriteSettings(new Dictionary<string, string> { { "DataPath", dir.Path } });
                Run(ViewsInput);
                string spec = Path.Combine(dir.Path, "a.spc");
                // The spec is dated 2001, so a later write time shows that the editor command ran
                // on it.
                File.SetLastWriteTime(spec, new DateTime(2001, 1, 1));
                WriteSettings(new Dictionary<string, string> { { "DataPath", dir.Path }, { "EditCommand", "touch" } });
                Run(ViewsInput);
                // The editor runs as a separate process, so the test polls up to 50 times at 100
                // ms for the year to change.
                for (int i = 0; i < 50 && File.GetLastWriteTime(spec).Year == 2001; i++) System.Threading.Thread.Sleep(100);
                Assert.NotEqual(2001, File.GetLastWriteTime(spec).Year);
            }
        }

        static void ViewsInput()
        {
            var main = new FrmMain();
            main.Show();
            var input = Field<ListView>(main, "lvInputFiles");
            input.Items[0].Selected = true;
            Call(main, "lvInputFiles_KeyDown", input, CtrlV);
            // With an edit command set, the body stops after Ctrl+V, and the outer test checks
            // that the spec was touched.
            if (main.sEditCommand != "") return;
            Assert.Equal("SPEC", ViewerText());
            // View Output opens the output window on the log tab, whose first control holds LOG.
            Call(main, "miRCViewOutputFile_Click", null, EventArgs.Empty);
            var tabs = (TabControl)Application.OpenForms.OfType<frmViewOutput>().Single().Controls.Find("tcOutput", true)[0];
            Assert.Equal("LOG", tabs.SelectedTab.Controls[0].Text);
            main.Dispose();
        }

        /// <summary>With the all-files filter, a file without a dot can be selected, not run.</summary>
        [Fact]
        public void InputFileWithoutADotIsSelectedNotRun()
        {
            using (var dir = new TestDir())
            {
                dir.Write("README", "NOTES");
                WriteSettings(new Dictionary<string, string> { { "DataPath", dir.Path } });
                Run(SelectsPlainFile);
            }
        }

        static void SelectsPlainFile()
        {
            var main = new FrmMain();
            main.Show();
            Field<ComboBox>(main, "cbInputExt").SelectedItem = "*.*";
            var input = Field<ListView>(main, "lvInputFiles");
            input.Items.Cast<ListViewItem>().Single(i => i.Text == "README").Selected = true;
            // README has no dot, so the Run button stays disabled even though the file is
            // selected.
            Assert.False(Field<Button>(main, "btnRunX12").Enabled);
            main.Dispose();
        }

        [Fact]
        public void ClosingSavesTheLettersAfterTheAdvancedFlagsForTheNextStart()
        {
            // The program starts with -qhd saved and temp files marked for deletion on closing.
            WriteSettings(new Dictionary<string, string> { { "CheckBoxSettings", " -qhd" }, { "DeleteTempFilesOnClosing", "yes" } });
            Run(ChoosesAndCloses);
            // The w flag added in the options dialog is saved first, then the letters with g
            // joined in. Closing also emptied the log folder.
            Assert.Contains("value=\" -w -qghsd\"", File.ReadAllText(Config));
            Assert.Empty(Directory.GetFiles(Folder + "log"));
            Run(ReadsLetters);
        }

        static void ChoosesAndCloses()
        {
            var main = new FrmMain();
            // A temp file in the log folder and a running process in alJavaGraphs are put in place
            // for closing to clean up. The process must end within 5 s of Close.
            File.WriteAllText(Folder + "log/a.tmp", "");
            var viewer = Process.Start("sleep", "60");
            Field<ArrayList>(main, "alJavaGraphs").Add(viewer);
            bool quiet = false;
            // The options dialog opens with q already checked, from the saved -q. w is added
            // there.
            DialogAnswer.Answer<FrmRunX12Options>(() => Call(main, "btnOptions_Click", null, EventArgs.Empty), f =>
            {
                quiet = Field<CheckBox>(f, "cbxQflag").Checked;
                Field<CheckBox>(f, "cbxWflag").Checked = true;
                Field<Button>(f, "btnOK").PerformClick();
            });
            Assert.True(quiet);
            Field<CheckBox>(main, "cbxGflag").Checked = true;
            main.Show();
            main.Close();
            Assert.True(viewer.WaitForExit(5000));
        }

        static void ReadsLetters()
        {
            var main = new FrmMain();
            // On the next start, the saved letters set these boxes, and the options string holds
            // -w -q.
            Assert.Equal(new[] { true, true, false, true, false, true },
                new[] { "cbxGflag", "cbxOutTables2HTML", "cbxVflag", "cbxSflag", "cbxViewOutput", "cbxViewDiagnostics" }.Select(n => Field<CheckBox>(main, n).Checked));
            Assert.Equal(" -w -q", Field<string>(main, "sRunX12Options"));
            main.Dispose();
        }

        [Fact]
        public void OptionBoxesFollowTheirEnablingRules()
        {
            WriteSettings(new Dictionary<string, string>());
            Run(EnablingRules);
        }

        static void EnablingRules()
        {
            var main = new FrmMain();
            Func<string, CheckBox> box = n => Field<CheckBox>(main, n);
            Func<string, bool> on = n => Field<Control>(main, n).Enabled;
            // The g flag enables the graphics path and the view-diagnostics box; clearing g
            // disables both again.
            box("cbxGflag").Checked = true;
            Assert.True(on("tbxGraphicsPath") && on("cbxViewDiagnostics"));
            box("cbxGflag").Checked = false;
            Assert.False(on("tbxGraphicsPath") || on("cbxViewDiagnostics"));
            box("cbxOflag").Checked = true;
            box("cbxViewDiagnostics").Checked = true;
            // After o and view diagnostics are checked, s is checked too and the output path is
            // enabled.
            Assert.True(box("cbxSflag").Checked && on("cbxViewDiagnostics") && on("tbxOutputPath"));
            box("cbxVflag").Checked = true;
            // The v flag disables every other option control in this list.
            Assert.False(new[] { "cbxGflag", "cbxOflag", "cbxSflag", "cbxOutTables2HTML", "btnOptions", "tbxOutputPath", "cbxViewDiagnostics" }.Any(on));
            box("cbxVflag").Checked = false;
            // Clearing v re-enables the options button, view diagnostics and output path. The
            // graphics path stays disabled, because g is unchecked.
            Assert.Equal(new[] { true, true, true, false }, new[] { "btnOptions", "cbxViewDiagnostics", "tbxOutputPath", "tbxGraphicsPath" }.Select(on));
            main.Dispose();
        }
    }
}
