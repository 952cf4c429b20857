/*
 * Turns series output files into HTML tables. UdgToHTML keeps one HtmlTable across calls: each
 * call adds a header row if the table is empty, appends one row of values read from a ReadUDG, and
 * rewrites the whole table to a file. Output2HTML does all its work inside its constructors. They
 * first set the path, CSS and run-time fields, then call ProcessSpc for a single spec or
 * ProcessMeta for a list of series. Both methods read, for each output kind, whichever X-11 or
 * SEATS extension file was written near or after the run time. ProcessMeta, like ProcessMta, lines
 * the series up by year and period in shared grids, and each page is wrapped in the HTMLPAGE
 * template.
 */
using System;
using System.IO;
using System.Collections;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public class UdgToHTML
	{
		/// <summary>
		/// The table lives as long as the instance, so rows pile up across OutputTable calls and
		/// each written file holds every row added so far.
		/// </summary>
		private HtmlTable oTable = new HtmlTable();
		/// <summary>
		/// Keys looked up in the ReadUDG indexer, one cell per key in this order; the header built
		/// by OutputHeader has the same count of three cells.
		/// </summary>
		private string[] COLS = new string[]{"Series", "M1", "M2"};

		public UdgToHTML()
		{

		}

		/// <summary>
		/// Appends one data row and then renders the full table again, so the caller can call it
		/// repeatedly and the file always reflects all rows.
		/// </summary>
		public void OutputTable(ReadUDG oDiagnistics)
		{
			
			// The header is only added when the table has no rows, so it appears once, as the
			// first row.
			if (oTable.Rows.Count == 0) OutputHeader();

			HtmlTableRow oRow = new HtmlTableRow();
			HtmlTableCell oCell = null;

			for (int i = 0; i < COLS.Length; i++)
			{
				oCell = new HtmlTableCell();
				// Values go in as raw inner HTML; a missing value becomes a non-breaking space so
				// the cell still renders.
				oCell.InnerHtml = (oDiagnistics[COLS[i]] == null) ? "&nbsp;" : oDiagnistics[COLS[i]];
				oRow.Cells.Add(oCell);
			}

			oTable.Rows.Add(oRow);

			// A relative path, so the file lands in the process's current directory and is
			// overwritten on every call.
			StreamWriter sw = new StreamWriter("X12Diagnostics.html");
			oTable.RenderControl(new HtmlTextWriter(sw));
			sw.Close();
		}

		/// <summary>
		/// Builds the single header row of three th cells; only the second label is wrapped in
		/// strong.
		/// </summary>
		private void OutputHeader()
		{
			HtmlTableRow oRow = new HtmlTableRow();
			HtmlTableCell oCell = new HtmlTableCell("th");
			oCell.InnerHtml = "Pretty name Col1";
			oRow.Cells.Add(oCell);

			oCell = new HtmlTableCell("th");
			oCell.InnerHtml = "<strong>Pretty name Col2</strong>";
			oRow.Cells.Add(oCell);

			oCell = new HtmlTableCell("th");
			oCell.InnerHtml = "Pretty name Col3";
			oRow.Cells.Add(oCell);

			oTable.Rows.Add(oRow);
		}

	}

	/// <summary>
	/// Output2HTML class Output outputs SEATS output files to a Unified HTML output folder
	/// </summary>
	public class Output2HTML
	{
		/// <summary>
		/// Stub Simple HTML file HTMLPAGE[3]
		/// HTMLPAGE[0] - Style Sheet file
		/// HTMLPAGE[1] - HTML Table to be Inserted
		/// </summary>
		private const string HTMLPAGE = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">\n<html>\n<head>\n<title>X-12 Diagnostics</title>\n<LINK href=\"{0}\" type=text/css rel=stylesheet>\n</head>\n<body>\n{1}\n</body>\n</html>";
		
		/// <summary>
		/// Store Name of CSS File
		/// </summary>
		private string sCSS;

		/// <summary>
		/// Store full name of original spec file
		/// </summary>
		private string sFileName;

		/// <summary>
		/// Store output path from original spec file
		/// </summary>
		private string sOutPath;

		/// <summary>
		/// Store Graph Directory
		/// </summary>
		private string sGraphDir;

		/// <summary>
		/// Store file name of original spec file
		/// </summary>
		private string sFile;

		/// <summary>
		/// Store run time of original spec file
		/// </summary>
		private System.DateTime theTime;

		/// <summary>
		/// Store output file extentions
		/// </summary>
		private string[] aOutputExt = {".a1", ".d16", ".d11", ".d12"};
		/// <summary>
		/// Parallel to aOutputExt by index: for output kind j the X-11 file uses aOutputExt[j], the
		/// SEATS file aOutputSeatsExt[j], and the page is named with aOutputTitle[j], so all three
		/// arrays must keep the same length and order.
		/// </summary>
		private string[] aOutputSeatsExt = {".a1", ".s16", ".s11", ".s12"};
		private string[] aOutputTitle = {"Original", "SeasonalFactors", "SeasAdjSeries", "Trend"};
		/// <summary>
		/// Output2HTML Constructor that passes original file name and directories
		/// </summary>
		/// <param name="pFileName">Original Spec File </param>
		/// <param name="pGraphDir">Graph Directory</param>
		public Output2HTML(string pFileName, string pGraphDir, System.DateTime dtRun)
		{
			sFileName = pFileName;
			// Takes the text between the last backslash and the last dot, e.g. "C:\\work\\abc.spc"
			// gives "abc"; a name with no dot after the last backslash gives a negative length and
			// Substring throws.
			sFile = sFileName.Substring(sFileName.LastIndexOf("\\")+1,sFileName.LastIndexOf(".")-sFileName.LastIndexOf("\\")-1);
			// Keeps everything up to and including the last backslash, e.g. "C:\\work\\", so page
			// names can be appended directly.
			sOutPath = sFileName.Substring(0,sFileName.LastIndexOf("\\")+1);
			sGraphDir = pGraphDir;
			// The stylesheet path is taken from the application's base directory and later fills
			// slot {0} of HTMLPAGE.
			sCSS = System.AppDomain.CurrentDomain.BaseDirectory + "DianosticsStyle.css";
			theTime = dtRun;
			// Guarantees a trailing backslash so file names can be concatenated onto the graph
			// directory.
			if(!sGraphDir.EndsWith("\\"))
				sGraphDir += "\\";
			
			// Processing runs here, so all pages are written by the time construction returns; the
			// fields above must be set first.
			ProcessSpc();
		}

		/// <summary>
		/// Here the meta name is used unchanged as the page-name prefix, and alFOut holds the
		/// series base names looked up in the graph directory.
		/// </summary>
		public Output2HTML(string pMetaFileName, string pOutputDir, string pGraphDir, ArrayList alFOut, System.DateTime dtRun)
		{
			sFileName = pMetaFileName;
			sFile = pMetaFileName;
			sOutPath = pOutputDir;
			sGraphDir = pGraphDir;
			theTime = dtRun;
			if(!sGraphDir.EndsWith("\\"))
				sGraphDir += "\\";
			sCSS = System.AppDomain.CurrentDomain.BaseDirectory + "DianosticsStyle.css";
			ProcessMeta(alFOut);
		}

		/// <summary>
		/// Create Output HTML Pages for a Spec
		/// </summary>
		private void ProcessSpc()
		{

			// For each output kind, the X-11 file is preferred; the SEATS file is tried when the
			// X-11 file is missing or stale. A file counts as fresh when LastWriteTime plus one
			// second is later than theTime, e.g. run at 10:00:00 and written at 09:59:59.5 passes
			// (10:00:00.5), while 09:59:58 fails.
			for(int j=0;j<aOutputExt.Length;j++)
			{
				bool bProc = false;
				FileInfo aFI = new FileInfo(sGraphDir + sFile + aOutputExt[j]);
				if(aFI.Exists)
				{
					if(aFI.LastWriteTime.AddSeconds(1) > theTime)
						bProc = true;
					else
					{
						aFI = new FileInfo(sGraphDir + sFile + aOutputSeatsExt[j]);
						if(aFI.Exists)
						{
							if(aFI.LastWriteTime.AddSeconds(1) > theTime)
								bProc = true;
						}
					}
				}
				else
				{
					aFI = new FileInfo(sGraphDir + sFile + aOutputSeatsExt[j]);
					if(aFI.Exists)
					{
						if(aFI.LastWriteTime.AddSeconds(1) > theTime)
							bProc = true;
					}
				}

				if(bProc)
				{
					// aFI now refers to whichever file passed the freshness check.
					TextReader txtRead = aFI.OpenText();
					string fileText = txtRead.ReadToEnd();
					txtRead.Close();

					// Lines are split on '\n' only; blank entries, such as the one after a final
					// newline, are skipped below.
					String[] lines = fileText.Split('\n');

					String[] values = {"", "", ""};
					StringBuilder aSB = new StringBuilder();

					aSB.Append("<TABLE rules=\"groups\">");

					for(int i=0; i<lines.Length; i++)
						if(lines[i] != "" && lines[i] != null)
						{
							if(i>1)
							{
								// Fixed columns: year in characters 0-3, period in 4-5, value in
								// 7-28 (22 characters); a shorter data line makes Substring throw.
								values[0] = lines[i].ToString().Substring(0,4);
								values[1] = lines[i].ToString().Substring(4,2);
								values[2] = lines[i].ToString().Substring(7,22);
								aSB.Append("<TR>");
								for(int a=0; a<3; a++)
								{
									aSB.Append("<TD>");
									aSB.Append(values[a].ToString());
									aSB.Append("</TD>");
								}
								aSB.Append("</TR>");
							}
							else if(i==0)
							{
								// Drops the first five characters and the last one, e.g. a
								// 20-character line yields characters 5 through 18 as the third
								// column's heading.
								values[2] = lines[i].ToString().Substring(5,lines[i].Length-6);
								aSB.Append("<thead>");
								aSB.Append("<TH scope=\"col\" align=\"left\">Year</TH><TH scope=\"col\" align=\"left\">Month</TH><TH scope=\"col\" align=\"left\">");
								aSB.Append(values[2]);
								aSB.Append("</TH>");
								aSB.Append("</TR>");
								aSB.Append("</thead><tbody>");
						}
					}
					aSB.Append("</tbody>");
					aSB.Append("</TABLE>");
					//Create an HTML file.
					try
					{
						// Page name is output path + file name + "_" + title, e.g.
						// "C:\\work\\abc_Trend.html"; a write failure shows a message box and the
						// loop moves on to the next kind.
						StreamWriter aResFile = new StreamWriter(sOutPath + sFile + "_" + aOutputTitle[j] + ".html");
						// String.Format fills {0} with the CSS path and {1} with the table; only
						// the template is parsed for braces, so braces inside the table text are
						// safe.
						aResFile.Write(System.String.Format(HTMLPAGE,sCSS, aSB.ToString()) );
						aResFile.Close();
					}
					catch (Exception ex1)
					{
						System.Windows.Forms.MessageBox.Show("Cannot write the HTML table " + aOutputTitle[j] + ": " + ex1.Message);
					}
				}
			}
		}

		/// <summary>
		/// For each output kind, collects every series' fresh file, sorts it into a monthly or
		/// quarterly group, and writes one page per group that has series.
		/// </summary>
		private void ProcessMeta(ArrayList alSpec)
		{

			for(int k=0;k<aOutputExt.Length;k++)
			{
				// Reset per output kind; entry i of the Spans, Names and Values lists always
				// describes the same series.
				ArrayList monthlyValues = new ArrayList();
				ArrayList monthlySpans = new ArrayList();
				ArrayList monthlyNames = new ArrayList();
				ArrayList quarterlySpans = new ArrayList();
				ArrayList quarterlyNames = new ArrayList();
				ArrayList quarterlyValues = new ArrayList();

				int row = 0;
				int col;

				for(int f=0; f<alSpec.Count; f++)
				{
					bool bProc = false;
					// Remembers which extension was chosen so it can label the series' column.
					string sExt = "";
					FileInfo  aFI = new FileInfo(sGraphDir + alSpec[f] + aOutputExt[k]);
					if(aFI.Exists)
					{
						if(aFI.LastWriteTime.AddSeconds(1) > theTime)
						{
							bProc = true;
							sExt = aOutputExt[k];
						}
						else
						{
							aFI = new FileInfo(sGraphDir + alSpec[f] + aOutputSeatsExt[k]);
							if(aFI.Exists)
							{
								if(aFI.LastWriteTime.AddSeconds(1) > theTime)
								{
									bProc = true;
									sExt = aOutputSeatsExt[k];
								}
							}
						}
					}
					else
					{
						aFI = new FileInfo(sGraphDir + alSpec[f] + aOutputSeatsExt[k]);
						if(aFI.Exists)
						{
							if(aFI.LastWriteTime.AddSeconds(1) > theTime)
							{
								bProc = true;
								sExt = aOutputSeatsExt[k];
							}
						}
					}
					if(bProc)
					{
						TextReader txtRead = aFI.OpenText();
						string fileText = txtRead.ReadToEnd();
						String[] lines = fileText.Split('\n');
						txtRead.Close();

						// Row i-2 holds file line i. The file needs at least seven lines, since
						// lines[2] and lines[6] are read directly.
						string[,] values = new string[lines.Length-2,3];

						// Defaults of 1 stay in place when the first data line is blank.
						int startY = 1;
						int startM = 1;
						bool quarterly = false;

						if(lines[2] != "" && lines[2] != null)
						{
							startY = Int32.Parse(lines[2].ToString().Substring(0,4));
							startM = Int32.Parse(lines[2].ToString().Substring(4,2));
						}

						// A series is treated as quarterly when the entry four lines after the
						// first data line has the same period number as the first entry, i.e. the
						// period cycles every 4 entries. Such series go to quarterlyValues and the quarterly
						// table; the rest go to the monthly table.
						if(lines[6] != "" && lines[6] != null)
						{
							// Example: data starting 2000 period 01 whose fifth entry reads 2001
							// 01 is quarterly; a monthly series would show 05 there.
							if(startM == Int32.Parse(lines[6].ToString().Substring(4,2)))
								quarterly = true;
							else
								quarterly = false;
						}
						else
							quarterly = false;

						// Ends as the slot of the last non-blank line, which gives the series' end
						// date.
						int sheetRow = 0;

						for(int i=2; i<lines.Length; i++)
							if(lines[i] != "" && lines[i] != null)
							{
								values[i-2,0] = lines[i].ToString().Substring(0,4);
								values[i-2,1] = lines[i].ToString().Substring(4,2);
								values[i-2,2] = lines[i].ToString().Substring(7,22);
								sheetRow = i-2;

							} 

						if (!quarterly)
						{
							// DateTime.Month holds the period number, so a period of 0 or above 12
							// makes the constructor throw.
							DateTime[] metaTime = {new DateTime(startY,startM,1), new DateTime(Int32.Parse(values[sheetRow,0]),Int32.Parse(values[sheetRow,1]),1)};
							monthlySpans.Add(metaTime);
							// Column heading is the trimmed series name plus the chosen extension,
							// e.g. "abc.d11".
							monthlyNames.Add(alSpec[f].ToString().Trim() + sExt);
							monthlyValues.Add(values);
						}
						else
						{
							DateTime[] metaTime = {new DateTime(startY,startM,1), new DateTime(Int32.Parse(values[sheetRow,0]),Int32.Parse(values[sheetRow,1]),1)};
							quarterlySpans.Add(metaTime);
							quarterlyNames.Add(alSpec[f].ToString().Trim() + sExt);
							quarterlyValues.Add(values);
						}
					}
				}
				if(monthlyNames.Count > 0)
				{
					// Sentinels that any real span replaces. If the guard below fires, return
					// leaves the whole method and later output kinds are not written.
					DateTime minTime = new DateTime(9999,12,1);
					DateTime maxTime = new DateTime(1,1,1);
					for(int j=0; j<monthlySpans.Count; j++)
						if(monthlySpans[j] != null)
						{
							DateTime[] val = (System.DateTime[]) monthlySpans[j];
							if(val[0] < minTime)
								minTime = val[0];
							if(maxTime < val[1])
								maxTime = val[1];
						}

					if(minTime>maxTime)
						return;

					// Row count of the month grid spanning minTime..maxTime inclusive. Example:
					// 2000-03 to 2001-02 gives 24012+2-(24000+3-1) = 12 rows.
					row = maxTime.Year * 12 + maxTime.Month - (minTime.Year * 12 + minTime.Month - 1);
					// Column 0 holds the year, column 1 the month, and column i+2 holds series i
					// in list order.
					string[,] Mat = new String[row,monthlyNames.Count+2];
					Mat[0,0] = minTime.Year.ToString();
					Mat[0,1] = minTime.Month.ToString();
					int next;
					// Labels each row by stepping the month and wrapping 12 to 1 with the year
					// plus one; labels carry no leading zeros, which is why the match below parses
					// the file's period.
					for(int i=1; i<row; i++)
					{
						if(Mat[i-1,1]=="12")
						{
							next = Int32.Parse(Mat[i-1,0])+1;
							Mat[i,0]= next.ToString();
							Mat[i,1]= "1";
						}
						else
						{
							next = Int32.Parse(Mat[i-1,1])+1;
							Mat[i,0]= Mat[i-1,0];
							Mat[i,1]= next.ToString();
						}
					}

					for(int i=0; i<monthlyValues.Count; i++)
						if(monthlyValues[i] != null)
						{
							col = i+2;
							int tRow = 0;
							string[,] cur = (string[,]) monthlyValues[i];
							// Advances tRow until both the year and the period (read from the file
							// as "01", in the grid as "1") match the series' first row, so the
							// series is placed from that grid row onward.
							for(;cur[0,0] != Mat[tRow,0] || Int32.Parse(cur[0,1]).ToString() != Mat[tRow,1];tRow++);
							// rv walks the series' own rows from its first grid row. A null year
							// slot, left by a skipped blank line, is not passed over, so the rest
							// of that column stays empty.
							int rv = 0;
							for(int j=tRow; j<row; j++)
								if(cur[rv,0] != null)
								{
									Mat[j,col]=cur[rv,2];
									rv++;
								}
						}

					StringBuilder aOutputSB = new StringBuilder();
					aOutputSB.Append("<TABLE rules=\"groups\">");
					aOutputSB.Append("<thead>");
					aOutputSB.Append("<TR>");
					int aOutputCol = 0;
					aOutputSB.Append("<TH scope=\"col\" align=\"left\">"); aOutputSB.Append("Year"); aOutputSB.Append("</TH>");
					aOutputSB.Append("<TH scope=\"col\" align=\"left\">"); aOutputSB.Append("Month"); aOutputSB.Append("</TH>");
					foreach (string aOutput in monthlyNames)
					{
						aOutput.GetType();
						if(monthlyNames[aOutputCol]!=null)
						{
							// Header cells follow monthlyNames order, matching the column order
							// used in Mat.
							aOutputSB.Append("<TH scope=\"col\" align=\"left\">"); aOutputSB.Append(monthlyNames[aOutputCol].ToString()); aOutputSB.Append("</TH>");
						}
						aOutputCol++;
					}	
					aOutputSB.Append("</TR>");
					aOutputSB.Append("</thead><tbody>");
			
					// aOutputCol is reused as the full column count: year, month and one per
					// series.
					aOutputCol = monthlyNames.Count + 2;
					for(int aOutputRow=0; aOutputRow<row;aOutputRow++)
					{
						aOutputSB.Append("<TR>");
						for(int aWWC =0; aWWC<aOutputCol; aWWC++)
						{
							aOutputSB.Append("<TD>");
							// Grid cells with no value are written as a single space.
							if(Mat[aOutputRow,aWWC]!=null)
								aOutputSB.Append(Mat[aOutputRow,aWWC].ToString());
							else
								aOutputSB.Append(" ");
							aOutputSB.Append("</TD>");
						}
						aOutputSB.Append("</TR>");
					}
					aOutputSB.Append("</tbody>");
					aOutputSB.Append("</TABLE>");
					//Create an HTML file.
					try
					{
						StreamWriter aWWResFile;
						// The counts are final here. When both monthly and quarterly series exist,
						// "_Monthly" or "_Quarterly" goes into the name so the two pages do not
						// overwrite each other.
						if(quarterlyValues.Count == 0)
							aWWResFile = new StreamWriter(sOutPath + sFile + "_" + aOutputTitle[k] + ".html");
						else
							aWWResFile = new StreamWriter(sOutPath + sFile + "_Monthly" + aOutputTitle[k] + ".html");
						aWWResFile.Write(System.String.Format(HTMLPAGE,sCSS, aOutputSB.ToString()) );
						aWWResFile.Close();
					}
					catch (Exception ex1)
					{
						System.Windows.Forms.MessageBox.Show("Cannot write the HTML table " + aOutputTitle[k] + ": " + ex1.Message);
					}
				}

				// Same steps as the monthly block, with quarters 1-4 in place of months.
				if(quarterlyValues.Count > 0)
				{
					DateTime minTime = new DateTime(9999,12,1);
					DateTime maxTime = new DateTime(1,1,1);
					for(int j=0; j<quarterlySpans.Count; j++)
						if(quarterlySpans[j] != null)
						{
							DateTime[] val = (System.DateTime[]) quarterlySpans[j];
							if(val[0] < minTime)
								minTime = val[0];
							if(maxTime < val[1])
								maxTime = val[1];
						}

					if(minTime>maxTime)
						return;

					// Same span formula with 4 periods per year, where DateTime.Month holds the
					// quarter number (1-4) read from the file. Example: 2000 Q2 to 2001 Q1 gives
					// 8005-(8000+2-1) = 4 rows.
					row = maxTime.Year * 4 + maxTime.Month - (minTime.Year * 4 + minTime.Month - 1);
					string[,] Mat = new String[row,quarterlyNames.Count+2];
					Mat[0,0] = minTime.Year.ToString();
					Mat[0,1] = minTime.Month.ToString();
					int next;
					for(int i=1; i<row; i++)
					{
						// Quarters wrap after 4, so 2000 4 is followed by 2001 1.
						if(Mat[i-1,1]=="4")
						{
							next = Int32.Parse(Mat[i-1,0])+1;
							Mat[i,0]= next.ToString();
							Mat[i,1]= "1";
						}
						else
						{
							next = Int32.Parse(Mat[i-1,1])+1;
							Mat[i,0]= Mat[i-1,0];
							Mat[i,1]= next.ToString();
						}
					}

					for(int i=0; i<quarterlyValues.Count; i++)
						if(quarterlyValues[i] != null)
						{
							col = i+2;
							int tRow = 0;
							string[,] cur = (string[,]) quarterlyValues[i];
							// Aligns the series' first row with its grid row, as in the monthly
							// block.
							for(;cur[0,0] != Mat[tRow,0] || Int32.Parse(cur[0,1]).ToString() != Mat[tRow,1];tRow++);
							int rv = 0;
							for(int j=tRow; j<row; j++)
								if(cur[rv,0] != null)
								{
									Mat[j,col]=cur[rv,2];
									rv++;
								}
						}

					StringBuilder aOutputSB = new StringBuilder();
					aOutputSB.Append("<TABLE rules=\"groups\">");
					aOutputSB.Append("<thead>");
					aOutputSB.Append("<TR>");
					int aOutputCol = 0;
					aOutputSB.Append("<TH scope=\"col\" align=\"left\">"); aOutputSB.Append("Year"); aOutputSB.Append("</TH>");
					aOutputSB.Append("<TH scope=\"col\" align=\"left\">"); aOutputSB.Append("Quarter"); aOutputSB.Append("</TH>");
					foreach (string aOutput in quarterlyNames)
					{
						aOutput.GetType();
						if(quarterlyNames[aOutputCol]!=null)
						{
							aOutputSB.Append("<TH scope=\"col\" align=\"left\">"); aOutputSB.Append(quarterlyNames[aOutputCol].ToString()); aOutputSB.Append("</TH>");
						}
						aOutputCol++;
					}	
					aOutputSB.Append("</TR>");
					aOutputSB.Append("</thead><tbody>");
			
					aOutputCol = quarterlyNames.Count + 2;
					for(int aOutputRow=0; aOutputRow<row;aOutputRow++)
					{
						aOutputSB.Append("<TR>");
						for(int aWWC =0; aWWC<aOutputCol; aWWC++)
						{
							aOutputSB.Append("<TD>");
							if(Mat[aOutputRow,aWWC]!=null)
								aOutputSB.Append(Mat[aOutputRow,aWWC].ToString());
							else
								aOutputSB.Append(" ");
							aOutputSB.Append("</TD>");
						}
						aOutputSB.Append("</TR>");
					}
					aOutputSB.Append("</tbody>");
					aOutputSB.Append("</TABLE>");
					//Create an HTML file.
					try
					{
						StreamWriter aWWResFile;
						// Plain title when there are no monthly series, otherwise the "_Quarterly"
						// prefix.
						if(monthlyNames.Count == 0)
							aWWResFile = new StreamWriter(sOutPath + sFile + "_" + aOutputTitle[k] + ".html");
						else
							aWWResFile = new StreamWriter(sOutPath + sFile + "_Quarterly" + aOutputTitle[k] + ".html");
						aWWResFile.Write(System.String.Format(HTMLPAGE,sCSS, aOutputSB.ToString()) );
						aWWResFile.Close();
					}
					catch (Exception ex1)
					{
						System.Windows.Forms.MessageBox.Show("Cannot write the HTML table " + aOutputTitle[k] + ": " + ex1.Message);
					}
				}

			}
		}
		/// <summary>
		/// Builds one shared year/period grid from the first output kind's files, then fills it
		/// from each kind's files and writes one page per kind. No freshness check is made, and the
		/// tables have no thead.
		/// </summary>
		private void ProcessMta(ArrayList alSpec)
		{
			int startY = 0;
			int endYear = 0;
			int startPeriod = 0;
			int endPeriod = 0;
			int cols = 0;

			FileInfo aFI;
			int test;
			int test2;
			int test3;
			int test4;
			string firstYear;
			string lastYear;
			string firstPeriod;
			string lastPeriod;

			int arrCount = 0;
			// First pass reads only aOutputExt[0] files to find the overall start and end and the
			// largest period number (cols), e.g. 12 for monthly data.
			foreach (string value in alSpec)
			{
				value.GetType();
				aFI = new FileInfo(sGraphDir + alSpec[arrCount] + aOutputExt[0]);
				if(aFI.Exists)
				{
					test = 0;
					test2 = 0;
					test3 = 0;
					test4 = 0;
					firstYear = "";
					lastYear = "";
					firstPeriod = "";
					lastPeriod = "";
					TextReader txtRead = aFI.OpenText();
					string fileText = txtRead.ReadToEnd();
					String[] lines = fileText.Split('\n');
					if(lines[2] != "" && lines[2] != null)
					{
						firstYear = lines[2].ToString().Substring(0,4);
						firstPeriod = lines[2].ToString().Substring(4,2);
					}
					lastYear = firstYear;
					lastPeriod = firstPeriod;
					for(int i=2; i<lines.Length; i++)
						if(lines[i] != "" && lines[i] != null)
						{
							lastYear = lines[i].ToString().Substring(0,4);
							lastPeriod = lines[i].ToString().Substring(4,2);
							test = Int32.Parse(lastPeriod);
							if(cols < test)
								cols = test;
						}
					test = Int32.Parse(firstYear);
					test2 = Int32.Parse(lastYear);
					test3 = Int32.Parse(firstPeriod);
					test4 = Int32.Parse(lastPeriod);
					// startPeriod of 0 means no file has set the start yet; otherwise the earliest
					// year wins, and within that year the smallest period wins.
					if(test < startY || startPeriod == 0)
					{
						startY = test;
						startPeriod = test3;
					}
					else if(test == startY && test3 < startPeriod)
						startPeriod = test3;
					// Mirror of the start rule: the latest year wins, and within that year the
					// largest period wins.
					if(test2 > endYear || endPeriod == 0)
					{
						endYear = test2;
						endPeriod = test4;
					}
					else if(test2 == endYear && test4 > endPeriod)
						endPeriod = test4;
				}
				arrCount++;
			}
			// Rows span every year from startY through endYear, each with cols periods, where cols
			// is the largest period number seen across the series.
			test = (1 + endYear - startY) * cols;
			// Example: start 2000 period 3, end 2001 period 6 and cols 12 give 24 rows from 2000/3
			// onward. Rows after 2001/6 get period 0.
			int[,] dates = new int[test,2];
			string[,] sheetData = new String[test,arrCount];
			int y = startPeriod;
			int x = startY;
			for(int i=0; i<test; i++)
			{
				dates[i,0] = x;
				dates[i,1] = y;
				// Rows past the end date get period 0, which suppresses their date cells and
				// cannot match any file period.
				if((x>endYear)||(x==endYear && y > endPeriod))
					dates[i,1] = 0;
				y++;
				if(y>cols)
				{
					y=1;
					x=x+1;
				}
			}
			for (int v=0; v<aOutputExt.Length; v++)
			{

				arrCount = 0;
				foreach (string value in alSpec)
				{
					value.GetType();
					aFI = new FileInfo(sGraphDir + alSpec[arrCount] + aOutputExt[v]);
					if(aFI.Exists)
					{
						TextReader txtRead = aFI.OpenText();
						string fileText = txtRead.ReadToEnd();
						String[] lines = fileText.Split('\n');
						String[] values = {"", ""};

						// rowA reads data lines from index 2 up to, but not including, the final
						// split entry. rowB walks the shared date rows forward to each line's year
						// and period.
						int rowA=2;
						int rowB=0;
						test2=0;
						test3=0;
						while(rowA<lines.Length-1 && rowB<test)
						{
							values[0] = lines[rowA].ToString().Substring(0,4);
							values[1] = lines[rowA].ToString().Substring(4,2);
							test2 = Int32.Parse(values[0]);
							test3 = Int32.Parse(values[1]);
							// Skips forward until both the year and the period match.
							for(;test2 != dates[rowB,0] || test3 != dates[rowB,1];rowB++);
							if(test2 == dates[rowB,0] && test3 == dates[rowB,1])
							{
								// Column arrCount holds the series in alSpec order, matching the
								// header below.
								sheetData[rowB,arrCount] = lines[rowA].ToString().Substring(7,22);
								rowB++;
								rowA++;
							}
						}

					}
					arrCount++;
				}
				StringBuilder aOutputSB = new StringBuilder();
				aOutputSB.Append("<TABLE>");
				aOutputSB.Append("<TR>");
				int aOutputCol = 0;
				aOutputSB.Append("<TH>"); aOutputSB.Append("Year"); aOutputSB.Append("</TH>");
				aOutputSB.Append("<TH>"); aOutputSB.Append("Month"); aOutputSB.Append("</TH>");
				foreach (string aOutput in alSpec)
				{
					aOutput.GetType();
					if(alSpec[aOutputCol]!=null)
					{
						// Headings are series name plus the current extension; this table labels
						// the period column "Month" regardless of frequency.
						aOutputSB.Append("<TH>"); aOutputSB.Append(alSpec[aOutputCol].ToString()); aOutputSB.Append(aOutputExt[v]); aOutputSB.Append("</TH>");
					}
					aOutputCol++;
				}	
				aOutputSB.Append("</TR>");
			
				for(int aOutputRow=0; aOutputRow<test;aOutputRow++)
				{
					aOutputCol = 0;
					aOutputSB.Append("<TR>");
					// Rows with period 0 get no date cells, and null data cells emit no TD at all
					// rather than a blank cell.
					if(dates[aOutputRow,1] > 0)
					{
						aOutputSB.Append("<TD>"); aOutputSB.Append(dates[aOutputRow,0].ToString()); aOutputSB.Append("</TD>");
						aOutputSB.Append("<TD>"); aOutputSB.Append(dates[aOutputRow,1].ToString()); aOutputSB.Append("</TD>");
					}
					foreach (string aOutput in alSpec)
					{
						aOutput.GetType();
						if(sheetData[aOutputRow,aOutputCol]!=null)
						{
							aOutputSB.Append("<TD>"); aOutputSB.Append(sheetData[aOutputRow,aOutputCol].ToString()); aOutputSB.Append("</TD>");
						}
						aOutputCol++;
					}
					aOutputSB.Append("</TR>");
				}
				aOutputSB.Append("</TABLE>");
				//Create an HTML file.
				try
				{
					// Same naming and error handling as ProcessSpc: one page per output kind, and
					// a failed write shows a message box.
					StreamWriter aOutputFile = new StreamWriter(sOutPath + sFile + "_" + aOutputTitle[v] + ".html");
					aOutputFile.Write(System.String.Format(HTMLPAGE,sCSS, aOutputSB.ToString()) );
					aOutputFile.Close();
				}
				catch (Exception ex1)
				{
					System.Windows.Forms.MessageBox.Show("Cannot write the HTML table " + aOutputTitle[v] + ": " + ex1.Message);
				}
			}
		}
	}
}
