// Stand-in for the DevExpress XtraReports end-user designer (DevExpress is not served by any
// registry): a window that edits what the stand-in report holds, its parameters and the fields its
// detail band prints, and routes Save through the command handlers the program adds (which store
// the layout in the database), with a preview of the document. Only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    /// <summary>
    /// A report designer window that edits only two things: the report's parameters and which data
    /// fields its detail band prints. Opening a report fills a grid and a checklist and marks the
    /// state Opened; any later user edit marks it Changed. Save, Save As and Preview first write
    /// the edits back into the report, then go through the added command handlers, newest first.
    /// Unless a handler stops the chain, the panel's own action runs. Closing the window with
    /// changes still pending asks whether to save them.
    /// </summary>
    public enum CommandVisibility { None = 0, Toolbar = 1, Menu = 2, All = 3 }
    public enum ReportCommand { None = 0, NewReport, NewReportWizard, OpenFile, SaveFile, SaveFileAs, SaveAll, AddNewDataSource, ShowPreviewTab, SelectReportType, ViewCode, ExtensionsGallery, Closing }
    public enum ReportState { None, Opening, Opened, Changed, Saved }

    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args);
        bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);
    }

    public partial class DesignerLoadedEventArgs : EventArgs { }
    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    /// <summary>Edits one report: its parameters and the fields of its detail band.</summary>
    public partial class XRDesignPanel : Panel
    {
        readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        readonly ToolStrip barra = new ToolStrip();
        readonly DataGridView parametros = new DataGridView { Dock = DockStyle.Fill, RowHeadersVisible = false };
        readonly CheckedListBox campos = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        internal readonly Dictionary<ReportCommand, ToolStripItem> botones = new Dictionary<ReportCommand, ToolStripItem>();
        XtraReport report;
        bool cargando;

        /// <summary>
        /// The real designer shows a visual design surface with bands and controls. This stub shows
        /// only a parameter grid and a checklist of fields. New fields are written back as 100-wide
        /// labels placed side by side in the detail band.
        /// </summary>
        public XRDesignPanel()
        {
            parametros.Columns.Add("Name", "Nombre"); parametros.Columns.Add("Description", "Descripción"); parametros.Columns.Add("Value", "Valor");
            parametros.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Visible", HeaderText = "Visible" });
            parametros.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(parametros); split.Panel1.Controls.Add(new Label { Text = "Parámetros", Dock = DockStyle.Top });
            split.Panel2.Controls.Add(campos); split.Panel2.Controls.Add(new Label { Text = "Campos del detalle", Dock = DockStyle.Top });
            Controls.Add(split); Controls.Add(barra);
            Boton(ReportCommand.SaveFile, "Guardar");
            Boton(ReportCommand.ShowPreviewTab, "Vista previa");
            parametros.CellValueChanged += (s, e) => { if (!cargando) ReportState = ReportState.Changed; };
            parametros.UserDeletedRow += (s, e) => { if (!cargando) ReportState = ReportState.Changed; };
            campos.ItemCheck += (s, e) => { if (!cargando) ReportState = ReportState.Changed; };
        }

        void Boton(ReportCommand c, string texto)
        {
            var b = new ToolStripButton(texto);
            b.Click += (s, e) => ExecCommand(c);
            barra.Items.Add(b); botones[c] = b;
        }

        public XtraReport Report => report;
        public ReportState ReportState { get; set; }

        public void AddCommandHandler(ICommandHandler handler) { handlers.Insert(0, handler); }

        /// <summary>Shows the report's parameters and the fields of its data, those of the detail band ticked.</summary>
        public void OpenReport(XtraReport report)
        {
            this.report = report;
            cargando = true;
            try
            {
                parametros.Rows.Clear();
                foreach (var p in report.Parameters) parametros.Rows.Add(p.Name, p.Description, Convert.ToString(p.Value, CultureInfo.CurrentCulture), p.Visible);
                campos.Items.Clear();
                var detalle = report.Bands.OfType<DetailBand>().FirstOrDefault();
                var enDetalle = detalle?.Controls.SelectMany(c => c.DataBindings).Select(b => b.DataMember).ToList() ?? new List<string>();
                foreach (string n in Campos(report)) campos.Items.Add(n, enDetalle.Contains(n));
                foreach (string n in enDetalle) if (!campos.Items.Contains(n)) campos.Items.Add(n, true);
            }
            finally { cargando = false; }
            ReportState = ReportState.Opened;
        }

        static IEnumerable<string> Campos(XtraReport r)
        {
            object src = r.DataSource;
            if (src is DataSet ds) src = !string.IsNullOrEmpty(r.DataMember) && ds.Tables.Contains(r.DataMember) ? ds.Tables[r.DataMember] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (src == null || !(ListBindingHelper.GetList(src) is IList l)) yield break;
            foreach (PropertyDescriptor p in l is ITypedList tl ? tl.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(l))
                if (!typeof(IList).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(byte[])) yield return p.Name;
        }

        /// <summary>Puts the edited parameters and detail fields into the report.</summary>
        internal void Aplicar()
        {
            if (report == null) return;
            parametros.EndEdit();
            var antiguos = report.Parameters.ToList();
            report.Parameters.Clear();
            foreach (DataGridViewRow r in parametros.Rows)
            {
                if (r.IsNewRow || string.IsNullOrEmpty(Convert.ToString(r.Cells[0].Value))) continue;
                string nombre = Convert.ToString(r.Cells[0].Value);
                var p = antiguos.FirstOrDefault(x => x.Name == nombre) ?? new Parameter { Name = nombre };
                p.Description = Convert.ToString(r.Cells[1].Value);
                p.Value = Parameter.Convertir(Convert.ToString(r.Cells[2].Value), p.ParameterType);
                p.Visible = Convert.ToBoolean(r.Cells[3].Value ?? false);
                report.Parameters.Add(p);
            }
            var elegidos = campos.CheckedItems.Cast<string>().ToList();
            var detalle = report.Bands.OfType<DetailBand>().FirstOrDefault();
            var actuales = detalle?.Controls.SelectMany(c => c.DataBindings).Select(b => b.DataMember).ToList() ?? new List<string>();
            if (elegidos.SequenceEqual(actuales)) return;
            if (detalle == null) { detalle = new DetailBand { Name = "Detail" }; report.Bands.Add(detalle); }
            detalle.Controls.RemoveAll(c => c.DataBindings.Count > 0 && !elegidos.Contains(c.DataBindings[0].DataMember));
            float x = 0;
            foreach (string n in elegidos)
            {
                if (detalle.Controls.Any(c => c.DataBindings.Any(b => b.DataMember == n))) continue;
                var l = new XRLabel { Name = "lbl" + n, LocationFloat = new PointFloat(x, 0), SizeF = new SizeF(100, 23) };
                l.DataBindings.Add(new XRBinding("Text", null, n));
                detalle.Controls.Add(l); x += 100;
            }
        }

        /// <summary>Runs a command: the added handlers first (the last added first); without one that stops it, the panel's own action.</summary>
        public void ExecCommand(ReportCommand command)
        {
            if (command == ReportCommand.SaveFile || command == ReportCommand.SaveFileAs || command == ReportCommand.ShowPreviewTab) Aplicar();
            foreach (var h in handlers)
            {
                bool siguiente = true;
                if (!h.CanHandleCommand(command, ref siguiente)) continue;
                h.HandleCommand(command, new object[0]);
                if (!siguiente) return;
            }
            switch (command)
            {
                case ReportCommand.SaveFile:
                case ReportCommand.SaveFileAs:
                    using (var d = new SaveFileDialog { Filter = "Informe (*.repx)|*.repx", FileName = (report?.Name ?? "informe") + ".repx" })
                        if (report != null && d.ShowDialog() == DialogResult.OK) { report.SaveLayout(d.FileName); ReportState = ReportState.Saved; }
                    break;
                case ReportCommand.ShowPreviewTab:
                    report?.ShowPreviewDialog();
                    break;
            }
        }
    }

    public partial class XRDesignMdiController
    {
        readonly Dictionary<ReportCommand, CommandVisibility> visibilidad = new Dictionary<ReportCommand, CommandVisibility>();
        public event DesignerLoadedEventHandler DesignPanelLoaded;
        public void SetCommandVisibility(ReportCommand command, CommandVisibility visibility) { visibilidad[command] = visibility; }

        internal void Cargado(XRDesignPanel panel)
        {
            foreach (var v in visibilidad) if (panel.botones.TryGetValue(v.Key, out var b)) b.Visible = v.Value != CommandVisibility.None;
            DesignPanelLoaded?.Invoke(panel, new DesignerLoadedEventArgs());
        }
    }

    /// <summary>The designer window; closing it with unsaved changes offers to save them.</summary>
    public partial class XRDesignForm : Form
    {
        readonly XRDesignPanel panel = new XRDesignPanel { Dock = DockStyle.Fill };
        public XRDesignForm()
        {
            Text = "Diseñador de informes"; Size = new Size(700, 560); StartPosition = FormStartPosition.CenterParent;
            Controls.Add(panel);
        }
        public XRDesignMdiController DesignMdiController { get; } = new XRDesignMdiController();

        public void OpenReport(XtraReport report)
        {
            panel.OpenReport(report);
            Text = "Diseñador de informes - " + report.Name;
            DesignMdiController.Cargado(panel);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel || panel.ReportState != ReportState.Changed) return;
            var r = MessageBox.Show("¿Desea guardar los cambios del informe?", Text, MessageBoxButtons.YesNoCancel);
            if (r == DialogResult.Cancel) e.Cancel = true;
            else if (r == DialogResult.Yes) panel.ExecCommand(ReportCommand.SaveFile);
        }
    }
}
