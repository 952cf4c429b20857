/*
 * Collects prior adjustment file settings: a path, a file format, a series name or start date, and
 * a mode. Typing or browsing to a path raises the text handler, which enables the format and mode
 * controls only when the trimmed path names an existing file. Enabling then re-runs the format
 * handler, which decides whether the name/start box is active and how it is labelled.
 * SetDefaultOptions loads saved settings into the controls, and the Get methods read them back as
 * strings, returning name and start only for formats that use them.
 */
namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Tab to define Prior Adjustment File information
    /// </summary>
    public partial class TabPriorAdjFile : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the TabPriorAdjFile class.
        /// </summary>
        public TabPriorAdjFile()
        {
            this.InitializeComponent();
            
            // The item order is an invariant: SetDefaultOptions maps formats to indexes 0
            // (Datevalue) to 8 (2L2), and treats indexes from 4 up as the one- and two-column
            // formats that take a series name.
            this.cbxPriorAdjFileFormat.Items.AddRange(new object[]
                                                          {
                                                              "Datevalue", 
                                                              "free", 
                                                              "tramo", 
                                                              "x12save", 
                                                              "1L", 
                                                              "1R", 
                                                              "2L", 
                                                              "2R", 
                                                              "2L2"
                                                          });
            // Selecting index 0 raises SelectedIndexChanged, so the name/start label starts as
            // Name/Start and disabled; mode index 0 is what GetMode reports as percent.
            this.cbxPriorAdjFileFormat.SelectedIndex = 0;
            this.cbxPriorAdjFileMode.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the default file location, format, name/start date, and prior adjustment mode.
        /// </summary>
        /// <param name="filename">The path and name of the prior adjustment file.</param>
        /// <param name="format">The format of the prior adjustment file.</param>
        /// <param name="startdate">The date of the first month of the prior adjustment file.</param>
        /// <param name="name">The name of the series.</param>
        /// <param name="mode">The mode of the prior adjustment file.</param>
        public void SetDefaultOptions(string filename, string format, string startdate, string name, string mode)
        {
            // When the text changes, TextChanged fires and enables or disables the format and mode
            // controls depending on whether the path names an existing file.
            this.tbxPriorAdjFile.Text = filename;
            
            // set format
            int index = 0;
            // Format matching ignores case, so DATEVALUE selects index 0. An unrecognised format
            // keeps the initial 0 and falls back to Datevalue. A null format throws here.
            if (format.ToLower().Equals("datevalue"))
            {
                index = 0;
            }
            else if (format.ToLower().Equals("free"))
            {
                index = 1;
            }
            else if (format.ToLower().Equals("tramo"))
            {
                index = 2;
            }
            else if (format.ToLower().Equals("x12save"))
            {
                index = 3;
            }
            else if (format.ToLower().Equals("1l"))
            {
                index = 4;
            }
            else if (format.ToLower().Equals("1r"))
            {
                index = 5;
            }
            else if (format.ToLower().Equals("2l"))
            {
                index = 6;
            }
            else if (format.ToLower().Equals("2r"))
            {
                index = 7;
            }
            else if (format.ToLower().Equals("2l2"))
            {
                index = 8;
            }

            // When the index actually changes, this raises the format handler, which relabels the
            // name/start box and enables or disables it.
            this.cbxPriorAdjFileFormat.SelectedIndex = index;

            // set name/start date: the name for the one- and two-column formats, else the start date
            this.tbxPriorAdjFileNameStart.Text = index >= 4 ? name : startdate;

            // The mode is matched with case, unlike the format: only exact percent or ratio select
            // 0 or 1, and any other string, such as diff, selects the subtract choice at 2.
            if (mode.Equals("percent"))
            {
                this.cbxPriorAdjFileMode.SelectedIndex = 0;
            }
            else if (mode.Equals("ratio"))
            {
                this.cbxPriorAdjFileMode.SelectedIndex = 1;
            }
            else
            {
                this.cbxPriorAdjFileMode.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the prior adjustment file controls are enabled.
        /// </summary>
        public bool PriorAdjFile
        {
            get
            {
                // The mode box is switched on and off by EnablePriorAdjControls, so this reports
                // whether the last path text named an existing file.
                if (this.cbxPriorAdjFileMode.Enabled != false)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Gets the prior adjustment file name.
        /// </summary>
        /// <returns>The File Name</returns>
        public string GetFile()
        {
            return this.tbxPriorAdjFile.Text.Trim();
        }

        /// <summary>
        /// Gets the prior adjustment file's chosen format.
        /// </summary>
        /// <returns>The file format</returns>
        public string GetFormat()
        {
            // Returns the item text as listed, so Datevalue keeps its capital D.
            return this.cbxPriorAdjFileFormat.Text;
        }

        /// <summary>
        /// Gets the series name.
        /// </summary>
        /// <returns>The series name.</returns>
        public string GetName()
        {
            // These five are the formats the format handler labels Name. For the others the box
            // holds a start date or nothing, so an empty string is returned. The name itself is
            // not trimmed.
            if (this.cbxPriorAdjFileFormat.Text == "1L" || 
                this.cbxPriorAdjFileFormat.Text == "2L" ||
                this.cbxPriorAdjFileFormat.Text == "1R" ||
                this.cbxPriorAdjFileFormat.Text == "2R" ||
                this.cbxPriorAdjFileFormat.Text == "2L2")
            {
                return this.tbxPriorAdjFileNameStart.Text;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Gets the start date of the prior adjustment file.
        /// </summary>
        /// <returns>Format must be YYYY.MM</returns>
        public string GetStart()
        {
            // A start date is returned only for the free format and only when IsX12Date accepts
            // it. For example, 1995.1 is returned trimmed, while 1995.13 gives an empty string.
            if (this.cbxPriorAdjFileFormat.Text == "free") 
            { 
                if (IsX12Date(tbxPriorAdjFileNameStart.Text.Trim()))
                {
                    return this.tbxPriorAdjFileNameStart.Text.Trim( );
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Get the prior adjustment file's mode.
        /// </summary>
        /// <returns>Returns a string representing the prior adjustment mode</returns>
        public string GetMode()
        {
            // The cases follow the item order set in the designer; with no selection (-1) the
            // result is empty.
            switch (this.cbxPriorAdjFileMode.SelectedIndex)
            {
                case 0:
                    return "percent";
                case 1:
                    return "ratio";
                case 2:
                    return "diff";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True to dispose of the components.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void cbxPriorAdjFileFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Datevalue, x12save and tramo take neither a name nor a start date, so the pair is
            // disabled. The accessible name copies the label so that accessibility tools announce
            // the box's current role.
            if (this.cbxPriorAdjFileFormat.Text == "Datevalue" || 
                this.cbxPriorAdjFileFormat.Text == "x12save" ||
                this.cbxPriorAdjFileFormat.Text == "tramo")
            {
                this.lblPriorAdjFileNameStart.Text = "Name/Start";
                this.lblPriorAdjFileNameStart.Enabled = false;
                this.tbxPriorAdjFileNameStart.Enabled = false;
                this.tbxPriorAdjFileNameStart.AccessibleName = this.lblPriorAdjFileNameStart.Text;
            }
            else if (this.cbxPriorAdjFileFormat.Text == "1L" || 
                     this.cbxPriorAdjFileFormat.Text == "2L" || 
                     this.cbxPriorAdjFileFormat.Text == "2L2" ||
                     this.cbxPriorAdjFileFormat.Text == "1R" ||
                     this.cbxPriorAdjFileFormat.Text == "2R")
            {
                this.lblPriorAdjFileNameStart.Text = "&Name";
                this.lblPriorAdjFileNameStart.Enabled = true;
                this.tbxPriorAdjFileNameStart.Enabled = true;
                this.tbxPriorAdjFileNameStart.AccessibleName = this.lblPriorAdjFileNameStart.Text;
            }
            else if (this.cbxPriorAdjFileFormat.Text == "free") 
            {
                
                this.lblPriorAdjFileNameStart.Text = "&Start";
                this.lblPriorAdjFileNameStart.Enabled = true;
                this.tbxPriorAdjFileNameStart.Enabled = true;
                this.tbxPriorAdjFileNameStart.AccessibleName = this.lblPriorAdjFileNameStart.Text;
            }
        }

        private void btnBrowsePriorAdjFile_Click(object sender, EventArgs e)
        {
            // The dialog opens in the folder of the current path only when that file exists. The
            // folder is everything before the last backslash, so C:\data\ser.dat gives C:\data. A
            // path with no backslash, or one FileInfo rejects, throws; the catch leaves the dialog
            // settings as they were.
            if (this.tbxPriorAdjFile.Text.Length > 0)
            {
                try
                {
                    FileInfo fifile = new FileInfo(this.tbxPriorAdjFile.Text);
                    if (fifile.Exists)
                    {
                        string strDir = this.tbxPriorAdjFile.Text.Substring(0, this.tbxPriorAdjFile.Text.LastIndexOf("\\"));
                        this.openFileDialog1.InitialDirectory = strDir;
                        this.openFileDialog1.FileName = this.tbxPriorAdjFile.Text;
                    }
                }
                catch
                {
                    // do nothing
                }
            }
            
            // Set filter for file extension and default file extension
            this.openFileDialog1.Filter = "dat files (*.dat)|*.dat|txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex counts from 1, so the dialog opens on the .dat filter.
            this.openFileDialog1.FilterIndex = 1;
            
            // Display OpenFileDialog by calling ShowDialog method 
            DialogResult result = this.openFileDialog1.ShowDialog();
            
            // Writing the chosen path raises TextChanged, which enables the other controls when
            // the file exists.
            if (result == DialogResult.OK)
            {
               // Get the file name.
               this.tbxPriorAdjFile.Text = this.openFileDialog1.FileName;
            }
        }

        private void tbxPriorAdjFile_TextChanged(object sender, EventArgs e)
        {
            // An empty box disables everything. Otherwise the trimmed path is tested, and a
            // malformed path that makes FileInfo throw is treated like a missing file.
            if (this.tbxPriorAdjFile.Text.Length > 0)
            {
                try
                {
                    FileInfo fifile = new FileInfo(this.tbxPriorAdjFile.Text.Trim());

                    if (fifile.Exists)
                    {
                        this.EnablePriorAdjControls(true);
                    }
                    else
                    {
                        this.EnablePriorAdjControls(false);
                    }
                }
                catch
                {
                    this.EnablePriorAdjControls(false);
                }
            }
            else
            {
                this.EnablePriorAdjControls(false);
            }
        }

        private void EnablePriorAdjControls(bool bYN)
        {
            // Format, mode and their labels follow the flag, and the transformation warning is
            // visible only while they are enabled.
            this.lblMode.Enabled = bYN;
            this.lblPriorAdjFileFormat.Enabled = bYN;
            // The name/start pair is disabled here; with bYN true the selected format then
            // re-enables it when that format needs a name or start date.
            this.lblPriorAdjFileNameStart.Enabled = false;
            this.cbxPriorAdjFileFormat.Enabled = bYN;
            this.cbxPriorAdjFileMode.Enabled = bYN;
            this.tbxPriorAdjFileNameStart.Enabled = false;
            this.lblPriorAdjWarning.Visible = bYN;
            if (bYN)
            {
                // The selection has not changed, so no event fires on its own. Calling the handler
                // directly re-enables the name/start pair for formats that need it.
                this.cbxPriorAdjFileFormat_SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Accepts a year, a period, then a month written as 1 to 12 or as a three-letter English
        /// abbreviation in any case. For example, 1995.1, 1995.01 and 1995.Jan pass, while 1995.13,
        /// 12345.1 and 1995 fail.
        /// </summary>
        internal static bool IsX12Date(string sDate) 
        {
            sDate = sDate.Trim();
            // The date is split at the first period, so 1995.1.2 leaves 1.2 as the month, which
            // fails.
            if( sDate.IndexOf(".") < 0)
                return false;
            string sbegin = sDate.Substring( 0, sDate.IndexOf( "." ) );
            string send = sDate.Substring( sDate.IndexOf( "." ) + 1 );
            if ((sbegin.IndexOf(" ") > -1) || (send.IndexOf(" ") > -1))
                return false;


            int imnth;
            // A three-character month must be an abbreviation, so 001 fails.
            if (send.Length == 3) //character
            {
                switch (send.ToLower())
                {
                    case "jan":
                    case "feb":
                    case "mar":
                    case "apr":
                    case "may":
                    case "jun":
                    case "jul":
                    case "aug":
                    case "sep":
                    case "oct":
                    case "nov":
                    case "dec":
                        break;
                    default:
                        return false;
                }
            }
            else if ((send.Length == 2) || (send.Length == 1))
            {
                try
                {
                    // Non-digits make Int32.Parse throw, and the catch turns that into false.
                    imnth = Int32.Parse(send);
                    if (imnth < 1 || imnth > 12)
                        return false;

                }
                catch
                {
                    return false;
                }
            }
            else
                return false;



            // The year may be up to four characters and must parse as an integer. An empty year,
            // as in .5, makes the parse throw, so the date fails.
            if (sbegin.Length > 4)
                return false;

            try
            {
                Int32.Parse(sbegin);
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
