namespace Seldalia.JALROLIO.WinX12.WinGUI.Data
{
    using System.Data;

    /// <summary>
    /// DataSet of user-defined preferences, saved to and read from Preferences.xml by blPreferences.
    /// </summary>
    public class Preferences : DataSet
    {
        public Preferences()
        {
            this.DataSetName = "Preferences";
        }
    }
}
