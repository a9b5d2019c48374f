using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using ExcelHost;
using Microsoft.Office.Tools.Ribbon;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 兴东档案工具.Tests
{
    /// <summary>
    /// The add-in loaded by ExcelHost on workbooks that a test makes, with the sample in use in a
    /// folder of the test's own; message boxes are answered and their texts kept.
    /// </summary>
    public sealed class Host : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "xd-" + Guid.NewGuid().ToString("N"));
        public readonly Excel.Application App = new Excel.Application();
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        /// <summary>What a file dialog is given: one name, or several each in quotes; null cancels it.</summary>
        public string FileAnswer;
        public AddInHost AddIn;

        public Host()
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Dir, "config"));
        }

        public Host Start()
        {
            AddIn = AddInHost.Load(typeof(FilePaper).Assembly.Location, App);
            return this;
        }

        /// <summary>A workbook file with 卷内目录 sheets copied from the shipped template, each with these entries (A..G from row 4).</summary>
        public string Book(string name, string[] sheets, params string[][] entries)
        {
            string path = Path.Combine(Dir, name);
            using (var sample = new XLWorkbook(Tool.DefaultSampleFile))
            using (var book = new XLWorkbook())
            {
                foreach (string sheet in sheets)
                {
                    IXLWorksheet ws = sample.Worksheet("<模板卷内目录xxd>").CopyTo(book, sheet);
                    for (int r = 0; r < entries.Length; r++)
                        for (int c = 0; c < entries[r].Length; c++) ws.Cell(r + 4, c + 1).Value = entries[r][c];
                }
                book.SaveAs(path);
            }
            return path;
        }

        public Excel.Workbook Open(string path) => App.Workbooks.Open(path);

        public T Control<T>(RibbonBase ribbon, string name) => (T)ribbon.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ribbon);

        public RibbonBase Ribbon => AddIn.Ribbons[0];

        /// <summary>Clicks the ribbon's button, answering any message box it shows.</summary>
        public void Click(string button) => Answering(() => Control<RibbonButton>(Ribbon, button).PerformClick());

        public void Answering(Action action)
        {
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = Answer;
                }
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
                {
                    List<Control> controls = All(dialog).ToList();
                    if (FileAnswer != null) controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = FileAnswer;
                    controls.OfType<Button>().First(b => b.Text == (FileAnswer == null ? "Cancel" : "Open")).PerformClick();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        private static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>The open form of that type, which the last click showed.</summary>
        public T Form<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        /// <summary>A control of a form or user control, by its field name.</summary>
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>Moves every sheet of a form's list into its chosen list, as the user does with 左侧全选 and >.</summary>
        public void ChooseAll(Form form)
        {
            Press(form, "button_leftall");
            Press(form, "button_toright");
        }

        public void Press(object owner, string button) => Answering(() => Field<Button>(owner, button).PerformClick());

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
