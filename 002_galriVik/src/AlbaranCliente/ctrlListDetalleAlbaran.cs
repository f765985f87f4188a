// The detail view of frmListadoAlbaranes: the lines of the customer delivery notes, shown in place
// of the summary list when the user changes view (F8), and changed back the same way. The first
// commit uses it from frmListadoAlbaranes and holds no file of its own.
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.AlbaranCliente
{
    public partial class ctrlListDetalleAlbaran : UserControl
    {
        public event EventHandler CambiarVistaAlbaranes;
        private TiendaComun.Enumerados.CargaAlbaranesClientes _tipoCarga;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbttCbVista;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private ErpAlbaranClienteLineasCollection lineas;

        public ctrlListDetalleAlbaran(TiendaComun.Enumerados.CargaAlbaranesClientes tipoCarga)
        {
            _tipoCarga = tipoCarga;
            toolStrip1 = new ToolStrip();
            tsbttCbVista = new ToolStripButton("F8 Cambiar Vista");
            tsbttCbVista.Click += new EventHandler(tsbttCbVista_Click);
            toolStrip1.Items.Add(tsbttCbVista);
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            Controls.Add(gridControl1);
            Controls.Add(toolStrip1);
            Size = new System.Drawing.Size(950, 600);
            KeyUp += new KeyEventHandler(ctrlListDetalleAlbaran_KeyUp);
            VisibleChanged += new EventHandler(ctrlListDetalleAlbaran_VisibleChanged);
        }

        protected virtual void onCambiarVistaAlbaranes(EventArgs e)
        {
            if (CambiarVistaAlbaranes != null) { CambiarVistaAlbaranes(this, e); }
        }

        private void ctrlListDetalleAlbaran_VisibleChanged(object sender, EventArgs e)
        {
            // The lines are read when the view is first shown, not when the list form is built.
            if (Visible && lineas == null)
            {
                lineas = new ErpAlbaranClienteLineasCollection();
                lineas.LoadAll();
                gridControl1.DataSource = lineas;
            }
        }

        private void tsbttCbVista_Click(object sender, EventArgs e)
        {
            onCambiarVistaAlbaranes(EventArgs.Empty);
        }

        private void ctrlListDetalleAlbaran_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8) onCambiarVistaAlbaranes(EventArgs.Empty);
        }
    }
}
