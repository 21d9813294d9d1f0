using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;

namespace DeviceManagement
{
    /// <summary>
    /// The device list: the devices that answer at the addresses of the "Devices" setting.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            string setting = ConfigurationManager.AppSettings["Devices"] ?? "";
            foreach (string address in setting.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = address.LastIndexOf(':');
                Device device = new Device { Host = address.Substring(0, colon), Port = int.Parse(address.Substring(colon + 1)) };
                if (Controller.GetInfo(device) == ResponseTypes.OK)
                {
                    ListViewItem item = new ListViewItem(new string[] { device.DeviceName, address, device.MacAddress });
                    item.Tag = device;
                    devList.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Logs in to the device with the user name and password given and opens its settings.
        /// </summary>
        private void devList_DoubleClick(object sender, EventArgs e)
        {
            if (devList.SelectedItems.Count == 0)
                return;
            Device device = (Device)devList.SelectedItems[0].Tag;
            ResponseTypes res = Controller.Login(device, textUser.Text, textPassword.Text);
            if (res == ResponseTypes.OK)
                new Config(device).Show(this);
            else
                Controller.OptionMassage(res);
        }

        /// <summary>
        /// Check boxes on the list while the devices to export to are chosen.
        /// </summary>
        public void MakeDevlistCheckable(bool checkable)
        {
            devList.CheckBoxes = checkable;
        }

        public List<Device> CheckedDevices
        {
            get
            {
                List<Device> devices = new List<Device>();
                foreach (ListViewItem item in devList.CheckedItems)
                    devices.Add((Device)item.Tag);
                return devices;
            }
        }
    }
}
