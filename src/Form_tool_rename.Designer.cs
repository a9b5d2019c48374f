namespace 兴东档案工具
{
    partial class Form_tool_rename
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
            this.label_cell = new System.Windows.Forms.Label();
            this.textBox_cell = new System.Windows.Forms.TextBox();
            this.label_prefix = new System.Windows.Forms.Label();
            this.textBox_prefix = new System.Windows.Forms.TextBox();
            this.label_suffix = new System.Windows.Forms.Label();
            this.textBox_suffix = new System.Windows.Forms.TextBox();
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
            // label_cell
            // 
            this.label_cell.AutoSize = true;
            this.label_cell.Location = new System.Drawing.Point(260, 27);
            this.label_cell.Name = "label_cell";
            this.label_cell.Size = new System.Drawing.Size(41, 12);
            this.label_cell.Text = "单元格";
            // 
            // textBox_cell
            // 
            this.textBox_cell.Location = new System.Drawing.Point(260, 43);
            this.textBox_cell.Name = "textBox_cell";
            this.textBox_cell.Size = new System.Drawing.Size(150, 21);
            this.textBox_cell.TabIndex = 1;
            // 
            // label_prefix
            // 
            this.label_prefix.AutoSize = true;
            this.label_prefix.Location = new System.Drawing.Point(260, 75);
            this.label_prefix.Name = "label_prefix";
            this.label_prefix.Size = new System.Drawing.Size(29, 12);
            this.label_prefix.Text = "前缀";
            // 
            // textBox_prefix
            // 
            this.textBox_prefix.Location = new System.Drawing.Point(260, 91);
            this.textBox_prefix.Name = "textBox_prefix";
            this.textBox_prefix.Size = new System.Drawing.Size(150, 21);
            this.textBox_prefix.TabIndex = 2;
            // 
            // label_suffix
            // 
            this.label_suffix.AutoSize = true;
            this.label_suffix.Location = new System.Drawing.Point(260, 123);
            this.label_suffix.Name = "label_suffix";
            this.label_suffix.Size = new System.Drawing.Size(29, 12);
            this.label_suffix.Text = "后缀";
            // 
            // textBox_suffix
            // 
            this.textBox_suffix.Location = new System.Drawing.Point(260, 139);
            this.textBox_suffix.Name = "textBox_suffix";
            this.textBox_suffix.Size = new System.Drawing.Size(150, 21);
            this.textBox_suffix.TabIndex = 3;
            // 
            // button_start
            // 
            this.button_start.Location = new System.Drawing.Point(12, 401);
            this.button_start.Name = "button_start";
            this.button_start.Size = new System.Drawing.Size(90, 30);
            this.button_start.TabIndex = 4;
            this.button_start.Text = "开始命名";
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
            // Form_tool_rename
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 443);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label_cell);
            this.Controls.Add(this.textBox_cell);
            this.Controls.Add(this.label_prefix);
            this.Controls.Add(this.textBox_prefix);
            this.Controls.Add(this.label_suffix);
            this.Controls.Add(this.textBox_suffix);
            this.Controls.Add(this.button_start);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label_jindu);
            this.Name = "Form_tool_rename";
            this.Text = "命名相关";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_tool_rename_FormClosing);
            this.Load += new System.EventHandler(this.Form_tool_rename_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label_cell;
        private System.Windows.Forms.TextBox textBox_cell;
        private System.Windows.Forms.Label label_prefix;
        private System.Windows.Forms.TextBox textBox_prefix;
        private System.Windows.Forms.Label label_suffix;
        private System.Windows.Forms.TextBox textBox_suffix;
        private System.Windows.Forms.Button button_start;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_jindu;
    }
}
