/*
 * Keeps string key/value pairs in a DataSet with one table named MetaData. The constructor builds
 * that table with Key and Value string columns and adds it. The table's row-type overrides make
 * the DataTable create MetaDataRow objects, whose getters return "" for null cells. Enumerating
 * the table walks its Rows.
 */
namespace Seldalia.JALROLIO.WinX12.WinGUI.Data
{
	using System;
	using System.Collections;
	using System.Data;

	/// <summary>
	/// Typed DataSet holding the spec's metadata: one table MetaData of Key/Value rows.
	/// </summary>
	public class MetaDataStore : DataSet
	{
		private MetaDataDataTable tableMetaData;

		public MetaDataStore()
		{
			this.DataSetName = "MetaDataStore";
			this.tableMetaData = new MetaDataDataTable();
			this.Tables.Add(this.tableMetaData);
		}

		public MetaDataDataTable MetaData
		{
			get { return this.tableMetaData; }
		}

		public class MetaDataDataTable : DataTable, IEnumerable
		{
			internal DataColumn KeyColumn, ValueColumn;

			public MetaDataDataTable() : base("MetaData")
			{
				this.KeyColumn = this.Columns.Add("Key", typeof(string));
				this.ValueColumn = this.Columns.Add("Value", typeof(string));
			}

			/// <summary>
			/// Lets foreach run over the table itself; each item is a row of the table, typed as
			/// MetaDataRow.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new MetaDataRow(builder);
			}

			protected override Type GetRowType()
			{
				return typeof(MetaDataRow);
			}
		}

		public class MetaDataRow : DataRow
		{
			private MetaDataDataTable tableMetaData;

			internal MetaDataRow(DataRowBuilder rb) : base(rb)
			{
				// Keeping the typed table lets Key and Value reach their columns without a cast on
				// each read.
				this.tableMetaData = (MetaDataDataTable) this.Table;
			}

			/// <summary>An empty cell reads as "".</summary>
			public string Key
			{
				get { return this.IsNull(this.tableMetaData.KeyColumn) ? string.Empty : (string) this[this.tableMetaData.KeyColumn]; }
			}

			public string Value
			{
				get { return this.IsNull(this.tableMetaData.ValueColumn) ? string.Empty : (string) this[this.tableMetaData.ValueColumn]; }
			}
		}
	}
}
