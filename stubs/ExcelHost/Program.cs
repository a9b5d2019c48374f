// Stand-in host program: ExcelHost.exe <add-in dll> [book.xlsx ..] does what Excel does for the
// add-in. Like VSTO, it runs the add-in in an AppDomain of its own whose base folder is the
// add-in's folder.
using System;
using System.IO;
using System.Windows.Forms;

namespace ExcelHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: ExcelHost.exe <add-in dll> [book.xlsx ..]");
                return 2;
            }
            string addIn = Path.GetFullPath(args[0]);
            string folder = Path.GetDirectoryName(addIn) + Path.DirectorySeparatorChar;
            if (AppDomain.CurrentDomain.BaseDirectory != folder)
            {
                AppDomain domain = AppDomain.CreateDomain(Path.GetFileName(addIn), null, new AppDomainSetup { ApplicationBase = folder });
                return domain.ExecuteAssembly(typeof(Program).Assembly.Location, args);
            }

            var application = new Microsoft.Office.Interop.Excel.Application();
            for (int i = 1; i < args.Length; i++) application.Workbooks.Open(args[i]);
            if (application.Workbooks.Count == 0) application.Workbooks.Add();
            AddInHost host = AddInHost.Load(addIn, application);
            System.Windows.Forms.Application.Run(new HostWindow(host));
            return 0;
        }
    }
}
