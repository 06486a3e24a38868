namespace cc
{
    partial class config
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudWidth = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudHeight = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.imgSavePath = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rtbHtmlTems = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nudThreads = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nudThreadSleep = new System.Windows.Forms.NumericUpDown();
            this.cbIsDefault = new System.Windows.Forms.CheckBox();
            this.gbView = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nudListHeight = new System.Windows.Forms.NumericUpDown();
            this.btnColor1 = new System.Windows.Forms.Button();
            this.btnColor2 = new System.Windows.Forms.Button();
            this.cbIsMax = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbView.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "分割方式：";
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.Items.AddRange(new object[] {
            "按块数",
            "按每块像素"});
            this.cbType.Location = new System.Drawing.Point(110, 12);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(150, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Text = "宽：";
            // 
            // nudWidth
            // 
            this.nudWidth.Location = new System.Drawing.Point(110, 40);
            this.nudWidth.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudWidth.Name = "nudWidth";
            this.nudWidth.Size = new System.Drawing.Size(80, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(210, 43);
            this.label3.Text = "高：";
            // 
            // nudHeight
            // 
            this.nudHeight.Location = new System.Drawing.Point(250, 40);
            this.nudHeight.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.Size = new System.Drawing.Size(80, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 71);
            this.label4.Text = "保存位置：";
            // 
            // imgSavePath
            // 
            this.imgSavePath.Location = new System.Drawing.Point(110, 68);
            this.imgSavePath.Name = "imgSavePath";
            this.imgSavePath.Size = new System.Drawing.Size(270, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 99);
            this.label5.Text = "HTML模板：";
            // 
            // rtbHtmlTems
            // 
            this.rtbHtmlTems.Location = new System.Drawing.Point(110, 96);
            this.rtbHtmlTems.Name = "rtbHtmlTems";
            this.rtbHtmlTems.Size = new System.Drawing.Size(270, 80);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 187);
            this.label6.Text = "线程数：";
            // 
            // nudThreads
            // 
            this.nudThreads.Location = new System.Drawing.Point(110, 184);
            this.nudThreads.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudThreads.Name = "nudThreads";
            this.nudThreads.Size = new System.Drawing.Size(80, 21);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(210, 187);
            this.label7.Text = "间隔(毫秒)：";
            // 
            // nudThreadSleep
            // 
            this.nudThreadSleep.Location = new System.Drawing.Point(290, 184);
            this.nudThreadSleep.Maximum = new decimal(new int[] { 3600000, 0, 0, 0 });
            this.nudThreadSleep.Name = "nudThreadSleep";
            this.nudThreadSleep.Size = new System.Drawing.Size(90, 21);
            // 
            // cbIsDefault
            // 
            this.cbIsDefault.AutoSize = true;
            this.cbIsDefault.Location = new System.Drawing.Point(110, 212);
            this.cbIsDefault.Name = "cbIsDefault";
            this.cbIsDefault.Text = "以后按这些设置分割，不再询问";
            // 
            // gbView
            // 
            this.gbView.Controls.Add(this.label8);
            this.gbView.Controls.Add(this.nudListHeight);
            this.gbView.Controls.Add(this.btnColor1);
            this.gbView.Controls.Add(this.btnColor2);
            this.gbView.Controls.Add(this.cbIsMax);
            this.gbView.Location = new System.Drawing.Point(12, 240);
            this.gbView.Name = "gbView";
            this.gbView.Size = new System.Drawing.Size(368, 80);
            this.gbView.Text = "列表和窗口";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 23);
            this.label8.Text = "行高：";
            // 
            // nudListHeight
            // 
            this.nudListHeight.Location = new System.Drawing.Point(60, 20);
            this.nudListHeight.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.nudListHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudListHeight.Name = "nudListHeight";
            this.nudListHeight.Size = new System.Drawing.Size(60, 21);
            // 
            // btnColor1
            // 
            this.btnColor1.Location = new System.Drawing.Point(140, 18);
            this.btnColor1.Name = "btnColor1";
            this.btnColor1.Size = new System.Drawing.Size(70, 23);
            this.btnColor1.Text = "颜色一";
            this.btnColor1.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnColor2
            // 
            this.btnColor2.Location = new System.Drawing.Point(220, 18);
            this.btnColor2.Name = "btnColor2";
            this.btnColor2.Size = new System.Drawing.Size(70, 23);
            this.btnColor2.Text = "颜色二";
            this.btnColor2.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // cbIsMax
            // 
            this.cbIsMax.AutoSize = true;
            this.cbIsMax.Location = new System.Drawing.Point(10, 52);
            this.cbIsMax.Name = "cbIsMax";
            this.cbIsMax.Text = "窗口最大化";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(224, 330);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(305, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            // 
            // config
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 365);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudWidth);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudHeight);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.imgSavePath);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.rtbHtmlTems);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nudThreads);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.nudThreadSleep);
            this.Controls.Add(this.cbIsDefault);
            this.Controls.Add(this.gbView);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "config";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "配置";
            this.gbView.ResumeLayout(false);
            this.gbView.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudWidth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudHeight;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox imgSavePath;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RichTextBox rtbHtmlTems;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudThreads;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudThreadSleep;
        private System.Windows.Forms.CheckBox cbIsDefault;
        protected System.Windows.Forms.GroupBox gbView;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudListHeight;
        private System.Windows.Forms.Button btnColor1;
        private System.Windows.Forms.Button btnColor2;
        private System.Windows.Forms.CheckBox cbIsMax;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
