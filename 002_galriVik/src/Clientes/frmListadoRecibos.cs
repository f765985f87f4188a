/*
 * Lists the receipts of one customer invoice, identified by number, series and year, in a
 * read-only grid. On Load, CargarRecibos fills a fresh ReciboDS through
 * ReciboCN.CargarRecibosFactura and focuses the receipt passed as iIdRecibo. The Generar recibos
 * button opens frmGenRecibos modally and then reloads, so the grid shows whatever that dialog
 * created.
 */
using System;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Clientes
{
    /// <summary>
    /// Recibos de una factura de cliente (ERP_RECIBO por número, serie y ejercicio), abierto desde
    /// las facturas, los vencimientos, el saldo y la ficha del cliente: sus vencimientos, importes,
    /// estado y si están pagados; "Generar recibos" los crea con frmGenRecibos (condición de pago
    /// de la factura o del cliente) y la lista se recarga. iIdRecibo (-1 si ninguno) queda
    /// seleccionado al abrir.
    /// </summary>
    public class frmListadoRecibos : ControlFormulario.FormBase
    {
        private int m_iNumFactura;
        private string m_sSerieFactura;
        private string m_sEjercicio;
        private string m_codcli;
        /// <summary>
        /// This receipt is focused after every load, not only the first one; -1 is passed when none
        /// is to be focused.
        /// </summary>
        private int m_iIdRecibo;
        /// <summary>
        /// It starts empty, so bGenerar_Click can count its rows even before any load.
        /// </summary>
        private ReciboDS recibos = new ReciboDS();

        private ToolStrip barra;
        private ToolStripButton bGenerar;
        private ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public frmListadoRecibos(int iNumFactura, string sSerieFactura, string sEjercicio, string codCli, int iIdRecibo)
        {
            InitializeComponent();
            m_iNumFactura = iNumFactura;
            m_sSerieFactura = sSerieFactura;
            m_sEjercicio = sEjercicio;
            m_codcli = codCli;
            m_iIdRecibo = iIdRecibo;
            this.Titulo = "Recibos de la factura " + sSerieFactura + " " + iNumFactura + "/" + sEjercicio;
            this.Load += delegate { CargarRecibos(); };
        }

        private void InitializeComponent()
        {
            this.barra = new ToolStrip();
            this.bGenerar = new ToolStripButton("Generar recibos");
            this.bSalir = new ToolStripButton("Salir");
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barra.Items.AddRange(new ToolStripItem[] { this.bGenerar, this.bSalir });
            this.bGenerar.Click += new EventHandler(this.bGenerar_Click);
            this.bSalir.Click += delegate { this.Close(); };
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("recibo_id", "Recibo", 0), Columna("recibo_cliente", "Cliente", 1),
                Columna("recibo_femision", "Vencimiento", 2), Columna("recibo_cantidad", "Importe", 3),
                Columna("recibo_pagado", "Pagado", 4), Columna("recibo_estado_nombre", "Estado", 5),
                Columna("recibo_cod_remesa", "Remesa", 6) });
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Name = "frmListadoRecibos";
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        /// <summary>Carga los recibos de la factura y selecciona el indicado al abrir.</summary>
        private void CargarRecibos()
        {
            recibos = new ReciboDS();
            ReciboCN.CargarRecibosFactura(recibos, m_iNumFactura, m_sSerieFactura, m_sEjercicio);
            this.gridControl1.DataSource = recibos.ERP_RECIBO;
            // The row index is used as the grid row handle. When nothing matches, the focus stays
            // wherever the grid puts it.
            for (int i = 0; i < recibos.ERP_RECIBO.Count; i++)
                if (recibos.ERP_RECIBO[i].recibo_id == m_iIdRecibo)
                    this.gridView1.FocusedRowHandle = i;
        }

        private void bGenerar_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when the invoice already has receipts, and answering No
            // leaves everything unchanged.
            if (recibos.ERP_RECIBO.Count > 0 && MessageBox.Show("La factura ya tiene recibos. ¿Desea generar otros?", "Generar Recibos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            using (frmGenRecibos frm = new frmGenRecibos(m_iNumFactura, m_sSerieFactura, m_sEjercicio, m_codcli))
                frm.ShowDialog(this);
            // The list reloads after the dialog even when it was closed without generating
            // anything.
            CargarRecibos();
        }
    }
}
