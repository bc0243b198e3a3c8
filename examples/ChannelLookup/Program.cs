using System;
using System.Collections;
using Torrimex.Navsuite.ChannelManager.ChannelConfig;
using Torrimex.Navsuite.ConfigurationResources;

namespace ChannelLookup
{
	/// <summary>
	/// Example: reads a ChannelAttributes file and describes the channels asked for.
	/// </summary>
	/// <remarks>Usage: ChannelLookup FILE CHANNELID...</remarks>
	public static class Program
	{
		/// <summary>
		/// Looks up each channel ID of the arguments and prints its attributes and its ChannelData.
		/// </summary>
		public static void Main(String[] args)
		{
			ChannelAttributes channelAttributes = new ChannelAttributes();
			// The first argument is the file and every later one a channel ID, so giving only the
			// file prints nothing.
			channelAttributes.ReadXml(args[0]);
			for (int i = 1; i < args.Length; i++)
			{
				IDictionary attributes = ChannelAttributesLogic.GetChannelAttributes(channelAttributes, args[i]);
				// Null means the file has no row with this ChannelID.
				if (attributes == null)
				{
					Console.WriteLine("{0}: not found", args[i]);
					continue;
				}
				foreach (DictionaryEntry entry in attributes)
				{
					Console.WriteLine("{0}={1}", entry.Key, entry.Value);
				}
				// A bad ChannelType or MeasurementType string throws ArgumentException, caught
				// below so the remaining IDs are still looked up.
				try
				{
					IChannelData channel = new ChannelData((String) attributes["ChannelID"], (String) attributes["ChannelName"],
						(String) attributes["MeasurementType"],
						(ChannelTypes) Enum.Parse(typeof (ChannelTypes), (String) attributes["ChannelType"], true),
						(String) attributes["StateVariableName"]);
					Console.WriteLine(channel);
					Console.WriteLine(channel.MeasurementType);
				}
				catch (ArgumentException ex)
				{
					Console.WriteLine("{0}: {1}", args[i], ex.Message);
				}
			}
		}
	}
}
