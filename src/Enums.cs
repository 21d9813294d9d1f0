namespace DeviceManagement
{
    /// <summary>
    /// The pages and tree nodes of the configuration window. Every value from Logout upward is a
    /// node that is not a page.
    /// </summary>
    public enum PanelTypes
    {
        None,
        BasicSetting,
        NetworkSetting,
        ServerSetting,
        EmailSetting,
        TriggerSetting,
        InputTriggerSetting,
        HostlistSetting,
        SerialSetting,
        ConnectionSetting,
        ChangePassword,
        PinsSetting,
        PPPoE,
        PPPOESetting = PPPoE,
        PPP,
        PPPSetting = PPP,
        GPRS,
        GPRSSetting = GPRS,
        PowerManage,
        WlBasic,
        WlMode,
        WlSecurity,
        WlStatistics,
        Wl3GSetup,
        Wl3GApStatus,
        Wl3GNatSV,
        Logout,
        Channels,
        Channel,
        Email,
        Wlan,
        Wl3G
    }

    public enum BinaryOptions
    {
        Disable,
        Enable
    }

    /// <summary>
    /// A device's answer to a request; every value but OK is a failure.
    /// </summary>
    public enum ResponseTypes
    {
        OK,
        TIMEOUT,
        LOGIN_FAILED,
        NOT_LOGGED_IN,
        PARAMETER_ERROR,
        UNKNOWN_COMMAND
    }

    public enum RebootTypes
    {
        LOAD_DEFAULTS,
        LOAD_DEFS_N_REBOOT,
        REBOOT,
        SAVE_N_REBOOT
    }
}
