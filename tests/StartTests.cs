using System;
using System.IO;
using Microsoft.Office.Tools.Ribbon;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具.Tests
{
    public class StartTests
    {
        [Fact]
        public void Load_RunsTheTrialCheckAndWritesJiebasFiles()
        {
            // The Resources folder under the test binaries is shared by all tests. It is removed
            // first so that the files checked below must have been written by the load.
            string resources = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
            if (Directory.Exists(resources)) Directory.Delete(resources, true);
            using (var host = new Host())
            {
                host.Open(host.Book("a.xlsx", new[] { "卷内目录1" }));
                host.Start();

                // The label shows the trial days left, and group_data stays visible during the
                // trial.
                Assert.Equal("试用期剩余999天", host.Control<RibbonLabel>(host.Ribbon, "label_tips").Label);
                Assert.True(host.Control<RibbonGroup>(host.Ribbon, "group_data").Visible);
                // More than a million bytes shows that the whole dictionary was written, not an
                // empty file.
                Assert.True(new FileInfo(Path.Combine(resources, "dict.txt")).Length > 1000000);
                Assert.StartsWith("{", File.ReadAllText(Path.Combine(resources, "prob_emit.json")).TrimStart());
                Assert.True(File.Exists(Path.Combine(resources, "list.txt")));
            }
        }

        [Fact]
        public void OpenSample_OpensTheSampleInUseAtItsNotes()
        {
            using (var host = new Host())
            {
                host.Open(host.Book("a.xlsx", new[] { "卷内目录1" }));
                host.Start().Click("btn_samplepage");

                // With no custom sample chosen, the sample in use is a copy of the default.
                Assert.Equal(Tool.SampleFile, host.App.ActiveWorkbook.FullName);
                Assert.Equal("注意事项", ((Excel.Worksheet)host.App.ActiveSheet).Name);
                Assert.Equal(File.ReadAllBytes(Tool.DefaultSampleFile), File.ReadAllBytes(Tool.SampleFile));
            }
        }

        [Fact]
        public void OpenSample_RefusesWhenABookOfThatNameIsOpen()
        {
            using (var host = new Host())
            {
                string path = host.Book("a.xlsx", new[] { "卷内目录1" });
                // Moving the file gives the open workbook the name 样板文件, with no extension.
                File.Move(path, Path.Combine(host.Dir, "样板文件"));
                host.Open(Path.Combine(host.Dir, "样板文件"));
                host.Start().Click("btn_samplepage");

                Assert.Contains("已经打开了样板文件的同名表格", Assert.Single(host.Messages));
                // The sample was not opened alongside it.
                Assert.Equal(1, host.App.Workbooks.Count);
            }
        }
    }
}
