namespace DeviceManagement
{
    partial class Config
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
            this.tree = new System.Windows.Forms.TreeView();
            this.myPanel = new DeviceManagement.MyPanel();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.button_apply = new System.Windows.Forms.Button();
            this.button_export = new System.Windows.Forms.Button();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tree
            // 
            this.tree.CheckBoxes = true;
            this.tree.Dock = System.Windows.Forms.DockStyle.Left;
            this.tree.HideSelection = false;
            this.tree.Name = "tree";
            this.tree.Size = new System.Drawing.Size(200, 600);
            this.tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_AfterSelect);
            // 
            // myPanel
            // 
            this.myPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel.Name = "myPanel";
            // 
            // buttonPanel
            // 
            this.buttonPanel.Controls.Add(this.button_apply);
            this.buttonPanel.Controls.Add(this.button_export);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(800, 40);
            // 
            // button_apply
            // 
            this.button_apply.Location = new System.Drawing.Point(220, 8);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new System.Drawing.Size(90, 25);
            this.button_apply.Text = "Apply";
            this.button_apply.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // button_export
            // 
            this.button_export.Location = new System.Drawing.Point(320, 8);
            this.button_export.Name = "button_export";
            this.button_export.Size = new System.Drawing.Size(90, 25);
            this.button_export.Text = "Export...";
            this.button_export.Click += new System.EventHandler(this.button_export_Click);
            // 
            // Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 640);
            this.Controls.Add(this.myPanel);
            this.Controls.Add(this.tree);
            this.Controls.Add(this.buttonPanel);
            this.Name = "Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView tree;
        private MyPanel myPanel;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.Button button_apply;
        private System.Windows.Forms.Button button_export;
    }
}
