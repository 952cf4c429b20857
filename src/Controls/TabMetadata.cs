namespace Seldalia.JALROLIO.WinX12.WinGUI.Controls
{
    using System.Windows.Forms;

    /// <summary>
    /// Tab to enter the spec's metadata as key/value pairs.
    /// </summary>
    public partial class TabMetadata : UserControl
    {
        private Data.MetaDataStore store;

        /// <summary>
        /// Initializes a new instance of the TabMetadata class.
        /// </summary>
        public TabMetadata()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the key/value pairs shown in the grid.
        /// </summary>
        public Data.MetaDataStore Store
        {
            get
            {
                return this.store;
            }
        }

        /// <summary>
        /// Creates the store and binds the grid to its MetaData table.
        /// </summary>
        public void SetupMetaData()
        {
            this.store = new Data.MetaDataStore();
            this.dgvMetaData.DataSource = this.store;
            this.dgvMetaData.DataMember = "MetaData";
            this.store.MetaData.RowChanged += new System.Data.DataRowChangeEventHandler(this.MetaData_RowChanged);
            this.store.MetaData.RowDeleted += new System.Data.DataRowChangeEventHandler(this.MetaData_RowChanged);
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
        private void MetaData_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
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
            this.dgvMetaData.AllowUserToAddRows = this.store.MetaData.Rows.Count < 20;
        }
    }
}
