/*
 * Loads one settings page of a device-management user control from the current device and, for
 * per-channel pages, from the channel picked by channelNum. The page is chosen by panelType. Each
 * field is paired with a setVisibility call keyed by the property's name, and the control is then
 * filled from the matching property. Enums are cast straight to combo-box indexes, and lists such
 * as host rows, address rows, serial protocols, baud rates and COM ports are built in code.
 * Channel pages may first call getValue with panelType switched for a short time, then restore it.
 * A flag decides at the end whether every page is hidden and a "Not Support!" notice is drawn
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Mail;


namespace DeviceManagement
{
    public partial class MyPanel : UserControl
    {
        /// <summary>
        /// Fills the controls of the page named by panelType, and for channel pages uses the
        /// channel numbered channelNum. It works in three steps: set the isAllDisVisibility flag,
        /// run the case for the current page, then hide every page and draw a notice if the flag is
        /// still set. Change-password and power-management pages clear the flag themselves. For the
        /// other pages, the flag stays true unless a method called from the case clears it. One try
        /// block wraps everything, so the first failing assignment stops the rest of the page from
        /// loading.
        /// </summary>
        public void initValue()
        {
            // Any exception from a lookup, a getValue call or an out-of-range SelectedIndex or
            // Value assignment jumps to the catch at the end. In that case the later fields stay
            // as they were and the "Not Support!" step is skipped.
            try
            {
                // Starts as true on each call, so the notice step at the end runs unless this call
                // clears the flag.
                isAllDisVisibility = true;
                // Declared once and shared by the host-list, serial, connection and pins cases.
                // Each of those cases assigns it before using it.
                Channel channel;

                // Exactly one case runs. A panelType with no case leaves all controls untouched,
                // and with the flag still true the method goes straight to the notice step.
                switch (panelType)
                {
                    // Loads the basic page from device-level properties. Web and telnet consoles
                    // are shown as checkboxes that are ticked only when the option equals
                    // BinaryOptions.Enable. Any other value shows as unticked.
                    case PanelTypes.BasicSetting:
                        setVisibility("DeviceName", myLable1, nameTB);
                        nameTB.Text = device.DeviceName;
                        setVisibility("TimeZone", myLable2, timeZoneCB);
                        timeZoneCB.Text = device.TimeZone;
                        setVisibility("LocalTime", myLable3, localTimeTB);
                        // localTimeTB takes a Value rather than Text, so device.LocalTime must be
                        // of the type and range that control accepts. Otherwise the assignment
                        // throws and the rest of this page is skipped.
                        localTimeTB.Value = device.LocalTime;
                        setVisibility("TimeServer", myLable4, timeServerTB);
                        timeServerTB.Text = device.TimeServer;
                        setVisibility("WebConsole", myLable5, webCB);
                        webCB.Checked = device.WebConsole == BinaryOptions.Enable;
                        setVisibility("TelnetConsole", myLable6, telnetCB);
                        telnetCB.Checked = device.TelnetConsole == BinaryOptions.Enable;
                        setVisibility("TerminalName", myLable7, terminalTB);
                        terminalTB.Text = device.TerminalName;
                        break;
                    case PanelTypes.NetworkSetting:
                        // Both radio buttons are assigned by their own comparison. A setting that
                        // is neither Automatically nor Manually therefore leaves both unchecked.
                        setVisibility("IPConfiguration", autoCfRB, userCfRB);
                        autoCfRB.Checked = (device.IPConfiguration == Device.IPManner.Automatically);
                        userCfRB.Checked = (device.IPConfiguration == Device.IPManner.Manually);
                        setVisibility("Bootp", myLable8, bootpCB);
                        bootpCB.Checked = device.Bootp == BinaryOptions.Enable;
                        setVisibility("DHCP", myLable9, dhcpCB);
                        dhcpCB.Checked = device.DHCP == BinaryOptions.Enable;
                        setVisibility("AutoIP", myLable11, autoIPCB);
                        autoIPCB.Checked = device.AutoIP == BinaryOptions.Enable;
                        setVisibility("DHCPHostName", myLable12, dhcpNameTB);
                        dhcpNameTB.Text = device.DHCPHostName;
                        setVisibility("IPAddress", myLable13, ipTB);
                        // The address, subnet, gateway and DNS properties are turned into text
                        // with ToString, so the box shows whatever form that type's ToString
                        // produces.
                        ipTB.Text = device.IPAddress.ToString();
                        setVisibility("Subnet", myLable15, subnetTB);
                        subnetTB.Text = device.Subnet.ToString();
                        setVisibility("DefaultGateway", myLable16, gatewayTB);
                        gatewayTB.Text = device.DefaultGateway.ToString();
                        setVisibility("PreferredDNSServer", myLable17, pDNSTB);
                        pDNSTB.Text = device.PreferredDNSServer.ToString();
                        setVisibility("AlternateDNSServer", myLable18, altDNSTB);
                        altDNSTB.Text = device.AlternateDNSServer.ToString();
                        setVisibility("AutoNegotiate", autoNegoCB, null);
                        autoNegoCB.Checked = device.AutoNegotiate;
                        setVisibility("Speed", myLable19, speedCB);
                        // The speed list is rebuilt from the device's abilities on each load. For
                        // example, a device with only Can100M set gets the single entry "100M" at
                        // index 0. Clearing the items also clears any earlier selection.
                        speedCB.Items.Clear();
                        if (device.Can10M)
                        {
                            speedCB.Items.Add("10M");
                        }
                        if (device.Can100M)
                        {
                            speedCB.Items.Add("100M");
                        }
                        // A Speed of 10 Mbps selects 10M, and any other value selects 100M. If the
                        // device cannot do the chosen speed, that entry is missing and the
                        // previous selection stays.
                        if (device.Speed == Device.NetSpeed._10Mbps)
                        {
                            for (int i = 0; i < speedCB.Items.Count; i++)
                            {
                                if (speedCB.Items[i].ToString() == "10M")
                                {
                                    speedCB.SelectedIndex = i;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < speedCB.Items.Count; i++)
                            {
                                if (speedCB.Items[i].ToString() == "100M")
                                {
                                    speedCB.SelectedIndex = i;
                                    break;
                                }
                            }
                        }
                        setVisibility("Duplex", myLable20, duplexCB);
                        // The Duplex enum value is used directly as the item index. Its numeric
                        // order must therefore match the order of the duplexCB items, and a value
                        // past the last item throws.
                        duplexCB.SelectedIndex = (int)device.Duplex;
                        setVisibility("MacAddress", myLable21, macTB);
                        macTB.Text = device.MacAddress;

                        // Ethernet, PPP, PPPoE and GPRS are plain booleans. Only the checkbox is
                        // passed to setVisibility, with null in the second control slot.
                        setVisibility("Ethernet", ethernetCB, null);
                        ethernetCB.Checked = device.Ethernet;
                        setVisibility("PPP", pppCB, null);
                        pppCB.Checked = device.PPP;
                        setVisibility("PPPoE", pppoeCB, null);
                        pppoeCB.Checked = device.PPPoE;
                        setVisibility("GPRS", GPRSCB, null);
                        GPRSCB.Checked = device.GPRS;

                        // Called directly with null sender and args, after every field is set, so
                        // the handler runs even when setting Checked did not change the value.
                        // Setting Checked to its current value raises no CheckedChanged event. The
                        // handler must cope with null arguments.
                        autoCfRB_CheckedChanged(null, null);
                        break;
                    case PanelTypes.ServerSetting:

                        #region serverPanel
                        setVisibility("ARPcacheTimeout", myLable22, arpNUD);
                        // NumericUpDown.Value throws if the device value lies outside the
                        // control's Minimum and Maximum. That ends loading for this page and falls
                        // to the catch.
                        arpNUD.Value = device.ARPcacheTimeout;
                        // Text is written from the Value just set, so the shown text matches it.
                        // The same pairing is repeated for every NumericUpDown below.
                        arpNUD.Text = arpNUD.Value.ToString();
                        setVisibility("MonitorModeBootup", myLable23, monitorCB);
                        monitorCB.Checked = (device.MonitorModeBootup==BinaryOptions.Enable);
                        setVisibility("CPUPerformanceMode", myLable24, cpuCB);
                        // The CPUPerformanceMode enum is cast to an index, so its values must line
                        // up with the order of the cpuCB items.
                        cpuCB.SelectedIndex = (int)device.CPUPerformanceMode;
                        setVisibility("HTTPServerPort", myLable25, httpPortNUD);
                        httpPortNUD.Value = device.HTTPServerPort;
                        httpPortNUD.Text = httpPortNUD.Value.ToString();
                        setVisibility("MTUSize", myLable26, mtuTB);//unsigned short
                        mtuTB.Text = device.MTUSize.ToString();
                        #endregion
                        break;

                    case PanelTypes.EmailSetting:
                        #region emailPanel
                        // Every email field is loaded as plain text from the device. The password
                        // box is filled with the stored password as it is.
                        setVisibility("SMTPDomainName", myLable31, smtpDTB);
                        smtpDTB.Text = device.SMTPDomainName;
                        setVisibility("SMTPPort", myLable30, smtpPNUD);
                        smtpPNUD.Value = device.SMTPPort;
                        smtpPNUD.Text = smtpPNUD.Value.ToString();
                        setVisibility("EmailAddress", myLable29, emailTB);
                        emailTB.Text = device.EmailAddress;
                        setVisibility("EmailUsername", myLable27, emailUserTB);
                        emailUserTB.Text = device.EmailUsername;
                        setVisibility("EmailPassword", myLable28, emailPwdTB);
                        emailPwdTB.Text = device.EmailPassword;
                        setVisibility("EmailAddress1", myLable32, email1TB);
                        email1TB.Text = device.EmailAddress1;
                        setVisibility("EmailAddress2", myLable33, emial2TB);
                        emial2TB.Text = device.EmailAddress2;
                        setVisibility("EmailAddress3", myLable34, email3TB);
                        email3TB.Text = device.EmailAddress3;
                        #endregion
                        break;
                    
                    // The seven event-type combos take their enum values as indexes. The priority
                    // combo is filled by an explicit switch instead, so the enum's numbers do not
                    // have to match the item order.
                    case PanelTypes.TriggerSetting:
                        #region triggerPanel
                        setVisibility("ColdStart", myLable35, coldCB);
                        coldCB.SelectedIndex = (int)device.ColdStart;
                        setVisibility("WarmStart", myLable36, warmCB);
                        warmCB.SelectedIndex = (int)device.WarmStart;
                        setVisibility("DCDChanged", myLable37, dcdCB);
                        dcdCB.SelectedIndex = (int)device.DCDChanged;
                        setVisibility("DSRChanged", myLable38, dsrCB);
                        dsrCB.SelectedIndex = (int)device.DSRChanged;
                        setVisibility("AuthenticationFailure", myLable39, loginFailCB);
                        loginFailCB.SelectedIndex = (int)device.AuthenticationFailure;
                        setVisibility("IPAddressChanged", myLable40, ipChangeCB);
                        ipChangeCB.SelectedIndex = (int)device.IPAddressChanged;
                        setVisibility("PasswordChanged", myLable41, pwdChangeCB);
                        pwdChangeCB.SelectedIndex = (int)device.PasswordChanged;
                        setVisibility("EmailTriggerSubject", myLable42, triggerMTB);
                        triggerMTB.Text = device.EmailTriggerSubject;
                        setVisibility("Priority", myLable43, priorityCB);
                        // Maps Low to 0, Normal to 1 and High to 2. Any other Priority value
                        // matches no case and leaves priorityCB's selection as it was.
                        switch (device.Priority)
                        {
                            case Device.enumPriority.Low:
                                priorityCB.SelectedIndex = 0;
                                break;
                            case Device.enumPriority.Normal:
                                priorityCB.SelectedIndex = 1;
                                break;
                            case Device.enumPriority.High:
                                priorityCB.SelectedIndex = 2;
                                break;
                        }
                        setVisibility("MinNotificationInterval", myLable44, minNotifyNUD);
                        minNotifyNUD.Value = device.MinNotificationInterval;
                        minNotifyNUD.Text = minNotifyNUD.Value.ToString();
                        #endregion
                        break;
                    
                    // The two input combos, the serial channel and the data size are cast enums
                    // used as indexes. The three match-data boxes take raw text from the device.
                    case PanelTypes.InputTriggerSetting:
                        #region inputTriggerPanel
                        setVisibility("Input1", myLable54, input1CB);
                        input1CB.SelectedIndex = (int)device.Input1;
                        setVisibility("Input2", myLable53, input2CB);
                        input2CB.SelectedIndex = (int)device.Input2;
                        setVisibility("EnableSerialTriggerInput", myLable50, enableSerialCB);
                        enableSerialCB.Checked = device.EnableSerialTriggerInput;
                        setVisibility("SerialChannel", myLable49, channelsCB);
                        channelsCB.SelectedIndex = (int)device.SerialChannel;
                        setVisibility("SerialDataSize", myLable48, dataSizeCB);
                        dataSizeCB.SelectedIndex = (int)device.SerialDataSize;
                        setVisibility("SerialMatchData1", label10, char1TB);
                        char1TB.Text = device.SerialMatchData1;

                        setVisibility("SerialMatchData2", label11, char2TB);
                        char2TB.Text = device.SerialMatchData2;
                        setVisibility("SerialMatchData3", label12, char3TB);
                        char3TB.Text = device.SerialMatchData3;

                        setVisibility("EmailInputTriggerMessage", myLable47, messageTB);
                        messageTB.Text = device.EmailInputTriggerMessage;
                        setVisibility("InputPriority", myLable46, inputPriorityCB);
                        // Same mapping as the trigger page: Low to 0, Normal to 1, High to 2.
                        // Other values leave inputPriorityCB unchanged.
                        switch (device.InputPriority)
                        {
                            case Device.enumPriority.Low:
                                inputPriorityCB.SelectedIndex = 0;
                                break;
                            case Device.enumPriority.Normal:
                                inputPriorityCB.SelectedIndex = 1;
                                break;
                            case Device.enumPriority.High:
                                inputPriorityCB.SelectedIndex = 2;
                                break;
                        }
                        setVisibility("InputMinNotificationInterval", myLable45, inputMNINUD);
                        inputMNINUD.Value = device.InputMinNotificationInterval;
                        inputMNINUD.Text = inputMNINUD.Value.ToString();
                        setVisibility("RenotificationInterval", myLable51, reNotifyNUD);
                        reNotifyNUD.Value = device.RenotificationInterval;
                        reNotifyNUD.Text = reNotifyNUD.Value.ToString();
                        // Runs the serial-trigger handler with null arguments once all fields are
                        // set, so the controls that depend on enableSerialCB are brought in line
                        // even when Checked did not change.
                        enableSerialCB_CheckedChanged(null, null);
                        #endregion
                        break;

                    // Host-list settings belong to a channel, not the device. The channel is
                    // looked up by channelNum before any field is read.
                    case PanelTypes.HostlistSetting:
                        #region histlistPanel
                        // Result of the lookup for the current channelNum. Every field below reads
                        // from this object, so a failed lookup or a null result ends up in the
                        // catch.
                        channel = Controller.getChannelByChannelNum(device, channelNum);
                        // The GPRS/PPP checks run only for devices that can do GPRS or PPP. On
                        // other devices the host-list controls are always enabled.
                        if (device.CanGPRS || device.CanPPP)
                        {
                            // getValue runs with panelType set to the network page, and panelType
                            // is set back right after. The rest of this case and later calls
                            // therefore still see the host-list page. If getValue throws, control
                            // goes to the catch with panelType still holding the temporary value.
                            if (!device.NetworkSetting)
                            {
                                panelType = PanelTypes.NetworkSetting;
                                getValue();
                                panelType = PanelTypes.HostlistSetting;
                            }
                            // The PPP and GPRS calls follow the same switch-and-restore pattern,
                            // but each one runs only when the device has that ability and its flag
                            // is false.
                            if (device.CanPPP && !device.PPPSetting)
                            {
                                panelType = PanelTypes.PPPSetting;
                                getValue();
                                panelType = PanelTypes.HostlistSetting;
                            }
                            if (device.CanGPRS && !device.GPRSSetting)
                            {
                                panelType = PanelTypes.GPRSSetting;
                                getValue();
                                panelType = PanelTypes.HostlistSetting;
                            }
                            // On GPRS/PPP-capable devices the whole page is disabled when the
                            // channel reports ComIsUsed. When it does not, the page stays
                            // editable.
                            histlistPanel.Enabled = !channel.ComIsUsed();
                        }
                        else
                        {
                            histlistPanel.Enabled = true;
                        }
                        // The channel's name is prefixed with "Channel " for the page title.
                        channelNameL.Text = "Channel " + channel.getChannelName();

                        setVisibility(false, "RetryCounter", myLable52, retryCNUD);
                        retryCNUD.Value = channel.RetryCounter;
                        retryCNUD.Text = retryCNUD.Value.ToString();
                        setVisibility(false, "RetryTimeout", myLable55, retryTNUD);
                        retryTNUD.Value = channel.RetryTimeout;
                        retryTNUD.Text = retryTNUD.Value.ToString();
                        setVisibility(false, "EnableBackupLink", myLable109, backupLinkCB);
                        // EnableBackupLink is used as an index, so its numeric values must follow
                        // the order of the backupLinkCB items.
                        backupLinkCB.SelectedIndex = (int)channel.EnableBackupLink;
                        setVisibility(false, "HostList", tableLayoutPanel1, tableLayoutPanel1);
                        // Fills twelve host rows. Row i uses the text boxes named hostIP{i+1}TB
                        // and hostPort{i+1}TB, which are numbered from 1, while HostList is
                        // indexed from 0. If HostList holds three entries, rows 4 to 12 are
                        // cleared to empty text. Entries past the twelfth are not shown.
                        for (int i = 0; i < 12; i++)
                        {
                            // Tracks whether one of the row's two boxes has already been found.
                            // When the second one is found the scan of the table's controls stops
                            // early. If a box is missing, the scan just runs to the end of the
                            // table.
                            bool find = false;
                            foreach (Control con in tableLayoutPanel1.Controls)
                            {
                                if (con is TextBox)
                                {
                                    if (con.Name == "hostIP" + (i + 1) + "TB")
                                    {
                                        // For example, with HostList.Count of 2, i = 1 fills from
                                        // HostList[1] and i = 2 writes an empty string.
                                        if (i < channel.HostList.Count)
                                        {
                                            con.Text = channel.HostList[i].IpAddress.ToString();
                                        }
                                        else
                                        {
                                            con.Text = "";
                                        }
                                        if (find)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            find = true;
                                        }
                                    }
                                    else if (con.Name == "hostPort" + (i + 1) + "TB")
                                    {
                                        // Port is written as text in the same way as the IP
                                        // address, and rows past the list's end are cleared.
                                        if (i < channel.HostList.Count)
                                        {
                                            con.Text = channel.HostList[i].Port.ToString();
                                        }
                                        else
                                        {
                                            con.Text = "";
                                        }
                                        if (find)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            find = true;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        break;

                    case PanelTypes.SerialSetting:
                        #region serialPanel
                        // Serial settings come from the same channel lookup. Before any field is
                        // read, the same switch-and-restore getValue calls as the host-list case
                        // run for network, PPP and GPRS settings.
                        channel = Controller.getChannelByChannelNum(device, channelNum);
                        if (device.CanGPRS || device.CanPPP)
                        {
                            if (!device.NetworkSetting)
                            {
                                panelType = PanelTypes.NetworkSetting;
                                getValue();
                                panelType = PanelTypes.SerialSetting;
                            }
                            if (device.CanPPP && !device.PPPSetting)
                            {
                                panelType = PanelTypes.PPPSetting;
                                getValue();
                                panelType = PanelTypes.SerialSetting;
                            }
                            if (device.CanGPRS && !device.GPRSSetting)
                            {
                                panelType = PanelTypes.GPRSSetting;
                                getValue();
                                panelType = PanelTypes.SerialSetting;
                            }
                            // panel9 is the part that gets locked when the channel's COM port is
                            // in use. It is enabled without condition on devices that can do
                            // neither GPRS nor PPP.
                            panel9.Enabled = !channel.ComIsUsed();
                        }
                        else
                        {
                            panel9.Enabled = true;
                        }
                        channelNameL1.Text = "Channel " + channel.getChannelName();
                        setVisibility(false, "SerialPortOptions", myLable57, serialOptionCB);
                        // The option box is ticked only when SerialPortOptions equals
                        // BinaryOptions.Enable.
                        serialOptionCB.Checked = (channel.SerialPortOptions == BinaryOptions.Enable);
                        // The protocol list is rebuilt from what the channel supports. For
                        // example, a channel where only canRS232 and canRS485 return true lists
                        // "RS232" at index 0 and "RS485" at index 1, so indexes differ between
                        // channels. That is why the selection below is matched by text.
                        protocolCB.Items.Clear();
                        if (channel.canRS232())
                        {
                            protocolCB.Items.Add("RS232");
                        }
                        if (channel.canRS422())
                        {
                            protocolCB.Items.Add("RS422");
                        }
                        if (channel.canRS485())
                        {
                            protocolCB.Items.Add("RS485");
                        }
                        setVisibility(false, "SerialPortProtocol", myLable58, protocolCB);
                        // Chooses the item whose text equals the protocol enum's ToString. If no
                        // item matches, protocolCB keeps no selection, because Clear above reset
                        // it.
                        for (int i = 0; i < protocolCB.Items.Count; i++)
                        {
                            if (protocolCB.Items[i].ToString() == channel.SerialPortProtocol.ToString())
                            {
                                protocolCB.SelectedIndex = i;
                                break;
                            }
                        }
                        setVisibility(false, "FIFO", myLable59, fifoCB);
                        // FIFO and DataBits are cast straight to indexes, so their enums must
                        // follow the order of the fifoCB and databitCB items.
                        fifoCB.SelectedIndex = (int)channel.FIFO;

                        setVisibility(false, "DataBits", myLable62, databitCB);
                        databitCB.SelectedIndex = (int)channel.DataBits;

                        // Rebuilds the baud-rate list for the device's BaudRateNum. Case 0 ends at
                        // 115200 with 16 rates, case 1 adds 230400 and 460800 for 18, and case 2
                        // adds 921600 for 19. Case 3 stops at 38400 with 14. Any other number gets
                        // the same 19 rates as case 2.
                        baudrateCB.Items.Clear();
                        switch (device.BaudRateNum)
                        {
                            case 0:
                                baudrateCB.Items.AddRange(new object[]{
                                        "110", "134", "150", "300", "600",
                                        "1200", "1800", "2400", "4800","7200",
                                        "9600", "14400","19200", "38400","57600",
                                        "115200"});
                                break;
                            case 1:
                                baudrateCB.Items.AddRange(new object[]{
                                        "110", "134", "150", "300", "600",
                                        "1200", "1800", "2400", "4800","7200",
                                        "9600", "14400","19200", "38400","57600",
                                        "115200","230400","460800"});
                                break;
                            case 2:
                                baudrateCB.Items.AddRange(new object[]{
                                        "110", "134", "150", "300", "600",
                                        "1200", "1800", "2400", "4800","7200",
                                        "9600", "14400","19200", "38400","57600",
                                        "115200","230400","460800","921600"});
                                break;
                            case 3:
                                baudrateCB.Items.AddRange(new object[]{
                                        "110", "134", "150", "300", "600",
                                        "1200", "1800", "2400", "4800","7200",
                                        "9600", "14400","19200", "38400"});
                                break;
                            default:
                                baudrateCB.Items.AddRange(new object[]{
                                        "110", "134", "150", "300", "600",
                                        "1200", "1800", "2400", "4800","7200",
                                        "9600", "14400","19200", "38400","57600",
                                        "115200","230400","460800","921600"});
                                break;
                        }
                        // With DropDown the user can also type a rate that is not in the list.
                        // With DropDownList only the listed rates can be picked.
                        if (device.IsNewVersion)
                        {
                            baudrateCB.DropDownStyle = ComboBoxStyle.DropDown;
                        }
                        else
                        {
                            baudrateCB.DropDownStyle = ComboBoxStyle.DropDownList;
                        }
                        setVisibility(false, "BaudRate", myLable61, baudrateCB);
                        // The rate is written as text rather than matched to an index. The same
                        // assignment therefore works for both styles chosen above.
                        baudrateCB.Text = channel.BaudRate.ToString();
                        setVisibility(false, "FlowControl", myLable60, flowCB);
                        // flowCB's items are not rebuilt here. The flow-control enum's ToString is
                        // compared with each item's text, and when nothing matches the previous
                        // selection stays.
                        for (int i = 0; i < flowCB.Items.Count; i++)
                        {
                            if (flowCB.Items[i].ToString() == channel.FlowControl.ToString())
                            {
                                flowCB.SelectedIndex = i;
                                break;
                            }
                        }
                        setVisibility(false, "Parity", myLable63, parityCB);
                        // Parity, StopBits, IdleGapTime and SendTrailingBytes are used as indexes.
                        // Each enum's numeric order must match its combo box.
                        parityCB.SelectedIndex = (int)channel.Parity;

                        setVisibility(false, "StopBits", myLable64, stopbitCB);
                        stopbitCB.SelectedIndex = (int)channel.StopBits;

                        setVisibility(false, "EnablePacking", myLable65, enablePackCB);
                        enablePackCB.Checked = channel.EnablePacking;
                        setVisibility(false, "IdleGapTime", myLable66, idleCB);
                        idleCB.SelectedIndex = (int)channel.IdleGapTime;
                        setVisibility(false, "Match2ByteSequence", myLable67, match2CB);
                        match2CB.Checked = channel.Match2ByteSequence;
                        setVisibility(false, "FirstMatchByte", label33, firstCharTB);
                        // The first and last match bytes are loaded as text exactly as the channel
                        // stores them.
                        firstCharTB.Text = channel.FirstMatchByte;
                        setVisibility(false, "LastMatchByte", label34, lastTB);
                        lastTB.Text = channel.LastMatchByte;
                        setVisibility(false, "SendFrameOnly", myLable68, sendFrameCB);
                        sendFrameCB.Checked = channel.SendFrameOnly;
                        setVisibility(false, "SendTrailingBytes", myLable71, sendBytesCB);
                        sendBytesCB.SelectedIndex = (int)channel.SendTrailingBytes;
                        // Both handlers are called directly with null arguments after every field
                        // is set. The packing-related and serial-option-related controls therefore
                        // reflect the loaded values even when setting Checked changed nothing and
                        // so raised no event.
                        enablePackCB_CheckedChanged(null, null);
                        serialOptionCB_CheckedChanged(null, null);
                        #endregion
                        break;

                    case PanelTypes.ConnectionSetting:
                        #region connectionPanel
                        // Connection settings also belong to the channel. The same
                        // switch-and-restore getValue calls run before any field is read.
                        channel = Controller.getChannelByChannelNum(device, channelNum);
                        if (device.CanGPRS || device.CanPPP)
                        {
                            if (!device.NetworkSetting)
                            {
                                panelType = PanelTypes.NetworkSetting;
                                getValue();
                                panelType = PanelTypes.ConnectionSetting;
                            }
                            if (device.CanPPP && !device.PPPSetting)
                            {
                                panelType = PanelTypes.PPPSetting;
                                getValue();
                                panelType = PanelTypes.ConnectionSetting;
                            }
                            if (device.CanGPRS && !device.GPRSSetting)
                            {
                                panelType = PanelTypes.GPRSSetting;
                                getValue();
                                panelType = PanelTypes.ConnectionSetting;
                            }
                            // The connection page is disabled while ComIsUsed is true, but only on
                            // GPRS/PPP-capable devices. Elsewhere it is always enabled.
                            connectionPanel.Enabled = !channel.ComIsUsed();
                        }
                        else
                        {
                            connectionPanel.Enabled = true;
                        }
                        channelNameL2.Text = "Channel " + channel.getChannelName();
                        setVisibility(false, "NetProtocol", myLable76, netProtocolCB);
                        // NetProtocol and DatagramType are cast to indexes. Their enums must match
                        // the order of the netProtocolCB and datagramCB items.
                        netProtocolCB.SelectedIndex = (int)channel.NetProtocol;
                        setVisibility(false, "DatagramType", myLable77, datagramCB);
                        datagramCB.SelectedIndex = (int)channel.DatagramType;

                        setVisibility(false, "AcceptIncoming", myLable78, udpAcceptCB);
                        // The same AcceptIncoming flag is read with opposite meaning depending on
                        // IsNewVersion. On new-version devices true ticks the box, and on older
                        // ones true clears it.
                        if (device.IsNewVersion)
                        {
                            udpAcceptCB.Checked = channel.AcceptIncoming;
                        }
                        else
                        {
                            udpAcceptCB.Checked = !channel.AcceptIncoming;
                        }


                        setVisibility(false, "UDPLocalPort", myLable79, udpLocalPortNUD);
                        udpLocalPortNUD.Value = channel.UDPLocalPort;
                        udpLocalPortNUD.Text = udpLocalPortNUD.Value.ToString();
                        setVisibility(false, "UDPRemotePort", myLable80, udpRemotePortNUD);
                        udpRemotePortNUD.Value = channel.UDPRemotePort;
                        udpRemotePortNUD.Text = udpRemotePortNUD.Value.ToString();

                        setVisibility(false, "UDPNetSegment", myLable81, udpSegmentTB);
                        // The net segment is shown through ToString, like the device's addresses.
                        udpSegmentTB.Text = channel.UDPNetSegment.ToString();

                        setVisibility(false, "UDPUniCastLocalPort", myLable82, udpUCLPNUD);
                        udpUCLPNUD.Value = channel.UDPUniCastLocalPort;
                        udpUCLPNUD.Text = udpUCLPNUD.Value.ToString();
                        // Fills four address rows, numbered from 0. Row i uses the begin and end
                        // address boxes bAddr{i}TB and eAddr{i}TB, plus the NumericUpDown
                        // udpPort{i}TB, so each row has three controls.
                        setVisibility(false, "DeviceAddressTable", myLable83, tableLayoutPanel2);
                        for (int i = 0; i < 4; i++)
                        {
                            // Counts the controls of the current row that have already been
                            // filled. A fourth counter value is never reached: the third match
                            // sees k already at 2 and breaks. For example, bAddr moves k from 0 to
                            // 1, eAddr moves it from 1 to 2, and then udpPort finds 2 and stops
                            // the scan.
                            int k = 0;
                            foreach (Control con in tableLayoutPanel2.Controls)
                            {
                                if (con is TextBox)
                                {
                                    if (con.Name == "bAddr" + i + "TB")
                                    {
                                        // Rows past the end of DeviceAddressTable are cleared.
                                        // With two entries, rows 2 and 3 get empty text.
                                        if (i < channel.DeviceAddressTable.Count)
                                        {
                                            con.Text = channel.DeviceAddressTable[i].BeginIPAddress.ToString();
                                        }
                                        else
                                        {
                                            con.Text = "";
                                        }
                                        if (k == 2)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            k++;
                                        }
                                    }
                                    else if (con.Name == "eAddr" + i + "TB")
                                    {
                                        if (i < channel.DeviceAddressTable.Count)
                                        {
                                            con.Text = channel.DeviceAddressTable[i].EndIPAddress.ToString();
                                        }
                                        else
                                        {
                                            con.Text = "";
                                        }
                                        if (k == 2)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            k++;
                                        }
                                    }
                                }
                                else if (con is NumericUpDown)
                                {
                                    // The port control is a NumericUpDown, so it needs its own
                                    // type test. It is matched by name and filled through Text,
                                    // not Value.
                                    if (con.Name == "udpPort" + i + "TB")
                                    {
                                        if (i < channel.DeviceAddressTable.Count)
                                        {
                                            con.Text = channel.DeviceAddressTable[i].Port.ToString();
                                        }
                                        else
                                        {
                                            con.Text = "";
                                        }
                                        if (k == 2)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            k++;
                                        }
                                    }
                                }
                            }
                        }
                        // New-version devices offer three TCP modes and select by TCPMode. Older
                        // ones offer Server then Client and select by AcceptionIncoming. Both the
                        // list and the selected enum change, so each enum's values must match its
                        // own item order.
                        if (device.IsNewVersion)
                        {
                            workasCB.Items.Clear();
                            workasCB.Items.Add("Client");
                            workasCB.Items.Add("Server");
                            workasCB.Items.Add("Both");
                            setVisibility(false, "TCPMode", myLable84, workasCB);
                            workasCB.SelectedIndex = (int)channel.TCPMode;
                        }
                        else
                        {
                            workasCB.Items.Clear();
                            workasCB.Items.Add("Server");
                            workasCB.Items.Add("Client");
                            setVisibility(false, "AcceptionIncoming", myLable84, workasCB);
                            // On older devices the index comes from AcceptionIncoming, so value 0
                            // picks "Server" and 1 picks "Client".
                            workasCB.SelectedIndex = (int)channel.AcceptionIncoming;
                        }
                        setVisibility(false, "ActiveConnect", myLable85, tcpActiveCB);
                        // ActiveConnect and ConnectResponse are cast to indexes, so their numeric
                        // order must follow the items in tcpActiveCB and connectResponseCB.
                        tcpActiveCB.SelectedIndex = (int)channel.ActiveConnect;
                        
                        // This overload receives two labels along with the start-character box.
                        setVisibility(false, "StartCharacter", myLable86, label42, startCharTB);
                        startCharTB.Text = channel.StartCharacter;
                        setVisibility(false, "LocalPort", myLable87, tcpLocalPortNUD);
                        tcpLocalPortNUD.Value = channel.LocalPort;
                        tcpLocalPortNUD.Text = tcpLocalPortNUD.Value.ToString();
                        setVisibility(false, "RemotePort", myLable88, tcpRemotePortNUD);
                        tcpRemotePortNUD.Value = channel.RemotePort;
                        tcpRemotePortNUD.Text = tcpRemotePortNUD.Value.ToString();
                        setVisibility(false, "DNSQueryPeriod", myLable56, dnsQueryPeriodNUD);
                        dnsQueryPeriodNUD.Value = channel.DNSQueryPeriod;
                        dnsQueryPeriodNUD.Text = dnsQueryPeriodNUD.Value.ToString();

                        setVisibility(false, "RemoteHost", myLable89, tcpRomteHostTB);
                        // RemoteHost is turned into text with ToString before it is shown.
                        tcpRomteHostTB.Text = channel.RemoteHost.ToString();
                        setVisibility(false, "UseHostlist", myLable91, useHostlistCB);
                        useHostlistCB.Checked = channel.UseHostlist;

                        setVisibility(false, "ConnectResponse", myLable90, connectResponseCB);
                        connectResponseCB.SelectedIndex = (int)channel.ConnectResponse;

                        // For channels without modem ability, the channel's Visibility entry for
                        // OnDSRDrop is forced to false before the OnDSRDrop setVisibility call.
                        // The change is kept on the channel object after this call. Channels with
                        // modem ability keep the entry as it was.
                        if (!channel.canModen())
                        {
                            channel.Visibility["OnDSRDrop"] = false;
                        }
                        setVisibility(false, "OnDSRDrop", myLable92, onDSRDropCB);
                        onDSRDropCB.Checked = channel.OnDSRDrop;
                        setVisibility(false, "HardDisconnect", myLable93, hardDisconnectCB);
                        hardDisconnectCB.Checked = channel.HardDisconnect;
                        setVisibility(false, "CheckEOT", myLable94, checkEOTCB);
                        checkEOTCB.Checked = channel.CheckEOT;

                        setVisibility(false, "InactivityTimeout", myLable95, inactivityNUD);
                        inactivityNUD.Value = channel.InactivityTimeout;
                        // Text comes from the channel property rather than from the control. This
                        // is the same number, since an out-of-range Value would already have
                        // thrown.
                        inactivityNUD.Text = channel.InactivityTimeout.ToString();

                        setVisibility(false, "InputWithActiveConnect", myLable72, iwacCB);
                        // The six input and output connect flags are plain booleans, each tied to
                        // its own checkbox.
                        iwacCB.Checked = channel.InputWithActiveConnect;
                        setVisibility(false, "InputWithPassiveConnect", myLable73, iwpcCB);
                        iwpcCB.Checked = channel.InputWithPassiveConnect;
                        setVisibility(false, "InputAtTimeofDisconnect", myLable69, iatdCB);
                        iatdCB.Checked = channel.InputAtTimeofDisconnect;
                        setVisibility(false, "OutputWithActiveConnect", myLable70, owacCB);
                        owacCB.Checked = channel.OutputWithActiveConnect;
                        setVisibility(false, "OutputWithPassiveConnect", myLable74, owpcCB);
                        owpcCB.Checked = channel.OutputWithPassiveConnect;
                        setVisibility(false, "OutputAtTimeofDisconnect", myLable75, oatdCB);
                        oatdCB.Checked = channel.OutputAtTimeofDisconnect;
                        #endregion
                        break;
                    
                    // Only the user name is loaded, and all three password boxes are emptied on
                    // each load. No setVisibility calls are made here.
                    case PanelTypes.ChangePassword:
                        userNameTB.Text = device.UserName;
                        newPwdTB.Text = "";
                        retypePwdTB.Text = "";
                        oldPwdTB.Text = "";
                        // Clearing the flag keeps this page from being replaced by the notice,
                        // because no setVisibility call runs in this case.
                        isAllDisVisibility = false;
                        break;

                    // The pin page always reads serial settings from channel 1, whatever
                    // channelNum holds.
                    case PanelTypes.PinsSetting:
                        channel = Controller.getChannelByChannelNum(device, 1);
                        // When channel 1's SerialSetting flag is false, getValue runs with
                        // channelNum set to 1 and panelType set to the serial page. The old
                        // channel number and the pin page type are then put back. Both must be
                        // restored, or later calls would act on channel 1's serial page. If
                        // getValue throws, both stay at the temporary values.
                        if (!channel.SerialSetting)
                        {
                            byte oldNum = channelNum;
                            channelNum = 1;
                            panelType = PanelTypes.SerialSetting;
                            getValue();
                            channelNum = oldNum;
                            panelType = PanelTypes.PinsSetting;
                        }
                        // The IO type lists depend on channel 1's protocol and flow control, so
                        // this runs after the serial values above. The IO index assignments below
                        // run after it, so they select from the lists it prepared.
                        initPinsIOType(channel.SerialPortProtocol, channel.FlowControl, device.IO1, device.IO2);
                        setVisibility("IO1", myLable96, io1CB);
                        setVisibility("IO2", myLable97, io2CB);
                        // IO types and states are cast to indexes within the combos prepared just
                        // above, so each enum must match its list's order.
                        io1TypeCB.SelectedIndex = (int)device.IO1Type;
                        io2TypeCB.SelectedIndex = (int)device.IO2Type;
                        io1EleCB.SelectedIndex = (int)device.IO1State;
                        io2EleCB.SelectedIndex = (int)device.IO2State;
                        break;

                    // PPPoE fields come from device properties. Status is shown through ToString,
                    // while address, gateway and DNS are already strings.
                    case PanelTypes.PPPOESetting:
                        setVisibility("PPPOEUserName", myLable98, pppoeUserNameTB);
                        pppoeUserNameTB.Text = device.PPPOEUserName;
                        setVisibility("PPPOEPassword", myLable99, pppoePwdTB);
                        pppoePwdTB.Text = device.PPPOEPassword;
                        setVisibility("PPPOEWorkMode", myLable100, pppoeWorkModeCB);
                        // PPPOEWorkMode is used as an index into pppoeWorkModeCB, so its numeric
                        // order must match the items.
                        pppoeWorkModeCB.SelectedIndex = (int)device.PPPOEWorkMode;
                        setVisibility("PPPOEMaxRedialTimes", myLable101, pppoeMaxRTNUD);
                        pppoeMaxRTNUD.Value = device.PPPOEMaxRedialTimes;
                        pppoeMaxRTNUD.Text = pppoeMaxRTNUD.Value.ToString();
                        setVisibility("PPPOERedialInterval", myLable102, pppoeRINUD);
                        pppoeRINUD.Value = device.PPPOERedialInterval;
                        pppoeRINUD.Text = pppoeRINUD.Value.ToString();
                        setVisibility("PPPOEIDLETime", myLable103, ppoeIDLENUD);
                        ppoeIDLENUD.Value = device.PPPOEIDLETime;
                        ppoeIDLENUD.Text = ppoeIDLENUD.Value.ToString();
                        setVisibility("PPPOEStatus", myLable104, pppoeStatusTB);
                        pppoeStatusTB.Text = device.PPPOEStatus.ToString();
                        setVisibility("PPPOEIP", myLable105, pppoeIPTB);
                        pppoeIPTB.Text = device.PPPOEIP;
                        setVisibility("PPPOEGateway", myLable106, pppoeGatewayTB);
                        pppoeGatewayTB.Text = device.PPPOEGateway;
                        setVisibility("PPPOEDNS1", myLable107, pppoeDNS1TB);
                        pppoeDNS1TB.Text = device.PPPOEDNS1;
                        setVisibility("PPPOEDNS2", myLable108, pppoeDNS2TB);
                        pppoeDNS2TB.Text = device.PPPOEDNS2;

                        break;

                    // The PPP page follows the PPPoE layout, with a COM port chooser added.
                    case PanelTypes.PPPSetting:
                        setVisibility("PPPUserName", myLable119, pppUserNameTB);
                        pppUserNameTB.Text = device.PPPUserName;
                        setVisibility("PPPPassword", myLable118, pppPwdTB);
                        pppPwdTB.Text = device.PPPPassword;
                        setVisibility("PPPWorkMode", myLable117, pppWorkModeCB);
                        pppWorkModeCB.SelectedIndex = (int)device.PPPWorkMode;
                        setVisibility("PPPMaxRedialTimes", myLable116, pppMaxRTNUD);
                        pppMaxRTNUD.Value = device.PPPMaxRedialTimes;
                        pppMaxRTNUD.Text = pppMaxRTNUD.Value.ToString();
                        setVisibility("PPPRedialInterval", myLable115, pppRINUD);
                        pppRINUD.Value = device.PPPRedialInterval;
                        pppRINUD.Text = pppRINUD.Value.ToString();
                        setVisibility("PPPIDLETime", myLable114, pppIDLENUD);
                        pppIDLENUD.Value = device.PPPIDLETime;
                        pppIDLENUD.Text = pppIDLENUD.Value.ToString();
                        // The COM list is rebuilt each load and filled only when the device can do
                        // PPP. In that case there is one "COM" + GetComID() entry per channel.
                        // Without that ability the list stays empty and nothing can be selected.
                        pppComCB.Items.Clear();
                        if (device.CanPPP)
                        {
                            foreach (Channel ch in device.ChannelList)
                            {
                                pppComCB.Items.Add("COM" + ch.GetComID());
                            }
                        }
                        setVisibility("PPPComID", myLable120, pppComCB);
                        // Selects by text. For example, a PPPComID of 2 selects the item "COM2".
                        // If no channel reports that ID, pppComCB stays with no selection.
                        for (int i = 0; i < pppComCB.Items.Count; i++)
                        {
                            if (pppComCB.Items[i].ToString() == "COM" + device.PPPComID.ToString())
                            {
                                pppComCB.SelectedIndex = i;
                                break;
                            }
                        }
                        setVisibility("PPPStatus", myLable113, pppStatusTB);
                        // PPPStatus is turned into text with ToString, while the PPP address
                        // fields are already strings.
                        pppStatusTB.Text = device.PPPStatus.ToString();
                        setVisibility("PPPIP", myLable112, pppIPTB);
                        pppIPTB.Text = device.PPPIP;
                        setVisibility("PPPGateway", myLable111, pppGatewayTB);
                        pppGatewayTB.Text = device.PPPGateway;
                        setVisibility("PPPDNS1", myLable110, pppDNS1TB);
                        pppDNS1TB.Text = device.PPPDNS1;
                        setVisibility("PPPDNS2", myLable10, pppDNS2TB);
                        pppDNS2TB.Text = device.PPPDNS2;
                        break;

                    // The GPRS page mirrors the PPP page, with service code, SIM PIN and APN
                    // fields added at the top.
                    case PanelTypes.GPRSSetting:
                        setVisibility("ServiceCode", myLable121, serviceCodeTB);
                        serviceCodeTB.Text = device.ServiceCode;
                        setVisibility("GPRSPPPUserName", myLable122, gprsUserTB);
                        gprsUserTB.Text = device.GPRSPPPUserName;
                        setVisibility("GPRSPPPPassword", myLable123, gprsPwdTB);
                        gprsPwdTB.Text = device.GPRSPPPPassword;
                        setVisibility("GPRSSINUIMPIN", myLable124, supinTB);
                        supinTB.Text = device.GPRSSINUIMPIN;
                        setVisibility("GPRSAPN", myLable125, gprsAPNTB);
                        gprsAPNTB.Text = device.GPRSAPN;
                        setVisibility("GPRSWorkMode", myLable130, gprsWorkModeCB);
                        // GPRSWorkMode is used as an index into gprsWorkModeCB, so the enum must
                        // follow the order of its items.
                        gprsWorkModeCB.SelectedIndex = (int)device.GPRSWorkMode;
                        setVisibility("GPRSMaxRedialTimes", myLable129, gprsMaxRTNUD);
                        gprsMaxRTNUD.Value = device.GPRSMaxRedialTimes;
                        gprsMaxRTNUD.Text = gprsMaxRTNUD.Value.ToString();
                        setVisibility("GPRSRedialInterval", myLable128, gprsRINUD);
                        gprsRINUD.Value = device.GPRSRedialInterval;
                        gprsRINUD.Text = gprsRINUD.Value.ToString();
                        setVisibility("GPRSIDLETime", myLable127, gprsIDLENUD);
                        gprsIDLENUD.Value = device.GPRSIDLETime;
                        gprsIDLENUD.Text = gprsIDLENUD.Value.ToString();
                        // Same as the PPP list: one "COM" entry per channel, and only when the
                        // device can do GPRS.
                        gprsComCB.Items.Clear();
                        if (device.CanGPRS)
                        {
                            foreach (Channel ch in device.ChannelList)
                            {
                                gprsComCB.Items.Add("COM" + ch.GetComID());
                            }
                        }
                        setVisibility("GPRSComID", myLable126, gprsComCB);
                        // Matches "COM" plus GPRSComID. If nothing matches, the cleared list keeps
                        // no selection.
                        for (int i = 0; i < gprsComCB.Items.Count; i++)
                        {
                            if (gprsComCB.Items[i].ToString() == "COM" + device.GPRSComID.ToString())
                            {
                                gprsComCB.SelectedIndex = i;
                                break;
                            }
                        }
                        setVisibility("GPRSStatus", myLable135, gprsStatusTB);
                        gprsStatusTB.Text = device.GPRSStatus.ToString();
                        setVisibility("GPRSIP", myLable134, gprsIPTB);
                        gprsIPTB.Text = device.GPRSIP;
                        setVisibility("GPRSGateway", myLable133, gprsGatewayTB);
                        gprsGatewayTB.Text = device.GPRSGateway;
                        setVisibility("GPRSDNS1", myLable132, gprsDNS1TB);
                        gprsDNS1TB.Text = device.GPRSDNS1;
                        setVisibility("GPRSDNS2", myLable131, gprsDNS2TB);
                        gprsDNS2TB.Text = device.GPRSDNS2;
                        break;
                    // Power management clears the flag itself, so the page is never swapped for
                    // the notice.
                    case PanelTypes.PowerManage:
                        isAllDisVisibility = false;
                        // The first three radio buttons are shown only on new-version devices. On
                        // older devices only radioButton4 remains visible.
                        radioButton1.Visible = device.IsNewVersion;
                        radioButton2.Visible = device.IsNewVersion;
                        radioButton3.Visible = device.IsNewVersion;
                        // radioButton4 is checked on every load, whatever was chosen before, so it
                        // is the starting choice.
                        radioButton4.Checked = true;
                        break;
                }

                // Reached only when no case, and nothing called from one, cleared the flag. For
                // example, an unhandled panelType comes here, and so does a page whose
                // setVisibility calls left the flag set.
                if (isAllDisVisibility)
                {
                    // Twelve panels are hidden by name. A panel not on this list keeps its current
                    // visibility.
                    basicPanel.Visible = false;
                    networkPanel.Visible = false;
                    serverPanel.Visible = false;
                    emailPanel.Visible = false;
                    triggerPanel.Visible = false;
                    inputTriggerPanel.Visible = false;
                    histlistPanel.Visible = false;
                    serialPanel.Visible = false;
                    connectionPanel.Visible = false;
                    passwordPanel.Visible = false;
                    pinsPanel.Visible = false;
                    pppPanel.Visible = false;
                    // The text is drawn straight onto the control's surface and is not kept as a
                    // child control, so the surface is repainted first, not after.
                    this.Refresh();
                    // Handles any queued window messages before drawing, including the repaint
                    // work from the hide and Refresh calls. Event handlers can run here, in the
                    // middle of this method.
                    Application.DoEvents();
                    // The Graphics and Font are disposed at the end of the using blocks. The text
                    // drawn through this Graphics is not stored anywhere.
                    using (Graphics g = this.CreateGraphics())
                    using (Font f = new Font(this.Font.FontFamily, 24, FontStyle.Bold))
                    {
                        // Measures the text in 24-point bold of the control's font family, so it
                        // can be centred.
                        SizeF sizef = g.MeasureString("Not Support!", f);
                        // Centres the text by subtracting its size from the control's size and
                        // halving the rest. For example, a 600×400 control and a 200×40 text draw
                        // at (200, 180).
                        g.DrawString("Not Support!", f, Brushes.Gray, new PointF((this.Width - sizef.Width) / 2, (this.Height - sizef.Height) / 2));
                    }
                }
            }
            catch (Exception exc)
            {
                // The exception is written to the log and its message is shown to the user. The
                // method then returns normally, leaving the page partly filled.
                Log.WriteException(exc);
                Program.ShowMessage(exc.Message, true);
            }
        }//initValue

    }
}
