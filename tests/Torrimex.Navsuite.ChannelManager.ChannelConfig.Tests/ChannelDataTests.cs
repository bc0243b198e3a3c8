/*
 * Checks that ChannelData keeps the values it is given and parses the measurement type string into
 * MeasurementType regardless of case, and that a name matching no member throws ArgumentException.
 */
using System;
using Xunit;

namespace Torrimex.Navsuite.ChannelManager.ChannelConfig.Tests
{
	public class ChannelDataTests
	{
		[Fact]
		public void ChannelData_KeepsItsValues_ParsesMeasurementTypeIgnoringCase()
		{
			IChannelData channel = new ChannelData("DBK", "Depth below keel", "dEPTH", ChannelTypes.NMEA2000Input, "DBK_SV");

			Assert.Equal("DBK", channel.ChannelID);
			Assert.Equal("Depth below keel", channel.ChannelName);
			Assert.Equal(MeasurementType.Depth, channel.MeasurementType);
			Assert.Equal(ChannelTypes.NMEA2000Input, channel.ChannelType);
			Assert.Equal("DBK_SV", channel.StateVariableName);
			// ToString gives the channel type in parentheses, then the ID and name, and leaves out
			// the state variable and measurement type.
			Assert.Equal("(NMEA2000Input) ChannelID:DBK ChannelName:Depth below keel", channel.ToString());
		}

		[Fact]
		public void ChannelData_UnknownMeasurementType_Throws()
		{
			Assert.Throws<ArgumentException>(() => new ChannelData("HEEL", "Heel", "Tilt", ChannelTypes.PureCalculated, null));
		}
	}
}
