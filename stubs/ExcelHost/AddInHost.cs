// Stand-in host: what Excel with the VSTO runtime does to load an add-in.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;

namespace ExcelHost
{
    public class AddInHost : IServiceProvider
    {
        public Application Application { get; }
        public AddInBase AddIn { get; private set; }
        public RibbonBase[] Ribbons { get; private set; }

        public AddInHost(Application application) { Application = application; }

        public object GetService(Type serviceType) => serviceType == typeof(Application) ? Application : null;

        /// <summary>
        /// Creates the add-in's AddInBase class with the factory and this host's services, then
        /// raises its Startup and each ribbon's Load.
        /// </summary>
        public static AddInHost Load(string addInPath, Application application)
        {
            Assembly assembly = Assembly.LoadFrom(Path.GetFullPath(addInPath));
            Type type = assembly.GetTypes().First(t => typeof(AddInBase).IsAssignableFrom(t) && !t.IsAbstract);
            var host = new AddInHost(application);
            host.AddIn = (AddInBase)Activator.CreateInstance(type, new Microsoft.Office.Tools.Excel.ApplicationFactory(), host);
            host.Ribbons = host.AddIn.Start();
            return host;
        }

        /// <summary>Raises Shutdown, then saves every open workbook: one from a file back to it, a new one as Name.xlsx here.</summary>
        public void Close()
        {
            AddIn.Stop();
            foreach (Workbook book in Application.Workbooks) book.Save();
        }
    }
}
