/*
 * Maps each page to its rows in ProtocolData, and each row gives a numeric code, a model member
 * name (property) and a sub-name (propertyName). GetParameters asks the device for all of a page's
 * codes in one GET, writes each answer into the Device or Channel by reflection through FromText,
 * and marks it visible. GetPageValues turns the visible members back into code/value text through
 * ToText, and SetParameters and SetValues send them with SET. The three channel pages go to a
 * Channel and to the channel's number on the wire, and every other page goes to the Device as
 * channel 0. GetInfo rebuilds the channel list and Login stores the credentials and login index
 * used later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Net;
using System.Reflection;

namespace DeviceManagement
{
    /// <summary>
    /// Moves a page's values between the Device/Channel model and the device, by the rows of the
    /// device's ProtocolData table.
    /// </summary>
    public static class Controller
    {
        /// <summary>
        /// The propertyName values of the six LocalTime rows, in the order year, month, day, hour,
        /// minute, second, so a name's index picks the matching part of the date.
        /// </summary>
        private static readonly string[] LocalTimeParts = new string[]{
            "LOCALTIME_YEAR", "LOCALTIME_MONTH", "LOCALTIME_DAY",
            "LOCALTIME_HOUR", "LOCALTIME_MINUTE", "LOCALTIME_SECOND"};

        /// <summary>
        /// channelNum is 1-based.
        /// </summary>
        public static Channel getChannelByChannelNum(Device device, int channelNum)
        {
            // Channel 1 is at index 0. A channelNum of 0 or above the count throws
            // ArgumentOutOfRangeException.
            return device.ChannelList[channelNum - 1];
        }

        /// <summary>
        /// INFO: the device's name, MAC, firmware, capabilities and channels.
        /// </summary>
        public static ResponseTypes GetInfo(Device device)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // A failed INFO returns before anything is changed, so the device keeps its old name
            // and channels.
            ResponseTypes res = new DevControl(device).Info(values);
            if (res != ResponseTypes.OK)
                return res;
            // The indexer throws KeyNotFoundException if the reply lacks a key.
            device.DeviceName = values["Name"];
            device.MacAddress = values["MacAddress"];
            // Only the text "1" counts as true, and any other value is false.
            device.IsNewVersion = values["NewVersion"] == "1";
            device.Can10M = values["Can10M"] == "1";
            device.Can100M = values["Can100M"] == "1";
            device.CanPPP = values["CanPPP"] == "1";
            device.CanGPRS = values["CanGPRS"] == "1";
            device.BaudRateNum = int.Parse(values["BaudRateNum"]);
            // The old Channel objects are dropped, along with their loaded values and visibility.
            device.ChannelList.Clear();
            for (byte k = 1; k <= int.Parse(values["Channels"]); k++)
            {
                // Example: "Channel2" = "5,RS232,RS485" gives comID 5 and the abilities RS232 and
                // RS485.
                List<string> abilities = new List<string>(values["Channel" + k].Split(','));
                byte comID = byte.Parse(abilities[0]);
                abilities.RemoveAt(0);
                device.ChannelList.Add(new Channel(device, k, comID, abilities));
            }
            return res;
        }

        public static ResponseTypes Login(Device device, string user, string password)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            ResponseTypes res = new DevControl(device).Login(user, password, values);
            if (res == ResponseTypes.OK)
            {
                // The state changes only on OK. The reply's "index" is kept for the password
                // overload of SetParameters.
                device.IsLogged = true;
                device.LoginIndex = byte.Parse(values["index"]);
                device.UserName = user;
                device.UserPsw = password;
            }
            return res;
        }

        public static void Logout(Device device)
        {
            // Only the local flag changes, and no request goes to the device.
            device.IsLogged = false;
        }

        public static bool IsChannelPage(PanelTypes panelType)
        {
            // Only these three pages belong to a channel, and every other page is the device's
            // own.
            return panelType == PanelTypes.HostlistSetting || panelType == PanelTypes.SerialSetting
                || panelType == PanelTypes.ConnectionSetting;
        }

        private static DataView PageRows(Device device, PanelTypes panelType)
        {
            return ProtocolData.SelectFromDT("page = '" + PanelTypeNameMap.GetPanelName(panelType) + "'", device.IsNewVersion);
        }

        /// <summary>
        /// Loads a page from the device into the model. Each of the page's settings is visible when
        /// the device answers it.
        /// </summary>
        public static ResponseTypes GetParameters(Device device, PanelTypes panelType, byte channelNum)
        {
            DataView rows = PageRows(device, panelType);
            // A page with no rows sends no request and leaves Visibility as it was.
            if (rows.Count == 0)
                return ResponseTypes.OK;
            bool isDevice = !IsChannelPage(panelType);
            object owner = isDevice ? (object)device : getChannelByChannelNum(device, channelNum);
            Dictionary<string, bool> visibility = isDevice ? device.Visibility : ((Channel)owner).Visibility;
            List<ushort> codes = new List<ushort>();
            foreach (DataRowView row in rows)
                codes.Add((ushort)row["code"]);
            Dictionary<string, string> values = new Dictionary<string, string>();
            // Channel 0 asks for the device's own settings.
            ResponseTypes res = new DevControl(device).Get(isDevice ? (byte)0 : channelNum, codes, values);
            if (res != ResponseTypes.OK)
                return res;
            foreach (DataRowView row in rows)
            {
                string text;
                // The reply's keys are codes as decimal text, so for example code 25 is looked up
                // as "25".
                bool has = values.TryGetValue(row["code"].ToString(), out text);
                // Every row overwrites its entry, so a code the device leaves out hides its
                // setting. The six LocalTime rows share one entry, which keeps the last row's
                // result.
                visibility[(string)row["property"]] = has;
                if (has)
                    FromText(owner, (string)row["property"], (string)row["propertyName"], text);
            }
            return res;
        }

        /// <summary>
        /// The code/value pairs of a page's settings that the device has.
        /// </summary>
        public static List<KeyValuePair<ushort, string>> GetPageValues(Device device, PanelTypes panelType, byte channelNum)
        {
            bool isDevice = !IsChannelPage(panelType);
            object owner = isDevice ? (object)device : getChannelByChannelNum(device, channelNum);
            Dictionary<string, bool> visibility = isDevice ? device.Visibility : ((Channel)owner).Visibility;
            List<KeyValuePair<ushort, string>> values = new List<KeyValuePair<ushort, string>>();
            foreach (DataRowView row in PageRows(device, panelType))
            {
                bool visible;
                // A missing entry counts as hidden, so a page not yet loaded yields an empty list.
                if (visibility.TryGetValue((string)row["property"], out visible) && visible)
                    values.Add(new KeyValuePair<ushort, string>((ushort)row["code"],
                        ToText(owner, (string)row["property"], (string)row["propertyName"])));
            }
            return values;
        }

        /// <summary>
        /// Sends a page's values: to the device's own settings when isDevice, else to the channel.
        /// </summary>
        public static ResponseTypes SetParameters(Device device, PanelTypes panelType, ref string response, byte channelNum, bool isDevice)
        {
            // channelNum still picks the Channel whose values are read, while isDevice only
            // chooses channel 0 on the wire.
            ResponseTypes res = SetValues(device, isDevice ? (byte)0 : channelNum, GetPageValues(device, panelType, channelNum));
            // The response becomes the enum name, for example "OK".
            response = res.ToString();
            return res;
        }

        /// <summary>
        /// Sends the new password of the user logged in under loginIndex.
        /// </summary>
        public static ResponseTypes SetParameters(Device device, PanelTypes panelType, ref string response, byte channelNum, byte loginIndex, bool isDevice)
        {
            // Only loginIndex and the device's NewUserPsw are used, so panelType, channelNum and
            // isDevice have no effect.
            ResponseTypes res = new DevControl(device).Password(loginIndex, device.NewUserPsw);
            response = res.ToString();
            return res;
        }

        public static ResponseTypes SetValues(Device device, byte chn, List<KeyValuePair<ushort, string>> values)
        {
            return new DevControl(device).Set(chn, values);
        }

        public static ResponseTypes RebootSystem(Device device, RebootTypes rebootType)
        {
            return new DevControl(device).Reboot(rebootType);
        }

        /// <summary>
        /// Tells the user what a failed answer means.
        /// </summary>
        public static void OptionMassage(ResponseTypes res)
        {
            // OK and any value not listed show nothing.
            switch (res)
            {
                case ResponseTypes.TIMEOUT:
                    Program.ShowMessage("The device did not answer", true);
                    break;
                case ResponseTypes.LOGIN_FAILED:
                    Program.ShowMessage("Wrong user name or password", true);
                    break;
                case ResponseTypes.NOT_LOGGED_IN:
                    Program.ShowMessage("Not logged in to the device", true);
                    break;
                case ResponseTypes.PARAMETER_ERROR:
                    Program.ShowMessage("The device refused a parameter", true);
                    break;
                case ResponseTypes.UNKNOWN_COMMAND:
                    Program.ShowMessage("The device does not know the request", true);
                    break;
            }
        }

        private static string ToText(object owner, string property, string propertyName)
        {
            if (property == "LocalTime")
            {
                DateTime t = ((Device)owner).LocalTime;
                int[] parts = new int[] { t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second };
                // Example: propertyName "LOCALTIME_MONTH" is index 1, so July gives "7". An
                // unknown name gives index -1 and throws IndexOutOfRangeException.
                return parts[Array.IndexOf(LocalTimeParts, propertyName)].ToString();
            }
            if (property == "HostList")
                return string.Join(",", ((Channel)owner).HostList.ConvertAll(h => h.IpAddress + ":" + h.Port).ToArray());
            if (property == "DeviceAddressTable")
                return string.Join(",", ((Channel)owner).DeviceAddressTable.ConvertAll(
                    a => a.BeginIPAddress + "-" + a.EndIPAddress + ":" + a.Port).ToArray());
            // GetProperty finds only properties. A name that is not a property gives null here and
            // a NullReferenceException.
            object value = owner.GetType().GetProperty(property).GetValue(owner, null);
            if (value is bool)
                return (bool)value ? "1" : "0";
            if (value is Enum)
                return Convert.ToInt32(value).ToString();
            // Numbers use the invariant culture so they read back with FromText on any locale, and
            // a null value is sent as an empty string.
            return value == null ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static void FromText(object owner, string property, string propertyName, string text)
        {
            if (property == "LocalTime")
            {
                Device device = (Device)owner;
                DateTime t = device.LocalTime;
                int[] parts = new int[] { t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second };
                // Only the named part changes. For example, day 31 followed by month text 2 in a
                // non-leap year becomes day 28.
                parts[Array.IndexOf(LocalTimeParts, propertyName)] = int.Parse(text);
                // The day is kept within the month while the year and month come in before it.
                device.LocalTime = new DateTime(parts[0], parts[1], Math.Min(parts[2], DateTime.DaysInMonth(parts[0], parts[1])),
                    parts[3], parts[4], parts[5]);
                return;
            }
            if (property == "HostList")
            {
                string[] hosts = text.Split(',');
                List<Channel.Host> list = ((Channel)owner).HostList;
                // Extra hosts in the text are ignored, and with fewer hosts the remaining entries
                // keep their old values.
                for (int i = 0; i < hosts.Length && i < list.Count; i++)
                {
                    int colon = hosts[i].LastIndexOf(':');
                    list[i].IpAddress = hosts[i].Substring(0, colon);
                    list[i].Port = ushort.Parse(hosts[i].Substring(colon + 1));
                }
                return;
            }
            if (property == "DeviceAddressTable")
            {
                string[] ranges = text.Split(',');
                List<Channel.AddressRange> table = ((Channel)owner).DeviceAddressTable;
                for (int i = 0; i < ranges.Length && i < table.Count; i++)
                {
                    // Splitting on both '-' and ':' turns "begin-end:port" into three parts.
                    string[] parts = ranges[i].Split('-', ':');
                    table[i].BeginIPAddress = IPAddress.Parse(parts[0]);
                    table[i].EndIPAddress = IPAddress.Parse(parts[1]);
                    table[i].Port = ushort.Parse(parts[2]);
                }
                return;
            }
            PropertyInfo info = owner.GetType().GetProperty(property);
            Type type = info.PropertyType;
            object value;
            // The text is converted by the property's type.
            if (type == typeof(string))
                value = text;
            else if (type == typeof(bool))
                value = text == "1";
            else if (type == typeof(IPAddress))
                value = IPAddress.Parse(text);
            else if (type.IsEnum)
                value = Enum.ToObject(type, int.Parse(text));
            else
                value = Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            info.SetValue(owner, value, null);
        }
    }
}
