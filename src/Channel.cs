/*
 * Channel holds one serial channel's settings, which Controller reads and writes by member name
 * while moving a page between the model and the device. The constructor sizes HostList to 12
 * entries and DeviceAddressTable to 4, and Controller only overwrites those existing slots.
 * Visibility records which settings the device last answered, and only those are exported or sent.
 * ComIsUsed asks the owning Device whether its PPP or GPRS link uses this channel's COM port, and
 * the can* methods look up the words the device listed for the port.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace DeviceManagement
{
    /// <summary>
    /// A serial channel of a device: its host list, serial and connection settings, and what its
    /// port can do. Each enum lists its values in the order of the combo box it feeds.
    /// </summary>
    public class Channel
    {
        /// <summary>
        /// Controller sends each enum as its integer value and parses it back with Enum.ToObject,
        /// so a value's position is its number on the wire as well as its index in the combo box.
        /// Reordering or inserting values changes what is sent and read.
        /// </summary>
        public enum ProtocolType { RS232, RS422, RS485 }
        public enum FIFO_Depth { Byte1, Byte4, Byte8, Byte14 }
        public enum DataBitsNum { Bits5, Bits6, Bits7, Bits8 }
        // The names are the texts of the flow control list.
        public enum enuFlowControl { None, Hardware, Software }
        public enum enuParity { None, Odd, Even, Mark, Space }
        public enum StopBitsNum { One, Two }
        public enum IdleGapTimeNum { Gap1ms, Gap2ms, Gap4ms, Gap8ms, Gap16ms }
        public enum enuSendTrailingByte { None, One, Two }
        public enum enumNetProtocol { TCP, UDP }
        public enum enumDatagramType { Unicast, Broadcast }
        public enum enumTCPMode { Client, Server, Both }
        public enum enumAcceptionConnection { Server, Client }
        public enum enumActiveConnect { None, AnyCharacter, StartCharacter }
        public enum enumConnectResponse { None, Character }

        /// <summary>
        /// Controller writes a host as "ip:port" and splits it back at the last colon.
        /// </summary>
        public class Host
        {
            public string IpAddress { get; set; }
            public ushort Port { get; set; }
        }

        /// <summary>
        /// Controller writes a range as "begin-end:port" and parses each address with
        /// IPAddress.Parse.
        /// </summary>
        public class AddressRange
        {
            public IPAddress BeginIPAddress { get; set; }
            public IPAddress EndIPAddress { get; set; }
            public ushort Port { get; set; }
        }

        private Device device;
        /// <summary>
        /// The 1-based channel number, used as given when building the channel name.
        /// </summary>
        private byte number;
        /// <summary>
        /// The COM id that the INFO reply puts first in this channel's comma-separated entry,
        /// compared with the device's PPP and GPRS COM ids.
        /// </summary>
        private byte comID;
        private List<string> abilities;

        /// <summary>
        /// number is the 1-based channel number; abilities are the device's words for what the
        /// port can do (RS232, RS422, RS485, DNS, MODEM).
        /// </summary>
        public Channel(Device device, byte number, byte comID, IEnumerable<string> abilities)
        {
            this.device = device;
            this.number = number;
            this.comID = comID;
            // The words are copied into a new list, so later changes to the caller's sequence do
            // not reach the can* checks.
            this.abilities = new List<string>(abilities);
            // The list always has 12 entries, so ToText sends 12 hosts, and FromText ignores any
            // hosts in the device's text past the twelfth.
            for (int i = 0; i < 12; i++)
                HostList.Add(new Host { IpAddress = "0.0.0.0" });
            // Four ranges, so FromText fills at most four and ToText always sends four.
            for (int i = 0; i < 4; i++)
                DeviceAddressTable.Add(new AddressRange { BeginIPAddress = IPAddress.Any, EndIPAddress = IPAddress.Any });
            UDPNetSegment = IPAddress.Any;
            RemoteHost = "0.0.0.0";
        }

        /// <summary>
        /// Keyed by the ProtocolData property name. GetParameters sets an entry for each row of a
        /// loaded page, and GetPageValues skips names that are missing or false.
        /// </summary>
        public Dictionary<string, bool> Visibility = new Dictionary<string, bool>();
        // Set once the Serial Setting page has been loaded from the device.
        public bool SerialSetting { get; set; }

        // Hostlist
        public byte RetryCounter { get; set; }
        public byte RetryTimeout { get; set; }
        public BinaryOptions EnableBackupLink { get; set; }
        /// <summary>
        /// A field, not a property, so Controller handles it by name before its reflection path,
        /// which looks up properties only.
        /// </summary>
        public List<Host> HostList = new List<Host>();

        // Serial Setting
        public BinaryOptions SerialPortOptions { get; set; }
        public ProtocolType SerialPortProtocol { get; set; }
        public FIFO_Depth FIFO { get; set; }
        public DataBitsNum DataBits { get; set; }
        public uint BaudRate { get; set; }
        public enuFlowControl FlowControl { get; set; }
        public enuParity Parity { get; set; }
        public StopBitsNum StopBits { get; set; }
        public bool EnablePacking { get; set; }
        public IdleGapTimeNum IdleGapTime { get; set; }
        public bool Match2ByteSequence { get; set; }
        public string FirstMatchByte { get; set; }
        public string LastMatchByte { get; set; }
        public bool SendFrameOnly { get; set; }
        public enuSendTrailingByte SendTrailingBytes { get; set; }

        // Connection
        public enumNetProtocol NetProtocol { get; set; }
        public enumDatagramType DatagramType { get; set; }
        public bool AcceptIncoming { get; set; }
        public ushort UDPLocalPort { get; set; }
        public ushort UDPRemotePort { get; set; }
        public IPAddress UDPNetSegment { get; set; }
        public ushort UDPUniCastLocalPort { get; set; }
        /// <summary>
        /// Also a field, handled by name in Controller like HostList.
        /// </summary>
        public List<AddressRange> DeviceAddressTable = new List<AddressRange>();
        public enumTCPMode TCPMode { get; set; }
        public enumAcceptionConnection AcceptionIncoming { get; set; }
        public enumActiveConnect ActiveConnect { get; set; }
        public string StartCharacter { get; set; }
        public ushort LocalPort { get; set; }
        public ushort RemotePort { get; set; }
        public ushort DNSQueryPeriod { get; set; }
        public string RemoteHost { get; set; }
        public bool UseHostlist { get; set; }
        public enumConnectResponse ConnectResponse { get; set; }
        public bool OnDSRDrop { get; set; }
        public bool HardDisconnect { get; set; }
        public bool CheckEOT { get; set; }
        public byte InactivityTimeout { get; set; }
        public bool InputWithActiveConnect { get; set; }
        public bool InputWithPassiveConnect { get; set; }
        public bool InputAtTimeofDisconnect { get; set; }
        public bool OutputWithActiveConnect { get; set; }
        public bool OutputWithPassiveConnect { get; set; }
        public bool OutputAtTimeofDisconnect { get; set; }

        /// <summary>
        /// True while the PPP or GPRS link is on and runs over this channel's COM port.
        /// </summary>
        public bool ComIsUsed()
        {
            // Example: with PPP on and PPPComID 2, the channel with comID 2 gives true, and every
            // other channel gives true only if GPRS is on over its COM id.
            return (device.PPP && device.PPPComID == comID) || (device.GPRS && device.GPRSComID == comID);
        }

        public string getChannelName()
        {
            return number.ToString();
        }

        public byte GetComID()
        {
            return comID;
        }

        /// <summary>
        /// Each check is an exact, case-sensitive match against the words that followed the COM id
        /// in the INFO reply, for example "RS232,RS485".
        /// </summary>
        public bool canRS232() { return abilities.Contains("RS232"); }
        public bool canRS422() { return abilities.Contains("RS422"); }
        public bool canRS485() { return abilities.Contains("RS485"); }
        public bool canDNS() { return abilities.Contains("DNS"); }
        public bool canModen() { return abilities.Contains("MODEM"); }
    }
}
