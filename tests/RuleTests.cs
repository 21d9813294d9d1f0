/*
 * Checks the program's rules around device pages. PanelTypeNameMap's catalog of page names,
 * ProtocolData's per-firmware code tables, the field checks MyPanel.setValue makes and the sources
 * and targets the export dialog offers for a page are all covered. The first two classes need no
 * server. PageCheckTests and ExportRuleTests derive from DeviceTest and so run against fresh
 * StubDevice servers. PageCheckTests uses its own Apply, which calls setValue directly and returns
 * its bool, while ExportRuleTests reaches the dialog's collecting step through a subclass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DeviceManagement.Tests
{
    public class PanelTypeNameMapTests
    {
        [Fact]
        public void ChannelPagesTakeA1BasedSuffix()
        {
            // The out channel is the numeric suffix minus one: "Serial Setting2" gives 1 and
            // "Channel1" gives 0.
            byte channel;
            Assert.Equal(PanelTypes.SerialSetting, PanelTypeNameMap.GetPanelType("Serial Setting2", out channel));
            Assert.Equal(1, channel);
            Assert.Equal(PanelTypes.Channel, PanelTypeNameMap.GetPanelType("Channel1", out channel));
            Assert.Equal(0, channel);
        }

        [Fact]
        public void OtherSuffixesAndUnknownNamesGiveNone()
        {
            byte channel;
            // A suffix is accepted only on channel pages, a suffix of 256 is refused too, matching
            // is case-sensitive ("network" fails) and null yields None without throwing.
            Assert.Equal(PanelTypes.None, PanelTypeNameMap.GetPanelType("Network1", out channel));
            Assert.Equal(PanelTypes.None, PanelTypeNameMap.GetPanelType("Hostlist256", out channel));
            Assert.Equal(PanelTypes.None, PanelTypeNameMap.GetPanelType("network"));
            Assert.Equal(PanelTypes.None, PanelTypeNameMap.GetPanelType(null));
        }

        [Fact]
        public void EveryCatalogEntryHasAUniqueNameThatMapsBack()
        {
            // Joins every catalog array and drops the None entries. GetPanelType must invert
            // GetPanelName for each remaining type, so a name shared by two types would map back
            // to only one of them and fail here.
            PanelTypes[] all = PanelTypeNameMap.maintypes.Concat(PanelTypeNameMap.chntypes).Concat(PanelTypeNameMap.emailtypes)
                .Concat(PanelTypeNameMap.wlantypes).Concat(PanelTypeNameMap.wl3gtypes).Where(t => t != PanelTypes.None).ToArray();
            foreach (PanelTypes type in all)
                Assert.Equal(type, PanelTypeNameMap.GetPanelType(PanelTypeNameMap.GetPanelName(type)));
            // Two spot checks pin one display name and one PanelNames constant directly.
            Assert.Equal("PPP Setting", PanelTypeNameMap.GetPanelName(PanelTypes.PPPSetting));
            Assert.Equal(PanelTypes.PPPoE, PanelTypeNameMap.GetPanelType(PanelNames.PPPOESetting));
        }
    }

    public class ProtocolDataTests
    {
        public ProtocolDataTests()
        {
            // xUnit builds this class anew for each test, so ReadXML runs before every one.
            ProtocolData.ReadXML();
        }

        [Fact]
        public void ExportCodesAreTheTableCodes()
        {
            foreach (DevControl.PARA_TYPES para in Enum.GetValues(typeof(DevControl.PARA_TYPES)))
                foreach (bool isNew in new[] { false, true })
                    Assert.Equal((ushort)para, (ushort)ProtocolData.Translation(para.ToString(), isNew)[0]["code"]);
        }

        [Fact]
        public void FirmwaresDifferOnlyInTheirOwnRows()
        {
            // Translation gives null for a name or code that the firmware's table lacks: TCPMODE
            // and 198 exist only for the new firmware, and 199 is checked in the old one.
            Assert.Null(ProtocolData.Translation("TCPMODE", false));
            Assert.Equal("TCPMode", ProtocolData.Translation((ushort)198, true)["property"]);
            Assert.Null(ProtocolData.Translation((ushort)198, false));
            Assert.Equal("AcceptionIncoming", ProtocolData.Translation((ushort)199, false)["property"]);
            // One model property can span several rows: LocalTime has six in the old table.
            Assert.Equal(6, ProtocolData.Translation(typeof(Device).GetProperty("LocalTime"), false).Count);
            Assert.Equal(ProtocolData.GetMaxCode(false), ProtocolData.GetMaxCode(true));
            // Both firmwares share the highest code and have the same row count. Since unmarked
            // rows are in both tables, each firmware must have as many marked rows as the other.
            Assert.Equal(ProtocolData.SelectFromDT(null, true).Count, ProtocolData.SelectFromDT(null, false).Count);
        }

        [Fact]
        public void EveryRowNamesAModelPropertyOfItsPage()
        {
            // Rows of these three pages describe a Channel; rows of any other page describe the
            // Device.
            string[] channelPages = { PanelNames.HostlistSetting, PanelNames.SerialSetting, PanelNames.ConnectionSetting };
            foreach (System.Data.DataRowView row in ProtocolData.SelectFromDT(null, true))
            {
                Type owner = channelPages.Contains((string)row["page"]) ? typeof(Channel) : typeof(Device);
                // A row's property may be a property or a public field of the model, and its name
                // is the failure message. Only the new firmware's table is walked.
                Assert.True(owner.GetProperty((string)row["property"]) != null || owner.GetField((string)row["property"]) != null,
                    (string)row["property"]);
                // The page column must also be a name GetPanelType knows, so that no row belongs
                // to an unknown page.
                Assert.NotEqual(PanelTypes.None, PanelTypeNameMap.GetPanelType((string)row["page"]));
            }
        }
    }

    /// <summary>
    /// The checks setDevicePara makes before anything is sent.
    /// </summary>
    public class PageCheckTests : DeviceTest
    {
        [Fact]
        public void AnInvalidAddressIsRefused()
        {
            Device device = Connect(0);
            MyPanel panel = Select(Open(device), "Network");
            string before = device.IPAddress.ToString();
            // 300 is outside the 0–255 range of an address part. setValue must return false and
            // record InvalidIP, and the address read back from the server must be unchanged.
            Field<TextBox>(panel, "ipTB").Text = "300.1.1.1";
            Assert.False(Apply(panel));
            Assert.Contains(Message.InvalidIP, device.GetMessage());
            Assert.Equal(before, Read(0, PanelTypes.NetworkSetting).IPAddress.ToString());
        }

        [Fact]
        public void AnEmptyNumberIsRefused()
        {
            Device device = Connect(0);
            MyPanel panel = Select(Open(device), "Server");
            // Cleared as a user does, in the box's own text field.
            Field<NumericUpDown>(panel, "arpNUD").Controls.OfType<TextBox>().Single().Text = "";
            // The emptied box must make setValue fail with ParameterError instead of sending the
            // old number.
            Assert.False(Apply(panel));
            Assert.Contains(Message.ParameterError, device.GetMessage());
        }

        [Fact]
        public void ABadHostPortIsRefused()
        {
            Device device = Connect(0);
            MyPanel panel = Select(Open(device), "Hostlist1");
            // A non-numeric port must be refused with InvalidPort.
            Field<TextBox>(panel, "hostPort1TB").Text = "port";
            Assert.False(Apply(panel));
            Assert.Contains(Message.InvalidPort, device.GetMessage());
        }

        [Fact]
        public void DifferingNewPasswordsAreRefused()
        {
            Device device = Connect(0);
            MyPanel panel = Select(Open(device), "Password Setting");
            Field<TextBox>(panel, "oldPwdTB").Text = "admin";
            Field<TextBox>(panel, "newPwdTB").Text = "one";
            Field<TextBox>(panel, "retypePwdTB").Text = "two";
            Assert.False(Apply(panel));
            // A new connection still logs in with the old password, so no password change reached
            // the server.
            Assert.Equal(ResponseTypes.OK, Controller.Login(Connect(0, false), "admin", "admin"));
        }

        [Fact]
        public void RS485OnChannelOneNeedsAControllerPin()
        {
            Device device = Connect(0);
            // Written straight to channel 1 before the page opens, so the Pins page starts from
            // this value.
            Controller.SetValues(device, 1, new List<KeyValuePair<ushort, string>> { new KeyValuePair<ushort, string>(171, "2") });
            MyPanel panel = Select(Open(device), "Pins Configurations");
            ComboBox io1 = Field<ComboBox>(panel, "io1CB");
            io1.SelectedItem = "IO Mode";
            Field<ComboBox>(panel, "io2CB").SelectedItem = "IO Mode";
            // With neither pin set as the RS485 controller, setValue must refuse with
            // ParameterError.
            Assert.False(Apply(panel));
            Assert.Contains(Message.ParameterError, device.GetMessage());

            io1.SelectedItem = "RS485 Controllor";
            // The item text keeps the program's own spelling; once it is picked, setValue passes
            // and IO1 is read back from the server as saved.
            Assert.True(Apply(panel));
            Assert.Equal(Device.InputOutputTypes.RS485_Controllor, Read(0, PanelTypes.PinsSetting).IO1);
        }

        /// <summary>
        /// Dismissing closes any box setValue shows. The lambda runs synchronously inside
        /// Dismissing, so result holds setValue's return value by the time it is returned.
        /// </summary>
        private static bool Apply(MyPanel panel)
        {
            bool result = false;
            Dismissing(() => result = panel.setValue());
            return result;
        }
    }

    /// <summary>
    /// Which export options each page allows, and what each source collects.
    /// </summary>
    public class ExportRuleTests : DeviceTest
    {
        /// <summary>
        /// Derives from export only so that ExportValue can be called from inside the dialog.
        /// Collect checks the named source radio button, then lets ExportValue fill the page list
        /// and add to paras.
        /// </summary>
        private class Probe : export
        {
            public Probe(Device dev, TreeView view) : base(dev, view) { }

            public List<string> Collect(string source, List<DevControl.PARA_TYPES> paras)
            {
                Field<RadioButton>(this, source).Checked = true;
                List<string> pages = new List<string>();
                ExportValue(pages, paras);
                return pages;
            }
        }

        [Fact]
        public void OptionsFollowTheSelectedPage()
        {
            Device device = Connect(0);
            Config config = Open(device);
            TreeView tree = Field<TreeView>(config, "tree");
            Select(config, "Network");
            // Each state gets a new Probe, built after the selection and the node checks, because
            // the options are read when the dialog is constructed.
            Probe dlg = new Probe(device, tree);
            Assert.False(Field<RadioButton>(dlg, "rb_fromchn").Enabled);
            Assert.False(Field<RadioButton>(dlg, "rb_tochns").Enabled);
            Assert.True(Field<CheckBox>(dlg, "cb_ipaddr").Enabled);
            Assert.False(Field<CheckBox>(dlg, "cb_localtime").Enabled);
            Assert.False(Field<RadioButton>(dlg, "rb_fromsels").Enabled);

            Select(config, "Serial Setting1");
            // Checking a tree node is what enables rb_fromsels; before this, no node was checked.
            tree.Nodes.Find("Server", true)[0].Checked = true;
            dlg = new Probe(device, tree);
            Assert.True(Field<RadioButton>(dlg, "rb_fromchn").Enabled);
            Assert.True(Field<RadioButton>(dlg, "rb_tochns").Enabled);
            Assert.True(Field<RadioButton>(dlg, "rb_fromsels").Enabled);

            Select(config, "Channels");
            // The Channels overview page itself cannot be used as a page source.
            Assert.False(Field<RadioButton>(new Probe(device, tree), "rb_frompage").Enabled);
        }

        [Fact]
        public void EachSourceCollectsItsPages()
        {
            Device device = Connect(0);
            Config config = Open(device);
            TreeView tree = Field<TreeView>(config, "tree");
            Select(config, "Connection2");
            tree.Nodes.Find("Server", true)[0].Checked = true;
            Probe dlg = new Probe(device, tree);
            // Ticking cb_tcplp is expected to add exactly LOCALPORT when the Connection page is
            // collected.
            Field<CheckBox>(dlg, "cb_tcplp").Checked = true;
            List<DevControl.PARA_TYPES> paras = new List<DevControl.PARA_TYPES>();

            Assert.Equal(new[] { "Connection2" }, dlg.Collect("rb_frompage", paras));
            Assert.Equal(DevControl.PARA_TYPES.LOCALPORT, Assert.Single(paras));
            // The channel source takes the selected page's channel and lists that channel's pages
            // in Hostlist, Serial, Connection order. A fresh paras list keeps each call's
            // additions apart.
            Assert.Equal(new[] { "Hostlist2", "Serial Setting2", "Connection2" }, dlg.Collect("rb_fromchn", new List<DevControl.PARA_TYPES>()));
            Assert.Equal(6, dlg.Collect("rb_fromallchns", new List<DevControl.PARA_TYPES>()).Count);
            // The selection source returns only the checked Server node, not the selected page.
            Assert.Equal(new[] { "Server" }, dlg.Collect("rb_fromsels", new List<DevControl.PARA_TYPES>()));

            // Cleared so that the LOCALPORT from the page source is not counted again.
            paras.Clear();
            List<string> all = dlg.Collect("rb_fromdev", paras);
            Assert.Contains("Basic Setting", all);
            Assert.DoesNotContain(PanelNames.Logout, all);
            Assert.DoesNotContain(PanelNames.ChangePassword, all);
            Assert.DoesNotContain(PanelNames.PowerManage, all);
            // Collecting from the whole device also fills paras, to ten entries for this device
            // with cb_tcplp ticked.
            Assert.Equal(6 + 2 + 2, paras.Count);
        }
    }
}
