/*
 * Prepares and launches an X-12-Graph batch run in SAS by writing its control files. MLS writes
 * the spec name into X12Graph.mls, GLScreate writes the graph list X12Graph.gls, and GLScopy
 * copies that list to the graphics directory. WriteSASProgram writes the SAS program that
 * RunX12Graph then opens through the shell. The generated program takes X12Graph as its input file
 * name and the graphics directory as its input directory. Every directory argument is joined by
 * plain string concatenation and so must end with a backslash.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Text;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Summary description for SASGraph.
	/// </summary>
	public class SASGraph
	{
		public SASGraph()
		{
		}

		/// <summary>
		/// Writes only when pExt is ".spc" in any letter case; otherwise nothing is created and an
		/// earlier X12Graph.mls stays as it was. The file holds pFile alone and is overwritten each
		/// time.
		/// </summary>
		public void MLS(string pPath, string pFile, string pExt, string pGraphPath)
		{
			StringBuilder sbMLS =  new StringBuilder();
			if (pExt.ToUpper()==".SPC")
			{
				sbMLS.Append(pFile);
				StreamWriter MLS = new StreamWriter(pGraphPath + @"X12Graph.mls");
				MLS.Write(sbMLS.ToString());
				MLS.Close();
			}
		}

		/// <summary>
		/// Writes six fixed lines, each a keyword, a colon and a list of series codes, ending in
		/// "\n"; the content never depends on input.
		/// </summary>
		public void GLScreate(string pGraphingProgramDirectory)
		{
			StringBuilder sbGLS =  new StringBuilder();
			sbGLS.Append("overlay: ori ");
			sbGLS.Append("\n");
			sbGLS.Append("overlay: lori ");
			sbGLS.Append("\n");
			sbGLS.Append("overlay: ori sa ");
			sbGLS.Append("\n");
			sbGLS.Append("spectrum: spcori spcsa spcirr spcrsd");
			sbGLS.Append("\n");
			sbGLS.Append("seas: sf ");
			sbGLS.Append("\n");
			sbGLS.Append("acfpacf: acf pacf ");
			sbGLS.Append("\n");
			StreamWriter GLS = new StreamWriter(pGraphingProgramDirectory + @"X12Graph.gls");
			GLS.Write(sbGLS.ToString());
			GLS.Close();
		}
		public void GLScopy(string pGraphingProgramDirectory, string pGraphicsPath)
		{
			// Overwrites any existing copy. GLScreate must have run first, or the copy throws
			// FileNotFoundException.
			System.IO.File.Copy(pGraphingProgramDirectory + @"X12Graph.gls", pGraphicsPath + @"X12Graph.gls",true);
		}
		/// <summary>
		/// Returns silently when the program file is missing, the path is invalid, or the file type
		/// has no shell verbs.
		/// </summary>
		public void RunX12Graph(string pX12GraphDir) 
		{
			FileInfo ExecPath;
			try
			{
				ExecPath = new FileInfo(pX12GraphDir + @"appl\x12graph.sas");
				if (!ExecPath.Exists) return;
			}
			catch
			{
				return;
			}
			ProcessStartInfo startInfo = new ProcessStartInfo();
			startInfo.FileName = pX12GraphDir + @"appl\x12graph.sas";
			// Verbs are the shell actions registered for the file's type; an empty array means
			// there is nothing to launch it with.
			string[] Verbs = startInfo.Verbs;
			if (Verbs.Length == 0) return;
			Array.Sort(Verbs);
			// Sorting descending puts verbs like "submit..." ahead of others, so the first match
			// is taken.
			Array.Reverse(Verbs);
			for (int i = 0; i < Verbs.Length; i++)
			{
				string currVerb = Verbs[i];
				// The length check keeps Substring(0,6) in range. The first verb starting with
				// "submit" in any case is chosen; otherwise Verb keeps its default.
				if (currVerb.Length > 5 && currVerb.Substring(0,6).ToLower() == "submit")
				{
					startInfo.Verb = currVerb;
					break;
				}
			}
			try
			{
				Process myProcess = new Process();
				myProcess.StartInfo = startInfo;
				myProcess.Start();
			}
			catch 
			{
				// If starting with the chosen verb fails, this retries with an empty verb so the
				// shell uses the file's default action; a second failure is ignored.
				try
				{
					Process myProcess = new Process();
					startInfo.Verb = "";
					myProcess.StartInfo = startInfo;
					myProcess.Start();
				}
				catch
				{ }
			}
		}

		public void WriteSASProgram(string pX12GraphDir, string pGraphicsDir)
		{
			// Character 34 is the double quote, used around paths in the generated SAS statements.
			string q = System.Convert.ToChar(34).ToString();
			// Passing false overwrites the program each time. Its name differs only in case from
			// the one RunX12Graph checks, which is the same file on a case-insensitive file
			// system.
			StreamWriter SAS = new StreamWriter(pX12GraphDir + @"appl\X12Graph.sas",false);
			SAS.WriteLine("*X-12-Graph (Batch Version 2006);");
			SAS.WriteLine("%let x12gappl = " + pX12GraphDir + @"appl\ ;");
			SAS.WriteLine("%let inptfile = X12Graph;");
			SAS.WriteLine("%let inptdir = " + pGraphicsDir + ";");
			SAS.WriteLine("%let perpage = 1;");
			SAS.WriteLine("%let devname = win;");
			SAS.WriteLine("%let graphfilename = ;");  
			SAS.WriteLine("%let graphoutfolder = ;");
			SAS.WriteLine("%let graphoutdir = ;");
			SAS.WriteLine("%let psappend = ;");
			SAS.WriteLine("%let substart = ;");
			SAS.WriteLine("%let subend = ;");
			SAS.WriteLine("%let color0 = black;");
			SAS.WriteLine("%let color1 = blue;");
			SAS.WriteLine("%let color2 = green;");
			SAS.WriteLine("%let color3 = orange;");
			SAS.WriteLine("%let color4 = brown;");
			SAS.WriteLine("%let color5 = pink;");
			SAS.WriteLine("%let color6 = red;");
			SAS.WriteLine("%let colorg = black;");
			SAS.WriteLine("%let ltype1 = 1;");
			SAS.WriteLine("%let ltype2 = 21;");
			SAS.WriteLine("%let ltype3 = 41;");
			SAS.WriteLine("%let ltype4 = 14;");
			SAS.WriteLine("%let ltype5 = 26;");
			SAS.WriteLine("%let ltype6 = 20;");
			SAS.WriteLine("%let ltypeg = 35;");
			SAS.WriteLine("%let lw1 = 2;");
			SAS.WriteLine("%let lw2 = 2;");
			SAS.WriteLine("%let lw3 = 2;");
			SAS.WriteLine("%let lw4 = 2;");
			SAS.WriteLine("%let lw5 = 2;");
			SAS.WriteLine("%let lw6 = 2;");
			SAS.WriteLine("%let lwn = 2;");
			SAS.WriteLine("%let subtitle = %nrstr();");
			SAS.WriteLine("%let subtitle2 = %nrstr();");
			SAS.WriteLine("%let font1 = swiss;");
			SAS.WriteLine("%let font2 = swiss;");
			SAS.WriteLine("%let fontsize = 100;");
			SAS.WriteLine("%let spectsize = 100;");
			SAS.WriteLine("%let printfootnotes = ;"); 
			SAS.WriteLine("%let yaxmin = ;");
			SAS.WriteLine("%let yaxmax = ;");
			SAS.WriteLine("%let yaxby = ;");
			SAS.WriteLine("%let ydivisor = ;");
			SAS.WriteLine("%let anglelabel = yes;");
			SAS.WriteLine("%let gridlinemo = ;");
			SAS.WriteLine("%let numtrendx = 0;");
			SAS.WriteLine("%let threegraphformat = 1;");
			SAS.WriteLine("%let graphall = no;");
			SAS.WriteLine("%let graphoutline = yes;");
			SAS.WriteLine("%let chfreq = yes;");
			// Sends the SAS log to X12GBatLog.sas in the appl directory until the closing proc
			// printto restores it.
			SAS.WriteLine("proc printto new log=" + q + "&x12gappl.X12GBatLog.sas" + q + "; run;");
			SAS.WriteLine("options mprint mlogic;");
			SAS.WriteLine("libname x12gappl " + q + "&x12gappl" + q + ";");
			SAS.WriteLine("options mstored sasmstore=x12gappl;");
			// glsdir is captured before inptdir is reassigned, so both start from the graphics
			// directory and are each passed through %dirslash.
			SAS.WriteLine("%let glsdir = &inptdir ;");
			SAS.WriteLine("%let inptdir = %dirslash(&inptdir) ;");
			SAS.WriteLine("%let glsdir = %dirslash(&glsdir) ;");
			SAS.WriteLine("%main; run;");
			SAS.WriteLine("proc printto; run;");
			SAS.WriteLine("%put _global_;");
			SAS.Close();
		}



	}
}
