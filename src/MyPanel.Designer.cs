using System.Drawing;
using System.Windows.Forms;

namespace DeviceManagement
{
    partial class MyPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// Only the properties the code needs are set. Each page panel holds a
        /// two-column table (caption, field); the inner panels the handlers
        /// enable or hide place their rows at x=0/200, one row every 26 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.basicPanel = new Panel();
            this.basicTable = new TableLayoutPanel(); this.myLable1 = new Label(); this.nameTB = new TextBox();
            this.myLable2 = new Label(); this.timeZoneCB = new ComboBox(); this.myLable3 = new Label();
            this.localTimeTB = new DateTimePicker(); this.myLable4 = new Label(); this.timeServerTB = new TextBox();
            this.myLable5 = new Label(); this.webCB = new CheckBox(); this.myLable6 = new Label();
            this.telnetCB = new CheckBox(); this.myLable7 = new Label(); this.terminalTB = new TextBox();
            this.networkPanel = new Panel();
            this.networkTable = new TableLayoutPanel(); this.autoCfRB = new RadioButton();
            this.panel1 = new Panel(); this.myLable8 = new Label(); this.bootpCB = new CheckBox();
            this.myLable9 = new Label(); this.dhcpCB = new CheckBox(); this.myLable11 = new Label();
            this.autoIPCB = new CheckBox(); this.myLable12 = new Label(); this.dhcpNameTB = new TextBox();
            this.userCfRB = new RadioButton();
            this.panel2 = new Panel(); this.myLable13 = new Label(); this.ipTB = new TextBox();
            this.myLable15 = new Label(); this.subnetTB = new TextBox(); this.myLable16 = new Label();
            this.gatewayTB = new TextBox(); this.myLable17 = new Label(); this.pDNSTB = new TextBox();
            this.myLable18 = new Label(); this.altDNSTB = new TextBox(); this.autoNegoCB = new CheckBox();
            this.panel3 = new Panel(); this.myLable19 = new Label(); this.speedCB = new ComboBox();
            this.myLable20 = new Label(); this.duplexCB = new ComboBox(); this.myLable21 = new Label();
            this.macTB = new TextBox(); this.ethernetCB = new CheckBox(); this.pppCB = new CheckBox();
            this.pppoeCB = new CheckBox(); this.GPRSCB = new CheckBox();
            this.serverPanel = new Panel();
            this.serverTable = new TableLayoutPanel(); this.myLable22 = new Label();
            this.arpNUD = new NumericUpDown(); this.myLable23 = new Label(); this.monitorCB = new CheckBox();
            this.myLable24 = new Label(); this.cpuCB = new ComboBox(); this.myLable25 = new Label();
            this.httpPortNUD = new NumericUpDown(); this.myLable26 = new Label(); this.mtuTB = new TextBox();
            this.emailPanel = new Panel();
            this.emailTable = new TableLayoutPanel(); this.myLable31 = new Label(); this.smtpDTB = new TextBox();
            this.myLable30 = new Label(); this.smtpPNUD = new NumericUpDown(); this.myLable29 = new Label();
            this.emailTB = new TextBox(); this.myLable27 = new Label(); this.emailUserTB = new TextBox();
            this.myLable28 = new Label(); this.emailPwdTB = new TextBox(); this.myLable32 = new Label();
            this.email1TB = new TextBox(); this.myLable33 = new Label(); this.emial2TB = new TextBox();
            this.myLable34 = new Label(); this.email3TB = new TextBox();
            this.triggerPanel = new Panel();
            this.triggerTable = new TableLayoutPanel(); this.myLable35 = new Label(); this.coldCB = new ComboBox();
            this.myLable36 = new Label(); this.warmCB = new ComboBox(); this.myLable37 = new Label();
            this.dcdCB = new ComboBox(); this.myLable38 = new Label(); this.dsrCB = new ComboBox();
            this.myLable39 = new Label(); this.loginFailCB = new ComboBox(); this.myLable40 = new Label();
            this.ipChangeCB = new ComboBox(); this.myLable41 = new Label(); this.pwdChangeCB = new ComboBox();
            this.myLable42 = new Label(); this.triggerMTB = new TextBox(); this.myLable43 = new Label();
            this.priorityCB = new ComboBox(); this.myLable44 = new Label(); this.minNotifyNUD = new NumericUpDown();
            this.inputTriggerPanel = new Panel();
            this.inputTriggerTable = new TableLayoutPanel(); this.myLable54 = new Label();
            this.input1CB = new ComboBox(); this.myLable53 = new Label(); this.input2CB = new ComboBox();
            this.myLable50 = new Label(); this.enableSerialCB = new CheckBox();
            this.panel5 = new Panel(); this.myLable49 = new Label(); this.channelsCB = new ComboBox();
            this.myLable48 = new Label(); this.dataSizeCB = new ComboBox(); this.label10 = new Label();
            this.char1TB = new TextBox(); this.label11 = new Label(); this.char2TB = new TextBox();
            this.label12 = new Label(); this.char3TB = new TextBox(); this.myLable47 = new Label();
            this.messageTB = new TextBox(); this.myLable46 = new Label(); this.inputPriorityCB = new ComboBox();
            this.myLable45 = new Label(); this.inputMNINUD = new NumericUpDown(); this.myLable51 = new Label();
            this.reNotifyNUD = new NumericUpDown();
            this.histlistPanel = new Panel();
            this.histlistTable = new TableLayoutPanel(); this.channelNameL = new Label();
            this.myLable52 = new Label(); this.retryCNUD = new NumericUpDown(); this.myLable55 = new Label();
            this.retryTNUD = new NumericUpDown(); this.myLable109 = new Label(); this.backupLinkCB = new ComboBox();
            this.tableLayoutPanel1 = new TableLayoutPanel(); this.hostHeaderLabel1 = new Label();
            this.hostHeaderLabel2 = new Label(); this.hostIP1TB = new TextBox(); this.hostPort1TB = new TextBox();
            this.hostIP2TB = new TextBox(); this.hostPort2TB = new TextBox(); this.hostIP3TB = new TextBox();
            this.hostPort3TB = new TextBox(); this.hostIP4TB = new TextBox(); this.hostPort4TB = new TextBox();
            this.hostIP5TB = new TextBox(); this.hostPort5TB = new TextBox(); this.hostIP6TB = new TextBox();
            this.hostPort6TB = new TextBox(); this.hostIP7TB = new TextBox(); this.hostPort7TB = new TextBox();
            this.hostIP8TB = new TextBox(); this.hostPort8TB = new TextBox(); this.hostIP9TB = new TextBox();
            this.hostPort9TB = new TextBox(); this.hostIP10TB = new TextBox(); this.hostPort10TB = new TextBox();
            this.hostIP11TB = new TextBox(); this.hostPort11TB = new TextBox(); this.hostIP12TB = new TextBox();
            this.hostPort12TB = new TextBox();
            this.serialPanel = new Panel();
            this.serialTable = new TableLayoutPanel(); this.channelNameL1 = new Label(); this.myLable57 = new Label();
            this.serialOptionCB = new CheckBox();
            this.panel9 = new Panel(); this.myLable58 = new Label(); this.protocolCB = new ComboBox();
            this.myLable59 = new Label(); this.fifoCB = new ComboBox(); this.myLable61 = new Label();
            this.baudrateCB = new ComboBox(); this.myLable62 = new Label(); this.databitCB = new ComboBox();
            this.myLable60 = new Label(); this.flowCB = new ComboBox(); this.myLable63 = new Label();
            this.parityCB = new ComboBox(); this.myLable64 = new Label(); this.stopbitCB = new ComboBox();
            this.panel4 = new Panel(); this.myLable65 = new Label(); this.enablePackCB = new CheckBox();
            this.panel6 = new Panel(); this.myLable66 = new Label(); this.idleCB = new ComboBox();
            this.myLable67 = new Label(); this.match2CB = new CheckBox(); this.label33 = new Label();
            this.firstCharTB = new TextBox(); this.label34 = new Label(); this.lastTB = new TextBox();
            this.myLable68 = new Label(); this.sendFrameCB = new CheckBox(); this.myLable71 = new Label();
            this.sendBytesCB = new ComboBox();
            this.connectionPanel = new Panel();
            this.connectionTable = new TableLayoutPanel(); this.channelNameL2 = new Label();
            this.myLable76 = new Label(); this.netProtocolCB = new ComboBox(); this.myLable84 = new Label();
            this.workasCB = new ComboBox(); this.myLable85 = new Label(); this.tcpActiveCB = new ComboBox();
            this.myLable86 = new Label(); this.startCharTB = new TextBox(); this.label42 = new Label();
            this.myLable87 = new Label(); this.tcpLocalPortNUD = new NumericUpDown(); this.myLable88 = new Label();
            this.tcpRemotePortNUD = new NumericUpDown(); this.myLable56 = new Label();
            this.dnsQueryPeriodNUD = new NumericUpDown(); this.myLable89 = new Label();
            this.tcpRomteHostTB = new TextBox(); this.myLable91 = new Label(); this.useHostlistCB = new CheckBox();
            this.myLable90 = new Label(); this.connectResponseCB = new ComboBox(); this.myLable92 = new Label();
            this.onDSRDropCB = new CheckBox(); this.myLable93 = new Label(); this.hardDisconnectCB = new CheckBox();
            this.myLable94 = new Label(); this.checkEOTCB = new CheckBox(); this.myLable95 = new Label();
            this.inactivityNUD = new NumericUpDown(); this.myLable72 = new Label(); this.iwacCB = new CheckBox();
            this.myLable73 = new Label(); this.iwpcCB = new CheckBox(); this.myLable69 = new Label();
            this.iatdCB = new CheckBox(); this.myLable70 = new Label(); this.owacCB = new CheckBox();
            this.myLable74 = new Label(); this.owpcCB = new CheckBox(); this.myLable75 = new Label();
            this.oatdCB = new CheckBox();
            this.panel8 = new Panel(); this.myLable77 = new Label(); this.datagramCB = new ComboBox();
            this.myLable78 = new Label(); this.udpAcceptCB = new CheckBox(); this.myLable79 = new Label();
            this.udpLocalPortNUD = new NumericUpDown();
            this.panel7 = new Panel(); this.myLable80 = new Label(); this.udpRemotePortNUD = new NumericUpDown();
            this.myLable81 = new Label(); this.udpSegmentTB = new TextBox(); this.myLable82 = new Label();
            this.udpUCLPNUD = new NumericUpDown(); this.myLable83 = new Label();
            this.tableLayoutPanel2 = new TableLayoutPanel(); this.bAddr0TB = new TextBox();
            this.eAddr0TB = new TextBox(); this.udpPort0TB = new NumericUpDown(); this.bAddr1TB = new TextBox();
            this.eAddr1TB = new TextBox(); this.udpPort1TB = new NumericUpDown(); this.bAddr2TB = new TextBox();
            this.eAddr2TB = new TextBox(); this.udpPort2TB = new NumericUpDown(); this.bAddr3TB = new TextBox();
            this.eAddr3TB = new TextBox(); this.udpPort3TB = new NumericUpDown();
            this.passwordPanel = new Panel();
            this.passwordTable = new TableLayoutPanel(); this.userNameLabel = new Label();
            this.userNameTB = new TextBox(); this.oldPwdLabel = new Label(); this.oldPwdTB = new TextBox();
            this.newPwdLabel = new Label(); this.newPwdTB = new TextBox(); this.retypePwdLabel = new Label();
            this.retypePwdTB = new TextBox();
            this.pinsPanel = new Panel(); this.myLable96 = new Label(); this.io1CB = new ComboBox();
            this.io1TypeCB = new ComboBox(); this.io1EleCB = new ComboBox(); this.myLable97 = new Label();
            this.io2CB = new ComboBox(); this.io2TypeCB = new ComboBox(); this.io2EleCB = new ComboBox();
            this.pppPanel = new Panel();
            this.pppoeSetPanel = new Panel();
            this.pppoeSetTable = new TableLayoutPanel(); this.myLable98 = new Label();
            this.pppoeUserNameTB = new TextBox(); this.myLable99 = new Label(); this.pppoePwdTB = new TextBox();
            this.myLable100 = new Label(); this.pppoeWorkModeCB = new ComboBox(); this.myLable101 = new Label();
            this.pppoeMaxRTNUD = new NumericUpDown(); this.myLable102 = new Label();
            this.pppoeRINUD = new NumericUpDown(); this.myLable103 = new Label();
            this.ppoeIDLENUD = new NumericUpDown(); this.myLable104 = new Label(); this.pppoeStatusTB = new TextBox();
            this.myLable105 = new Label(); this.pppoeIPTB = new TextBox(); this.myLable106 = new Label();
            this.pppoeGatewayTB = new TextBox(); this.myLable107 = new Label(); this.pppoeDNS1TB = new TextBox();
            this.myLable108 = new Label(); this.pppoeDNS2TB = new TextBox();
            this.pppSetPanel = new Panel();
            this.pppSetTable = new TableLayoutPanel(); this.myLable119 = new Label();
            this.pppUserNameTB = new TextBox(); this.myLable118 = new Label(); this.pppPwdTB = new TextBox();
            this.myLable117 = new Label(); this.pppWorkModeCB = new ComboBox(); this.myLable116 = new Label();
            this.pppMaxRTNUD = new NumericUpDown(); this.myLable115 = new Label();
            this.pppRINUD = new NumericUpDown(); this.myLable114 = new Label(); this.pppIDLENUD = new NumericUpDown();
            this.myLable120 = new Label(); this.pppComCB = new ComboBox(); this.myLable113 = new Label();
            this.pppStatusTB = new TextBox(); this.myLable112 = new Label(); this.pppIPTB = new TextBox();
            this.myLable111 = new Label(); this.pppGatewayTB = new TextBox(); this.myLable110 = new Label();
            this.pppDNS1TB = new TextBox(); this.myLable10 = new Label(); this.pppDNS2TB = new TextBox();
            this.gprsSetPanel = new Panel();
            this.gprsSetTable = new TableLayoutPanel(); this.myLable121 = new Label();
            this.serviceCodeTB = new TextBox(); this.myLable122 = new Label(); this.gprsUserTB = new TextBox();
            this.myLable123 = new Label(); this.gprsPwdTB = new TextBox(); this.myLable124 = new Label();
            this.supinTB = new TextBox(); this.myLable125 = new Label(); this.gprsAPNTB = new TextBox();
            this.myLable130 = new Label(); this.gprsWorkModeCB = new ComboBox(); this.myLable129 = new Label();
            this.gprsMaxRTNUD = new NumericUpDown(); this.myLable128 = new Label();
            this.gprsRINUD = new NumericUpDown(); this.myLable127 = new Label();
            this.gprsIDLENUD = new NumericUpDown(); this.myLable126 = new Label(); this.gprsComCB = new ComboBox();
            this.myLable135 = new Label(); this.gprsStatusTB = new TextBox(); this.myLable134 = new Label();
            this.gprsIPTB = new TextBox(); this.myLable133 = new Label(); this.gprsGatewayTB = new TextBox();
            this.myLable132 = new Label(); this.gprsDNS1TB = new TextBox(); this.myLable131 = new Label();
            this.gprsDNS2TB = new TextBox();
            this.powerPanel = new Panel(); this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton(); this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.SuspendLayout();
            // basicPanel
            this.basicPanel.Dock = DockStyle.Fill; this.basicPanel.Visible = false; this.basicPanel.AutoScroll = true;
            this.basicPanel.Controls.AddRange(new Control[] {
                this.basicTable});
            // basicTable
            this.basicTable.AutoSize = true; this.basicTable.ColumnCount = 2; this.basicTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F)); this.basicTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.basicTable.Controls.AddRange(new Control[] {
                this.myLable1, this.nameTB, this.myLable2, this.timeZoneCB, this.myLable3, this.localTimeTB,
                this.myLable4, this.timeServerTB, this.myLable5, this.webCB, this.myLable6, this.telnetCB,
                this.myLable7, this.terminalTB});
            this.myLable1.AutoSize = true; this.myLable1.Text = "Device Name";
            this.nameTB.Size = new Size(250, 20);
            this.myLable2.AutoSize = true; this.myLable2.Text = "Time Zone";
            this.timeZoneCB.Size = new Size(350, 21);
            this.myLable3.AutoSize = true; this.myLable3.Text = "Local Time";
            this.localTimeTB.CustomFormat = "yyyy-MM-dd HH:mm:ss"; this.localTimeTB.Format = DateTimePickerFormat.Custom;
            this.myLable4.AutoSize = true; this.myLable4.Text = "Time Server";
            this.timeServerTB.Size = new Size(250, 20);
            this.myLable5.AutoSize = true; this.myLable5.Text = "Web Console";
            this.myLable6.AutoSize = true; this.myLable6.Text = "Telnet Console";
            this.telnetCB.CheckedChanged += new System.EventHandler(this.telnetCB_CheckedChanged);
            this.myLable7.AutoSize = true; this.myLable7.Text = "Terminal Name";
            // networkPanel
            this.networkPanel.Dock = DockStyle.Fill; this.networkPanel.Visible = false; this.networkPanel.AutoScroll = true;
            this.networkPanel.Controls.AddRange(new Control[] {
                this.networkTable});
            // networkTable
            this.networkTable.AutoSize = true; this.networkTable.ColumnCount = 2; this.networkTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F)); this.networkTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.networkTable.Controls.AddRange(new Control[] {
                this.autoCfRB, this.panel1, this.userCfRB, this.panel2, this.autoNegoCB, this.panel3,
                this.myLable21, this.macTB, this.ethernetCB, this.pppCB, this.pppoeCB, this.GPRSCB});
            this.networkTable.SetColumnSpan(this.autoCfRB, 2);
            this.networkTable.SetColumnSpan(this.panel1, 2);
            this.networkTable.SetColumnSpan(this.userCfRB, 2);
            this.networkTable.SetColumnSpan(this.panel2, 2);
            this.networkTable.SetColumnSpan(this.autoNegoCB, 2);
            this.networkTable.SetColumnSpan(this.panel3, 2);
            this.autoCfRB.AutoSize = true; this.autoCfRB.Text = "Obtain an IP address automatically"; this.autoCfRB.CheckedChanged += new System.EventHandler(this.autoCfRB_CheckedChanged);
            // panel1
            this.panel1.Size = new Size(540, 107);
            this.panel1.Controls.AddRange(new Control[] {
                this.myLable8, this.bootpCB, this.myLable9, this.dhcpCB, this.myLable11, this.autoIPCB,
                this.myLable12, this.dhcpNameTB});
            this.myLable8.Location = new Point(0, 6); this.myLable8.AutoSize = true; this.myLable8.Text = "BOOTP";
            this.bootpCB.Location = new Point(200, 3);
            this.myLable9.Location = new Point(0, 32); this.myLable9.AutoSize = true; this.myLable9.Text = "DHCP";
            this.dhcpCB.Location = new Point(200, 29);
            this.myLable11.Location = new Point(0, 58); this.myLable11.AutoSize = true; this.myLable11.Text = "Auto IP";
            this.autoIPCB.Location = new Point(200, 55);
            this.myLable12.Location = new Point(0, 84); this.myLable12.AutoSize = true; this.myLable12.Text = "DHCP Host Name";
            this.dhcpNameTB.Location = new Point(200, 81); this.dhcpNameTB.Size = new Size(250, 20);
            this.userCfRB.AutoSize = true; this.userCfRB.Text = "Use the following IP address";
            // panel2
            this.panel2.Size = new Size(540, 133);
            this.panel2.Controls.AddRange(new Control[] {
                this.myLable13, this.ipTB, this.myLable15, this.subnetTB, this.myLable16, this.gatewayTB,
                this.myLable17, this.pDNSTB, this.myLable18, this.altDNSTB});
            this.myLable13.Location = new Point(0, 6); this.myLable13.AutoSize = true; this.myLable13.Text = "IP Address";
            this.ipTB.Location = new Point(200, 3);
            this.myLable15.Location = new Point(0, 32); this.myLable15.AutoSize = true; this.myLable15.Text = "Subnet Mask";
            this.subnetTB.Location = new Point(200, 29);
            this.myLable16.Location = new Point(0, 58); this.myLable16.AutoSize = true; this.myLable16.Text = "Default Gateway";
            this.gatewayTB.Location = new Point(200, 55);
            this.myLable17.Location = new Point(0, 84); this.myLable17.AutoSize = true; this.myLable17.Text = "Preferred DNS Server";
            this.pDNSTB.Location = new Point(200, 81);
            this.myLable18.Location = new Point(0, 110); this.myLable18.AutoSize = true; this.myLable18.Text = "Alternate DNS Server";
            this.altDNSTB.Location = new Point(200, 107);
            this.autoNegoCB.AutoSize = true; this.autoNegoCB.Text = "Auto Negotiation"; this.autoNegoCB.CheckedChanged += new System.EventHandler(this.autoNegoCB_CheckedChanged);
            // panel3
            this.panel3.Size = new Size(540, 55);
            this.panel3.Controls.AddRange(new Control[] {
                this.myLable19, this.speedCB, this.myLable20, this.duplexCB});
            this.myLable19.Location = new Point(0, 6); this.myLable19.AutoSize = true; this.myLable19.Text = "Speed";
            this.speedCB.Location = new Point(200, 3); this.speedCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.myLable20.Location = new Point(0, 32); this.myLable20.AutoSize = true; this.myLable20.Text = "Duplex";
            this.duplexCB.Location = new Point(200, 29); this.duplexCB.DropDownStyle = ComboBoxStyle.DropDownList; this.duplexCB.Items.AddRange(new object[] { "Half", "Full" });
            this.myLable21.AutoSize = true; this.myLable21.Text = "MAC Address";
            this.macTB.ReadOnly = true;
            this.ethernetCB.AutoSize = true; this.ethernetCB.Text = "Ethernet";
            this.pppCB.AutoSize = true; this.pppCB.Text = "PPP";
            this.pppoeCB.AutoSize = true; this.pppoeCB.Text = "PPPoE";
            this.GPRSCB.AutoSize = true; this.GPRSCB.Text = "GPRS";
            // serverPanel
            this.serverPanel.Dock = DockStyle.Fill; this.serverPanel.Visible = false; this.serverPanel.AutoScroll = true;
            this.serverPanel.Controls.AddRange(new Control[] {
                this.serverTable});
            // serverTable
            this.serverTable.AutoSize = true; this.serverTable.ColumnCount = 2; this.serverTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F)); this.serverTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.serverTable.Controls.AddRange(new Control[] {
                this.myLable22, this.arpNUD, this.myLable23, this.monitorCB, this.myLable24, this.cpuCB,
                this.myLable25, this.httpPortNUD, this.myLable26, this.mtuTB});
            this.myLable22.AutoSize = true; this.myLable22.Text = "ARP Cache Timeout";
            this.arpNUD.Maximum = 255;
            this.myLable23.AutoSize = true; this.myLable23.Text = "Monitor Mode at Bootup";
            this.myLable24.AutoSize = true; this.myLable24.Text = "CPU Performance Mode";
            this.cpuCB.DropDownStyle = ComboBoxStyle.DropDownList; this.cpuCB.Items.AddRange(new object[] { "Low", "Regular", "High" });
            this.myLable25.AutoSize = true; this.myLable25.Text = "HTTP Server Port";
            this.httpPortNUD.Maximum = 65535;
            this.myLable26.AutoSize = true; this.myLable26.Text = "MTU Size";
            this.mtuTB.ReadOnly = true;
            // emailPanel
            this.emailPanel.Dock = DockStyle.Fill; this.emailPanel.Visible = false; this.emailPanel.AutoScroll = true;
            this.emailPanel.Controls.AddRange(new Control[] {
                this.emailTable});
            // emailTable
            this.emailTable.AutoSize = true; this.emailTable.ColumnCount = 2; this.emailTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F)); this.emailTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.emailTable.Controls.AddRange(new Control[] {
                this.myLable31, this.smtpDTB, this.myLable30, this.smtpPNUD, this.myLable29, this.emailTB,
                this.myLable27, this.emailUserTB, this.myLable28, this.emailPwdTB, this.myLable32,
                this.email1TB, this.myLable33, this.emial2TB, this.myLable34, this.email3TB});
            this.myLable31.AutoSize = true; this.myLable31.Text = "SMTP Server";
            this.smtpDTB.Size = new Size(250, 20);
            this.myLable30.AutoSize = true; this.myLable30.Text = "SMTP Port";
            this.smtpPNUD.Maximum = 65535;
            this.myLable29.AutoSize = true; this.myLable29.Text = "Email Address";
            this.emailTB.Size = new Size(250, 20);
            this.myLable27.AutoSize = true; this.myLable27.Text = "User Name";
            this.emailUserTB.Size = new Size(250, 20);
            this.myLable28.AutoSize = true; this.myLable28.Text = "Password";
            this.emailPwdTB.PasswordChar = '*';
            this.myLable32.AutoSize = true; this.myLable32.Text = "Email Address 1";
            this.email1TB.Size = new Size(250, 20);
            this.myLable33.AutoSize = true; this.myLable33.Text = "Email Address 2";
            this.emial2TB.Size = new Size(250, 20);
            this.myLable34.AutoSize = true; this.myLable34.Text = "Email Address 3";
            this.email3TB.Size = new Size(250, 20);
            // triggerPanel
            this.triggerPanel.Dock = DockStyle.Fill; this.triggerPanel.Visible = false; this.triggerPanel.AutoScroll = true;
            this.triggerPanel.Controls.AddRange(new Control[] {
                this.triggerTable});
            // triggerTable
            this.triggerTable.AutoSize = true; this.triggerTable.ColumnCount = 2; this.triggerTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F)); this.triggerTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.triggerTable.Controls.AddRange(new Control[] {
                this.myLable35, this.coldCB, this.myLable36, this.warmCB, this.myLable37, this.dcdCB,
                this.myLable38, this.dsrCB, this.myLable39, this.loginFailCB, this.myLable40, this.ipChangeCB,
                this.myLable41, this.pwdChangeCB, this.myLable42, this.triggerMTB, this.myLable43,
                this.priorityCB, this.myLable44, this.minNotifyNUD});
            this.myLable35.AutoSize = true; this.myLable35.Text = "Cold Start";
            this.coldCB.DropDownStyle = ComboBoxStyle.DropDownList; this.coldCB.Items.AddRange(new object[] { "Ignore", "Send Mail" });
            this.myLable36.AutoSize = true; this.myLable36.Text = "Warm Start";
            this.warmCB.DropDownStyle = ComboBoxStyle.DropDownList; this.warmCB.Items.AddRange(new object[] { "Ignore", "Send Mail" });
            this.myLable37.AutoSize = true; this.myLable37.Text = "DCD Changed";
            this.dcdCB.DropDownStyle = ComboBoxStyle.DropDownList; this.dcdCB.Items.AddRange(new object[] { "Ignore", "Send Mail" });
            this.myLable38.AutoSize = true; this.myLable38.Text = "DSR Changed";
            this.dsrCB.DropDownStyle = ComboBoxStyle.DropDownList; this.dsrCB.Items.AddRange(new object[] { "Ignore", "Send Mail" });
            this.myLable39.AutoSize = true; this.myLable39.Text = "Authentication Failure";
            this.loginFailCB.DropDownStyle = ComboBoxStyle.DropDownList; this.loginFailCB.Items.AddRange(new object[] { "Ignore", "Send Mail" });
            this.myLable40.AutoSize = true; this.myLable40.Text = "IP Address Changed";
            this.ipChangeCB.DropDownStyle = ComboBoxStyle.DropDownList; this.ipChangeCB.Items.AddRange(new object[] { "Ignore", "Send Mail" });
            this.myLable41.AutoSize = true; this.myLable41.Text = "Password Changed";
            this.pwdChangeCB.DropDownStyle = ComboBoxStyle.DropDownList; this.pwdChangeCB.Items.AddRange(new object[] { "Ignore", "Send Mail" });
            this.myLable42.AutoSize = true; this.myLable42.Text = "Email Subject";
            this.triggerMTB.Size = new Size(250, 20);
            this.myLable43.AutoSize = true; this.myLable43.Text = "Priority";
            this.priorityCB.DropDownStyle = ComboBoxStyle.DropDownList; this.priorityCB.Items.AddRange(new object[] { "Low", "Normal", "High" });
            this.myLable44.AutoSize = true; this.myLable44.Text = "Min. Notification Interval";
            this.minNotifyNUD.Maximum = 255;
            // inputTriggerPanel
            this.inputTriggerPanel.Dock = DockStyle.Fill; this.inputTriggerPanel.Visible = false; this.inputTriggerPanel.AutoScroll = true;
            this.inputTriggerPanel.Controls.AddRange(new Control[] {
                this.inputTriggerTable});
            // inputTriggerTable
            this.inputTriggerTable.AutoSize = true; this.inputTriggerTable.ColumnCount = 2; this.inputTriggerTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F)); this.inputTriggerTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.inputTriggerTable.Controls.AddRange(new Control[] {
                this.myLable54, this.input1CB, this.myLable53, this.input2CB, this.myLable50,
                this.enableSerialCB, this.panel5, this.myLable47, this.messageTB, this.myLable46,
                this.inputPriorityCB, this.myLable45, this.inputMNINUD, this.myLable51, this.reNotifyNUD});
            this.inputTriggerTable.SetColumnSpan(this.panel5, 2);
            this.myLable54.AutoSize = true; this.myLable54.Text = "Input 1";
            this.input1CB.DropDownStyle = ComboBoxStyle.DropDownList; this.input1CB.Items.AddRange(new object[] { "Disable", "Low", "High" });
            this.myLable53.AutoSize = true; this.myLable53.Text = "Input 2";
            this.input2CB.DropDownStyle = ComboBoxStyle.DropDownList; this.input2CB.Items.AddRange(new object[] { "Disable", "Low", "High" });
            this.myLable50.AutoSize = true; this.myLable50.Text = "Serial Trigger Input";
            this.enableSerialCB.CheckedChanged += new System.EventHandler(this.enableSerialCB_CheckedChanged);
            // panel5
            this.panel5.Size = new Size(540, 133);
            this.panel5.Controls.AddRange(new Control[] {
                this.myLable49, this.channelsCB, this.myLable48, this.dataSizeCB, this.label10, this.char1TB,
                this.label11, this.char2TB, this.label12, this.char3TB});
            this.myLable49.Location = new Point(0, 6); this.myLable49.AutoSize = true; this.myLable49.Text = "Serial Channel";
            this.channelsCB.Location = new Point(200, 3); this.channelsCB.DropDownStyle = ComboBoxStyle.DropDownList; this.channelsCB.Items.AddRange(new object[] { "Channel 1", "Channel 2" });
            this.myLable48.Location = new Point(0, 32); this.myLable48.AutoSize = true; this.myLable48.Text = "Data Size";
            this.dataSizeCB.Location = new Point(200, 29); this.dataSizeCB.DropDownStyle = ComboBoxStyle.DropDownList; this.dataSizeCB.Items.AddRange(new object[] { "2 Bytes", "3 Bytes" }); this.dataSizeCB.SelectedIndexChanged += new System.EventHandler(this.dataSizeCB_SelectedIndexChanged);
            this.label10.Location = new Point(0, 58); this.label10.AutoSize = true; this.label10.Text = "Match Data 1";
            this.char1TB.Location = new Point(200, 55);
            this.label11.Location = new Point(0, 84); this.label11.AutoSize = true; this.label11.Text = "Match Data 2";
            this.char2TB.Location = new Point(200, 81);
            this.label12.Location = new Point(0, 110); this.label12.AutoSize = true; this.label12.Text = "Match Data 3";
            this.char3TB.Location = new Point(200, 107);
            this.myLable47.AutoSize = true; this.myLable47.Text = "Email Message";
            this.messageTB.Size = new Size(250, 20);
            this.myLable46.AutoSize = true; this.myLable46.Text = "Priority";
            this.inputPriorityCB.DropDownStyle = ComboBoxStyle.DropDownList; this.inputPriorityCB.Items.AddRange(new object[] { "Low", "Normal", "High" });
            this.myLable45.AutoSize = true; this.myLable45.Text = "Min. Notification Interval";
            this.inputMNINUD.Maximum = 255;
            this.myLable51.AutoSize = true; this.myLable51.Text = "Re-notification Interval";
            this.reNotifyNUD.Maximum = 255;
            // histlistPanel
            this.histlistPanel.Dock = DockStyle.Fill; this.histlistPanel.Visible = false; this.histlistPanel.AutoScroll = true;
            this.histlistPanel.Controls.AddRange(new Control[] {
                this.histlistTable});
            // histlistTable
            this.histlistTable.AutoSize = true; this.histlistTable.ColumnCount = 2; this.histlistTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F)); this.histlistTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.histlistTable.Controls.AddRange(new Control[] {
                this.channelNameL, this.myLable52, this.retryCNUD, this.myLable55, this.retryTNUD,
                this.myLable109, this.backupLinkCB, this.tableLayoutPanel1});
            this.histlistTable.SetColumnSpan(this.channelNameL, 2);
            this.histlistTable.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.channelNameL.AutoSize = true; this.channelNameL.Text = "Channel";
            this.myLable52.AutoSize = true; this.myLable52.Text = "Retry Counter";
            this.retryCNUD.Maximum = 255;
            this.myLable55.AutoSize = true; this.myLable55.Text = "Retry Timeout";
            this.retryTNUD.Maximum = 255;
            this.myLable109.AutoSize = true; this.myLable109.Text = "Backup Link";
            this.backupLinkCB.DropDownStyle = ComboBoxStyle.DropDownList; this.backupLinkCB.Items.AddRange(new object[] { "Disable", "Enable" });
            // tableLayoutPanel1
            this.tableLayoutPanel1.AutoSize = true; this.tableLayoutPanel1.ColumnCount = 3; this.tableLayoutPanel1.RowCount = 13;
            this.tableLayoutPanel1.Controls.Add(this.hostHeaderLabel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.hostHeaderLabel2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.hostIP1TB, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.hostPort1TB, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.hostIP2TB, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.hostPort2TB, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.hostIP3TB, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.hostPort3TB, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.hostIP4TB, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.hostPort4TB, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.hostIP5TB, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.hostPort5TB, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.hostIP6TB, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.hostPort6TB, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.hostIP7TB, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.hostPort7TB, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.hostIP8TB, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.hostPort8TB, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.hostIP9TB, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.hostPort9TB, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.hostIP10TB, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.hostPort10TB, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.hostIP11TB, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.hostPort11TB, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.hostIP12TB, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.hostPort12TB, 2, 12);
            this.hostHeaderLabel1.AutoSize = true; this.hostHeaderLabel1.Text = "Host";
            this.hostHeaderLabel2.AutoSize = true; this.hostHeaderLabel2.Text = "Port";
            this.hostIP1TB.Size = new Size(220, 20); this.hostIP1TB.Name = "hostIP1TB";
            this.hostPort1TB.Name = "hostPort1TB";
            this.hostIP2TB.Size = new Size(220, 20); this.hostIP2TB.Name = "hostIP2TB";
            this.hostPort2TB.Name = "hostPort2TB";
            this.hostIP3TB.Size = new Size(220, 20); this.hostIP3TB.Name = "hostIP3TB";
            this.hostPort3TB.Name = "hostPort3TB";
            this.hostIP4TB.Size = new Size(220, 20); this.hostIP4TB.Name = "hostIP4TB";
            this.hostPort4TB.Name = "hostPort4TB";
            this.hostIP5TB.Size = new Size(220, 20); this.hostIP5TB.Name = "hostIP5TB";
            this.hostPort5TB.Name = "hostPort5TB";
            this.hostIP6TB.Size = new Size(220, 20); this.hostIP6TB.Name = "hostIP6TB";
            this.hostPort6TB.Name = "hostPort6TB";
            this.hostIP7TB.Size = new Size(220, 20); this.hostIP7TB.Name = "hostIP7TB";
            this.hostPort7TB.Name = "hostPort7TB";
            this.hostIP8TB.Size = new Size(220, 20); this.hostIP8TB.Name = "hostIP8TB";
            this.hostPort8TB.Name = "hostPort8TB";
            this.hostIP9TB.Size = new Size(220, 20); this.hostIP9TB.Name = "hostIP9TB";
            this.hostPort9TB.Name = "hostPort9TB";
            this.hostIP10TB.Size = new Size(220, 20); this.hostIP10TB.Name = "hostIP10TB";
            this.hostPort10TB.Name = "hostPort10TB";
            this.hostIP11TB.Size = new Size(220, 20); this.hostIP11TB.Name = "hostIP11TB";
            this.hostPort11TB.Name = "hostPort11TB";
            this.hostIP12TB.Size = new Size(220, 20); this.hostIP12TB.Name = "hostIP12TB";
            this.hostPort12TB.Name = "hostPort12TB";
            // serialPanel
            this.serialPanel.Dock = DockStyle.Fill; this.serialPanel.Visible = false; this.serialPanel.AutoScroll = true;
            this.serialPanel.Controls.AddRange(new Control[] {
                this.serialTable});
            // serialTable
            this.serialTable.AutoSize = true; this.serialTable.ColumnCount = 2; this.serialTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F)); this.serialTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.serialTable.Controls.AddRange(new Control[] {
                this.channelNameL1, this.myLable57, this.serialOptionCB, this.panel9, this.panel4});
            this.serialTable.SetColumnSpan(this.channelNameL1, 2);
            this.serialTable.SetColumnSpan(this.panel9, 2);
            this.serialTable.SetColumnSpan(this.panel4, 2);
            this.channelNameL1.AutoSize = true; this.channelNameL1.Text = "Channel";
            this.myLable57.AutoSize = true; this.myLable57.Text = "Serial Port Options";
            this.serialOptionCB.CheckedChanged += new System.EventHandler(this.serialOptionCB_CheckedChanged);
            // panel9
            this.panel9.Size = new Size(540, 185);
            this.panel9.Controls.AddRange(new Control[] {
                this.myLable58, this.protocolCB, this.myLable59, this.fifoCB, this.myLable61, this.baudrateCB,
                this.myLable62, this.databitCB, this.myLable60, this.flowCB, this.myLable63, this.parityCB,
                this.myLable64, this.stopbitCB});
            this.myLable58.Location = new Point(0, 6); this.myLable58.AutoSize = true; this.myLable58.Text = "Protocol";
            this.protocolCB.Location = new Point(200, 3); this.protocolCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.myLable59.Location = new Point(0, 32); this.myLable59.AutoSize = true; this.myLable59.Text = "FIFO";
            this.fifoCB.Location = new Point(200, 29); this.fifoCB.DropDownStyle = ComboBoxStyle.DropDownList; this.fifoCB.Items.AddRange(new object[] { "1", "4", "8", "14" });
            this.myLable61.Location = new Point(0, 58); this.myLable61.AutoSize = true; this.myLable61.Text = "Baud Rate";
            this.baudrateCB.Location = new Point(200, 55);
            this.myLable62.Location = new Point(0, 84); this.myLable62.AutoSize = true; this.myLable62.Text = "Data Bits";
            this.databitCB.Location = new Point(200, 81); this.databitCB.DropDownStyle = ComboBoxStyle.DropDownList; this.databitCB.Items.AddRange(new object[] { "5", "6", "7", "8" });
            this.myLable60.Location = new Point(0, 110); this.myLable60.AutoSize = true; this.myLable60.Text = "Flow Control";
            this.flowCB.Location = new Point(200, 107); this.flowCB.DropDownStyle = ComboBoxStyle.DropDownList; this.flowCB.Items.AddRange(new object[] { "None", "Hardware", "Software" });
            this.myLable63.Location = new Point(0, 136); this.myLable63.AutoSize = true; this.myLable63.Text = "Parity";
            this.parityCB.Location = new Point(200, 133); this.parityCB.DropDownStyle = ComboBoxStyle.DropDownList; this.parityCB.Items.AddRange(new object[] { "None", "Odd", "Even", "Mark", "Space" });
            this.myLable64.Location = new Point(0, 162); this.myLable64.AutoSize = true; this.myLable64.Text = "Stop Bits";
            this.stopbitCB.Location = new Point(200, 159); this.stopbitCB.DropDownStyle = ComboBoxStyle.DropDownList; this.stopbitCB.Items.AddRange(new object[] { "1", "2" });
            // panel4
            this.panel4.Size = new Size(540, 188);
            this.panel4.Controls.AddRange(new Control[] {
                this.myLable65, this.enablePackCB, this.panel6});
            this.myLable65.Location = new Point(0, 6); this.myLable65.AutoSize = true; this.myLable65.Text = "Enable Packing";
            this.enablePackCB.Location = new Point(200, 3); this.enablePackCB.CheckedChanged += new System.EventHandler(this.enablePackCB_CheckedChanged);
            // panel6
            this.panel6.Location = new Point(0, 29); this.panel6.Size = new Size(540, 159);
            this.panel6.Controls.AddRange(new Control[] {
                this.myLable66, this.idleCB, this.myLable67, this.match2CB, this.label33, this.firstCharTB,
                this.label34, this.lastTB, this.myLable68, this.sendFrameCB, this.myLable71,
                this.sendBytesCB});
            this.myLable66.Location = new Point(0, 6); this.myLable66.AutoSize = true; this.myLable66.Text = "Idle Gap Time";
            this.idleCB.Location = new Point(200, 3); this.idleCB.DropDownStyle = ComboBoxStyle.DropDownList; this.idleCB.Items.AddRange(new object[] { "1 ms", "2 ms", "4 ms", "8 ms", "16 ms" });
            this.myLable67.Location = new Point(0, 32); this.myLable67.AutoSize = true; this.myLable67.Text = "Match 2-Byte Sequence";
            this.match2CB.Location = new Point(200, 29);
            this.label33.Location = new Point(0, 58); this.label33.AutoSize = true; this.label33.Text = "First Match Byte";
            this.firstCharTB.Location = new Point(200, 55);
            this.label34.Location = new Point(0, 84); this.label34.AutoSize = true; this.label34.Text = "Last Match Byte";
            this.lastTB.Location = new Point(200, 81);
            this.myLable68.Location = new Point(0, 110); this.myLable68.AutoSize = true; this.myLable68.Text = "Send Frame Only";
            this.sendFrameCB.Location = new Point(200, 107);
            this.myLable71.Location = new Point(0, 136); this.myLable71.AutoSize = true; this.myLable71.Text = "Send Trailing Bytes";
            this.sendBytesCB.Location = new Point(200, 133); this.sendBytesCB.DropDownStyle = ComboBoxStyle.DropDownList; this.sendBytesCB.Items.AddRange(new object[] { "None", "1 Byte", "2 Bytes" });
            // connectionPanel
            this.connectionPanel.Dock = DockStyle.Fill; this.connectionPanel.Visible = false; this.connectionPanel.AutoScroll = true;
            this.connectionPanel.Controls.AddRange(new Control[] {
                this.connectionTable});
            // connectionTable
            this.connectionTable.AutoSize = true; this.connectionTable.ColumnCount = 2; this.connectionTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F)); this.connectionTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.connectionTable.Controls.AddRange(new Control[] {
                this.channelNameL2, this.myLable76, this.netProtocolCB, this.myLable84, this.workasCB,
                this.myLable85, this.tcpActiveCB, this.myLable86, this.startCharTB, this.label42,
                this.myLable87, this.tcpLocalPortNUD, this.myLable88, this.tcpRemotePortNUD, this.myLable56,
                this.dnsQueryPeriodNUD, this.myLable89, this.tcpRomteHostTB, this.myLable91,
                this.useHostlistCB, this.myLable90, this.connectResponseCB, this.myLable92, this.onDSRDropCB,
                this.myLable93, this.hardDisconnectCB, this.myLable94, this.checkEOTCB, this.myLable95,
                this.inactivityNUD, this.myLable72, this.iwacCB, this.myLable73, this.iwpcCB, this.myLable69,
                this.iatdCB, this.myLable70, this.owacCB, this.myLable74, this.owpcCB, this.myLable75,
                this.oatdCB, this.panel8});
            this.connectionTable.SetColumnSpan(this.channelNameL2, 2);
            this.connectionTable.SetColumnSpan(this.label42, 2);
            this.connectionTable.SetColumnSpan(this.panel8, 2);
            this.channelNameL2.AutoSize = true; this.channelNameL2.Text = "Channel";
            this.myLable76.AutoSize = true; this.myLable76.Text = "Protocol";
            this.netProtocolCB.DropDownStyle = ComboBoxStyle.DropDownList; this.netProtocolCB.Items.AddRange(new object[] { "TCP", "UDP" }); this.netProtocolCB.SelectedIndexChanged += new System.EventHandler(this.netProtocolCB_SelectedIndexChanged);
            this.myLable84.AutoSize = true; this.myLable84.Text = "Work As";
            this.workasCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.myLable85.AutoSize = true; this.myLable85.Text = "Active Connect";
            this.tcpActiveCB.Size = new Size(180, 21); this.tcpActiveCB.DropDownStyle = ComboBoxStyle.DropDownList; this.tcpActiveCB.Items.AddRange(new object[] { "None", "With Any Character", "With Start Character" });
            this.myLable86.AutoSize = true; this.myLable86.Text = "Start Character";
            this.label42.AutoSize = true; this.label42.Text = "(used when Active Connect is With Start Character)";
            this.myLable87.AutoSize = true; this.myLable87.Text = "Local Port";
            this.tcpLocalPortNUD.Maximum = 65535;
            this.myLable88.AutoSize = true; this.myLable88.Text = "Remote Port";
            this.tcpRemotePortNUD.Maximum = 65535;
            this.myLable56.AutoSize = true; this.myLable56.Text = "DNS Query Period";
            this.dnsQueryPeriodNUD.Maximum = 65535;
            this.myLable89.AutoSize = true; this.myLable89.Text = "Remote Host";
            this.tcpRomteHostTB.Size = new Size(250, 20);
            this.myLable91.AutoSize = true; this.myLable91.Text = "Use Hostlist";
            this.myLable90.AutoSize = true; this.myLable90.Text = "Connect Response";
            this.connectResponseCB.DropDownStyle = ComboBoxStyle.DropDownList; this.connectResponseCB.Items.AddRange(new object[] { "None", "Character" });
            this.myLable92.AutoSize = true; this.myLable92.Text = "On DSR Drop";
            this.myLable93.AutoSize = true; this.myLable93.Text = "Hard Disconnect";
            this.myLable94.AutoSize = true; this.myLable94.Text = "Check EOT";
            this.myLable95.AutoSize = true; this.myLable95.Text = "Inactivity Timeout";
            this.inactivityNUD.Maximum = 255;
            this.myLable72.AutoSize = true; this.myLable72.Text = "Input: Active Connect";
            this.myLable73.AutoSize = true; this.myLable73.Text = "Input: Passive Connect";
            this.myLable69.AutoSize = true; this.myLable69.Text = "Input: At Disconnect";
            this.myLable70.AutoSize = true; this.myLable70.Text = "Output: Active Connect";
            this.myLable74.AutoSize = true; this.myLable74.Text = "Output: Passive Connect";
            this.myLable75.AutoSize = true; this.myLable75.Text = "Output: At Disconnect";
            // panel8
            this.panel8.Size = new Size(540, 314); this.panel8.Visible = false;
            this.panel8.Controls.AddRange(new Control[] {
                this.myLable77, this.datagramCB, this.myLable78, this.udpAcceptCB, this.myLable79,
                this.udpLocalPortNUD, this.panel7, this.myLable82, this.udpUCLPNUD, this.myLable83,
                this.tableLayoutPanel2});
            this.myLable77.Location = new Point(0, 6); this.myLable77.AutoSize = true; this.myLable77.Text = "Datagram Type";
            this.datagramCB.Location = new Point(200, 3); this.datagramCB.DropDownStyle = ComboBoxStyle.DropDownList; this.datagramCB.Items.AddRange(new object[] { "Unicast", "Broadcast" }); this.datagramCB.SelectedIndexChanged += new System.EventHandler(this.datagramCB_SelectedIndexChanged);
            this.myLable78.Location = new Point(0, 32); this.myLable78.AutoSize = true; this.myLable78.Text = "Accept Incoming";
            this.udpAcceptCB.Location = new Point(200, 29);
            this.myLable79.Location = new Point(0, 58); this.myLable79.AutoSize = true; this.myLable79.Text = "Local Port";
            this.udpLocalPortNUD.Location = new Point(200, 55); this.udpLocalPortNUD.Maximum = 65535;
            // panel7
            this.panel7.Location = new Point(0, 81); this.panel7.Size = new Size(540, 55);
            this.panel7.Controls.AddRange(new Control[] {
                this.myLable80, this.udpRemotePortNUD, this.myLable81, this.udpSegmentTB});
            this.myLable80.Location = new Point(0, 6); this.myLable80.AutoSize = true; this.myLable80.Text = "Remote Port";
            this.udpRemotePortNUD.Location = new Point(200, 3); this.udpRemotePortNUD.Maximum = 65535;
            this.myLable81.Location = new Point(0, 32); this.myLable81.AutoSize = true; this.myLable81.Text = "Network Segment";
            this.udpSegmentTB.Location = new Point(200, 29);
            this.myLable82.Location = new Point(0, 139); this.myLable82.AutoSize = true; this.myLable82.Text = "Unicast Local Port";
            this.udpUCLPNUD.Location = new Point(200, 136); this.udpUCLPNUD.Maximum = 65535;
            this.myLable83.Location = new Point(0, 165); this.myLable83.AutoSize = true; this.myLable83.Text = "Device Address Table";
            // tableLayoutPanel2
            this.tableLayoutPanel2.Location = new Point(0, 188); this.tableLayoutPanel2.AutoSize = true; this.tableLayoutPanel2.ColumnCount = 3; this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.Controls.Add(this.bAddr0TB, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.eAddr0TB, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.udpPort0TB, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.bAddr1TB, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.eAddr1TB, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.udpPort1TB, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.bAddr2TB, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.eAddr2TB, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.udpPort2TB, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.bAddr3TB, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.eAddr3TB, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.udpPort3TB, 2, 3);
            this.bAddr0TB.Name = "bAddr0TB";
            this.eAddr0TB.Name = "eAddr0TB";
            this.udpPort0TB.Name = "udpPort0TB"; this.udpPort0TB.Maximum = 65535;
            this.bAddr1TB.Name = "bAddr1TB";
            this.eAddr1TB.Name = "eAddr1TB";
            this.udpPort1TB.Name = "udpPort1TB"; this.udpPort1TB.Maximum = 65535;
            this.bAddr2TB.Name = "bAddr2TB";
            this.eAddr2TB.Name = "eAddr2TB";
            this.udpPort2TB.Name = "udpPort2TB"; this.udpPort2TB.Maximum = 65535;
            this.bAddr3TB.Name = "bAddr3TB";
            this.eAddr3TB.Name = "eAddr3TB";
            this.udpPort3TB.Name = "udpPort3TB"; this.udpPort3TB.Maximum = 65535;
            // passwordPanel
            this.passwordPanel.Dock = DockStyle.Fill; this.passwordPanel.Visible = false; this.passwordPanel.AutoScroll = true;
            this.passwordPanel.Controls.AddRange(new Control[] {
                this.passwordTable});
            // passwordTable
            this.passwordTable.AutoSize = true; this.passwordTable.ColumnCount = 2; this.passwordTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F)); this.passwordTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.passwordTable.Controls.AddRange(new Control[] {
                this.userNameLabel, this.userNameTB, this.oldPwdLabel, this.oldPwdTB, this.newPwdLabel,
                this.newPwdTB, this.retypePwdLabel, this.retypePwdTB});
            this.userNameLabel.AutoSize = true; this.userNameLabel.Text = "User Name";
            this.userNameTB.ReadOnly = true;
            this.oldPwdLabel.AutoSize = true; this.oldPwdLabel.Text = "Old Password";
            this.oldPwdTB.PasswordChar = '*';
            this.newPwdLabel.AutoSize = true; this.newPwdLabel.Text = "New Password";
            this.newPwdTB.PasswordChar = '*';
            this.retypePwdLabel.AutoSize = true; this.retypePwdLabel.Text = "Retype Password";
            this.retypePwdTB.PasswordChar = '*';
            // pinsPanel
            this.pinsPanel.Dock = DockStyle.Fill; this.pinsPanel.Visible = false; this.pinsPanel.AutoScroll = true;
            this.pinsPanel.Controls.AddRange(new Control[] {
                this.myLable96, this.io1CB, this.io1TypeCB, this.io1EleCB, this.myLable97, this.io2CB,
                this.io2TypeCB, this.io2EleCB});
            this.myLable96.Location = new Point(3, 13); this.myLable96.AutoSize = true; this.myLable96.Text = "IO1";
            this.io1CB.Location = new Point(203, 10); this.io1CB.Size = new Size(200, 21); this.io1CB.Name = "io1CB"; this.io1CB.DropDownStyle = ComboBoxStyle.DropDownList; this.io1CB.SelectedIndexChanged += new System.EventHandler(this.io1CB_SelectedIndexChanged);
            this.io1TypeCB.Location = new Point(203, 36); this.io1TypeCB.Name = "io1TypeCB"; this.io1TypeCB.DropDownStyle = ComboBoxStyle.DropDownList; this.io1TypeCB.Items.AddRange(new object[] { "Input", "Output" }); this.io1TypeCB.SelectedIndexChanged += new System.EventHandler(this.io1TypeCB_SelectedIndexChanged);
            this.io1EleCB.Location = new Point(333, 36); this.io1EleCB.DropDownStyle = ComboBoxStyle.DropDownList; this.io1EleCB.Items.AddRange(new object[] { "Low", "High" });
            this.myLable97.Location = new Point(3, 65); this.myLable97.AutoSize = true; this.myLable97.Text = "IO2";
            this.io2CB.Location = new Point(203, 62); this.io2CB.Size = new Size(200, 21); this.io2CB.Name = "io2CB"; this.io2CB.DropDownStyle = ComboBoxStyle.DropDownList; this.io2CB.SelectedIndexChanged += new System.EventHandler(this.io1CB_SelectedIndexChanged);
            this.io2TypeCB.Location = new Point(203, 88); this.io2TypeCB.Name = "io2TypeCB"; this.io2TypeCB.DropDownStyle = ComboBoxStyle.DropDownList; this.io2TypeCB.Items.AddRange(new object[] { "Input", "Output" }); this.io2TypeCB.SelectedIndexChanged += new System.EventHandler(this.io1TypeCB_SelectedIndexChanged);
            this.io2EleCB.Location = new Point(333, 88); this.io2EleCB.DropDownStyle = ComboBoxStyle.DropDownList; this.io2EleCB.Items.AddRange(new object[] { "Low", "High" });
            // pppPanel
            this.pppPanel.Dock = DockStyle.Fill; this.pppPanel.Visible = false; this.pppPanel.AutoScroll = true;
            this.pppPanel.Controls.AddRange(new Control[] {
                this.pppoeSetPanel, this.pppSetPanel, this.gprsSetPanel});
            // pppoeSetPanel
            this.pppoeSetPanel.Dock = DockStyle.Fill; this.pppoeSetPanel.Visible = false;
            this.pppoeSetPanel.Controls.AddRange(new Control[] {
                this.pppoeSetTable});
            // pppoeSetTable
            this.pppoeSetTable.AutoSize = true; this.pppoeSetTable.ColumnCount = 2; this.pppoeSetTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F)); this.pppoeSetTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.pppoeSetTable.Controls.AddRange(new Control[] {
                this.myLable98, this.pppoeUserNameTB, this.myLable99, this.pppoePwdTB, this.myLable100,
                this.pppoeWorkModeCB, this.myLable101, this.pppoeMaxRTNUD, this.myLable102, this.pppoeRINUD,
                this.myLable103, this.ppoeIDLENUD, this.myLable104, this.pppoeStatusTB, this.myLable105,
                this.pppoeIPTB, this.myLable106, this.pppoeGatewayTB, this.myLable107, this.pppoeDNS1TB,
                this.myLable108, this.pppoeDNS2TB});
            this.myLable98.AutoSize = true; this.myLable98.Text = "User Name";
            this.myLable99.AutoSize = true; this.myLable99.Text = "Password";
            this.pppoePwdTB.PasswordChar = '*';
            this.myLable100.AutoSize = true; this.myLable100.Text = "Work Mode";
            this.pppoeWorkModeCB.DropDownStyle = ComboBoxStyle.DropDownList; this.pppoeWorkModeCB.Items.AddRange(new object[] { "Always Online", "On Demand" });
            this.myLable101.AutoSize = true; this.myLable101.Text = "Max Redial Times";
            this.pppoeMaxRTNUD.Maximum = 255;
            this.myLable102.AutoSize = true; this.myLable102.Text = "Redial Interval";
            this.pppoeRINUD.Maximum = 255;
            this.myLable103.AutoSize = true; this.myLable103.Text = "Idle Time";
            this.ppoeIDLENUD.Maximum = 65535;
            this.myLable104.AutoSize = true; this.myLable104.Text = "Status";
            this.pppoeStatusTB.ReadOnly = true;
            this.myLable105.AutoSize = true; this.myLable105.Text = "IP Address";
            this.pppoeIPTB.ReadOnly = true;
            this.myLable106.AutoSize = true; this.myLable106.Text = "Gateway";
            this.pppoeGatewayTB.ReadOnly = true;
            this.myLable107.AutoSize = true; this.myLable107.Text = "DNS 1";
            this.pppoeDNS1TB.ReadOnly = true;
            this.myLable108.AutoSize = true; this.myLable108.Text = "DNS 2";
            this.pppoeDNS2TB.ReadOnly = true;
            // pppSetPanel
            this.pppSetPanel.Dock = DockStyle.Fill; this.pppSetPanel.Visible = false;
            this.pppSetPanel.Controls.AddRange(new Control[] {
                this.pppSetTable});
            // pppSetTable
            this.pppSetTable.AutoSize = true; this.pppSetTable.ColumnCount = 2; this.pppSetTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F)); this.pppSetTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.pppSetTable.Controls.AddRange(new Control[] {
                this.myLable119, this.pppUserNameTB, this.myLable118, this.pppPwdTB, this.myLable117,
                this.pppWorkModeCB, this.myLable116, this.pppMaxRTNUD, this.myLable115, this.pppRINUD,
                this.myLable114, this.pppIDLENUD, this.myLable120, this.pppComCB, this.myLable113,
                this.pppStatusTB, this.myLable112, this.pppIPTB, this.myLable111, this.pppGatewayTB,
                this.myLable110, this.pppDNS1TB, this.myLable10, this.pppDNS2TB});
            this.myLable119.AutoSize = true; this.myLable119.Text = "User Name";
            this.myLable118.AutoSize = true; this.myLable118.Text = "Password";
            this.pppPwdTB.PasswordChar = '*';
            this.myLable117.AutoSize = true; this.myLable117.Text = "Work Mode";
            this.pppWorkModeCB.DropDownStyle = ComboBoxStyle.DropDownList; this.pppWorkModeCB.Items.AddRange(new object[] { "Always Online", "On Demand" });
            this.myLable116.AutoSize = true; this.myLable116.Text = "Max Redial Times";
            this.pppMaxRTNUD.Maximum = 255;
            this.myLable115.AutoSize = true; this.myLable115.Text = "Redial Interval";
            this.pppRINUD.Maximum = 255;
            this.myLable114.AutoSize = true; this.myLable114.Text = "Idle Time";
            this.pppIDLENUD.Maximum = 65535;
            this.myLable120.AutoSize = true; this.myLable120.Text = "COM Port";
            this.pppComCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.myLable113.AutoSize = true; this.myLable113.Text = "Status";
            this.pppStatusTB.ReadOnly = true;
            this.myLable112.AutoSize = true; this.myLable112.Text = "IP Address";
            this.pppIPTB.ReadOnly = true;
            this.myLable111.AutoSize = true; this.myLable111.Text = "Gateway";
            this.pppGatewayTB.ReadOnly = true;
            this.myLable110.AutoSize = true; this.myLable110.Text = "DNS 1";
            this.pppDNS1TB.ReadOnly = true;
            this.myLable10.AutoSize = true; this.myLable10.Text = "DNS 2";
            this.pppDNS2TB.ReadOnly = true;
            // gprsSetPanel
            this.gprsSetPanel.Dock = DockStyle.Fill; this.gprsSetPanel.Visible = false;
            this.gprsSetPanel.Controls.AddRange(new Control[] {
                this.gprsSetTable});
            // gprsSetTable
            this.gprsSetTable.AutoSize = true; this.gprsSetTable.ColumnCount = 2; this.gprsSetTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F)); this.gprsSetTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360F));
            this.gprsSetTable.Controls.AddRange(new Control[] {
                this.myLable121, this.serviceCodeTB, this.myLable122, this.gprsUserTB, this.myLable123,
                this.gprsPwdTB, this.myLable124, this.supinTB, this.myLable125, this.gprsAPNTB,
                this.myLable130, this.gprsWorkModeCB, this.myLable129, this.gprsMaxRTNUD, this.myLable128,
                this.gprsRINUD, this.myLable127, this.gprsIDLENUD, this.myLable126, this.gprsComCB,
                this.myLable135, this.gprsStatusTB, this.myLable134, this.gprsIPTB, this.myLable133,
                this.gprsGatewayTB, this.myLable132, this.gprsDNS1TB, this.myLable131, this.gprsDNS2TB});
            this.myLable121.AutoSize = true; this.myLable121.Text = "Service Code";
            this.myLable122.AutoSize = true; this.myLable122.Text = "User Name";
            this.myLable123.AutoSize = true; this.myLable123.Text = "Password";
            this.gprsPwdTB.PasswordChar = '*';
            this.myLable124.AutoSize = true; this.myLable124.Text = "SIM/UIM PIN";
            this.myLable125.AutoSize = true; this.myLable125.Text = "APN";
            this.gprsAPNTB.Size = new Size(250, 20);
            this.myLable130.AutoSize = true; this.myLable130.Text = "Work Mode";
            this.gprsWorkModeCB.DropDownStyle = ComboBoxStyle.DropDownList; this.gprsWorkModeCB.Items.AddRange(new object[] { "Always Online", "On Demand" });
            this.myLable129.AutoSize = true; this.myLable129.Text = "Max Redial Times";
            this.gprsMaxRTNUD.Maximum = 255;
            this.myLable128.AutoSize = true; this.myLable128.Text = "Redial Interval";
            this.gprsRINUD.Maximum = 255;
            this.myLable127.AutoSize = true; this.myLable127.Text = "Idle Time";
            this.gprsIDLENUD.Maximum = 65535;
            this.myLable126.AutoSize = true; this.myLable126.Text = "COM Port";
            this.gprsComCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.myLable135.AutoSize = true; this.myLable135.Text = "Status";
            this.gprsStatusTB.ReadOnly = true;
            this.myLable134.AutoSize = true; this.myLable134.Text = "IP Address";
            this.gprsIPTB.ReadOnly = true;
            this.myLable133.AutoSize = true; this.myLable133.Text = "Gateway";
            this.gprsGatewayTB.ReadOnly = true;
            this.myLable132.AutoSize = true; this.myLable132.Text = "DNS 1";
            this.gprsDNS1TB.ReadOnly = true;
            this.myLable131.AutoSize = true; this.myLable131.Text = "DNS 2";
            this.gprsDNS2TB.ReadOnly = true;
            // powerPanel
            this.powerPanel.Dock = DockStyle.Fill; this.powerPanel.Visible = false; this.powerPanel.AutoScroll = true;
            this.powerPanel.Controls.AddRange(new Control[] {
                this.radioButton1, this.radioButton2, this.radioButton3, this.radioButton4});
            this.radioButton1.Location = new Point(3, 10); this.radioButton1.AutoSize = true; this.radioButton1.Text = "Load Defaults";
            this.radioButton2.Location = new Point(3, 36); this.radioButton2.AutoSize = true; this.radioButton2.Text = "Load Defaults and Restart";
            this.radioButton3.Location = new Point(3, 62); this.radioButton3.AutoSize = true; this.radioButton3.Text = "Restart";
            this.radioButton4.Location = new Point(3, 88); this.radioButton4.AutoSize = true; this.radioButton4.Text = "Save and Restart";
            // MyPanel
            this.Controls.AddRange(new Control[] {
                this.basicPanel, this.networkPanel, this.serverPanel, this.emailPanel, this.triggerPanel,
                this.inputTriggerPanel, this.histlistPanel, this.serialPanel, this.connectionPanel,
                this.passwordPanel, this.pinsPanel, this.pppPanel, this.powerPanel});
            this.Name = "MyPanel";
            this.Size = new Size(600, 560);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel basicPanel, networkPanel, panel1, panel2, panel3, serverPanel, emailPanel, triggerPanel,
             inputTriggerPanel, panel5, histlistPanel, serialPanel, panel9, panel4, panel6, connectionPanel,
             panel8, panel7, passwordPanel, pinsPanel, pppPanel, pppoeSetPanel, pppSetPanel, gprsSetPanel,
             powerPanel;
        private TableLayoutPanel basicTable, networkTable, serverTable, emailTable, triggerTable,
             inputTriggerTable, histlistTable, tableLayoutPanel1, serialTable, connectionTable,
             tableLayoutPanel2, passwordTable, pppoeSetTable, pppSetTable, gprsSetTable;
        private Label myLable1, myLable2, myLable3, myLable4, myLable5, myLable6, myLable7, myLable8,
             myLable9, myLable11, myLable12, myLable13, myLable15, myLable16, myLable17, myLable18, myLable19,
             myLable20, myLable21, myLable22, myLable23, myLable24, myLable25, myLable26, myLable31,
             myLable30, myLable29, myLable27, myLable28, myLable32, myLable33, myLable34, myLable35,
             myLable36, myLable37, myLable38, myLable39, myLable40, myLable41, myLable42, myLable43,
             myLable44, myLable54, myLable53, myLable50, myLable49, myLable48, label10, label11, label12,
             myLable47, myLable46, myLable45, myLable51, channelNameL, myLable52, myLable55, myLable109,
             hostHeaderLabel1, hostHeaderLabel2, channelNameL1, myLable57, myLable58, myLable59, myLable61,
             myLable62, myLable60, myLable63, myLable64, myLable65, myLable66, myLable67, label33, label34,
             myLable68, myLable71, channelNameL2, myLable76, myLable84, myLable85, myLable86, label42,
             myLable87, myLable88, myLable56, myLable89, myLable91, myLable90, myLable92, myLable93,
             myLable94, myLable95, myLable72, myLable73, myLable69, myLable70, myLable74, myLable75,
             myLable77, myLable78, myLable79, myLable80, myLable81, myLable82, myLable83, userNameLabel,
             oldPwdLabel, newPwdLabel, retypePwdLabel, myLable96, myLable97, myLable98, myLable99, myLable100,
             myLable101, myLable102, myLable103, myLable104, myLable105, myLable106, myLable107, myLable108,
             myLable119, myLable118, myLable117, myLable116, myLable115, myLable114, myLable120, myLable113,
             myLable112, myLable111, myLable110, myLable10, myLable121, myLable122, myLable123, myLable124,
             myLable125, myLable130, myLable129, myLable128, myLable127, myLable126, myLable135, myLable134,
             myLable133, myLable132, myLable131;
        private TextBox nameTB, timeServerTB, terminalTB, dhcpNameTB, ipTB, subnetTB, gatewayTB, pDNSTB,
             altDNSTB, macTB, mtuTB, smtpDTB, emailTB, emailUserTB, emailPwdTB, email1TB, emial2TB, email3TB,
             triggerMTB, char1TB, char2TB, char3TB, messageTB, hostIP1TB, hostPort1TB, hostIP2TB, hostPort2TB,
             hostIP3TB, hostPort3TB, hostIP4TB, hostPort4TB, hostIP5TB, hostPort5TB, hostIP6TB, hostPort6TB,
             hostIP7TB, hostPort7TB, hostIP8TB, hostPort8TB, hostIP9TB, hostPort9TB, hostIP10TB, hostPort10TB,
             hostIP11TB, hostPort11TB, hostIP12TB, hostPort12TB, firstCharTB, lastTB, startCharTB,
             tcpRomteHostTB, udpSegmentTB, bAddr0TB, eAddr0TB, bAddr1TB, eAddr1TB, bAddr2TB, eAddr2TB,
             bAddr3TB, eAddr3TB, userNameTB, oldPwdTB, newPwdTB, retypePwdTB, pppoeUserNameTB, pppoePwdTB,
             pppoeStatusTB, pppoeIPTB, pppoeGatewayTB, pppoeDNS1TB, pppoeDNS2TB, pppUserNameTB, pppPwdTB,
             pppStatusTB, pppIPTB, pppGatewayTB, pppDNS1TB, pppDNS2TB, serviceCodeTB, gprsUserTB, gprsPwdTB,
             supinTB, gprsAPNTB, gprsStatusTB, gprsIPTB, gprsGatewayTB, gprsDNS1TB, gprsDNS2TB;
        private ComboBox timeZoneCB, speedCB, duplexCB, cpuCB, coldCB, warmCB, dcdCB, dsrCB, loginFailCB,
             ipChangeCB, pwdChangeCB, priorityCB, input1CB, input2CB, channelsCB, dataSizeCB, inputPriorityCB,
             backupLinkCB, protocolCB, fifoCB, baudrateCB, databitCB, flowCB, parityCB, stopbitCB, idleCB,
             sendBytesCB, netProtocolCB, workasCB, tcpActiveCB, connectResponseCB, datagramCB, io1CB,
             io1TypeCB, io1EleCB, io2CB, io2TypeCB, io2EleCB, pppoeWorkModeCB, pppWorkModeCB, pppComCB,
             gprsWorkModeCB, gprsComCB;
        private CheckBox webCB, telnetCB, bootpCB, dhcpCB, autoIPCB, autoNegoCB, ethernetCB, pppCB, pppoeCB,
             GPRSCB, monitorCB, enableSerialCB, serialOptionCB, enablePackCB, match2CB, sendFrameCB,
             useHostlistCB, onDSRDropCB, hardDisconnectCB, checkEOTCB, iwacCB, iwpcCB, iatdCB, owacCB, owpcCB,
             oatdCB, udpAcceptCB;
        private NumericUpDown arpNUD, httpPortNUD, smtpPNUD, minNotifyNUD, inputMNINUD, reNotifyNUD,
             retryCNUD, retryTNUD, tcpLocalPortNUD, tcpRemotePortNUD, dnsQueryPeriodNUD, inactivityNUD,
             udpLocalPortNUD, udpRemotePortNUD, udpUCLPNUD, udpPort0TB, udpPort1TB, udpPort2TB, udpPort3TB,
             pppoeMaxRTNUD, pppoeRINUD, ppoeIDLENUD, pppMaxRTNUD, pppRINUD, pppIDLENUD, gprsMaxRTNUD,
             gprsRINUD, gprsIDLENUD;
        private RadioButton autoCfRB, userCfRB, radioButton1, radioButton2, radioButton3, radioButton4;
        private DateTimePicker localTimeTB;
    }
}
