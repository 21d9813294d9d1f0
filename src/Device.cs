/*
 * Holds everything known about one device server: where it is reached, login fields, capability
 * flags, flags for pages already loaded, a visibility map, a message log, and the setting values
 * grouped by page. MainForm creates a Device from a Host and Port, calls Controller.GetInfo, and
 * lists the device only when that returns OK, showing its DeviceName and MacAddress. The list row
 * keeps the Device in its Tag, so the same object is passed to Login and then to the Config
 * window. Messages pile up through AddMessage until ClearMessage empties them, and GetMessage
 * reads them all as one string.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace DeviceManagement
{
    /// <summary>
    /// A device server: where it is reached, its login state and capabilities, and the settings
    /// its pages show. Each enum lists its values in the order of the combo box it feeds.
    /// </summary>
    public class Device
    {
        public enum IPManner { Automatically, Manually }
        /// <summary>
        /// C# identifiers cannot start with a digit, hence the underscores; _10Mbps is 0 and
        /// _100Mbps is 1.
        /// </summary>
        public enum NetSpeed { _10Mbps, _100Mbps }
        public enum NetDuplex { Half, Full }
        public enum PerformanceMode { Low, Regular, High }
        public enum enumMailOption { Ignore, SendMail }
        public enum enumPriority { Low, Normal, High }
        public enum enumPinType { Disable, Low, High }
        public enum SerialChannels { Channel1, Channel2 }
        public enum enumSerialDataSize { TwoBytes, ThreeBytes }
        public enum InputOutputTypes { Flow_Control_Mode, IO_Mode, Connection_Indicator_Mode, RS422_Controllor, RS485_Controllor, Systerm_led_mode }
        public enum IOTypes { Input, Output }
        public enum EleStates { Low, High }
        public enum PPPOEWorkModes { AlwaysOnline, OnDemand }

        // Where the device answers; its IPAddress setting is a value of the Network page.
        public string Host { get; set; }
        /// <summary>
        /// MainForm splits each "Devices" entry at its last colon, so "devhost:4000" gives Host
        /// "devhost" and Port 4000.
        /// </summary>
        public int Port { get; set; }

        public bool IsLogged { get; set; }
        public byte LoginIndex { get; set; }
        public string UserName { get; set; }
        public string UserPsw { get; set; }
        public string NewUserPsw { get; set; }

        public bool IsNewVersion { get; set; }
        public bool Can10M { get; set; }
        public bool Can100M { get; set; }
        public bool CanPPP { get; set; }
        public bool CanGPRS { get; set; }
        public int BaudRateNum { get; set; }
        /// <summary>
        /// This is a field, not a property, and it starts as an empty list, so a new Device never
        /// has a null ChannelList.
        /// </summary>
        public List<Channel> ChannelList = new List<Channel>();

        // Set once the page has been loaded from the device.
        public bool NetworkSetting { get; set; }
        public bool PPPSetting { get; set; }
        public bool GPRSSetting { get; set; }
        public bool PinsSetting { get; set; }

        /// <summary>
        /// Which settings the device has, by property name.
        /// </summary>
        public Dictionary<string, bool> Visibility = new Dictionary<string, bool>();
        public bool IsChecked { get; set; }
        /// <summary>
        /// Entries are kept in the order added and are not checked for duplicates; only
        /// ClearMessage removes them.
        /// </summary>
        private List<string> messages = new List<string>();

        public void AddMessage(string msg)
        {
            messages.Add(msg);
        }

        /// <summary>
        /// The property name is added in parentheses, so AddMessage("out of range", "Port") stores
        /// "out of range (Port)".
        /// </summary>
        public void AddMessage(string msg, string property)
        {
            messages.Add(msg + " (" + property + ")");
        }

        /// <summary>
        /// Entries are joined with "; ", so "a" and "b (Port)" read as "a; b (Port)". An empty log
        /// gives an empty string.
        /// </summary>
        public string GetMessage()
        {
            return string.Join("; ", messages.ToArray());
        }

        /// <summary>
        /// Without this call, messages from an earlier operation on the same Device stay in what
        /// GetMessage returns.
        /// </summary>
        public void ClearMessage()
        {
            messages.Clear();
        }

        // Basic Setting
        public string DeviceName { get; set; }
        public string TimeZone { get; set; }
        public DateTime LocalTime { get; set; }
        public string TimeServer { get; set; }
        /// <summary>
        /// BinaryOptions has Disable as 0, so on a new Device these console settings read Disable
        /// until they are set.
        /// </summary>
        public BinaryOptions WebConsole { get; set; }
        public BinaryOptions TelnetConsole { get; set; }
        public string TerminalName { get; set; }

        // Network
        public IPManner IPConfiguration { get; set; }
        public BinaryOptions Bootp { get; set; }
        public BinaryOptions DHCP { get; set; }
        public BinaryOptions AutoIP { get; set; }
        public string DHCPHostName { get; set; }
        public IPAddress IPAddress { get; set; }
        public IPAddress Subnet { get; set; }
        public IPAddress DefaultGateway { get; set; }
        public IPAddress PreferredDNSServer { get; set; }
        public IPAddress AlternateDNSServer { get; set; }
        public bool AutoNegotiate { get; set; }
        public NetSpeed Speed { get; set; }
        public NetDuplex Duplex { get; set; }
        /// <summary>
        /// This text fills the third column of the device list and the page's read-only MAC box.
        /// </summary>
        public string MacAddress { get; set; }
        public bool Ethernet { get; set; }
        public bool PPP { get; set; }
        public bool PPPoE { get; set; }
        public bool GPRS { get; set; }

        // Server
        public byte ARPcacheTimeout { get; set; }
        public BinaryOptions MonitorModeBootup { get; set; }
        public PerformanceMode CPUPerformanceMode { get; set; }
        /// <summary>
        /// As a ushort this holds 0 to 65535, the full range of the page's port control.
        /// </summary>
        public ushort HTTPServerPort { get; set; }
        public ushort MTUSize { get; set; }

        // Email Settings
        public string SMTPDomainName { get; set; }
        public ushort SMTPPort { get; set; }
        public string EmailAddress { get; set; }
        public string EmailUsername { get; set; }
        public string EmailPassword { get; set; }
        public string EmailAddress1 { get; set; }
        public string EmailAddress2 { get; set; }
        public string EmailAddress3 { get; set; }

        // Trigger Settings
        public enumMailOption ColdStart { get; set; }
        public enumMailOption WarmStart { get; set; }
        public enumMailOption DCDChanged { get; set; }
        public enumMailOption DSRChanged { get; set; }
        public enumMailOption AuthenticationFailure { get; set; }
        public enumMailOption IPAddressChanged { get; set; }
        public enumMailOption PasswordChanged { get; set; }
        public string EmailTriggerSubject { get; set; }
        public enumPriority Priority { get; set; }
        /// <summary>
        /// As bytes, this field and the input trigger intervals hold 0 to 255, matching their
        /// controls' Maximum of 255.
        /// </summary>
        public byte MinNotificationInterval { get; set; }

        // Input Trigger Settings
        public enumPinType Input1 { get; set; }
        public enumPinType Input2 { get; set; }
        public bool EnableSerialTriggerInput { get; set; }
        public SerialChannels SerialChannel { get; set; }
        public enumSerialDataSize SerialDataSize { get; set; }
        public string SerialMatchData1 { get; set; }
        public string SerialMatchData2 { get; set; }
        public string SerialMatchData3 { get; set; }
        public string EmailInputTriggerMessage { get; set; }
        public enumPriority InputPriority { get; set; }
        public byte InputMinNotificationInterval { get; set; }
        public byte RenotificationInterval { get; set; }

        // Pins Configurations
        public InputOutputTypes IO1 { get; set; }
        public IOTypes IO1Type { get; set; }
        public EleStates IO1State { get; set; }
        public InputOutputTypes IO2 { get; set; }
        public IOTypes IO2Type { get; set; }
        public EleStates IO2State { get; set; }

        // PPPOE Setting
        public string PPPOEUserName { get; set; }
        public string PPPOEPassword { get; set; }
        /// <summary>
        /// The same two-value enum also sets the work mode for PPP and GPRS, and each page's combo
        /// box lists "Always Online" and then "On Demand".
        /// </summary>
        public PPPOEWorkModes PPPOEWorkMode { get; set; }
        public byte PPPOEMaxRedialTimes { get; set; }
        public byte PPPOERedialInterval { get; set; }
        /// <summary>
        /// Idle times are ushort (0 to 65535), while redial counts and intervals are bytes (0 to
        /// 255), following their controls' limits.
        /// </summary>
        public ushort PPPOEIDLETime { get; set; }
        public string PPPOEStatus { get; set; }
        public string PPPOEIP { get; set; }
        public string PPPOEGateway { get; set; }
        public string PPPOEDNS1 { get; set; }
        public string PPPOEDNS2 { get; set; }

        // PPP Setting
        public string PPPUserName { get; set; }
        public string PPPPassword { get; set; }
        public PPPOEWorkModes PPPWorkMode { get; set; }
        public byte PPPMaxRedialTimes { get; set; }
        public byte PPPRedialInterval { get; set; }
        public ushort PPPIDLETime { get; set; }
        public byte PPPComID { get; set; }
        public string PPPStatus { get; set; }
        public string PPPIP { get; set; }
        public string PPPGateway { get; set; }
        public string PPPDNS1 { get; set; }
        public string PPPDNS2 { get; set; }

        // GPRS Setting
        public string ServiceCode { get; set; }
        public string GPRSPPPUserName { get; set; }
        public string GPRSPPPPassword { get; set; }
        public string GPRSSINUIMPIN { get; set; }
        public string GPRSAPN { get; set; }
        public PPPOEWorkModes GPRSWorkMode { get; set; }
        public byte GPRSMaxRedialTimes { get; set; }
        public byte GPRSRedialInterval { get; set; }
        public ushort GPRSIDLETime { get; set; }
        public byte GPRSComID { get; set; }
        public string GPRSStatus { get; set; }
        public string GPRSIP { get; set; }
        public string GPRSGateway { get; set; }
        public string GPRSDNS1 { get; set; }
        public string GPRSDNS2 { get; set; }

        public Device()
        {
            // A new Device starts with the PC's current local time until the device reports its
            // own.
            LocalTime = DateTime.Now;
            IPAddress = Subnet = DefaultGateway = PreferredDNSServer = AlternateDNSServer = IPAddress.Any;
            // Because these three start as "", a new Device has empty status text rather than
            // null.
            PPPOEStatus = PPPStatus = GPRSStatus = "";
        }
    }
}
