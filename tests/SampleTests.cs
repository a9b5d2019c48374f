using System;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具.Tests
{
    public class SampleTests
    {
        [Fact]
        public void AddNewCatalogue_CopiesTheTemplateUnderTheNextFreeNumber()
        {
            using (var host = new Host())
            {
                Excel.Workbook book = host.Open(host.Book("a.xlsx", new[] { "卷内目录1", "卷内目录3" }));
                // With 1 and 3 taken, the first click fills the gap with 2 and the second takes 4.
                // Both sheets go after the existing ones, in the order added.
                host.Start().Click("btn_addnewjuannei");
                host.Click("btn_addnewjuannei");

                // No extra workbook, such as the sample, is left open.
                Assert.Equal(1, host.App.Workbooks.Count);
                Excel.Worksheet added = book.Sheets[4];
                Assert.Equal("卷内目录4", added.Name);
                Assert.Equal("卷内目录2", book.Sheets[3].Name);
                Assert.Equal("卷内目录", added.Range["A1"].Value);
                Assert.Equal("档号", added.Range["H2"].Value);
                Assert.Same(added, host.App.ActiveSheet);
            }
        }

        [Fact]
        public void AddSettings_OverwritesColumnsHToJOfTheChosenSheets()
        {
            using (var host = new Host())
            {
                string path = host.Book("a.xlsx", new[] { "卷内目录1", "卷内目录2" });
                using (var wb = new XLWorkbook(path))
                {
                    IXLWorksheet ws = wb.Worksheet("卷内目录1");
                    // Columns H to J (8 to 10) are emptied, then old values are placed inside them
                    // (H2, I30) and outside them (K2).
                    ws.Columns(8, 10).Clear();
                    ws.Cell("H2").Value = "旧";
                    ws.Cell("I30").Value = "旧";
                    ws.Cell("K2").Value = "留";
                    wb.Worksheet("卷内目录2").Cell("H2").Value = "不动";
                    wb.Save();
                }
                Excel.Workbook book = host.Open(path);
                host.Start().Click("btn_addset");
                var form = host.Form<Form_addset>();
                // Only the first listed sheet is chosen, so 卷内目录2 must stay as it was.
                Host.Field<ListBox>(form, "listBox1").SetSelected(0, true);
                host.Press(form, "button_start");

                Excel.Worksheet sheet = book.Sheets["卷内目录1"];
                Assert.Equal("档号", sheet.Range["H2"].Value);
                // The template's I3, I9 and I5 give Q001, 2023 and 1. TEXT pads 1 to "0001".
                Assert.Equal("Q001-2023-0001", sheet.Range["I2"].Value);
                Assert.Equal("=I3&\"-\"&I9&\"-\"&TEXT(I5,\"0000\")", sheet.Range["I2"].Formula);
                // Interior.Color packs red + green*256 + blue*65536, so this is RGB(198, 239,
                // 206).
                Assert.Equal(198 + 239 * 256 + 206 * 65536, sheet.Range["H2"].Interior.Color);
                // I30 is cleared too, so all of H:J is replaced, not only the cells the template
                // fills.
                Assert.Null(sheet.Range["I30"].Value);
                Assert.Equal("留", sheet.Range["K2"].Value);
                Assert.Equal("不动", book.Sheets["卷内目录2"].Range["H2"].Value);
                Assert.Equal(2, book.Sheets.Count);
                // Progress reads done/total: one sheet out of one.
                Assert.Equal("1/1", Host.Field<Label>(form, "label_jindu").Text);
            }
        }

        [Fact]
        public void CustomAndDefaultSample_ReplaceTheSampleInUse()
        {
            using (var host = new Host())
            {
                // A custom sample has to carry the template sheet under its expected name.
                string mine = host.Book("mine.xlsx", new[] { "<模板卷内目录xxd>" });
                host.Open(host.Book("a.xlsx", new[] { "卷内目录1" }));
                host.Start();

                // FileAnswer is still null, so the file dialog is cancelled and no sample file is
                // written.
                host.Click("btn_customsample");
                Assert.False(File.Exists(Tool.SampleFile));

                host.FileAnswer = mine;
                host.Click("btn_customsample");
                Assert.Equal(File.ReadAllBytes(mine), File.ReadAllBytes(Tool.SampleFile));

                host.Click("btn_usedefaultsample");
                Assert.Equal(File.ReadAllBytes(Tool.DefaultSampleFile), File.ReadAllBytes(Tool.SampleFile));
                // Only the default-sample button shows a box. The two custom-sample clicks showed
                // none.
                Assert.Equal("已使用软件自带的样板文件。", Assert.Single(host.Messages));
            }
        }

        [Fact]
        public void ExportCatalogue_WritesFormulasAsValuesAndDropsTheSettings()
        {
            using (var host = new Host())
            {
                // The entry fills A4:F4, with the date in E4 as text.
                Excel.Workbook book = host.Open(host.Book("a.xlsx", new[] { "卷内目录1" }, new[] { "1", "W-001", "市档案局", "通知", "20230105", "1-2" }));
                host.Start().Click("button_getjuannei");

                Excel.Worksheet copy = host.App.ActiveSheet;
                Assert.NotSame(book, host.App.ActiveWorkbook);
                Assert.Equal("Q001-2023-0001", copy.Range["B2"].Value);
                // Formula equal to the value means the copy holds a plain value, not the =$I$2
                // formula.
                Assert.Equal("Q001-2023-0001", copy.Range["B2"].Formula);
                Assert.Equal("20230105", copy.Range["E4"].Value);
                Assert.Null(copy.Range["H2"].Value);
                Assert.Null(copy.Range["I2"].Value);
                // The source sheet keeps its formula.
                Assert.Equal("=$I$2", book.Sheets["卷内目录1"].Range["B2"].Formula);

                // The active sheet is now the exported copy, which has no settings, so the export
                // is refused.
                host.Click("button_getjuannei");
                Assert.Contains("不是带有设置的卷内目录", Assert.Single(host.Messages));
            }
        }

        [Fact]
        public void SmartPrint_FitsRowsAndFillsTheLastPage()
        {
            using (var host = new Host())
            {
                // A 60-character title needs at least three lines in row 4.
                string title = new string('档', 60);
                Excel.Workbook book = host.Open(host.Book("a.xlsx", new[] { "卷内目录1" },
                    new[] { "1", "", "", title }, new[] { "2", "", "", "通知" }));
                // Row 5's border is the style that the rows added to fill the page should carry.
                book.Sheets["卷内目录1"].Range["A5:G5"].Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                host.Start().Click("button_getjuannei");
                Excel.Worksheet sheet = host.App.ActiveSheet;
                host.Click("button_setprintjuannei");

                double standard = sheet.StandardHeight;
                // A4 is 297 mm tall, about 841.9 points. The margins and the repeated title rows 1
                // to 3 come off that.
                double page = 297 / 25.4 * 72 - sheet.PageSetup.TopMargin - sheet.PageSetup.BottomMargin - sheet.Range["A1:A3"].Height;
                double tall = sheet.Rows[4].RowHeight;
                Assert.True(tall >= 3 * standard);
                Assert.Equal("$1:$3", sheet.PageSetup.PrintTitleRows);
                int last = int.Parse(sheet.PageSetup.PrintArea.Substring("$A$1:$G$".Length));
                // Row 4 is tall and every row after it is standard height. The page is full when
                // one more standard row would overflow it.
                double filled = tall + (last - 4) * standard;
                Assert.True(filled <= page && filled + standard > page);
                // The filler rows get the border but stay empty.
                Assert.Equal(Excel.XlLineStyle.xlContinuous, sheet.Range["G" + last].Borders.LineStyle);
                Assert.Null(sheet.Range["D" + last].Value);
            }
        }
    }
}
