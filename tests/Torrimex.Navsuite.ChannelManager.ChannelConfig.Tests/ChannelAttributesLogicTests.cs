/*
 * Checks ChannelAttributesLogic.GetChannelAttributes against a one-row set that Load builds: a
 * known ID gives every column of its row, and an unknown ID gives null.
 */
using System.Collections;
using System.IO;
using Torrimex.Navsuite.ConfigurationResources;
using Xunit;

namespace Torrimex.Navsuite.ChannelManager.ChannelConfig.Tests
{
	public class ChannelAttributesLogicTests
	{
		private static ChannelAttributes Load()
		{
			ChannelAttributes channelAttributes = new ChannelAttributes();
			// The XML leaves out StateVariableName, so that column of the SOG row stays DBNull,
			// which lets the first test check how a DBNull value comes back.
			channelAttributes.ReadXml(new StringReader(
				"<ChannelAttributes><ChannelAttribute><ChannelID>SOG</ChannelID><ChannelName>Speed over ground</ChannelName>" +
				"<MeasurementType>Speed</MeasurementType><ChannelType>UDPInput</ChannelType></ChannelAttribute></ChannelAttributes>"));
			return channelAttributes;
		}

		[Fact]
		public void GetChannelAttributes_GivesEachColumnOfTheRow_DBNullAsNull()
		{
			IDictionary attributes = ChannelAttributesLogic.GetChannelAttributes(Load(), "SOG");

			Assert.Equal(5, attributes.Count);
			Assert.Equal("SOG", attributes["ChannelID"]);
			Assert.Equal("Speed over ground", attributes["ChannelName"]);
			Assert.Equal("Speed", attributes["MeasurementType"]);
			Assert.Equal("UDPInput", attributes["ChannelType"]);
			// Contains shows the key is present even though its value is null, so an empty column
			// is kept rather than dropped.
			Assert.True(attributes.Contains("StateVariableName"));
			Assert.Null(attributes["StateVariableName"]);
		}

		[Fact]
		public void GetChannelAttributes_UnknownChannelID_GivesNull()
		{
			Assert.Null(ChannelAttributesLogic.GetChannelAttributes(Load(), "COG"));
		}
	}
}
