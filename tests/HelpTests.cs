using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具.Tests
{
    public class HelpTests
    {
        [Fact]
        public void Unstick_TurnsScreenUpdatingAndAlertsBackOn()
        {
            using (var host = new Host())
            {
                host.Open(host.Book("a.xlsx", new[] { "卷内目录1" }));
                host.Start();
                host.App.ScreenUpdating = false;
                host.App.DisplayAlerts = false;
                host.Click("button2");

                // The button turns both settings back on, whatever they were set to.
                Assert.True(host.App.ScreenUpdating);
                Assert.True(host.App.DisplayAlerts);
            }
        }

        [Fact]
        public void AddPictures_FitsOnePictureIntoEachSelectedCell()
        {
            using (var host = new Host())
            {
                // 200 by 100 is two to one, 100 by 300 is one to three; the third file is one more
                // than the cells.
                string[] files = new[] { "wide.png", "tall.png", "more.png" }.Select(f => Path.Combine(host.Dir, f)).ToArray();
                using (var wide = new Bitmap(200, 100)) wide.Save(files[0]);
                using (var tall = new Bitmap(100, 300)) tall.Save(files[1]);
                File.Copy(files[0], files[2]);
                Excel.Workbook book = host.Open(host.Book("a.xlsx", new[] { "卷内目录1" }));
                Excel.Worksheet sheet = book.Sheets[1];
                sheet.Range["D4:E4"].Select();
                // The file dialog's answer: each path in quotes, the paths joined by spaces.
                host.FileAnswer = string.Join(" ", files.Select(f => "\"" + f + "\""));
                host.Start().Click("btn_addpic");
                Assert.Equal("图片多于选中的单元格，只插入了前2张。", Assert.Single(host.Messages));
                book.Save();

                using (var saved = new XLWorkbook(book.FullName))
                {
                    IXLWorksheet ws = saved.Worksheet(1);
                    var pictures = ws.Pictures.OrderBy(p => p.Left).ToList();
                    Assert.Equal(2, pictures.Count);
                    // Cell sizes in points turned to pixels: 96 per 72 points.
                    double cellWidth = sheet.Range["D4"].Width * 96 / 72, cellHeight = sheet.Range["D4"].Height * 96 / 72;
                    Assert.Equal(sheet.Range["D4"].Left * 96 / 72, pictures[0].Left, 0);
                    // The wide picture fills the cell's height and keeps its ratio within two
                    // pixels, so its width must stay inside the cell.
                    Assert.Equal(cellHeight, pictures[0].Height, 0);
                    Assert.InRange(pictures[0].Width, pictures[0].Height * 2 - 2, pictures[0].Height * 2 + 2);
                    Assert.True(pictures[0].Width <= cellWidth);
                    Assert.Equal(sheet.Range["E4"].Left * 96 / 72, pictures[1].Left, 0);
                    // The tall picture keeps its one to three ratio within three pixels.
                    Assert.InRange(pictures[1].Height, pictures[1].Width * 3 - 3, pictures[1].Width * 3 + 3);
                }
            }
        }

        [Fact]
        public void AddPictures_AsksForCells()
        {
            using (var host = new Host())
            {
                // With no workbook open there are no cells to fill.
                host.Start().Click("btn_addpic");
                Assert.Equal("请先选择要插入图片的单元格。", Assert.Single(host.Messages));
            }
        }

        [Fact]
        public void TestCode_RunsTheTrialCheckWhichDoesNotPassHere()
        {
            using (var host = new Host())
            {
                host.Open(host.Book("a.xlsx", new[] { "卷内目录1" }));
                host.Start().Click("button_testcode");
                Assert.Equal("试用期验证未通过", Assert.Single(host.Messages));
            }
        }

        [Fact]
        public void About_NamesTheProgramItsVersionAndTheAuthor()
        {
            using (var host = new Host())
            {
                host.Open(host.Book("a.xlsx", new[] { "卷内目录1" }));
                host.Start().Click("button_connectxxd");
                Assert.Equal("兴东档案工具\n版本：" + typeof(FilePaper).Assembly.GetName().Version + "\n作者：李明 13800000000", Assert.Single(host.Messages));
            }
        }

        [Fact]
        public void GetCode_ShowsTheMachineCodeAndCopiesIt()
        {
            using (var host = new Host())
            {
                host.Open(host.Book("a.xlsx", new[] { "卷内目录1" }));
                host.Start().Click("button_getcode");
                string code = Clipboard.GetText();
                // 16 hex digits, then the first 8 characters of /etc/machine-id in upper case, so
                // this needs that file.
                Assert.Matches("^[0-9A-F]{16}" + File.ReadAllText("/etc/machine-id").Substring(0, 8).ToUpperInvariant() + "$", code);
                Assert.StartsWith("机器码：" + code + "\n", Assert.Single(host.Messages));
            }
        }
    }
}
