using System;
using System.IO;
using System.Windows.Forms;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
	/// <summary>
	/// Built-in viewer for a spec, data, meta or output file, used when no viewer program is set
	/// or the viewer program fails.
	/// </summary>
	public partial class FrmViewFile : System.Windows.Forms.Form
	{
		private string sFilename;

		public FrmViewFile(string pFilename)
		{
			InitializeComponent();
			// ViewFile.externalViewer hands over the path in quotes when the viewer program fails.
			sFilename = pFilename.Trim('"');
			this.Text = sFilename;
			try
			{
				txtFile.Text = File.ReadAllText(sFilename);
			}
			catch
			{
			}
			txtFile.Select(0, 0);
			setTextFont();
			ViewFileInfo.AddWindow(this);
		}

		/// <summary> with saving the text can be edited and written back to the file.</summary>
		public bool CanSave
		{
			get
			{
				return !txtFile.ReadOnly;
			}
			set
			{
				txtFile.ReadOnly = !value;
				saveToolStripMenuItem.Enabled = value;
			}
		}

		/// <summary> apply the font shared by the viewers.</summary>
		public void setTextFont()
		{
			txtFile.Font = ViewFileInfo.getFont();
		}

		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				File.WriteAllText(sFilename, txtFile.Text);
			}
			catch (Exception exception)
			{
				MessageBox.Show("Cannot save " + sFilename + ": " + exception.Message);
			}
		}

		private void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
