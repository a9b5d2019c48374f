namespace 兴东档案工具
{
    partial class Form_calculatecompany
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
            this.label_separator = new System.Windows.Forms.Label();
            this.textBox_separator = new System.Windows.Forms.TextBox();
            this.label_cell = new System.Windows.Forms.Label();
            this.textBox_cell = new System.Windows.Forms.TextBox();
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
            // label_separator
            // 
            this.label_separator.AutoSize = true;
            this.label_separator.Location = new System.Drawing.Point(260, 27);
            this.label_separator.Name = "label_separator";
            this.label_separator.Size = new System.Drawing.Size(41, 12);
            this.label_separator.Text = "分隔符";
            // 
            // textBox_separator
            // 
            this.textBox_separator.Location = new System.Drawing.Point(260, 43);
            this.textBox_separator.Name = "textBox_separator";
            this.textBox_separator.Size = new System.Drawing.Size(150, 21);
            this.textBox_separator.TabIndex = 1;
            // 
            // label_cell
            // 
            this.label_cell.AutoSize = true;
            this.label_cell.Location = new System.Drawing.Point(260, 75);
            this.label_cell.Name = "label_cell";
            this.label_cell.Size = new System.Drawing.Size(65, 12);
            this.label_cell.Text = "写入单元格";
            // 
            // textBox_cell
            // 
            this.textBox_cell.Location = new System.Drawing.Point(260, 91);
            this.textBox_cell.Name = "textBox_cell";
            this.textBox_cell.Size = new System.Drawing.Size(150, 21);
            this.textBox_cell.TabIndex = 2;
            // 
            // button_start
            // 
            this.button_start.Location = new System.Drawing.Point(12, 401);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(90, 30);
            this.button_start.TabIndex = 3;
            this.button_start.Text = "开始计算";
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
            // Form_calculatecompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 443);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label_separator);
            this.Controls.Add(this.textBox_separator);
            this.Controls.Add(this.label_cell);
            this.Controls.Add(this.textBox_cell);
            this.Controls.Add(this.button_start);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label_jindu);
            this.Name = "Form_calculatecompany";
            this.Text = "计算单位";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_calculatecompany_FormClosing);
            this.Load += new System.EventHandler(this.Form_calculatecompany_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label_separator;
        private System.Windows.Forms.TextBox textBox_separator;
        private System.Windows.Forms.Label label_cell;
        private System.Windows.Forms.TextBox textBox_cell;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_jindu;
    }
}
