namespace 兴东档案工具
{
    partial class Form_copycells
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
            this.label_address = new System.Windows.Forms.Label();
            this.textBox_address = new System.Windows.Forms.TextBox();
            this.label_mode = new System.Windows.Forms.Label();
            this.comboBox_mode = new System.Windows.Forms.ComboBox();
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
            // label_address
            // 
            this.label_address.AutoSize = true;
            this.label_address.Location = new System.Drawing.Point(260, 27);
            this.label_address.Name = "label_address";
            this.label_address.Size = new System.Drawing.Size(53, 12);
            this.label_address.Text = "复制区域";
            // 
            // textBox_address
            // 
            this.textBox_address.Location = new System.Drawing.Point(260, 43);
            this.textBox_address.Name = "textBox_address";
            this.textBox_address.Size = new System.Drawing.Size(150, 21);
            this.textBox_address.TabIndex = 1;
            // 
            // label_mode
            // 
            this.label_mode.AutoSize = true;
            this.label_mode.Location = new System.Drawing.Point(260, 75);
            this.label_mode.Name = "label_mode";
            this.label_mode.Size = new System.Drawing.Size(53, 12);
            this.label_mode.Text = "复制方式";
            // 
            // comboBox_mode
            // 
            this.comboBox_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_mode.FormattingEnabled = true;
            this.comboBox_mode.Items.AddRange(new object[] {
            "全部",
            "格式",
            "列宽",
            "数值"});
            this.comboBox_mode.Location = new System.Drawing.Point(260, 91);
            this.comboBox_mode.Name = "comboBox_mode";
            this.comboBox_mode.Size = new System.Drawing.Size(150, 21);
            this.comboBox_mode.TabIndex = 2;
            // 
            // button_start
            // 
            this.button_start.Location = new System.Drawing.Point(12, 401);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(90, 30);
            this.button_start.TabIndex = 3;
            this.button_start.Text = "开始复制";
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
            // Form_copycells
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 443);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label_address);
            this.Controls.Add(this.textBox_address);
            this.Controls.Add(this.label_mode);
            this.Controls.Add(this.comboBox_mode);
            this.Controls.Add(this.button_start);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label_jindu);
            this.Name = "Form_copycells";
            this.Text = "批量复制";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_copycells_FormClosing);
            this.Load += new System.EventHandler(this.Form_copycells_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label_address;
        private System.Windows.Forms.TextBox textBox_address;
        private System.Windows.Forms.Label label_mode;
        private System.Windows.Forms.ComboBox comboBox_mode;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_jindu;
    }
}
