/*
 * Loads every loan header into ErpPrestamosCabCollection and shows it, read-only, in a DevExpress
 * grid through bindingSource1. From the grid the user can open, create, delete or export loans and
 * manage saved grid layouts. On load, the grid's designer layout is written into the in-memory
 * stream str before any saved view is applied, so "Desactivar vista" can later bring it back.
 * recarga re-queries the whole collection and rebinds it; it runs on load and on refresh. Saved
 * views are menu items whose Tag holds a configuration key, and listaConfiguraciones_Click_1
 * applies them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using BusinessObjects;
using TiendaComun;
using System.Data.OleDb;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.IO;

namespace galriVik.Bancos
{
	/// <summary>
	/// Listado de préstamos de la empresa.
	/// </summary>
	public class frmListaPrestamos : ControlFormulario.FormBase
	{
		#region Controls
		private System.Windows.Forms.BindingNavigator eRP_FACTURA_PROVBindingNavigator;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
		private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
		private System.Windows.Forms.ToolStripButton bRefrescar;
		private System.Windows.Forms.ToolStripButton btnfactura;
		private System.Windows.Forms.ToolStripButton bExcel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton tsbFiltro;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bSalir;
		/// <summary>
		/// Entity collection behind bindingSource1; its rows are the ErpPrestamosCab objects that
		/// the grid returns as focused rows.
		/// </summary>
		private BusinessObjects.ErpPrestamosCabCollection erpPrestamosCabCollection1;
        private DevExpress.XtraGrid.GridControl ugFacturas;
        private GridView gridView1;
        private GridColumn colId;
        private GridColumn colDescripcion;
        private GridColumn colFechaAdquisicion;
        private GridColumn colImporte;
        private GridColumn colAAmorti;
        private GridColumn colNReferencia;
        private GridColumn colCodBanco;
        private GridColumn colNombreBanco;
        private GridColumn colSaldoPte;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        /// <summary>
        /// Holds the grid's designer layout captured in Load. Every restore must rewind it to
        /// position 0, or the next restore reads an empty tail.
        /// </summary>
        private Stream str = new MemoryStream();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor / Clean up
        /// <summary>
        /// Default Constructor.
        /// </summary>   
        public frmListaPrestamos()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion
//**************************************************
//Eventos
		private void frmListaPrestamos_Load(object sender, System.EventArgs e)
		{
            // This snapshot has to be taken before the next two calls, which receive
            // listaConfiguraciones_Click_1 and can apply a saved layout; otherwise the designer
            // layout would be lost.
            this.gridView1.SaveLayoutToStream(str);
            // Rewinds after writing so the first RestoreLayoutFromStream reads from the start.
            str.Seek(0, SeekOrigin.Begin);
            //creamos la listaConfiguraciones
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this,gridView1,listaConfiguraciones,new System.EventHandler(listaConfiguraciones_Click_1),"");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));
            recarga();
            
        }

		private void bSalir_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void bExcel_Click(object sender, System.EventArgs e)
		{
            FuncionesComponentes.ExportaExcel(ugFacturas, false, "", true);
		}

		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
            // Passes -1 instead of an existing loan Id, unlike the double-click path, which passes
            // the focused row's Id.
            frmCabeceraPrestamos frm = new frmCabeceraPrestamos(-1);
			frm.ShowDialog();
			frm.Dispose();
		}

		private void bRefrescar_Click(object sender, System.EventArgs e)
		{
			recarga();
		}

		private void recarga()
		{
            // Resets the query before LoadAll so no earlier query conditions narrow the reload.
            this.erpPrestamosCabCollection1.QueryReset();
            this.erpPrestamosCabCollection1.LoadAll();

            // With false, the bound grid re-reads the list values without re-reading the schema.
            bindingSource1.ResetBindings(false);
		}

        private void ugFacturas_DoubleClick(object sender, EventArgs e)
        {
            // SelectedRowsCount is zero when the grid is empty or nothing is selected. The grid
            // allows multi-select, but only the focused row is used below.
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay préstamos que modificar");
                return;
            }
            // The focused row is the bound ErpPrestamosCab entity itself, so its Id identifies the
            // loan to edit.
            ErpPrestamosCab ErpPrestamosCab = (ErpPrestamosCab)gridView1.GetFocusedRow();

            frmCabeceraPrestamos frm = new frmCabeceraPrestamos(ErpPrestamosCab.Id.Value);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay préstamos que eliminar");
                return;
            }
            ErpPrestamosCab ErpPrestamosCab = (ErpPrestamosCab)gridView1.GetFocusedRow();

            // Looks up nomina due-date rows whose PRESTPrestamoFk equals this loan's Id.
            // Query.Load returns true when at least one row was loaded, and in that case the
            // delete is refused.
            ErpVencimientosNominaCollection ErpVencimientosNominaCollection = new ErpVencimientosNominaCollection();
            ErpVencimientosNominaCollection.Query.Where(
                ErpVencimientosNominaCollection.Query.PRESTPrestamoFk.Equal(ErpPrestamosCab.Id.GetValueOrDefault())
                );
            if (ErpVencimientosNominaCollection.Query.Load())
            {
                MessageBox.Show("El préstamo seleccionado tiene vencimientos asociados");
                return;
            }


            if (MessageBox.Show("¿Desea borrar el préstamo seleccionado?", "Borrar Préstamo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Marking the entity as deleted only flags it inside erpPrestamosCabCollection1;
                // the following Save on the collection writes the deletion.
                ErpPrestamosCab.MarkAsDeleted();
                erpPrestamosCabCollection1.Save();
            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");
            
        }
        /// <summary>
        /// Handles each saved-view menu item. A null Tag is ignored. An empty Tag unchecks every
        /// item without loading anything. A numeric Tag such as "12" loads configuration 12,
        /// restores its stored layout bytes into the grid, applies its row height and checks the
        /// item.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {
            ToolStripMenuItem elemento = (ToolStripMenuItem)sender;
            if (elemento.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (elemento.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA taCJU = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS dataCJU = new TiendaDatos.UsuarioDS();
                    taCJU.FillByLogin(dataCJU.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS dataarticulo = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dataarticulo, int.Parse(elemento.Tag.ToString()));
                    // Reads the first row's layout column as a byte array, so the configuration
                    // must exist. This local str shadows the field, which keeps the captured
                    // default layout untouched.
                    MemoryStream str = new MemoryStream((Byte[])dataarticulo.ERP_CONFIGURACION_REJILLA.Rows[0][dataarticulo.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(str);
                    ErpConfiguracionRejilla ErpConfiguracionRejilla = new ErpConfiguracionRejilla();
                    // The same key is loaded as an entity to read ConfiguracionRejillaRow. When it
                    // has no value, the row and footer heights stay as the restored layout left
                    // them.
                    if (ErpConfiguracionRejilla.LoadByPrimaryKey(int.Parse(elemento.Tag.ToString())))
                    {
                        if (ErpConfiguracionRejilla.ConfiguracionRejillaRow.HasValue)
                        {
                            // One stored value sets both the row height and the footer panel
                            // height.
                            this.gridView1.RowHeight = ErpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            this.gridView1.FooterPanelHeight = ErpConfiguracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();

                        }
                    }
                    elemento.Checked = true;
                }
            }
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            HiloNuevoCN hilosN = new HiloNuevoCN();
            // Shows a progress form through HiloNuevoCN while the default layout is restored.
            hilosN.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                // Restores the designer layout captured in Load, then rewinds so the option can be
                // used again.
                this.gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, SeekOrigin.Begin);
                // FinalizarHilo(5000) is called on both the success and the exception path, so the
                // progress form is ended even when the restore throws.
                hilosN.FinalizarHilo(5000);
            }
            catch
            {
                hilosN.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }
    
        private void personalizarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Opens the DevExpress column chooser, where hidden columns such as Id and CodBanco
            // can be added to the view.
            this.gridView1.ShowCustomization();
        }
        #region Windows Forms Designer generated code	
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaPrestamos));
            this.eRP_FACTURA_PROVBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.btnfactura = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpPrestamosCabCollection1 = new BusinessObjects.ErpPrestamosCabCollection();
            this.ugFacturas = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaAdquisicion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAAmorti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldoPte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
			this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_PROVBindingNavigator)).BeginInit();
            this.eRP_FACTURA_PROVBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugFacturas);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_PROVBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(942, 571);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_PROVBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ugFacturas, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(942, 33);
            this.lblTitulo.Text = "Listado de préstamos de la empresa";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(942, 571);
            // 
            // eRP_FACTURA_PROVBindingNavigator
            // 
            this.eRP_FACTURA_PROVBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.CountItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_PROVBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorDeleteItem,
            this.bRefrescar,
            this.btnfactura,
            this.bExcel,
            this.toolStripSeparator3,
            this.tsbFiltro,
            this.toolStripSeparator2,
            this.toolStripSeparator1,
            this.bSalir,
            this.toolStripDropDownButton1});
            this.eRP_FACTURA_PROVBindingNavigator.Location = new System.Drawing.Point(0, 532);
            this.eRP_FACTURA_PROVBindingNavigator.MoveFirstItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.MoveLastItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.MoveNextItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.MovePreviousItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.Name = "eRP_FACTURA_PROVBindingNavigator";
            this.eRP_FACTURA_PROVBindingNavigator.PositionItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.Size = new System.Drawing.Size(942, 39);
            this.eRP_FACTURA_PROVBindingNavigator.TabIndex = 30;
            this.eRP_FACTURA_PROVBindingNavigator.Text = "Eliminar Factura";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.document_new;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(83, 36);
            this.toolStripButton1.Text = "F10 Nuevo";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = global::galriVik.Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 36);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = global::galriVik.Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // btnfactura
            // 
            this.btnfactura.Image = global::galriVik.Resource22.document_print;
            this.btnfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfactura.Name = "btnfactura";
            this.btnfactura.Size = new System.Drawing.Size(94, 36);
            this.btnfactura.Text = "F8 Imprimir";
            this.btnfactura.Visible = false;
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(122, 36);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbFiltro
            // 
            this.tsbFiltro.Image = global::galriVik.Resource22.system_search;
            this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.Size = new System.Drawing.Size(84, 36);
            this.tsbFiltro.Text = "F12 Filtrar";
            this.tsbFiltro.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // erpPrestamosCabCollection1
            // 
            this.erpPrestamosCabCollection1.AllowDelete = true;
            this.erpPrestamosCabCollection1.AllowEdit = true;
            this.erpPrestamosCabCollection1.AllowNew = true;
            this.erpPrestamosCabCollection1.EnableHierarchicalBinding = true;
            this.erpPrestamosCabCollection1.Filter = "";
            this.erpPrestamosCabCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPrestamosCabCollection1.Sort = "";
            // 
            // ugFacturas
            // 
            this.ugFacturas.DataSource = this.bindingSource1;
            this.ugFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFacturas.Location = new System.Drawing.Point(0, 33);
            this.ugFacturas.MainView = this.gridView1;
            this.ugFacturas.Name = "ugFacturas";
            this.ugFacturas.Size = new System.Drawing.Size(942, 499);
            this.ugFacturas.TabIndex = 33;
            this.ugFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.ugFacturas.DoubleClick += new System.EventHandler(this.ugFacturas_DoubleClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpPrestamosCabCollection1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colDescripcion,
            this.colFechaAdquisicion,
            this.colImporte,
            this.colAAmorti,
            this.colNReferencia,
            this.colCodBanco,
            this.colNombreBanco,
            this.colSaldoPte});
            this.gridView1.GridControl = this.ugFacturas;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            this.colDescripcion.Width = 221;
            // 
            // colFechaAdquisicion
            // 
            this.colFechaAdquisicion.Caption = "F. de Adquisición";
            this.colFechaAdquisicion.FieldName = "FechaAdquisicion";
            this.colFechaAdquisicion.Name = "colFechaAdquisicion";
            this.colFechaAdquisicion.Visible = true;
            this.colFechaAdquisicion.VisibleIndex = 3;
            this.colFechaAdquisicion.Width = 99;
            // 
            // colImporte
            // 
            this.colImporte.Caption = "Importe Solicitado";
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 4;
            this.colImporte.Width = 93;
            // 
            // colAAmorti
            // 
            this.colAAmorti.Caption = "Años";
            this.colAAmorti.FieldName = "AAmorti";
            this.colAAmorti.Name = "colAAmorti";
            this.colAAmorti.Visible = true;
            this.colAAmorti.VisibleIndex = 5;
            this.colAAmorti.Width = 54;
            // 
            // colNReferencia
            // 
            this.colNReferencia.Caption = "Nº. Referencia";
            this.colNReferencia.FieldName = "NReferencia";
            this.colNReferencia.Name = "colNReferencia";
            this.colNReferencia.Visible = true;
            this.colNReferencia.VisibleIndex = 1;
            this.colNReferencia.Width = 110;
            // 
            // colCodBanco
            // 
            this.colCodBanco.FieldName = "CodBanco";
            this.colCodBanco.Name = "colCodBanco";
            // 
            // colNombreBanco
            // 
            this.colNombreBanco.Caption = "Banco";
            this.colNombreBanco.FieldName = "NombreBanco";
            this.colNombreBanco.Name = "colNombreBanco";
            this.colNombreBanco.Visible = true;
            this.colNombreBanco.VisibleIndex = 2;
            this.colNombreBanco.Width = 261;
            // 
            // colSaldoPte
            // 
            this.colSaldoPte.Caption = "Saldo Pdte.";
            this.colSaldoPte.FieldName = "SaldoPte";
            this.colSaldoPte.Name = "colSaldoPte";
            this.colSaldoPte.Visible = true;
            this.colSaldoPte.VisibleIndex = 6;
            this.colSaldoPte.Width = 86;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
			// 
			// guardarVistaToolStripMenuItem
			// 
			this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
			this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
			this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
			this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
			// 
			// personalizarVistaToolStripMenuItem
			// 
			this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
			this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
			this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
			this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click_1);
			// 
			// listaConfiguraciones
			// 
			this.listaConfiguraciones.Name = "listaConfiguraciones";
			this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
			this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
			this.listaConfiguraciones.Text = "Cargar vista";
			// 
			// desactivarVistaToolStripMenuItem
			// 
			this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
			this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
			this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // frmListaPrestamos
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 571);
            this.Name = "frmListaPrestamos";
            this.Text = "Préstamos";
            this.Titulo = "Listado de préstamos de la empresa";
            this.Load += new System.EventHandler(this.frmListaPrestamos_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_PROVBindingNavigator)).EndInit();
            this.eRP_FACTURA_PROVBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_PROVBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

		}	
		#endregion
	}
}
