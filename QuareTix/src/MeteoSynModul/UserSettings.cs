/*
 * Per-user settings stored through ApplicationSettingsBase: an output path, the last selected
 * country code, the hibernate config file name, and a flag for a one-time upgrade.
 */
using System.Configuration;

namespace QuareTix.MeteoSynModul
{
	public class UserSettings : ApplicationSettingsBase
	{
		[DefaultSettingValue(@"c:\temp\")]
		[UserScopedSetting()]
		public string WBVPath
		{
			get { return ((string)(this["WBVPath"])); }
			set { this["WBVPath"] = value; }
		}

		[UserScopedSetting()]
		[DefaultSettingValue("true")]
		public bool UpgradeRequired
		{
			get { return ((bool)(this["UpgradeRequired"])); }
			set { this["UpgradeRequired"] = value; }
		}


		[UserScopedSetting()]
		[DefaultSettingValue("DEU")]
		public string LastSelectedCountry
		{
			get { return ((string)(this["LastSelectedCountry"])); }
			set { this["LastSelectedCountry"] = value; }
		}

		[DefaultSettingValue(@"hibernate.cfg.xml")]
		[UserScopedSetting()]
		public string HibernatConfigFile
		{
			get { return ((string)(this["HibernatConfigFile"])); }
			set { this["HibernatConfigFile"] = value; }
		}
		
		/// <summary>
		/// UpgradeRequired defaults to true, so with a fresh user config Upgrade pulls in
		/// previously stored values once. The flag is then cleared and saved, so later calls skip
		/// it.
		/// </summary>
		public void UpgradeIfRequired()
		{
			if (UpgradeRequired)
			{
				this.Upgrade();
				this.UpgradeRequired = false;                
				this.Save();
			}
		}
	}
}
