/*
 * A form that lists ErpVistaAcuenta records for the key passed to its constructor in a read-only
 * DevExpress grid. The grid is bound through bindingSource1 to erpVistaAcuentaCollection1, and
 * recarga refills that collection. Whether the file AcuentaAlbaran.cfg exists decides three
 * things: how recarga loads rows, the caption of the Factura column, and what a click on that
 * column opens. Clicking a Documento or Factura cell opens a modal detail form, and recarga runs
 * again once it closes. The invoice path goes through SeleccionFactura, which shows an action
 * dialog and carries out each action the user ticked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Collections.Generic;

namespace galriVik.Presupuestos
{
    public class FrmHistorialAcuenta : ControlFormulario.FormBase
    {
        /// <summary>
        /// The constructor sets this key, and every call to recarga uses it as the filter value, so
        /// the default 0 is never queried.
        /// </summary>
        int pre = 0;
        public FrmHistorialAcuenta(int pre_)
        {
            // InitializeComponent runs first so the collection and grid exist before the key is
            // stored; no data is loaded until the Load event calls recarga.
            InitializeComponent();
            pre = pre_;
        }


        /// <summary>
        /// The query is reset before each load because recarga runs again after every detail dialog
        /// closes on the same collection.
        /// </summary>
        private void recarga()
        {
            erpVistaAcuentaCollection1.QueryReset();
            // With the cfg file, a custom loader keyed by pre supplies the rows; without it, the
            // rows are those whose AcuentaPresupuestoFk equals pre. Keep this check in step with
            // FrmHistorialAcuenta_Load and the Factura branch of gridControl1_Click.
            if (Existe_cfg("AcuentaAlbaran.cfg"))
            {
                erpVistaAcuentaCollection1.CustomCargarAcuentasAlbaran(pre);
            }
            else
            {
                erpVistaAcuentaCollection1.Query.Where(erpVistaAcuentaCollection1.Query.AcuentaPresupuestoFk == pre);
                erpVistaAcuentaCollection1.Query.Load();
            }
            // ResetBindings(false) makes the grid re-read the refreshed list; false means only
            // values changed, not the property schema.
            bindingSource1.ResetBindings(false);
        }



        /// <summary>
        /// idOrig is an ErpFacturasEmitidas primary key. The record supplies number, series and the
        /// year of its date, and these locate the invoice row that frmAccionFactura is built from.
        /// </summary>
        private void SeleccionFactura(int idOrig)
        {

            TiendaDatos.AlbaranClienteDS datos = new TiendaDatos.AlbaranClienteDS();
            BusinessObjects.ErpFacturasEmitidas ErpFacturasEmit = new BusinessObjects.ErpFacturasEmitidas();
            ErpFacturasEmit.LoadByPrimaryKey(idOrig);
            TiendaDatos.FacturaDS facturaDS_aux = new TiendaDatos.FacturaDS();
            TiendaNegocio.FacturasCN.CargarFactura(facturaDS_aux, ErpFacturasEmit.NumeroFactura.Value, ErpFacturasEmit.SerieFactura, ErpFacturasEmit.FechaFactura.Value.Year.ToString());
            // If number, series and year match no row, a message is shown and the method returns
            // before any dialog is created.
            if (facturaDS_aux.ERP_FACTURA_CLIENTE.Count == 0)
            {
                mbox.msgbox("No se ha podido cargar la factura", false);
                return;
            }
            TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow fila = facturaDS_aux.ERP_FACTURA_CLIENTE[0];
            galriVik.Facturas.frmAccionFactura frm = new galriVik.Facturas.frmAccionFactura(fila);
            // The action flags are read only when the dialog closes with OK. Cancel skips every
            // action and the Enviado/Listado write.
            if (frm.ShowDialog() == DialogResult.OK)
            {

                // Ver_Albaran is handled on its own and returns at once, so none of the later
                // actions or the Enviado/Listado update run in that case.
                if (frm.Ver_Albaran)
                {
                    BusinessObjects.ErpAlbaranClienteCollection coll = new BusinessObjects.ErpAlbaranClienteCollection();
                    // These are the delivery notes linked to this invoice id. Exactly one opens
                    // its detail form, and two or more open the list filtered by invoice. If Load
                    // returns false, nothing opens.
                    coll.Query.Where(coll.Query.AlbaranClienteFacturaFk == ErpFacturasEmit.IdFactura.Value);
                    if (coll.Query.Load())
                    {
                        if (coll.Count == 1)
                        {
                            galriVik.AlbaranCliente.frmDatosAlbaran f = new galriVik.AlbaranCliente.frmDatosAlbaran(coll[0].AlbaranClienteId.GetValueOrDefault());
                            f.ShowDialog();
                            f.Dispose();
                        }
                        else
                        {
                            galriVik.Clientes.frmListadoAlbaranes frm2 = new galriVik.Clientes.frmListadoAlbaranes(ErpFacturasEmit.IdFactura.Value);
                            frm2.ShowDialog();
                            frm2.Dispose();
                        }
                    }
                    return;
                }
                // The remaining flags are independent, so several actions can run one after
                // another in this order: print, receipts, details, due dates, accounting.
                if (frm.Imprime)
                {
                    List<int> ids_Docs = new List<int>();
                    List<string> Cod_clientes = new List<string>();
                    // The print form gets single-element lists holding this invoice's id and
                    // client code. The report data comes from a collection loaded by invoice id
                    // together with its delegations.
                    ids_Docs.Add(ErpFacturasEmit.IdFactura.GetValueOrDefault());
                    Cod_clientes.Add(ErpFacturasEmit.CodCliente.ToString());
                    BusinessObjects.ErpFacturasEmitidasCollection ErpFecturasEmitCol = new BusinessObjects.ErpFacturasEmitidasCollection();
                    ErpFecturasEmitCol.CustomCargaFactura_y_Delegaciones_por_id(ErpFacturasEmit.IdFactura.GetValueOrDefault());
                    galriVik.Informes2.FacturaCliente.InformeFacturaCliente informe = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                    informe.DataSource = ErpFecturasEmitCol;
                    informe.RequestParameters = false;
                    galriVik.Informes2.ImprimirInforme frmImpr = new galriVik.Informes2.ImprimirInforme(informe, "FacturaCliente", TiendaNegocio.FacturasCN.copia_factura(TiendaComun.EmpresaData.Empresa));
                    frmImpr.ids_Docs = ids_Docs;
                    frmImpr.Cod_clientes = Cod_clientes;
                    frmImpr.ShowDialog();
                    frmImpr.Dispose();
                }
                if (frm.VerRecibos)
                {
                    // Receipts are checked for only when Soy_Syvavo is set. In every other case
                    // the receipt list opens without checking.
                    bool todos_con_recibos = true;
                    if (TiendaComun.KeyData.Soy_Syvavo)
                        todos_con_recibos = TiendaNegocio.FacturasCN.tiene_recibos_generados(fila.albaranCliente_serieFactura, fila.albaranCliente_numeroFactura, fila.albaranCliente_facturaEjercicio);
                    if (todos_con_recibos)
                    {
                        // The invoice is loaded again from the row's series, number and year, and
                        // its first row supplies the arguments for the receipt list.
                        TiendaDatos.FacturaDS facturaRecibos = new TiendaDatos.FacturaDS();
                        TiendaNegocio.FacturasCN.CargarFactura(facturaRecibos, fila.albaranCliente_numeroFactura, fila.albaranCliente_serieFactura, fila.albaranCliente_facturaEjercicio);
                        galriVik.Clientes.frmListadoRecibos recibos = new galriVik.Clientes.frmListadoRecibos(facturaRecibos.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura, facturaRecibos.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura, facturaRecibos.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, facturaRecibos.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1);
                        recibos.ShowDialog();
                        recibos.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("No hay recibos que listar, debe generarlos desde la opción de vencimientos");
                    }
                }
                // Detail lines and due dates are located by the same number, series and year as
                // the loaded row.
                if (frm.VerDetalles)
                {
                    galriVik.Facturas.frmDetalleLineasFactura detFact = new galriVik.Facturas.frmDetalleLineasFactura(fila.albaranCliente_numeroFactura, fila.albaranCliente_serieFactura, fila.albaranCliente_facturaEjercicio, fila.albaranCliente_CodCliente);
                    detFact.ShowDialog();
                    detFact.Dispose();
                }
                if (frm.Ver_Vencimientos)
                {
                    galriVik.Facturas.Vencimientos.frmVencimientosEmitidas reciboFactOEmitidas = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(fila.albaranCliente_numeroFactura, fila.albaranCliente_serieFactura, fila.albaranCliente_facturaEjercicio, true, -1);

                    reciboFactOEmitidas.ShowDialog();
                    reciboFactOEmitidas.Dispose();

                }

                TiendaDatos.AlbaranClienteDS albaranClienteDS_aux2 = new TiendaDatos.AlbaranClienteDS();
                // With VerContabilidad, albaranClienteCN clears the traspasado flag on every
                // delivery note of the invoice and saves them with mainSGI.DependActual.
                if (frm.VerContabilidad)
                {
                    TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(albaranClienteDS_aux2, fila.albaranCliente_numeroFactura, fila.albaranCliente_serieFactura, fila.albaranCliente_facturaEjercicio);
                    for (int iAux2 = 0; iAux2 < albaranClienteDS_aux2.ERP_ALBARAN_CLIENTE.Count; iAux2++)
                    {
                        albaranClienteDS_aux2.ERP_ALBARAN_CLIENTE[iAux2].albaranCliente_traspasado = false;
                    }
                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranClienteDS_aux2, mainSGI.DependActual);
                }

                // This runs for every OK result except Ver_Albaran: the dialog's Enviado and
                // Listado values are copied onto all delivery notes of the invoice and saved.
                TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(albaranClienteDS_aux2, fila.albaranCliente_numeroFactura, fila.albaranCliente_serieFactura, fila.albaranCliente_facturaEjercicio);
                for (int iAux2 = 0; iAux2 < albaranClienteDS_aux2.ERP_ALBARAN_CLIENTE.Count; iAux2++)
                {
                    albaranClienteDS_aux2.ERP_ALBARAN_CLIENTE[iAux2].albaranCliente_Enviado = frm.Enviado;
                    albaranClienteDS_aux2.ERP_ALBARAN_CLIENTE[iAux2].albaranCliente_Listado = frm.Listado;
                }
                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranClienteDS_aux2, mainSGI.DependActual);

                fila.albaranCliente_Enviado = frm.Enviado;
                fila.albaranCliente_Listado = frm.Listado;


            }

            frm.Dispose();
        }



        /// <summary>
        /// Only Pendiente cells are recoloured. Both values are parsed from the displayed n2 text.
        /// For example, 150.00 pending of 150.00 gives red, 50.00 of 150.00 gives yellow with black
        /// text, and 0 pending keeps the default. Text that fails to parse also keeps the default,
        /// because the catch swallows the error.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colPendiente)
            {
                try
                {
                    decimal pendiente = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colPendiente));
                    decimal total = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colTotalCobrar));
                    if ((pendiente == total) && (pendiente != 0))
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    }
                    if ((pendiente != total) && (pendiente != 0))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
                catch { }
            }
        }




        /// <summary>
        /// The mouse position is converted to grid coordinates to find the clicked cell, and only
        /// data cells react. The record itself is taken from bindingSource1.Current, the grid's
        /// focused row.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0) return;

            Point pt = gridControl1.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView1.CalcHitInfo(pt);
            if (info.InRowCell)
            {
                int row = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn col = info.Column as DevExpress.XtraGrid.Columns.GridColumn;

                // Columns are matched by Name. Documento opens the delivery note detail only when
                // AlbaranClienteId has a value.
                if (col.Name == colDocumento.Name)
                {
                    BusinessObjects.ErpVistaAcuenta vista = (BusinessObjects.ErpVistaAcuenta)bindingSource1.Current;
                    if (vista.AlbaranClienteId.HasValue)
                    {
                        galriVik.AlbaranCliente.frmDatosAlbaran f = new galriVik.AlbaranCliente.frmDatosAlbaran(vista.AlbaranClienteId.GetValueOrDefault());
                        f.ShowDialog();
                        f.Dispose();
                        recarga();
                    }
                }
                else if (col.Name == colFactura.Name)
                {
                    BusinessObjects.ErpVistaAcuenta vista = (BusinessObjects.ErpVistaAcuenta)bindingSource1.Current;
                    if (vista.AcuentaFacturaFk.HasValue)
                    {
                        // Without the cfg file, AcuentaFacturaFk is treated as an invoice id for
                        // SeleccionFactura. With it, the same value is passed as a delivery note
                        // id to frmDatosAlbaran, which matches the "Albarán" caption set in Load.
                        // Both branches reload afterwards.
                        if (!Existe_cfg("AcuentaAlbaran.cfg"))
                        {
                            SeleccionFactura(vista.AcuentaFacturaFk.GetValueOrDefault());
                            recarga();
                        }
                        else
                        {
                            galriVik.AlbaranCliente.frmDatosAlbaran f = new galriVik.AlbaranCliente.frmDatosAlbaran(vista.AcuentaFacturaFk.GetValueOrDefault());
                            f.ShowDialog();
                            f.Dispose();
                            recarga();
                        }

                    }
                }
            }
        }

        private void FrmHistorialAcuenta_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            // The whole grid is exported, and the remaining arguments are passed through as they
            // are.
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void FrmHistorialAcuenta_Load(object sender, EventArgs e)
        {
            // The caption is set before the first recarga so the column heading matches the way
            // rows are loaded.
            if (Existe_cfg("AcuentaAlbaran.cfg"))
            {
                colFactura.Caption = "Albarán";
            }
            recarga();
        }


        // Microsoft Visual Studio generated code below ...

        #region General

        protected override void Dispose(bool disposing)
        {
            // The components container owns bindingSource1, which was created with
            // this.components, so disposing it releases the binding.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Sets up the binding chain gridControl1, then bindingSource1, then
        /// erpVistaAcuentaCollection1. The view is not editable and shows an auto-filter row and a
        /// footer that sums TotalCobrar and Pendiente. Only Fecha, Comentario, Factura,
        /// TotalCobrar, Pendiente and Documento are visible; the other columns stay hidden but
        /// still carry their fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHistorialAcuenta));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpVistaAcuentaCollection1 = new BusinessObjects.ErpVistaAcuentaCollection();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAcuentaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuentaFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuentaPresupuestoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuentaFacturaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuentaDependiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuentaImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuentaIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuentaComentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colTotalCobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPendiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colAlbaranClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Historial de Entregas A Cuenta";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 450);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bExcel,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 421);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 29);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(107, 26);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // erpVistaAcuentaCollection1
            // 
            this.erpVistaAcuentaCollection1.AllowDelete = true;
            this.erpVistaAcuentaCollection1.AllowEdit = true;
            this.erpVistaAcuentaCollection1.AllowNew = true;
            this.erpVistaAcuentaCollection1.EnableHierarchicalBinding = true;
            this.erpVistaAcuentaCollection1.Filter = "";
            this.erpVistaAcuentaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaAcuentaCollection1.Sort = "";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit4,
            this.repositoryItemRichTextEdit4,
            this.repositoryItemPictureEdit4,
            this.repositoryItemPictureEdit9,
            this.repositoryItemPictureEdit10,
            this.repositoryItemPictureEdit11,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemHyperLinkEdit3});
            this.gridControl1.Size = new System.Drawing.Size(800, 388);
            this.gridControl1.TabIndex = 34;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaAcuentaCollection1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAcuentaId,
            this.colAcuentaFecha,
            this.colAcuentaPresupuestoFk,
            this.colAcuentaFacturaFk,
            this.colAcuentaDependiente,
            this.colAcuentaImporte,
            this.colAcuentaIva,
            this.colAcuentaComentario,
            this.colFactura,
            this.colTotalCobrar,
            this.colCobrado,
            this.colPendiente,
            this.colDocumento,
            this.colAlbaranClienteId});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colAcuentaId
            // 
            this.colAcuentaId.FieldName = "AcuentaId";
            this.colAcuentaId.Name = "colAcuentaId";
            // 
            // colAcuentaFecha
            // 
            this.colAcuentaFecha.Caption = "Fecha";
            this.colAcuentaFecha.DisplayFormat.FormatString = "d";
            this.colAcuentaFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAcuentaFecha.FieldName = "AcuentaFecha";
            this.colAcuentaFecha.Name = "colAcuentaFecha";
            this.colAcuentaFecha.Visible = true;
            this.colAcuentaFecha.VisibleIndex = 0;
            this.colAcuentaFecha.Width = 83;
            // 
            // colAcuentaPresupuestoFk
            // 
            this.colAcuentaPresupuestoFk.FieldName = "AcuentaPresupuestoFk";
            this.colAcuentaPresupuestoFk.Name = "colAcuentaPresupuestoFk";
            // 
            // colAcuentaFacturaFk
            // 
            this.colAcuentaFacturaFk.FieldName = "AcuentaFacturaFk";
            this.colAcuentaFacturaFk.Name = "colAcuentaFacturaFk";
            // 
            // colAcuentaDependiente
            // 
            this.colAcuentaDependiente.FieldName = "AcuentaDependiente";
            this.colAcuentaDependiente.Name = "colAcuentaDependiente";
            // 
            // colAcuentaImporte
            // 
            this.colAcuentaImporte.FieldName = "AcuentaImporte";
            this.colAcuentaImporte.Name = "colAcuentaImporte";
            // 
            // colAcuentaIva
            // 
            this.colAcuentaIva.FieldName = "AcuentaIva";
            this.colAcuentaIva.Name = "colAcuentaIva";
            // 
            // colAcuentaComentario
            // 
            this.colAcuentaComentario.Caption = "Comentario";
            this.colAcuentaComentario.FieldName = "AcuentaComentario";
            this.colAcuentaComentario.Name = "colAcuentaComentario";
            this.colAcuentaComentario.Visible = true;
            this.colAcuentaComentario.VisibleIndex = 1;
            this.colAcuentaComentario.Width = 308;
            // 
            // colFactura
            // 
            this.colFactura.ColumnEdit = this.repositoryItemHyperLinkEdit3;
            this.colFactura.FieldName = "Factura";
            this.colFactura.Name = "colFactura";
            this.colFactura.Visible = true;
            this.colFactura.VisibleIndex = 2;
            this.colFactura.Width = 95;
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            // 
            // colTotalCobrar
            // 
            this.colTotalCobrar.DisplayFormat.FormatString = "n2";
            this.colTotalCobrar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCobrar.FieldName = "TotalCobrar";
            this.colTotalCobrar.Name = "colTotalCobrar";
            this.colTotalCobrar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", "{0:n2}")});
            this.colTotalCobrar.Visible = true;
            this.colTotalCobrar.VisibleIndex = 3;
            this.colTotalCobrar.Width = 85;
            // 
            // colCobrado
            // 
            this.colCobrado.FieldName = "Cobrado";
            this.colCobrado.Name = "colCobrado";
            // 
            // colPendiente
            // 
            this.colPendiente.DisplayFormat.FormatString = "n2";
            this.colPendiente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPendiente.FieldName = "Pendiente";
            this.colPendiente.Name = "colPendiente";
            this.colPendiente.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pendiente", "{0:n2}")});
            this.colPendiente.Visible = true;
            this.colPendiente.VisibleIndex = 4;
            this.colPendiente.Width = 107;
            // 
            // colDocumento
            // 
            this.colDocumento.Caption = "Albarán Asignado";
            this.colDocumento.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.colDocumento.FieldName = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.Visible = true;
            this.colDocumento.VisibleIndex = 5;
            this.colDocumento.Width = 104;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // colAlbaranClienteId
            // 
            this.colAlbaranClienteId.FieldName = "AlbaranClienteId";
            this.colAlbaranClienteId.Name = "colAlbaranClienteId";
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // repositoryItemRichTextEdit4
            // 
            this.repositoryItemRichTextEdit4.Name = "repositoryItemRichTextEdit4";
            this.repositoryItemRichTextEdit4.ReadOnly = true;
            this.repositoryItemRichTextEdit4.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // repositoryItemPictureEdit9
            // 
            this.repositoryItemPictureEdit9.Name = "repositoryItemPictureEdit9";
            // 
            // repositoryItemPictureEdit10
            // 
            this.repositoryItemPictureEdit10.Name = "repositoryItemPictureEdit10";
            // 
            // repositoryItemPictureEdit11
            // 
            this.repositoryItemPictureEdit11.Name = "repositoryItemPictureEdit11";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // FrmHistorialAcuenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmHistorialAcuenta";
            this.Text = "Historial de Entregas A Cuenta";
            this.Titulo = "Historial de Entregas A Cuenta";
            this.Load += new System.EventHandler(this.FrmHistorialAcuenta_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmHistorialAcuenta_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// This collection holds the rows the grid shows, and recarga refills it in place.
        /// </summary>
        private BusinessObjects.ErpVistaAcuentaCollection erpVistaAcuentaCollection1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuentaId;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuentaFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuentaPresupuestoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuentaFacturaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuentaDependiente;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuentaImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuentaIva;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuentaComentario;
        /// <summary>
        /// colFactura and colDocumento are compared by Name in gridControl1_Click, so renaming
        /// either changes which click branch runs.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colFactura;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCobrar;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrado;
        /// <summary>
        /// colPendiente is compared by reference in gridView1_CustomDrawCell, and the handler reads
        /// colTotalCobrar's displayed text alongside it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPendiente;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranClienteId;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        #endregion

    }
}
