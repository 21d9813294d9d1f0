/*
 * Drives the program's windows end to end against the StubDevice servers that DeviceTest starts
 * from the Devices setting: index 0 serves new-device.txt and index 1 serves old-device.txt. xUnit
 * builds a new class instance for each test, and Dispose stops the servers and disposes every open
 * form. So each test starts from the data files, and no change carries into the next test. Results
 * are checked through Read, which reads the page again over a fresh login, so they show what the
 * server holds rather than what a window displays.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace DeviceManagement.Tests
{
    /// <summary>
    /// One test a job of the program, against the stand-in devices.
    /// </summary>
    public class JobTests : DeviceTest
    {
        [Fact]
        public void StartListsTheDevicesThatAnswer()
        {
            MainForm main = new MainForm();
            main.Show();
            ListView list = Field<ListView>(main, "devList");
            // Expects the list to be filled by the time Show returns, with exactly these two items
            // in this order.
            Assert.Equal(new[] { "Device A", "Device B" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void DoubleClickLogsInWithTheRightPasswordOnly()
        {
            MainForm main = new MainForm();
            main.Show();
            ListView list = Field<ListView>(main, "devList");
            list.Items[0].Selected = true;
            Field<TextBox>(main, "textUser").Text = "admin";
            MethodInfo doubleClick = typeof(MainForm).GetMethod("devList_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);

            Field<TextBox>(main, "textPassword").Text = "wrong";
            // Dismissing closes whatever window the failed login opens, so Invoke can return;
            // afterwards main must own no Config window.
            Dismissing(() => doubleClick.Invoke(main, new object[] { list, System.EventArgs.Empty }));
            Assert.Empty(main.OwnedForms);

            Field<TextBox>(main, "textPassword").Text = "admin";
            // Called without Dismissing, so a modal box on the successful path would block the
            // test; only the Config window may open.
            doubleClick.Invoke(main, new object[] { list, System.EventArgs.Empty });
            Assert.IsType<Config>(Assert.Single(main.OwnedForms));
            Assert.True(((Device)list.Items[0].Tag).IsLogged);
        }

        [Fact]
        public void APageShowsTheDeviceValuesOrNotSupport()
        {
            Config config = Open(Connect(0));
            MyPanel panel = Select(config, "Network");
            Assert.True(Field<Panel>(panel, "networkPanel").Visible);
            Assert.Equal(Read(0, PanelTypes.NetworkSetting).IPAddress.ToString(), Field<TextBox>(panel, "ipTB").Text);

            // The test keeps the panel from the first Select, so it relies on Config showing every
            // page in the same MyPanel.
            Select(config, "GPRS Setting");
            Assert.False(Field<Panel>(panel, "pppPanel").Visible);
        }

        [Fact]
        public void ApplySendsThePage()
        {
            Config config = Open(Connect(0));
            MyPanel panel = Select(config, "Server");
            Field<NumericUpDown>(panel, "httpPortNUD").Value = 8080;
            // StubDevice's SET changes only codes its data file already holds, so reading 8080
            // back also shows that the server page's code is listed there.
            Apply(config);
            Assert.Equal(8080, Read(0, PanelTypes.ServerSetting).HTTPServerPort);
        }

        [Fact]
        public void PasswordChangeTakesEffectAtTheNextLogin()
        {
            Config config = Open(Connect(0));
            MyPanel panel = Select(config, "Password Setting");
            Field<TextBox>(panel, "oldPwdTB").Text = "admin";
            Field<TextBox>(panel, "newPwdTB").Text = "secret";
            Field<TextBox>(panel, "retypePwdTB").Text = "secret";
            Apply(config);
            // Connect with login false only reads INFO. StubDevice stored the new password in its
            // users list, so the old one must now give LOGIN_FAILED.
            Device device = Connect(0, false);
            Assert.Equal(ResponseTypes.LOGIN_FAILED, Controller.Login(device, "admin", "admin"));
            Assert.Equal(ResponseTypes.OK, Controller.Login(device, "admin", "secret"));
        }

        [Fact]
        public void LoadDefaultsBringsBackTheDeviceFile()
        {
            Device device = Connect(0);
            ushort original = Read(0, PanelTypes.ServerSetting).HTTPServerPort;
            // Written straight through Controller, so the changed value is on the server before
            // the window opens.
            Controller.SetValues(device, 0, new List<KeyValuePair<ushort, string>> { new KeyValuePair<ushort, string>(43, "8080") });
            Config config = Open(device);
            MyPanel panel = Select(config, "Apply Settings/Restart");
            // For the value to return, the restart page must send a REBOOT number that StubDevice
            // treats as loading defaults. That is 0 or 1, which rereads only the settings sections
            // of the file and keeps the users.
            Field<RadioButton>(panel, "radioButton1").Checked = true;
            Apply(config);
            Assert.Equal(original, Read(0, PanelTypes.ServerSetting).HTTPServerPort);
        }

        [Fact]
        public void ExportToAFileLeavesOutTheExcludedOptions()
        {
            Device device = Connect(0);
            Config config = Open(device);
            Select(config, "Channels");
            export dlg = Export(config);
            string file = Path.GetTempFileName();
            Field<TextBox>(dlg, "textBox_filename").Text = file;
            Ok(dlg);
            // Path.GetTempFileName creates the file empty, so a length of 0 means OK on the
            // Channels page wrote nothing.
            Assert.Equal(0, new FileInfo(file).Length);
            // The open dialog is expected to export the page selected in Config at the moment OK
            // is pressed, not the page it was opened on.
            Select(config, "Network");
            Ok(dlg);
            List<ExportItem> items;
            using (FileStream stream = File.OpenRead(file))
                items = (List<ExportItem>)new XmlSerializer(typeof(List<ExportItem>)).Deserialize(stream);
            // Deleted before the asserts so that a failing check leaves no temporary file behind.
            File.Delete(file);
            Assert.Contains(items, i => i.Code == 26 && i.Value == device.Subnet.ToString());
            // Nothing on the dialog was changed, and the address and MAC codes must still be
            // absent from the file.
            Assert.DoesNotContain(items, i => i.Code == (ushort)DevControl.PARA_TYPES.IPADDRESS || i.Code == (ushort)DevControl.PARA_TYPES.MACADDRESS);
        }

        [Fact]
        public void ExportToAllChannelsCopiesTheChannelPage()
        {
            Device device = Connect(0);
            // Only channel 1 is changed directly; the export must carry the value to channel 2.
            Controller.SetValues(device, 1, new List<KeyValuePair<ushort, string>> { new KeyValuePair<ushort, string>(174, "19200") });
            Config config = Open(device);
            Select(config, "Network");
            export dlg = Export(config);
            // The dialog was opened on Network, where rb_tochns is disabled; selecting a channel
            // page afterwards must enable it in the open dialog.
            Select(config, "Serial Setting1");
            Assert.True(Field<RadioButton>(dlg, "rb_tochns").Enabled);
            Field<RadioButton>(dlg, "rb_tochns").Checked = true;
            Ok(dlg);
            Assert.Equal(19200u, Controller.getChannelByChannelNum(Read(0, PanelTypes.SerialSetting, 2), 2).BaudRate);
        }

        [Fact]
        public void ExportToACheckedDeviceLogsInAndCopies()
        {
            Device device = Connect(0);
            Controller.SetValues(device, 0, new List<KeyValuePair<ushort, string>> { new KeyValuePair<ushort, string>(43, "8081") });
            MainForm main;
            Config config = Open(device, out main);
            // The first pass, with a wrong password, must leave device 1 unchanged, which the
            // assert at the top of the second pass checks. Only the admin pass copies the value to
            // the old-firmware device.
            foreach (string password in new[] { "wrong", "admin" })
            {
                Assert.NotEqual(8081, Read(1, PanelTypes.ServerSetting).HTTPServerPort);
                Select(config, "Network");
                export dlg = Export(config);
                Field<RadioButton>(dlg, "rb_todevs").Checked = true;
                Field<ListView>(main, "devList").Items[1].Checked = true;
                // Moving to Server after opening on Network means the page exported is the one
                // selected when OK is pressed.
                Select(config, "Server");
                Assert.True(Field<TextBox>(dlg, "textPassword").Enabled);
                Field<TextBox>(dlg, "textUser").Text = "admin";
                Field<TextBox>(dlg, "textPassword").Text = password;
                Ok(dlg);
            }
            Assert.Equal(8081, Read(1, PanelTypes.ServerSetting).HTTPServerPort);
            // Once the export is done, the device list must have its checkboxes turned off again.
            Assert.False(Field<ListView>(main, "devList").CheckBoxes);
        }

        [Fact]
        public void LogOutEndsTheLoginAndClosesTheWindow()
        {
            Device device = Connect(0);
            Config config = Open(device);
            // Merely selecting the Log Out node must end the login and dispose the window, with no
            // Apply.
            Select(config, "Log Out");
            Assert.False(device.IsLogged);
            Assert.True(config.IsDisposed);
        }
    }
}
