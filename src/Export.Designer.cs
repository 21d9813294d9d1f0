namespace DeviceManagement
{
    partial class export
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.rb_frompage = new System.Windows.Forms.RadioButton();
            this.rb_fromchn = new System.Windows.Forms.RadioButton();
            this.rb_fromallchns = new System.Windows.Forms.RadioButton();
            this.rb_fromdev = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.textUser = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rb_todevs = new System.Windows.Forms.RadioButton();
            this.rb_tochns = new System.Windows.Forms.RadioButton();
            this.rb_tofile = new System.Windows.Forms.RadioButton();
            this.button_browse = new System.Windows.Forms.Button();
            this.textBox_filename = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_tcplp = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_localtime = new System.Windows.Forms.CheckBox();
            this.cb_macaddr = new System.Windows.Forms.CheckBox();
            this.cb_ipaddr = new System.Windows.Forms.CheckBox();
            this.rb_fromsels = new System.Windows.Forms.RadioButton();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rb_frompage
            // 
            this.rb_frompage.AutoSize = true;
            this.rb_frompage.Location = new System.Drawing.Point(25, 40);
            this.rb_frompage.Name = "rb_frompage";
            this.rb_frompage.Size = new System.Drawing.Size(77, 16);
            this.rb_frompage.TabIndex = 1;
            this.rb_frompage.Text = "This Page";
            this.rb_frompage.UseVisualStyleBackColor = true;
            this.rb_frompage.CheckedChanged += new System.EventHandler(this.rb_frompage_CheckedChanged);
            // 
            // rb_fromchn
            // 
            this.rb_fromchn.AutoSize = true;
            this.rb_fromchn.Location = new System.Drawing.Point(25, 62);
            this.rb_fromchn.Name = "rb_fromchn";
            this.rb_fromchn.Size = new System.Drawing.Size(95, 16);
            this.rb_fromchn.TabIndex = 2;
            this.rb_fromchn.Text = "This Channel";
            this.rb_fromchn.UseVisualStyleBackColor = true;
            this.rb_fromchn.CheckedChanged += new System.EventHandler(this.rb_fromchn_CheckedChanged);
            // 
            // rb_fromallchns
            // 
            this.rb_fromallchns.AutoSize = true;
            this.rb_fromallchns.Location = new System.Drawing.Point(169, 40);
            this.rb_fromallchns.Name = "rb_fromallchns";
            this.rb_fromallchns.Size = new System.Drawing.Size(95, 16);
            this.rb_fromallchns.TabIndex = 3;
            this.rb_fromallchns.Text = "All Channels";
            this.rb_fromallchns.UseVisualStyleBackColor = true;
            this.rb_fromallchns.CheckedChanged += new System.EventHandler(this.rb_fromallchns_CheckedChanged);
            // 
            // rb_fromdev
            // 
            this.rb_fromdev.AutoSize = true;
            this.rb_fromdev.Location = new System.Drawing.Point(169, 62);
            this.rb_fromdev.Name = "rb_fromdev";
            this.rb_fromdev.Size = new System.Drawing.Size(89, 16);
            this.rb_fromdev.TabIndex = 4;
            this.rb_fromdev.Text = "This Device";
            this.rb_fromdev.UseVisualStyleBackColor = true;
            this.rb_fromdev.CheckedChanged += new System.EventHandler(this.rb_fromdev_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textPassword);
            this.groupBox1.Controls.Add(this.textUser);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rb_todevs);
            this.groupBox1.Controls.Add(this.rb_tochns);
            this.groupBox1.Controls.Add(this.rb_tofile);
            this.groupBox1.Controls.Add(this.button_browse);
            this.groupBox1.Controls.Add(this.textBox_filename);
            this.groupBox1.Location = new System.Drawing.Point(15, 161);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(423, 178);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Destination";
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(127, 141);
            this.textPassword.Name = "textPassword";
            this.textPassword.Size = new System.Drawing.Size(182, 21);
            this.textPassword.TabIndex = 9;
            // 
            // textUser
            // 
            this.textUser.Location = new System.Drawing.Point(127, 114);
            this.textUser.Name = "textUser";
            this.textUser.Size = new System.Drawing.Size(182, 21);
            this.textUser.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "Password:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "User Name:";
            // 
            // rb_todevs
            // 
            this.rb_todevs.AutoSize = true;
            this.rb_todevs.Location = new System.Drawing.Point(7, 88);
            this.rb_todevs.Name = "rb_todevs";
            this.rb_todevs.Size = new System.Drawing.Size(119, 16);
            this.rb_todevs.TabIndex = 5;
            this.rb_todevs.TabStop = true;
            this.rb_todevs.Text = "Selected Devices";
            this.rb_todevs.UseVisualStyleBackColor = true;
            this.rb_todevs.CheckedChanged += new System.EventHandler(this.rb_todevs_CheckedChanged);
            // 
            // rb_tochns
            // 
            this.rb_tochns.AutoSize = true;
            this.rb_tochns.Location = new System.Drawing.Point(7, 66);
            this.rb_tochns.Name = "rb_tochns";
            this.rb_tochns.Size = new System.Drawing.Size(95, 16);
            this.rb_tochns.TabIndex = 4;
            this.rb_tochns.TabStop = true;
            this.rb_tochns.Text = "All Channels";
            this.rb_tochns.UseVisualStyleBackColor = true;
            // 
            // rb_tofile
            // 
            this.rb_tofile.AutoSize = true;
            this.rb_tofile.Checked = true;
            this.rb_tofile.Location = new System.Drawing.Point(7, 40);
            this.rb_tofile.Name = "rb_tofile";
            this.rb_tofile.Size = new System.Drawing.Size(47, 16);
            this.rb_tofile.TabIndex = 3;
            this.rb_tofile.TabStop = true;
            this.rb_tofile.Text = "File";
            this.rb_tofile.UseVisualStyleBackColor = true;
            this.rb_tofile.CheckedChanged += new System.EventHandler(this.rb_tofile_CheckedChanged);
            // 
            // button_browse
            // 
            this.button_browse.Location = new System.Drawing.Point(342, 37);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(75, 23);
            this.button_browse.TabIndex = 2;
            this.button_browse.Text = "Browse";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox_filename
            // 
            this.textBox_filename.Location = new System.Drawing.Point(68, 39);
            this.textBox_filename.Name = "textBox_filename";
            this.textBox_filename.Size = new System.Drawing.Size(261, 21);
            this.textBox_filename.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cb_tcplp);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cb_localtime);
            this.groupBox2.Controls.Add(this.cb_macaddr);
            this.groupBox2.Controls.Add(this.cb_ipaddr);
            this.groupBox2.Controls.Add(this.rb_fromsels);
            this.groupBox2.Controls.Add(this.rb_fromallchns);
            this.groupBox2.Controls.Add(this.rb_frompage);
            this.groupBox2.Controls.Add(this.rb_fromdev);
            this.groupBox2.Controls.Add(this.rb_fromchn);
            this.groupBox2.Location = new System.Drawing.Point(15, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(423, 143);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Source";
            // 
            // cb_tcplp
            // 
            this.cb_tcplp.AutoSize = true;
            this.cb_tcplp.Location = new System.Drawing.Point(302, 109);
            this.cb_tcplp.Name = "cb_tcplp";
            this.cb_tcplp.Size = new System.Drawing.Size(108, 16);
            this.cb_tcplp.TabIndex = 11;
            this.cb_tcplp.Text = "TCP Local Port";
            this.cb_tcplp.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "Excluded Options:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "From:";
            // 
            // cb_localtime
            // 
            this.cb_localtime.AutoSize = true;
            this.cb_localtime.Checked = true;
            this.cb_localtime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_localtime.Location = new System.Drawing.Point(211, 110);
            this.cb_localtime.Name = "cb_localtime";
            this.cb_localtime.Size = new System.Drawing.Size(84, 16);
            this.cb_localtime.TabIndex = 8;
            this.cb_localtime.Text = "Local Time";
            this.cb_localtime.UseVisualStyleBackColor = true;
            // 
            // cb_macaddr
            // 
            this.cb_macaddr.AutoSize = true;
            this.cb_macaddr.Checked = true;
            this.cb_macaddr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_macaddr.Location = new System.Drawing.Point(115, 110);
            this.cb_macaddr.Name = "cb_macaddr";
            this.cb_macaddr.Size = new System.Drawing.Size(90, 16);
            this.cb_macaddr.TabIndex = 7;
            this.cb_macaddr.Text = "Mac Address";
            this.cb_macaddr.UseVisualStyleBackColor = true;
            // 
            // cb_ipaddr
            // 
            this.cb_ipaddr.AutoSize = true;
            this.cb_ipaddr.Checked = true;
            this.cb_ipaddr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_ipaddr.Location = new System.Drawing.Point(25, 110);
            this.cb_ipaddr.Name = "cb_ipaddr";
            this.cb_ipaddr.Size = new System.Drawing.Size(84, 16);
            this.cb_ipaddr.TabIndex = 6;
            this.cb_ipaddr.Text = "Ip Address";
            this.cb_ipaddr.UseVisualStyleBackColor = true;
            // 
            // rb_fromsels
            // 
            this.rb_fromsels.AutoSize = true;
            this.rb_fromsels.Location = new System.Drawing.Point(298, 40);
            this.rb_fromsels.Name = "rb_fromsels";
            this.rb_fromsels.Size = new System.Drawing.Size(101, 16);
            this.rb_fromsels.TabIndex = 5;
            this.rb_fromsels.TabStop = true;
            this.rb_fromsels.Text = "User Selected";
            this.rb_fromsels.UseVisualStyleBackColor = true;
            this.rb_fromsels.CheckedChanged += new System.EventHandler(this.rb_fromsels_CheckedChanged);
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(60, 345);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 7;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(269, 345);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 8;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // export
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 380);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "export";
            this.Text = "export";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rb_frompage;
        private System.Windows.Forms.RadioButton rb_fromchn;
        private System.Windows.Forms.RadioButton rb_fromallchns;
        private System.Windows.Forms.RadioButton rb_fromdev;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.TextBox textBox_filename;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.RadioButton rb_todevs;
        private System.Windows.Forms.RadioButton rb_tochns;
        private System.Windows.Forms.RadioButton rb_tofile;
        private System.Windows.Forms.RadioButton rb_fromsels;
        private System.Windows.Forms.TextBox textPassword;
        private System.Windows.Forms.TextBox textUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cb_localtime;
        private System.Windows.Forms.CheckBox cb_macaddr;
        private System.Windows.Forms.CheckBox cb_ipaddr;
        private System.Windows.Forms.CheckBox cb_tcplp;
    }
}
