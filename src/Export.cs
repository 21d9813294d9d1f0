/*
 * Shows a dialog for choosing which settings pages of a device tree to export and where to send
 * them. reselect maps the tree's selected node to a panel type and enables only the source choices
 * that fit it. Each source radio handler records the source and enables the matching destinations
 * and exclusion boxes. On OK, ExportValue walks the tree to collect page names and the parameter
 * types to leave out, hands both to the owning Config, records the destination, then passes the
 * dialog itself to Config.ImportValue. The owner must be a Config whose own owner is a MainForm,
 * because both are cast directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DeviceManagement
{
    public partial class export : Form
    {
        protected Device Device = null;
        /// <summary>
        /// Channel number written by PanelTypeNameMap.GetPanelType alongside SelectedPanel.
        /// </summary>
        protected byte SelectedChn = 0;
        protected TreeView view;
        /// <summary>
        /// Panel type of the tree node that was selected at the last reselect. The source and
        /// destination handlers decide what to enable from it.
        /// </summary>
        protected PanelTypes SelectedPanel = PanelTypes.None;

        /// <summary>
        /// Public so the owner can refresh the dialog against a tree whose selection has changed.
        /// If no node is selected, SelectedPanel and SelectedChn keep their previous values, which
        /// is None on the first call.
        /// </summary>
        public void reselect(TreeView view)
        {
            this.view = view;
            if (view.SelectedNode != null)
            {
                SelectedPanel = PanelTypeNameMap.GetPanelType(view.SelectedNode.Text, out SelectedChn);
            }

            // Unchecked first, so that the handler runs also when "This Page" is checked already.
            rb_frompage.Checked = false;
            rb_frompage.Checked = true;
            // "This Channel" stays enabled only for panels that belong to a channel: hostlist,
            // serial and connection pages, or a channel node itself.
            if (SelectedPanel != PanelTypes.HostlistSetting &&
                SelectedPanel != PanelTypes.SerialSetting &&
                SelectedPanel != PanelTypes.ConnectionSetting &&
                SelectedPanel != PanelTypes.Channel)
            {
                rb_fromchn.Enabled = false;
            }
            else
            {
                rb_fromchn.Enabled = true;
            }

            // Relies on the order of PanelTypes. Any panel type declared at or after Logout cannot
            // be exported as a single page.
            if (SelectedPanel >= PanelTypes.Logout)
            {
                rb_frompage.Enabled = false;
            }
            else
            {
                rb_frompage.Enabled = true;
            }

            // The string indexer looks nodes up by key (Name) and returns null when no node has
            // that key. The null test is therefore needed before GetNodeCount is called.
            if (view.Nodes[PanelNames.Channels] == null || view.Nodes[PanelNames.Channels].GetNodeCount(false) < 1)
            {
                rb_fromallchns.Enabled = false;
            }
            else
            {
                rb_fromallchns.Enabled = true;
            }

            if (IsAnyPageSelected(view.Nodes))
                rb_fromsels.Enabled = true;
            else
                rb_fromsels.Enabled = false;

            // rb_todevs_CheckedChanged runs only when the check changes, so the credential boxes
            // are synced here to the destination's current state.
            textUser.Enabled = rb_todevs.Checked;
            textPassword.Enabled = rb_todevs.Checked;
        }

        /// <summary>
        /// InitializeComponent must run before reselect, because reselect reads and writes the
        /// controls it creates.
        /// </summary>
        public export(Device dev, TreeView view)
        {
            InitializeComponent();
            // With ShowDialog, clicking Cancel then returns DialogResult.Cancel to the caller as
            // well as running button_cancel_Click.
            button_cancel.DialogResult = DialogResult.Cancel;
            Device = dev;
            reselect(view);
        }

        /// <summary>
        /// Only leaves count as pages, and a branch's own check state is ignored. The search is
        /// depth-first and stops at the first checked leaf. Example: for Channels &gt; Channel 1
        /// &gt; {Hostlist unchecked, Serial checked}, the recursion into Channel 1 returns true and
        /// the loop breaks.
        /// </summary>
        protected bool IsAnyPageSelected(TreeNodeCollection collection)
        {
            bool bSel = false;
            foreach (TreeNode node in collection)
            {
                if (node.GetNodeCount(false) > 0)
                {
                    bSel = IsAnyPageSelected(node.Nodes);
                    if (bSel)
                        break;
                }
                else
                {
                    if (node.Checked) return true;
                }
            }
            return bSel;
        }

        public string destfile
        {
            get { return textBox_filename.Text; }
        }

        public enumExportSource exportsource
        {
            get { return _exportsource; }
        }

        public enumExportDest exportdest
        {
            get { return _exportdest; }
        }

        public string defaultuser
        {
            get { return textUser.Text; }
        }

        public string defaultpassword
        {
            get { return textPassword.Text; }
        }

        /// <summary>
        /// Each exclude_ property is true when its box is ticked. The designer places these boxes
        /// under "Excluded Options". IP, MAC and local time start ticked, and TCP local port starts
        /// unticked.
        /// </summary>
        public bool exclude_ipaddr
        {
            get { return cb_ipaddr.Checked; }
        }

        public bool exclude_macaddr
        {
            get { return cb_macaddr.Checked; }
        }

        public bool exclude_localtime
        {
            get { return cb_localtime.Checked; }
        }

        public bool exclude_tcplp
        {
            get { return cb_tcplp.Checked; }
        }

        /// <summary>
        /// Browse only fills the file name box. An empty or hand-typed name is passed on unchanged
        /// through destfile.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Xml files(*.xml)|*.xml";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    textBox_filename.Text = dlg.FileName;
                }
            }
        }

        /// <summary>
        /// Recursively appends leaf page names to pages and the parameter types to leave out to
        /// paras. Branch nodes add nothing themselves, and the loop over children stops at the
        /// first child that returns false.
        /// </summary>
        private bool ExportTreeNode(List<string> pages, List<DevControl.PARA_TYPES> paras, TreeNode node)
        {
            bool bOk = true;
            if (node.GetNodeCount(false) > 0)
            {
                foreach (TreeNode child in node.Nodes)
                {
                    bOk = ExportTreeNode(pages, paras, child);
                    if (bOk == false) break;
                }
            }
            else
            {
                // With the user-selection source, unchecked leaves are skipped but still count as
                // success, so the walk goes on.
                if (exportsource == enumExportSource.FROM_USER_SELECTION)
                {
                    if (node.Checked == false)
                        return true;
                }

                // Log-out, restart and password pages are actions rather than settings, so they
                // are never exported.
                if (node.Text == PanelNames.Logout || node.Text == PanelNames.PowerManage
                    || node.Text == PanelNames.ChangePassword)
                    return true;

                pages.Add(node.Text);

                // Exclusions are added per matching page. Because the check is tied to the node
                // text, time fields are excluded only when the Basic Setting page is actually part
                // of the export.
                if (exclude_localtime && (node.Text == PanelNames.BasicSetting))
                {
                    paras.Add(DevControl.PARA_TYPES.LOCALTIME_YEAR);
                    paras.Add(DevControl.PARA_TYPES.LOCALTIME_MONTH);
                    paras.Add(DevControl.PARA_TYPES.LOCALTIME_DAY);
                    paras.Add(DevControl.PARA_TYPES.LOCALTIME_HOUR);
                    paras.Add(DevControl.PARA_TYPES.LOCALTIME_MINUTE);
                    paras.Add(DevControl.PARA_TYPES.LOCALTIME_SECOND);
                }

                if (node.Text == PanelNames.NetworkSetting)
                {
                    if (exclude_ipaddr || exclude_macaddr)
                    {
                        if (exclude_ipaddr)
                        {
                            paras.Add(DevControl.PARA_TYPES.IPADDRESS);
                        }
                        if (exclude_macaddr)
                        {
                            paras.Add(DevControl.PARA_TYPES.MACADDRESS);
                        }
                    }
                }

                // StartsWith matches every page whose name begins with "Connection". Each such
                // page appends another LOCALPORT entry, so paras can hold duplicates when several
                // channels are exported.
                if (node.Text.StartsWith(PanelNames.ConnectionSetting))
                {
                    if (exclude_tcplp)
                    {
                        paras.Add(DevControl.PARA_TYPES.LOCALPORT);
                    }
                }
            }
            return bOk;
        }

        //获取设置值
        protected bool ExportValue(List<string> pages, List<DevControl.PARA_TYPES> parasExtd)
        {
            // Stays false, and so refuses the export, when exportsource matches none of the cases
            // below.
            bool bOk = false;
            switch (exportsource)
            {
                case enumExportSource.FROM_THIS_PAGE:
                    {
                        // Only a leaf page can be exported on its own. A selected branch node is
                        // refused.
                        if (view.SelectedNode == null) { return false; }
                        else if (view.SelectedNode.GetNodeCount(false) > 0) { return false; }
                        else
                            bOk = ExportTreeNode(pages, parasExtd, view.SelectedNode);
                    }
                    break;
                case enumExportSource.FROM_THIS_CHANNEL:
                    {
                        if (view.SelectedNode == null)
                            return false;
                        else if (view.SelectedNode.Parent != null)
                        {
                            // Two tree shapes are accepted. If the selected node is a channel (its
                            // parent is Channels), its children are taken. If it is a page under a
                            // channel (its grandparent is Channels), its siblings are taken.
                            // Unlike the other sources, this case adds no exclusion parameters.
                            if (view.SelectedNode.Parent.Text != PanelNames.Channels)//连接实例页，选中节点
                            {
                                if (view.SelectedNode.Parent.Parent != null && view.SelectedNode.Parent.Parent.Text == PanelNames.Channels)//hostlist,UART等页子节点
                                {
                                    foreach (TreeNode node in view.SelectedNode.Parent.Nodes)
                                        pages.Add(node.Text);
                                }
                                else
                                    return false;
                            }
                            else
                            {
                                foreach (TreeNode node in view.SelectedNode.Nodes)
                                    pages.Add(node.Text);
                            }
                        }
                        else
                            return false;

                        bOk = true;
                    }
                    break;
                case enumExportSource.FROM_ALL_CHANNELS:
                    // Walks every page under every channel. The reselect check on the channels
                    // node guards only the enabling of this button, not this call.
                    bOk = ExportTreeNode(pages, parasExtd, view.Nodes[PanelNames.Channels]);
                    break;
                case enumExportSource.FROM_THIS_DEVICE:
                // The device and user-selection sources share one walk. ExportTreeNode's Checked
                // test filters the latter.
                case enumExportSource.FROM_USER_SELECTION:
                    {
                        // The top-level nodes are cloned under a detached root because a node
                        // already in the view cannot be added to a second collection. The root
                        // then lets the whole tree be walked as one subtree.
                        TreeNode rootNode = new TreeNode();
                        foreach (TreeNode node in view.Nodes)
                        {
                            rootNode.Nodes.Add((TreeNode)node.Clone());
                        }
                        bOk = ExportTreeNode(pages, parasExtd, rootNode);
                    }
                    break;
            }

            return bOk;
        }

        protected enumExportSource _exportsource;
        protected enumExportDest _exportdest;
        private void button_ok_Click(object sender, EventArgs e)
        {
            Config pconfig = ((Config)Owner);
            List<String> pages = new List<String>();
            List<DevControl.PARA_TYPES> parasExtd = new List<DevControl.PARA_TYPES>();

            // A refused source exports nothing and leaves the dialog open.
            if (!ExportValue(pages, parasExtd))
            {
                Program.ShowMessage(Message.SetError, true);
                return;
            }
            // An empty exclusion list is passed as null rather than as an empty list.
            if (parasExtd.Count == 0)
                parasExtd = null;
            pconfig.ExportValue(pages, parasExtd);

            // If no destination radio is checked, _exportdest keeps whatever value it already had.
            if (rb_tofile.Checked) _exportdest = enumExportDest.TO_FILE;
            if (rb_tochns.Checked) _exportdest = enumExportDest.TO_ALL_CHANNELS;
            if (rb_todevs.Checked) _exportdest = enumExportDest.TO_ALL_DEVICES;

            // _exportdest is set before the dialog is handed over, so the exportdest property
            // reads as current at this point.
            pconfig.ImportValue(this);

            DialogResult = DialogResult.OK;
            ((MainForm)Owner.Owner).MakeDevlistCheckable(false);

            Close();
        }

        /// <summary>
        /// CheckedChanged fires on both unchecking and checking, so the handler acts only on the
        /// check. reselect's false-then-true toggle relies on this.
        /// </summary>
        private void rb_frompage_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (!rb.Checked)
                return;

            _exportsource = enumExportSource.FROM_THIS_PAGE;

            // For pages outside a channel, the "All Channels" destination and all exclusion boxes
            // are disabled, then only the boxes that apply are re-enabled. IP and MAC apply on the
            // Network page, and local time on Basic Setting.
            if (SelectedPanel != PanelTypes.HostlistSetting &&
                SelectedPanel != PanelTypes.SerialSetting &&
                SelectedPanel != PanelTypes.ConnectionSetting)
            {
                rb_tochns.Enabled = false;
                cb_ipaddr.Enabled = false;
                cb_macaddr.Enabled = false;
                cb_localtime.Enabled = false;
                if (SelectedPanel == PanelTypes.NetworkSetting)
                {
                    cb_ipaddr.Enabled = true;
                    cb_macaddr.Enabled = true;
                }
                else if (SelectedPanel == PanelTypes.BasicSetting)
                {
                    cb_localtime.Enabled = true;
                }
            }
            else
            {
                // Copying to all channels needs at least one other channel. With 2 channels the
                // destination is enabled; with 1 it is not.
                if (view.Nodes[PanelNames.Channels].GetNodeCount(false) > 1)
                {
                    rb_tochns.Enabled = true;
                }
                else
                {
                    rb_tochns.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Unlike the other source handlers, this one also acts on uncheck. It restores the "All
        /// Channels" destination, and in both cases it leaves all exclusion boxes enabled.
        /// </summary>
        private void rb_fromdev_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                rb_tochns.Enabled = false;
                _exportsource = enumExportSource.FROM_THIS_DEVICE;
            }
            else
            {
                rb_tochns.Enabled = true;
            }

            cb_ipaddr.Enabled = true;
            cb_macaddr.Enabled = true;
            cb_localtime.Enabled = true;
        }

        private void rb_fromsels_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (!rb.Checked)
                return;

            rb_tochns.Enabled = false;
            cb_ipaddr.Enabled = true;
            cb_macaddr.Enabled = true;
            cb_localtime.Enabled = true;
            _exportsource = enumExportSource.FROM_USER_SELECTION;
        }

        /// <summary>
        /// Sending to devices also makes the owner's owner (the MainForm) show check boxes on its
        /// device list so targets can be picked. Unchecking hides them again.
        /// </summary>
        private void rb_todevs_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                textUser.Enabled = true;
                textPassword.Enabled = true;
                ((MainForm)Owner.Owner).MakeDevlistCheckable(true);
            }
            else
            {
                textUser.Enabled = false;
                textPassword.Enabled = false;
                ((MainForm)Owner.Owner).MakeDevlistCheckable(false);
            }
        }

        /// <summary>
        /// The file name box and Browse are usable only while File is the destination.
        /// </summary>
        private void rb_tofile_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                textBox_filename.Enabled = true;
                button_browse.Enabled = true;
            }
            else
            {
                textBox_filename.Enabled = false;
                button_browse.Enabled = false;
            }
        }

        /// <summary>
        /// The whole-device exclusion boxes do not apply to channel pages. Copying to all channels
        /// is pointless when all channels are already the source.
        /// </summary>
        private void rb_fromallchns_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                cb_ipaddr.Enabled = false;
                cb_macaddr.Enabled = false;
                cb_localtime.Enabled = false;
                rb_tochns.Enabled = false;
                _exportsource = enumExportSource.FROM_ALL_CHANNELS;
            }
        }

        /// <summary>
        /// Keeps "All Channels" enabled as a destination, so one channel's pages can be copied to
        /// the others.
        /// </summary>
        private void rb_fromchn_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                cb_ipaddr.Enabled = false;
                cb_macaddr.Enabled = false;
                cb_localtime.Enabled = false;
                rb_tochns.Enabled = true;
                _exportsource = enumExportSource.FROM_THIS_CHANNEL;
            }
        }

        /// <summary>
        /// Also turns off the device-list check boxes that the Selected Devices destination may
        /// have turned on.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            ((MainForm)Owner.Owner).MakeDevlistCheckable(false);
            this.Close();
        }
    }

    /// <summary>
    /// Display texts that tree nodes are compared against. Channels is also used as the lookup key
    /// into view.Nodes, so the channels node's Name must match it. Changing a string here changes
    /// which nodes the export matches.
    /// </summary>
    public static class PanelNames
    {
        public static string BasicSetting { get { return "Basic Setting"; } }
        public static string NetworkSetting { get { return "Network"; } }
        public static string ServerSetting { get { return "Server"; } }
        public static string EmailSetting { get { return "Email Settings"; } }
        public static string TriggerSetting { get { return "Trigger Settings"; } }
        public static string InputTriggerSetting { get { return "Input Trigger Settings"; } }
        public static string HostlistSetting { get { return "Hostlist"; } }
        public static string SerialSetting { get { return "Serial Setting"; } }
        public static string ConnectionSetting { get { return "Connection"; } }
        public static string ChangePassword { get { return "Password Setting"; } }
        public static string PinsSetting { get { return "Pins Configurations"; } }
        public static string PPPOESetting { get { return "PPPOE Setting"; } }
        public static string PPPSetting { get { return "PPP Setting"; } }
        public static string GPRSSetting { get { return "GPRS Setting"; } }
        public static string PowerManage { get { return "Apply Settings/Restart"; } }

        public static string WlBasic { get { return "Basic"; } }
        public static string WlMode { get { return "Mode"; } }
        public static string WlSecurity { get { return "Security"; } }
        public static string WlStatistics { get { return "Statistics"; } }

        public static string Wl3GSetup { get { return "3G/3.5G Setup"; } }
        public static string Wl3GApStatus { get { return "Access Point Status"; } }
        public static string Wl3GNatSV { get { return "Nat Virtual Server"; } }

        public static string Channels { get { return "Channels"; } }
        public static string Channel { get { return "Channel"; } }
        public static string Email { get { return "Email"; } }
        public static string Wlan { get { return "Wireless"; } }
        public static string Wl3G { get { return "Wireless 3G"; } }
        public static string Logout { get { return "Log Out"; } }
    }
}
