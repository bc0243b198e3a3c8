using System;
using Torrimex.Navsuite.ConfigurationResources;

namespace Torrimex.Navsuite.ChannelManager.ChannelConfig
{
	/// <summary>
	/// Interface for a channel data structure
	/// </summary>
	public interface IChannelData
	{
		/// <summary>
		/// Channel ID, must be unique
		/// </summary>
		String ChannelID{get;}
		/// <summary>
		/// Channel Name, used for display purposes only
		/// </summary>
		String ChannelName{get;}
		/// <summary>
		/// Channel Measurement Type (units basically)
		/// </summary>
		MeasurementType MeasurementType{get;}
		/// <summary>
		/// Channel Type
		/// </summary>
		ChannelTypes ChannelType{get;}
		/// <summary>
		/// State variable name
		/// </summary>
		String StateVariableName {get;}
	}
	/// <summary>
	/// Predefined channel types
	/// </summary>
	[System.Reflection.Obfuscation(Feature="renaming")]
	public enum ChannelTypes 
	{
		/// <summary>
		/// Channel provides calculated values (i.e. uses other values, but generated in IAV) - for client applications
		/// </summary>
		AppCalculated = 0,
		/// <summary>
		/// Channel provides calculated values (i.e. uses other values) - does not return a value to config database in state variable
		/// </summary>
		PureCalculated,
		/// <summary>
		/// Channel provides constant values
		/// </summary>
		Constant,
		/// <summary>
		/// Channel provides data from UDP Input
		/// </summary>
		UDPInput,
		/// <summary>
		/// Channel provides data from NMEA2000 Input.
		/// </summary>
		NMEA2000Input,
	}
	/// <summary>
	/// Data structure holding Channel Information ! 
	/// </summary>
	public class ChannelData : ChannelDataBase
	{
		/// <summary>
		/// Channel data structure - data cannot be edited after construction.
		/// </summary>
		public ChannelData(String channelID, String channelName, String measurementType, ChannelTypes channelType,
			String stateVariableName)
			: base(channelID, channelName, measurementType, channelType, stateVariableName) {}
	}

	/// <summary>
	/// Data structure holding Channel Information for the config db storage (limited set)
	/// </summary>
	/// <remarks>Your should use <see cref="Torrimex.Navsuite.ConfigurationResources.ChannelAttributes.ChannelAttributeRow">ChannelAttributeRow</see> instead</remarks>
	public class ChannelDataBase : IChannelData
	{
		private readonly String myChannelID;
		/// <summary>
		/// protected so derived classes can change it if they need to
		/// </summary>
		protected readonly String myChannelName;
		private readonly MeasurementType myMeasurementType;
		private readonly ChannelTypes myChannelType;
		private readonly String _StateVariableName;

		/// <summary>
		/// Internal, so only this assembly can build a ChannelDataBase directly; outside code goes
		/// through the public ChannelData constructor, which passes every argument straight
		/// through.
		/// </summary>
		internal ChannelDataBase(String channelID, String channelName, String measurementType, ChannelTypes channeltype,
			String stateVariableName)
		{ 
			// ID and names are stored as given; no check is made here for null, empty or duplicate
			// values.
			myChannelID = channelID;
			// myChannelName is readonly, so a derived class can assign it only inside its own
			// constructor, after this base constructor has run.
			myChannelName = channelName;
			// Case is ignored, so "depth" and "Depth" both give MeasurementType.Depth. A name
			// matching no member throws ArgumentException and a null throws ArgumentNullException,
			// so the constructor fails for unknown types. A numeric string such as "3" also
			// parses, here to Bearing, and is not checked against the defined members.
			myMeasurementType = (MeasurementType) Enum.Parse(typeof (MeasurementType), measurementType, true);
			// The channel type is stored without any parsing or range check, so it keeps whatever
			// value the caller passes.
			myChannelType    = channeltype;
			_StateVariableName = stateVariableName;
		}
		/// <summary>
		/// Channel ID, must be unique, used for programmatically referencing the channel
		/// </summary>
		public String ChannelID
		{
			get
			{
				return myChannelID;
			}
		}
		/// <summary>
		/// Channel Name, other property.
		/// </summary>
		public String ChannelName
		{
			get
			{
				return myChannelName;
			}
		}

		/// <summary>
		/// Channel Measurement Type (units basically)
		/// </summary>
		public MeasurementType MeasurementType
		{
			get
			{
				return myMeasurementType;
			}
		}

		/// <summary>
		/// Channel Type
		/// </summary>
		/// <remarks>Passed in to constructor, should be explicitly specified even if a default is used.</remarks>
		public ChannelTypes ChannelType
		{
			get
			{
				return myChannelType;
			}
		}
		/// <summary>
		/// State variable name
		/// </summary>
		public String StateVariableName
		{ 
			get
			{
				return _StateVariableName;
			}
		}

		/// <summary>
		/// Display a nice string
		/// </summary>
		public override String ToString()
		{
			// ChannelType prints as its member name, e.g. type UDPInput, ID "DPT" and name "Depth"
			// give "(UDPInput) ChannelID:DPT ChannelName:Depth".
			return String.Format("({0}) ChannelID:{1} ChannelName:{2}", ChannelType, ChannelID, ChannelName);
		}
	}

	/// <summary>
	/// Enum of all the measurement types
	/// </summary>
	/// <remarks>Do not change the enumeration values, only add ONTO the end ONLY, and do not insert values, do not add a value with a lower enumeration value than an existing one!</remarks>
	[System.Reflection.Obfuscation(Feature="renaming")]
	public enum MeasurementType
	{
		/// <summary>All depth types (m, f)</summary>
		Depth = 0,
		/// <summary>All big distances types (km,nm,mi)</summary>
		DistanceLarge,
		/// <summary>All small distances types (mm,cm,m,ft,in)</summary>
		DistanceSmall,
		/// <summary>Bearing (degrees, no relativity)</summary>
		Bearing,
		/// <summary>Bearing (degrees, with relativity, e.g. Port/Starboard added to bearing in degrees)</summary>
		BearingRel,
		/// <summary>Bearing (degrees, with relativity, e.g. Port/Starboard only)</summary>
		BearingPortStarboard,
		/// <summary>Volume, i.e. litres, gallons.</summary>
		Volume,
		/// <summary>Latitude (degrees, symbolic ie N/S).</summary>
		Latitude,
		/// <summary>Longitude (degrees, symbolic ie E/W).</summary>
		Longitude,
		/// <summary>Boolean. This is internal only</summary>
		Boolean,
		/// <summary>Position (Lat &amp; Long can be displayed together).</summary>
		Position,
		/// <summary>Pressure (psi, bar, mbar... etc).</summary>
		Pressure,
		/// <summary>Scalar units.</summary>
		Scalar,
		/// <summary>Speed.</summary>
		Speed,
		/// <summary>Temperature.</summary>
		Temperature,
		/// <summary>Time of day.</summary>
		TimeLocal,
		/// <summary>Date.</summary>
		DateLocal,
		/// <summary>Date &amp; Time for UTC time (only!)</summary>
		UTC,
		/// <summary>Voltage.</summary>
		Voltage,
		/// <summary>String, internal use only.</summary>
		String,
		/// <summary>Duration, i.e. H:M.</summary>
		Duration,
		/// <summary>Rotations per minute (Engine RPM).</summary>
		RPM,
		/// <summary>Percent.</summary>
		Percent,
		/// <summary>Rate of change.</summary>
		Rate,
		/// <summary>Current (Electrical)</summary>
		CurrentElectrical,
		/// <summary>Angle (Degrees only)</summary>
		Angle,
	}
	/// <summary>
	/// Predefined group types - mostly used for displaying in settings dialog
	/// </summary>
	/// <remarks>Do not change the enumeration values, only add the end, and do not insert values, do not add a value with a lower enumeration value!</remarks>
	[System.Reflection.Obfuscation(Feature="renaming")]
	public enum ChannelGrouping 
	{
		/// <summary>Navigation group.</summary>
		Nav = 0,
		/// <summary>Vessel group.</summary>
		Vessel,
		/// <summary>Compass group (Headings)</summary>
		Compass,
		/// <summary>Depth group</summary>
		Depth,
		/// <summary>Fuel group.</summary>
		Fuel,
		/// <summary>GPS Group</summary>
		GPS,
		/// <summary>Personal computer group.</summary>
		PC,
		/// <summary>Temperature group</summary>
		Temperature,
		/// <summary>Configuration group.</summary>
		Config,
		/// <summary>Engine parameters group.</summary>
		Engine,
	}
}
