using System.Collections.Generic;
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
            Assert.Equal(new[] { "a.spc", "b.mta", "c.dta" }, input.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(new[] { 0, 1, 1 }, input.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
            Assert.Equal(new object[] { "a.out" }, Field<ListBox>(main, "lstOutputFiles").Items.Cast<object>());
            main.Dispose();
        }
    }
}
