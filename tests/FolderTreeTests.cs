using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExpTreeLib;
using Xunit;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    public class FolderTreeTests
    {
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void SelectingAFolderInDeleteFilesListsItsRunNames()
        {
            using (var dir = new TestDir())
            using (var form = new FrmDeleteFiles())
            {
                foreach (string name in new[] { "b.spc", "b.out", "a.udg", "c.gmt", "d.txt" })
                    dir.Write(name, "");
                ((ExpTree)Field(form, "ctmExplorerWindow")).ExpandANode(dir.Slash);
                Assert.Equal(new[] { "a", "b", "c" }, ((CheckedListBox)Field(form, "clbFiles")).Items.Cast<string>());
            }
        }
    }
}
