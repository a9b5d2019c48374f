namespace 兴东档案工具
{
    partial class Form_calculatedate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.button_toright = new System.Windows.Forms.Button();
            this.button_toleft = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button_startcal = new System.Windows.Forms.Button();
            this.button_stopcal = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label_jindu = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel16 = new System.Windows.Forms.FlowLayoutPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox_buqi = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel17 = new System.Windows.Forms.FlowLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_date = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_join = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel19 = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel18 = new System.Windows.Forms.FlowLayoutPanel();
            this.button_editdatestart = new System.Windows.Forms.Button();
            this.button_editdatestop = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox_format = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button_choose = new System.Windows.Forms.Button();
            this.flowLayoutPanel15 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.splitter5 = new System.Windows.Forms.Splitter();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.button_leftall = new System.Windows.Forms.Button();
            this.button_leftnone = new System.Windows.Forms.Button();
            this.button_leftinv = new System.Windows.Forms.Button();
            this.splitter6 = new System.Windows.Forms.Splitter();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.button_rightall = new System.Windows.Forms.Button();
            this.button_rightnone = new System.Windows.Forms.Button();
            this.button_rightinv = new System.Windows.Forms.Button();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel16.SuspendLayout();
            this.flowLayoutPanel17.SuspendLayout();
            this.flowLayoutPanel19.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel14.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel18.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel13.SuspendLayout();
            this.flowLayoutPanel15.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(3, 15);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox1.Size = new System.Drawing.Size(233, 436);
            this.listBox1.TabIndex = 0;
            this.listBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDoubleClick);
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 12;
            this.listBox2.Location = new System.Drawing.Point(3, 15);
            this.listBox2.Name = "listBox2";
            this.listBox2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox2.Size = new System.Drawing.Size(227, 436);
            this.listBox2.TabIndex = 1;
            this.listBox2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox2_MouseDoubleClick);
            // 
            // button_toright
            // 
            this.button_toright.Location = new System.Drawing.Point(3, 21);
            this.button_toright.Name = "button_toright";
            this.button_toright.Size = new System.Drawing.Size(75, 43);
            this.button_toright.TabIndex = 4;
            this.button_toright.Text = ">";
            this.button_toright.UseVisualStyleBackColor = true;
            this.button_toright.Click += new System.EventHandler(this.button_toright_Click);
            // 
            // button_toleft
            // 
            this.button_toleft.Location = new System.Drawing.Point(3, 70);
            this.button_toleft.Name = "button_toleft";
            this.button_toleft.Size = new System.Drawing.Size(75, 44);
            this.button_toleft.TabIndex = 4;
            this.button_toleft.Text = "<";
            this.button_toleft.UseVisualStyleBackColor = true;
            this.button_toleft.Click += new System.EventHandler(this.button_toleft_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "待选列表";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "选中列表";
            // 
            // button_startcal
            // 
            this.button_startcal.Location = new System.Drawing.Point(3, 3);
            this.button_startcal.Name = "button_startcal";
            this.button_startcal.Size = new System.Drawing.Size(90, 30);
            this.button_startcal.TabIndex = 4;
            this.button_startcal.Text = "开始计算日期";
            this.button_startcal.UseVisualStyleBackColor = true;
            this.button_startcal.Click += new System.EventHandler(this.button_startcal_Click);
            // 
            // button_stopcal
            // 
            this.button_stopcal.Location = new System.Drawing.Point(99, 3);
            this.button_stopcal.Name = "button_stopcal";
            this.button_stopcal.Size = new System.Drawing.Size(56, 30);
            this.button_stopcal.TabIndex = 4;
            this.button_stopcal.Text = "停止";
            this.button_stopcal.UseVisualStyleBackColor = true;
            this.button_stopcal.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "进度";
            // 
            // label_jindu
            // 
            this.label_jindu.AutoSize = true;
            this.label_jindu.Location = new System.Drawing.Point(38, 0);
            this.label_jindu.Name = "label_jindu";
            this.label_jindu.Size = new System.Drawing.Size(23, 12);
            this.label_jindu.TabIndex = 8;
            this.label_jindu.Text = "0/0";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel11);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel16);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel17);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel19);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel12);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel9);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(240, 110);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.AutoSize = true;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel11.TabIndex = 9;
            // 
            // flowLayoutPanel16
            // 
            this.flowLayoutPanel16.AutoSize = true;
            this.flowLayoutPanel16.Controls.Add(this.label15);
            this.flowLayoutPanel16.Controls.Add(this.comboBox_buqi);
            this.flowLayoutPanel16.Location = new System.Drawing.Point(3, 9);
            this.flowLayoutPanel16.Name = "flowLayoutPanel16";
            this.flowLayoutPanel16.Size = new System.Drawing.Size(234, 26);
            this.flowLayoutPanel16.TabIndex = 9;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 5;
            this.label15.Text = "补齐方式";
            // 
            // comboBox_buqi
            // 
            this.comboBox_buqi.FormattingEnabled = true;
            this.comboBox_buqi.Items.AddRange(new object[] {
            "不计算有问题日期",
            "开始为当月最小结束则当月最大"});
            this.comboBox_buqi.Location = new System.Drawing.Point(62, 3);
            this.comboBox_buqi.Name = "comboBox_buqi";
            this.comboBox_buqi.Size = new System.Drawing.Size(169, 20);
            this.comboBox_buqi.TabIndex = 3;
            // 
            // flowLayoutPanel17
            // 
            this.flowLayoutPanel17.AutoSize = true;
            this.flowLayoutPanel17.Controls.Add(this.label16);
            this.flowLayoutPanel17.Controls.Add(this.comboBox_date);
            this.flowLayoutPanel17.Controls.Add(this.label7);
            this.flowLayoutPanel17.Controls.Add(this.comboBox_join);
            this.flowLayoutPanel17.Location = new System.Drawing.Point(3, 41);
            this.flowLayoutPanel17.Name = "flowLayoutPanel17";
            this.flowLayoutPanel17.Size = new System.Drawing.Size(224, 26);
            this.flowLayoutPanel17.TabIndex = 9;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 5;
            this.label16.Text = "日期";
            // 
            // comboBox_date
            // 
            this.comboBox_date.FormattingEnabled = true;
            this.comboBox_date.Items.AddRange(new object[] {
            "20230101",
            "2023.01.01",
            "2023年01月01日"});
            this.comboBox_date.Location = new System.Drawing.Point(38, 3);
            this.comboBox_date.Name = "comboBox_date";
            this.comboBox_date.Size = new System.Drawing.Size(78, 20);
            this.comboBox_date.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(122, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "连接符";
            // 
            // comboBox_join
            // 
            this.comboBox_join.FormattingEnabled = true;
            this.comboBox_join.Items.AddRange(new object[] {
            "空格",
            "回车",
            "至",
            "-"});
            this.comboBox_join.Location = new System.Drawing.Point(169, 3);
            this.comboBox_join.Name = "comboBox_join";
            this.comboBox_join.Size = new System.Drawing.Size(52, 20);
            this.comboBox_join.TabIndex = 3;
            // 
            // flowLayoutPanel19
            // 
            this.flowLayoutPanel19.AutoSize = true;
            this.flowLayoutPanel19.Controls.Add(this.label2);
            this.flowLayoutPanel19.Controls.Add(this.checkBox1);
            this.flowLayoutPanel19.Location = new System.Drawing.Point(3, 73);
            this.flowLayoutPanel19.Name = "flowLayoutPanel19";
            this.flowLayoutPanel19.Size = new System.Drawing.Size(221, 22);
            this.flowLayoutPanel19.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "起止时间相同时：";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(110, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(108, 16);
            this.checkBox1.TabIndex = 12;
            this.checkBox1.Text = "只输出一个时间";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.AutoSize = true;
            this.flowLayoutPanel12.Location = new System.Drawing.Point(3, 101);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel12.TabIndex = 11;
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(3, 107);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel9.TabIndex = 10;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel14);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel13);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel15);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(592, 672);
            this.flowLayoutPanel2.TabIndex = 10;
            // 
            // flowLayoutPanel14
            // 
            this.flowLayoutPanel14.AutoSize = true;
            this.flowLayoutPanel14.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanel14.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel14.Location = new System.Drawing.Point(5, 5);
            this.flowLayoutPanel14.Margin = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            this.flowLayoutPanel14.Size = new System.Drawing.Size(509, 120);
            this.flowLayoutPanel14.TabIndex = 14;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel18);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel3.Controls.Add(this.flowLayoutPanel10);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(253, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(253, 108);
            this.flowLayoutPanel3.TabIndex = 10;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Controls.Add(this.button_startcal);
            this.flowLayoutPanel8.Controls.Add(this.button_stopcal);
            this.flowLayoutPanel8.Controls.Add(this.label1);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(247, 36);
            this.flowLayoutPanel8.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(161, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "封面-起止日期";
            // 
            // flowLayoutPanel18
            // 
            this.flowLayoutPanel18.AutoSize = true;
            this.flowLayoutPanel18.Controls.Add(this.button_editdatestart);
            this.flowLayoutPanel18.Controls.Add(this.button_editdatestop);
            this.flowLayoutPanel18.Controls.Add(this.label6);
            this.flowLayoutPanel18.Location = new System.Drawing.Point(3, 45);
            this.flowLayoutPanel18.Name = "flowLayoutPanel18";
            this.flowLayoutPanel18.Size = new System.Drawing.Size(247, 36);
            this.flowLayoutPanel18.TabIndex = 12;
            // 
            // button_editdatestart
            // 
            this.button_editdatestart.Location = new System.Drawing.Point(3, 3);
            this.button_editdatestart.Name = "button_editdatestart";
            this.button_editdatestart.Size = new System.Drawing.Size(90, 30);
            this.button_editdatestart.TabIndex = 4;
            this.button_editdatestart.Text = "规整日期格式";
            this.button_editdatestart.UseVisualStyleBackColor = true;
            this.button_editdatestart.Click += new System.EventHandler(this.button_editdatestart_Click);
            // 
            // button_editdatestop
            // 
            this.button_editdatestop.Location = new System.Drawing.Point(99, 3);
            this.button_editdatestop.Name = "button_editdatestop";
            this.button_editdatestop.Size = new System.Drawing.Size(56, 30);
            this.button_editdatestop.TabIndex = 4;
            this.button_editdatestop.Text = "停止";
            this.button_editdatestop.UseVisualStyleBackColor = true;
            this.button_editdatestop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(161, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "卷内目录-日期";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.label5);
            this.flowLayoutPanel4.Controls.Add(this.label_jindu);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 87);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(64, 12);
            this.flowLayoutPanel4.TabIndex = 11;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(3, 105);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel10.TabIndex = 13;
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.AutoSize = true;
            this.flowLayoutPanel13.Controls.Add(this.label10);
            this.flowLayoutPanel13.Controls.Add(this.textBox2);
            this.flowLayoutPanel13.Controls.Add(this.label11);
            this.flowLayoutPanel13.Controls.Add(this.comboBox_format);
            this.flowLayoutPanel13.Controls.Add(this.label12);
            this.flowLayoutPanel13.Controls.Add(this.textBox3);
            this.flowLayoutPanel13.Controls.Add(this.button_choose);
            this.flowLayoutPanel13.Location = new System.Drawing.Point(5, 135);
            this.flowLayoutPanel13.Margin = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(571, 29);
            this.flowLayoutPanel13.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "筛选 单元格";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(80, 3);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(79, 21);
            this.textBox2.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(165, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "条件";
            // 
            // comboBox_format
            // 
            this.comboBox_format.FormattingEnabled = true;
            this.comboBox_format.Items.AddRange(new object[] {
            "包含",
            "开始",
            "结尾",
            "等于",
            "大于",
            "小于",
            "不等于"});
            this.comboBox_format.Location = new System.Drawing.Point(200, 3);
            this.comboBox_format.Name = "comboBox_format";
            this.comboBox_format.Size = new System.Drawing.Size(79, 20);
            this.comboBox_format.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(285, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 5;
            this.label12.Text = "值";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(308, 3);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(179, 21);
            this.textBox3.TabIndex = 3;
            // 
            // button_choose
            // 
            this.button_choose.Location = new System.Drawing.Point(493, 3);
            this.button_choose.Name = "button_choose";
            this.button_choose.Size = new System.Drawing.Size(75, 23);
            this.button_choose.TabIndex = 6;
            this.button_choose.Text = "选中";
            this.button_choose.UseVisualStyleBackColor = true;
            this.button_choose.Click += new System.EventHandler(this.button_choose_Click);
            // 
            // flowLayoutPanel15
            // 
            this.flowLayoutPanel15.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel15.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel15.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel15.Location = new System.Drawing.Point(5, 174);
            this.flowLayoutPanel15.Margin = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel15.Name = "flowLayoutPanel15";
            this.flowLayoutPanel15.Size = new System.Drawing.Size(576, 465);
            this.flowLayoutPanel15.TabIndex = 15;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.label3);
            this.flowLayoutPanel5.Controls.Add(this.listBox1);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(236, 451);
            this.flowLayoutPanel5.TabIndex = 11;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.splitter3);
            this.flowLayoutPanel6.Controls.Add(this.splitter4);
            this.flowLayoutPanel6.Controls.Add(this.button_toright);
            this.flowLayoutPanel6.Controls.Add(this.button_toleft);
            this.flowLayoutPanel6.Controls.Add(this.splitter5);
            this.flowLayoutPanel6.Controls.Add(this.splitter1);
            this.flowLayoutPanel6.Controls.Add(this.button_leftall);
            this.flowLayoutPanel6.Controls.Add(this.button_leftnone);
            this.flowLayoutPanel6.Controls.Add(this.button_leftinv);
            this.flowLayoutPanel6.Controls.Add(this.splitter6);
            this.flowLayoutPanel6.Controls.Add(this.splitter2);
            this.flowLayoutPanel6.Controls.Add(this.button_rightall);
            this.flowLayoutPanel6.Controls.Add(this.button_rightnone);
            this.flowLayoutPanel6.Controls.Add(this.button_rightinv);
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(245, 3);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(90, 451);
            this.flowLayoutPanel6.TabIndex = 12;
            // 
            // splitter3
            // 
            this.splitter3.Location = new System.Drawing.Point(3, 3);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(3, 3);
            this.splitter3.TabIndex = 7;
            this.splitter3.TabStop = false;
            // 
            // splitter4
            // 
            this.splitter4.Location = new System.Drawing.Point(3, 12);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(3, 3);
            this.splitter4.TabIndex = 8;
            this.splitter4.TabStop = false;
            // 
            // splitter5
            // 
            this.splitter5.Location = new System.Drawing.Point(3, 120);
            this.splitter5.Name = "splitter5";
            this.splitter5.Size = new System.Drawing.Size(3, 3);
            this.splitter5.TabIndex = 9;
            this.splitter5.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(3, 129);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 3);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            // 
            // button_leftall
            // 
            this.button_leftall.Location = new System.Drawing.Point(3, 138);
            this.button_leftall.Name = "button_leftall";
            this.button_leftall.Size = new System.Drawing.Size(75, 25);
            this.button_leftall.TabIndex = 4;
            this.button_leftall.Text = "左侧全选";
            this.button_leftall.UseVisualStyleBackColor = true;
            this.button_leftall.Click += new System.EventHandler(this.button_leftall_Click);
            // 
            // button_leftnone
            // 
            this.button_leftnone.Location = new System.Drawing.Point(3, 169);
            this.button_leftnone.Name = "button_leftnone";
            this.button_leftnone.Size = new System.Drawing.Size(75, 25);
            this.button_leftnone.TabIndex = 4;
            this.button_leftnone.Text = "左侧不选";
            this.button_leftnone.UseVisualStyleBackColor = true;
            this.button_leftnone.Click += new System.EventHandler(this.button_leftnone_Click);
            // 
            // button_leftinv
            // 
            this.button_leftinv.Location = new System.Drawing.Point(3, 200);
            this.button_leftinv.Name = "button_leftinv";
            this.button_leftinv.Size = new System.Drawing.Size(75, 25);
            this.button_leftinv.TabIndex = 4;
            this.button_leftinv.Text = "左侧反选";
            this.button_leftinv.UseVisualStyleBackColor = true;
            this.button_leftinv.Click += new System.EventHandler(this.button_leftinv_Click);
            // 
            // splitter6
            // 
            this.splitter6.Location = new System.Drawing.Point(3, 231);
            this.splitter6.Name = "splitter6";
            this.splitter6.Size = new System.Drawing.Size(3, 3);
            this.splitter6.TabIndex = 10;
            this.splitter6.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(3, 240);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 3);
            this.splitter2.TabIndex = 6;
            this.splitter2.TabStop = false;
            // 
            // button_rightall
            // 
            this.button_rightall.Location = new System.Drawing.Point(3, 249);
            this.button_rightall.Name = "button_rightall";
            this.button_rightall.Size = new System.Drawing.Size(75, 26);
            this.button_rightall.TabIndex = 4;
            this.button_rightall.Text = "右侧全选";
            this.button_rightall.UseVisualStyleBackColor = true;
            this.button_rightall.Click += new System.EventHandler(this.button_rightall_Click);
            // 
            // button_rightnone
            // 
            this.button_rightnone.Location = new System.Drawing.Point(3, 281);
            this.button_rightnone.Name = "button_rightnone";
            this.button_rightnone.Size = new System.Drawing.Size(75, 26);
            this.button_rightnone.TabIndex = 4;
            this.button_rightnone.Text = "右侧不选";
            this.button_rightnone.UseVisualStyleBackColor = true;
            this.button_rightnone.Click += new System.EventHandler(this.button_rightnone_Click);
            // 
            // button_rightinv
            // 
            this.button_rightinv.Location = new System.Drawing.Point(3, 313);
            this.button_rightinv.Name = "button_rightinv";
            this.button_rightinv.Size = new System.Drawing.Size(75, 26);
            this.button_rightinv.TabIndex = 4;
            this.button_rightinv.Text = "右侧反选";
            this.button_rightinv.UseVisualStyleBackColor = true;
            this.button_rightinv.Click += new System.EventHandler(this.button_rightinv_Click);
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.label4);
            this.flowLayoutPanel7.Controls.Add(this.listBox2);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(341, 3);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(231, 451);
            this.flowLayoutPanel7.TabIndex = 13;
            // 
            // Form_calculatedate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 672);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Name = "Form_calculatedate";
            this.Text = "批量计算日期";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_calculatedate_FormClosing);
            this.Load += new System.EventHandler(this.Form_calculatedate_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel16.ResumeLayout(false);
            this.flowLayoutPanel16.PerformLayout();
            this.flowLayoutPanel17.ResumeLayout(false);
            this.flowLayoutPanel17.PerformLayout();
            this.flowLayoutPanel19.ResumeLayout(false);
            this.flowLayoutPanel19.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel14.ResumeLayout(false);
            this.flowLayoutPanel14.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel18.ResumeLayout(false);
            this.flowLayoutPanel18.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel13.PerformLayout();
            this.flowLayoutPanel15.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Button button_toright;
        private System.Windows.Forms.Button button_toleft;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_startcal;
        private System.Windows.Forms.Button button_stopcal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_jindu;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.Button button_leftall;
        private System.Windows.Forms.Button button_leftnone;
        private System.Windows.Forms.Button button_leftinv;
        private System.Windows.Forms.Button button_rightall;
        private System.Windows.Forms.Button button_rightnone;
        private System.Windows.Forms.Button button_rightinv;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox_format;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button_choose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel14;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel15;
        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.Splitter splitter5;
        private System.Windows.Forms.Splitter splitter6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBox_buqi;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBox_date;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel18;
        private System.Windows.Forms.Button button_editdatestart;
        private System.Windows.Forms.Button button_editdatestop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_join;
    }
}
