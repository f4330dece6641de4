namespace N3tShark.Properties
{
	/// <summary>
	/// The program's settings, read from the application configuration file.
	/// </summary>
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

		/// <summary>
		/// The settings shared by the whole program.
		/// </summary>
		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// The whois server asked by the IP tab's Whois.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("whois.internic.net")]
		public string WhoisServer
		{
			get { return (string)this["WhoisServer"]; }
		}

		/// <summary>
		/// The address that the Wake on LAN magic packet is sent to.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("255.255.255.255")]
		public string WakeOnLanAddress
		{
			get { return (string)this["WakeOnLanAddress"]; }
		}
	}
}
