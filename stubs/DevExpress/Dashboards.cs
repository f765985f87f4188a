// Stand-in for DevExpress Dashboards (DevExpress is not served by any registry): a dashboard is its
// list of object data sources (name and component name kept in its XML layout, the tables bound at
// run time); the viewer shows each source's rows in a grid, one tab per source, after asking for
// the colour palette. No dashboard items are drawn. Only the members the program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;

namespace DevExpress.DashboardCommon
{
    public partial class DashboardObjectDataSource
    {
        public string Name { get; set; } = "";
        public string ComponentName { get; set; } = "";
        public object DataSource { get; set; }
    }

    public partial class DashboardDataSourceCollection : List<DashboardObjectDataSource> { }

    public partial class Dashboard : IDisposable
    {
        public DashboardDataSourceCollection DataSources { get; } = new DashboardDataSourceCollection();

        public void SaveToXml(Stream stream) =>
            new XElement("Dashboard", DataSources.Select(d => new XElement("ObjectDataSource", new XAttribute("Name", d.Name ?? ""), new XAttribute("ComponentName", d.ComponentName ?? "")))).Save(stream);

        /// <summary>Reads back what SaveToXml wrote; no stream or an unreadable one leaves the dashboard empty.</summary>
        public void LoadFromXml(Stream stream)
        {
            DataSources.Clear();
            if (stream == null) return;
            XElement x;
            try { x = XElement.Load(stream); } catch (System.Xml.XmlException) { return; }
            foreach (var e in x.Elements("ObjectDataSource"))
                DataSources.Add(new DashboardObjectDataSource { Name = (string)e.Attribute("Name") ?? "", ComponentName = (string)e.Attribute("ComponentName") ?? "" });
        }
        public void Dispose() { }
    }

    /// <summary>The colours given, in order, to the dashboard's series.</summary>
    public partial class DashboardPalette : IEnumerable<Color>
    {
        readonly List<Color> colores;
        public DashboardPalette(IEnumerable<Color> colors) { colores = colors.ToList(); }
        public static DashboardPalette Default { get; } = new DashboardPalette(new[] { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.SaddleBrown, Color.HotPink, Color.Gray, Color.Olive, Color.DarkCyan });
        public IEnumerator<Color> GetEnumerator() => colores.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => colores.GetEnumerator();
    }
}

namespace DevExpress.DataAccess.ConnectionParameters
{
    public partial class DataConnectionParametersBase { }
    public partial class MsSqlConnectionParameters : DataConnectionParametersBase
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}

namespace DevExpress.DashboardWin
{
    using DevExpress.DashboardCommon;

    public partial class CustomPaletteEventArgs : EventArgs
    {
        public DashboardPalette Palette { get; set; }
    }
    public delegate void CustomPaletteEventHandler(object sender, CustomPaletteEventArgs e);

    public partial class DashboardOpeningEventArgs : EventArgs
    {
        public Dashboard Dashboard { get; set; }
    }
    public delegate void DashboardOpeningEventHandler(object sender, DashboardOpeningEventArgs e);
    public delegate void DashboardConfigureDataConnectionEventHandler(object sender, DashboardConfigureDataConnectionEventArgs e);

    public partial class DashboardConfigureDataConnectionEventArgs : EventArgs
    {
        public DashboardConfigureDataConnectionEventArgs(DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase parameters) { ConnectionParameters = parameters; }
        public DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase ConnectionParameters { get; }
    }

    /// <summary>Shows a dashboard's data sources, one tab with a grid of rows each.</summary>
    public partial class DashboardViewer : UserControl, ISupportInitialize
    {
        readonly TabControl pestanas = new TabControl { Dock = DockStyle.Fill };
        Dashboard dashboard;

        public DashboardViewer() { Controls.Add(pestanas); }
        public DashboardViewer(IContainer container) : this() { container?.Add(this); }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AsyncMode { get; set; }
        public event CustomPaletteEventHandler CustomPalette;

        public Dashboard Dashboard
        {
            get => dashboard;
            set { dashboard = value; Mostrar(); }
        }

        void Mostrar()
        {
            pestanas.TabPages.Clear();
            if (dashboard == null) return;
            var args = new CustomPaletteEventArgs { Palette = DashboardPalette.Default };
            CustomPalette?.Invoke(this, args);
            var colores = (args.Palette ?? DashboardPalette.Default).ToList();
            int i = 0;
            foreach (var ds in dashboard.DataSources)
            {
                var pagina = new TabPage(string.IsNullOrEmpty(ds.Name) ? ds.ComponentName : ds.Name);
                var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
                object origen = ds.DataSource;
                grid.HandleCreated += (s, e) => grid.DataSource = origen;
                if (colores.Count > 0) grid.ColumnHeadersDefaultCellStyle.BackColor = colores[i++ % colores.Count];
                grid.EnableHeadersVisualStyles = false;
                pagina.Controls.Add(grid);
                pestanas.TabPages.Add(pagina);
            }
        }

        public void BeginInit() { }
        public void EndInit() { Appearance.ApplyTo(this); }
    }

    /// <summary>The dashboard editor window's surface: shows the dashboard as the viewer does and raises
    /// DashboardOpening when one is set. Its data sources are objects, so no SQL connection is configured.</summary>
    public partial class DashboardDesigner : DashboardViewer
    {
        public DashboardDesigner() { }
        public DashboardDesigner(IContainer container) : base(container) { }
        public event DashboardOpeningEventHandler DashboardOpening;
        public event DashboardConfigureDataConnectionEventHandler ConfigureDataConnection;

        public new Dashboard Dashboard
        {
            get => base.Dashboard;
            set { DashboardOpening?.Invoke(this, new DashboardOpeningEventArgs { Dashboard = value }); base.Dashboard = value; }
        }
    }
}
