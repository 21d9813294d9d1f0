/*
 * Copies what the user entered on one settings page into the shared device object, or into one of
 * its channels, and hands it to Controller to apply. It also holds handlers that enable, disable,
 * show or hide controls as options change. setValue runs setDevicePara and reports the outcome.
 * setDevicePara resets device.IsChecked and the device messages, then validates and assigns fields
 * for the current panelType, and calls Controller.SetParameters only if IsChecked is still true.
 * The fields panelType and channelNum choose the page and the channel, and saving the serial page
 * for channel 1 briefly switches panelType to PinsSetting and re-enters setValue, so the order of
 * those steps matters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;

namespace DeviceManagement
{
    public partial class MyPanel : UserControl
    {
        /// <summary>
        /// 设置参数
        /// </summary>
        /// <returns></returns>
        public bool setValue()
        {
            // The result of setDevicePara decides the message: success shows Message.SetOK, and
            // failure shows Message.SetError followed by the text of device.GetMessage(). When
            // setDevicePara failed through its catch block, the exception text has already been
            // shown there, so the user sees two messages.
            bool b = this.setDevicePara();
            if (b)
            {
                Program.ShowMessage(Message.SetOK, false);
            }
            else
            {
                Program.ShowMessage(Message.SetError + ":" + device.GetMessage(), true);
            }
            return b;
        }

        /// <summary>
        /// 设备确认
        /// </summary>
        /// <returns></returns>
        private bool setDevicePara()
        {
            // Every path returns a bool, and it is true only when Controller reports exactly
            // ResponseTypes.OK. Any exception thrown inside the switch is turned into false by the
            // catch block. Examples are a failed IPAddress.Parse, Enum.Parse or byte.Parse, or an
            // out-of-range decimal-to-byte cast from a NumericUpDown.
            try
            {
                // The initial true only matters for cases that do not set isDevice themselves.
                // ChangePassword and PowerManage return before the shared call, so the value never
                // reaches SetParameters on those paths.
                bool isDevice = true;
                string response = "";
                //置为true
                device.IsChecked = true;
                ResponseTypes resType;
                // IsChecked starts true and the messages start empty on every call. Each
                // validation step below that fails sets IsChecked to false and adds a message, and
                // the check after the switch then skips sending. Because both are reset here, a
                // nested setValue call (see SerialSetting) wipes whatever state the outer call had
                // built up.
                device.ClearMessage();
                Channel c;
                // Cases either break to the shared IsChecked check and SetParameters call after
                // the switch, or return directly. The direct returns are ChangePassword,
                // PinsSetting on its RS485 rule, PowerManage, an unknown panel type, and a bad
                // port in the host or address tables.
                switch (panelType)
                {
                    case PanelTypes.BasicSetting:
                        isDevice = true;
                        // This page has no validation: the text boxes and the time picker value
                        // are copied as they are, and the two console checkboxes map to Enable or
                        // Disable.
                        device.DeviceName = nameTB.Text;
                        device.TimeZone = timeZoneCB.Text;
                        device.LocalTime = localTimeTB.Value;
                        device.TimeServer = timeServerTB.Text;
                        device.WebConsole = webCB.Checked ? BinaryOptions.Enable : BinaryOptions.Disable;
                        device.TelnetConsole = telnetCB.Checked ? BinaryOptions.Enable : BinaryOptions.Disable;
                        device.TerminalName = terminalTB.Text;
                        break;
                    case PanelTypes.NetworkSetting:
                        isDevice = true;
                        //验证ip地址
                        if (!Program.CheckIpStr(ipTB.Text))
                        {
                            // Addresses are checked in the order IP, subnet, gateway, preferred
                            // DNS, alternate DNS, and only the first invalid one is reported. For
                            // example, a bad subnet together with a bad gateway produces a single
                            // message naming Subnet. No network field is assigned unless all five
                            // pass.
                            device.AddMessage(Message.InvalidIP, "IPAddress");
                            device.IsChecked = false;
                        }
                        else if (!Program.CheckIpStr(subnetTB.Text))
                        {
                            device.AddMessage(Message.InvalidIP, "Subnet");
                            device.IsChecked = false;
                        }
                        else if (!Program.CheckIpStr(gatewayTB.Text))
                        {
                            device.AddMessage(Message.InvalidIP, "DefaultGateway");
                            device.IsChecked = false;
                        }
                        else if (!Program.CheckIpStr(pDNSTB.Text))
                        {
                            device.AddMessage(Message.InvalidIP, "PreferredDNSServer");
                            device.IsChecked = false;
                        }
                        else if (!Program.CheckIpStr(altDNSTB.Text))
                        {
                            device.AddMessage(Message.InvalidIP, "AlternateDNSServer");
                            device.IsChecked = false;
                        }
                        else
                        {
                            // The five IPAddress.Parse calls below run only after
                            // Program.CheckIpStr has accepted the same text.
                            device.IPConfiguration = autoCfRB.Checked ? Device.IPManner.Automatically : Device.IPManner.Manually;
                            device.Bootp = bootpCB.Checked ? BinaryOptions.Enable : BinaryOptions.Disable;
                            device.DHCP = dhcpCB.Checked ? BinaryOptions.Enable : BinaryOptions.Disable;
                            device.AutoIP = autoIPCB.Checked ? BinaryOptions.Enable : BinaryOptions.Disable;
                            device.DHCPHostName = dhcpNameTB.Text;
                            device.IPAddress = IPAddress.Parse(ipTB.Text);
                            device.Subnet = IPAddress.Parse(subnetTB.Text);
                            device.DefaultGateway = IPAddress.Parse(gatewayTB.Text);
                            device.PreferredDNSServer = IPAddress.Parse(pDNSTB.Text);
                            device.AlternateDNSServer = IPAddress.Parse(altDNSTB.Text);
                            device.AutoNegotiate = autoNegoCB.Checked;
                            // Only the exact item text 10M maps to 10 Mbps; every other selection
                            // is stored as 100 Mbps.
                            if (speedCB.SelectedItem.ToString() == "10M")
                            {
                                device.Speed = Device.NetSpeed._10Mbps;
                            }
                            else
                            {
                                device.Speed = Device.NetSpeed._100Mbps;
                            }
                            // Duplex, like the other enum casts from SelectedIndex in this method,
                            // takes the combo's position as the enum's numeric value. The combo's
                            // item order therefore has to follow the enum order.
                            device.Duplex = (Device.NetDuplex)duplexCB.SelectedIndex;
                            device.MacAddress = macTB.Text;
                            device.Ethernet = ethernetCB.Checked;
                            device.PPP = pppCB.Checked;
                            device.PPPoE = pppoeCB.Checked;
                            device.GPRS = GPRSCB.Checked;
                        }
                        break;
                    case PanelTypes.ServerSetting:
                        isDevice = true;
                        // The Text of each NumericUpDown is tested for empty rather than its
                        // Value, because a cleared box still holds its last Value. The empty check
                        // turns that case into a ParameterError instead of sending the old number.
                        // The same pattern is used on the other pages.
                        if (arpNUD.Text == "" || httpPortNUD.Text == "")
                        {
                            device.IsChecked = false;
                            device.AddMessage(Message.ParameterError);
                        }
                        else
                        {
                            // The decimal Value is narrowed with an explicit cast, which drops any
                            // fractional part. A value outside the target range (0–255 for byte,
                            // 0–65535 for ushort) throws OverflowException, which the catch block
                            // reports.
                            device.ARPcacheTimeout = (byte)this.arpNUD.Value;
                            device.MonitorModeBootup = monitorCB.Checked ? BinaryOptions.Enable : BinaryOptions.Disable;
                            device.CPUPerformanceMode = (Device.PerformanceMode)cpuCB.SelectedIndex;
                            device.HTTPServerPort = (ushort)httpPortNUD.Value;
                        }

                        break;
                    case PanelTypes.EmailSetting:
                        isDevice = true;
                        // Only the SMTP port is required on this page. Every text field, including
                        // the password, is copied even when it is blank.
                        if (smtpPNUD.Text == "")
                        {
                            device.IsChecked = false;
                            device.AddMessage(Message.ParameterError);
                        }
                        else
                        {
                            device.SMTPDomainName = smtpDTB.Text;
                            device.SMTPPort = (ushort)smtpPNUD.Value;
                            device.EmailAddress = emailTB.Text;
                            device.EmailUsername = emailUserTB.Text;
                            device.EmailPassword = emailPwdTB.Text;
                            device.EmailAddress1 = email1TB.Text;
                            device.EmailAddress2 = emial2TB.Text;
                            device.EmailAddress3 = email3TB.Text;
                        }
                        break;
                    case PanelTypes.TriggerSetting:
                        isDevice = true;
                        if (minNotifyNUD.Text == "")
                        {
                            device.IsChecked = false;
                            device.AddMessage(Message.ParameterError);
                        }
                        else
                        {
                            device.ColdStart = (Device.enumMailOption)coldCB.SelectedIndex;
                            device.WarmStart = (Device.enumMailOption)warmCB.SelectedIndex;
                            device.DCDChanged = (Device.enumMailOption)dcdCB.SelectedIndex;
                            device.DSRChanged = (Device.enumMailOption)dsrCB.SelectedIndex;
                            device.AuthenticationFailure = (Device.enumMailOption)loginFailCB.SelectedIndex;
                            device.IPAddressChanged = (Device.enumMailOption)ipChangeCB.SelectedIndex;
                            device.PasswordChanged = (Device.enumMailOption)pwdChangeCB.SelectedIndex;
                            device.EmailTriggerSubject = triggerMTB.Text;
                            // Indexes 0, 1 and 2 map to Low, Normal and High. Any other index,
                            // including -1 when nothing is selected, leaves device.Priority at its
                            // previous value.
                            switch (this.priorityCB.SelectedIndex)
                            {
                                case 0:
                                    device.Priority = Device.enumPriority.Low;
                                    break;
                                case 1:
                                    device.Priority = Device.enumPriority.Normal;
                                    break;
                                case 2:
                                    device.Priority = Device.enumPriority.High;
                                    break;
                            }
                            device.MinNotificationInterval = (byte)minNotifyNUD.Value;
                        }
                        break;
                    case PanelTypes.InputTriggerSetting:
                        isDevice = true;
                        // Both interval boxes must hold text before any input-trigger field is
                        // read.
                        if (inputMNINUD.Text == "" || reNotifyNUD.Text == "")
                        {
                            device.IsChecked = false;
                            device.AddMessage(Message.ParameterError);
                        }
                        else
                        {
                            device.Input1 = (Device.enumPinType)input1CB.SelectedIndex;
                            device.Input2 = (Device.enumPinType)input2CB.SelectedIndex;
                            device.EnableSerialTriggerInput = enableSerialCB.Checked;
                            device.SerialChannel = (Device.SerialChannels)channelsCB.SelectedIndex;
                            device.SerialDataSize = (Device.enumSerialDataSize)dataSizeCB.SelectedIndex;
                            // The match strings are copied without any length check. The third one
                            // is visible only when dataSizeCB index 1 is chosen (see
                            // dataSizeCB_SelectedIndexChanged), but its text is sent either way.
                            device.SerialMatchData1 = char1TB.Text;
                            device.SerialMatchData2 = char2TB.Text;
                            device.SerialMatchData3 = char3TB.Text;
                            device.EmailInputTriggerMessage = messageTB.Text;
                            // This uses the same index-to-priority mapping as the trigger page: an
                            // unmatched index keeps the previous InputPriority.
                            switch (inputPriorityCB.SelectedIndex)
                            {
                                case 0:
                                    device.InputPriority = Device.enumPriority.Low;
                                    break;
                                case 1:
                                    device.InputPriority = Device.enumPriority.Normal;
                                    break;
                                case 2:
                                    device.InputPriority = Device.enumPriority.High;
                                    break;
                            }
                            device.InputMinNotificationInterval = (byte)inputMNINUD.Value;
                            device.RenotificationInterval = (byte)reNotifyNUD.Value;
                        }
                        break;
                    case PanelTypes.HostlistSetting:
                        // isDevice is passed to SetParameters; channel-level pages pass false
                        // and device-level pages pass true.
                        isDevice = false;
                        if (retryCNUD.Text == "" || retryTNUD.Text == "")
                        {
                            device.IsChecked = false;
                            device.AddMessage(Message.ParameterError);
                        }
                        else
                        {
                            // c is the channel object for this panel's channelNum. Host entries
                            // are written into it directly, so values assigned before a later
                            // failure stay on the object even when nothing is sent.
                            c = Controller.getChannelByChannelNum(device, this.channelNum);
                            c.RetryCounter = (byte)retryCNUD.Value;
                            c.RetryTimeout = (byte)retryTNUD.Value;
                            c.EnableBackupLink = (BinaryOptions)backupLinkCB.SelectedIndex;
                            // At most 12 host entries are handled, and fewer when the channel's
                            // HostList is shorter. The controls for entry i are named with i+1, so
                            // i = 0 looks for hostIP1TB and hostPort1TB, and both are found by
                            // scanning tableLayoutPanel1 by name.
                            for (int i = 0; i < 12 && i < c.HostList.Count; i++)
                            {
                                // b records that one of the entry's two text boxes has already
                                // been handled, and handling the second one ends the scan. Because
                                // of this, the order of the boxes within Controls does not matter.
                                bool b = false;
                                foreach (Control tc in tableLayoutPanel1.Controls)
                                {
                                    if (tc is TextBox)
                                    {
                                        if (tc.Name == "hostIP" + (i + 1) + "TB")
                                        {
                                            if (c.canDNS())
                                            {
                                                if (tc.Text.Length > 30)
                                                {
                                                    device.AddMessage(Message.TooLong,"HostList");
                                                    device.IsChecked = false;
                                                }
                                                else
                                                {
                                                    c.HostList[i].IpAddress = tc.Text;
                                                }

                                            }
                                            else if (tc.Text.Trim().Length == 0)
                                            {
                                                c.HostList[i].IpAddress = "0.0.0.0";
                                            }
                                            else if (Program.CheckIpStr(tc.Text))
                                            {
                                                c.HostList[i].IpAddress = tc.Text;
                                            }
                                            else
                                            {
                                                // An invalid address is recorded but the loop goes
                                                // on, so each bad entry adds its own InvalidIP
                                                // message before the shared check blocks sending.
                                                device.AddMessage(Message.InvalidIP, "HostList");
                                                device.IsChecked = false;
                                            }
                                            // These break and continue statements act on the
                                            // foreach over the controls, not on the outer for loop
                                            // over entries.
                                            if (b)
                                            {
                                                break;
                                            }
                                            else
                                            {
                                                b = true;
                                                continue;
                                            }
                                        }
                                        else if (tc.Name == ("hostPort" + (i + 1) + "TB"))
                                        {
                                            ushort p;
                                            // Port text must parse as a number from 0 to 65535.
                                            // Empty or out-of-range text ends the whole method at
                                            // once with InvalidPort, so later entries are not read
                                            // and SetParameters is not called.
                                            if (ushort.TryParse(tc.Text, out p))
                                            {
                                                c.HostList[i].Port = p;
                                                if (b)
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    b = true;
                                                    continue;
                                                }                                                
                                            }
                                            else
                                            {
                                                device.IsChecked = false;
                                                device.AddMessage(Message.InvalidPort);
                                                return false;                                                 
                                            }

                                        }

                                    }
                                }
                            }

                        }
                        break;
                    case PanelTypes.SerialSetting:
                        // This page has no required-field check. IsChecked therefore stays true
                        // unless the nested PinsSetting save below changes it.
                        isDevice = false;
                        c = Controller.getChannelByChannelNum(device, this.channelNum);
                        // The selected item's text is parsed as a Channel.ProtocolType member
                        // name, and the match is case-sensitive. Text that names no member throws
                        // ArgumentException into the catch block. flowCB below works the same way
                        // with enuFlowControl.
                        c.SerialPortProtocol = (Channel.ProtocolType)Enum.Parse(typeof(Channel.ProtocolType), protocolCB.SelectedItem.ToString());
                        c.SerialPortOptions = this.serialOptionCB.Checked ? BinaryOptions.Enable : BinaryOptions.Disable;
                        c.FIFO = (Channel.FIFO_Depth)fifoCB.SelectedIndex;
                        c.DataBits = (Channel.DataBitsNum)databitCB.SelectedIndex;
                        uint p2;
                        // A baud rate that is not a whole number, such as the text 9600a, fails
                        // TryParse. In that case c.BaudRate is left unchanged and no message is
                        // added.
                        if(uint.TryParse(baudrateCB.Text.Trim(),out p2))
                        {
                            c.BaudRate = p2;
                        }
                        c.FlowControl = (Channel.enuFlowControl)Enum.Parse(typeof(Channel.enuFlowControl), flowCB.SelectedItem.ToString());
                        c.Parity = (Channel.enuParity)parityCB.SelectedIndex;
                        c.StopBits = (Channel.StopBitsNum)stopbitCB.SelectedIndex;
                        c.EnablePacking = enablePackCB.Checked;
                        c.IdleGapTime = (Channel.IdleGapTimeNum)idleCB.SelectedIndex;
                        c.Match2ByteSequence = match2CB.Checked;
                        c.FirstMatchByte = firstCharTB.Text;
                        c.LastMatchByte = lastTB.Text;
                        c.SendFrameOnly = sendFrameCB.Checked;
                        c.SendTrailingBytes = (Channel.enuSendTrailingByte)sendBytesCB.SelectedIndex;
                        // On channel 1, panelType is switched to PinsSetting so that getValue,
                        // initPinsIOType and the nested setValue all act on the pins page. That
                        // page is then saved through its own full round trip and shows its own
                        // message. panelType must be restored before the break, because the
                        // SetParameters call after the switch sends this.panelType.
                        if (this.channelNum == 1)
                        {
                            this.panelType = PanelTypes.PinsSetting;
                            this.getValue();
                            this.initPinsIOType(c.SerialPortProtocol, c.FlowControl, device.IO1, device.IO2);
                            // The nested call resets device.IsChecked and the messages at the
                            // start of setDevicePara. Whatever IsChecked holds when it returns
                            // therefore decides whether the serial settings are sent, so a pins
                            // setting rejected by the RS485 rule also stops the serial save.
                            this.setValue();
                            device.PinsSetting = false;
                            this.panelType = PanelTypes.SerialSetting;
                        }
                        break;
                    case PanelTypes.ConnectionSetting:
                        isDevice = false;
                        // All six number boxes must hold text before any connection field is read.
                        if (udpLocalPortNUD.Text == "" || udpRemotePortNUD.Text == "" || udpUCLPNUD.Text == "" 
                            || tcpLocalPortNUD.Text == "" || tcpRemotePortNUD.Text == "" || inactivityNUD.Text == "")
                        {
                            device.IsChecked = false;
                            device.AddMessage(Message.ParameterError);
                        }
                        else
                        {
                            c = Controller.getChannelByChannelNum(device, this.channelNum);
                            c.NetProtocol = (Channel.enumNetProtocol)netProtocolCB.SelectedIndex;
                            if (!Program.CheckIpStr(udpSegmentTB.Text))
                            {
                                device.IsChecked = false;
                                device.AddMessage(Message.InvalidIP, "UDPNetSegment");
                            }
                            c.DatagramType = (Channel.enumDatagramType)datagramCB.SelectedIndex;
                            // The meaning of the checkbox depends on device.IsNewVersion. On a
                            // new-version device, checked stores AcceptIncoming = true; on an
                            // older one, checked stores false.
                            if (device.IsNewVersion)
                            {
                                c.AcceptIncoming = udpAcceptCB.Checked;
                            }
                            else
                            {
                                c.AcceptIncoming = !udpAcceptCB.Checked;
                            }
                            
                            c.UDPLocalPort = (ushort)udpLocalPortNUD.Value;
                            c.UDPRemotePort = (ushort)udpRemotePortNUD.Value;
                            c.UDPNetSegment = System.Net.IPAddress.Parse(udpSegmentTB.Text);
                            c.UDPUniCastLocalPort = (ushort)udpUCLPNUD.Value;
                            // Up to four address-table rows are read. Unlike the host list, these
                            // control names are zero-based, so row i = 0 uses the text boxes
                            // bAddr0TB and eAddr0TB and the NumericUpDown udpPort0TB.
                            for (int i = 0; i < 4 && i < c.DeviceAddressTable.Count; i++)
                            {
                                // m counts how many of the row's three controls have been handled,
                                // and the third one found (with m already 2) ends the scan.
                                // Example: finding bAddr0TB, then eAddr0TB, then udpPort0TB takes
                                // m from 0 to 1 to 2 and then breaks.
                                byte m = 0;
                                foreach (Control tc in tableLayoutPanel2.Controls)
                                {
                                    if (tc is TextBox)
                                    {
                                        if (tc.Name == "bAddr" + (i) + "TB")
                                        {
                                            // GetIP turns the text into an address, and malformed
                                            // text throws FormatException, which reaches the catch
                                            // block.
                                            c.DeviceAddressTable[i].BeginIPAddress = GetIP(tc.Text) ;
                                            if (m == 2)
                                            {
                                                break;
                                            }
                                            else
                                            {
                                                m++;
                                                continue;
                                            }
                                        }
                                        else if (tc.Name == ("eAddr" + (i) + "TB"))
                                        {
                                            c.DeviceAddressTable[i].EndIPAddress = GetIP(tc.Text);
                                            if (m == 2)
                                            {
                                                break;
                                            }
                                            else
                                            {
                                                m++;
                                                continue;
                                            }
                                        }

                                    }
                                    else if (tc is NumericUpDown)
                                    {
                                        ushort p;
                                        if (tc.Name == "udpPort" + (i) + "TB")
                                        {
                                            // The NumericUpDown's Text is parsed rather than its
                                            // Value. Text that is not a number from 0 to 65535
                                            // ends the method with InvalidPort before
                                            // SetParameters is called.
                                            if (ushort.TryParse(tc.Text, out p))
                                            {
                                                c.DeviceAddressTable[i].Port = p;
                                                if (m == 2)
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    m++;
                                                    continue;
                                                }                                                
                                            }
                                            else
                                            {
                                                device.IsChecked = false;
                                                device.AddMessage(Message.InvalidPort);
                                                return false; 
                                            }
                                   
                                        }

                                    }
                                }
                                
                            }
                            // The same workasCB index is stored as TCPMode on new-version devices
                            // and as AcceptionIncoming on older ones. The combo's items must
                            // therefore follow whichever enum applies to the device.
                            if (device.IsNewVersion)
                            {
                                c.TCPMode = (Channel.enumTCPMode)workasCB.SelectedIndex;
                            }
                            else
                            {
                                c.AcceptionIncoming = (Channel.enumAcceptionConnection)workasCB.SelectedIndex;
                            }

                            c.ActiveConnect = (Channel.enumActiveConnect)tcpActiveCB.SelectedIndex;
                            c.StartCharacter = startCharTB.Text;
                            c.LocalPort = (ushort)tcpLocalPortNUD.Value;
                            c.RemotePort = (ushort)tcpRemotePortNUD.Value;
                            c.DNSQueryPeriod = (ushort)dnsQueryPeriodNUD.Value;
                            if (c.canDNS())
                            {
                                c.RemoteHost = tcpRomteHostTB.Text;
                            }
                            else if (tcpRomteHostTB.Text.Trim().Length == 0)
                            {
                                c.RemoteHost = "0.0.0.0";
                            }
                            else if (Program.CheckIpStr(tcpRomteHostTB.Text))
                            {
                                c.RemoteHost = tcpRomteHostTB.Text;
                            }
                            else
                            {
                                device.AddMessage(Message.InvalidIP, "RemoteHost");
                                device.IsChecked = false;
                            }
                            c.UseHostlist = useHostlistCB.Checked;
                            c.ConnectResponse = (Channel.enumConnectResponse)connectResponseCB.SelectedIndex;
                            c.OnDSRDrop = onDSRDropCB.Checked;
                            c.HardDisconnect = hardDisconnectCB.Checked;
                            c.CheckEOT = checkEOTCB.Checked;
                            c.InactivityTimeout = (byte)inactivityNUD.Value;
                            c.InputWithActiveConnect = iwacCB.Checked;
                            c.InputWithPassiveConnect = iwpcCB.Checked;
                            c.InputAtTimeofDisconnect = iatdCB.Checked;
                            c.OutputWithActiveConnect = owacCB.Checked;
                            c.OutputWithPassiveConnect = owpcCB.Checked;
                            c.OutputAtTimeofDisconnect = oatdCB.Checked;
                        }
                        break;
                    case PanelTypes.ChangePassword:
                      //设置密码
                        if (device.IsLogged && oldPwdTB.Text.Trim() == device.UserPsw &&
                            newPwdTB.Text.Trim() == retypePwdTB.Text.Trim())
                        {
                            // The change goes ahead only when the user is logged in, the old
                            // password matches device.UserPsw and both new entries agree, all
                            // compared after trimming. The new password travels in NewUserPsw and
                            // is sent with the login index and true rather than the local
                            // isDevice. UserPsw is updated only on OK, so a failed change keeps
                            // the old password for the next comparison.
                            device.NewUserPsw = newPwdTB.Text.Trim();
                            if (device.IsChecked)
                            {
                                resType = Controller.SetParameters(device, this.panelType, ref response, this.channelNum, device.LoginIndex, true);
                                Controller.OptionMassage(resType);
                                if (resType == ResponseTypes.OK)
                                {
                                    device.UserPsw = device.NewUserPsw;
                                }
                                return resType == ResponseTypes.OK;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            device.IsChecked = false;
                            device.AddMessage(Message.PasswordError);
                            return false;
                        }
                    case PanelTypes.PinsSetting:
                        isDevice = true;
                        // getInputOutputTypeValue turns each pin's combo text into a mode. The
                        // type and state combos are used only when they have a selection;
                        // otherwise the device keeps its current IO1Type, IO1State, IO2Type and
                        // IO2State.
                        device.IO1 = this.getInputOutputTypeValue(io1CB.SelectedItem.ToString());
                        device.IO1Type = io1TypeCB.SelectedIndex >= 0 ? (Device.IOTypes)this.io1TypeCB.SelectedIndex : device.IO1Type;
                        device.IO1State = io1EleCB.SelectedIndex >= 0 ? (Device.EleStates)this.io1EleCB.SelectedIndex : device.IO1State;
                        device.IO2 = this.getInputOutputTypeValue(io2CB.SelectedItem.ToString());
                        device.IO2Type = io2TypeCB.SelectedIndex >= 0 ? (Device.IOTypes)this.io2TypeCB.SelectedIndex : device.IO2Type;
                        device.IO2State = io2EleCB.SelectedIndex >= 0 ? (Device.EleStates)this.io2EleCB.SelectedIndex : device.IO2State;
                        // This rule is checked against channel 1 whatever channelNum is. If that
                        // channel's serial protocol is RS485, at least one pin must be an RS485
                        // controller, or the page is rejected and nothing is sent. Example: RS485
                        // with IO1 as IO Mode and IO2 as Connection Indicator Mode fails.
                        if (Controller.getChannelByChannelNum(device, 1).SerialPortProtocol == Channel.ProtocolType.RS485 &&
                            device.IO1 != Device.InputOutputTypes.RS485_Controllor && device.IO2 != Device.InputOutputTypes.RS485_Controllor)
                        {
                            device.IsChecked = false;
                            device.AddMessage(Message.ParameterError);
                            return false;
                        }
                        break;
                    case PanelTypes.PPPOESetting:
                        isDevice = true;
                        // Three number boxes must be filled before anything is read. The work mode
                        // is cast to PPPOEWorkModes, the same enum the PPP and GPRS pages use.
                        if (this.pppoeMaxRTNUD.Text == "" || this.pppoeRINUD.Text == "" || this.ppoeIDLENUD.Text == "")
                        {
                            device.IsChecked = false;
                            device.AddMessage(Message.ParameterError);
                        }
                        else
                        {
                            device.PPPOEUserName = pppoeUserNameTB.Text;
                            device.PPPOEPassword = pppoePwdTB.Text;
                            device.PPPOEWorkMode = (Device.PPPOEWorkModes)pppoeWorkModeCB.SelectedIndex;
                            device.PPPOEMaxRedialTimes = (byte)this.pppoeMaxRTNUD.Value;
                            device.PPPOERedialInterval = (byte)this.pppoeRINUD.Value;
                            device.PPPOEIDLETime = (ushort)this.ppoeIDLENUD.Value;
                        }
                        break;
                    case PanelTypes.PPPSetting:
                        isDevice = true;
                        if (this.pppMaxRTNUD.Text == "" || this.pppRINUD.Text == "" || this.pppIDLENUD.Text == "" || this.pppComCB.Text == "")
                        {
                            device.IsChecked = false;
                            device.AddMessage(Message.ParameterError);
                        }
                        else
                        {
                            device.PPPUserName = pppUserNameTB.Text;
                            device.PPPPassword = pppPwdTB.Text;
                            device.PPPWorkMode = (Device.PPPOEWorkModes)pppWorkModeCB.SelectedIndex;
                            device.PPPMaxRedialTimes = (byte)this.pppMaxRTNUD.Value;
                            device.PPPRedialInterval = (byte)this.pppRINUD.Value;
                            device.PPPIDLETime = (ushort)this.pppIDLENUD.Value;
                            // The COM id is the selected item's text after its first three
                            // characters, so an item such as COM2 gives byte 2. Text shorter than
                            // four characters, or whose remainder is not a number from 0 to 255,
                            // throws into the catch block.
                            device.PPPComID = byte.Parse(this.pppComCB.SelectedItem.ToString().Substring(3));
                        }
                        break;
                    case PanelTypes.GPRSSetting:
                        isDevice = true;
                        if (this.gprsMaxRTNUD.Text == "" || this.gprsRINUD.Text == "" || this.gprsIDLENUD.Text == "" || this.gprsComCB.Text == "")
                        {
                            device.IsChecked = false;
                            device.AddMessage(Message.ParameterError);
                        }
                        else
                        {
                            device.ServiceCode = serviceCodeTB.Text;
                            device.GPRSPPPUserName = gprsUserTB.Text;
                            device.GPRSPPPPassword = gprsPwdTB.Text;
                            device.GPRSSINUIMPIN = supinTB.Text;
                            device.GPRSAPN = gprsAPNTB.Text;
                            device.GPRSWorkMode = (Device.PPPOEWorkModes)gprsWorkModeCB.SelectedIndex;
                            device.GPRSMaxRedialTimes = (byte)this.gprsMaxRTNUD.Value;
                            device.GPRSRedialInterval = (byte)this.gprsRINUD.Value;
                            device.GPRSIDLETime = (ushort)this.gprsIDLENUD.Value;
                            // The COM id is parsed the same way as on the PPP page: the item text
                            // after its first three characters.
                            device.GPRSComID = byte.Parse(this.gprsComCB.SelectedItem.ToString().Substring(3));
                        }                     
                        break;
                    case PanelTypes.PowerManage:
                        // The reboot kind comes from whichever of the four radio buttons is
                        // checked. If none is checked, the rebootType field keeps its value from
                        // an earlier call. RebootSystem is called directly, and the method returns
                        // without the shared SetParameters call.
                        if (radioButton1.Checked)
                        {
                            this.rebootType = RebootTypes.LOAD_DEFAULTS;
                        }
                        else if (radioButton2.Checked)
                        {
                            this.rebootType = RebootTypes.LOAD_DEFS_N_REBOOT;
                        }
                        else if (radioButton3.Checked)
                        {
                            this.rebootType = RebootTypes.REBOOT;
                        }
                        else if (radioButton4.Checked)
                        {
                            this.rebootType = RebootTypes.SAVE_N_REBOOT;
                        }
                        resType = Controller.RebootSystem(device, rebootType);
                        Controller.OptionMassage(resType);
                        return resType == ResponseTypes.OK;
                    default:
                        // An unrecognised panel type sends nothing and reports failure.
                        return false;
                }
                //param check ok
                if (device.IsChecked)
                {
                    // Parameters are sent only when no validation step has cleared IsChecked.
                    // isDevice, as set by the case, selects device-level or channel-level
                    // parameters for channelNum.
                    resType = Controller.SetParameters(device, this.panelType, ref response, this.channelNum, isDevice);
                    Controller.OptionMassage(resType);
                    return resType == ResponseTypes.OK;
                }
                else
                {
                    return false;
                }
                

            }
            catch (Exception ex)
            {
                // Any exception from parsing or from Controller is logged and shown here, then
                // reported as false. setValue then shows its own error message as well.
                Log.WriteException(ex);
                Program.ShowMessage(ex.Message, true);
                return false;
            }

        }//end of setDevicePara();
        bool isAllDisVisibility = true;

        /// <summary>
        /// 构造函数
        /// </summary>
        public MyPanel()
        {
            // The time-zone list is rebuilt from Program.arytimezone after the designer code runs,
            // replacing any items set there. BasicSetting later saves timeZoneCB.Text.
            InitializeComponent();
            timeZoneCB.Items.Clear();
            timeZoneCB.Items.AddRange(Program.arytimezone);
        }

        /// <summary>
        /// telnet选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void telnetCB_CheckedChanged(object sender, EventArgs e)
        {
            // The terminal name box can be edited only while telnet is enabled, but BasicSetting
            // saves its text either way.
            if (telnetCB.Checked)
            {
                this.terminalTB.Enabled = true;
            }
            else
            {
                this.terminalTB.Enabled = false;
            }
        }

        /// <summary>
        /// 自动获取地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoCfRB_CheckedChanged(object sender, EventArgs e)
        {
            // Automatic configuration enables panel1 and disables panel2, and manual does the
            // reverse. The NetworkSetting save still validates all five address boxes whichever
            // panel is active.
            if (this.autoCfRB.Checked)
            {
                this.panel1.Enabled = true;
                this.panel2.Enabled = false;
            }
            else
            {
                this.panel1.Enabled = false;
                this.panel2.Enabled = true;
            }
        }

        /// <summary>
        /// 是否自动速度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoNegoCB_CheckedChanged(object sender, EventArgs e)
        {
            // panel3 is disabled while auto-negotiation is on and enabled otherwise.
            // NetworkSetting reads speedCB and duplexCB regardless of this state.
            if (this.autoNegoCB.Checked)
            {
                this.panel3.Enabled = false;
            }
            else
            {
                this.panel3.Enabled = true;
            }
        }

        /// <summary>
        /// 是否可使用串口输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void enableSerialCB_CheckedChanged(object sender, EventArgs e)
        {
            // panel5 follows the serial-trigger checkbox. InputTriggerSetting still copies the
            // serial channel, data size and match fields when the checkbox is off.
            if (this.enableSerialCB.Checked)
            {
                this.panel5.Enabled = true;
            }
            else
            {
                this.panel5.Enabled = false;
            }
        }

        /// <summary>
        /// 数据大小选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataSizeCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only data-size index 1 shows the third match box and its label; every other index
            // hides them.
            if (this.dataSizeCB.SelectedIndex == 1)
            {
                this.label12.Visible = true;
                this.char3TB.Visible = true;
            }
            else 
            {
                this.label12.Visible = false;
                this.char3TB.Visible = false;
            }
        }

        /// <summary>
        /// 解析ip
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        static IPAddress GetIP(string ip)
        {
            if (ip == IPAddress.Any.ToString())
            {
                return IPAddress.Any;
            }
            else
            {
                return IPAddress.Parse(ip);
            }
        }

        /// <summary>
        /// 串口设置-串口选项  事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serialOptionCB_CheckedChanged(object sender, EventArgs e)
        {
            // panel4 follows the checkbox, and panel9 is enabled along with it. The exception is a
            // device that can use PPP whose channel already has its COM port in use (ComIsUsed):
            // there panel9 stays disabled. Unchecking the box disables both panels.
            if (this.serialOptionCB.Checked)
            {
                this.panel4.Enabled = true;
                if (device.CanPPP)
                {
                    Channel c = Controller.getChannelByChannelNum(device, channelNum);
                    if (c.ComIsUsed())
                    {
                        this.panel9.Enabled = false;
                    }
                    else
                    {
                        this.panel9.Enabled = true;
                    }
                }
                else
                {
                    this.panel9.Enabled = true;
                }
            }
            else
            {
                this.panel4.Enabled = false;
                this.panel9.Enabled = false;
            }
        }

        /// <summary>
        /// 分包
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void enablePackCB_CheckedChanged(object sender, EventArgs e)
        {
            // panel6 is enabled only while packing is on, but SerialSetting saves the idle-gap and
            // match fields either way.
            if (this.enablePackCB.Checked)
            {
                this.panel6.Enabled = true;
            }
            else
            {
                this.panel6.Enabled = false;
            }
        }

        private void datagramCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Datagram index 1 enables panel7 and disables the unicast local port, its label and
            // the device address table; any other index does the reverse. The ConnectionSetting
            // save reads udpUCLPNUD and the table even while they are disabled.
            if (this.datagramCB.SelectedIndex == 1)
            {
                this.panel7.Enabled = true;
                this.udpUCLPNUD.Enabled = false;
                this.myLable82.Enabled = false;
                this.tableLayoutPanel2.Enabled = false;
            }
            else
            {
                this.panel7.Enabled = false;
                this.udpUCLPNUD.Enabled = true;
                this.myLable82.Enabled = true;
                this.tableLayoutPanel2.Enabled = true;
            }
        }

        /// <summary>
        /// 网络协议选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void netProtocolCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Protocol index 1 shows panel8 and every other index hides it. ConnectionSetting
            // saves the TCP fields regardless.
            if (this.netProtocolCB.SelectedIndex == 1)
            {
                this.panel8.Visible = true;
            }
            else
            {
                this.panel8.Visible = false;
            }

        }

        /// <summary>
        /// 脚位类型选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void io1CB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler is shared by io1CB and io2CB, and the sender is identified by Name.
            // Nothing happens while canNotChange is true.
            if (!this.canNotChange)
            {
                ComboBox ioCB = (ComboBox)sender;
                // Flow control uses both pins as a pair, with IO1 as RTS and IO2 as CTS. Choosing
                // either flow-control entry in one box moves the other box to its partner entry
                // and hides the sender's type and state combos.
                if (ioCB.SelectedItem.ToString() == "Flow Control(RTS)" || ioCB.SelectedItem.ToString() == "Flow Control(CTS)")
                {
                    if (ioCB.Name == this.io1CB.Name)
                    {
                        if (this.io2CB.SelectedIndex != -1 && this.io2CB.SelectedItem.ToString() != "Flow Control(CTS)")
                        {
                            for (int i = 0; i < this.io2CB.Items.Count; i++)
                            {
                                if (this.io2CB.Items[i].ToString() == "Flow Control(CTS)")
                                {
                                    // Setting SelectedIndex here raises SelectedIndexChanged on
                                    // io2CB, which re-enters this handler for that box. Trace:
                                    // picking CTS in io1CB moves io2CB to CTS. The nested call
                                    // sees io1CB not on RTS and moves it to RTS when io1CB lists
                                    // that item. Its own nested call finds io2CB already on CTS
                                    // and stops, so the boxes end at RTS and CTS.
                                    this.io2CB.SelectedIndex = i;
                                    break;
                                }
                            }
                        }
                        this.io1TypeCB.Visible = false;
                        this.io1EleCB.Visible = false;
                    }
                    else
                    {
                        if (this.io1CB.SelectedIndex != -1 && this.io1CB.SelectedItem.ToString() != "Flow Control(RTS)")
                        {
                            for (int i = 0; i < this.io1CB.Items.Count; i++)
                            {
                                if (this.io1CB.Items[i].ToString() == "Flow Control(RTS)")
                                {
                                    this.io1CB.SelectedIndex = i;
                                    break;
                                }
                            }
                        }
                        this.io2TypeCB.Visible = false;
                        this.io2EleCB.Visible = false;
                    }
                }
                else if (ioCB.Name == this.io1CB.Name)
                {
                    // Leaving flow control on one pin releases the other. If io2CB still shows
                    // CTS, it moves to its first item that is not CTS. io1's type and state combos
                    // are shown only for IO Mode.
                    if (this.io2CB.SelectedIndex != -1 && this.io2CB.SelectedItem.ToString() == "Flow Control(CTS)")
                    {
                        for (int i = 0; i < this.io2CB.Items.Count; i++)
                        {
                            if (this.io2CB.Items[i].ToString() != "Flow Control(CTS)")
                            {
                                this.io2CB.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                    if (ioCB.SelectedItem.ToString() == "IO Mode")
                    {
                        this.io1TypeCB.Visible = true;
                        this.io1EleCB.Visible = true;
                    }
                    else
                    {
                        this.io1TypeCB.Visible = false;
                        this.io1EleCB.Visible = false;
                    }
                }
                else
                {
                    // This mirrors the io1 branch: io1CB leaves RTS for its first other item, and
                    // io2's type and state combos are shown only for IO Mode.
                    if (this.io1CB.SelectedIndex != -1 && this.io1CB.SelectedItem.ToString() == "Flow Control(RTS)")
                    {
                        for (int i = 0; i < this.io1CB.Items.Count; i++)
                        {
                            if (this.io1CB.Items[i].ToString() != "Flow Control(RTS)")
                            {
                                this.io1CB.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                    if (ioCB.SelectedItem.ToString() == "IO Mode")
                    {
                        this.io2TypeCB.Visible = true;
                        this.io2EleCB.Visible = true;
                    }
                    else
                    {
                        this.io2TypeCB.Visible = false;
                        this.io2EleCB.Visible = false;
                    }
                }
            }
        }

        private void io1TypeCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler is shared by io1TypeCB and io2TypeCB. Type index 0 disables the
            // matching io1EleCB or io2EleCB, and any other index enables it.
            ComboBox ioCB = (ComboBox)sender;
            if (ioCB.Name == this.io1TypeCB.Name)
            {
                if (ioCB.SelectedIndex == 0)
                {
                    this.io1EleCB.Enabled = false;
                }
                else
                {
                    this.io1EleCB.Enabled = true;
                }
            }
            else
            {
                if (ioCB.SelectedIndex == 0)
                {
                    this.io2EleCB.Enabled = false;
                }
                else
                {
                    this.io2EleCB.Enabled = true;
                }
            }
        }


        /// <summary>
        /// 获得io Type值
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private Device.InputOutputTypes getInputOutputTypeValue(String text)
        {
            // Both flow-control entries map to the same Flow_Control_Mode, so this value does not
            // record which pin is RTS and which is CTS. Text that matches no case also falls back
            // to Flow_Control_Mode. The case labels must match the combo item text character for
            // character.
            switch (text)
            {
                case "Flow Control(RTS)":
                case "Flow Control(CTS)":
                    return Device.InputOutputTypes.Flow_Control_Mode;
                case "IO Mode":
                    return Device.InputOutputTypes.IO_Mode;
                case "Connection Indicator Mode":
                    return Device.InputOutputTypes.Connection_Indicator_Mode;
                case "RS422 Controllor":
                    return Device.InputOutputTypes.RS422_Controllor;
                case "RS485 Controllor":
                    return Device.InputOutputTypes.RS485_Controllor;
                case "Systerm led mode":
                    return Device.InputOutputTypes.Systerm_led_mode;
                default:
                    return Device.InputOutputTypes.Flow_Control_Mode;
            }
        }
    }
}
