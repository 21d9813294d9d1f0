/*
 * Loads one settings page from the device, records the page as loaded, switches which page panel
 * is visible, shows or hides setting controls from name-to-flag maps, and fills the two pin mode
 * lists. Every method works from the shared device, panelType and channelNum fields, so these must
 * be set first. canNotChange is raised around list filling so the lists' change handler ignores
 * those changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DeviceManagement
{
    public partial class MyPanel : UserControl
    {
        /// <summary>
        /// Must be set before getValue or setVisibility runs; setVisibility reads its Visibility
        /// map directly.
        /// </summary>
        public Device device;
        /// <summary>
        /// None matches no case in showPanel, so every panel ends up hidden.
        /// </summary>
        public PanelTypes panelType = PanelTypes.None;
        // 1-based: channel 1 is device.ChannelList[0].
        public byte channelNum = 1;
        private RebootTypes rebootType = RebootTypes.SAVE_N_REBOOT;
        // Set while the pin mode lists are filled, so their handler leaves them alone.
        private bool canNotChange = false;

        /// <summary>
        /// Loads the current page from the device into the model and marks it loaded.
        /// </summary>
        public void getValue()
        {
            ResponseTypes res = Controller.GetParameters(device, panelType, channelNum);
            // On failure the message is shown and no loaded flag is set, so the page still counts
            // as not loaded.
            if (res != ResponseTypes.OK)
            {
                Controller.OptionMassage(res);
                return;
            }
            // Only these five pages keep a loaded flag; other page types are fetched but nothing
            // is recorded.
            switch (panelType)
            {
                case PanelTypes.NetworkSetting:
                    device.NetworkSetting = true;
                    break;
                case PanelTypes.PPPSetting:
                    device.PPPSetting = true;
                    break;
                case PanelTypes.GPRSSetting:
                    device.GPRSSetting = true;
                    break;
                case PanelTypes.PinsSetting:
                    device.PinsSetting = true;
                    break;
                case PanelTypes.SerialSetting:
                    // The serial flag lives on the channel, not the device, looked up by the
                    // 1-based channelNum.
                    Controller.getChannelByChannelNum(device, channelNum).SerialSetting = true;
                    break;
            }
        }

        /// <summary>
        /// Shows the current page's panel and hides the others.
        /// </summary>
        public void showPanel()
        {
            Panel page = null;
            switch (panelType)
            {
                case PanelTypes.BasicSetting: page = basicPanel; break;
                case PanelTypes.NetworkSetting: page = networkPanel; break;
                case PanelTypes.ServerSetting: page = serverPanel; break;
                case PanelTypes.EmailSetting: page = emailPanel; break;
                case PanelTypes.TriggerSetting: page = triggerPanel; break;
                case PanelTypes.InputTriggerSetting: page = inputTriggerPanel; break;
                case PanelTypes.HostlistSetting: page = histlistPanel; break;
                case PanelTypes.SerialSetting: page = serialPanel; break;
                case PanelTypes.ConnectionSetting: page = connectionPanel; break;
                case PanelTypes.ChangePassword: page = passwordPanel; break;
                case PanelTypes.PinsSetting: page = pinsPanel; break;
                case PanelTypes.PPPOESetting: page = pppoeSetPanel; break;
                case PanelTypes.PPPSetting: page = pppSetPanel; break;
                case PanelTypes.GPRSSetting: page = gprsSetPanel; break;
                case PanelTypes.PowerManage: page = powerPanel; break;
            }
            foreach (Panel p in new Panel[]{ basicPanel, networkPanel, serverPanel, emailPanel, triggerPanel,
                inputTriggerPanel, histlistPanel, serialPanel, connectionPanel, passwordPanel, pinsPanel, pppPanel,
                pppoeSetPanel, pppSetPanel, gprsSetPanel, powerPanel })
            {
                // pppPanel stays visible when the chosen page sits inside it, because a child of a
                // hidden panel does not appear. For example, if pppSetPanel's Parent is pppPanel,
                // both become visible.
                p.Visible = p == page || (p == pppPanel && page != null && page.Parent == pppPanel);
            }
        }

        /// <summary>
        /// Shows a device setting's label and control when the device has it.
        /// </summary>
        private void setVisibility(string name, Control label, Control control)
        {
            // Uses the device-level map, with no second label.
            setVisibility(true, name, label, null, control);
        }

        /// <summary>
        /// isDevice false reads the current channel's settings.
        /// </summary>
        private void setVisibility(bool isDevice, string name, Control label, Control control)
        {
            setVisibility(isDevice, name, label, null, control);
        }

        private void setVisibility(bool isDevice, string name, Control label1, Control label2, Control control)
        {
            // isDevice picks the device's map; otherwise the map of the channel numbered
            // channelNum is used.
            Dictionary<string, bool> visibility = isDevice ? device.Visibility
                : Controller.getChannelByChannelNum(device, channelNum).Visibility;
            bool visible;
            // A name missing from the map leaves visible false, so unknown settings are hidden.
            visibility.TryGetValue(name, out visible);
            foreach (Control c in new Control[] { label1, label2, control })
            {
                // The shorter overloads pass a null second label, which is skipped here.
                if (c != null)
                    c.Visible = visible;
            }
            // The flag is only ever cleared here, never set, so it reports that every call hid its
            // controls only if it is reset before a run of calls.
            if (visible)
                isAllDisVisibility = false;
        }

        /// <summary>
        /// Fills the pin mode lists with what channel 1's protocol and flow control allow, and
        /// selects io1 and io2.
        /// </summary>
        private void initPinsIOType(Channel.ProtocolType protocol, Channel.enuFlowControl flowControl,
            Device.InputOutputTypes io1, Device.InputOutputTypes io2)
        {
            // Clear, Add and SelectedIndex all raise change events; this flag lets the handler
            // ignore them.
            canNotChange = true;
            io1CB.Items.Clear();
            io2CB.Items.Clear();
            // With hardware flow control these entries come first, at index 0.
            if (flowControl == Channel.enuFlowControl.Hardware)
            {
                io1CB.Items.Add("Flow Control(RTS)");
                io2CB.Items.Add("Flow Control(CTS)");
            }
            foreach (ComboBox cb in new ComboBox[] { io1CB, io2CB })
            {
                cb.Items.Add("IO Mode");
                cb.Items.Add("Connection Indicator Mode");
                // A controller entry appears only for the matching protocol, so RS232-style
                // protocols get neither.
                if (protocol == Channel.ProtocolType.RS422)
                    cb.Items.Add("RS422 Controllor");
                if (protocol == Channel.ProtocolType.RS485)
                    cb.Items.Add("RS485 Controllor");
                cb.Items.Add("Systerm led mode");
                Device.InputOutputTypes io = cb == io1CB ? io1 : io2;
                // Fallback when io is not offered: index 0 is the flow control entry under
                // hardware flow control, else "IO Mode".
                cb.SelectedIndex = 0;
                for (int i = 0; i < cb.Items.Count; i++)
                {
                    // Each entry's text is mapped back through getInputOutputTypeValue, and the
                    // first entry equal to the wanted type wins.
                    if (getInputOutputTypeValue(cb.Items[i].ToString()) == io)
                    {
                        cb.SelectedIndex = i;
                        break;
                    }
                }
            }
            // Lowered only after both lists are filled and selected.
            canNotChange = false;
        }
    }
}
