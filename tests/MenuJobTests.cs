/*
 * Tests the delete-files, new-metafile and create-graph windows by setting their private controls
 * through reflection and calling their click handlers directly. Each test works in a fresh
 * TestDir. Dialogs that open during a handler are answered by DialogAnswer.Answer, whose timer
 * ticks inside the dialog's modal loop. Results are read from the folder afterwards, from the
 * viewer a handler leaves open, or from the Process the graph window adds to the list it was
 * given.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExpTreeLib;
using Xunit;
using static Seldalia.JALROLIO.WinX12.WinGUI.Tests.DialogAnswer;
using static Seldalia.JALROLIO.WinX12.WinGUI.Tests.ProgramDomain;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    /// <summary>File > Delete X-12 files, Create > Metafile / Data metafile, Create > Graph, as FrmMain opens them.</summary>
    public class MenuJobTests
    {
        [Fact]
        public void DeleteRemovesTheChosenRunsFilesWithCheckedExtensions()
        {
            using (var dir = new TestDir())
            using (var form = new FrmDeleteFiles())
            {
                foreach (string name in new[] { "a.spc", "a.out", "a.log", "b.spc", "b.out", "c.spc", "c.out" })
                    dir.Write(name, "");
                Field<ExpTree>(form, "ctmExplorerWindow").ExpandANode(dir.Slash);
                var files = Field<CheckedListBox>(form, "clbFiles");
                // Runs a and b are checked. Run c is not, so all of its files survive.
                files.SetItemChecked(0, true);
                files.SetItemChecked(1, true);
                var ext = Field<CheckedListBox>(form, "clbExtensions");
                // Clearing *.spc keeps the spec files of the chosen runs. Only a.out, a.log and
                // b.out are listed for confirmation and deleted.
                ext.SetItemChecked(ext.Items.IndexOf("*.spc"), false);
                string listed = "";
                Answer<FrmConfirmDelete>(() => Call(form, "btnDelete_Click", null, EventArgs.Empty), f =>
                {
                    // The confirmation list is captured, sorted, before the dialog is accepted
                    // with OK.
                    listed = string.Join(" ", Field<ListBox>(f, "lbxFiles").Items.Cast<string>().OrderBy(n => n));
                    f.DialogResult = DialogResult.OK;
                });

                Assert.Equal("a.log a.out b.out", listed);
                Assert.Equal(new[] { "a.spc", "b.spc", "c.out", "c.spc" }, Directory.GetFiles(dir.Path).Select(Path.GetFileName).OrderBy(n => n));
                // The run list still shows a and b, because their .spc files remain.
                Assert.Equal(new[] { "a", "b", "c" }, files.Items.Cast<string>());
            }
        }

        [Fact]
        public void DeleteKeepsTheFilesOfARunNamedWithTheChosenRunAndADot()
        {
            using (var dir = new TestDir())
            using (var form = new FrmDeleteFiles())
            {
                foreach (string name in new[] { "a.spc", "a.out", "a.b.spc", "a.b.out" })
                    dir.Write(name, "");
                Field<ExpTree>(form, "ctmExplorerWindow").ExpandANode(dir.Slash);
                var files = Field<CheckedListBox>(form, "clbFiles");
                // The test expects choosing run a to delete only a.spc and a.out. a.b.spc and
                // a.b.out belong to a run named a.b and stay.
                files.SetItemChecked(files.Items.IndexOf("a"), true);
                Answer<FrmConfirmDelete>(() => Call(form, "btnDelete_Click", null, EventArgs.Empty), f => f.DialogResult = DialogResult.OK);

                Assert.Equal(new[] { "a.b.out", "a.b.spc" }, Directory.GetFiles(dir.Path).Select(Path.GetFileName).OrderBy(n => n));
            }
        }

        [Fact]
        public void DeleteShowsNoRunsForAFolderThatCannotBeRead()
        {
            using (var dir = new TestDir())
            using (var form = new FrmDeleteFiles())
            {
                string gone = Directory.CreateDirectory(Path.Combine(dir.Path, "gone")).FullName;
                dir.Write("a.spc", "");
                var tree = Field<ExpTree>(form, "ctmExplorerWindow");
                tree.ExpandANode(dir.Slash);
                Assert.Equal(new object[] { "a" }, Field<CheckedListBox>(form, "clbFiles").Items.Cast<object>());
                // The folder is removed after the tree has seen it. Expanding it then finds
                // nothing to read, and the run list is emptied instead of keeping a from the
                // previous folder.
                Directory.Delete(gone);
                tree.ExpandANode(gone);
                Assert.Empty(Field<CheckedListBox>(form, "clbFiles").Items);
            }
        }

        [Fact]
        public void DataMetafileListsTheTwoDataFilesAndOpensForEditing()
        {
            using (var dir = new TestDir())
            {
                dir.Write("north.dat", "2001 1 5.5\n");
                dir.Write("south.dat", "2001 1 6.5\n");
                dir.Write("notes.txt", "");
                // shops.dta already exists, so creating a metafile of that name opens the
                // file-exists dialog. The answer renames the new file to stores.dta.
                dir.Write("shops.dta", "old");
                var owner = new Form();
                var form = new FrmNewMetafile(false, dir.Path, "") { Owner = owner };
                form.Show();
                Field<TextBox>(form, "tbxMetafileName").Text = "shops";
                Answer<FrmFileExist>(() => Call(form, "btnCreateMetafile_Click", null, EventArgs.Empty), f =>
                {
                    Field<TextBox>(f, "tbxNewName").Text = "stores.dta";
                    Field<Button>(f, "btnRename").PerformClick();
                });

                Assert.Equal("old", File.ReadAllText(Path.Combine(dir.Path, "shops.dta")));
                // The old file keeps its text. The new one lists only the .dat files, one name per
                // line with \n endings, and leaves out notes.txt.
                Assert.Equal("north.dat\nsouth.dat\n", File.ReadAllText(Path.Combine(dir.Path, "stores.dta")));
                var viewer = Application.OpenForms.OfType<FrmViewFile>().Single();
                // The viewer opened for editing shows the same lines. Carriage returns are removed
                // before comparing, since the text box may hold CRLF endings.
                Assert.Equal("north.dat\nsouth.dat\n", Field<TextBox>(viewer, "txtFile").Text.Replace("\r", ""));
                // The metafile window is disposed once the file has been created and opened.
                Assert.True(form.IsDisposed);
                viewer.Dispose();
                owner.Dispose();
            }
        }

        [Fact]
        public void DataMetafileWithAlternateOutputTakesEveryFileOfTheFolder()
        {
            using (var dir = new TestDir())
            {
                dir.Write("north.dat", "2001 1 5.5\n");
                dir.Write("readme", "");
                var owner = new Form();
                var form = new FrmNewMetafile(false, dir.Path, "") { Owner = owner };
                form.Show();
                Field<ComboBox>(form, "cbxMetafileDataExt").SelectedItem = "*.*";
                Field<TextBox>(form, "tbxMetafileName").Text = "shops";
                Field<RadioButton>(form, "rdbAOYes").Checked = true;
                Field<TextBox>(form, "tbxAltOutput").Text = "C:\\out";
                Call(form, "btnCreateMetafile_Click", null, EventArgs.Empty);

                // With the *.* filter, the file without an extension is taken too. With alternate
                // output on, each line adds two spaces and the quoted folder joined with the name
                // minus its extension: north.dat gives "C:\out\north".
                Assert.Equal(new[] { "north.dat  \"C:\\out\\north\"", "readme  \"C:\\out\\readme\"" },
                    File.ReadAllLines(Path.Combine(dir.Path, "shops.dta")).OrderBy(l => l));
                Application.OpenForms.OfType<FrmViewFile>().Single().Dispose();
                owner.Dispose();
            }
        }

        [Fact]
        public void CreateGraphStartsTheViewerForTheChosenSeriesAndGraphs()
        {
            using (var dir = new TestDir())
            {
                dir.Write("sales.gmt", "srsnam: sales\ntitle: Sales\nfreq: 12\n");
                dir.Write("stock.gmt", "srsnam: stock\n");
                var procs = new ArrayList();
                // The graphics folder handed to the window is JavaGraphics beside the test
                // assembly.
                string java = Folder + "JavaGraphics\\";
                var form = new frmCreateGraph(java, dir.Slash, procs, "");
                form.Show();
                var list = Field<ListBox>(form, "lstGMT");
                Assert.Equal(new[] { "sales", "stock" }, list.Items.Cast<string>().OrderBy(n => n));
                list.SelectedItem = "sales";
                // Every optional graph box is cleared. The arguments then end with an empty quoted
                // value, the series, the folder and ori sf acf, followed by spaces.
                foreach (string box in new[] { "cbLogori", "cbOverlay", "cbSpcori", "cbSpcrsd", "cbSpcsa", "cbSpcirr", "cbRsi" })
                    Field<CheckBox>(form, box).Checked = false;
                Call(form, "btnGraph_Click", null, EventArgs.Empty);

                // The handler adds the started viewer to procs. It is killed in finally so that it
                // does not outlive the test.
                var viewer = (Process)procs[0];
                try
                {
                    Assert.NotNull(viewer);
                    Assert.EndsWith("censusx12.x12graphs \"\" \"sales\" \"" + dir.Path + "\" ori sf acf        ", viewer.StartInfo.Arguments);
                }
                finally
                {
                    if (viewer != null) viewer.Kill();
                    form.Dispose();
                }
            }
        }
    }
}
