using System;
using System.Data;

namespace Torrimex.Navsuite.ConfigurationResources
{
	/// <summary>
	/// Typed DataSet holding the ChannelAttributes table, loaded up from configuration files (e.g. with ReadXml).
	/// </summary>
	public class ChannelAttributes : DataSet
	{
		private readonly ChannelAttributeDataTable _ChannelAttribute;

		/// <summary>
		/// Constructor, creates the empty ChannelAttribute table.
		/// </summary>
		public ChannelAttributes() : base("ChannelAttributes")
		{
			_ChannelAttribute = new ChannelAttributeDataTable();
			// The table must be in Tables for ReadXml to fill it from ChannelAttribute elements.
			Tables.Add(_ChannelAttribute);
		}

		/// <summary>
		/// The ChannelAttribute table, one row per channel.
		/// </summary>
		public ChannelAttributeDataTable ChannelAttribute
		{
			get
			{
				return _ChannelAttribute;
			}
		}

		/// <summary>
		/// Table of channel attributes, keyed by ChannelID.
		/// </summary>
		public class ChannelAttributeDataTable : DataTable
		{
			/// <summary>
			/// Constructor, creates the columns, all String, with ChannelID as the primary key.
			/// </summary>
			public ChannelAttributeDataTable() : base("ChannelAttribute")
			{
				DataColumn channelID = Columns.Add("ChannelID", typeof(String));
				Columns.Add("ChannelName", typeof(String));
				Columns.Add("MeasurementType", typeof(String));
				Columns.Add("ChannelType", typeof(String));
				Columns.Add("StateVariableName", typeof(String));
				// Rows.Find needs this primary key. It also makes a second row with the same
				// ChannelID fail to be added.
				PrimaryKey = new DataColumn[] { channelID };
			}

			/// <summary>
			/// Finds the row with the given ChannelID, null if not found.
			/// </summary>
			public ChannelAttributeRow FindByChannelID(String channelID)
			{
				// Rows.Find gives null when no row has this key. The cast holds because
				// NewRowFromBuilder builds every row as a ChannelAttributeRow.
				return (ChannelAttributeRow) Rows.Find(channelID);
			}

			/// <summary>
			/// Creates a ChannelAttributeRow.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				// NewRow and ReadXml create rows through this, so every row in the table is a
				// ChannelAttributeRow.
				return new ChannelAttributeRow(builder);
			}
		}

		/// <summary>
		/// A row of the ChannelAttribute table.
		/// </summary>
		public class ChannelAttributeRow : DataRow
		{
			internal ChannelAttributeRow(DataRowBuilder builder) : base(builder) {}
		}
	}
}
