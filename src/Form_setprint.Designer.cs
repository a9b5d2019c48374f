namespace 兴东档案工具
{
    partial class Form_setprint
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
            this.label3 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label_area = new System.Windows.Forms.Label();
            this.textBox_area = new System.Windows.Forms.TextBox();
            this.label_title = new System.Windows.Forms.Label();
            this.textBox_title = new System.Windows.Forms.TextBox();
            this.label_orientation = new System.Windows.Forms.Label();
            this.comboBox_orientation = new System.Windows.Forms.ComboBox();
            this.label_fit = new System.Windows.Forms.Label();
            this.comboBox_fit = new System.Windows.Forms.ComboBox();
            this.button_start = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label_jindu = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.Text = "选择表格";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(12, 27);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox1.Size = new System.Drawing.Size(233, 364);
            this.listBox1.TabIndex = 0;
            // 
            // label_area
            // 
            this.label_area.AutoSize = true;
            this.label_area.Location = new System.Drawing.Point(260, 27);
            this.label_area.Name = "label_area";
            this.label_area.Size = new System.Drawing.Size(149, 12);
            this.label_area.Text = "打印区域（空为已用区域）";
            // 
            // textBox_area
            // 
            this.textBox_area.Location = new System.Drawing.Point(260, 43);
            this.textBox_area.Name = "textBox_area";
            this.textBox_area.Size = new System.Drawing.Size(150, 21);
            this.textBox_area.TabIndex = 1;
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.Location = new System.Drawing.Point(260, 75);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(41, 12);
            this.label_title.Text = "标题行";
            // 
            // textBox_title
            // 
            this.textBox_title.Location = new System.Drawing.Point(260, 91);
            this.textBox_title.Name = "textBox_title";
            this.textBox_title.Size = new System.Drawing.Size(150, 21);
            this.textBox_title.TabIndex = 2;
            // 
            // label_orientation
            // 
            this.label_orientation.AutoSize = true;
            this.label_orientation.Location = new System.Drawing.Point(260, 123);
            this.label_orientation.Name = "label_orientation";
            this.label_orientation.Size = new System.Drawing.Size(29, 12);
            this.label_orientation.Text = "方向";
            // 
            // comboBox_orientation
            // 
            this.comboBox_orientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_orientation.FormattingEnabled = true;
            this.comboBox_orientation.Items.AddRange(new object[] {
            "纵向",
            "横向"});
            this.comboBox_orientation.Location = new System.Drawing.Point(260, 139);
            this.comboBox_orientation.Name = "comboBox_orientation";
            this.comboBox_orientation.Size = new System.Drawing.Size(150, 21);
            this.comboBox_orientation.TabIndex = 3;
            // 
            // label_fit
            // 
            this.label_fit.AutoSize = true;
            this.label_fit.Location = new System.Drawing.Point(260, 171);
            this.label_fit.Name = "label_fit";
            this.label_fit.Size = new System.Drawing.Size(29, 12);
            this.label_fit.Text = "缩放";
            // 
            // comboBox_fit
            // 
            this.comboBox_fit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fit.FormattingEnabled = true;
            this.comboBox_fit.Items.AddRange(new object[] {
            "无缩放",
            "所有列一页",
            "整页一页"});
            this.comboBox_fit.Location = new System.Drawing.Point(260, 187);
            this.comboBox_fit.Name = "comboBox_fit";
            this.comboBox_fit.Size = new System.Drawing.Size(150, 21);
            this.comboBox_fit.TabIndex = 4;
            // 
            // button_start
            // 
            this.button_start.Location = new System.Drawing.Point(12, 401);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(90, 30);
            this.button_start.TabIndex = 5;
            this.button_start.Text = "开始设置";
            this.button_start.UseVisualStyleBackColor = true;
            this.button_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(120, 410);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.Text = "进度";
            // 
            // label_jindu
            // 
            this.label_jindu.AutoSize = true;
            this.label_jindu.Location = new System.Drawing.Point(155, 410);
            this.label_jindu.Name = "label_jindu";
            this.label_jindu.Size = new System.Drawing.Size(23, 12);
            this.label_jindu.Text = "0/0";
            // 
            // Form_setprint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 443);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label_area);
            this.Controls.Add(this.textBox_area);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.textBox_title);
            this.Controls.Add(this.label_orientation);
            this.Controls.Add(this.comboBox_orientation);
            this.Controls.Add(this.label_fit);
            this.Controls.Add(this.comboBox_fit);
            this.Controls.Add(this.button_start);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label_jindu);
            this.Name = "Form_setprint";
            this.Text = "批量设置打印";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_setprint_FormClosing);
            this.Load += new System.EventHandler(this.Form_setprint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label_area;
        private System.Windows.Forms.TextBox textBox_area;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.TextBox textBox_title;
        private System.Windows.Forms.Label label_orientation;
        private System.Windows.Forms.ComboBox comboBox_orientation;
        private System.Windows.Forms.Label label_fit;
        private System.Windows.Forms.ComboBox comboBox_fit;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_jindu;
    }
}
