using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;

namespace Torrimex.Navsuite.ChannelManager.ChannelConfig
{
	/// <summary>
	/// Class for the logic processing of channel &amp; measurement type stuff.
	/// </summary>
    public static class ChannelAttributesLogic
    {
		/// <summary>
		/// Dictionary containing an item for each column in the resulting DataRow (as returned by ChannelAttributes.ChannelAttribute.FindByChannelID()), null if not found.
		/// </summary>
		/// <remarks>
		/// Use IDictionaryEnumerator to iterate through it.
		/// </remarks>
		/// <param name="channelAttributes">ChannelAttributes table, loaded up from files</param>
		/// <param name="ChannelID">Channel ID to find attributes for</param>
		public static IDictionary GetChannelAttributes(Torrimex.Navsuite.ConfigurationResources.ChannelAttributes channelAttributes, String ChannelID)
		{
			// block to prevent interference while updating stuffs...
			lock (channelAttributes)
			{
				DataRow row = channelAttributes.ChannelAttribute.FindByChannelID(ChannelID);
				if (row == null)
				{
					String.Format("Channel ID {0} not found in ChannelAttributes Table!", ChannelID);
					// An unknown channel ID gives the caller null rather than an exception.
					return null;
				}
				// Column names are unique within a DataTable, so Add never meets a duplicate key
				// here.
				HybridDictionary hash = new HybridDictionary(channelAttributes.ChannelAttribute.Columns.Count);
				foreach(DataColumn col in channelAttributes.ChannelAttribute.Columns)
				{
					Object val = row[col];
					// DBNull is turned into null so callers can test values with plain null
					// checks.
					hash.Add(col.ColumnName, (val==System.DBNull.Value ? null: val));
				}
				return hash;
			}
		}
    }
}
