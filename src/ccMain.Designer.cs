namespace cc
{
    partial class ccMain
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ccMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("全部");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("正在分割");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("已分割好");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("垃圾箱");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("分割图片", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开文件夹OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开图片PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.工具TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.配置OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于潮村图片分割器AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_open = new System.Windows.Forms.ToolStripButton();
            this.tsb_pic = new System.Windows.Forms.ToolStripButton();
            this.tsb_run = new System.Windows.Forms.ToolStripButton();
            this.tsb_stop = new System.Windows.Forms.ToolStripButton();
            this.tsb_del = new System.Windows.Forms.ToolStripButton();
            this.tsb_set = new System.Windows.Forms.ToolStripButton();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.cms_imgManage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.还原ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.获取ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_count = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.rtbTracking = new System.Windows.Forms.RichTextBox();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.lv_images = new cc.ListViewCc();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cms_imgManage.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件FToolStripMenuItem,
            this.工具TToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(576, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件FToolStripMenuItem
            // 
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开文件夹OToolStripMenuItem,
            this.打开图片PToolStripMenuItem,
            this.退出XToolStripMenuItem});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.文件FToolStripMenuItem.Text = "文件(&F)";
            // 
            // 打开文件夹OToolStripMenuItem
            // 
            this.打开文件夹OToolStripMenuItem.Name = "打开文件夹OToolStripMenuItem";
            this.打开文件夹OToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.打开文件夹OToolStripMenuItem.Text = "打开文件夹(&O)";
            this.打开文件夹OToolStripMenuItem.Click += new System.EventHandler(this.tsb_open_Click);
            // 
            // 打开图片PToolStripMenuItem
            // 
            this.打开图片PToolStripMenuItem.Name = "打开图片PToolStripMenuItem";
            this.打开图片PToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.打开图片PToolStripMenuItem.Text = "打开图片(&P)";
            this.打开图片PToolStripMenuItem.Click += new System.EventHandler(this.tsb_pic_Click);
            // 
            // 退出XToolStripMenuItem
            // 
            this.退出XToolStripMenuItem.Name = "退出XToolStripMenuItem";
            this.退出XToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.退出XToolStripMenuItem.Text = "退出(&X)";
            this.退出XToolStripMenuItem.Click += new System.EventHandler(this.退出XToolStripMenuItem_Click);
            // 
            // 工具TToolStripMenuItem
            // 
            this.工具TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.配置OToolStripMenuItem});
            this.工具TToolStripMenuItem.Name = "工具TToolStripMenuItem";
            this.工具TToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.工具TToolStripMenuItem.Text = "工具(&T)";
            // 
            // 配置OToolStripMenuItem
            // 
            this.配置OToolStripMenuItem.Name = "配置OToolStripMenuItem";
            this.配置OToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.配置OToolStripMenuItem.Text = "配置(&O)";
            this.配置OToolStripMenuItem.Click += new System.EventHandler(this.tsb_set_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关于潮村图片分割器AToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 
            // 关于潮村图片分割器AToolStripMenuItem
            // 
            this.关于潮村图片分割器AToolStripMenuItem.Name = "关于潮村图片分割器AToolStripMenuItem";
            this.关于潮村图片分割器AToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.关于潮村图片分割器AToolStripMenuItem.Text = "关于潮村图片分割器(&A)";
            this.关于潮村图片分割器AToolStripMenuItem.Click += new System.EventHandler(this.关于潮村图片分割器AToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_open,
            this.tsb_pic,
            this.tsb_run,
            this.tsb_stop,
            this.tsb_del,
            this.tsb_set});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(2);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(576, 56);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsb_open
            // 
            this.tsb_open.Image = ((System.Drawing.Image)(resources.GetObject("tsb_open.Image")));
            this.tsb_open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_open.Margin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.tsb_open.Name = "tsb_open";
            this.tsb_open.Size = new System.Drawing.Size(36, 48);
            this.tsb_open.Text = "打开";
            this.tsb_open.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_open.Click += new System.EventHandler(this.tsb_open_Click);
            // 
            // tsb_pic
            // 
            this.tsb_pic.Image = ((System.Drawing.Image)(resources.GetObject("tsb_pic.Image")));
            this.tsb_pic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_pic.Margin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.tsb_pic.Name = "tsb_pic";
            this.tsb_pic.Size = new System.Drawing.Size(36, 48);
            this.tsb_pic.Text = "图片";
            this.tsb_pic.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_pic.Click += new System.EventHandler(this.tsb_pic_Click);
            // 
            // tsb_run
            // 
            this.tsb_run.Image = ((System.Drawing.Image)(resources.GetObject("tsb_run.Image")));
            this.tsb_run.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_run.Margin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.tsb_run.Name = "tsb_run";
            this.tsb_run.Size = new System.Drawing.Size(36, 48);
            this.tsb_run.Text = "分割";
            this.tsb_run.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_run.Click += new System.EventHandler(this.tsb_run_Click);
            // 
            // tsb_stop
            // 
            this.tsb_stop.Image = ((System.Drawing.Image)(resources.GetObject("tsb_stop.Image")));
            this.tsb_stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_stop.Margin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.tsb_stop.Name = "tsb_stop";
            this.tsb_stop.Size = new System.Drawing.Size(36, 48);
            this.tsb_stop.Text = "暂停";
            this.tsb_stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_stop.Click += new System.EventHandler(this.tsb_stop_Click);
            // 
            // tsb_del
            // 
            this.tsb_del.Image = ((System.Drawing.Image)(resources.GetObject("tsb_del.Image")));
            this.tsb_del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_del.Margin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.tsb_del.Name = "tsb_del";
            this.tsb_del.Size = new System.Drawing.Size(36, 48);
            this.tsb_del.Text = "删除";
            this.tsb_del.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_del.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // tsb_set
            // 
            this.tsb_set.Image = ((System.Drawing.Image)(resources.GetObject("tsb_set.Image")));
            this.tsb_set.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_set.Margin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.tsb_set.Name = "tsb_set";
            this.tsb_set.Size = new System.Drawing.Size(36, 48);
            this.tsb_set.Text = "配置";
            this.tsb_set.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_set.Click += new System.EventHandler(this.tsb_set_Click);
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(0, 80);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "all";
            treeNode1.Text = "全部";
            treeNode2.Name = "spliting";
            treeNode2.Text = "正在分割";
            treeNode3.Name = "splited";
            treeNode3.Text = "已分割好";
            treeNode4.Name = "dump";
            treeNode4.Text = "垃圾箱";
            treeNode5.Name = "节点0";
            treeNode5.Text = "分割图片";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5});
            this.treeView1.Size = new System.Drawing.Size(121, 283);
            this.treeView1.TabIndex = 9;
            this.treeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeSelect);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(121, 80);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 283);
            this.splitter1.TabIndex = 10;
            this.splitter1.TabStop = false;
            // 
            // cms_imgManage
            // 
            this.cms_imgManage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.还原ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.清空ToolStripMenuItem,
            this.获取ToolStripMenuItem});
            this.cms_imgManage.Name = "cms_imgManage";
            this.cms_imgManage.Size = new System.Drawing.Size(95, 92);
            // 
            // 还原ToolStripMenuItem
            // 
            this.还原ToolStripMenuItem.Name = "还原ToolStripMenuItem";
            this.还原ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.还原ToolStripMenuItem.Text = "还原";
            this.还原ToolStripMenuItem.Click += new System.EventHandler(this.还原ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 清空ToolStripMenuItem
            // 
            this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            this.清空ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.清空ToolStripMenuItem.Text = "清空";
            this.清空ToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
            // 
            // 获取ToolStripMenuItem
            // 
            this.获取ToolStripMenuItem.Name = "获取ToolStripMenuItem";
            this.获取ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.获取ToolStripMenuItem.Text = "获取";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(65, 17);
            this.toolStripStatusLabel1.Text = "图片总数：";
            // 
            // tssl_count
            // 
            this.tssl_count.Name = "tssl_count";
            this.tssl_count.Size = new System.Drawing.Size(11, 17);
            this.tssl_count.Text = "0";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tssl_count});
            this.statusStrip1.Location = new System.Drawing.Point(0, 363);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(576, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // rtbTracking
            // 
            this.rtbTracking.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rtbTracking.Location = new System.Drawing.Point(124, 268);
            this.rtbTracking.Name = "rtbTracking";
            this.rtbTracking.Size = new System.Drawing.Size(452, 95);
            this.rtbTracking.TabIndex = 12;
            this.rtbTracking.Text = "";
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(124, 265);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(452, 3);
            this.splitter2.TabIndex = 13;
            this.splitter2.TabStop = false;
            // 
            // lv_images
            // 
            this.lv_images.AllowColumnReorder = true;
            this.lv_images.AllowDrop = true;
            this.lv_images.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lv_images.ContextMenuStrip = this.cms_imgManage;
            this.lv_images.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_images.FullRowSelect = true;
            this.lv_images.HideSelection = false;
            this.lv_images.Location = new System.Drawing.Point(124, 80);
            this.lv_images.Name = "lv_images";
            this.lv_images.Size = new System.Drawing.Size(452, 188);
            this.lv_images.TabIndex = 11;
            this.lv_images.UseCompatibleStateImageBehavior = false;
            this.lv_images.View = System.Windows.Forms.View.Details;
            this.lv_images.DragEnter += new System.Windows.Forms.DragEventHandler(this.lv_images_DragEnter);
            this.lv_images.DragDrop += new System.Windows.Forms.DragEventHandler(this.lv_images_DragDrop);
            this.lv_images.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lv_images_ItemDrag);
            this.lv_images.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lv_images_KeyDown);
            this.lv_images.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lv_images_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "文件名称";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "大小";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "尺寸";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "图片位置";
            this.columnHeader4.Width = 200;
            // 
            // ccMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 385);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.lv_images);
            this.Controls.Add(this.rtbTracking);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ccMain";
            this.Text = "潮村图片分割器 V1.2.6.7";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ccMain_FormClosed);
            this.Load += new System.EventHandler(this.ccMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cms_imgManage.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开文件夹OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开图片PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 工具TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 配置OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于潮村图片分割器AToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsb_open;
        private System.Windows.Forms.ToolStripButton tsb_pic;
        private System.Windows.Forms.ToolStripButton tsb_run;
        private System.Windows.Forms.ToolStripButton tsb_stop;
        private System.Windows.Forms.ToolStripButton tsb_del;
        private System.Windows.Forms.ToolStripButton tsb_set;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Splitter splitter1;
        private ListViewCc lv_images;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ContextMenuStrip cms_imgManage;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 获取ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tssl_count;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.RichTextBox rtbTracking;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.ToolStripMenuItem 还原ToolStripMenuItem;
    }
}
