/*
 * Lists the growth calendars in a read-only DevExpress grid through bindingSource1. Load, and
 * every return from the calendar editor, calls recarga, which replaces the collection with a fresh
 * one from the database. Nuevo and a double-click on a row both open the editor through abre.
 */
using System;
using System.Windows.Forms;

namespace galriVik.Fabricacion
{
    /// <summary>
    /// The growth calendars (ERP_CALENDARIO_CRECIMIENTO) that the Tablas Auxiliares > Productos >
    /// Calendarios item names: the list, and each one opened in frmCalendarioProduccion by its code
    /// (an unknown code there offers to create a new calendar).
    /// </summary>
    public partial class frmListaCalendario : ControlFormulario.FormBase
    {
        private BusinessObjects.ErpCalendarioCrecimientoCollection coleccion = new BusinessObjects.ErpCalendarioCrecimientoCollection();

        public frmListaCalendario()
        {
            InitializeComponent();
        }

        private void recarga()
        {
            // A new collection is loaded each time, so changes made in the editor show up in the
            // list.
            coleccion = new BusinessObjects.ErpCalendarioCrecimientoCollection();
            coleccion.LoadAll();
            bindingSource1.DataSource = coleccion;
            // Passing false refreshes the items without rereading the column structure.
            bindingSource1.ResetBindings(false);
        }

        private void abre(string codigo)
        {
            // The editor is modal and disposed on return; the list is reloaded whatever was done
            // in it.
            using (frmCalendarioProduccion frm = new frmCalendarioProduccion(codigo))
                frm.ShowDialog(this);
            recarga();
        }

        private void frmListaCalendario_Load(object sender, EventArgs e)
        {
            recarga();
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            abre("");
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            BusinessObjects.ErpCalendarioCrecimiento c = bindingSource1.Current as BusinessObjects.ErpCalendarioCrecimiento;
            // Current is null when the list is empty, and then nothing opens.
            if (c != null) abre(c.CalendariocrecimientoCodigo);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.bNuevo, this.bSalir });
            this.bNuevo.Text = "Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            this.bSalir.Text = "Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCodigo, this.colDescripcion });
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "CalendariocrecimientoCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "CalendariocrecimientoDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmListaCalendario";
            this.Text = "Calendarios";
            this.Load += new System.EventHandler(this.frmListaCalendario_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton bNuevo;
        private ToolStripButton bSalir;
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;

        /// <summary>
        /// components owns bindingSource1, so disposing it releases the binding source too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
