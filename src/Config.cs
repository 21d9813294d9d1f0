/*
 * A device's configuration window. It builds a page tree from PanelTypeNameMap, and selecting a
 * page loads it from the device into myPanel, while Apply sends the current page back. Tree texts
 * carry the channel number after the page name, and PanelTypeNameMap.GetPanelType reads the page
 * type and channel back from that text. The exported list is shared state: ExportValue fills it
 * from the device, and ImportValue writes it to a file, to this device's other channels, or to the
 * devices checked in the main window. ExportValue has to run first, or ImportValue works on an
 * empty or older list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DeviceManagement
{
    /// <summary>
    /// One exported setting: the page it came from, its channel (0 for the device's own settings),
    /// its protocol code and value.
    /// </summary>
    public class ExportItem
    {
        /// <summary>
        /// The tree text of the page, which includes the channel number for channel pages.
        /// </summary>
        public string Page;
        /// <summary>
        /// Selects where ImportValue sends the item: 0 means the device's own settings, otherwise a
        /// 1-based channel.
        /// </summary>
        public byte Channel;
        /// <summary>
        /// The ProtocolData code that goes on the wire with Value.
        /// </summary>
        public ushort Code;
        public string Value;
    }

    /// <summary>
    /// A logged-in device's configuration window: the page tree and the page.
    /// </summary>
    public partial class Config : Form
    {
        protected Device device;
        /// <summary>
        /// Starts empty, so an ImportValue before any ExportValue sends nothing and writes an empty
        /// list to a file.
        /// </summary>
        protected List<ExportItem> exported = new List<ExportItem>();

        public Config(Device dev)
        {
            InitializeComponent();
            device = dev;
            myPanel.device = dev;
            Text = dev.DeviceName;
            foreach (PanelTypes type in PanelTypeNameMap.maintypes)
            {
                switch (type)
                {
                    // PanelTypes.None has no page of its own here, but it stands for two fixed
                    // top-level pages.
                    case PanelTypes.None:
                        AddNode(tree.Nodes, PanelNames.BasicSetting);
                        AddNode(tree.Nodes, PanelNames.PinsSetting);
                        break;
                    case PanelTypes.Channels:
                        TreeNode channels = AddNode(tree.Nodes, PanelNames.Channels);
                        for (int i = 1; i <= dev.ChannelList.Count; i++)
                        {
                            // The channel number i is appended to the channel node and to each of
                            // its page texts, so the text alone names both page and channel, for
                            // example the Serial Setting page of channel 2.
                            TreeNode channel = AddNode(channels.Nodes, PanelNames.Channel + i);
                            foreach (PanelTypes page in PanelTypeNameMap.chntypes)
                                AddNode(channel.Nodes, PanelTypeNameMap.GetPanelName(page) + i);
                        }
                        break;
                    case PanelTypes.Email:
                        AddNodes(AddNode(tree.Nodes, PanelNames.Email), PanelTypeNameMap.emailtypes);
                        break;
                    case PanelTypes.Wlan:
                        AddNodes(AddNode(tree.Nodes, PanelNames.Wlan), PanelTypeNameMap.wlantypes);
                        break;
                    case PanelTypes.Wl3G:
                        AddNodes(AddNode(tree.Nodes, PanelNames.Wl3G), PanelTypeNameMap.wl3gtypes);
                        break;
                    default:
                        AddNode(tree.Nodes, PanelTypeNameMap.GetPanelName(type));
                        break;
                }
            }
            tree.ExpandAll();
        }

        private static TreeNode AddNode(TreeNodeCollection nodes, string text)
        {
            // The text is used as both key and text, so nodes can be found by their displayed
            // text.
            return nodes.Add(text, text);
        }

        private static void AddNodes(TreeNode parent, PanelTypes[] types)
        {
            foreach (PanelTypes type in types)
                AddNode(parent.Nodes, PanelTypeNameMap.GetPanelName(type));
        }

        private void tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Open export dialogs are owned by this form through Show(this), which is how they are
            // found here and told about the new selection.
            foreach (Form form in OwnedForms)
                if (form is export)
                    ((export)form).reselect(tree);
            byte chn;
            PanelTypes type = PanelTypeNameMap.GetPanelType(e.Node.Text, out chn);
            if (type == PanelTypes.Logout)
            {
                Controller.Logout(device);
                Close();
                return;
            }
            // None and types after Logout have no page to show, so group nodes only expand the
            // tree.
            if (type == PanelTypes.None || type > PanelTypes.Logout)
                return;
            myPanel.panelType = type;
            // GetPanelType reports the channel 0-based and myPanel works 1-based, so for example
            // chn 0 becomes channel 1.
            myPanel.channelNum = (byte)(chn + 1);
            myPanel.getValue();
            myPanel.showPanel();
            myPanel.initValue();
        }

        private void button_apply_Click(object sender, EventArgs e)
        {
            // Only the page on screen is sent.
            myPanel.setValue();
        }

        private void button_export_Click(object sender, EventArgs e)
        {
            new export(device, tree).Show(this);
        }

        /// <summary>
        /// Loads the pages from the device and keeps their values, less the excluded codes.
        /// </summary>
        public void ExportValue(List<string> pages, List<DevControl.PARA_TYPES> excluded)
        {
            // Each export starts a new list, so items from an earlier export are dropped.
            exported = new List<ExportItem>();
            foreach (string page in pages)
            {
                byte chn;
                PanelTypes type = PanelTypeNameMap.GetPanelType(page, out chn);
                if (type == PanelTypes.None || type >= PanelTypes.Logout)
                    continue;
                byte channelNum = (byte)(chn + 1);
                bool isChannelPage = Controller.IsChannelPage(type);
                // Reloading the page refreshes Visibility, so GetPageValues returns only the
                // settings the device answers now.
                Controller.GetParameters(device, type, channelNum);
                foreach (KeyValuePair<ushort, string> value in Controller.GetPageValues(device, type, channelNum))
                {
                    // The code is cast to PARA_TYPES and compared by number, so for example code
                    // 25 is dropped when IPADDRESS is excluded. A null list keeps every code.
                    if (excluded == null || !excluded.Contains((DevControl.PARA_TYPES)value.Key))
                        exported.Add(new ExportItem { Page = page, Channel = isChannelPage ? channelNum : (byte)0, Code = value.Key, Value = value.Value });
                }
            }
        }

        /// <summary>
        /// Writes the exported values where the dialog says: a file, the device's other channels,
        /// or the devices checked in the main window.
        /// </summary>
        public void ImportValue(export dlg)
        {
            // Stays OK when writing to a file, since that branch never sends anything.
            ResponseTypes res = ResponseTypes.OK;
            switch (dlg.exportdest)
            {
                case enumExportDest.TO_FILE:
                    // File.Create replaces any existing file at that path.
                    using (FileStream file = File.Create(dlg.destfile))
                        new XmlSerializer(typeof(List<ExportItem>)).Serialize(file, exported);
                    break;
                case enumExportDest.TO_ALL_CHANNELS:
                    // Channel n gets the channel items taken from every other channel, and device
                    // items (channel 0) are never sent here. For example, if only channel 2 was
                    // exported, channels 1 and 3 receive its items and channel 2 receives none.
                    // The loop stops at the first failure.
                    for (byte n = 1; n <= device.ChannelList.Count && res == ResponseTypes.OK; n++)
                        res = SendChannel(device, n, exported.FindAll(item => item.Channel != 0 && item.Channel != n));
                    break;
                case enumExportDest.TO_ALL_DEVICES:
                    // Owner must be the MainForm, since the cast throws for any other owner.
                    foreach (Device dev in ((MainForm)Owner).CheckedDevices)
                    {
                        // A failed login leaves res not OK, so the loop below sends nothing to
                        // that device.
                        res = Controller.Login(dev, dlg.defaultuser, dlg.defaultpassword);
                        // n starts at 0, so device items go first, then each channel's items go to
                        // the same-numbered channel. Items for channels the target device lacks
                        // are not sent.
                        for (byte n = 0; n <= dev.ChannelList.Count && res == ResponseTypes.OK; n++)
                            res = SendChannel(dev, n, exported.FindAll(item => item.Channel == n));
                        // The first failing device ends the run, and its response is the one
                        // reported.
                        if (res != ResponseTypes.OK)
                            break;
                    }
                    break;
            }
            // Failures get their message there, and OK falls through to the success message.
            Controller.OptionMassage(res);
            if (res == ResponseTypes.OK)
                Program.ShowMessage(Message.SetOK, false);
        }

        private static ResponseTypes SendChannel(Device dev, byte chn, List<ExportItem> items)
        {
            // A channel with nothing to send counts as OK, and no request is made for it.
            if (items.Count == 0)
                return ResponseTypes.OK;
            return Controller.SetValues(dev, chn, items.ConvertAll(item => new KeyValuePair<ushort, string>(item.Code, item.Value)));
        }
    }
}
