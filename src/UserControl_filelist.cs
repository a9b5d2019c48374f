/*
 * Lists the worksheets of the active Excel workbook in three grids, then lets the user renumber
 * the sheets and jump between them. UpdateSheetName sorts each sheet by its uppercased name into
 * the C grid, the Y grid or the other grid. Each row gets the sheet name and the values at row 2,
 * column 9 and row 5, column 9. The number button fills column 3 of the C and Y grids with one
 * running sequence, and the write button copies those values back into row 5, column 9 of each
 * named sheet, so numbering must happen after a refresh and before writing. Selecting a row
 * activates its sheet, selects a cell and sets the zoom from the three numeric inputs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具
{
    public class UserControl_filelist : UserControl
    {
        /// <summary>
        /// Taken from Globals.ThisAddIn in the constructor; it supplies the workbook list in
        /// UpdateSheetName and the window whose zoom is set on selection.
        /// </summary>
        private Excel.Application app;

        private FlowLayoutPanel flowLayoutPanel1;
        private Button btn_update;
        private Button btn_writetosheet;
        private Button btn_other;
        /// <summary>
        /// Each of the three grids has the same four columns (value at row 2 column 9, sheet name,
        /// value at row 5 column 9, new number) and they share one SelectionChanged handler; every
        /// show button leaves exactly one of them visible.
        /// </summary>
        private DataGridView dataGridView_datac;
        private DataGridView dataGridView_other;
        private Button btn_getsortnumber;
        private DataGridView dataGridView_datay;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel3;
        private Button btn_datac;
        private Button btn_datay;
        private Label label3;
        private Label label2;
        private FlowLayoutPanel flowLayoutPanel4;
        private FlowLayoutPanel flowLayoutPanel5;
        private Label label1;
        /// <summary>
        /// Zoom applied to the active window when a row is selected; InitializeComponent limits it
        /// to 50–200 with 50 as default.
        /// </summary>
        private NumericUpDown numericUpDown_bili;
        private FlowLayoutPanel flowLayoutPanel6;
        private Label label4;
        private Label label5;
        /// <summary>
        /// Together with numericUpDown_column, the row and column of the cell selected on a sheet
        /// when its row is picked; both are limited to 1–256.
        /// </summary>
        private NumericUpDown numericUpDown_row;
        private Label label6;
        private NumericUpDown numericUpDown_column;
        private IContainer components = null;

        public UserControl_filelist()
        {
            // Must run first, because every line below uses controls it creates; app must be set
            // before UpdateSheetName runs at the end.
            InitializeComponent();
            app = Globals.ThisAddIn.Application;

            // 默認顯示的
            dataGridView_datac.Visible = false;
            // The other grid starts as the only visible one, which decides which grids get their
            // height below and which branch the selection handler takes.
            dataGridView_other.Visible = true;
            dataGridView_datay.Visible = false;

            // 设置列表头颜色
            // 从表格的默认样式复制：Mono的表格不继承样式中为空的字体和选中颜色
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle(this.dataGridView_datay.DefaultCellStyle);
            dataGridViewCellStyle.BackColor = Color.LightGray; //设置列表头单元格背景色
            dataGridViewCellStyle.ForeColor = Color.Black; // 设置列表头字体颜色      
            this.dataGridView_datay.DefaultCellStyle = dataGridViewCellStyle;
            this.dataGridView_datay.GridColor = Color.DimGray;
            this.dataGridView_datay.RowHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dataGridView_datac.DefaultCellStyle = dataGridViewCellStyle;
            this.dataGridView_datac.GridColor = Color.DimGray;
            this.dataGridView_datac.RowHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dataGridView_other.DefaultCellStyle = dataGridViewCellStyle;
            this.dataGridView_other.GridColor = Color.DimGray;
            this.dataGridView_other.RowHeadersDefaultCellStyle = dataGridViewCellStyle;

            // 填满面板
            if (dataGridView_datac.Visible)
                dataGridView_datac.Height = this.Height - flowLayoutPanel1.Height - 10;
            // Like the datac grid above, the height leaves room for the toolbar panel plus 10
            // pixels; with the sizes from InitializeComponent that is 923 - 136 - 10 = 777.
            if (dataGridView_other.Visible)
                dataGridView_other.Height = this.Height - flowLayoutPanel1.Height - 10;

            // 初始化数据列头
            dataGridView_datac.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "原编码",
                Width = 60
            });
            dataGridView_datac.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "Sheet表名",
                Width = 60
            });
            dataGridView_datac.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "表内编码",
                Width = 60
            });
            dataGridView_datac.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "新排序",
                Width = 60
            });
            // The Y and other grids get the same four columns, so index 3 holds the new number in
            // every grid.
            dataGridView_datay.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "原编码",
                Width = 60
            });
            dataGridView_datay.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "Sheet表名",
                Width = 60
            });
            dataGridView_datay.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "表内编码",
                Width = 60
            });
            dataGridView_datay.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "新排序",
                Width = 60
            });
            dataGridView_other.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "原编码",
                Width = 60
            });
            dataGridView_other.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "Sheet表名",
                Width = 60
            });
            dataGridView_other.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "表内编码",
                Width = 60
            });
            dataGridView_other.Columns.Add(new DataGridViewTextBoxColumn()
            {
                HeaderText = "新排序",
                Width = 60
            });

            // Fills the grids once at creation; with no workbook open they stay empty until the
            // refresh button is pressed.
            this.UpdateSheetName();
        }
        /// <summary>
        /// Wired to flowLayoutPanel1.AutoSizeChanged in InitializeComponent; repeats the
        /// constructor's height calculation for whichever of the datac and other grids is visible.
        /// </summary>
        private void flowLayoutPanel1_AutoSizeChanged(object sender, EventArgs e)
        {
            // 填满面板
            if (dataGridView_datac.Visible)
                dataGridView_datac.Height = this.Height - flowLayoutPanel1.Height - 10;
            if (dataGridView_other.Visible)
                dataGridView_other.Height = this.Height - flowLayoutPanel1.Height - 10;
        }

        /// <summary>
        /// Rebuilds all three grids from the active workbook. It returns before clearing when no
        /// workbook is open, so old rows stay. Otherwise every row is recreated, so any numbers in
        /// column 3 are lost and must be generated again.
        /// </summary>
        void UpdateSheetName()
        {
            if (app.Workbooks.Count <= 0) return;
            Excel.Workbook workbook = app.ActiveWorkbook;

            // 清空行
            dataGridView_datac.Rows.Clear();
            dataGridView_datay.Rows.Clear();
            dataGridView_other.Rows.Clear();
            foreach (Excel.Worksheet worksheet in workbook.Worksheets)
            {
                // 填充数据
                if (worksheet.Name.ToUpper().Contains("C"))
                {
                    // Rows.Add returns the new row's index, so the header shows the 1-based
                    // position within this grid; for example, the third C sheet gets header 3.
                    int n = dataGridView_datac.Rows.Add(new DataGridViewRow());
                    this.dataGridView_datac.Rows[n].HeaderCell.Value = (n + 1).ToString(); //设置首列标题为序号
                    // Value2 of row 2, column 9 is stored as returned by Excel, so the cell can
                    // hold a number, text or null for an empty cell.
                    this.dataGridView_datac.Rows[n].Cells[0].Value = worksheet.Cells[2, 9].Value2;  // 编号                   
                    this.dataGridView_datac.Rows[n].Cells[1].Value = worksheet.Name;
                    // This is the same cell that btn_writetosheet_Click overwrites, so column 2
                    // keeps the old value until the next refresh.
                    this.dataGridView_datac.Rows[n].Cells[2].Value = worksheet.Cells[5, 9].Value2; // 题名
                }
                else if (worksheet.Name.ToUpper().Contains("Y"))
                {
                    int n = dataGridView_datay.Rows.Add(new DataGridViewRow());
                    this.dataGridView_datay.Rows[n].HeaderCell.Value = (n + 1).ToString(); //设置首列标题为序号
                    this.dataGridView_datay.Rows[n].Cells[0].Value = worksheet.Cells[2, 9].Value2; // 编号
                    this.dataGridView_datay.Rows[n].Cells[1].Value = worksheet.Name;
                    this.dataGridView_datay.Rows[n].Cells[2].Value = worksheet.Cells[5, 9].Value2; // 题名
                }
                else
                {
                    int n = dataGridView_other.Rows.Add(new DataGridViewRow());
                    this.dataGridView_other.Rows[n].HeaderCell.Value = (n + 1).ToString(); //设置首列标题为序号
                    this.dataGridView_other.Rows[n].Cells[0].Value = worksheet.Cells[2, 9].Value2;
                    this.dataGridView_other.Rows[n].Cells[1].Value = worksheet.Name;
                    this.dataGridView_other.Rows[n].Cells[2].Value = worksheet.Cells[5, 9].Value2;
                }
            }
        }
        /// <summary>
        /// The three show buttons each make exactly one grid visible. That visibility picks the
        /// branch in the selection handler. It also gates numbering and writing, which run only
        /// while the C or Y grid is shown.
        /// </summary>
        private void btn_other_Click(object sender, EventArgs e)
        {
            dataGridView_other.Visible = true;
            dataGridView_datac.Visible = false;
            dataGridView_datay.Visible = false;
        }
        private void btn_datac_Click(object sender, EventArgs e)
        {          
            dataGridView_other.Visible = false;
            dataGridView_datac.Visible = true;
            dataGridView_datay.Visible = false;
        }
        private void btn_datay_Click(object sender, EventArgs e)
        {
            dataGridView_other.Visible = false;
            dataGridView_datac.Visible = false;
            dataGridView_datay.Visible = true;
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            // Rereads the sheets, which also discards generated numbers.
            UpdateSheetName();
        }

        /// <summary>
        /// Numbers the C rows 1 to n and continues with the Y rows; for example, 3 C rows and 2 Y
        /// rows give 1, 2, 3 and then 4, 5. Both grids are numbered whichever of the two is shown,
        /// in the rows' current order. Nothing happens while only the other grid is visible.
        /// </summary>
        private void btn_getsortnumber_Click(object sender, EventArgs e)
        {
            if (dataGridView_datac.Visible || dataGridView_datay.Visible)
            {
                for (int i = 0; i < this.dataGridView_datac.Rows.Count; i++)
                {
                    this.dataGridView_datac.Rows[i].Cells[3].Value = i + 1; // 序号单独插入
                }
                for (int i = 0; i < this.dataGridView_datay.Rows.Count; i++)
                {
                    this.dataGridView_datay.Rows[i].Cells[3].Value = this.dataGridView_datac.Rows.Count + i + 1; // 序号单独插入
                }
            }
        }

        /// <summary>
        /// Writes column 3 of every C row and then every Y row into row 5, column 9 of the sheet
        /// named in column 1, as text from ToString. Rows that lack a number or a name, and names
        /// for which Tool.GetPageByName returns null, are skipped without notice. Nothing runs
        /// while only the other grid is shown.
        /// </summary>
        private void btn_writetosheet_Click(object sender, EventArgs e)
        {
            if (dataGridView_datac.Visible || dataGridView_datay.Visible)
            {
                for (int i = 0; i < dataGridView_datac.Rows.Count; i++)
                {
                    if (dataGridView_datac.Rows[i].Cells[3].Value != null && dataGridView_datac.Rows[i].Cells[1].Value != null)
                    {
                        string str_sortnumber = dataGridView_datac.Rows[i].Cells[3].Value.ToString();
                        string str_sheetname = dataGridView_datac.Rows[i].Cells[1].Value.ToString();
                        if (!string.IsNullOrEmpty(str_sortnumber) && !string.IsNullOrEmpty(str_sheetname))
                        {
                            Excel.Worksheet worksheet = Tool.GetPageByName(str_sheetname);
                            if (worksheet != null)
                            {
                                //设置Sheet表的序号單元格
                                worksheet.Cells[5, 9].Value = str_sortnumber;
                            }
                        }
                    }
                }
                // The same pass for the Y grid.
                for (int i = 0; i < dataGridView_datay.Rows.Count; i++)
                {
                    if (dataGridView_datay.Rows[i].Cells[3].Value != null && dataGridView_datay.Rows[i].Cells[1].Value != null)
                    {
                        string str_sortnumber = dataGridView_datay.Rows[i].Cells[3].Value.ToString();
                        string str_sheetname = dataGridView_datay.Rows[i].Cells[1].Value.ToString();
                        if (!string.IsNullOrEmpty(str_sortnumber) && !string.IsNullOrEmpty(str_sheetname))
                        {
                            Excel.Worksheet worksheet = Tool.GetPageByName(str_sheetname);
                            if (worksheet != null)
                            {
                                //设置Sheet表的序号單元格
                                worksheet.Cells[5, 9].Value = str_sortnumber;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by all three grids, it acts on the visible grid, checked in the order Y, C,
        /// other, not on the sender. It takes the row of the first selected cell and activates that
        /// sheet by name. It then selects the cell at the row and column inputs (1 and 1 select A1)
        /// and sets the zoom, for example 50 for 50 percent. Grids with no rows or no selection are
        /// skipped.
        /// </summary>
        private void dataGridView_datacy_SelectionChanged(object sender, EventArgs e)
        {

            if (this.dataGridView_datay.Visible)
            {
                if (dataGridView_datay.Rows.Count > 0 &&
                    dataGridView_datay.SelectedCells.Count > 0)
                {
                    int selectedrowindex = dataGridView_datay.SelectedCells[0].RowIndex;
                    if (dataGridView_datay.Rows[selectedrowindex].Cells[1].Value == null)
                        return;
                    string str_sheetname = dataGridView_datay.Rows[selectedrowindex].Cells[1].Value.ToString();
                    if (!string.IsNullOrEmpty(str_sheetname))
                    {
                        Excel.Worksheet worksheet = Tool.GetPageByName(str_sheetname);
                        if (worksheet == null) return;
                        // Selecting the sheet first makes it active, which Range.Select needs, and
                        // the zoom below then applies to the window showing it.
                        worksheet.Select();
                        //选中单元格
                        worksheet.Cells[numericUpDown_row.Value, numericUpDown_column.Value].Select();
                        //设置视图
                        app.ActiveWindow.Zoom = numericUpDown_bili.Value;
                    }
                }
            }
            else if (this.dataGridView_datac.Visible)
            {
                if (dataGridView_datac.Rows.Count > 0 &&
                    dataGridView_datac.SelectedCells.Count > 0)
                {
                    int selectedrowindex = dataGridView_datac.SelectedCells[0].RowIndex;
                    if (dataGridView_datac.Rows[selectedrowindex].Cells[1].Value == null)
                        return;
                    string str_sheetname = dataGridView_datac.Rows[selectedrowindex].Cells[1].Value.ToString();
                    if (!string.IsNullOrEmpty(str_sheetname))
                    {
                        Excel.Worksheet worksheet = Tool.GetPageByName(str_sheetname);
                        if (worksheet == null) return;
                        worksheet.Select();
                        //选中单元格
                        worksheet.Cells[numericUpDown_row.Value, numericUpDown_column.Value].Select();
                        //设置视图
                        app.ActiveWindow.Zoom = numericUpDown_bili.Value;
                    }
                }
            }
            else if (this.dataGridView_other.Visible)
            {
                if (dataGridView_other.Rows.Count > 0 &&
                    dataGridView_other.SelectedCells.Count > 0)
                {
                    int selectedrowindex = dataGridView_other.SelectedCells[0].RowIndex;
                    if (dataGridView_other.Rows[selectedrowindex].Cells[1].Value == null)
                        return;
                    string str_sheetname = dataGridView_other.Rows[selectedrowindex].Cells[1].Value.ToString();
                    if (!string.IsNullOrEmpty(str_sheetname))
                    {
                        Excel.Worksheet worksheet = Tool.GetPageByName(str_sheetname);
                        if (worksheet == null) return;
                        worksheet.Select();
                        //选中单元格
                        worksheet.Cells[numericUpDown_row.Value, numericUpDown_column.Value].Select();
                        //设置视图
                        app.ActiveWindow.Zoom = numericUpDown_bili.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Releases the components container when it exists, then lets the base control dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Toolbar panel 1 is docked at the top and holds nested panels for the
        /// data buttons, the show buttons, the zoom input and the cell inputs. The three grids are
        /// docked to fill the rest. No grid lets the user add or delete rows, and the C and Y grids
        /// use full row selection. All buttons, the panel's AutoSizeChanged and each grid's
        /// SelectionChanged are wired here, and layout stays suspended until setup ends.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.label3 = new Label();
            this.btn_update = new Button();
            this.btn_getsortnumber = new Button();
            this.btn_writetosheet = new Button();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.label2 = new Label();
            this.btn_other = new Button();
            this.btn_datac = new Button();
            this.btn_datay = new Button();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.dataGridView_datac = new DataGridView();
            this.dataGridView_other = new DataGridView();
            this.dataGridView_datay = new DataGridView();
            this.flowLayoutPanel5 = new FlowLayoutPanel();
            this.label1 = new Label();
            this.numericUpDown_bili = new NumericUpDown();
            this.flowLayoutPanel6 = new FlowLayoutPanel();
            this.label4 = new Label();
            this.numericUpDown_row = new NumericUpDown();
            this.numericUpDown_column = new NumericUpDown();
            this.label5 = new Label();
            this.label6 = new Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView_datac)).BeginInit();
            ((ISupportInitialize)(this.dataGridView_other)).BeginInit();
            ((ISupportInitialize)(this.dataGridView_datay)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown_bili)).BeginInit();
            this.flowLayoutPanel6.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown_row)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown_column)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.flowLayoutPanel1.Location = new Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(368, 136);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.AutoSizeChanged += new EventHandler(this.flowLayoutPanel1_AutoSizeChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.label3);
            this.flowLayoutPanel2.Controls.Add(this.btn_update);
            this.flowLayoutPanel2.Controls.Add(this.btn_getsortnumber);
            this.flowLayoutPanel2.Controls.Add(this.btn_writetosheet);
            this.flowLayoutPanel2.Location = new Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(293, 29);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "数据：";
            // 
            // btn_update
            // 
            this.btn_update.ForeColor = Color.Black;
            this.btn_update.Location = new Point(50, 3);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new Size(75, 23);
            this.btn_update.TabIndex = 0;
            this.btn_update.Text = "刷新数据";
            this.btn_update.UseVisualStyleBackColor = true;
            this.btn_update.Click += new EventHandler(this.btn_update_Click);
            // 
            // btn_getsortnumber
            // 
            this.btn_getsortnumber.ForeColor = Color.Black;
            this.btn_getsortnumber.Location = new Point(131, 3);
            this.btn_getsortnumber.Name = "btn_getsortnumber";
            this.btn_getsortnumber.Size = new Size(69, 23);
            this.btn_getsortnumber.TabIndex = 3;
            this.btn_getsortnumber.Text = "生成编号";
            this.btn_getsortnumber.UseVisualStyleBackColor = true;
            this.btn_getsortnumber.Click += new EventHandler(this.btn_getsortnumber_Click);
            // 
            // btn_writetosheet
            // 
            this.btn_writetosheet.ForeColor = Color.Black;
            this.btn_writetosheet.Location = new Point(206, 3);
            this.btn_writetosheet.Name = "btn_writetosheet";
            this.btn_writetosheet.Size = new Size(84, 23);
            this.btn_writetosheet.TabIndex = 1;
            this.btn_writetosheet.Text = "写入Sheet表";
            this.btn_writetosheet.UseVisualStyleBackColor = true;
            this.btn_writetosheet.Click += new EventHandler(this.btn_writetosheet_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.label2);
            this.flowLayoutPanel3.Controls.Add(this.btn_other);
            this.flowLayoutPanel3.Controls.Add(this.btn_datac);
            this.flowLayoutPanel3.Controls.Add(this.btn_datay);
            this.flowLayoutPanel3.Location = new Point(3, 38);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(220, 29);
            this.flowLayoutPanel3.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "显示：";
            // 
            // btn_other
            // 
            this.btn_other.ForeColor = Color.Black;
            this.btn_other.Location = new Point(50, 3);
            this.btn_other.Name = "btn_other";
            this.btn_other.Size = new Size(75, 23);
            this.btn_other.TabIndex = 2;
            this.btn_other.Text = "其他文件表";
            this.btn_other.UseVisualStyleBackColor = true;
            this.btn_other.Click += new EventHandler(this.btn_other_Click);
            // 
            // btn_datac
            // 
            this.btn_datac.ForeColor = Color.Black;
            this.btn_datac.Location = new Point(131, 3);
            this.btn_datac.Name = "btn_datac";
            this.btn_datac.Size = new Size(86, 23);
            this.btn_datac.TabIndex = 2;
            this.btn_datac.Text = "卷内目录表";
            this.btn_datac.UseVisualStyleBackColor = true;
            this.btn_datac.Click += new EventHandler(this.btn_datac_Click);
            // 
            // btn_datay
            // 
            this.btn_datay.ForeColor = Color.Black;
            this.btn_datay.Location = new Point(223, 3);
            this.btn_datay.Name = "btn_datay";
            this.btn_datay.Size = new Size(75, 23);
            this.btn_datay.TabIndex = 2;
            this.btn_datay.Text = "Y目录表";
            this.btn_datay.UseVisualStyleBackColor = true;
            this.btn_datay.Click += new EventHandler(this.btn_datay_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Location = new Point(163, 73);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new Size(0, 0);
            this.flowLayoutPanel4.TabIndex = 6;
            // 
            // dataGridView_datac
            // 
            this.dataGridView_datac.AllowUserToAddRows = false;
            this.dataGridView_datac.AllowUserToDeleteRows = false;
            this.dataGridView_datac.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedHeaders;
            this.dataGridView_datac.BackgroundColor = SystemColors.Window;
            this.dataGridView_datac.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_datac.Dock = DockStyle.Fill;
            this.dataGridView_datac.GridColor = SystemColors.Window;
            this.dataGridView_datac.Location = new Point(0, 136);
            this.dataGridView_datac.Name = "dataGridView_datac";
            this.dataGridView_datac.RowTemplate.Height = 23;
            this.dataGridView_datac.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_datac.Size = new Size(368, 787);
            this.dataGridView_datac.TabIndex = 1;
            this.dataGridView_datac.SelectionChanged += new EventHandler(this.dataGridView_datacy_SelectionChanged);
            // 
            // dataGridView_other
            // 
            this.dataGridView_other.AllowUserToAddRows = false;
            this.dataGridView_other.AllowUserToDeleteRows = false;
            this.dataGridView_other.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedHeaders;
            this.dataGridView_other.BackgroundColor = SystemColors.Window;
            this.dataGridView_other.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_other.Dock = DockStyle.Fill;
            this.dataGridView_other.GridColor = SystemColors.Window;
            this.dataGridView_other.Location = new Point(0, 136);
            this.dataGridView_other.Name = "dataGridView_other";
            this.dataGridView_other.RowTemplate.Height = 23;
            this.dataGridView_other.Size = new Size(368, 787);
            this.dataGridView_other.TabIndex = 2;
            this.dataGridView_other.SelectionChanged += new EventHandler(this.dataGridView_datacy_SelectionChanged);
            // 
            // dataGridView_datay
            // 
            this.dataGridView_datay.AllowUserToAddRows = false;
            this.dataGridView_datay.AllowUserToDeleteRows = false;
            this.dataGridView_datay.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedHeaders;
            this.dataGridView_datay.BackgroundColor = SystemColors.Window;
            this.dataGridView_datay.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_datay.Dock = DockStyle.Fill;
            this.dataGridView_datay.GridColor = SystemColors.Window;
            this.dataGridView_datay.Location = new Point(0, 136);
            this.dataGridView_datay.Name = "dataGridView_datay";
            this.dataGridView_datay.RowTemplate.Height = 23;
            this.dataGridView_datay.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_datay.Size = new Size(368, 787);
            this.dataGridView_datay.TabIndex = 3;
            this.dataGridView_datay.SelectionChanged += new EventHandler(this.dataGridView_datacy_SelectionChanged);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.label1);
            this.flowLayoutPanel5.Controls.Add(this.numericUpDown_bili);
            this.flowLayoutPanel5.Location = new Point(3, 73);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new Size(154, 27);
            this.flowLayoutPanel5.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "默认缩放比例";
            // 
            // numericUpDown_bili
            // 
            this.numericUpDown_bili.Location = new Point(86, 3);
            this.numericUpDown_bili.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numericUpDown_bili.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDown_bili.Name = "numericUpDown_bili";
            this.numericUpDown_bili.Size = new Size(65, 21);
            this.numericUpDown_bili.TabIndex = 1;
            this.numericUpDown_bili.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.label4);
            this.flowLayoutPanel6.Controls.Add(this.label5);
            this.flowLayoutPanel6.Controls.Add(this.numericUpDown_row);
            this.flowLayoutPanel6.Controls.Add(this.label6);
            this.flowLayoutPanel6.Controls.Add(this.numericUpDown_column);
            this.flowLayoutPanel6.Location = new Point(3, 106);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new Size(274, 27);
            this.flowLayoutPanel6.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(89, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "默认选中单元格";
            // 
            // numericUpDown_row
            // 
            this.numericUpDown_row.Location = new Point(133, 3);
            this.numericUpDown_row.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.numericUpDown_row.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_row.Name = "numericUpDown_row";
            this.numericUpDown_row.Size = new Size(49, 21);
            this.numericUpDown_row.TabIndex = 1;
            this.numericUpDown_row.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDown_column
            // 
            this.numericUpDown_column.Location = new Point(223, 3);
            this.numericUpDown_column.Maximum = new decimal(new int[] { 256, 0, 0, 0 });
            this.numericUpDown_column.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_column.Name = "numericUpDown_column";
            this.numericUpDown_column.Size = new Size(48, 21);
            this.numericUpDown_column.TabIndex = 2;
            this.numericUpDown_column.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(98, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(29, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = " 行:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(188, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(29, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = " 列:";
            // 
            // UserControl_filelist
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView_datay);
            this.Controls.Add(this.dataGridView_other);
            this.Controls.Add(this.dataGridView_datac);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "UserControl_filelist";
            this.Size = new Size(368, 923);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((ISupportInitialize)(this.dataGridView_datac)).EndInit();
            ((ISupportInitialize)(this.dataGridView_other)).EndInit();
            ((ISupportInitialize)(this.dataGridView_datay)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((ISupportInitialize)(this.numericUpDown_bili)).EndInit();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            ((ISupportInitialize)(this.numericUpDown_row)).EndInit();
            ((ISupportInitialize)(this.numericUpDown_column)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
