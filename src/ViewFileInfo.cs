using System.Windows.Forms;
using System.Collections;
using System.Drawing;

namespace Seldalia.JALROLIO.WinX12.WinGUI
{
    #region ViewFileInfo
    /// <summary> this class holds the shared font and the open file and output viewer windows.</summary>
    public class ViewFileInfo
    {
        private static System.Drawing.Font currentFont;
        /// <summary>
        /// Entries are added but never removed one at a time, so a closed form stays listed until
        /// CloseWindows clears the list.
        /// </summary>
        private static ArrayList alViewFileWindows = new ArrayList();
        private static ArrayList alViewOutputWindows = new ArrayList();
        

        /// <summary> get the font for the instances of frmViewFile</summary>
        public static System.Drawing.Font getFont()
        {
            // Returns null until setFont is first called.
            return currentFont;
        }

        /// <summary> set the font for the instances of frmViewFile</summary>
        public static void setFont(System.Drawing.Font thisFont)
        {

            // The font is stored before the loops so viewers that are hidden now or opened later
            // can read it through getFont.
            currentFont = thisFont;

            if (alViewFileWindows.Count > 0)
            {
                foreach (FrmViewFile form in alViewFileWindows)
                {
                    // Hidden or null entries are skipped; those windows keep their old font until
                    // they apply it themselves.
                    if (form != null && form.Visible)
                    {
                        form.setTextFont();
                    }
                }
            }

            if (alViewOutputWindows.Count > 0)
            {
                foreach (frmViewOutput form in alViewOutputWindows)
                {
                    if (form != null && form.Visible)
                    {
                        form.setTextFont();
                    }
                }
            }
        }

        /// <summary> Add an instance of FrmViewFile to the list of instances. </summary>
        public static void AddWindow(FrmViewFile pViewFile)
        {
            alViewFileWindows.Add(pViewFile);
        }

        /// <summary> close all instances of frmviewfile. </summary>
        public static void CloseWindows()
        {

            // An exception thrown by Close is swallowed so the remaining windows still close, and
            // the list is cleared afterwards even if some failed.
            foreach (FrmViewFile pViewFile in alViewFileWindows)
            {
                try
                {
                    if (pViewFile != null)
                    {
                        pViewFile.Close();
                    }
                }
                catch
                {
                }
            }
            alViewFileWindows.Clear();
        }



        /// <summary> Add an instance of frmViewOutput to the list of instances. </summary>
        public static void AddOutputWindow(frmViewOutput pViewOutput)
        {
            alViewOutputWindows.Add(pViewOutput);
        }

        /// <summary> close all instances of frmViewOutput. </summary>
        public static void CloseOutputWindows()
        {

            // Close runs inside the foreach, so a handler that adds or removes a list entry would
            // invalidate this enumerator; the empty catch then stops only that one window.
            foreach (frmViewOutput pViewOutput in alViewOutputWindows)
            {
                try
                {
                    if (pViewOutput != null)
                    {
                        pViewOutput.Close();
                    }
                }
                catch
                {
                }
            }
            alViewOutputWindows.Clear();
        }
    }
    #endregion
}
