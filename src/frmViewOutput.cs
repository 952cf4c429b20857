using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Output window of a run: the .out, .log and .err files and the engine's screen output, each
	/// in its own tab. For a metafile the series whose files exist can be chosen.
	/// </summary>
	public partial class frmViewOutput : System.Windows.Forms.Form
	{
		private string sOutFile;
		/// <summary> base names (folder + output name) of the series offered, parallel to cbxSeries from item 1.</summary>
		private ArrayList alSeries = new ArrayList();

		/// <summary> outFile is folder + name + ".out"; screenOutFile is "" when there is no screen output.</summary>
		public frmViewOutput(string outFile, string screenOutFile)
		{
			InitializeComponent();
			sOutFile = outFile;
			this.Text = outFile;
			showFiles(outFile);
			if (screenOutFile == "")
			{
				tcOutput.TabPages.Remove(tpScreen);
			}
			else
			{
				txtScreen.Text = readFile(screenOutFile);
			}
			setTextFont();
			ViewFileInfo.AddOutputWindow(this);
		}

		public frmViewOutput(string outFile, string screenOutFile, string metafile,
			ArrayList filesIn, ArrayList filesOut, ArrayList dirsOut)
			: this(outFile, screenOutFile, metafile, filesIn, filesOut, dirsOut, DateTime.MinValue)
		{
		}

		/// <summary>
		/// Offers the metafile's own files and each series with a file written after runTime. The
		/// lists are read here, as FrmMain refills them on the next run.
		/// </summary>
		public frmViewOutput(string outFile, string screenOutFile, string metafile,
			ArrayList filesIn, ArrayList filesOut, ArrayList dirsOut, DateTime runTime)
			: this(outFile, screenOutFile)
		{
			this.Text = metafile;
			cbxSeries.Items.Add(metafile);
			for (int i = 0; i < filesIn.Count; i++)
			{
				try
				{
					string series = dirsOut[i].ToString() + filesOut[i].ToString();
					bool written = false;
					foreach (string ext in new string[] { ".out", ".log", ".err" })
					{
						FileInfo fi = new FileInfo(series + ext);
						if (fi.Exists && fi.LastWriteTime > runTime)
						{
							written = true;
						}
					}
					if (written)
					{
						if (filesIn[i].ToString().Equals(filesOut[i].ToString()))
						{
							cbxSeries.Items.Add(filesIn[i]);
						}
						else
						{
							cbxSeries.Items.Add(filesIn[i].ToString() + " (" + filesOut[i].ToString() + ")");
						}
						alSeries.Add(series);
					}
				}
				catch (Exception)
				{
				}
			}
			cbxSeries.SelectedIndex = 0;
			cbxSeries.SelectedIndexChanged += new System.EventHandler(this.cbxSeries_SelectedIndexChanged);
			pnlSeries.Visible = true;
		}

		/// <summary> 0 output, 1 log, 2 errors/diagnostic summary, 3 screen output.</summary>
		public void chooseTabPage(int page)
		{
			tcOutput.SelectedIndex = page;
		}

		/// <summary> apply the font shared by the viewers.</summary>
		public void setTextFont()
		{
			txtOutput.Font = ViewFileInfo.getFont();
			txtLog.Font = ViewFileInfo.getFont();
			txtErr.Font = ViewFileInfo.getFont();
			txtScreen.Font = ViewFileInfo.getFont();
		}

		private void showFiles(string outFile)
		{
			string name = outFile.Substring(0, outFile.LastIndexOf("."));
			txtOutput.Text = readFile(outFile);
			txtLog.Text = readFile(name + ".log");
			txtErr.Text = readFile(name + ".err");
		}

		/// <summary> an absent or unreadable file gives "".</summary>
		private static string readFile(string file)
		{
			try
			{
				return File.ReadAllText(file);
			}
			catch
			{
				return "";
			}
		}

		private void cbxSeries_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbxSeries.SelectedIndex == 0)
			{
				showFiles(sOutFile);
			}
			else
			{
				showFiles(alSeries[cbxSeries.SelectedIndex - 1] + ".out");
			}
		}
	}
}
