/*
 * Postal-code picker form. It lists rows of a postal-code view collection in a grid and records
 * the chosen row's Id in seleccionado before closing. The rows are filtered either by a code
 * passed to the constructor or by a town-name search typed into an input box when the form is
 * shown. Load and Shown both fill the saved-layout menu and apply the default layout, and Shown
 * then calls recarga, which accepts on its own when exactly one row matches. KeyUp mirrors the
 * toolbar buttons with keyboard shortcuts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using TiendaComun;
using TiendaDatos;
using BusinessObjects;
using TiendaNegocio;
using System.IO;
using Ionic.Zip;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Layout;
using ControlFormulario;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Clientes
{
    public partial class FrmListadoPostal : ControlFormulario.FormBase
    {
        #region Métodos Públicos
        public FrmListadoPostal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing a code sets sin_filtro to false. Shown then skips the search prompt, recarga
        /// matches that exact code, and Load hides the reset-filter button.
        /// </summary>
        public FrmListadoPostal(string cod_postal_)
        {
            InitializeComponent();
            cod_postal = cod_postal_;
            sin_filtro = false;
        }
        #endregion

        #region Métodos Privados
        private void FrmListadoPostal_Load(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            // The reset button is hidden when a code was given, because recarga checks cod_postal
            // before condicion, so clearing condicion would not change the result.
            if (!sin_filtro) bRefrescar.Visible = false;
        }

        /// <summary>
        /// Handles each saved-layout menu item, whose Tag holds the configuration id as text. A
        /// null Tag does nothing, and an empty Tag only unchecks every item.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem objeto_pulsado = (ToolStripMenuItem)sender;
            if (objeto_pulsado.Tag != null)
            {
                // inicializa todos los checknull
                foreach (ToolStripMenuItem elemento in listaConfiguraciones.DropDownItems)
                {
                    // Clears all checks so that only the entry just applied ends up checked.
                    elemento.Checked = false;
                }
                if (objeto_pulsado.Tag.ToString() != "")
                {
                    // carga el usuario
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA nada = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS data = new UsuarioDS();
                    nada.FillByLogin(data.ERP_USUARIO, EmpresaData.Usuario);
                    // Carga las configuraciones del usuario
                    TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(objeto_pulsado.Tag.ToString()));
                    // Reads the serialized grid layout from the first row returned for the id, so
                    // at least one row must exist for it.
                    MemoryStream memory = new MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(memory);

                    ErpConfiguracionRejilla configuracionRejillaRow = new ErpConfiguracionRejilla();
                    // A second lookup by the same id supplies an optional height that is applied
                    // to both rows and the footer panel. When it is null, the heights come from
                    // the restored layout.
                    if (configuracionRejillaRow.LoadByPrimaryKey(int.Parse(objeto_pulsado.Tag.ToString())))
                    {
                        if (configuracionRejillaRow.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = configuracionRejillaRow.ConfiguracionRejillaRow.Value;
                            gridView1.FooterPanelHeight = configuracionRejillaRow.ConfiguracionRejillaRow.Value;
                        }
                    }

                    objeto_pulsado.Checked = true;
                }
            }
        }

        /// <summary>
        /// Builds the query with a fixed precedence. An exact match on cod_postal wins first.
        /// Otherwise a non-blank condicion gives a LIKE on the town name, so "san" becomes "%san%".
        /// Otherwise every row is loaded.
        /// </summary>
        private void recarga()
        {
            erpVistaCodpostalCollection1.QueryReset();
            if (cod_postal != "")
            {
                erpVistaCodpostalCollection1.Query.Where(this.erpVistaCodpostalCollection1.Query.CodPostal.Equal(cod_postal));
                erpVistaCodpostalCollection1.Query.Load();
            }
            else
            {
                if (condicion.Trim() != "")
                {
                    erpVistaCodpostalCollection1.Query.Where(this.erpVistaCodpostalCollection1.Query.LocalidadNombre.Like("%" + condicion + "%"));
                    erpVistaCodpostalCollection1.Query.Load();
                }
                else
                    erpVistaCodpostalCollection1.LoadAll();
            }
            // Tells the grid that the list contents changed. The false argument means the schema
            // is unchanged.
            bindingSource1.ResetBindings(false);

            // A single match is accepted and the form closes without user input. The accept path
            // relies on the grid reporting that one row as selected.
            if (erpVistaCodpostalCollection1.Count == 1)
            {
                bAceptar_Click(this, new System.EventArgs());
            }

        }

        private void recarga_con_filtro()
        {
        }

        /// <summary>
        /// Empties the search text and reloads, which loads all rows when no code was given.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            condicion = "";
            recarga();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Stores the current binding row's Id, or 0 when that Id is null, and then closes. With no
        /// selected rows, seleccionado stays at -1. Callers read seleccionado after the form
        /// closes.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                this.seleccionado = ((ErpVistaCodpostal)this.bindingSource1.Current).Id.GetValueOrDefault();
                this.Close();
            }
            else
                this.Close();

        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            bAceptar_Click(sender, e);
        }

        /// <summary>
        /// Each key check is a separate if rather than an else-if, so every check is tested on each
        /// key-up. The refresh key acts only while the reset button is visible. The save key is
        /// ignored while Control is held, and Return accepts through the double-click path.
        /// </summary>
        private void FrmListadoPostal_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.trefrescar && bRefrescar.Visible)
            {
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                gridView1_DoubleClick(sender, e);
            }
        }

        private void btnentrada_Click(object sender, EventArgs e)
        {
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the grid's customization window, where the user can show or hide columns
            // before saving a layout.
            gridView1.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout and rebuilds the layout menu with the same click
            // handler, so new entries can be loaded straight away.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }
        #endregion

        #region Variables Privadas
        /// <summary>
        /// Holds -1 when nothing has been chosen. Otherwise it holds the chosen row's Id, or 0 when
        /// that Id was null.
        /// </summary>
        public int seleccionado = -1;
        /// <summary>
        /// Town-name search text, which is only used when cod_postal is empty.
        /// </summary>
        private string condicion = "";
        private string cod_postal = "";
        /// <summary>
        /// True when the form was opened without a code. In that case Shown asks for search text
        /// and the reset button stays visible.
        /// </summary>
        private bool sin_filtro = true;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalidadNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalidadCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colNombrePoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colProvinciaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProvinciaNombre;
        #endregion

        #region Designer Generated Code

        private DevExpress.XtraGrid.GridControl Gridpostal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private ErpVistaCodpostalCollection erpVistaCodpostalCollection1;
        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListadoPostal));
            this.Gridpostal = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaCodpostalCollection1 = new BusinessObjects.ErpVistaCodpostalCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocalidadNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocalidadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombrePoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvinciaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvinciaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Gridpostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.Gridpostal);
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(616, 602);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Gridpostal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(616, 33);
            this.lblTitulo.Text = "Seleccionar Código Postal";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(616, 602);
            // 
            // Gridpostal
            // 
            this.Gridpostal.DataSource = this.bindingSource1;
            this.Gridpostal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gridpostal.Location = new System.Drawing.Point(0, 33);
            this.Gridpostal.MainView = this.gridView1;
            this.Gridpostal.Name = "Gridpostal";
            this.Gridpostal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.Gridpostal.Size = new System.Drawing.Size(616, 530);
            this.Gridpostal.TabIndex = 54;
            this.Gridpostal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaCodpostalCollection1;
            // 
            // erpVistaCodpostalCollection1
            // 
            this.erpVistaCodpostalCollection1.AllowDelete = true;
            this.erpVistaCodpostalCollection1.AllowEdit = true;
            this.erpVistaCodpostalCollection1.AllowNew = true;
            this.erpVistaCodpostalCollection1.EnableHierarchicalBinding = true;
            this.erpVistaCodpostalCollection1.Filter = "";
            this.erpVistaCodpostalCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaCodpostalCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodPostal,
            this.colLocalidadNombre,
            this.colLocalidadCodigo,
            this.colCodPoblacion,
            this.colNombrePoblacion,
            this.colProvinciaCodigo,
            this.colProvinciaNombre});
            this.gridView1.GridControl = this.Gridpostal;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCodPostal
            // 
            this.colCodPostal.FieldName = "CodPostal";
            this.colCodPostal.Name = "colCodPostal";
            this.colCodPostal.Visible = true;
            this.colCodPostal.VisibleIndex = 0;
            this.colCodPostal.Width = 81;
            // 
            // colLocalidadNombre
            // 
            this.colLocalidadNombre.FieldName = "LocalidadNombre";
            this.colLocalidadNombre.Name = "colLocalidadNombre";
            this.colLocalidadNombre.Visible = true;
            this.colLocalidadNombre.VisibleIndex = 1;
            this.colLocalidadNombre.Width = 361;
            // 
            // colLocalidadCodigo
            // 
            this.colLocalidadCodigo.FieldName = "LocalidadCodigo";
            this.colLocalidadCodigo.Name = "colLocalidadCodigo";
            this.colLocalidadCodigo.Width = 139;
            // 
            // colCodPoblacion
            // 
            this.colCodPoblacion.FieldName = "CodPoblacion";
            this.colCodPoblacion.Name = "colCodPoblacion";
            // 
            // colNombrePoblacion
            // 
            this.colNombrePoblacion.FieldName = "NombrePoblacion";
            this.colNombrePoblacion.Name = "colNombrePoblacion";
            this.colNombrePoblacion.Width = 139;
            // 
            // colProvinciaCodigo
            // 
            this.colProvinciaCodigo.FieldName = "ProvinciaCodigo";
            this.colProvinciaCodigo.Name = "colProvinciaCodigo";
            this.colProvinciaCodigo.Width = 139;
            // 
            // colProvinciaNombre
            // 
            this.colProvinciaNombre.FieldName = "ProvinciaNombre";
            this.colProvinciaNombre.Name = "colProvinciaNombre";
            this.colProvinciaNombre.Visible = true;
            this.colProvinciaNombre.VisibleIndex = 2;
            this.colProvinciaNombre.Width = 156;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // eRP_ServiciosBindingNavigator
            // 
            this.eRP_ServiciosBindingNavigator.AddNewItem = null;
            this.eRP_ServiciosBindingNavigator.CountItem = null;
            this.eRP_ServiciosBindingNavigator.DeleteItem = null;
            this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.bRefrescar,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 563);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(616, 39);
            this.eRP_ServiciosBindingNavigator.TabIndex = 55;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(89, 36);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource32.edit_clear;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(133, 36);
            this.bRefrescar.Text = "F5 Reiniciar Filtro";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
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
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // FrmListadoPostal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 602);
            this.Name = "FrmListadoPostal";
            this.Text = "Seleccionar Código Postal";
            this.Titulo = "Seleccionar Código Postal";
            this.Load += new System.EventHandler(this.FrmListadoPostal_Load);
            this.Shown += new System.EventHandler(this.FrmListadoPostal_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmListadoPostal_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Gridpostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// In unfiltered mode the user is prompted for search text first. After that, the layout
        /// menu and the default layout are set again before the rows are loaded.
        /// </summary>
        private void FrmListadoPostal_Shown(object sender, EventArgs e)
        {
            if (sin_filtro)
            {
                condicion = galriVik.Genericas.InputBox.showInputBox("Búsqueda de Población", "Especifique el criterio de búsqueda:", "", 250, false, false, false, false);
                // A null return closes the form before any data loads. An empty string is not a
                // cancel and leads recarga to load every row.
                if (condicion == null)
                {
                    this.Close();
                    return;
                }
            }
            // Repeats the layout setup done in Load, so the layout is in place just before recarga
            // fills the grid.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            recarga();
        }
    }


}
