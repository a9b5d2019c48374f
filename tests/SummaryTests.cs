using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具.Tests
{
    public class SummaryTests
    {
        /// <summary>Three 卷内目录 with 页数 (I6) 150, 250 and 350, summed up by 2汇总数据.</summary>
        private static Excel.Workbook Summed(Host host)
        {
            // The second entry fills row 5, and D5 of 卷内目录3 is cleared afterwards, so that sheet
            // counts only one 件.
            Excel.Workbook book = host.Open(host.Book("a.xlsx", new[] { "卷内目录1", "卷内目录2", "卷内目录3" },
                new[] { "1", "", "", "通知" }, new[] { "2", "", "", "报告" }));
            for (int i = 1; i <= 3; i++)
            {
                // I5 numbers the sheets 1 to 3, and I6 gives 150, 250 and 350 pages.
                book.Sheets[i].Range["I5"].Value = i;
                book.Sheets[i].Range["I6"].Value = 50 + 100 * i;
            }
            book.Sheets["卷内目录3"].Range["D5"].Value = null;
            host.Start().Click("btn_getalldata");
            // Start is pressed with the form's default selection.
            host.Press(host.Form<Form_getalldata>(), "button_start");
            return book;
        }

        [Fact]
        public void GetAllData_RefersToEverySheetsSettings()
        {
            using (var host = new Host())
            {
                Excel.Workbook book = Summed(host);
                Excel.Worksheet data = book.Sheets[4];
                Assert.Equal("数据汇总(brinodor)", data.Name);
                Assert.Equal(new object[] { "序号", "Sheet表名", "件数", "档号", "全宗号" }, Row(data, "A1:E1"));
                // Row 4 is sheet 3: 件数 is 1 because of the cleared D5, and I5 = 3 makes the 档号 end
                // in 0003.
                Assert.Equal(new object[] { 3.0, "卷内目录3", 1.0, "Q001-2023-0003", "Q001" }, Row(data, "A4:E4"));
                // The summary cells are formulas into each sheet's settings, so later edits show
                // through.
                Assert.Equal("='卷内目录1'!I2", data.Range["D2"].Formula);
                Assert.Equal("立卷日期", data.Range["Q1"].Value);
                // The header colour follows the settings colour of the first sheet.
                Assert.Equal(book.Sheets[1].Range["H2"].Interior.Color, data.Range["D1"].Interior.Color);

                book.Sheets["卷内目录2"].Range["I7"].Value = "新题名";
                host.Click("btn_getalldata");
                var form = host.Form<Form_getalldata>();
                // On a second run the form preselects every sheet already summed.
                Assert.Equal(3, Host.Field<ListBox>(form, "listBox1").SelectedItems.Count);
                host.Press(form, "button_start");
                // Running again replaces the summary sheet instead of adding one.
                Assert.Equal(4, book.Sheets.Count);
                host.Click("button_outlist");
                Assert.Equal("新题名", ((Excel.Worksheet)host.App.ActiveSheet).Range["F5"].Value);
            }
        }

        [Fact]
        public void GetAllData_AsksForASavedXlsx()
        {
            using (var host = new Host())
            {
                // A new workbook has never been saved, so it has no .xlsx path.
                host.App.Workbooks.Add();
                host.Start().Click("btn_getalldata");
                Assert.Equal("请先保存文件，必须为.XLSX格式", Assert.Single(host.Messages));
            }
        }

        /// <summary>
        /// A multi-cell Range.Value is a 1-based two-dimensional array. Only its first row is read.
        /// </summary>
        private static object[] Row(Excel.Worksheet sheet, string address)
        {
            object[,] values = sheet.Range[address].Value;
            var row = new object[values.GetLength(1)];
            for (int c = 0; c < row.Length; c++) row[c] = values[1, c + 1];
            return row;
        }

        [Fact]
        public void Cover_FillsATemplateCopyForEachSelectedRow()
        {
            using (var host = new Host())
            {
                Excel.Workbook book = Summed(host);
                // Selecting in column C picks rows 2 and 3, that is, sheets 1 and 2, so there is
                // one output sheet per selected row.
                book.Sheets[4].Range["C2:C3"].Select();
                host.Click("btn_outfirstpage");

                Excel.Workbook output = host.App.ActiveWorkbook;
                Assert.NotSame(book, output);
                Assert.Equal(2, output.Sheets.Count);
                Excel.Worksheet second = output.Sheets["卷内目录2"];
                Assert.Equal("档号：Q001-2023-0002", second.Range["A4"].Value);
                // Sheet 2 has two entries and I6 = 250.
                Assert.Equal("本卷共 2 件 250 页", second.Range["A12"].Value);
                Assert.Equal(4, book.Sheets.Count);

                // The active workbook is now the cover output, which has no summary sheet.
                host.Click("btn_outbeikao");
                Assert.Contains("没有找到表格<数据汇总(brinodor)>", Assert.Single(host.Messages));
                book.Activate();
                // A whole column is refused. The first message stays at Messages[0].
                book.Sheets[4].Range["C:C"].Select();
                host.Click("btn_outbeikao");
                Assert.Contains("只支持单元格区域（1列）选择", host.Messages[1]);
            }
        }

        [Fact]
        public void Spine_PicksTheTemplateByPageCount()
        {
            using (var host = new Host())
            {
                Excel.Workbook book = Summed(host);
                book.Sheets[4].Range["B2:B4"].Select();
                host.Click("btn_outjibei");

                Excel.Workbook output = host.App.ActiveWorkbook;
                // Page counts 150, 250 and 350 pick the 3cm, 4cm and 5cm templates.
                Assert.Equal("背脊3cm", output.Sheets["卷内目录1"].Range["A1"].Value);
                Assert.Equal("背脊4cm", output.Sheets["卷内目录2"].Range["A1"].Value);
                Assert.Equal("背脊5cm", output.Sheets["卷内目录3"].Range["A1"].Value);
                // A6 holds sheet 3's I5 number as text.
                Assert.Equal("3", output.Sheets["卷内目录3"].Range["A6"].Value);

                book.Activate();
                // A non-numeric bound stops the run with a message before any output.
                host.Control<RibbonComboBox>(host.Ribbon, "comboBox_max").Text = "三百";
                host.Click("btn_outjibei");
                Assert.Equal("4cm最低值和4cm最高值必须是数字。", Assert.Single(host.Messages));
            }
        }
    }
}
