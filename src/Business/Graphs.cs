using System;
using System.Diagnostics;
using System.IO;

namespace Seldalia.JALROLIO.WinX12.WinGUI.Business 
{
	/// <summary>
	/// Summary description for Graphs.
	/// </summary>
	public class Graphs 
	{
		public string sJavaPath;
		public string sJavaCommandPath;
		private Process p;

		/// <summary>
		/// An empty command path falls back to "java" found on the PATH; a given path is used as it
		/// is, since the program name is passed to the process apart from its arguments.
		/// </summary>
		public Graphs( string pInstallPath, string pJavaCommandPath) 
		{
			sJavaPath = pInstallPath;
			if (pJavaCommandPath.Equals("")) 
			{
				sJavaCommandPath = "java";
			} 
			else 
			{
				sJavaCommandPath = pJavaCommandPath;
			} 
		}

		public Process GetJavaProcess() {
						
			// Also yields null when Run has not yet created a process.
			try {

				//if java process has exited return null otherwise returns the process object.
				if (p.HasExited) {
					return null;
				} else {
					return p;
				}
			} catch {
				return null;
			}

		}

		/// <summary>
		/// pFilename must contain a '.' and a backslash. For "C:\data\run1.out", sFileRoot is
		/// "run1" and sFolder is "C:\data".
		/// </summary>
		public void Run(string pTitle, string pFilename, string[] pGraphsToView) 
		{
			string sFolder;
			string sFileRoot;

            sFolder = pFilename.Substring(0, pFilename.LastIndexOf("."));
            sFileRoot = sFolder.Substring(sFolder.LastIndexOf("\\") + 1, sFolder.Length - sFolder.LastIndexOf("\\") - 1);
            sFolder = sFolder.Substring(0, sFolder.LastIndexOf("\\"));

			string sTitle;
			string sQuote;
			string sCmd;
			string sExecute;
			int i;
			string sClasspath;
		    // Quotes are removed because the title is passed inside quotes.
		    sTitle = pTitle.Trim(' ').Replace("\"", "");
            sQuote = "\"";
            sCmd = "";

			for (i = 0; i < pGraphsToView.Length; i++) 
			{
				sCmd = sCmd + pGraphsToView[i] + " ";
			}
			try 
			{ 
				p = new Process(); 

				p.StartInfo.UseShellExecute = false; 
				p.StartInfo.CreateNoWindow = true; 
				p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden; 
				p.StartInfo.RedirectStandardOutput = true; 
				p.StartInfo.WorkingDirectory = sJavaPath.TrimEnd('\\');

				// The install path is joined straight to the jar names, so it must end with a
				// backslash. "." is that same folder, because it is the working directory.
				sClasspath = " -classpath " + sQuote + "." + Path.PathSeparator + sJavaPath + "jfreechart-1.0.4.jar" + Path.PathSeparator + sJavaPath + "jcommon-1.0.8.jar" + sQuote + " ";
			    sExecute = "-Dswing.defaultlaf=com.sun.java.swing.plaf.windows.WindowsLookAndFeel" + sClasspath + "censusx12.x12graphs " + 
				           sQuote + sTitle + sQuote + " " + sQuote + sFileRoot + sQuote + " " + sQuote + sFolder + sQuote + " " + sCmd;

				p.StartInfo.Arguments = sExecute; 
				p.StartInfo.FileName = sJavaCommandPath;
				p.Start();
				// Waits at most one second for the viewer; any failure to start it is ignored.
				p.WaitForExit(1000);
			} 
			catch (Exception) {
			}
		}
	}
}
