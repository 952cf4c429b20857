/*
 * Opens the settings dialog the way the running program does, changes and saves it, then starts
 * the program again to see what was stored. Save finds the modal dialog with a timer, then either
 * presses Save or records the dialog's own refusal message. Each test chains Run calls so a later
 * body reads what an earlier one saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Seldalia.JALROLIO.WinX12.WinGUI.Tests.ProgramDomain;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    /// <summary>File > Settings: frmSettings as FrmMain opens it, saved to WinX12.exe.config and read by the next start.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// Runs act, which opens the settings dialog; a timer changes it with set and saves it. A dialog
        /// whose checks refuse the entries is closed instead, and the test fails with their message.
        /// </summary>
        static void Save(Action act, Action<frmSettings> set)
        {
            // This message stays if the timer never finds a dialog, so an act that returns without
            // opening one fails the test.
            string refused = "the settings dialog did not open";
            // A WinForms timer ticks on the message loop, which the modal dialog keeps running, so
            // the handler gets to run while act is waiting on the dialog.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a modal instance counts.
                var f = Application.OpenForms.OfType<frmSettings>().FirstOrDefault(d => d.Modal);
                if (f == null) return;
                // Stopped before anything else so the handler does not run again while the dialog
                // closes.
                timer.Stop();
                set(f);
                // errorChecking returning true means the entries were refused, and errorMessage
                // then becomes the failure text.
                refused = (bool)Call(f, "errorChecking") ? Field<string>(f, "errorMessage") : null;
                if (refused != null) f.Close();
                else Call(f, "btnSave_Click", null, EventArgs.Empty);
            };
            timer.Start();
            // Disposed in finally so a throwing act leaves no timer ticking afterwards.
            try { act(); } finally { timer.Dispose(); }
            Assert.Null(refused);
        }

        static void OpenSettings(FrmMain main) { Call(main, "miSettings_Click", null, EventArgs.Empty); }

        [Fact]
        public void ExecutableChosenAtFirstStartIsReadByTheNextStartAndKeptWithHtmlAndJavaBySavingTwice()
        {
            // An empty InstallPath makes the first FrmMain open the settings dialog from its
            // constructor, as FirstStart relies on.
            WriteSettings(new Dictionary<string, string> { { "InstallPath", "" } });
            // The engine is given with .exe; the next start expects the folder and the name
            // without the extension.
            Run(FirstStart, Engine + "x12a.exe");
            Run(NextStart, Engine);
        }

        static void FirstStart()
        {
            FrmMain main = null;
            // The dialog opens during the constructor, so Save wraps new FrmMain().
            Save(() => main = new FrmMain(), f => Field<TextBox>(f, "tbxX12exe").Text = Arg(0));
            main.Dispose();
        }

        static void NextStart()
        {
            var main = new FrmMain();
            Assert.Equal(Arg(0), main.sInstallPath);
            Assert.Equal("x12a", main.sExecutable);
            // a message box from the checks is closed, so that a failed check fails the test instead of waiting
            DialogAnswer.Answer<Form>(() =>
            {
                // The first save picks HTML entry 0 and graphs entry 1 (Java, as the asserts below
                // show). The second saves unchanged, so the asserts show the choices survive
                // reopening the dialog.
                Save(() => OpenSettings(main), f =>
                {
                    Field<ComboBox>(f, "cbxHTMLOutput").SelectedIndex = 0;
                    Field<ComboBox>(f, "cbxGraphs").SelectedIndex = 1;
                });
                Save(() => OpenSettings(main), f => { });
            }, box => { if (!(box is frmSettings)) box.Close(); });
            // Joined because the folder and the executable name are stored apart.
            Assert.Equal(Arg(0) + "x12a", main.sInstallPath + main.sExecutable);
            // The HTML converter is expected in the engine folder, named x12html.
            Assert.Equal(Engine + "x12html", Field<string>(main, "sConverter"));
            Assert.Equal("JAVA", Field<string>(main, "sGraphingProgram"));
            Assert.True(Field<MenuItem>(main, "miCreateGraph").Enabled);
            main.Dispose();
        }

        [Fact]
        public void GraphsNoneSavedDisablesCreateGraphAtTheNextStart()
        {
            // Java is stored first so that choosing no graphs is a real change.
            WriteSettings(new Dictionary<string, string> { { "GraphingProgram", "JAVA" } });
            Run(ChooseNoGraphs);
            Run(CreateGraphIsDisabled);
        }

        static void ChooseNoGraphs()
        {
            var main = new FrmMain();
            // Entry 2 of the graphs list is the no-graphs choice.
            Save(() => OpenSettings(main), f => Field<ComboBox>(f, "cbxGraphs").SelectedIndex = 2);
            main.Dispose();
        }

        static void CreateGraphIsDisabled()
        {
            var main = new FrmMain();
            Assert.False(Field<MenuItem>(main, "miCreateGraph").Enabled);
            main.Dispose();
        }

        /// <summary>
        /// The graph program's checks, applied at once: SAS given the appl folder of X-12-Graph (in any
        /// case) takes its parent, where FrmMain writes X12Graph.gls; Java, where the registry names it
        /// (Mono's registry, kept in MONO_REGISTRY_PATH), enables Create > Graph, which lists the
        /// graphics folder's series.
        /// </summary>
        [Fact]
        public void GraphProgramChosenPassesItsChecksAndIsAppliedAtOnce()
        {
            using (var reg = new TestDir())
            using (var dir = new TestDir())
            {
                string java = Path.Combine(reg.Path, "LocalMachine", "software", "javasoft", "java runtime environment");
                Directory.CreateDirectory(java);
                File.WriteAllText(Path.Combine(java, "values.xml"), "<values><value name=\"CurrentVersion\" type=\"string\">1.8</value></values>");
                Directory.CreateDirectory(Path.Combine(dir.Path, "x12graph", "appl"));
                Directory.CreateDirectory(Path.Combine(dir.Path, "SasGraph", "APPL"));
                dir.Write("sales.gmt", "srsnam: sales\n");
                WriteSettings(new Dictionary<string, string> { { "GraphicPath", dir.Path } });
                // Set only for this test and cleared in finally, so no other test sees this
                // registry folder.
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", reg.Path);
                try { Run(ChooseSasThenJava, dir.Path); }
                finally { Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", null); }
            }
        }

        static void ChooseSasThenJava()
        {
            var main = new FrmMain();
            // The lowercase appl folder is given first and an uppercase APPL one after, so both
            // spellings are shown to map to their parent.
            string x12graph = Path.Combine(Arg(0), "x12graph");
            Save(() => OpenSettings(main), f =>
            {
                Field<ComboBox>(f, "cbxGraphs").SelectedIndex = 0;
                Field<TextBox>(f, "tbxSASGraphicsProgramDirectory").Text = Path.Combine(x12graph, "appl");
            });
            Assert.True(File.Exists(Path.Combine(x12graph, "X12Graph.gls")));
            Save(() => OpenSettings(main), f => Field<TextBox>(f, "tbxSASGraphicsProgramDirectory").Text = Path.Combine(Arg(0), "SasGraph", "APPL"));
            Assert.True(File.Exists(Path.Combine(Arg(0), "SasGraph", "X12Graph.gls")));

            // Switching to Java takes effect without a restart: the menu item is enabled on this
            // same main.
            Save(() => OpenSettings(main), f => Field<ComboBox>(f, "cbxGraphs").SelectedIndex = 1);
            Assert.True(Field<MenuItem>(main, "miCreateGraph").Enabled);
            Call(main, "miCreateGraph_Click", null, EventArgs.Empty);
            var graph = Application.OpenForms.OfType<frmCreateGraph>().Single();
            // The list is filled from the graphics folder's .gmt files, here the srsnam of
            // sales.gmt.
            Assert.Equal(new object[] { "sales" }, Field<ListBox>(graph, "lstGMT").Items.Cast<object>());
            graph.Dispose();
            main.Dispose();
        }
    }
}
