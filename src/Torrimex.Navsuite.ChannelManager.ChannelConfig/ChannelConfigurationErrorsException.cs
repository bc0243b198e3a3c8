using System;
using System.Security.Permissions;

namespace Torrimex.Navsuite.ChannelManager.ChannelConfig
{
	/// <summary>
	/// The exception that is thrown when configuration system errors have occurred (most likely a parse error).
	/// </summary>
	/// <remarks>
	/// Will automatically populate the ChannelName property of the exception if the exception was thrown with
	/// <see cref="ChannelConfigurationErrorsException(string,string)"/>
	/// </remarks>
	public class ChannelConfigurationErrorsException : ApplicationException
	{
		/// <summary>
		/// Only the constructors taking a channel name set this, and they are internal, so any
		/// instance created outside this assembly reports a null ChannelName.
		/// </summary>
		private String _ChannelName;

		/// <summary>
		/// Constructor, sets Message.
		/// </summary>
		internal ChannelConfigurationErrorsException(String message) : base(message) {}

		/// <summary>
		/// Constructor, sets Message &amp; InnerException.
		/// </summary>
		public ChannelConfigurationErrorsException(String message, Exception inner) : base(message, inner) {}

		/// <summary>
		/// Constructor, sets ChannelName &amp; Message.
		/// </summary>
		internal ChannelConfigurationErrorsException(String channelName, String message) : base(message)
		{
			_ChannelName = channelName;
		}

		/// <summary>
		/// Constructor, sets ChannelName, Message &amp; InnerException.
		/// </summary>
		internal ChannelConfigurationErrorsException(String channelName, String message, Exception inner) : base(message, inner)
		{
			// Message and inner exception go to the base class; only the channel name is kept
			// here.
			_ChannelName = channelName;
		}
		/// <summary>
		/// Returns the name of the Channel causing the error.
		/// </summary>
		public String ChannelName
		{
			get
			{
				return _ChannelName;
			}
		}
	}
}
