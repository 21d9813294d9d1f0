using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceStub;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeviceManagement.Tests
{
    /// <summary>
    /// Runs the stand-in devices at the addresses of the program's Devices setting, fresh for
    /// each test, and joins the windows as the program does.
    /// </summary>
    public abstract class DeviceTest : IDisposable
    {
        protected static readonly string[] Addresses = ConfigurationManager.AppSettings["Devices"].Split(',');
        private readonly List<StubDevice> stubs = new List<StubDevice>();

        protected DeviceTest()
        {
            ProtocolData.ReadXML();
            string[] files = { "new-device.txt", "old-device.txt" };
            for (int i = 0; i < Addresses.Length; i++)
            {
                StubDevice stub = new StubDevice(int.Parse(Addresses[i].Split(':')[1]), files[i]);
                stub.Start();
                stubs.Add(stub);
            }
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            foreach (StubDevice stub in stubs)
                stub.Stop();
        }

        /// <summary>
        /// A device of the setting, with its INFO read and, when login, logged in as admin.
        /// </summary>
        protected static Device Connect(int index, bool login = true)
        {
            string[] address = Addresses[index].Split(':');
            Device device = new Device { Host = address[0], Port = int.Parse(address[1]) };
            Assert.Equal(ResponseTypes.OK, Controller.GetInfo(device));
            if (login)
                Assert.Equal(ResponseTypes.OK, Controller.Login(device, "admin", "admin"));
            return device;
        }

        /// <summary>
        /// A page as the device holds it now, read by a new login.
        /// </summary>
        protected static Device Read(int index, PanelTypes page, byte channelNum = 1)
        {
            Device device = Connect(index);
            Assert.Equal(ResponseTypes.OK, Controller.GetParameters(device, page, channelNum));
            return device;
        }

        protected static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Runs action while a timer closes each window it opens, such as a message box.
        /// </summary>
        protected static void Dismissing(Action action)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        if (!before.Contains(form))
                            form.Close();
                };
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// The main window, and the device's configuration window owned by it.
        /// </summary>
        protected static Config Open(Device device, out MainForm main)
        {
            main = new MainForm();
            main.Show();
            Config config = new Config(device);
            config.Show(main);
            return config;
        }

        protected static Config Open(Device device)
        {
            MainForm main;
            return Open(device, out main);
        }

        protected static MyPanel Select(Config config, string node)
        {
            TreeView tree = Field<TreeView>(config, "tree");
            Dismissing(() => tree.SelectedNode = tree.Nodes.Find(node, true)[0]);
            return Field<MyPanel>(config, "myPanel");
        }

        protected static void Apply(Config config)
        {
            Dismissing(() => Field<Button>(config, "button_apply").PerformClick());
        }

        /// <summary>
        /// The export dialog that Config's Export button opens on the page selected now.
        /// </summary>
        protected static export Export(Config config)
        {
            Field<Button>(config, "button_export").PerformClick();
            return config.OwnedForms.OfType<export>().Single();
        }

        protected static void Ok(export dlg)
        {
            Dismissing(() => Field<Button>(dlg, "button_ok").PerformClick());
        }
    }
}
