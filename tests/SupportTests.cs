/*
 * Exercises helper classes one at a time against files in a fresh temp folder: stored preferences,
 * the date-value to .a0 conversion, .udg parsing, time-stamped spec copies and the SAS graph
 * files. Folders are passed with a trailing backslash through TestDir.Slash.
 */
using System;
using System.Collections;
using System.IO;
using Xunit;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    public class SupportTests
    {
        [Fact]
        public void PreferencesAreSavedAndReloaded()
        {
            using (var dir = new TestDir())
            {
                // blPreferences works in the current directory, so the test switches to the temp
                // folder and restores the old one in finally.
                string old = Environment.CurrentDirectory;
                Environment.CurrentDirectory = dir.Path;
                try
                {
                    var prefs = new blPreferences();
                    Assert.False(prefs.PreferencesExist);
                    var table = prefs.UserPreferences.Tables.Add("Font");
                    table.Columns.Add("Name");
                    table.Rows.Add("Courier New");
                    prefs.Save();
                    // Reload after Save must read back exactly the one row just added.
                    prefs.Reload();
                    Assert.Single(prefs.UserPreferences.Tables["Font"].Rows);

                    // A second instance finds the file that Save wrote, which PreferencesExist
                    // reports.
                    var again = new blPreferences();
                    Assert.True(again.PreferencesExist);
                    Assert.Equal("Courier New", again.UserPreferences.Tables["Font"].Rows[0]["Name"]);
                }
                finally
                {
                    Environment.CurrentDirectory = old;
                }
            }
        }

        [Fact]
        public void DateValueFileBecomesA0InLogFolder()
        {
            using (var dir = new TestDir())
            {
                // Space- and tab-separated lines with Windows line ends, plus a trailing blank
                // line.
                dir.Write("sales.dat", "2001 1 5.5\r\n2001\t2 12\r\n\r\n");
                new CreateX12save(dir.Slash + "sales.dat", dir.Slash, "datevalue", "2001.1", "sales");
                string[] lines = File.ReadAllText(Path.Combine(dir.Path, "log", "sales.a0")).Split('\n');
                Assert.Equal("date   sales", lines[0]);
                // Year and period are run together, so 2001 and 1 give 20011, and values are
                // written in 15-digit scientific form; lines[1] is not checked.
                Assert.Equal("20011 5.500000000000000E+00", lines[2]);
                Assert.Equal("20012 1.200000000000000E+01", lines[3]);
            }
        }

        [Fact]
        public void ReadUdgAppliesItsKeyRules()
        {
            using (var dir = new TestDir())
            {
                string file = dir.Write("series.udg",
                    "srsnam: series\r\nMA Nonseasonal 01: 0.5\r\nAutoOutlier$AO2001.Jan: 3.1\r\n" +
                    "AutoOutlier$LS2002.Feb: 2.2\r\nEaster[8]: 1.7\r\nno colon line\r\ntime: 10:15:30\r\n");
                // As asserted, the key ends at the first space or colon, and a value after a colon
                // keeps its leading space. AutoOutlier$ entries merge with commas, a bracket
                // suffix is dropped, later colons stay in the value, and a line with no colon
                // gives no entry of its own.
                var udg = new ReadUDG(dir.Slash + "series.udg");
                Assert.Equal("series", udg["filename"]);
                Assert.Equal(" series", udg["srsnam"]);
                Assert.Equal("Nonseasonal 01: 0.5", udg["MA"]);
                Assert.Equal("AO2001.Jan: 3.1,LS2002.Feb: 2.2", udg["AutoOutlier"]);
                Assert.Equal(" 1.7", udg["Easter"]);
                Assert.Equal(" 10:15:30", udg["time"]);
                Assert.Null(udg["no colon line"]);
            }
        }

        [Fact]
        public void SpeclogCopiesSpecsUnderTimeStampedNames()
        {
            using (var dir = new TestDir())
            {
                dir.Write("Sales.spc", "series{ }");
                var log = new Speclog(dir.Slash, dir.Slash, "Sales", ".spc");
                string copy = (string)log.LogFileNames[0];
                // The copy goes into a log subfolder, lower-cased, with a 14-digit stamp before
                // the extension.
                Assert.Matches(@"log\\sales_\d{14}\.spc$", copy);
                Assert.Equal("series{ }", File.ReadAllText(copy));

                // The metafile form takes parallel lists of folders and names; "missing" has no
                // spec, so only one copy is made.
                var meta = new Speclog(dir.Slash, new ArrayList { dir.Slash, dir.Slash }, new ArrayList { "Sales", "missing" });
                Assert.Single(meta.LogFileNames);
            }
        }

        [Fact]
        public void SasGraphWritesItsFiles()
        {
            using (var dir = new TestDir())
            {
                Directory.CreateDirectory(Path.Combine(dir.Path, "appl"));
                var sas = new SASGraph();
                // GLScreate, MLS and WriteSASProgram each write one file, the SAS program going
                // into the appl folder made above.
                sas.GLScreate(dir.Slash);
                sas.MLS(dir.Slash, "sales", ".spc", dir.Slash);
                sas.WriteSASProgram(dir.Slash, dir.Slash + "graphics\\");
                Assert.Contains("spectrum: spcori spcsa spcirr spcrsd", File.ReadAllText(Path.Combine(dir.Path, "X12Graph.gls")));
                Assert.Equal("sales", File.ReadAllText(Path.Combine(dir.Path, "X12Graph.mls")));
                string program = File.ReadAllText(Path.Combine(dir.Path, "appl", "X12Graph.sas"));
                Assert.Contains("%let inptdir = " + dir.Slash + "graphics\\;", program);
            }
        }
    }
}
