/*
 * Lists pending balance rows in a read-only DevExpress grid and turns pending rows into confirmed
 * balance rows. On load it saves the designer grid layout to a memory stream, fills the saved-view
 * menu, applies the default view, then reloads. Each reload first runs compruebaYConfirmaSaldos.
 * That method converts each row returned by custom_comprueba_pendientes into a new saldo row,
 * recomputes the expediente quantity and deletes the pending row, and only then loads all
 * remaining pending rows into the bound collection. "Confirmar Reserva" opens FrmConfirmarSaldo
 * for the focused row and reloads once that dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using BusinessObjects;
using System.IO;
using System.Data.SqlClient;

namespace galriVik.Expedientes
{
    public class ListadoSaldosPendientes : FormBase
    {

        private GridView VistaRejilla;
        /// <summary>
        /// Holds the grid layout as it was before any saved view was applied; restablece reads it
        /// back and rewinds it so it can be restored again later.
        /// </summary>
        private Stream str = new MemoryStream();
        private GridControl ControlRejilla;
        private GridColumn colId;
        private GridColumn colIdExpFk;
        private GridColumn colIdRecursoFk;
        private GridColumn colTipoMov;
        private GridColumn colDescripcion;
        private GridColumn colImporte;
        private GridColumn colImporteBruto;
        private GridColumn colCantidad;
        private GridColumn colPrecio;
        private GridColumn colIdFacPro;
        private GridColumn colVendedor;
        private GridColumn colTiporecurso;
        private GridColumn colPago;
        private GridColumn colIpPlataforma;
        private GridColumn colBruto;
        private GridColumn colFacturaV;
        private GridColumn colCliente;
        private GridColumn colIdPlataforma;
        private GridColumn colComisionGastoGen;
        private GridColumn colEstado;
        private GridColumn colIdTuritop;
        private GridColumn colFechaCancelacion;
        private GridColumn colEsReav;
        private GridColumn colIntracomunitari;
        /// <summary>
        /// Bound to the grid through bindingSource1; recargar refills it with LoadAll.
        /// </summary>
        private BusinessObjects.ErpExpedientesSaldosPendientesCollection erpExpedientesSaldosPendientesCollection1;
        private BindingSource bindingSource1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton bRefrescar;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        private System.ComponentModel.IContainer components = null;


        public ListadoSaldosPendientes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Confirmation runs before LoadAll so pending rows it deletes are already gone when the
        /// table is read; ResetBindings(false) makes the grid re-read values without treating the
        /// schema as changed.
        /// </summary>
        private void recargar()
        {
            compruebaYConfirmaSaldos();
            erpExpedientesSaldosPendientesCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
        }

        private void compruebaYConfirmaSaldos()
        {
            // This separate collection is only used to choose which rows to process; the bound
            // grid collection is not touched here.
            ErpExpedientesSaldosPendientesCollection col = new ErpExpedientesSaldosPendientesCollection();
            col.custom_comprueba_pendientes();
            foreach (ErpExpedientesSaldosPendientes pend in col)
            {
                // Each selected row must have IdPlataforma set, since Value on a null nullable
                // throws.
                int plataf = pend.IdPlataforma.Value;
                ErpExpedientesPlataformas plata = new ErpExpedientesPlataformas();
                plata.LoadByPrimaryKey(plataf);
                ErpExpedientesSaldosCollection ColSaldo = new ErpExpedientesSaldosCollection();

                ErpExpedientesSaldos saldo = ColSaldo.AddNew();

                // The row loaded here, by primary key using the expediente id, supplies every
                // field copied into the saldo and is the row deleted at the end.
                ErpExpedientesSaldosPendientes pendi = new ErpExpedientesSaldosPendientes();
                pendi.LoadByPrimaryKey(pend.IdExpFk.Value);
                // tasas is a percentage, either the per-article commission or the platform
                // default, as chosen in recoge_tasas.
                decimal tasas = recoge_tasas(plata, pendi.IdExpFk.Value);

                saldo.IdExpFk = pendi.IdExpFk;
                saldo.TipoMov = 1;
                saldo.Descripcion = pendi.Descripcion;
                // Net amount is gross minus the percentage, e.g. ImporteBruto 200 with tasas 15
                // gives 200 - 0.15 * 200 = 170.
                saldo.Importe = pendi.ImporteBruto - ((tasas / 100) * pendi.ImporteBruto);
                saldo.ImporteBruto = pendi.ImporteBruto;
                saldo.Cantidad = pendi.Cantidad;
                // Unit price from the net amount, e.g. 170 / 2 = 85; a null Cantidad yields null,
                // while a zero Cantidad throws DivideByZeroException.
                saldo.Precio = saldo.Importe / saldo.Cantidad;
                saldo.IdFacPro = 0;
                saldo.Vendedor = plata.Nombre;
                saldo.IpPlataforma = pendi.IpPlataforma;
                saldo.Bruto = pendi.Bruto;
                saldo.FacturaV = "";
                saldo.Cliente = pendi.Cliente;
                saldo.IdPlataforma = plataf;
                saldo.ComisionGastoGen = false;
                saldo.Estado = pendi.Estado;
                saldo.IdTuritop = pendi.IdTuritop;
                saldo.EsReav = plata.Reav;

                // The saldo must be saved before the recount so the query in
                // actualizaCantidadExpediente includes it; the pending row is deleted only after
                // both steps succeed.
                ColSaldo.Save();
                actualizaCantidadExpediente(pendi.IdExpFk.Value);
                pendi.MarkAsDeleted();
                pendi.Save();
            }            
        }

        /// <summary>
        /// Overwrites, rather than increments, the expediente quantity with the sum over all its
        /// saldos whose Estado is not "cancelled", counting a null Cantidad as 0; e.g. saldos of 2,
        /// 3 (cancelled) and null give 2.
        /// </summary>
        private void actualizaCantidadExpediente(int idExpediente)
        {
            ErpExpedientesSaldosCollection saldos = new ErpExpedientesSaldosCollection();
            saldos.Query.Where(saldos.Query.IdExpFk == idExpediente);
            saldos.Query.Load();
            decimal cant = 0;
            foreach (ErpExpedientesSaldos sa in saldos)
            {
                if (sa.Estado != "cancelled")
                {
                    cant = cant + (sa.Cantidad.GetValueOrDefault(0));
                }
            }
            ErpExpedientes expediente = new ErpExpedientes();
            expediente.LoadByPrimaryKey(idExpediente);
            expediente.Cantidad = cant;
            expediente.Save();
        }

        /// <summary>
        /// Looks for a commission row matching both the platform and the expediente's CodProducto;
        /// a null or zero Id after the load means no match, so the platform's PorcentComision is
        /// used instead.
        /// </summary>
        private decimal recoge_tasas(ErpExpedientesPlataformas plataforma, int idExpediente)
        {
            //devolver desde la comision gasto generado que la plataforma tenga cogiendo el sku y si ese sku en esa plataforma no esta cogemos el
            //porcentaje de comision de la plataforma
            ErpExpedientes exp = new ErpExpedientes();
            exp.LoadByPrimaryKey(idExpediente);
            ErpExpedientesComisiones comision = new ErpExpedientesComisiones();
            comision.Query.Where(comision.Query.IdPlataforma == plataforma.Id && comision.Query.CodArt == exp.CodProducto).Load();
            if (comision.Id.GetValueOrDefault(0) != 0)
            {
                // Both branches read Value, so a null percentage in the chosen source throws.
                return comision.Comision.Value;
            }
            else
            {
                return plataforma.PorcentComision.Value;
            }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recargar();
        }

        /// <summary>
        /// The layout is saved before any saved view is applied, so str keeps the designer layout;
        /// the seek rewinds it for the first restore, and the data loads last.
        /// </summary>
        private void ListadoSaldosPendientes_Load(object sender, EventArgs e)
        {
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click), "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click));
            recargar();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the default layout through the shared loading wrapper with a progress
            // message.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Restaurando vista por defecto", new Funciones_Estandar.Funcion(restablece), "", false);
        }

        private void restablece()
        {
            VistaRejilla.RestoreLayoutFromStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
        }

        /// <summary>
        /// A null Tag leaves everything unchanged; an empty Tag clears every check without loading
        /// a layout.
        /// </summary>
        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem elegido = (ToolStripMenuItem)sender;
            if (elegido.Tag != null)
            {
                // The typed foreach casts each drop-down entry, so any entry that is not a
                // ToolStripMenuItem would throw InvalidCastException.
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                if (elegido.Tag.ToString() != "")
                {

                    UsuarioDSTableAdapters.UsuarioDA dAdapter = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS datos = new UsuarioDS();
                    dAdapter.FillByLogin(datos.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS dsConf = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsConf, Convert.ToInt32(elegido.Tag.ToString()));
                    // Layout bytes come from the first row of the configuration table, and Rows[0]
                    // throws if none was found; this local str shadows the field, so the default
                    // snapshot stays intact.
                    MemoryStream str = new MemoryStream((byte[])dsConf.ERP_CONFIGURACION_REJILLA.Rows[0][dsConf.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(str);

                    ErpConfiguracionRejilla configuracionRejilla = new ErpConfiguracionRejilla();
                    // The same configuration is loaded again as a business object only to apply
                    // its stored row height, and only when one is set.
                    if (configuracionRejilla.LoadByPrimaryKey(Convert.ToInt32(elegido.Tag.ToString())))
                    {
                        if (configuracionRejilla.ConfiguracionRejillaRow.HasValue) VistaRejilla.RowHeight = configuracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                    }
                    elegido.Checked = true;
                }
            }

        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click), "");
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// With no focused row nothing happens; ShowDialog blocks until the dialog closes, and the
        /// reload then shows whatever it changed.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            ErpExpedientesSaldosPendientes rowSaldo = (ErpExpedientesSaldosPendientes)VistaRejilla.GetFocusedRow();
            if (rowSaldo == null) return;
            FrmConfirmarSaldo fcs = new FrmConfirmarSaldo(rowSaldo.Id.GetValueOrDefault(0));
            fcs.ShowDialog();
            fcs.Dispose();
            recargar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a read-only grid that allows no row adding or deleting, with multi-select, an
        /// auto-filter row and a footer; columns bind by FieldName to collection properties and
        /// only those marked Visible show. The navigator's built-in items are set to null, leaving
        /// only the four custom buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListadoSaldosPendientes));
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpExpedientesSaldosPendientesCollection1 = new BusinessObjects.ErpExpedientesSaldosPendientesCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdExpFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdRecursoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoMov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteBruto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdFacPro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTiporecurso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIpPlataforma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBruto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPlataforma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComisionGastoGen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTuritop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaCancelacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEsReav = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntracomunitari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ERP_EXPEDIENTES_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).BeginInit();
            this.ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_EXPEDIENTES_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_EXPEDIENTES_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Listado Reservas Pendientes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 450);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1,
            this.repositoryItemCheckEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(800, 378);
            this.ControlRejilla.TabIndex = 80;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpExpedientesSaldosPendientesCollection1;
            // 
            // erpExpedientesSaldosPendientesCollection1
            // 
            this.erpExpedientesSaldosPendientesCollection1.AllowDelete = true;
            this.erpExpedientesSaldosPendientesCollection1.AllowEdit = true;
            this.erpExpedientesSaldosPendientesCollection1.AllowNew = true;
            this.erpExpedientesSaldosPendientesCollection1.EnableHierarchicalBinding = true;
            this.erpExpedientesSaldosPendientesCollection1.Filter = "";
            this.erpExpedientesSaldosPendientesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpExpedientesSaldosPendientesCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdExpFk,
            this.colIdRecursoFk,
            this.colTipoMov,
            this.colDescripcion,
            this.colImporte,
            this.colImporteBruto,
            this.colCantidad,
            this.colPrecio,
            this.colIdFacPro,
            this.colVendedor,
            this.colTiporecurso,
            this.colPago,
            this.colIpPlataforma,
            this.colBruto,
            this.colFacturaV,
            this.colCliente,
            this.colIdPlataforma,
            this.colComisionGastoGen,
            this.colEstado,
            this.colIdTuritop,
            this.colFechaCancelacion,
            this.colEsReav,
            this.colIntracomunitari});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowFooter = true;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIdExpFk
            // 
            this.colIdExpFk.FieldName = "IdExpFk";
            this.colIdExpFk.Name = "colIdExpFk";
            // 
            // colIdRecursoFk
            // 
            this.colIdRecursoFk.FieldName = "IdRecursoFk";
            this.colIdRecursoFk.Name = "colIdRecursoFk";
            // 
            // colTipoMov
            // 
            this.colTipoMov.FieldName = "TipoMov";
            this.colTipoMov.Name = "colTipoMov";
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 2;
            this.colDescripcion.Width = 174;
            // 
            // colImporte
            // 
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 6;
            // 
            // colImporteBruto
            // 
            this.colImporteBruto.FieldName = "ImporteBruto";
            this.colImporteBruto.Name = "colImporteBruto";
            this.colImporteBruto.Visible = true;
            this.colImporteBruto.VisibleIndex = 4;
            // 
            // colCantidad
            // 
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 3;
            // 
            // colPrecio
            // 
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 5;
            // 
            // colIdFacPro
            // 
            this.colIdFacPro.FieldName = "IdFacPro";
            this.colIdFacPro.Name = "colIdFacPro";
            // 
            // colVendedor
            // 
            this.colVendedor.FieldName = "Vendedor";
            this.colVendedor.Name = "colVendedor";
            this.colVendedor.Visible = true;
            this.colVendedor.VisibleIndex = 7;
            // 
            // colTiporecurso
            // 
            this.colTiporecurso.FieldName = "Tiporecurso";
            this.colTiporecurso.Name = "colTiporecurso";
            // 
            // colPago
            // 
            this.colPago.FieldName = "Pago";
            this.colPago.Name = "colPago";
            // 
            // colIpPlataforma
            // 
            this.colIpPlataforma.FieldName = "IpPlataforma";
            this.colIpPlataforma.Name = "colIpPlataforma";
            this.colIpPlataforma.Visible = true;
            this.colIpPlataforma.VisibleIndex = 1;
            this.colIpPlataforma.Width = 151;
            // 
            // colBruto
            // 
            this.colBruto.FieldName = "Bruto";
            this.colBruto.Name = "colBruto";
            this.colBruto.Visible = true;
            this.colBruto.VisibleIndex = 8;
            // 
            // colFacturaV
            // 
            this.colFacturaV.FieldName = "FacturaV";
            this.colFacturaV.Name = "colFacturaV";
            // 
            // colCliente
            // 
            this.colCliente.FieldName = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 9;
            // 
            // colIdPlataforma
            // 
            this.colIdPlataforma.FieldName = "IdPlataforma";
            this.colIdPlataforma.Name = "colIdPlataforma";
            // 
            // colComisionGastoGen
            // 
            this.colComisionGastoGen.FieldName = "ComisionGastoGen";
            this.colComisionGastoGen.Name = "colComisionGastoGen";
            // 
            // colEstado
            // 
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 10;
            // 
            // colIdTuritop
            // 
            this.colIdTuritop.FieldName = "IdTuritop";
            this.colIdTuritop.Name = "colIdTuritop";
            this.colIdTuritop.Visible = true;
            this.colIdTuritop.VisibleIndex = 0;
            this.colIdTuritop.Width = 191;
            // 
            // colFechaCancelacion
            // 
            this.colFechaCancelacion.FieldName = "FechaCancelacion";
            this.colFechaCancelacion.Name = "colFechaCancelacion";
            // 
            // colEsReav
            // 
            this.colEsReav.FieldName = "EsReav";
            this.colEsReav.Name = "colEsReav";
            // 
            // colIntracomunitari
            // 
            this.colIntracomunitari.FieldName = "Intracomunitari";
            this.colIntracomunitari.Name = "colIntracomunitari";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // ERP_EXPEDIENTES_BindingNavigator
            // 
            this.ERP_EXPEDIENTES_BindingNavigator.AddNewItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.CountItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.DeleteItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_EXPEDIENTES_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_EXPEDIENTES_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bRefrescar,
            this.toolStripDropDownButton1,
            this.toolStripButton1});
            this.ERP_EXPEDIENTES_BindingNavigator.Location = new System.Drawing.Point(0, 411);
            this.ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
            this.ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Size = new System.Drawing.Size(800, 39);
            this.ERP_EXPEDIENTES_BindingNavigator.TabIndex = 81;
            this.ERP_EXPEDIENTES_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.aceptar;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(130, 36);
            this.bindingNavigatorAddNewItem.Text = "Confirmar Reserva";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(91, 36);
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource32.format_indent_less;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(134, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            this.listaConfiguraciones.Click += new System.EventHandler(this.listaConfiguraciones_Click);
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = Resource32.system_log_out;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(53, 36);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // ListadoSaldosPendientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "ListadoSaldosPendientes";
            this.Text = "Listado Reservas Pendientes";
            this.Titulo = "Listado Reservas Pendientes";
            this.Load += new System.EventHandler(this.ListadoSaldosPendientes_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).EndInit();
            this.ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
            this.ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
