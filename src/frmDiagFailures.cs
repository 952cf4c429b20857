/*
 * Gives the dialog its Form base and holds the settings object it reads and writes.
 */
namespace Seldalia.JALROLIO.WinX12.WinGUI {
	public partial class frmDiagFailures : System.Windows.Forms.Form
	{
        
        /// <summary>
        /// Set in the constructor and used to fill the controls; the OK handler overwrites its
        /// values.
        /// </summary>
        private DiagnosticSettings ds;

    }
}
