using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Seldalia.JALROLIO.WinX12.WinGUI.Tests
{
    /// <summary>A fresh folder under the temp folder, deleted after the test.</summary>
    public sealed class TestDir : IDisposable
    {
        public readonly string Path;

        public TestDir()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "winx12-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
        }

        /// <summary>The folder with a trailing backslash, as the program passes folders.</summary>
        public string Slash { get { return Path + "\\"; } }

        public string Write(string name, string text)
        {
            string file = System.IO.Path.Combine(Path, name);
            File.WriteAllText(file, text);
            return file;
        }

        public void Dispose()
        {
            try { Directory.Delete(Path, true); } catch { }
        }
    }
}
