// Stand-in for the VSTO runtime's add-in side (Microsoft.Office.Tools): the add-in's base class,
// the factory the host hands in, and task panes, which show their control in a window of their
// own. Only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    public abstract class AddInBase
    {
        private readonly IServiceProvider services;

        protected AddInBase(Excel.ApplicationFactory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            services = serviceProvider;
        }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected virtual void Initialize() { }
        protected virtual IRibbonExtension[] CreateRibbonObjects() => new IRibbonExtension[0];

        /// <summary>The host's object of that type, as VSTO hands Excel's Application to the add-in.</summary>
        protected T GetHostItem<T>(Type type, string cookie) => (T)services.GetService(type);

        /// <summary>What the host does when it loads the add-in: Initialize, Startup, then each ribbon's Load.</summary>
        internal RibbonBase[] Start()
        {
            Initialize();
            Startup?.Invoke(this, EventArgs.Empty);
            RibbonBase[] ribbons = CreateRibbonObjects().OfType<RibbonBase>().ToArray();
            foreach (RibbonBase ribbon in ribbons) ribbon.OnLoad();
            return ribbons;
        }

        internal void Stop() => Shutdown?.Invoke(this, EventArgs.Empty);
    }

    public class CustomTaskPaneCollection
    {
        private readonly List<CustomTaskPane> panes = new List<CustomTaskPane>();

        public CustomTaskPane Add(UserControl control, string title)
        {
            var pane = new CustomTaskPane(control, title);
            panes.Add(pane);
            return pane;
        }
    }

    /// <summary>A side panel: while visible, its control fills a window of the pane's width.</summary>
    public class CustomTaskPane
    {
        private readonly Form window;

        internal CustomTaskPane(UserControl control, string title)
        {
            window = new Form { Text = title, Width = control.Width, Height = 600, StartPosition = FormStartPosition.Manual };
            control.Dock = DockStyle.Fill;
            window.Controls.Add(control);
            window.FormClosing += (s, e) => { e.Cancel = true; window.Hide(); };
        }

        public int Width
        {
            get => window.Width;
            set => window.Width = value;
        }

        public bool Visible
        {
            get => window.Visible;
            set
            {
                window.Left = Screen.PrimaryScreen.WorkingArea.Right - window.Width;
                if (value) window.Show();
                else window.Hide();
            }
        }
    }
}

namespace Microsoft.Office.Tools.Excel
{
    /// <summary>What VSTO hands the add-in to make its ribbons and task panes with.</summary>
    public class ApplicationFactory
    {
        public RibbonFactory GetRibbonFactory() => new RibbonFactory();

        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(IServiceProvider serviceProvider, object hostItemProvider,
            string primaryCookie, string identifier, object containerComponent) => new CustomTaskPaneCollection();
    }
}
