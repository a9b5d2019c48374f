using System.IO;
using System.Linq;
using ClosedXML.Excel;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具.Tests
{
    public class DataTests
    {
        /// <summary>A data sheet as 2汇总数据 makes it: column r+2 refers to I&lt;r&gt; of each sheet.</summary>
        private static void AddDataSheet(string path, params string[] sheets)
        {
            using (var book = new XLWorkbook(path))
            {
                IXLWorksheet data = book.AddWorksheet("数据汇总(brinodor)");
                data.Cell(1, 1).Value = "序号";
                data.Cell(1, 2).Value = "Sheet表名";
                data.Cell(1, 3).Value = "件数";
                for (int r = 2; r <= 15; r++) data.Cell(1, r + 2).Value = book.Worksheet(sheets[0]).Cell(r, 8).Value;
                for (int i = 0; i < sheets.Length; i++)
                {
                    data.Cell(i + 2, 1).Value = i + 1;
                    data.Cell(i + 2, 2).Value = sheets[i];
                    // Counts the filled cells of column D from row 4 to 1048576, Excel's last row.
                    data.Cell(i + 2, 3).FormulaA1 = "COUNTA('" + sheets[i] + "'!D4:D1048576)";
                    // Columns D to Q hold I2 to I15 of the sheet, one column per row number.
                    for (int r = 2; r <= 15; r++) data.Cell(i + 2, r + 2).FormulaA1 = "'" + sheets[i] + "'!I" + r;
                }
                // The data sheet is the one shown when the book opens.
                data.SetTabActive();
                book.Save();
            }
        }

        [Fact]
        public void OutList_WritesEverySheetsRowIntoANewCatalogue()
        {
            using (var host = new Host())
            {
                string path = host.Book("a.xlsx", new[] { "卷内目录1", "卷内目录2" }, new[] { "1", "", "", "通知" });
                AddDataSheet(path, "卷内目录1", "卷内目录2");
                Excel.Workbook book = host.Open(path);
                // I5 = 2 gives the second number, 0002, and I12 fills column K of that sheet's
                // row.
                book.Sheets["卷内目录2"].Range["I5"].Value = 2;
                book.Sheets["卷内目录2"].Range["I12"].Value = "2023年01月05日";
                host.Start().Click("button_outlist");

                Excel.Worksheet list = host.App.ActiveSheet;
                // The catalogue is written into a new workbook.
                Assert.NotSame(book, host.App.ActiveWorkbook);
                Assert.Equal("Q001-2023-0001", list.Range["A4"].Value);
                Assert.Equal("Q001-2023-0002", list.Range["A5"].Value);
                Assert.Equal("2023年01月05日", list.Range["K5"].Value);
                Assert.Equal("档号", list.Range["A3"].Value);
                // Two catalogues and the data sheet: the source book gains no sheet.
                Assert.Equal(3, book.Sheets.Count);
                Assert.Empty(host.Messages);
            }
        }

        [Fact]
        public void OutList_AsksForTheDataSheet()
        {
            using (var host = new Host())
            {
                host.Open(host.Book("a.xlsx", new[] { "卷内目录1" }));
                host.Start().Click("button_outlist");

                Assert.Contains("没有找到表格<数据汇总(brinodor)>", Assert.Single(host.Messages));
                // Without the data sheet no workbook is added.
                Assert.Equal(1, host.App.Workbooks.Count);
            }
        }

        [Fact]
        public void Segment_CountsTheWordsOfColumnHIntoANewSheet()
        {
            using (var host = new Host())
            {
                string path = Path.Combine(host.Dir, "words.xlsx");
                using (var book = new XLWorkbook())
                {
                    IXLWorksheet table = book.AddWorksheet("数据表");
                    for (int r = 2; r <= 5; r++)
                    {
                        table.Cell(r, 2).Value = "甲";
                        // Rows 2 and 4 hold 档案整理工作, rows 3 and 5 hold 档案: 档案 four times, 整理 and 工作
                        // twice each.
                        table.Cell(r, 8).Value = r % 2 == 0 ? "档案整理工作" : "档案";
                    }
                    book.SaveAs(path);
                }
                host.Open(path);
                host.Start().Click("btn_结巴分词");

                Excel.Worksheet words = host.App.ActiveSheet;
                Assert.Same(host.App.ActiveWorkbook.Sheets[1], words);
                object[,] rows = words.UsedRange.Value;
                Assert.Equal("甲", rows[1, 1]);
                string[] found = Enumerable.Range(1, rows.GetLength(0)).Select(r => (string)rows[r, 6]).ToArray();
                // Column 6 lists each word only once.
                Assert.Equal(found.Distinct().Count(), found.Length);
                Assert.Equal("\"档案\"\"整理\"\"工作\"", string.Concat(found));
            }
        }
    }
}
