// Stand-in for DevExpress XtraCharts (DevExpress is not served by any registry): the chart drawn
// with ZedGraph (Mono's DataVisualization chart is not implemented). Its series are built from the bound rows (a table,
// a list, or a pivot grid's "Series"/"Arguments"/"Values" cells): the explicit series read their
// argument and value members, the series template makes one series per value of SeriesDataMember.
// The layout (series, template, annotations, titles) is saved to and loaded from XML; the wizard is
// a small dialog over those same settings. Only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using ZedGraph;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Every setter that changes data or layout, and EndInit and RefreshData, rebuilds the ZedGraph
    /// pane from scratch through Redibujar. Redibujar reads the rows from Filas, where a bound
    /// pivot grid is asked for its chart cells again each time it raises Recalculado. Each explicit
    /// series gives one point list, and the template adds one list per distinct SeriesDataMember
    /// value. All lists share one text axis, where points with the same argument in a list are
    /// summed. SaveToStream and LoadFromStream round-trip these settings as XML, and LoadFromStream
    /// redraws only through the final Annotations calls.
    /// </summary>
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
    public enum SortingMode { None, Ascending, Descending }
    public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum PointView { Argument, Values, ArgumentAndValues, SeriesName, Undefined }

    public partial class SeriesLabelBase : ISupportInitialize
    {
        public bool Visible { get; set; } = true;
        public bool LineVisible { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class PointSeriesLabel : SeriesLabelBase
    {
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public DefaultBoolean LineVisibility { get; set; }
    }
    public partial class SideBySideBarSeriesLabel : SeriesLabelBase { }

    internal enum TipoSerie { Barras, Lineas, Curvas }

    /// <summary>How a series is drawn.</summary>
    public partial class SeriesViewBase : ISupportInitialize
    {
        internal virtual TipoSerie Tipo => TipoSerie.Barras;
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class LineSeriesView : SeriesViewBase { internal override TipoSerie Tipo => TipoSerie.Lineas; }
    public partial class SplineSeriesView : LineSeriesView { internal override TipoSerie Tipo => TipoSerie.Curvas; }
    public partial class SideBySideBarSeriesView : SeriesViewBase { }

    public partial class LegendPointOptions { public PointView PointView { get; set; } }

    public partial class ValueDataMemberCollection : List<string>
    {
        public new void AddRange(IEnumerable<string> members) { Clear(); base.AddRange(members); }
    }

    /// <summary>What a series and the series template share: where the points come from and how they look.</summary>
    public partial class SeriesBase : ISupportInitialize
    {
        public string ArgumentDataMember { get; set; } = "";
        public ScaleType ArgumentScaleType { get; set; }
        /// <summary>
        /// Labels are never drawn here, and only their Visible flag survives a save and load;
        /// DevExpress draws point labels on the chart when they are visible.
        /// </summary>
        public SeriesLabelBase Label { get; set; }
        public LegendPointOptions LegendPointOptions { get; } = new LegendPointOptions();
        public string SeriesDataMember { get; set; } = "";
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public string ValueDataMembersSerializable { get => string.Join(";", ValueDataMembers); set { ValueDataMembers.Clear(); if (!string.IsNullOrEmpty(value)) ValueDataMembers.AddRange(value.Split(';')); } }
        public SeriesViewBase View { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class SeriesTemplate : SeriesBase { }
    public partial class Series : SeriesBase
    {
        public Series() { }
        /// <summary>
        /// The viewType argument is ignored, so View stays null and the series is drawn as bars;
        /// DevExpress creates the view that matches the given ViewType.
        /// </summary>
        public Series(string name, ViewType viewType) { Name = name; }
        public string Name { get; set; } = "";
    }
    public enum ViewType { Bar, Line, Spline, Pie }

    public partial class AxisRange { public bool SideMarginsEnabled { get; set; } public AxisRange ScrollingRange => this; }
    public partial class AxisLabel { public bool Staggered { get; set; } }
    public partial class Axis
    {
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisRange Range { get; } = new AxisRange();
        public string VisibleInPanesSerializable { get; set; }
    }
    public partial class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        /// <summary>
        /// These scrolling and zooming flags are stored but never read, unlike DevExpress, where
        /// they turn on axis scrolling and zooming in the diagram.
        /// </summary>
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYZooming { get; set; }
    }

    public partial class Legend
    {
        /// <summary>
        /// Only this property is read, and only to put the legend on the left or the right;
        /// Direction, EquallySpacedItems and the percentage limits are kept but never applied,
        /// unlike DevExpress, which lays out the legend by them.
        /// </summary>
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendDirection Direction { get; set; }
        public bool EquallySpacedItems { get; set; } = true;
        public double MaxHorizontalPercentage { get; set; } = 100;
        public double MaxVerticalPercentage { get; set; } = 100;
    }

    public partial class ChartTitle
    {
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
    }
    public partial class ChartTitleCollection : List<ChartTitle> { }

    public partial class ChartAnchorPoint { public int X { get; set; } public int Y { get; set; } }
    public partial class RectangleIndents { public int Left { get; set; } public int Top { get; set; } }
    public partial class FreePosition { public RectangleIndents InnerIndents { get; } = new RectangleIndents(); }

    public partial class Annotation : ISupportInitialize
    {
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public ChartAnchorPoint AnchorPoint { get; set; } = new ChartAnchorPoint();
        public FreePosition ShapePosition { get; set; } = new FreePosition();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class TextAnnotation : Annotation
    {
        public TextAnnotation() { }
        public TextAnnotation(string name, string text) { Name = name; Text = text; }
        public string Text { get; set; } = "";
    }

    public partial class AnnotationCollection : IEnumerable
    {
        readonly List<Annotation> items = new List<Annotation>();
        readonly Action cambiado;
        internal AnnotationCollection(Action changed) { cambiado = changed; }
        public int Count => items.Count;
        public Annotation this[int index] => items[index];
        public void Add(Annotation a) { items.Add(a); cambiado(); }
        public void AddRange(Annotation[] a) { items.AddRange(a); cambiado(); }
        public TextAnnotation AddTextAnnotation() => AddTextAnnotation("Text Annotation " + (items.Count + 1), "");
        public TextAnnotation AddTextAnnotation(string name, string text) { var t = new TextAnnotation(name, text); Add(t); return t; }
        public void RemoveAt(int index) { items.RemoveAt(index); cambiado(); }
        public void Clear() { items.Clear(); cambiado(); }
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>The chart control: a ZedGraph chart redrawn from the bound data and the series settings.</summary>
    public partial class ChartControl : Control, ISupportInitialize
    {
        readonly ZedGraphControl chart = new ZedGraphControl { Dock = DockStyle.Fill, IsShowPointValues = true };
        object dataSource;
        string seriesDataMember = "";
        readonly List<Series> series = new List<Series>();
        static readonly Color[] Colores = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.SaddleBrown, Color.HotPink, Color.Gray, Color.Olive, Color.DarkCyan };

        public ChartControl()
        {
            var p = chart.GraphPane;
            p.Title.Text = ""; p.XAxis.Title.Text = ""; p.YAxis.Title.Text = "";
            p.XAxis.Type = AxisType.Text;
            Controls.Add(chart);
            Annotations = new AnnotationCollection(Redibujar);
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is DevExpress.XtraPivotGrid.PivotGridControl p) p.Recalculado -= AlRecalcular;
                dataSource = value;
                if (dataSource is DevExpress.XtraPivotGrid.PivotGridControl q) q.Recalculado += AlRecalcular;
                Redibujar();
            }
        }
        public string SeriesDataMember { get => seriesDataMember; set { seriesDataMember = value ?? ""; Redibujar(); } }
        public SeriesTemplate SeriesTemplate { get; } = new SeriesTemplate();
        public Series[] SeriesSerializable { get => series.ToArray(); set { series.Clear(); if (value != null) series.AddRange(value); Redibujar(); } }
        public SortingMode SeriesSorting { get; set; }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public AnnotationCollection Annotations { get; }
        public AnnotationCollection AnnotationRepository => Annotations;

        void AlRecalcular(object sender, EventArgs e) { Redibujar(); }
        public void BeginInit() { }
        /// <summary>
        /// BeginInit does nothing, so each setter between it and EndInit still redraws at once;
        /// DevExpress holds back updates until EndInit.
        /// </summary>
        public void EndInit() { Redibujar(); }
        public void RefreshData() { Redibujar(); }

        /// <summary>The bound rows: a pivot grid gives its cells as Series/Arguments/Values rows.</summary>
        IList Filas(out PropertyDescriptorCollection props)
        {
            props = null;
            object src = dataSource is DevExpress.XtraPivotGrid.PivotGridControl p ? p.DatosGrafico() : dataSource;
            if (src == null || !(ListBindingHelper.GetList(src) is IList filas)) return null;
            props = filas is ITypedList tl ? tl.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(filas);
            return filas;
        }

        static double? Numero(object v)
        {
            if (v == null || v is DBNull) return null;
            try { return Convert.ToDouble(v, CultureInfo.CurrentCulture); } catch (Exception) { return null; }
        }

        /// <summary>Rebuilds the chart's series, titles and annotations from the data and the settings.</summary>
        internal void Redibujar()
        {
            var pane = chart.GraphPane;
            pane.CurveList.Clear(); pane.GraphObjList.Clear();
            pane.Title.Text = string.Join(Environment.NewLine, Titles.Where(t => t.Visible).Select(t => t.Text));
            pane.Title.IsVisible = pane.Title.Text.Length > 0;
            // Anchor X and Y are read as percentages of the pane, capped at 0.95 (X = 150 gives
            // 0.95), and ShapePosition is ignored; DevExpress places a chart anchor point in
            // pixels.
            foreach (Annotation a in Annotations)
                if (a.Visible && a is TextAnnotation ta && !string.IsNullOrEmpty(ta.Text))
                    pane.GraphObjList.Add(new TextObj(ta.Text, Math.Min(0.95, a.AnchorPoint.X / 100.0), Math.Min(0.95, a.AnchorPoint.Y / 100.0), CoordType.PaneFraction, AlignH.Left, AlignV.Top));
            pane.Legend.Position = Legend.AlignmentHorizontal == LegendAlignmentHorizontal.Left || Legend.AlignmentHorizontal == LegendAlignmentHorizontal.LeftOutside ? LegendPos.Left : LegendPos.Right;
            var datos = new List<KeyValuePair<string, List<KeyValuePair<string, double>>>>();
            var filas = Filas(out var props);
            if (filas != null)
            {
                Func<object, string, object> leer = (fila, m) => string.IsNullOrEmpty(m) ? null : props.Find(m, true)?.GetValue(fila);
                var tipos = new List<SeriesBase>();
                foreach (var s in series)
                {
                    var puntos = new List<KeyValuePair<string, double>>();
                    foreach (object fila in filas)
                    {
                        double? y = s.ValueDataMembers.Count > 0 ? Numero(leer(fila, s.ValueDataMembers[0])) : null;
                        if (y != null) puntos.Add(new KeyValuePair<string, double>(Convert.ToString(leer(fila, s.ArgumentDataMember), CultureInfo.CurrentCulture) ?? "", y.Value));
                    }
                    datos.Add(new KeyValuePair<string, List<KeyValuePair<string, double>>>(s.Name, puntos)); tipos.Add(s);
                }
                string miembro = string.IsNullOrEmpty(seriesDataMember) ? SeriesTemplate.SeriesDataMember : seriesDataMember;
                if (!string.IsNullOrEmpty(miembro) && !string.IsNullOrEmpty(SeriesTemplate.ArgumentDataMember) && SeriesTemplate.ValueDataMembers.Count > 0)
                {
                    var grupos = new Dictionary<string, List<KeyValuePair<string, double>>>();
                    var orden = new List<string>();
                    foreach (object fila in filas)
                    {
                        string nombre = Convert.ToString(leer(fila, miembro), CultureInfo.CurrentCulture) ?? "";
                        if (!grupos.ContainsKey(nombre)) { grupos[nombre] = new List<KeyValuePair<string, double>>(); orden.Add(nombre); }
                        double? y = Numero(leer(fila, SeriesTemplate.ValueDataMembers[0]));
                        if (y != null) grupos[nombre].Add(new KeyValuePair<string, double>(Convert.ToString(leer(fila, SeriesTemplate.ArgumentDataMember), CultureInfo.CurrentCulture) ?? "", y.Value));
                    }
                    if (SeriesSorting == SortingMode.Ascending) orden.Sort(StringComparer.CurrentCulture);
                    else if (SeriesSorting == SortingMode.Descending) orden.Sort((a, b) => -StringComparer.CurrentCulture.Compare(a, b));
                    foreach (string nombre in orden) { datos.Add(new KeyValuePair<string, List<KeyValuePair<string, double>>>(nombre, grupos[nombre])); tipos.Add(SeriesTemplate); }
                }
                // One text axis holding every argument, in the order they first appear.
                var argumentos = new List<string>();
                foreach (var d in datos) foreach (var pt in d.Value) if (!argumentos.Contains(pt.Key)) argumentos.Add(pt.Key);
                pane.XAxis.Scale.TextLabels = argumentos.ToArray();
                for (int i = 0; i < datos.Count; i++)
                {
                    var y = Enumerable.Repeat(PointPairBase.Missing, argumentos.Count).ToArray();
                    foreach (var pt in datos[i].Value) { int k = argumentos.IndexOf(pt.Key); y[k] = y[k] == PointPairBase.Missing ? pt.Value : y[k] + pt.Value; }
                    var x = Enumerable.Range(1, argumentos.Count).Select(n => (double)n).ToArray();
                    Color color = Colores[i % Colores.Length];
                    var tipo = tipos[i].View?.Tipo ?? TipoSerie.Barras;
                    if (tipo == TipoSerie.Barras) pane.AddBar(datos[i].Key, x, y, color).Bar.Fill = new Fill(color);
                    else { var c = pane.AddCurve(datos[i].Key, x, y, color, SymbolType.Circle); c.Line.IsSmooth = tipo == TipoSerie.Curvas; c.Line.Width = 2; }
                }
            }
            chart.AxisChange();
            chart.Invalidate();
        }

        // ---- layout ----
        static XElement Guardar(string nombre, SeriesBase s) => new XElement(nombre,
            new XAttribute("ArgumentDataMember", s.ArgumentDataMember ?? ""), new XAttribute("ValueDataMembers", s.ValueDataMembersSerializable),
            new XAttribute("SeriesDataMember", s.SeriesDataMember ?? ""), new XAttribute("View", s.View?.GetType().Name ?? ""),
            new XAttribute("Label", s.Label != null && s.Label.Visible), s is Series x ? new XAttribute("Name", x.Name ?? "") : null);

        static void Leer(XElement e, SeriesBase s)
        {
            s.ArgumentDataMember = (string)e.Attribute("ArgumentDataMember") ?? "";
            s.ValueDataMembersSerializable = (string)e.Attribute("ValueDataMembers") ?? "";
            s.SeriesDataMember = (string)e.Attribute("SeriesDataMember") ?? "";
            switch ((string)e.Attribute("View"))
            {
                case nameof(LineSeriesView): s.View = new LineSeriesView(); break;
                case nameof(SplineSeriesView): s.View = new SplineSeriesView(); break;
                case "": case null: s.View = null; break;
                default: s.View = new SideBySideBarSeriesView(); break;
            }
            s.Label = (bool?)e.Attribute("Label") == true ? new PointSeriesLabel() : null;
            if (s is Series x) x.Name = (string)e.Attribute("Name") ?? "";
        }

        public void SaveToStream(Stream stream)
        {
            var x = new XElement("Chart", new XAttribute("SeriesDataMember", seriesDataMember), new XAttribute("SeriesSorting", SeriesSorting),
                Guardar("SeriesTemplate", SeriesTemplate),
                series.Select(s => Guardar("Series", s)),
                Titles.Select(t => new XElement("Title", new XAttribute("Text", t.Text ?? ""), new XAttribute("Visible", t.Visible))),
                Annotations.Cast<Annotation>().Select(a => new XElement("Annotation", new XAttribute("Name", a.Name ?? ""), new XAttribute("Text", (a as TextAnnotation)?.Text ?? ""),
                    new XAttribute("Visible", a.Visible), new XAttribute("X", a.AnchorPoint.X), new XAttribute("Y", a.AnchorPoint.Y))));
            x.Save(stream);
        }
        public void SaveToFile(string path) { using (var f = File.Create(path)) SaveToStream(f); }

        /// <summary>Reads back what SaveToStream wrote, replacing the chart's settings.</summary>
        public void LoadFromStream(Stream stream)
        {
            XElement x;
            try { x = XElement.Load(stream); } catch (System.Xml.XmlException) { return; }
            if (x.Name != "Chart") return;
            seriesDataMember = (string)x.Attribute("SeriesDataMember") ?? "";
            if (Enum.TryParse((string)x.Attribute("SeriesSorting"), out SortingMode sm)) SeriesSorting = sm;
            var t = x.Element("SeriesTemplate"); if (t != null) Leer(t, SeriesTemplate);
            series.Clear();
            foreach (var e in x.Elements("Series")) { var s = new Series(); Leer(e, s); series.Add(s); }
            Titles.Clear();
            foreach (var e in x.Elements("Title")) Titles.Add(new ChartTitle { Text = (string)e.Attribute("Text") ?? "", Visible = (bool?)e.Attribute("Visible") ?? true });
            var anotaciones = x.Elements("Annotation").Select(e => (Annotation)new TextAnnotation((string)e.Attribute("Name") ?? "", (string)e.Attribute("Text") ?? "")
            { Visible = (bool?)e.Attribute("Visible") ?? true, AnchorPoint = new ChartAnchorPoint { X = (int?)e.Attribute("X") ?? 0, Y = (int?)e.Attribute("Y") ?? 0 } }).ToArray();
            Annotations.Clear(); Annotations.AddRange(anotaciones);
        }

        /// <summary>The colour schemes the chart can be drawn with.</summary>
        public string[] GetAppearanceNames() => new[] { "Default" };

        public void ExportToImage(string path, ImageFormat format) { using (var img = chart.GraphPane.GetImage()) img.Save(path, format); }
        public void ExportToImage(Stream stream, ImageFormat format) { using (var img = chart.GraphPane.GetImage()) img.Save(stream, format); }

        /// <summary>
        /// sizeMode is ignored, and the ZedGraph preview always uses its own page layout;
        /// DevExpress scales the chart on the page by this mode.
        /// </summary>
        public void ShowPrintPreview(DevExpress.XtraCharts.Printing.PrintSizeMode sizeMode) { chart.DoPrintPreview(); }
        public void ShowPrintPreview() { chart.DoPrintPreview(); }
    }
}

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { None, Stretch, Zoom }
}

namespace DevExpress.XtraCharts.Wizard
{
    /// <summary>Sets where a chart takes its series, arguments and values from, its kind and its annotations.</summary>
    public partial class ChartWizard
    {
        readonly ChartControl chart;
        public ChartWizard(ChartControl chart) { this.chart = chart; }

        public DialogResult ShowDialog()
        {
            var columnas = new List<string>();
            if (chart.DataSource != null && ListBindingHelper.GetList(chart.DataSource) is IList l)
                foreach (PropertyDescriptor p in l is ITypedList tl ? tl.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(l)) columnas.Add(p.Name);
            using (var f = new Form { Text = "Asistente de gráficos", Size = new Size(520, 460), StartPosition = FormStartPosition.CenterParent })
            {
                var tabla = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, Height = 140 };
                Func<string, string, ComboBox> campo = (titulo, valor) =>
                {
                    var c = new ComboBox { Width = 300, Text = valor }; c.Items.AddRange(columnas.ToArray());
                    tabla.Controls.Add(new System.Windows.Forms.Label { Text = titulo, AutoSize = true, Anchor = AnchorStyles.Left }); tabla.Controls.Add(c);
                    return c;
                };
                var serie = campo("Series", chart.SeriesDataMember);
                var argumento = campo("Argumentos", chart.SeriesTemplate.ArgumentDataMember);
                var valor = campo("Valores", chart.SeriesTemplate.ValueDataMembersSerializable);
                var tipo = new ComboBox { Width = 300, DropDownStyle = ComboBoxStyle.DropDownList };
                tipo.Items.AddRange(new object[] { "Barras", "Líneas", "Curvas" });
                tipo.SelectedIndex = chart.SeriesTemplate.View is SplineSeriesView ? 2 : chart.SeriesTemplate.View is LineSeriesView ? 1 : 0;
                tabla.Controls.Add(new System.Windows.Forms.Label { Text = "Tipo", AutoSize = true, Anchor = AnchorStyles.Left }); tabla.Controls.Add(tipo);
                var notas = new DataGridView { Dock = DockStyle.Fill, RowHeadersVisible = false };
                notas.Columns.Add("Nombre", "Nombre"); notas.Columns.Add("Texto", "Texto");
                notas.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                foreach (Annotation a in chart.Annotations) notas.Rows.Add(a.Name, (a as TextAnnotation)?.Text);
                var botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
                var ok = new Button { Text = "Aceptar", DialogResult = DialogResult.OK };
                botones.Controls.Add(new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel }); botones.Controls.Add(ok);
                f.Controls.Add(notas); f.Controls.Add(tabla); f.Controls.Add(botones); f.AcceptButton = ok;
                var r = f.ShowDialog();
                if (r != DialogResult.OK) return r;
                notas.EndEdit();
                chart.SeriesTemplate.ArgumentDataMember = argumento.Text;
                chart.SeriesTemplate.ValueDataMembersSerializable = valor.Text;
                chart.SeriesTemplate.View = tipo.SelectedIndex == 2 ? new SplineSeriesView() : tipo.SelectedIndex == 1 ? new LineSeriesView() : (SeriesViewBase)new SideBySideBarSeriesView();
                var anotaciones = new List<Annotation>();
                foreach (DataGridViewRow row in notas.Rows)
                    if (!row.IsNewRow && !string.IsNullOrEmpty(Convert.ToString(row.Cells[0].Value)))
                    {
                        var anterior = chart.Annotations.Cast<Annotation>().FirstOrDefault(a => a.Name == Convert.ToString(row.Cells[0].Value));
                        anotaciones.Add(new TextAnnotation(Convert.ToString(row.Cells[0].Value), Convert.ToString(row.Cells[1].Value)) { Visible = anterior?.Visible ?? true, AnchorPoint = anterior?.AnchorPoint ?? new ChartAnchorPoint() });
                    }
                chart.Annotations.Clear(); chart.Annotations.AddRange(anotaciones.ToArray());
                chart.SeriesDataMember = serie.Text;
                return r;
            }
        }
    }
}
