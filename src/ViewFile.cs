/*
 * Opens a file for the user with the operating system's associated application, a named external
 * program, or the in-app FrmViewFile window, depending on the viewer string and the file
 * extension. The constructor chooses the route once and calls one private helper, so creating the
 * object is its whole use. When starting a process throws, the helpers fall back to FrmViewFile.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	public class ViewFile
	{
		string sFilename;
		string sExtention;
		string sViewer;


		/// <summary>
		/// All the work happens in the constructor. A filename with no "." has an empty extension.
		/// </summary>
		public  ViewFile ( string pFilenName, string pViewer) 
		{
			sViewer = pViewer;
			sFilename = pFilenName;
			// Upper-casing makes the extension test case-insensitive, so report.Html yields .HTML.
			sExtention = Path.GetExtension(sFilename).ToUpper();

			// Order matters: "DEFAULT" matches in any case, then .xls and .htm/.html files go to
			// the associated application even when a viewer is named. "ns" and the empty string
			// match exactly. A null viewer throws here, outside any try.
			if (pViewer.ToUpper() == "DEFAULT")
				defaultViewer();
			else if (sExtention == ".XLS" || sExtention == ".HTM" || sExtention == ".HTML")
				defaultViewer();
			else if (pViewer == "ns")
				view(false);
			else if (pViewer == "")
				view(true);
			else 
				externalViewer();
		}

		/// <summary>
		/// Show is non-modal, so the constructor returns at once. Any failure while creating or
		/// showing the form is reported in a message box.
		/// </summary>
		private void view(bool bAllowSave)
		{ 
			try
			{
				FrmViewFile myFrmViewFile = new FrmViewFile(sFilename);
				if (!bAllowSave)
				{
					myFrmViewFile.CanSave = false;
				}
				myFrmViewFile.Show();
			}
			catch (Exception exception)
			{
				MessageBox.Show("Cannot view " + sFilename + ": " + exception.Message);
			}
		}

		private void externalViewer()
		{
			try
			{
				// The quotes keep a path containing spaces as a single argument. On Windows the
				// separator is already a backslash, so Replace changes nothing there.
				sFilename = "\"" + sFilename.Replace('\\', Path.DirectorySeparatorChar) + "\"";

				Process myProcess = new Process();
				myProcess.StartInfo.FileName = sViewer;
				myProcess.StartInfo.Arguments = sFilename;
				myProcess.StartInfo.UseShellExecute= true; 
				myProcess.Start();
			}
			catch
			{
				// Any failure to start the program falls back to the in-app window. This call has
				// no guard of its own, so its exceptions reach the caller.
				FrmViewFile myFrmViewFile = new FrmViewFile(sFilename);
				myFrmViewFile.Show();
			}
		}

		private void defaultViewer()
		{
			try
			{
				FileInfo fInfo = new FileInfo(sFilename);
				// A missing file does nothing at all, not even a message.
				if (fInfo.Exists)
				{
					try
					{
						Process myProcess = new Process();
						// With shell execute enabled, naming the file itself opens it in the
						// application associated with its type.
						myProcess.StartInfo.FileName = sFilename;
						myProcess.StartInfo.UseShellExecute= true; 
						myProcess.Start();
					}
					catch
					{
						FrmViewFile myFrmViewFile = new FrmViewFile(sFilename);
						myFrmViewFile.Show();
					}
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show("Cannot view " + sFilename + ": " + exception.Message);
			}
		}
		
	}
}
