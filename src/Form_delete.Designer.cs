namespace 兴东档案工具
{
    partial class Form_delete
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
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_deleterows = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.button_deleterows = new System.Windows.Forms.Button();
            this.label_jindudr = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_deletecolumns = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_deletecolumns = new System.Windows.Forms.Button();
            this.label_jindudc = new System.Windows.Forms.Label();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_insertrowpos = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDown_insertrowcount = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.button_insertrows = new System.Windows.Forms.Button();
            this.label_jinduir = new System.Windows.Forms.Label();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown_insertcolumnpos = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown_insertcolumncount = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.button_insertcolumns = new System.Windows.Forms.Button();
            this.label_jinduic = new System.Windows.Forms.Label();
            this.flowLayoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
            this.button_stop = new System.Windows.Forms.Button();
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
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_insertrowpos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_insertrowcount)).BeginInit();
            this.flowLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_insertcolumnpos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_insertcolumncount)).BeginInit();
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
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel14);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel13);
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel15);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(601, 708);
            this.flowLayoutPanel2.TabIndex = 10;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel9);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(405, 140);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.Controls.Add(this.label16);
            this.flowLayoutPanel9.Controls.Add(this.textBox_deleterows);
            this.flowLayoutPanel9.Controls.Add(this.label17);
            this.flowLayoutPanel9.Controls.Add(this.button_deleterows);
            this.flowLayoutPanel9.Controls.Add(this.label_jindudr);
            this.flowLayoutPanel9.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(399, 29);
            this.flowLayoutPanel9.TabIndex = 16;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "位置";
            // 
            // textBox_deleterows
            // 
            this.textBox_deleterows.Location = new System.Drawing.Point(38, 3);
            this.textBox_deleterows.Name = "textBox_deleterows";
            this.textBox_deleterows.Size = new System.Drawing.Size(143, 21);
            this.textBox_deleterows.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(187, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(113, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "格式：1,2,5 小到大";
            // 
            // button_deleterows
            // 
            this.button_deleterows.Location = new System.Drawing.Point(306, 3);
            this.button_deleterows.Name = "button_deleterows";
            this.button_deleterows.Size = new System.Drawing.Size(61, 23);
            this.button_deleterows.TabIndex = 2;
            this.button_deleterows.Text = "删除行";
            this.button_deleterows.UseVisualStyleBackColor = true;
            this.button_deleterows.Click += new System.EventHandler(this.button_deleterows_Click);
            // 
            // label_jindudr
            // 
            this.label_jindudr.AutoSize = true;
            this.label_jindudr.Location = new System.Drawing.Point(373, 0);
            this.label_jindudr.Name = "label_jindudr";
            this.label_jindudr.Size = new System.Drawing.Size(23, 12);
            this.label_jindudr.TabIndex = 18;
            this.label_jindudr.Text = "0/0";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.label2);
            this.flowLayoutPanel3.Controls.Add(this.textBox_deletecolumns);
            this.flowLayoutPanel3.Controls.Add(this.label1);
            this.flowLayoutPanel3.Controls.Add(this.button_deletecolumns);
            this.flowLayoutPanel3.Controls.Add(this.label_jindudc);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 38);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(399, 29);
            this.flowLayoutPanel3.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "位置";
            // 
            // textBox_deletecolumns
            // 
            this.textBox_deletecolumns.Location = new System.Drawing.Point(38, 3);
            this.textBox_deletecolumns.Name = "textBox_deletecolumns";
            this.textBox_deletecolumns.Size = new System.Drawing.Size(143, 21);
            this.textBox_deletecolumns.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(187, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "格式：1,2,5 小到大";
            // 
            // button_deletecolumns
            // 
            this.button_deletecolumns.Location = new System.Drawing.Point(306, 3);
            this.button_deletecolumns.Name = "button_deletecolumns";
            this.button_deletecolumns.Size = new System.Drawing.Size(61, 23);
            this.button_deletecolumns.TabIndex = 2;
            this.button_deletecolumns.Text = "删除列";
            this.button_deletecolumns.UseVisualStyleBackColor = true;
            this.button_deletecolumns.Click += new System.EventHandler(this.button_deletecolumns_Click);
            // 
            // label_jindudc
            // 
            this.label_jindudc.AutoSize = true;
            this.label_jindudc.Location = new System.Drawing.Point(373, 0);
            this.label_jindudc.Name = "label_jindudc";
            this.label_jindudc.Size = new System.Drawing.Size(23, 12);
            this.label_jindudc.TabIndex = 18;
            this.label_jindudc.Text = "0/0";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.label5);
            this.flowLayoutPanel4.Controls.Add(this.numericUpDown_insertrowpos);
            this.flowLayoutPanel4.Controls.Add(this.label9);
            this.flowLayoutPanel4.Controls.Add(this.numericUpDown_insertrowcount);
            this.flowLayoutPanel4.Controls.Add(this.label6);
            this.flowLayoutPanel4.Controls.Add(this.button_insertrows);
            this.flowLayoutPanel4.Controls.Add(this.label_jinduir);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 73);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(385, 29);
            this.flowLayoutPanel4.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "位置";
            // 
            // numericUpDown_insertrowpos
            // 
            this.numericUpDown_insertrowpos.Location = new System.Drawing.Point(38, 3);
            this.numericUpDown_insertrowpos.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_insertrowpos.Name = "numericUpDown_insertrowpos";
            this.numericUpDown_insertrowpos.Size = new System.Drawing.Size(56, 21);
            this.numericUpDown_insertrowpos.TabIndex = 3;
            this.numericUpDown_insertrowpos.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(100, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "前，插入";
            // 
            // numericUpDown_insertrowcount
            // 
            this.numericUpDown_insertrowcount.Location = new System.Drawing.Point(159, 3);
            this.numericUpDown_insertrowcount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_insertrowcount.Name = "numericUpDown_insertrowcount";
            this.numericUpDown_insertrowcount.Size = new System.Drawing.Size(56, 21);
            this.numericUpDown_insertrowcount.TabIndex = 3;
            this.numericUpDown_insertrowcount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(221, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "行 格式：1";
            // 
            // button_insertrows
            // 
            this.button_insertrows.Location = new System.Drawing.Point(292, 3);
            this.button_insertrows.Name = "button_insertrows";
            this.button_insertrows.Size = new System.Drawing.Size(61, 23);
            this.button_insertrows.TabIndex = 2;
            this.button_insertrows.Text = "插入行";
            this.button_insertrows.UseVisualStyleBackColor = true;
            this.button_insertrows.Click += new System.EventHandler(this.button_insertrows_Click);
            // 
            // label_jinduir
            // 
            this.label_jinduir.AutoSize = true;
            this.label_jinduir.Location = new System.Drawing.Point(359, 0);
            this.label_jinduir.Name = "label_jinduir";
            this.label_jinduir.Size = new System.Drawing.Size(23, 12);
            this.label_jinduir.TabIndex = 18;
            this.label_jinduir.Text = "0/0";
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Controls.Add(this.label7);
            this.flowLayoutPanel8.Controls.Add(this.numericUpDown_insertcolumnpos);
            this.flowLayoutPanel8.Controls.Add(this.label13);
            this.flowLayoutPanel8.Controls.Add(this.numericUpDown_insertcolumncount);
            this.flowLayoutPanel8.Controls.Add(this.label8);
            this.flowLayoutPanel8.Controls.Add(this.button_insertcolumns);
            this.flowLayoutPanel8.Controls.Add(this.label_jinduic);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(3, 108);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(385, 29);
            this.flowLayoutPanel8.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "位置";
            // 
            // numericUpDown_insertcolumnpos
            // 
            this.numericUpDown_insertcolumnpos.Location = new System.Drawing.Point(38, 3);
            this.numericUpDown_insertcolumnpos.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_insertcolumnpos.Name = "numericUpDown_insertcolumnpos";
            this.numericUpDown_insertcolumnpos.Size = new System.Drawing.Size(56, 21);
            this.numericUpDown_insertcolumnpos.TabIndex = 3;
            this.numericUpDown_insertcolumnpos.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(100, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 4;
            this.label13.Text = "前，插入";
            // 
            // numericUpDown_insertcolumncount
            // 
            this.numericUpDown_insertcolumncount.Location = new System.Drawing.Point(159, 3);
            this.numericUpDown_insertcolumncount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_insertcolumncount.Name = "numericUpDown_insertcolumncount";
            this.numericUpDown_insertcolumncount.Size = new System.Drawing.Size(56, 21);
            this.numericUpDown_insertcolumncount.TabIndex = 3;
            this.numericUpDown_insertcolumncount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(221, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "列 格式：1";
            // 
            // button_insertcolumns
            // 
            this.button_insertcolumns.Location = new System.Drawing.Point(292, 3);
            this.button_insertcolumns.Name = "button_insertcolumns";
            this.button_insertcolumns.Size = new System.Drawing.Size(61, 23);
            this.button_insertcolumns.TabIndex = 2;
            this.button_insertcolumns.Text = "插入列";
            this.button_insertcolumns.UseVisualStyleBackColor = true;
            this.button_insertcolumns.Click += new System.EventHandler(this.button_insertcolumns_Click);
            // 
            // label_jinduic
            // 
            this.label_jinduic.AutoSize = true;
            this.label_jinduic.Location = new System.Drawing.Point(359, 0);
            this.label_jinduic.Name = "label_jinduic";
            this.label_jinduic.Size = new System.Drawing.Size(23, 12);
            this.label_jinduic.TabIndex = 18;
            this.label_jinduic.Text = "0/0";
            // 
            // flowLayoutPanel14
            // 
            this.flowLayoutPanel14.AutoSize = true;
            this.flowLayoutPanel14.Controls.Add(this.button_stop);
            this.flowLayoutPanel14.Location = new System.Drawing.Point(5, 151);
            this.flowLayoutPanel14.Margin = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            this.flowLayoutPanel14.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel14.TabIndex = 14;
            // 
            // button_stop
            // 
            this.button_stop.Location = new System.Drawing.Point(3, 3);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(56, 30);
            this.button_stop.TabIndex = 0;
            this.button_stop.Text = "停止";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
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
            this.flowLayoutPanel13.Location = new System.Drawing.Point(5, 161);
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
            this.flowLayoutPanel15.Location = new System.Drawing.Point(5, 200);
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
            // Form_delete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 708);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Name = "Form_delete";
            this.Text = "增加删除行列";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_delete_FormClosing);
            this.Load += new System.EventHandler(this.Form_delete_Load);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_insertrowpos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_insertrowcount)).EndInit();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_insertcolumnpos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_insertcolumncount)).EndInit();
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
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.Button button_leftall;
        private System.Windows.Forms.Button button_leftnone;
        private System.Windows.Forms.Button button_leftinv;
        private System.Windows.Forms.Button button_rightall;
        private System.Windows.Forms.Button button_rightnone;
        private System.Windows.Forms.Button button_rightinv;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox_format;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button_choose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel14;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel15;
        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.Splitter splitter5;
        private System.Windows.Forms.Splitter splitter6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_deleterows;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button_deleterows;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_deletecolumns;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_deletecolumns;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown_insertrowcount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_insertrows;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDown_insertcolumncount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button_insertcolumns;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label_jindudr;
        private System.Windows.Forms.Label label_jindudc;
        private System.Windows.Forms.Label label_jinduir;
        private System.Windows.Forms.Label label_jinduic;
        private System.Windows.Forms.NumericUpDown numericUpDown_insertrowpos;
        private System.Windows.Forms.NumericUpDown numericUpDown_insertcolumnpos;
    }
}
