using System;
namespace DeviceManagement
{
	/// <summary>
	/// Specifies how a panel's name can be transformed to its type
	/// </summary>
	public class PanelTypeNameMap
	{
        // items for each catalog
        private static PanelTypes[] _maintypes = new PanelTypes[]{
                                 PanelTypes.None,
                                    PanelTypes.NetworkSetting,
                                    PanelTypes.ServerSetting,
                                    PanelTypes.Channels,
                                    PanelTypes.Email,
                                    PanelTypes.PPP,
                                    PanelTypes.PPPoE,
                                    PanelTypes.GPRS,
                                    PanelTypes.Wlan,
                                    PanelTypes.Wl3G,
                                    PanelTypes.ChangePassword,
                                    PanelTypes.PowerManage,
                                    PanelTypes.Logout};
        /// <summary>
        /// Panels shown under each channel; their names take a channel suffix when parsed.
        /// </summary>
        private static PanelTypes[] _chntypes = new PanelTypes[]{
                                  PanelTypes.HostlistSetting,
                                    PanelTypes.SerialSetting,
                                    PanelTypes.ConnectionSetting};

        private static PanelTypes[] _emailtypes = new PanelTypes[]{
                                  PanelTypes.EmailSetting,
                                    PanelTypes.TriggerSetting,
                                    PanelTypes.InputTriggerSetting};

        private static PanelTypes[] _wlantypes = new PanelTypes[]{
                                  PanelTypes.WlBasic,
                                    PanelTypes.WlMode,
                                    PanelTypes.WlSecurity,
                                    PanelTypes.WlStatistics};

        private static PanelTypes[] _wl3gtypes = new PanelTypes[]{
                                  PanelTypes.Wl3GSetup,
                                    PanelTypes.Wl3GApStatus,
                                    PanelTypes.Wl3GNatSV};

        /// <summary>
        /// These getters return the shared arrays themselves, so a caller that changes an element
        /// changes the catalog for everyone.
        /// </summary>
        public static PanelTypes[] maintypes { get { return _maintypes; } }
        public static PanelTypes[] chntypes { get { return _chntypes; } }
        public static PanelTypes[] emailtypes { get { return _emailtypes; } }
        public static PanelTypes[] wlantypes { get { return _wlantypes; } }
        public static PanelTypes[] wl3gtypes { get { return _wl3gtypes; } }

        private static System.Collections.Hashtable PanelType2Name;
		private static System.Collections.Hashtable Name2PanelType;
		static PanelTypeNameMap()
		{
			// Each type may appear only once; a repeated Add throws and breaks the whole class.
			PanelType2Name=new System.Collections.Hashtable();
			PanelType2Name.Add(PanelTypes.BasicSetting, PanelNames.BasicSetting);
			PanelType2Name.Add(PanelTypes.NetworkSetting, PanelNames.NetworkSetting);
			PanelType2Name.Add(PanelTypes.ServerSetting, PanelNames.ServerSetting);
			PanelType2Name.Add(PanelTypes.EmailSetting, PanelNames.EmailSetting);
			PanelType2Name.Add(PanelTypes.TriggerSetting, PanelNames.TriggerSetting);
			PanelType2Name.Add(PanelTypes.InputTriggerSetting, PanelNames.InputTriggerSetting);
			PanelType2Name.Add(PanelTypes.HostlistSetting, PanelNames.HostlistSetting);
			PanelType2Name.Add(PanelTypes.SerialSetting, PanelNames.SerialSetting);
			PanelType2Name.Add(PanelTypes.ConnectionSetting, PanelNames.ConnectionSetting);
			PanelType2Name.Add(PanelTypes.ChangePassword, PanelNames.ChangePassword);
			PanelType2Name.Add(PanelTypes.PinsSetting, PanelNames.PinsSetting);
			PanelType2Name.Add(PanelTypes.PPPoE, PanelNames.PPPOESetting);
			PanelType2Name.Add(PanelTypes.PPP, PanelNames.PPPSetting);
			PanelType2Name.Add(PanelTypes.GPRS, PanelNames.GPRSSetting);
			PanelType2Name.Add(PanelTypes.PowerManage, PanelNames.PowerManage);
			PanelType2Name.Add(PanelTypes.WlBasic, PanelNames.WlBasic);
			PanelType2Name.Add(PanelTypes.WlMode, PanelNames.WlMode);
			PanelType2Name.Add(PanelTypes.WlSecurity, PanelNames.WlSecurity);
			PanelType2Name.Add(PanelTypes.WlStatistics, PanelNames.WlStatistics);
			PanelType2Name.Add(PanelTypes.Wl3GSetup, PanelNames.Wl3GSetup);
			PanelType2Name.Add(PanelTypes.Wl3GApStatus, PanelNames.Wl3GApStatus);
			PanelType2Name.Add(PanelTypes.Wl3GNatSV, PanelNames.Wl3GNatSV);
            PanelType2Name.Add(PanelTypes.Channels, PanelNames.Channels);
            PanelType2Name.Add(PanelTypes.Channel, PanelNames.Channel);
			PanelType2Name.Add(PanelTypes.Email, PanelNames.Email);
            PanelType2Name.Add(PanelTypes.Wlan, PanelNames.Wlan);
            PanelType2Name.Add(PanelTypes.Wl3G, PanelNames.Wl3G);
            PanelType2Name.Add(PanelTypes.Logout, PanelNames.Logout);

			// Panels listed in the catalog arrays but missing from the forward table have no name,
			// so GetPanelName returns null for them.
			Name2PanelType=new System.Collections.Hashtable();
			foreach(PanelTypes theType in PanelType2Name.Keys)
			{
				// The reverse table is built from the forward one, so every panel name must be
				// unique, or Add throws here and the type initializer fails.
				Name2PanelType.Add(PanelType2Name[theType],theType);
			}
		}

		/// <summary>
		/// Return panel type by panel name
		/// </summary>
		/// <param name="name">panel name</param>
		/// <returns>return PanelTypes which is PanelTypes.None if invalid</returns>
		public static PanelTypes GetPanelType(string name)
		{
			// The parsed channel is thrown away; use the overload with the out channel when the
			// suffix matters.
			byte channel=0;
			return GetPanelType(name,out channel);
        }

        /// <summary>
		/// Return panel type by panel name
		/// </summary>
		/// <param name="name">panel name</param>
		/// <param name="channel">If the panel has channel index, set channel to its channel value</param>
		/// <returns>return PanelTypes which is PanelTypes.None if invalid</returns>
		public static PanelTypes GetPanelType(string name,out byte channel)
		{
			// Channel stays 0 for names without a numeric suffix, which is the same value a "…1"
			// suffix gives.
			channel=0;
			// A null name gives None instead of throwing from TrimEnd.
			if(name==null)
			{
				return PanelTypes.None;
			}

			string namew;
            char[] digit = "1234567890".ToCharArray();
            // Only trailing digits are stripped, so a name such as "X12" gives "X" plus the suffix
            // "12"; digits elsewhere in the name are kept.
            namew = name.TrimEnd(digit);
			if(namew!=name)
			{
				// Only the three channel setting panels and Channel may carry a numeric suffix;
				// any other name ending in digits is rejected here, even if it would match a name
				// in the table.
				if((namew==PanelNames.HostlistSetting || 
					namew==PanelNames.SerialSetting || 
					namew==PanelNames.ConnectionSetting || 
					namew==PanelNames.Channel) && byte.TryParse(name.Substring(namew.Length),out channel))
				{
					// The suffix is 1-based, so "…1" becomes channel 0. A suffix of "0" wraps the
					// byte to 255, and a suffix over 255 fails TryParse and returns None.
					channel--;
				}
				else
				{
					// On this path channel may already hold a parsed value, so callers must check
					// for None before using channel.
					return PanelTypes.None;
				}

			}	

			// Hashtable lookups are case-sensitive, so the name must match the stored casing
			// exactly.
			if(Name2PanelType.ContainsKey(namew))
			{
				return (PanelTypes)Name2PanelType[namew];
			}
			return PanelTypes.None;
		}

        /// <summary>
		/// Return panel name by panel type
		/// </summary>
		/// <param name="type">panel type</param>
		/// <returns>return panel name which is null if invalid</returns>
		public static string GetPanelName(PanelTypes type)
		{
			// The check is needed because the Hashtable indexer gives null for a missing key, and
			// this makes that null result explicit.
			if(PanelType2Name.ContainsKey(type))
			{
				return (string)PanelType2Name[type];
			}
			return null;
		}
	}

	/// <summary>
	/// Represents which type of ViewForm required to be created
	/// </summary>
	public enum ViewMode
	{
	/// <summary>
	/// Normal view only including device info view and log view
	/// </summary>
		VIEW_MODE_NORMAL=0,
	/// <summary>
	/// Extended view including export webtree panels and import webtree panels from other devices
	/// </summary>
		VIEW_MODE_EX_IM_PORT=1,	
	}

	/// <summary>
	///  Represents where to export to 
	/// </summary>
	public enum enumExportDest
	{
	/// <summary>
	/// export to export file
	/// </summary>
		TO_FILE = 0,
	/// <summary>
	/// export to all channels of device
	/// </summary>
		TO_ALL_CHANNELS = 1,
	/// <summary>
	/// export to other devices
	/// </summary>
		TO_ALL_DEVICES = 2
	}

	/// <summary>
	///  Represents where to import from
	/// </summary>
	public enum enumExportSource
	{
	/// <summary>
	/// import from what on screen, for import from file
	/// </summary>
		FROM_THIS_PAGE = 0,
	/// <summary>
	/// import from this device's channel
	/// </summary>
		FROM_THIS_CHANNEL = 1,
	/// <summary>
	/// import from all channels of this device
	/// </summary>
		FROM_ALL_CHANNELS = 2,
	/// <summary>
	/// import from this device, include this channel, or device panel, or multicast group
	/// </summary>
		FROM_THIS_DEVICE = 3,
	/// <summary>
	/// import from user selection. User can select device, or channel, or multicast group to import
	/// </summary>
		FROM_USER_SELECTION=4
	}
}
