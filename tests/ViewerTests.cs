/*
 * Checks the file viewer and output windows on their own, without a run. It covers opening,
 * editing and saving a file, read-only mode, tab contents, and which metafile series the output
 * window offers. ViewFileInfo's CloseWindows and CloseOutputWindows are checked to dispose what
 * was opened.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    public class ViewerTests
    {
        /// <summary>
        /// Searches nested controls too; indexing [0] throws if no control has that name.
        /// </summary>
        static Control Find(Form f, string name) { return f.Controls.Find(name, true)[0]; }

        [Fact]
        public void ViewFileOpensEditableViewerThatSavesAndClosesWithTheOthers()
        {
            using (var dir = new TestDir())
            {
                dir.Write("a.spc", "series{ file = \"a.dat\" }\r\n");
                // The font is set through ViewFileInfo before opening, and the viewer's text box
                // is expected to use that same font.
                ViewFileInfo.setFont(new Font("Courier New", 10.0f));
                new ViewFile(dir.Slash + "a.spc", "");
                // ViewFile's constructor shows the window itself, so the test fetches it from
                // OpenForms, taking the last one opened.
                var form = Application.OpenForms.OfType<FrmViewFile>().Last();
                var text = (TextBox)Find(form, "txtFile");
                Assert.Equal("series{ file = \"a.dat\" }\r\n", text.Text);
                Assert.Equal(ViewFileInfo.getFont(), text.Font);

                text.Text = "x11{ }\r\n";
                ((ToolStripMenuItem)form.MainMenuStrip.Items[0]).DropDownItems[0].PerformClick();
                Assert.Equal("x11{ }\r\n", File.ReadAllText(Path.Combine(dir.Path, "a.spc")));

                ViewFileInfo.CloseWindows();
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void ViewerNsIsReadOnlyAndBadPathsDoNotThrow()
        {
            using (var dir = new TestDir())
            {
                dir.Write("a.log", "log");
                // Mode "ns" opens the file read-only, with saving off.
                new ViewFile(dir.Slash + "a.log", "ns");
                var form = Application.OpenForms.OfType<FrmViewFile>().Last();
                Assert.False(form.CanSave);
                Assert.True(((TextBox)Find(form, "txtFile")).ReadOnly);
                // A path wrapped in quotes still loads, and a missing file gives an empty box
                // rather than an exception.
                Assert.Equal("log", Find(new FrmViewFile("\"" + dir.Slash + "a.log\""), "txtFile").Text);
                Assert.Equal("", Find(new FrmViewFile(dir.Slash + "none.out"), "txtFile").Text);
                dir.Write("README", "plain");
                // A file name with no extension still opens.
                new ViewFile(dir.Slash + "README", "");
                Assert.Equal("plain", Find(Application.OpenForms.OfType<FrmViewFile>().Last(), "txtFile").Text);
                ViewFileInfo.CloseWindows();
            }
        }

        [Fact]
        public void OutputWindowShowsEachFileInItsTab()
        {
            using (var dir = new TestDir())
            {
                dir.Write("x.out", "OUT"); dir.Write("x.log", "LOG"); dir.Write("x.err", "ERR");
                string screen = dir.Write("screen.out", "SCREEN");
                var form = new frmViewOutput(dir.Slash + "x.out", screen);
                // Index 2, chosen before Show, is kept when the form appears.
                form.chooseTabPage(2);
                form.Show();
                Assert.Equal("tpErr", ((TabControl)Find(form, "tcOutput")).SelectedTab.Name);
                Assert.Equal(new[] { "OUT", "LOG", "ERR", "SCREEN" },
                    new[] { "txtOutput", "txtLog", "txtErr", "txtScreen" }.Select(n => Find(form, n).Text));

                var menu = new frmViewOutput(dir.Slash + "y.out", "");
                // With no screen file the screen tab is left out, leaving three, and the missing
                // y.log shows as empty.
                Assert.Equal(3, ((TabControl)Find(menu, "tcOutput")).TabPages.Count);
                Assert.Equal("", Find(menu, "txtLog").Text);
                ViewFileInfo.CloseOutputWindows();
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void MetafileOutputListsOnlySeriesWrittenAfterRunTime()
        {
            using (var dir = new TestDir())
            {
                dir.Write("old.out", "OLD");
                // Written again, then dated an hour back, so old.out predates the run time passed
                // below.
                File.SetLastWriteTime(dir.Write("old.out", "OLD"), DateTime.Now.AddHours(-1));
                dir.Write("b2.err", "B2 ERR");
                var filesIn = new ArrayList { "old", "a", "b" };
                var filesOut = new ArrayList { "old", "a", "b2" };
                var dirsOut = new ArrayList { dir.Slash, dir.Slash, dir.Slash };
                string meta = dir.Slash + "m.mta";
                // Run time is two seconds ago. "a" has no files, old's output is older, and only
                // b's b2.err is newer, so b is the one series listed, shown with its output name.
                var form = new frmViewOutput(dir.Slash + "m.out", "", meta, filesIn, filesOut, dirsOut,
                    DateTime.Now.AddSeconds(-2));
                // The caller's lists are cleared before a series is chosen, yet choosing it still
                // loads b2.err.
                filesIn.Clear(); filesOut.Clear(); dirsOut.Clear();
                var series = (ComboBox)Find(form, "cbxSeries");
                Assert.Equal(new object[] { meta, "b (b2)" }, series.Items.Cast<object>());
                series.SelectedIndex = 1;
                Assert.Equal("B2 ERR", Find(form, "txtErr").Text);

                // With no run time, a series is listed when its output file exists: old.out does,
                // a.out does not.
                var all = new frmViewOutput(dir.Slash + "m.out", "", meta,
                    new ArrayList { "old", "a" }, new ArrayList { "old", "a" }, new ArrayList { dir.Slash, dir.Slash });
                Assert.Equal(new object[] { meta, "old" }, ((ComboBox)Find(all, "cbxSeries")).Items.Cast<object>());
            }
        }
    }
}
