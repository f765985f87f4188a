/*
 * Shows the session detail rows of one till in a read-only DevExpress grid. The till id is fixed
 * when the form is built. Load binds the rows through ERP_CAJAS_BS, then adds one hidden, summed
 * column for each payment method that is not marked as cash. It then snapshots that layout into
 * str, so "Desactivar vista" can return to it, and applies the user's default saved layout. Shown
 * runs the permission check. Toolbar buttons and function keys open frmCierreCaja2 or print the
 * focused session, export the grid to Excel, or save, load and customise grid layouts.
 */
using ListadoCaja = galriVik.Informes2.ListadoCaja.ListadoCaja;
using BusinessObjects;
using KeyData = TiendaComun.KeyData;
using System;
using System.IO;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using galriVik.Informes;

namespace galriVik.TPV
{
    /// <summary>
    /// Touch form for a single till; cbCajas shows the till id and tDesc shows its text from
    /// CajaCN.CajaToString.
    /// </summary>
    public class frmListadoCajasTactil : ControlFormulario.FormBase
    {
        /// <summary>
        /// caja_ must be an integer string, because CargaCaja and both print handlers run int.Parse
        /// on it; a non-numeric value throws a FormatException as soon as Load runs.
        /// </summary>
        public frmListadoCajasTactil(string caja_)
        {
            _decimales = EmpresaData.DECIMALES;
            InitializeComponent();
            caja = caja_;
        }
        /// <summary>
        /// Applies a saved layout chosen from the "Cargar vista" submenu, where each item's Tag
        /// holds a configuration id. A null Tag changes nothing. An empty Tag only clears the check
        /// marks. Otherwise the layout bytes are read from row 0 of the fetched configuration, so
        /// an id with no row throws. After that, row height and footer height are both set from
        /// ConfiguracionRejillaRow when LoadByPrimaryKey finds the record.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            var toolStripMenuItem = (ToolStripMenuItem)sender;
            if (toolStripMenuItem.Tag != null)
            {
                foreach (ToolStripMenuItem toolStripMenuItem2 in listaConfiguraciones.DropDownItems)
                {
                    toolStripMenuItem2.Checked = false;
                }
                if (toolStripMenuItem.Tag.ToString() != "")
                {
                    var userTa = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    var userDs = new UsuarioDS();
                    userTa.FillByLogin(userDs.ERP_USUARIO, EmpresaData.Usuario);
                    var configuracionRejillaDs = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDs, int.Parse(toolStripMenuItem.Tag.ToString()));
                    var memoryStream = new MemoryStream((byte[])configuracionRejillaDs.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDs.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(memoryStream);
                    var erpConfigRejilla = new ErpConfiguracionRejilla();
                    if (erpConfigRejilla.LoadByPrimaryKey(int.Parse(toolStripMenuItem.Tag.ToString())) && erpConfigRejilla.ConfiguracionRejillaRow != null)
                    {
                        gridView1.RowHeight = erpConfigRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        gridView1.FooterPanelHeight = erpConfigRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                    }
                    toolStripMenuItem.Checked = true;
                }
            }
        }
        /// <summary>
        /// Order matters: data is bound first, then dynamic columns are added, then the layout is
        /// snapshotted, and only then are saved layouts listed and the default applied. FieldName
        /// removes spaces, lower-cases, then title-cases; for example "Tarjeta Credito" becomes
        /// "tarjetacredito" and then "Tarjetacredito". VisibleIndex starts at 10 because the
        /// designer columns use 0 to 9.
        /// </summary>
        private void frmListadoCajasTactil_Load(object sender, EventArgs e)
        {
            CargaCaja();
            var erpVistaFormaPagoCollection = new ErpVistaFormaPagoCollection();
            erpVistaFormaPagoCollection.Query.Where(erpVistaFormaPagoCollection.Query.Or(erpVistaFormaPagoCollection.Query.Efectivo == false, erpVistaFormaPagoCollection.Query.Efectivo.IsNull()) && erpVistaFormaPagoCollection.Query.EmpresaFk == DBHelperBusiness.empresa_id);
            erpVistaFormaPagoCollection.Query.Load();
            var num = 10;
            foreach (var erpVistaFormaPago in erpVistaFormaPagoCollection)
            {
                var gridColumn = new DevExpress.XtraGrid.Columns.GridColumn
                {
                    Caption = "Saldo " + erpVistaFormaPago.FpagoDescripcion,
                    FieldName = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(erpVistaFormaPago.FpagoDescripcion.Replace(" ", "").ToLower()),
                    Name = "col" + erpVistaFormaPago.FpagoDescripcion.Replace(" ", "")
                };
                gridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
                {
                    new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, gridColumn.FieldName, "{0:n2}")
                });
                gridColumn.Visible = false;
                gridColumn.VisibleIndex = num;
                gridColumn.Width = 88;
                gridView1.Columns.Add(gridColumn);
                num++;
            }
            // The snapshot includes the new hidden columns. Rewinding lets the first restore read
            // from the start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0L, SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
        }
        /// <summary>
        /// Closes the form when the current user lacks "VER LISTADO DE CAJAS". Because Shown calls
        /// it, Load and its data query have already run by then.
        /// </summary>
        private void Permisos()
        {
            if (!ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER LISTADO DE CAJAS"))
            {
                mbox.msgbox("No tiene acceso a este formulario", "Seguridad", false);
                Close();
            }
        }
        /// <summary>
        /// Every later step reads cbCajas.Text rather than caja. QueryReset clears earlier query
        /// state before the custom load. ResetBindings(false) makes the grid re-read the list
        /// without rebuilding its schema, and MoveFirst focuses the first row.
        /// </summary>
        private void CargaCaja()
        {
            cbCajas.Text = caja;
            tDesc.Text = CajaCN.CajaToString(cbCajas.Text);
            erpCajaDetalleCollection1.QueryReset();
            erpCajaDetalleCollection1.CustomCargarDetalleCaja(int.Parse(cbCajas.Text));
            ERP_CAJAS_BS.DataSource = erpCajaDetalleCollection1;
            ERP_CAJAS_BS.ResetBindings(false);
            gridView1.MoveFirst();
        }
        /// <summary>
        /// Needs at least one selected row but acts on the focused row. A null detail id is passed
        /// as 0. The till is reloaded after the dialog closes so that changes made there show in
        /// the grid. It is reached through the KeyData.timprime key and dgCajas_CellDoubleClick.
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                var erpCajaDetalle = (ErpCajaDetalle)gridView1.GetFocusedRow();
                var frmCierreCaja2 = new frmCierreCaja2(int.Parse(cbCajas.Text), erpCajaDetalle.DetalleCajaId.GetValueOrDefault(), true);
                frmCierreCaja2.ShowDialog();
                frmCierreCaja2.Dispose();
                CargaCaja();
            }
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Each check is a separate if, so a key that matches more than one runs each branch. Any
        /// Ctrl combination is marked handled. Ctrl+G, Ctrl+C and Ctrl+P match the ShortcutKeys
        /// assigned to the view menu items in InitializeComponent.
        /// </summary>
        private void frmListadoCajasTactil_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            if (e.KeyCode == KeyData.timprime)
            {
                btnimprimir_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.Control)
            {
                e.Handled = true;
                if (e.KeyCode == System.Windows.Forms.Keys.G)
                {
                    e.Handled = true;
                }
                if (e.KeyCode == System.Windows.Forms.Keys.C)
                {
                    e.Handled = true;
                }
                if (e.KeyCode == System.Windows.Forms.Keys.P)
                {
                    e.Handled = true;
                }
            }
            if (e.KeyCode == KeyData.texporta)
            {
                e.Handled = true;
                tsExcel_Click(sender, new EventArgs());
            }
        }
        private void tsBttModificarRejilla_Click(object sender, EventArgs e)
        {
        }
        private void cbCajas_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargaCaja();
        }
        private void dgCajas_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            btnimprimir_Click(sender, e);
        }
        private void frmListadoCajasTactil_Activated(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Maximises only when the primary screen is under 1000 pixels high. At 768 or 900 the form
        /// is maximised; at 1080 it keeps the 878x681 designer size. The check uses the primary
        /// screen, not the screen the form is on.
        /// </summary>
        private void frmListadoCajasTactil_Shown(object sender, EventArgs e)
        {
            Permisos();
            var height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            if (height < 1000f)
            {
                WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
        }
        private void dgCajas_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }
        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Prints the focused session only when DetalleCajaArqueada equals 1; a null or any other
        /// value shows the message and stops. It loads the joined movements query into a new
        /// collection. When Load reports false, no report opens. Otherwise the collection becomes
        /// the data source of the ListadoCaja report, which is shown modally under the name
        /// "ListadoCaja".
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                var erpCajaDetalle = (ErpCajaDetalle)gridView1.GetFocusedRow();
                if (erpCajaDetalle.DetalleCajaArqueada.GetValueOrDefault() != 1)
                {
                    System.Windows.Forms.MessageBox.Show("Imposible realizar la operación, la caja actual no se ha cerrado");
                    return;
                }
                var erpCajaDetalleCollection = new ErpCajaDetalleCollection();
                var erpCajaDetalleQuery = CajaCN.monta_join_caja_Movimientos(erpCajaDetalle.DetalleCajaId.GetValueOrDefault());
                if (erpCajaDetalleCollection.Load(erpCajaDetalleQuery))
                {
                    var xtraReport = new ListadoCaja();
                    xtraReport.DataSource = erpCajaDetalleCollection;
                    var imprimirInformeTactil = new ImprimirInformeTactil(xtraReport, "ListadoCaja");
                    imprimirInformeTactil.ShowDialog();
                    imprimirInformeTactil.Dispose();
                }
            }
        }
        /// <summary>
        /// Exports gridControl1 through the shared helper; tsExcel_Click makes the same call.
        /// </summary>
        private void btnexportar_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }
        /// <summary>
        /// Passes listaConfiguraciones_Click_1 so that entries added for the new layout apply it
        /// when clicked.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }
        private void personalizarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }
        /// <summary>
        /// Restores the Load snapshot and rewinds str again, so later restores also read it from
        /// the start. The progress window is closed with FinalizarHilo(5000) on both the success
        /// path and the failure path.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var hiloNuevoCn = new HiloNuevoCN();
            hiloNuevoCn.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0L, SeekOrigin.Begin);
                hiloNuevoCn.FinalizarHilo(5000);
            }
            catch
            {
                hiloNuevoCn.FinalizarHilo(5000);
                System.Windows.Forms.MessageBox.Show("error inexperado");
            }
        }
        private void listaConfiguraciones_Click_2(object sender, EventArgs e)
        {
        }
        private void gridControl1_Click(object sender, EventArgs e)
        {
        }
        private void tsExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }
        /// <summary>
        /// The components container owns the BindingSources and the navigator created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// gradientPanel1, pannel3 and lblTitulo come from FormBase. The grid is read-only and
        /// shows an auto-filter row and a footer. Sum totals use the n2 format. Id, CajaFk,
        /// Arqueada, Observacion, NumVentasTotal, Devoluciones and NumDevoluciones are hidden but
        /// can be added through column customisation. colIMPORTEVENTA binds DetalleCajaTotalReal.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ERP_CAJAS_BS = new BindingSource(components);
            erpCajaDetalleCollection1 = new ErpCajaDetalleCollection();
            cajaDS = new CajaDS();
            ERP_CAJASBindingNavigator = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCountItem = new ToolStripLabel();
            bindingNavigatorMoveFirstItem = new ToolStripButton();
            bindingNavigatorMovePreviousItem = new ToolStripButton();
            bindingNavigatorSeparator = new ToolStripSeparator();
            bindingNavigatorPositionItem = new ToolStripTextBox();
            bindingNavigatorSeparator1 = new ToolStripSeparator();
            bindingNavigatorMoveNextItem = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            bindingNavigatorSeparator2 = new ToolStripSeparator();
            toolStripButton2 = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripDropDownButton1 = new ToolStripDropDownButton();
            guardarVistaToolStripMenuItem = new ToolStripMenuItem();
            personalizarVistaToolStripMenuItem = new ToolStripMenuItem();
            listaConfiguraciones = new ToolStripMenuItem();
            desactivarVistaToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            bSalir = new ToolStripButton();
            label1 = new System.Windows.Forms.Label();
            bindingSource1 = new BindingSource(components);
            cajaDS1 = new CajaDS();
            tDesc = new System.Windows.Forms.TextBox();
            cachedpruebasCrystal1 = new CachedpruebasCrystal();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDetalleCajaId = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleCajaCajaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleCajaFApertura = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleCajaArqueada = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleCajaCambioInical = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetallaCajaCajeroApertura = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleCajaCajeroCierra = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleCajaFCierra = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleCajaDescuadreTotalReal = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetallaCajaObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleCajaTotalPagadoCaja = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleCajaEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleCajaNumVentasTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleCajaTotalPagadoCajaReal = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleCajaDevoluciones = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetalleCajaNumDevoluciones = new DevExpress.XtraGrid.Columns.GridColumn();
            colIMPORTEVENTA = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            cachedpruebasCrystal2 = new CachedpruebasCrystal();
            cbCajas = new System.Windows.Forms.TextBox();
            panel3 = new System.Windows.Forms.Panel();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ERP_CAJAS_BS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cajaDS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ERP_CAJASBindingNavigator).BeginInit();
            ERP_CAJASBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cajaDS1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRichTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).BeginInit();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(gridControl1);
            gradientPanel1.Controls.Add(panel3);
            gradientPanel1.Controls.Add(ERP_CAJASBindingNavigator);
            gradientPanel1.Size = new System.Drawing.Size(878, 681);
            gradientPanel1.TabIndex = 28;
            gradientPanel1.Controls.SetChildIndex(ERP_CAJASBindingNavigator, 0);
            gradientPanel1.Controls.SetChildIndex(panel3, 0);
            gradientPanel1.Controls.SetChildIndex(gridControl1, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = Properties.Resources.icono_tortatro1;
            lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTitulo.Size = new System.Drawing.Size(878, 33);
            lblTitulo.Text = "Listasdo de Caja";
            // 
            // pannel3
            // 
            pannel3.Size = new System.Drawing.Size(878, 681);
            // 
            // erpCajaDetalleCollection1
            // 
            erpCajaDetalleCollection1.AllowDelete = true;
            erpCajaDetalleCollection1.AllowEdit = true;
            erpCajaDetalleCollection1.AllowNew = true;
            erpCajaDetalleCollection1.EnableHierarchicalBinding = true;
            erpCajaDetalleCollection1.Filter = "";
            erpCajaDetalleCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            erpCajaDetalleCollection1.Sort = "";
            // 
            // cajaDS
            // 
            cajaDS.DataSetName = "CajaDS";
            cajaDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            ERP_CAJASBindingNavigator.AddNewItem = null;
            ERP_CAJASBindingNavigator.BindingSource = ERP_CAJAS_BS;
            ERP_CAJASBindingNavigator.CountItem = bindingNavigatorCountItem;
            ERP_CAJASBindingNavigator.DeleteItem = null;
            ERP_CAJASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            ERP_CAJASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] 
            { 
                bindingNavigatorMoveFirstItem, 
                bindingNavigatorMovePreviousItem, 
                bindingNavigatorSeparator, 
                bindingNavigatorPositionItem, 
                bindingNavigatorCountItem, 
                bindingNavigatorSeparator1, 
                bindingNavigatorMoveNextItem, 
                bindingNavigatorMoveLastItem, 
                bindingNavigatorSeparator2, 
                toolStripButton2, 
                toolStripSeparator2, 
                toolStripDropDownButton1, 
                toolStripSeparator1, 
                bSalir 
            });
            ERP_CAJASBindingNavigator.Location = new System.Drawing.Point(0, 628);
            ERP_CAJASBindingNavigator.MoveFirstItem = bindingNavigatorMoveFirstItem;
            ERP_CAJASBindingNavigator.MoveLastItem = bindingNavigatorMoveLastItem;
            ERP_CAJASBindingNavigator.MoveNextItem = bindingNavigatorMoveNextItem;
            ERP_CAJASBindingNavigator.MovePreviousItem = bindingNavigatorMovePreviousItem;
            ERP_CAJASBindingNavigator.Name = "ERP_CAJASBindingNavigator";
            ERP_CAJASBindingNavigator.PositionItem = bindingNavigatorPositionItem;
            ERP_CAJASBindingNavigator.Size = new System.Drawing.Size(878, 53);
            ERP_CAJASBindingNavigator.TabIndex = 28;
            ERP_CAJASBindingNavigator.Text = "bindingNavigator1";
            bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 50);
            bindingNavigatorCountItem.Text = "de {0}";
            bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            bindingNavigatorMoveFirstItem.AutoSize = false;
            bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveFirstItem.Image = ((Resource22.bindingNavigatorMoveFirstItem_Image));
            bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(50, 36);
            bindingNavigatorMoveFirstItem.Text = "Mover primero";
            bindingNavigatorMovePreviousItem.AutoSize = false;
            bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMovePreviousItem.Image = ((Resource22.bindingNavigatorMovePreviousItem_Image));
            bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(50, 36);
            bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 53);
            bindingNavigatorPositionItem.AccessibleName = "Posición";
            bindingNavigatorPositionItem.AutoSize = false;
            bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            bindingNavigatorPositionItem.Text = "0";
            bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 53);
            bindingNavigatorMoveNextItem.AutoSize = false;
            bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveNextItem.Image = ((Resource22.bindingNavigatorMoveNextItem_Image));
            bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(50, 36);
            bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            bindingNavigatorMoveLastItem.AutoSize = false;
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = ((Resource22.bindingNavigatorMoveLastItem_Image));
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(50, 36);
            bindingNavigatorMoveLastItem.Text = "Mover último";
            bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 53);
            toolStripButton2.AutoSize = false;
            toolStripButton2.Image = ((Resource32.printer_Imprimir_Ticket_));
            toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(128, 50);
            toolStripButton2.Text = "Imprimir Seleccionado";
            toolStripButton2.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton2.Click += new EventHandler(toolStripButton2_Click);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 53);
            toolStripDropDownButton1.AutoSize = false;
            toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                guardarVistaToolStripMenuItem,
                personalizarVistaToolStripMenuItem,
                listaConfiguraciones,
                desactivarVistaToolStripMenuItem
            });
            toolStripDropDownButton1.Image = ((Resource22.folder__saved_search_filtrar_));
            toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
            toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new System.Drawing.Size(124, 50);
            toolStripDropDownButton1.Text = "Opciones vistas";
            toolStripDropDownButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control;
            guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            guardarVistaToolStripMenuItem.Text = "Guardar vista";
            guardarVistaToolStripMenuItem.Click += new EventHandler(guardarVistaToolStripMenuItem_Click);
            personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            personalizarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control;
            personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            personalizarVistaToolStripMenuItem.Click += new EventHandler(personalizarVistaToolStripMenuItem_Click_1);
            listaConfiguraciones.Name = "listaConfiguraciones";
            listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control;
            listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            listaConfiguraciones.Text = "Cargar vista";
            listaConfiguraciones.Click += new EventHandler(listaConfiguraciones_Click_2);
            desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            desactivarVistaToolStripMenuItem.Click += new EventHandler(desactivarVistaToolStripMenuItem_Click);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 53);
            bSalir.AutoSize = false;
            bSalir.Image = ((Resource32.system_log_out1_salir_));
            bSalir.ImageScaling = ToolStripItemImageScaling.None;
            bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            bSalir.Name = "bSalir";
            bSalir.Size = new System.Drawing.Size(100, 50);
            bSalir.Text = "ESC Salir";
            bSalir.TextImageRelation = TextImageRelation.ImageAboveText;
            bSalir.Click += new EventHandler(bSalir_Click);
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(41, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(33, 13);
            label1.TabIndex = 30;
            label1.Text = "Caja:";
            bindingSource1.DataMember = "ERP_CAJA";
            bindingSource1.DataSource = cajaDS1;
            cajaDS1.DataSetName = "CajaDS";
            cajaDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            tDesc.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tDesc.Location = new System.Drawing.Point(176, 19);
            tDesc.Name = "tDesc";
            tDesc.Size = new System.Drawing.Size(288, 21);
            tDesc.TabIndex = 32;
            tDesc.TabStop = false;
            tDesc.Tag = "I";
            gridControl1.DataMember = null;
            gridControl1.DataSource = ERP_CAJAS_BS;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 98);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
            {
                repositoryItemMemoEdit1,
                repositoryItemRichTextEdit1,
                repositoryItemPictureEdit2
            });
            gridControl1.Size = new System.Drawing.Size(878, 530);
            gridControl1.TabIndex = 33;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.Click += new EventHandler(gridControl1_Click);
            gridView1.ColumnPanelRowHeight = 30;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                colDetalleCajaId,
                colDetalleCajaCajaFk,
                colDetalleCajaFApertura,
                colDetalleCajaArqueada,
                colDetalleCajaCambioInical,
                colDetallaCajaCajeroApertura,
                colDetalleCajaCajeroCierra,
                colDetalleCajaFCierra,
                colDetalleCajaDescuadreTotalReal,
                colDetallaCajaObservacion,
                colDetalleCajaTotalPagadoCaja,
                colDetalleCajaEjercicio,
                colDetalleCajaNumVentasTotal,
                colDetalleCajaTotalPagadoCajaReal,
                colDetalleCajaDevoluciones,
                colDetalleCajaNumDevoluciones,
                colIMPORTEVENTA
            });
            gridView1.GridControl = gridControl1;
            gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowRowSizing = true;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 30;
            colDetalleCajaId.Caption = "id";
            colDetalleCajaId.FieldName = "DetalleCajaId";
            colDetalleCajaId.Name = "colDetalleCajaId";
            colDetalleCajaCajaFk.Caption = "id_caja";
            colDetalleCajaCajaFk.FieldName = "DetalleCajaCajaFk";
            colDetalleCajaCajaFk.Name = "colDetalleCajaCajaFk";
            colDetalleCajaFApertura.Caption = "Fecha Apertura";
            colDetalleCajaFApertura.FieldName = "DetalleCajaFApertura";
            colDetalleCajaFApertura.Name = "colDetalleCajaFApertura";
            colDetalleCajaFApertura.Visible = true;
            colDetalleCajaFApertura.VisibleIndex = 0;
            colDetalleCajaFApertura.Width = 84;
            colDetalleCajaArqueada.Caption = "Arqueada";
            colDetalleCajaArqueada.FieldName = "DetalleCajaArqueada";
            colDetalleCajaArqueada.Name = "colDetalleCajaArqueada";
            colDetalleCajaArqueada.Width = 77;
            colDetalleCajaCambioInical.Caption = "Cambio Inicial";
            colDetalleCajaCambioInical.FieldName = "DetalleCajaCambioInical";
            colDetalleCajaCambioInical.Name = "colDetalleCajaCambioInical";
            colDetalleCajaCambioInical.Visible = true;
            colDetalleCajaCambioInical.VisibleIndex = 5;
            colDetallaCajaCajeroApertura.Caption = "Cajero Apertura";
            colDetallaCajaCajeroApertura.FieldName = "DetallaCajaCajeroApertura";
            colDetallaCajaCajeroApertura.Name = "colDetallaCajaCajeroApertura";
            colDetallaCajaCajeroApertura.Visible = true;
            colDetallaCajaCajeroApertura.VisibleIndex = 3;
            colDetallaCajaCajeroApertura.Width = 85;
            colDetalleCajaCajeroCierra.Caption = "Cajero Cierre";
            colDetalleCajaCajeroCierra.FieldName = "DetalleCajaCajeroCierra";
            colDetalleCajaCajeroCierra.Name = "colDetalleCajaCajeroCierra";
            colDetalleCajaCajeroCierra.Visible = true;
            colDetalleCajaCajeroCierra.VisibleIndex = 4;
            colDetalleCajaFCierra.Caption = "Fecha Cierre";
            colDetalleCajaFCierra.FieldName = "DetalleCajaFCierra";
            colDetalleCajaFCierra.Name = "colDetalleCajaFCierra";
            colDetalleCajaFCierra.Visible = true;
            colDetalleCajaFCierra.VisibleIndex = 1;
            colDetalleCajaDescuadreTotalReal.Caption = "Descuadre Efectivo";
            colDetalleCajaDescuadreTotalReal.FieldName = "DetalleCajaDescuadreTotalReal";
            colDetalleCajaDescuadreTotalReal.Name = "colDetalleCajaDescuadreTotalReal";
            colDetalleCajaDescuadreTotalReal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DetalleCajaDescuadreTotalReal", "{0:n2}")
            });
            colDetalleCajaDescuadreTotalReal.Visible = true;
            colDetalleCajaDescuadreTotalReal.VisibleIndex = 7;
            colDetalleCajaDescuadreTotalReal.Width = 101;
            colDetallaCajaObservacion.Caption = "Observación";
            colDetallaCajaObservacion.FieldName = "DetallaCajaObservacion";
            colDetallaCajaObservacion.Name = "colDetallaCajaObservacion";
            colDetalleCajaTotalPagadoCaja.Caption = "Saldo Efectivo";
            colDetalleCajaTotalPagadoCaja.FieldName = "DetalleCajaTotalPagadoCaja";
            colDetalleCajaTotalPagadoCaja.Name = "colDetalleCajaTotalPagadoCaja";
            colDetalleCajaTotalPagadoCaja.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DetalleCajaTotalPagadoCaja", "{0:n2}")
            });
            colDetalleCajaTotalPagadoCaja.Visible = true;
            colDetalleCajaTotalPagadoCaja.VisibleIndex = 6;
            colDetalleCajaTotalPagadoCaja.Width = 88;
            colDetalleCajaEjercicio.Caption = "Ejercicio";
            colDetalleCajaEjercicio.FieldName = "DetalleCajaEjercicio";
            colDetalleCajaEjercicio.Name = "colDetalleCajaEjercicio";
            colDetalleCajaEjercicio.Visible = true;
            colDetalleCajaEjercicio.VisibleIndex = 2;
            colDetalleCajaNumVentasTotal.Caption = "Número Ventas";
            colDetalleCajaNumVentasTotal.FieldName = "DetalleCajaNumVentasTotal";
            colDetalleCajaNumVentasTotal.Name = "colDetalleCajaNumVentasTotal";
            colDetalleCajaNumVentasTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)
            });
            colDetalleCajaTotalPagadoCajaReal.Caption = "Saldo Caja";
            colDetalleCajaTotalPagadoCajaReal.FieldName = "DetalleCajaTotalPagadoCajaReal";
            colDetalleCajaTotalPagadoCajaReal.Name = "colDetalleCajaTotalPagadoCajaReal";
            colDetalleCajaTotalPagadoCajaReal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DetalleCajaTotalPagadoCajaReal", "{0:n2}")
            });
            colDetalleCajaTotalPagadoCajaReal.Visible = true;
            colDetalleCajaTotalPagadoCajaReal.VisibleIndex = 8;
            colDetalleCajaTotalPagadoCajaReal.Width = 98;
            colDetalleCajaDevoluciones.Caption = "Devoluciones";
            colDetalleCajaDevoluciones.FieldName = "DetalleCajaDevoluciones";
            colDetalleCajaDevoluciones.Name = "colDetalleCajaDevoluciones";
            colDetalleCajaDevoluciones.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DetalleCajaDevoluciones", "{0:n2}")
            });
            colDetalleCajaNumDevoluciones.Caption = "Nº Devoluciones";
            colDetalleCajaNumDevoluciones.FieldName = "DetalleCajaNumDevoluciones";
            colDetalleCajaNumDevoluciones.Name = "colDetalleCajaNumDevoluciones";
            colIMPORTEVENTA.Caption = "Importe Ventas";
            colIMPORTEVENTA.FieldName = "DetalleCajaTotalReal";
            colIMPORTEVENTA.Name = "colIMPORTEVENTA";
            colIMPORTEVENTA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DetalleCajaTotalReal", "{0:n2}")
            });
            colIMPORTEVENTA.Visible = true;
            colIMPORTEVENTA.VisibleIndex = 9;
            colIMPORTEVENTA.Width = 86;
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            repositoryItemRichTextEdit1.ReadOnly = true;
            repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            cbCajas.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbCajas.Location = new System.Drawing.Point(80, 19);
            cbCajas.Name = "cbCajas";
            cbCajas.Size = new System.Drawing.Size(90, 21);
            cbCajas.TabIndex = 34;
            cbCajas.TabStop = false;
            cbCajas.Tag = "I";
            panel3.Controls.Add(tDesc);
            panel3.Controls.Add(label1);
            panel3.Controls.Add(cbCajas);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 33);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(878, 65);
            panel3.TabIndex = 35;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(878, 681);
            Name = "frmListadoCajasTactil";
            Text = "Listasdo de Caja";
            Titulo = "Listasdo de Caja";
            Activated += new EventHandler(frmListadoCajasTactil_Activated);
            Load += new EventHandler(frmListadoCajasTactil_Load);
            Shown += new EventHandler(frmListadoCajasTactil_Shown);
            KeyUp += new System.Windows.Forms.KeyEventHandler(frmListadoCajasTactil_KeyUp);
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ERP_CAJAS_BS).EndInit();
            ((System.ComponentModel.ISupportInitialize)cajaDS).EndInit();
            ((System.ComponentModel.ISupportInitialize)ERP_CAJASBindingNavigator).EndInit();
            ERP_CAJASBindingNavigator.ResumeLayout(false);
            ERP_CAJASBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cajaDS1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemRichTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
        }
        /// <summary>
        /// Till id as text, set only by the constructor.
        /// </summary>
        private string caja = "";
        /// <summary>
        /// Default layout snapshot: written once in Load and read by
        /// desactivarVistaToolStripMenuItem_Click, which rewinds it after each read.
        /// </summary>
        private System.IO.Stream str = new MemoryStream();
        private DevExpress.XtraGrid.Columns.GridColumn colIMPORTEVENTA;
        /// <summary>
        /// Its drop-down is filled with saved layouts whose Tags hold configuration ids, and each
        /// entry runs listaConfiguraciones_Click_1.
        /// </summary>
        private ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox cbCajas;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingNavigator ERP_CAJASBindingNavigator;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private CajaDS cajaDS;
        /// <summary>
        /// Feeds both gridControl1 and ERP_CAJASBindingNavigator, so the navigator buttons and the
        /// grid share one current row.
        /// </summary>
        private BindingSource ERP_CAJAS_BS;
        private System.Windows.Forms.TextBox tDesc;
        private System.Windows.Forms.Label label1;
        private CajaDS cajaDS1;
        private BindingSource bindingSource1;
        private CachedpruebasCrystal cachedpruebasCrystal1;
        private CachedpruebasCrystal cachedpruebasCrystal2;
        private ToolStripButton toolStripButton2;
        /// <summary>
        /// The list that CargaCaja reloads for the current till and binds through ERP_CAJAS_BS.
        /// </summary>
        private ErpCajaDetalleCollection erpCajaDetalleCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaId;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaCajaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaFApertura;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaArqueada;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaCambioInical;
        private DevExpress.XtraGrid.Columns.GridColumn colDetallaCajaCajeroApertura;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaCajeroCierra;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaFCierra;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaDescuadreTotalReal;
        private DevExpress.XtraGrid.Columns.GridColumn colDetallaCajaObservacion;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaTotalPagadoCaja;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaNumVentasTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaTotalPagadoCajaReal;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaDevoluciones;
        private DevExpress.XtraGrid.Columns.GridColumn colDetalleCajaNumDevoluciones;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;
    }
}
