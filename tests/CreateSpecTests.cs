/*
 * Drives the new-spec form headlessly: each test opens FrmNewSpec over a fresh owner form, fills
 * its tabs through private members reached with Field and Call, fires the create handler directly
 * and checks the spec text written to disk. Answering wraps any action that raises modal dialogs,
 * so file-exists, title and error prompts are answered by a callback while their captions are
 * collected in order. Create closes every FrmViewFile still open and disposes the owner, so tests
 * that never call Create dispose form.Owner themselves. Body removes the leading header comments
 * and blank lines so whole sections can be compared as plain text. The two saved-defaults tests
 * write SpecDefaults.xml into the startup folder and delete it in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Seldalia.JALROLIO.WinX12.WinGUI.Controls;
using Xunit;
using static Seldalia.JALROLIO.WinX12.WinGUI.Tests.ProgramDomain;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    /// <summary>Create > Spec file (FrmNewSpec) driven as FrmMain starts it.</summary>
    public class CreateSpecTests
    {
        /// <summary>Runs act while a timer hands each dialog that opens to answer; returns their captions.</summary>
        static string Answering(Action act, Action<Form> answer)
        {
            // Each dialog adds its caption followed by ';', so two prompts give "A;B;" and no
            // prompt gives "", which lets a test assert exactly which dialogs opened and how many
            // times.
            string captions = "";
            // The caption is recorded before answer runs, so it is the title the dialog opened
            // with even if the answer changes or closes the form.
            DialogAnswer.Answer<Form>(act, f => { captions += f.Text + ";"; answer(f); });
            return captions;
        }

        /// <summary>
        /// The program argument is passed in both the first and third positions. The exe name
        /// defaults to "x12a.exe", and only the saved-defaults test overrides it.
        /// </summary>
        static FrmNewSpec Open(string program, string exe = "x12a.exe")
        {
            var form = new FrmNewSpec(program, exe, program, "ns", 60);
            // A new owner is attached before Show, and tests later clean up through form.Owner.
            form.Owner = new Form();
            form.Show();
            return form;
        }

        /// <summary>
        /// The data path is written only when data is non-null, so composite and metafile tests
        /// keep what the data tab already holds; spec is the file expected to be written and to be
        /// named by every viewer that opens.
        /// </summary>
        static string Create(FrmNewSpec form, string data, string spec)
        {
            if (data != null)
                Field<TextBox>(Field<TabData>(form, "tabData1"), "tbxData").Text = data;
            // The owner is captured before the click and disposed at the end, whether or not a
            // spec was written.
            var owner = form.Owner;
            form.btnCreateSpec_Click(null, EventArgs.Empty);
            // Null is returned when the expected path was never written, for example when a
            // validation error stops creation, so callers can assert on absence.
            string text = File.Exists(spec) ? File.ReadAllText(spec) : null;
            // ToList takes a copy first because disposing a form removes it from
            // Application.OpenForms while the loop is still running; any viewer whose caption does
            // not end with the spec's file name fails the test.
            foreach (var viewer in Application.OpenForms.OfType<FrmViewFile>().ToList())
            {
                Assert.EndsWith(Path.GetFileName(spec), viewer.Text);
                viewer.Dispose();
            }
            owner.Dispose();
            return text;
        }

        /// <summary>The seasonal adjustment tab starts with the hard-coded global MSR: choose the plain one.</summary>
        static void NoHardcode(FrmNewSpec form)
        {
            Field<TabSeasonalAdjustment>(form, "tabSeasonalAdjustment1").SetDefaultOptions(true, false, false, "msr", false, "", true, true, "");
        }

        /// <summary>Types the cells into the metadata grid, key then value, row after row, as a user does; the last cell is left in its edit.</summary>
        static DataGridView TypeMetadata(FrmNewSpec form, params string[] cells)
        {
            // The metadata page is selected first so that the grid sits on the shown tab while its
            // cells are put into edit mode.
            Field<TabControl>(form, "tcNewSpec").SelectedTab = Field<TabPage>(form, "tpMetadata");
            var grid = Field<DataGridView>(Field<TabMetadata>(form, "tabmetadata1"), "dgvMetaData");
            for (int i = 0; i < cells.Length; i++)
            {
                // Cell i goes to row i/2, column i%2: with "source", "shop tills", "dept",
                // "sales", i=0 is row 0 key, i=1 row 0 value, i=2 row 1 key, i=3 row 1 value;
                // moving CurrentCell ends the previous cell's edit.
                grid.CurrentCell = grid.Rows[i / 2].Cells[i % 2];
                grid.BeginEdit(false);
                // The text goes into EditingControl rather than the cell's Value, so it passes
                // through the grid's edit path like typed input.
                grid.EditingControl.Text = cells[i];
            }
            return grid;
        }

        /// <summary>The spec without its header comment lines.</summary>
        static string Body(string spec)
        {
            // Trace: "# h\r\n\r\nx{\r\n}\r\n" loses its \r, splits into "# h", "", "x{", "}", "",
            // skips the "# h" line, drops the empties and gives "x{\n}\n"; only leading "#" lines
            // are skipped, so an indented "   #aictest" line inside a section stays.
            return string.Join("\n", spec.Replace("\r", "").Split('\n').SkipWhile(l => l.StartsWith("#")).Where(l => l != "")) + "\n";
        }

        [Fact]
        public void RegularSpecFromEveryTabReadsBackSectionBySection()
        {
            using (var dir = new TestDir())
            {
                // Write returns the new file's path, which becomes the data box text when Create
                // runs.
                string data = dir.Write("sales.dat", "2001 1 5.5\n");
                var form = Open(dir.Slash);
                Field<TabData>(form, "tabData1").SetDefaultOptions(true, false, false, false, "Sales", "Datevalue", "", "", 2, "", "");
                Field<TabPriorAdjustment>(form, "tabPriorAdjustment1").SetDefaultOptions("log", false, false, true, false, false,
                    true, "31", true, "15", true, "ao2001.jan", true, true, true, false, false, "2", "(1995.jan,2000.dec)");
                Field<TabARIMAModel>(form, "tabARIMAModel1").SetDefaultOptions(false, false, "(0 1 1)(0 1 1)", true, new[] { 0, 1 }, new[] { 1 }, 2);
                TypeMetadata(form, "source", "shop tills", "dept", "sales");
                NoHardcode(form);

                string spec = Create(form, data, Path.Combine(dir.Path, "sales.spc"));

                // The spec must open with a "# " header; Body then compares everything after it as
                // one exact string, so any change in section order, indentation or spacing fails.
                Assert.StartsWith("# ", spec);
                // The two typed metadata pairs come out as parallel keys and values lists in the
                // order they were typed.
                Assert.Equal(
                    "metadata{\n   keys = (\"source\" \"dept\")\n   values = (\"shop tills\" \"sales\")\n}\n" +
                    "series{\n   title = \"Sales\"\n   file = \"sales.dat\"\n   format = Datevalue\n   period = 12\n   savelog = peaks\n}\n" +
                    "transform{\n   function = log\n}\n" +
                    "regression{\n   variables = (td easter[15] const ao2001.jan)\n   aictest = ( td )\n   savelog = aictest\n}\n" +
                    "outlier{\n   types = ( AO LS TC )\n   span = (1995.jan,2000.dec)\n   lsrun = 2\n}\n" +
                    "arima{\n   model = (0 1 1)(0 1 1)\n}\n" +
                    "identify{\n   diff = (0 1)\n   sdiff = (1)\n}\n" +
                    "forecast{\n   maxlead = 24\n   print = none\n}\n" +
                    "estimate{\n   print = (roots regcmatrix acm)\n   savelog = (aicc aic bic hq afc)\n}\n" +
                    "check{\n   print = all\n   savelog = (lbq nrm)\n}\n" +
                    "x11{\n   seasonalma = MSR\n   savelog = all\n}\n" +
                    "slidingspans{\n   savelog = percent\n   additivesa = percent\n}\n" +
                    "history{\n   estimates = (fcst aic sadj sadjchng trend trendchng)\n   savelog = (asa ach atr atc)\n}\n",
                    Body(spec));
            }
        }

        [Fact]
        public void MetadataGridHoldsAtMostTwentyPairs()
        {
            // No TestDir is needed here because nothing is written; the temp folder only serves as
            // the program path.
            var form = Open(Path.GetTempPath());
            // With no cells, TypeMetadata only selects the metadata page and returns its grid.
            var grid = TypeMetadata(form);
            // Rows are added directly, without typing, up to 20 pairs.
            for (int i = 0; i < 20; i++)
                grid.Rows.Add("k" + i, "v");
            // DoEvents lets the form handle pending messages before AllowUserToAddRows is read; at
            // 20 pairs the new-row line must be off, and after one removal, back to 19, it must be
            // on again.
            Application.DoEvents();
            Assert.False(grid.AllowUserToAddRows);
            grid.Rows.RemoveAt(0);
            Application.DoEvents();
            Assert.True(grid.AllowUserToAddRows);
            // Create is never called here, so the owner has to be disposed by hand.
            form.Owner.Dispose();
        }

        [Fact]
        public void CompositeParentSpecHasNoSeriesAndStockRegressors()
        {
            using (var dir = new TestDir())
            {
                var form = Open(dir.Slash);
                Field<TabData>(form, "tabData1").SetDefaultOptions(false, false, false, false, "Total", "Datevalue", "", "", 1, "", "");
                // The data box is left empty and only the new-spec file box is set; the assertions
                // expect a composite section in place of series.
                Field<TextBox>(Field<TabData>(form, "tabData1"), "tbxNewSpecFile").Text = Path.Combine(dir.Path, "total.spc");
                Field<TabPriorAdjustment>(form, "tabPriorAdjustment1").SetDefaultOptions("auto", false, true, true, true, false,
                    true, "15", false, "8", false, "", false, false, false, false, false, "0", "");
                Field<TabARIMAModel>(form, "tabARIMAModel1").SetDefaultOptions(true, false, "", false, new int[0], new int[0], 0);

                // Null data leaves the data box untouched, keeping it empty.
                string spec = Body(Create(form, null, Path.Combine(dir.Path, "total.spc")));

                Assert.DoesNotContain("series{", spec);
                Assert.Contains("composite{\n   title = \"Total\"\n   savelog = peaks\n}\n", spec);
                // The expected regression uses stock variants: tdstock with a window of 15 and an
                // aictest on tdstock and easterstock; forecast has maxlead 4 and no outlier
                // section is written.
                Assert.Contains("regression{\n   variables = (tdstock[15])\n   aictest = ( tdstock easterstock )\n", spec);
                Assert.Contains("automdl{\n   savelog = amd\n}\n", spec);
                Assert.Contains("forecast{\n   maxlead = 4\n", spec);
                Assert.DoesNotContain("outlier{", spec);
            }
        }

        [Fact]
        public void CompositeParentSpecTakesTheFilterRestoredOnItsSeasonalTab()
        {
            using (var dir = new TestDir())
            {
                var form = Open(dir.Slash);
                Field<TabData>(form, "tabData1").SetDefaultOptions(false, false, false, false, "Total", "Datevalue", "", "", 1, "", "");
                Field<TextBox>(Field<TabData>(form, "tabData1"), "tbxNewSpecFile").Text = Path.Combine(dir.Path, "total.spc");
                Field<TabARIMAModel>(form, "tabARIMAModel1").SetDefaultOptions(true, false, "", false, new int[0], new int[0], 0);
                // The seasonal page is selected before its options are set, and the assertions
                // then expect maxlead 20 and the s3x9 filter in x11.
                Field<TabControl>(form, "tcNewSpec").SelectedTab = Field<TabPage>(form, "tpNewSpecSA");
                Field<TabSeasonalAdjustment>(form, "tabSeasonalAdjustment1").SetDefaultOptions(true, false, false, "s3x9", false, "", true, true, "");

                string spec = Body(Create(form, null, Path.Combine(dir.Path, "total.spc")));

                Assert.Contains("forecast{\n   maxlead = 20\n", spec);
                Assert.Contains("x11{\n   seasonalma = s3x9\n", spec);
            }
        }

        [Fact]
        public void CompositeParentSpecRenamedStaysInItsFolder()
        {
            using (var dir = new TestDir())
            {
                // An existing total.spc with "old" makes the create step raise a file-exists
                // dialog, which is answered by renaming.
                string total = dir.Write("total.spc", "old");
                var form = Open(dir.Slash);
                Field<TabData>(form, "tabData1").SetDefaultOptions(false, false, false, false, "Total", "Datevalue", "", "", 1, "", "");
                Field<TextBox>(Field<TabData>(form, "tabData1"), "tbxNewSpecFile").Text = total;
                string spec = null;
                // Create runs inside Answering because the rename dialog opens during the click
                // handler; spec is assigned inside the lambda and read back afterwards.
                Answering(() => spec = Create(form, null, Path.Combine(dir.Path, "total2.spc")), f =>
                {
                    Field<TextBox>(f, "tbxNewName").Text = "total2.spc";
                    Field<Button>(f, "btnRename").PerformClick();
                });

                Assert.Contains("composite{", spec);
                // The original file must keep its contents, so the rename has to send the new spec
                // elsewhere in the same folder.
                Assert.Equal("old", File.ReadAllText(total));
            }
        }

        [Fact]
        public void HardcodeRoundRewritesSpecWithUdgValues()
        {
            using (var dir = new TestDir())
            {
                string data = dir.Write("sales.dat", "2001 1 5.5\n");
                // The log folder holds sales.udg, whose values the test expects to be written back
                // into the spec: the model, the s3x9 filter, easter[8], the three outliers and a
                // version header.
                Directory.CreateDirectory(Path.Combine(dir.Path, "log"));
                dir.Write("log/sales.udg", "version: 0.3\r\nbuild: 192\r\naictrans: Log(y)\r\nautomdl: (2 1 0)(0 1 1) 0.1\r\n" +
                    "sfmsr: 3x9\r\naictest.td: yes\r\naictest.td.reg: td\r\naictest.e.window: 8\r\nautoout: 3\r\n" +
                    "AutoOutlier$AO2001.Jan: 3.1\r\nAutoOutlier$LS2003.Mar: 4.2\r\nAutoOutlier$ TC2004.Apr: 2.5\r\n");
                var form = Open(dir.Slash);
                Field<TabPriorAdjustment>(form, "tabPriorAdjustment1").SetDefaultOptions("auto", true, false, true, true, true,
                    false, "31", false, "8", false, "", true, false, true, false, true, "0", "");
                Field<TabARIMAModel>(form, "tabARIMAModel1").SetDefaultOptions(true, true, "", false, new int[0], new int[0], 0);

                string spec = Create(form, data, Path.Combine(dir.Path, "sales.spc"));

                // The version header is checked before Body strips the leading comment lines.
                Assert.Contains("# Version 0.3 build 192\n", spec.Replace("\r", ""));
                spec = Body(spec);
                Assert.Contains("transform{\n   function = log\n}\n", spec);
                // A regex is used because td, easter and the outliers may be separated by one or
                // more spaces; the outlier read with a leading space must appear as plain
                // TC2004.Apr, and aictest and savelog must be present but commented out.
                Assert.Matches(@"regression\{\n   variables = \(td +easter\[8\] +AO2001.Jan LS2003.Mar TC2004.Apr\)\n   #aictest = \( td easter \)\n   #savelog = aictest\n\}", spec);
                Assert.Contains("arima{\n   model = (2 1 0)(0 1 1)\n}\n", spec);
                Assert.Contains("forecast{\n   maxlead = 60\n", spec);
                Assert.Contains("x11{\n   seasonalma = s3x9\n", spec);
                Assert.Contains("slidingspans{", spec);
                Assert.Contains("history{", spec);
            }
        }

        [Fact]
        public void HardcodeTurnedOffAfterACancelRunsNoEngine()
        {
            using (var dir = new TestDir())
            {
                string data = dir.Write("sales.dat", "2001 1 5.5\n");
                dir.Write("sales.spc", "old");
                var form = Open(dir.Slash);
                Field<TextBox>(Field<TabData>(form, "tabData1"), "tbxData").Text = data;
                // First attempt: the file-exists warning is cancelled with the form still on its
                // default seasonal choice.
                string captions = Answering(() => form.btnCreateSpec_Click(null, EventArgs.Empty), f => Field<Button>(f, "btnCancel").PerformClick());
                NoHardcode(form);
                // Captions from both attempts are joined, so exactly two warnings and no other
                // dialog may appear across the two runs.
                captions += Answering(() => Create(form, null, Path.Combine(dir.Path, "sales.spc")), f =>
                {
                    // Dialogs other than FrmFileExist are closed without an answer, but their
                    // captions still count, so any extra dialog fails the assertion.
                    if (f is FrmFileExist) Field<Button>(f, "btnOverwrite").PerformClick();
                    else f.Close();
                });

                Assert.Equal("Warning: File Already Exists;Warning: File Already Exists;", captions);
            }
        }

        [Fact]
        public void MetafileSpecRenamedIsHardcodedUnderItsNewName()
        {
            using (var dir = new TestDir())
            {
                dir.Write("north.dat", "2001 1 5.5\n");
                dir.Write("north.spc", "old");
                // The metafile lists one series, north, whose spec already exists; the udg is
                // placed under the name the rename will choose.
                string mta = dir.Write("shops.mta", "north\n");
                Directory.CreateDirectory(Path.Combine(dir.Path, "log"));
                dir.Write("log/north2.udg", "version: 0.3\r\nbuild: 192\r\nsfmsr: 3x9\r\n");
                var form = Open(dir.Slash);
                Field<TextBox>(Field<TabData>(form, "tabData1"), "tbxData").Text = mta;
                // The metafile path doubles as the spec path, so Create expects every viewer
                // caption to end with "shops.mta".
                string captions = Answering(() => Create(form, null, mta), f =>
                {
                    if (f is FrmFileExist)
                    {
                        Field<TextBox>(f, "tbxNewName").Text = "north2.spc";
                        Field<Button>(f, "btnRename").PerformClick();
                    }
                    else f.Close();
                });

                Assert.Equal("Warning: File Already Exists;", captions);
                // The renamed spec must take its filter from log/north2.udg, and north.spc must
                // keep "old".
                Assert.Contains("x11{\n   seasonalma = s3x9\n", File.ReadAllText(Path.Combine(dir.Path, "north2.spc")).Replace("\r", ""));
                Assert.Equal("old", File.ReadAllText(Path.Combine(dir.Path, "north.spc")));
            }
        }

        [Fact]
        public void BadOutlierSpanIsRefusedOnPriorAdjustmentsTab()
        {
            using (var dir = new TestDir())
            {
                string data = dir.Write("sales.dat", "2001 1 5.5\n");
                var form = Open(dir.Slash);
                Field<TabPriorAdjustment>(form, "tabPriorAdjustment1").SetDefaultOptions("auto", false, false, true, true, false,
                    false, "31", false, "8", false, "", true, false, true, false, false, "0", "(1995.13,2000.dec)");
                // Every dialog is simply closed; only the date error is expected.
                string captions = Answering(() => Create(form, data, Path.Combine(dir.Path, "sales.spc")), f => f.Close());

                Assert.Equal("Invalid Date Format Error;", captions);
                // After the refusal the form must show the tab at index 1, and no spec may be
                // written.
                Assert.Equal(1, Field<TabControl>(form, "tcNewSpec").SelectedIndex);
                Assert.False(File.Exists(Path.Combine(dir.Path, "sales.spc")));
                // Create already disposed the owner, so the form itself is disposed here.
                form.Dispose();
            }
        }

        [Fact]
        public void DataFileWithoutExtensionInAFolderWithADotNamesNoSpec()
        {
            using (var dir = new TestDir())
            {
                // The folder name contains a dot and the data file has no extension; the spec name
                // box must stay empty instead of treating the folder's dot as an extension.
                Directory.CreateDirectory(Path.Combine(dir.Path, "shop.data"));
                string data = dir.Write(Path.Combine("shop.data", "sales"), "2001 1 5.5\n");
                var form = Open(dir.Slash);
                var tab = Field<TabData>(form, "tabData1");
                Field<TextBox>(tab, "tbxData").Text = data;

                // The check comes right after the data text is set, so the spec name box must
                // update from that change alone.
                Assert.Equal("", Field<TextBox>(tab, "tbxSpcName").Text);
                form.Owner.Dispose();
            }
        }

        [Fact]
        public void PriorAdjFileNameOrStartBoxFollowsTheFormatWhenTheFileChanges()
        {
            using (var dir = new TestDir())
            {
                var form = Open(dir.Slash);
                var tab = Field<TabPriorAdjFile>(form, "tabPriorAdjFile1");
                Field<TextBox>(tab, "tbxPriorAdjFile").Text = dir.Write("prior.dat", "2001 1 1.0\n");
                // The format is switched to free for the first file, and the name-or-start box
                // must still be enabled after the file changes.
                Field<ComboBox>(tab, "cbxPriorAdjFileFormat").SelectedItem = "free";
                Field<TextBox>(tab, "tbxPriorAdjFile").Text = dir.Write("prior2.dat", "2001 1 1.0\n");

                Assert.True(Field<TextBox>(tab, "tbxPriorAdjFileNameStart").Enabled);
                form.Owner.Dispose();
            }
        }

        [Fact]
        public void MetafileSpecsTakeTheTitleFromTheTitleDialog()
        {
            using (var dir = new TestDir())
            {
                dir.Write("north.dat", "2001 1 5.5\n");
                dir.Write("south.dat", "2001 1 6.5\n");
                string mta = dir.Write("shops.mta", "north\nsouth\n");
                var form = Open(dir.Slash);
                var tab = Field<TabData>(form, "tabData1");
                Field<TextBox>(tab, "tbxData").Text = mta;
                NoHardcode(form);
                // Call runs the private title handler; the answer ticks rbTitle, types a pattern
                // and sets DialogResult to OK, which closes a modal form.
                Answering(() => Call(tab, "btnTitle_Click", null, EventArgs.Empty), f =>
                {
                    Field<RadioButton>(f, "rbTitle").Checked = true;
                    Field<TextBox>(f, "tbxTitle").Text = "Sales of _series_";
                    f.DialogResult = DialogResult.OK;
                });

                Create(form, null, mta);

                // "_series_" must be replaced by each metafile entry's name, giving "Sales of
                // north" and "Sales of south" in the two specs.
                Assert.Contains("title = \"Sales of north\"\n   file = \"north.dat\"", File.ReadAllText(Path.Combine(dir.Path, "north.spc")).Replace("\r", ""));
                Assert.Contains("title = \"Sales of south\"\n   file = \"south.dat\"", File.ReadAllText(Path.Combine(dir.Path, "south.spc")).Replace("\r", ""));
            }
        }

        [Fact]
        public void MetafileLineWithAQuotedSeriesAndAnAliasNamesTheSpecByTheAlias()
        {
            using (var dir = new TestDir())
            {
                dir.Write("north shop.dat", "2001 1 5.5\n");
                string mta = dir.Write("shops.mta", "\"north shop\" north\n");
                var form = Open(dir.Slash);
                var tab = Field<TabData>(form, "tabData1");
                Field<TextBox>(tab, "tbxData").Text = mta;
                // With this box ticked, the expected spec is named by the alias, north.spc, while
                // its file entry keeps the quoted name "north shop.dat".
                Field<CheckBox>(tab, "cbxSpecHasOutName").Checked = true;
                NoHardcode(form);

                Create(form, null, mta);

                Assert.Contains("file = \"north shop.dat\"", File.ReadAllText(Path.Combine(dir.Path, "north.spc")));
            }
        }

        [Fact]
        public void SavedDefaultsRestoreEveryTabInTheNextForm()
        {
            // The startup folder is used because SpecDefaults.xml is saved there, and a second
            // form opened on the same folder is expected to restore from it.
            string program = Application.StartupPath + Path.DirectorySeparatorChar;
            var form = Open(program, "x13as.exe");
            try
            {
                Field<TabData>(form, "tabData1").SetDefaultOptions(true, false, true, false, "Sales", "free", "", "", 1, "", "");
                Field<TabPriorAdjustment>(form, "tabPriorAdjustment1").SetDefaultOptions("none", false, true, false, true, false,
                    true, "20", true, "1", true, "ls2001.jan", false, true, false, true, false, "0", "(1999.2,2003.4)");
                Field<TabARIMAModel>(form, "tabARIMAModel1").SetDefaultOptions(false, false, "(1 1 0)", true, new[] { 2 }, new[] { 0, 1 }, 3);
                Field<TabSeasonalAdjustment>(form, "tabSeasonalAdjustment1").SetDefaultOptions(false, false, true, "", false, "", false, true, "");
                // Saving the defaults runs while every tab holds the values set above; the next
                // form must show each of them.
                Call(form, "miSaveAsDefault_Click", null, EventArgs.Empty);

                var next = Open(program, "x13as.exe");
                // A restored form must enable the menu item that clears the defaults.
                Assert.True(Field<MenuItem>(next, "miClearDefault").Enabled);
                var data = Field<TabData>(next, "tabData1");
                Assert.Equal("Sales|True|1", data.GetTitle() + "|" + data.UseFullDataPath + "|" + data.Period);
                var prior = Field<TabPriorAdjustment>(next, "tabPriorAdjustment1");
                Assert.Equal("none|tdstock[20] easterstock[1] const ls2001.jan|( easterstock )|( TC SO )|(1999.2,2003.4)",
                    prior.GetTransformation() + "|" + prior.GetRegVariables("4") + "|" + prior.GetAICtest() + "|" +
                    prior.GetOutlierType() + "|" + prior.GetOutlierSpan("4"));
                var arima = Field<TabARIMAModel>(next, "tabARIMAModel1");
                Assert.Equal("(1 1 0)|(2)|(0 1)|12", arima.ArimaModel + "|" + arima.IdentifyDiff + "|" + arima.IdentifySDiff + "|" + arima.GetForecast("", "4"));
                Assert.True(Field<TabSeasonalAdjustment>(next, "tabSeasonalAdjustment1").SEATS);
                next.Owner.Dispose();
            }
            finally
            {
                // The defaults file is deleted even when an assertion fails, so later forms opened
                // from the startup folder do not restore these settings.
                File.Delete(program + "SpecDefaults.xml");
                form.Owner.Dispose();
            }
        }

        [Fact]
        public void SavedDefaultsKeepThePriorFileSeriesNameAndTheUserRegressorTypes()
        {
            string program = Application.StartupPath + Path.DirectorySeparatorChar;
            var form = Open(program);
            // The TestDir is created outside a using block and disposed in finally after the
            // owner.
            var dir = new TestDir();
            try
            {
                string file = dir.Write("prior.dat", "2001 1 1.0\n");
                var prior = Field<TabPriorAdjFile>(form, "tabPriorAdjFile1");
                Field<TextBox>(prior, "tbxPriorAdjFile").Text = file;
                // After the file is chosen, the "1L" format is selected and "sales" is typed into
                // the name-or-start box; the restored tab must report "sales" as its name.
                Field<ComboBox>(prior, "cbxPriorAdjFileFormat").SelectedItem = "1L";
                Field<TextBox>(prior, "tbxPriorAdjFileNameStart").Text = "sales";
                // Two user regressors are set with the types "ao ls", which must survive the save
                // and restore.
                Field<TabUserDefReg>(form, "tabUserDefReg1").SetDefaultOptions(file, "datevalue", "", "strike promo", "ao ls");
                Call(form, "miSaveAsDefault_Click", null, EventArgs.Empty);

                var next = Open(program);
                Assert.Equal("sales", Field<TabPriorAdjFile>(next, "tabPriorAdjFile1").GetName());
                var reg = Field<TabUserDefReg>(next, "tabUserDefReg1");
                Field<ListBox>(reg, "lbxUserRegs").SelectedIndex = 0;
                Field<TextBox>(reg, "tbxUserName").Text = "strikes";
                // Renaming the first entry to "strikes" must keep both regressors and their types;
                // each name and type is followed by one space in the joined strings.
                Call(reg, "btnChange_Click", null, EventArgs.Empty);
                Assert.Equal("strikes promo |ao ls ", reg.UserRegNames + "|" + reg.UserRegTypes);
                next.Owner.Dispose();
            }
            finally
            {
                File.Delete(program + "SpecDefaults.xml");
                form.Owner.Dispose();
                dir.Dispose();
            }
        }
    }
}
