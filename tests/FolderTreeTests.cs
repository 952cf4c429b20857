/*
 * Expanding a folder node in the delete-files window lists each run name once. b.spc and b.out
 * give one b, a.udg and c.gmt give a and c, and d.txt gives nothing.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExpTreeLib;
using Xunit;
using static Seldalia.JALROLIO.WinX12.WinGUI.Tests.ProgramDomain;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    public class FolderTreeTests
    {
        [Fact]
        public void SelectingAFolderInDeleteFilesListsItsRunNames()
        {
            using (var dir = new TestDir())
            using (var form = new FrmDeleteFiles())
            {
                foreach (string name in new[] { "b.spc", "b.out", "a.udg", "c.gmt", "d.txt" })
                    dir.Write(name, "");
                Field<ExpTree>(form, "ctmExplorerWindow").ExpandANode(dir.Slash);
                Assert.Equal(new[] { "a", "b", "c" }, Field<CheckedListBox>(form, "clbFiles").Items.Cast<string>());
            }
        }
    }
}
