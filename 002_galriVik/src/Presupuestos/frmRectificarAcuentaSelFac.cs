/*
 * Shows the on-account payments of one budget in a grid and lets the user pick the one whose
 * invoice is to be rectified. The budget id from the constructor drives recarga, which fills
 * erpVistaAcuentaCollection1 and rebinds the grid. When AcuentaAlbaran.cfg exists, the form works
 * in delivery-note mode: rows come from a custom loader, the Factura column is captioned Albarán,
 * and its link opens a delivery note instead of an invoice. Clicking a link cell opens the linked
 * document modally and reloads the grid afterwards. Double-click or the select button stores the
 * chosen row's invoice id in id_fac_selec and closes, and the caller reads that field after the
 * dialog returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using ControlFormulario;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using galriVik.Informes2;
using Ionic.Zip;
using galriVik.Informes2.FacturaCliente;


namespace galriVik.Presupuestos
{
    /// <summary>
    /// Selección de la factura a la que hace referencia la entrega a cuenta a rectificar
    /// </summary>
    public partial class frmRectificarAcuentaSelFac : FormBase
    {
        /// <summary>
        /// Budget id given to the constructor; every call to recarga filters on it.
        /// </summary>
        int pre = 0;
        /// <summary>
        /// Read by the caller once the form has closed; it stays -1 if nothing was chosen, and is
        /// also -1 when the chosen row has no invoice id.
        /// </summary>
        public int id_fac_selec = -1;

        /// <summary>
        /// The constructor only stores the id; loading waits for the Load event, which first sets
        /// the mode-dependent caption.
        /// </summary>
        public frmRectificarAcuentaSelFac(int pre_)
        {
            InitializeComponent();
            pre = pre_;
        }
        /// <summary>
        /// Rebuilds the row list for the current budget and runs again after every dialog opened
        /// from the grid, so totals changed in that dialog show up.
        /// </summary>
        private void recarga()
        {
            // Clears earlier query conditions so the Where added below applies alone on repeated
            // calls.
            erpVistaAcuentaCollection1.QueryReset();
            // In delivery-note mode the custom loader receives the same budget id instead of the
            // plain AcuentaPresupuestoFk filter.
            if (Existe_cfg("AcuentaAlbaran.cfg"))
            {
                erpVistaAcuentaCollection1.CustomCargarAcuentasAlbaran(pre);

            }
            else
            {
                erpVistaAcuentaCollection1.Query.Where(erpVistaAcuentaCollection1.Query.AcuentaPresupuestoFk.Equal(pre));
                erpVistaAcuentaCollection1.Query.Load();
            }
            // ResetBindings(false) signals that the list contents changed but not its schema; the
            // grid is then pointed at the binding source again.
            bindingSource1.ResetBindings(false);
            gridControl1.DataSource = bindingSource1;

        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colPendiente)
            {
                try
                {
                    decimal A1 = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colPendiente));
                    decimal A2 = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colTotalCobrar));
                    if (A1 == A2 && A1 != 0)
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    if (A1 != A2 && A1 != 0)
                    {
                        e.Appearance.BackColor = Color.Yellow;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
                catch
                { }
            }

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The caption must change before recarga so that, in delivery-note mode, the column reads
        /// Albarán from the first paint.
        /// </summary>
        private void frmRectificarAcuentaSelFac_Load(object sender, EventArgs e)
        {
            if (Existe_cfg("AcuentaAlbaran.cfg"))
            {
                colFactura.Caption = "Albarán";
            }

            recarga();

        }

        /// <summary>
        /// Escape closes without selecting, leaving id_fac_selec at -1.
        /// </summary>
        private void frmRectificarAcuentaSelFac_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Finds the cell under the mouse by converting the screen mouse position to grid
        /// coordinates and hit-testing it. Only the Documento and Factura link columns react, and
        /// the row acted on is bindingSource1.Current.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // Nothing is opened when the grid has no selected row.
            if (gridView1.SelectedRowsCount == 0)
                return;
            Point myPoint;
            GridHitInfo info;
            myPoint = gridControl1.PointToClient(Control.MousePosition);
            info = gridView1.CalcHitInfo(myPoint);

            if (info.InRowCell)
            {
                int rowHandle = info.RowHandle;
                GridColumn column = info.Column;
                // Columns are matched by Name, so renaming either column in the designer silently
                // disables its link.
                if (column.Name == colDocumento.Name)
                {
                    ErpVistaAcuenta vEntity = (ErpVistaAcuenta)bindingSource1.Current;
                    // A row without a delivery-note id ignores the click.
                    if (vEntity.AlbaranClienteId.HasValue)
                    {
                        // Modal, disposed right after; recarga then refreshes the rows in case the
                        // note changed.
                        galriVik.AlbaranCliente.frmDatosAlbaran fd = new galriVik.AlbaranCliente.frmDatosAlbaran(vEntity.AlbaranClienteId.Value);
                        fd.ShowDialog();
                        fd.Dispose();
                        recarga();
                    }
                }
                else if (column.Name == colFactura.Name)
                {
                    ErpVistaAcuenta vEntity = (ErpVistaAcuenta)bindingSource1.Current;
                    if (vEntity.AcuentaFacturaFk.HasValue)
                    {
                        // The same AcuentaFacturaFk value is treated as an invoice id normally,
                        // but as a delivery-note id in delivery-note mode.
                        if (!Existe_cfg("AcuentaAlbaran.cfg"))
                        {
                            AbrirFactura(vEntity.AcuentaFacturaFk.Value);
                            recarga();
                        }
                        else
                        {

                            galriVik.AlbaranCliente.frmDatosAlbaran fd = new galriVik.AlbaranCliente.frmDatosAlbaran(vEntity.AcuentaFacturaFk.Value);
                            fd.ShowDialog();
                            fd.Dispose();
                            recarga();
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Abre el la factura seleccionada para obtener los datos de la factura
        /// </summary>
        /// <param name="idOrig"></param>
        private void AbrirFactura(int idOrig)
        {
            // albaranClienteDS here is not used by the code below; the later steps build their own
            // AlbaranClienteDS.
            AlbaranClienteDS albaranClienteDS = new AlbaranClienteDS();
            ErpFacturasEmitidas fct = new ErpFacturasEmitidas();
            // Loads the emitted invoice by primary key, then reloads it through FacturasCN by
            // number, series and the year of FechaFactura as a string. NumeroFactura and
            // FechaFactura must hold values, because .Value throws on null.
            fct.LoadByPrimaryKey(idOrig);

            FacturaDS facturaDS = new FacturaDS();
            TiendaNegocio.FacturasCN.CargarFactura(facturaDS, fct.NumeroFactura.Value, fct.SerieFactura, fct.FechaFactura.Value.Year.ToString());
            // With no matching row a message is shown and the action dialog never opens.
            if (facturaDS.ERP_FACTURA_CLIENTE.Count == 0)
            {
                mbox.msgbox("No se ha podido cargar la factura", false);
                return;
            }
            FacturaDS.ERP_FACTURA_CLIENTERow fila = facturaDS.ERP_FACTURA_CLIENTE[0];

            galriVik.Facturas.frmAccionFactura pEditor;
            pEditor = new galriVik.Facturas.frmAccionFactura(fila);
            // All actions below run only when the action dialog returns OK. Each flag is checked
            // in turn, so several actions can run one after another.
            if (pEditor.ShowDialog() == DialogResult.OK)
            {
                // Viewing the delivery note ends the method here, so none of the later actions and
                // no Enviado/Listado update run.
                if (pEditor.Ver_Albaran == true)
                {
                    ErpAlbaranClienteCollection albaran = new ErpAlbaranClienteCollection();
                    albaran.Query.Where(albaran.Query.AlbaranClienteFacturaFk.Equal(fct.IdFactura.Value));
                    // Load returns true when rows exist: with exactly one note, that note opens
                    // directly; with several, the list form filtered by the invoice id opens
                    // instead.
                    if (albaran.Query.Load())
                    {
                        if (albaran.Count == 1)
                        {
                            galriVik.AlbaranCliente.frmDatosAlbaran fd = new galriVik.AlbaranCliente.frmDatosAlbaran(albaran[0].AlbaranClienteId.GetValueOrDefault());
                            fd.ShowDialog();
                            fd.Dispose();
                        }
                        else
                        {
                            galriVik.Clientes.frmListadoAlbaranes vAlba = new galriVik.Clientes.frmListadoAlbaranes(fct.IdFactura.Value);
                            vAlba.ShowDialog();
                            vAlba.Dispose();
                        }
                    }

                    return;
                }
                if (pEditor.Imprime == true)
                {


                    // ImprimirInforme receives parallel one-element lists: the invoice id and its
                    // customer code at index 0.
                    List<int> ids = new List<int>();
                    List<string> Cod_clientes = new List<string>();
                    ids.Add(fct.IdFactura.GetValueOrDefault());
                    Cod_clientes.Add(fct.CodCliente.ToString());



                    ErpFacturasEmitidasCollection vfact = new ErpFacturasEmitidasCollection();
                    // The report's data source is a collection loaded by invoice id through the
                    // custom loader, not the FacturaDS used above.
                    vfact.CustomCargaFactura_y_Delegaciones_por_id(fct.IdFactura.GetValueOrDefault());


                    InformeFacturaCliente report = new InformeFacturaCliente();
                    report.DataSource = vfact;
                    report.RequestParameters = false;
                    
                    galriVik.Informes2.ImprimirInforme iInforme = new galriVik.Informes2.ImprimirInforme(report, "FacturaCliente", TiendaNegocio.FacturasCN.copia_factura(TiendaComun.EmpresaData.Empresa));
                    iInforme.ids_Docs = ids;
                    iInforme.Cod_clientes = Cod_clientes;
                    iInforme.ShowDialog();
                    iInforme.Dispose();
           


                }
                if (pEditor.VerRecibos == true)
                {
                    bool existen_recibos = true;
                    // Only when Soy_Syvavo is set are receipts checked for existence. Otherwise
                    // the receipt list opens even when none have been generated.
                    if (TiendaComun.KeyData.Soy_Syvavo)
                        existen_recibos = FacturasCN.tiene_recibos_generados(fila.albaranCliente_serieFactura,
                    fila.albaranCliente_numeroFactura, fila.albaranCliente_facturaEjercicio);

                    // Without Soy_Syvavo, existen_recibos stays true, so this branch always runs.
                    if (existen_recibos)
                    {
                        FacturaDS facturaDSAux = new FacturaDS();
                        // Reloads the invoice into a fresh dataset by fila's number, series and
                        // year and reads row 0 for the receipt list arguments.
                        TiendaNegocio.FacturasCN.CargarFactura(facturaDSAux, fila.albaranCliente_numeroFactura, fila.albaranCliente_serieFactura, fila.albaranCliente_facturaEjercicio);
                        galriVik.Clientes.frmListadoRecibos fListado = new galriVik.Clientes.frmListadoRecibos(facturaDSAux.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura,
                            facturaDSAux.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura, 
                            facturaDSAux.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio,
                            facturaDSAux.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente,
                            -1);
                        fListado.ShowDialog();
                        fListado.Dispose();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("No hay recibos que listar, debe generarlos desde la opción de vencimientos");
                    }
                    
                }
                if (pEditor.VerDetalles)
                {
                    galriVik.Facturas.frmDetalleLineasFactura fDetalle = new galriVik.Facturas.frmDetalleLineasFactura(fila.albaranCliente_numeroFactura, fila.albaranCliente_serieFactura, fila.albaranCliente_facturaEjercicio, fila.albaranCliente_CodCliente);
                    fDetalle.ShowDialog();
                    fDetalle.Dispose();
                }
                if (pEditor.Ver_Vencimientos == true)
                {
                    galriVik.Facturas.Vencimientos.frmVencimientosEmitidas vVen = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(fila.albaranCliente_numeroFactura, fila.albaranCliente_serieFactura, fila.albaranCliente_facturaEjercicio, true, -1);
                    vVen.ShowDialog();
                    vVen.Dispose();
                }
                // albaranDS is shared by the accounting step and the Enviado/Listado step below.
                TiendaDatos.AlbaranClienteDS albaranDS = new TiendaDatos.AlbaranClienteDS();
                int i = 0;
                // Clears albaranCliente_traspasado on every delivery note of the invoice and saves
                // them with the current user from mainSGI.DependActual.
                if (pEditor.VerContabilidad)
                {
                    TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(albaranDS, fila.albaranCliente_numeroFactura, fila.albaranCliente_serieFactura, fila.albaranCliente_facturaEjercicio);
                    int c = 0;
                    while (c < albaranDS.ERP_ALBARAN_CLIENTE.Count)
                    {
                        albaranDS.ERP_ALBARAN_CLIENTE[c].albaranCliente_traspasado = false;
                        c++;
                    }
                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranDS, mainSGI.DependActual);
                }
                // Runs on every OK result not ended by the delivery-note view. It fetches the
                // invoice's delivery notes and copies the editor's Enviado and Listado flags onto
                // each one before saving.
                TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(albaranDS, fila.albaranCliente_numeroFactura, fila.albaranCliente_serieFactura, fila.albaranCliente_facturaEjercicio);
                while (i < albaranDS.ERP_ALBARAN_CLIENTE.Count)
                {
                    albaranDS.ERP_ALBARAN_CLIENTE[i].albaranCliente_Enviado = pEditor.Enviado;
                    albaranDS.ERP_ALBARAN_CLIENTE[i].albaranCliente_Listado = pEditor.Listado;
                    i++;
                }
                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(albaranDS, mainSGI.DependActual);
                // Keeps the in-memory invoice row in step with the saved delivery notes.
                fila.albaranCliente_Enviado = pEditor.Enviado;
                fila.albaranCliente_Listado = pEditor.Listado;

            }

            pEditor.Dispose();
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            SeleccionarFactura();
        }

        /// <summary>
        /// Shared by double-click and the select button. With no current row it returns without
        /// closing. Otherwise it stores AcuentaFacturaFk and closes; for example, a row whose
        /// invoice id is null yields -1.
        /// </summary>
        private void SeleccionarFactura()
        {
            ErpVistaAcuenta vEntity = (ErpVistaAcuenta)bindingSource1.Current;
            if (vEntity == null)
                return;
            id_fac_selec = vEntity.AcuentaFacturaFk.GetValueOrDefault(-1);
            Close();
        }

        private void bSelec_Click(object sender, EventArgs e)
        {
            SeleccionarFactura();
        }

        #region Creado por el diseñador

        /// <summary>
        /// Its Click opens linked documents and its DoubleClick selects the current row.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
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
        /// Hyperlink column whose caption becomes Albarán in delivery-note mode; clicks on it go
        /// through gridControl1_Click.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colFactura;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCobrar;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrado;
        private DevExpress.XtraGrid.Columns.GridColumn colPendiente;
        /// <summary>
        /// Hyperlink column that opens the delivery note given by AlbaranClienteId when that id has
        /// a value.
        /// </summary>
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
        private ToolStrip toolStrip1;
        private ToolStripButton bSelec;
        private ToolStripButton bSalir;
        /// <summary>
        /// Filled by recarga and bound to the grid through bindingSource1.
        /// </summary>
        private BusinessObjects.ErpVistaAcuentaCollection erpVistaAcuentaCollection1;
        /// <summary>
        /// Its Current row is what both the click handler and SeleccionarFactura act on.
        /// </summary>
        private BindingSource bindingSource1;

        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary> 
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only the binding source created with it; the grid and tool strip
            // are disposed through the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Método necesario para la compatibilidad con el Diseñador.
        /// No se puede modificar el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRectificarAcuentaSelFac));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bSelec = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpVistaAcuentaCollection1 = new BusinessObjects.ErpVistaAcuentaCollection();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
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
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new System.Drawing.Size(682, 506);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(682, 33);
            this.lblTitulo.Text = "Selecciona la entrega a cuenta a rectificar";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(682, 506);
            // 
            // gridControl1
            // 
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
            this.gridControl1.Size = new System.Drawing.Size(682, 444);
            this.gridControl1.TabIndex = 35;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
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
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSelec,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 477);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(682, 29);
            this.toolStrip1.TabIndex = 36;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bSelec
            // 
            this.bSelec.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bSelec.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSelec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSelec.Name = "bSelec";
            this.bSelec.Size = new System.Drawing.Size(135, 26);
            this.bSelec.Text = "Seleccionar Factura";
            this.bSelec.ToolTipText = "Seleccionar Factura";
            this.bSelec.Click += new System.EventHandler(this.bSelec_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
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
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaAcuentaCollection1;
            // 
            // frmRectificarAcuentaSelFac
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 506);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmRectificarAcuentaSelFac.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmRectificarAcuentaSelFac";
            this.Text = "Selecciona la entrega a cuenta a rectificar";
            this.Titulo = "Selecciona la entrega a cuenta a rectificar";
            this.Load += new System.EventHandler(this.frmRectificarAcuentaSelFac_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRectificarAcuentaSelFac_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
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
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
