namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    using System.Windows.Forms;

    /// <summary>
    /// Tab to enter the spec's metadata as key/value pairs.
    /// </summary>
    public partial class TabMetadata : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the TabMetadata class.
        /// </summary>
        public TabMetadata()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the key/value pairs typed into the grid, read from its rows now: a cell still being
        /// edited is ended first, and the new row and rows with nothing typed are left out.
        /// </summary>
        public Data.MetaDataStore Store
        {
            get
            {
                this.dgvMetaData.EndEdit();
                Data.MetaDataStore store = new Data.MetaDataStore();
                foreach (DataGridViewRow row in this.dgvMetaData.Rows)
                {
                    string key = System.Convert.ToString(row.Cells[0].Value), value = System.Convert.ToString(row.Cells[1].Value);
                    if (!row.IsNewRow && (key != string.Empty || value != string.Empty))
                    {
                        store.MetaData.Rows.Add(key, value);
                    }
                }

                return store;
            }
        }

        /// <summary>
        /// Gives the grid its Key and Value columns, unbound, so that a pair typed into its new row
        /// stays in the grid.
        /// </summary>
        public void SetupMetaData()
        {
            this.dgvMetaData.Columns.Add("Key", "Key");
            this.dgvMetaData.Columns.Add("Value", "Value");
            this.dgvMetaData.RowsAdded += new DataGridViewRowsAddedEventHandler(this.MetaData_RowsChanged);
            this.dgvMetaData.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.MetaData_RowsChanged);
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

        /// <summary>
        /// The spec holds at most 20 pairs: the grid offers its new row only below that. The
        /// change waits until the grid has finished with the row that raised the event.
        /// </summary>
        private void MetaData_RowsChanged(object sender, System.EventArgs e)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(this.LimitRows));
            }
            else
            {
                this.LimitRows();
            }
        }

        private void LimitRows()
        {
            int pairs = this.dgvMetaData.Rows.Count - (this.dgvMetaData.AllowUserToAddRows ? 1 : 0);
            this.dgvMetaData.AllowUserToAddRows = pairs < 20;
        }
    }
}
