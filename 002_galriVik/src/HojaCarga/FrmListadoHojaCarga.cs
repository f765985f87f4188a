/*
 * Lists load sheets in a read-only DevExpress grid, bound through a BindingSource to an
 * EntitySpaces view collection, and lets the user edit, delete or print the focused sheet. On
 * load, the form copies the grid's designed layout into a memory stream before any saved view is
 * applied, so "Desactivar vista" can later put it back. Saved grid views appear as items in a
 * drop-down menu, each carrying a configuration id in its Tag; choosing one restores the stored
 * layout and row height. Printing copies the sheet's lines into a temporary entity that feeds a
 * report shown in a modal preview dialog.
 */
namespace galriVik.HojaCarga
{
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using EntitySpaces.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using TiendaDatos.UsuarioDSTableAdapters;
    using galriVik.Genericas;
    using TiendaNegocio;
    using TiendaComun;
    using TiendaDatos;
    using Informes2;

    public class FrmListadoHojaCarga : FormBase
    {
        private ErpVistaHojaCargaCollection erpVistaHojaCargaCollection1;
        private GridControl ControlRejilla;
        private GridView VistaRejilla;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BindingNavigator ERP_DITAS_BindingNavigator;
        private ToolStripButton bEditar;
        private ToolStripButton btnelimina;
        private ToolStripButton btnimprimir;
        private ToolStripButton bRefrescar;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        private BindingSource bindingSource1;
        private GridColumn colId;
        private GridColumn colFechaCarga;
        private GridColumn colEmpGenera;
        private GridColumn colEmpDestino;
        private GridColumn colRutaFk;
        private GridColumn colEstado;
        /// <summary>
        /// Holds the grid layout as designed and is written once in the load handler; every reader
        /// must rewind it afterwards so the next restore starts again at position 0.
        /// </summary>
        Stream str = new MemoryStream();
        private IContainer components = null;

        public FrmListadoHojaCarga()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The snapshot must be taken before cargarCondefecto, because that call may apply a saved
        /// view, and a later snapshot would capture that view instead of the designed layout. The
        /// Seek rewinds the stream, which SaveLayoutToStream leaves positioned at its end.
        /// </summary>
        private void FrmListadoHojaCarga_Load(object sender, EventArgs e)
        {
            this.VistaRejilla.SaveLayoutToStream(this.str);
            this.str.Seek(0L, SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, this.VistaRejilla, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click), "");
            Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click));
            this.recarga();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs restablece through Ejecuta_Funcion_Con_Carga, passing the text shown while it
            // works.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Restaurando vista por defecto", new Funciones_Estandar.Funcion(this.restablece), "", false);
        }

        /// <summary>
        /// Restores the layout captured at load, then rewinds the stream so the view can be reset
        /// any number of times.
        /// </summary>
        private void restablece()
        {
            this.VistaRejilla.RestoreLayoutFromStream(this.str);
            this.str.Seek(0L, SeekOrigin.Begin);
        }

        /// <summary>
        /// The "Cargar vista" parent item also uses this handler, but its Tag is never set, so it
        /// stops at the null check. An empty-string Tag clears every check mark and applies
        /// nothing. Any other Tag is parsed as a configuration id; for example, Tag "7" loads
        /// configuration 7.
        /// </summary>
        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem) sender;
            if (item.Tag != null)
            {
                foreach (ToolStripMenuItem item2 in this.listaConfiguraciones.DropDownItems)
                {
                    item2.Checked = false;
                }
                if (item.Tag.ToString() != "")
                {
                    UsuarioDA da = new UsuarioDA();
                    UsuarioDS dataTable = new UsuarioDS();
                    da.FillByLogin(dataTable.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS ds = new ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(item.Tag.ToString()));
                    // The stored layout comes from the first row of the result as a byte array and
                    // is wrapped in a stream for RestoreLayoutFromStream.
                    MemoryStream stream = new MemoryStream((byte[]) ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.VistaRejilla.RestoreLayoutFromStream(stream);
                    ErpConfiguracionRejilla param = new ErpConfiguracionRejilla();
                    // Row height is stored apart from the layout bytes. It is applied only when
                    // the record loads and its value is not null; otherwise the grid keeps its
                    // current height.
                    if (param.LoadByPrimaryKey(int.Parse(item.Tag.ToString())) && param.ConfiguracionRejillaRow.HasValue)
                    {
                        this.VistaRejilla.RowHeight = param.ConfiguracionRejillaRow.GetValueOrDefault();
                    }
                    item.Checked = true;
                }
            }
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.ShowCustomization();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, this.VistaRejilla, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click), "");
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            this.recarga();
        }

        /// <summary>
        /// QueryReset clears earlier query criteria, so LoadAll reloads every row. The DataSource
        /// is reassigned only when rows came back. ResetBindings(false) makes bound controls reread
        /// the values without a schema change.
        /// </summary>
        private void recarga()
        {
            this.erpVistaHojaCargaCollection1.QueryReset();
            this.erpVistaHojaCargaCollection1.LoadAll();
            if (this.erpVistaHojaCargaCollection1.Count > 0)
            {
                this.bindingSource1.DataSource = this.erpVistaHojaCargaCollection1;
            }
            this.bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Uses the BindingSource's current item, which is the row focused in the grid. A null Id
        /// becomes 0 through GetValueOrDefault. The preview dialog is modal and is disposed once it
        /// closes.
        /// </summary>
        private void btnimprimir_Click(object sender, EventArgs e)
        {
            ErpVistaHojaCarga current = (ErpVistaHojaCarga) this.bindingSource1.Current;
            Informes2.HojaCarga.Hoja_Carga report = new Informes2.HojaCarga.Hoja_Carga();
            ErpTmpHojaCarga carga2 = this.rellenar_tabla_temporal(current.Id.GetValueOrDefault());
            report.DataSource = carga2;
            ImprimirInforme informe = new ImprimirInforme(report, "HojaCarga");
            informe.ShowDialog();
            informe.Dispose();
        }

        /// <summary>
        /// Loads the lines whose HojaFk equals idHojaCarga, then loads each line's delivery note by
        /// AlbFk. The temporary entity gets the current user, a label in the form "Albaran:
        /// serie-numero/ejercicio", and the customer's name and shipping address. Town and province
        /// names are looked up through DBHelperBusiness. The line's order is also copied. The
        /// entity is not saved here; it is returned as the report's data source.
        /// </summary>
        private ErpTmpHojaCarga rellenar_tabla_temporal(int idHojaCarga)
        {
            ErpHojaCargaLineaCollection coll = new ErpHojaCargaLineaCollection();
            coll.Query.Where(new object[] { coll.Query.HojaFk.Equal(idHojaCarga) });
            coll.Query.Load();
            ErpTmpHojaCarga tbCarga = new ErpTmpHojaCarga();
            foreach (ErpHojaCargaLinea linea in coll)
            {
                ErpAlbaranCliente cliente2 = new ErpAlbaranCliente();
                cliente2.LoadByPrimaryKey(linea.AlbFk.GetValueOrDefault());
                tbCarga.IdUsuario = new int?(mainSGI.UsuarioActual);
                tbCarga.IdDoc = cliente2.AlbaranClienteId;
                tbCarga.Documento = "Albaran: " + cliente2.AlbaranClienteSerie + "-" + cliente2.AlbaranClienteNumeroFactura + "/" + cliente2.AlbaranClienteEjercicio;
                tbCarga.Nombre = cliente2.AlbaranClienteClirazonSocial;
                tbCarga.Direccion = cliente2.AlbaranClienteClicalleEnv;
                tbCarga.Poblacion = DBHelperBusiness.ObtenerLocalidad(cliente2.AlbaranClienteClioLocalidadEnv);
                tbCarga.Provincia = DBHelperBusiness.ObtenerProvincia(cliente2.AlbaranClienteCliprovEnvio);
                tbCarga.CodPostal = cliente2.AlbaranClienteClicodPostalEnvio;
                tbCarga.Idcliente = cliente2.AlbaranClienteId;
                tbCarga.Orden = linea.Orden;
            }
            return tbCarga;
        }

        /// <summary>
        /// Opens the editor modally for the current row's Id, or 0 if the Id is null, and disposes
        /// it after it closes.
        /// </summary>
        private void bEditar_Click(object sender, EventArgs e)
        {
            ErpVistaHojaCarga current = (ErpVistaHojaCarga) this.bindingSource1.Current;
            FrmEditaHojaCarga carga2 = new FrmEditaHojaCarga(current.Id.GetValueOrDefault());
            carga2.ShowDialog();
            carga2.Dispose();
        }

        /// <summary>
        /// Proceeds only when exactly one row is selected and the user answers Yes. The sheet's
        /// lines are deleted and saved first. Only then is the header loaded by primary key and
        /// deleted, so no saved line is left pointing at a removed header. Finally recarga
        /// refreshes the list.
        /// </summary>
        private void btnelimina_Click(object sender, EventArgs e)
        {
            if (this.VistaRejilla.SelectedRowsCount == 1)
            {
                if (MessageBox.Show("¿Está seguro de eliminar la hoja de carga seleccionada?", "Eliminar Hoja de Carga", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ErpVistaHojaCarga focusedRow = (ErpVistaHojaCarga) this.VistaRejilla.GetFocusedRow();
                    ErpHojaCargaLineaCollection lineas = new ErpHojaCargaLineaCollection();
                    lineas.Query.Where(new object[] { lineas.Query.HojaFk.Equal(focusedRow.Id) });
                    lineas.Query.Load();
                    lineas.MarkAllAsDeleted();
                    lineas.Save();
                    ErpHojaCarga hoja = new ErpHojaCarga();
                    hoja.LoadByPrimaryKey(focusedRow.Id.GetValueOrDefault());
                    hoja.MarkAsDeleted();
                    hoja.Save();
                    this.recarga();
                }
            }
            else
            {
                MessageBox.Show("Imposible eliminar más de una hoja de carga a la vez");
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns bindingSource1 and the
        /// navigator, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only and does not allow adding or deleting rows. It shows an
        /// auto-filter row and a footer, and column auto-width is off so columns keep their own
        /// widths. The navigator's built-in navigation and count items are set to null, so only the
        /// custom buttons appear. The view menu binds Ctrl+G to saving, Ctrl+P to choosing columns
        /// and Ctrl+C to loading views.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmListadoHojaCarga));
            this.erpVistaHojaCargaCollection1 = new ErpVistaHojaCargaCollection();
            this.ControlRejilla = new GridControl();
            this.bindingSource1 = new BindingSource(this.components);
            this.VistaRejilla = new GridView();
            this.colId = new GridColumn();
            this.colFechaCarga = new GridColumn();
            this.colEmpGenera = new GridColumn();
            this.colEmpDestino = new GridColumn();
            this.colRutaFk = new GridColumn();
            this.colEstado = new GridColumn();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.ERP_DITAS_BindingNavigator = new BindingNavigator(this.components);
            this.bEditar = new ToolStripButton();
            this.btnelimina = new ToolStripButton();
            this.btnimprimir = new ToolStripButton();
            this.bRefrescar = new ToolStripButton();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new ToolStripMenuItem();
            this.listaConfiguraciones = new ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripButton1 = new ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((ISupportInitialize) this.ControlRejilla).BeginInit();
            ((ISupportInitialize) this.bindingSource1).BeginInit();
            ((ISupportInitialize) this.VistaRejilla).BeginInit();
            ((ISupportInitialize) this.repositoryItemMemoEdit1).BeginInit();
            ((ISupportInitialize) this.repositoryItemRichTextEdit1).BeginInit();
            ((ISupportInitialize) this.repositoryItemPictureEdit2).BeginInit();
            ((ISupportInitialize) this.repositoryItemButtonEdit1).BeginInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize) this.ERP_DITAS_BindingNavigator).BeginInit();
            this.ERP_DITAS_BindingNavigator.SuspendLayout();
            base.SuspendLayout();
            // gradientPanel1
            this.gradientPanel1.Controls.Add(this.ERP_DITAS_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Size = new Size(800, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_DITAS_BindingNavigator, 0);
            // lblTitulo
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = (Image) resources.GetObject("lblTitulo.Appearance.Image");
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new Size(800, 33);
            this.lblTitulo.Text = "Listado Hojas de Carga";
            // pannel3
            this.pannel3.Size = new Size(800, 450);
            // erpVistaHojaCargaCollection1
            this.erpVistaHojaCargaCollection1.AllowDelete = true;
            this.erpVistaHojaCargaCollection1.AllowEdit = true;
            this.erpVistaHojaCargaCollection1.AllowNew = true;
            this.erpVistaHojaCargaCollection1.EnableHierarchicalBinding = true;
            this.erpVistaHojaCargaCollection1.Filter = "";
            this.erpVistaHojaCargaCollection1.RowStateFilter = DataViewRowState.None;
            this.erpVistaHojaCargaCollection1.Sort = "";
            // ControlRejilla
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = DockStyle.Fill;
            this.ControlRejilla.Location = new Point(0, 33);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemMemoEdit1, this.repositoryItemRichTextEdit1, this.repositoryItemPictureEdit2, this.repositoryItemButtonEdit1, this.repositoryItemCheckEdit1 });
            this.ControlRejilla.Size = new Size(800, 417);
            this.ControlRejilla.TabIndex = 78;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.VistaRejilla });
            // bindingSource1
            this.bindingSource1.DataSource = this.erpVistaHojaCargaCollection1;
            // VistaRejilla
            this.VistaRejilla.Columns.AddRange(new GridColumn[] { this.colId, this.colFechaCarga, this.colEmpGenera, this.colEmpDestino, this.colRutaFk, this.colEstado });
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowFooter = true;
            // colId
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // colFechaCarga
            this.colFechaCarga.FieldName = "FechaCarga";
            this.colFechaCarga.Name = "colFechaCarga";
            this.colFechaCarga.Visible = true;
            this.colFechaCarga.VisibleIndex = 1;
            // colEmpGenera
            this.colEmpGenera.FieldName = "EmpGenera";
            this.colEmpGenera.Name = "colEmpGenera";
            this.colEmpGenera.Visible = true;
            this.colEmpGenera.VisibleIndex = 2;
            // colEmpDestino
            this.colEmpDestino.FieldName = "EmpDestino";
            this.colEmpDestino.Name = "colEmpDestino";
            this.colEmpDestino.Visible = true;
            this.colEmpDestino.VisibleIndex = 3;
            // colRutaFk
            this.colRutaFk.Caption = "Ruta";
            this.colRutaFk.FieldName = "RutaFk";
            this.colRutaFk.Name = "colRutaFk";
            this.colRutaFk.Visible = true;
            this.colRutaFk.VisibleIndex = 4;
            // colEstado
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 5;
            // repository items
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // ERP_DITAS_BindingNavigator
            this.ERP_DITAS_BindingNavigator.AddNewItem = null;
            this.ERP_DITAS_BindingNavigator.BindingSource = this.bindingSource1;
            this.ERP_DITAS_BindingNavigator.CountItem = null;
            this.ERP_DITAS_BindingNavigator.DeleteItem = null;
            this.ERP_DITAS_BindingNavigator.Dock = DockStyle.Bottom;
            this.ERP_DITAS_BindingNavigator.ImageScalingSize = new Size(20, 20);
            this.ERP_DITAS_BindingNavigator.Items.AddRange(new ToolStripItem[] { this.bEditar, this.btnelimina, this.btnimprimir, this.bRefrescar, this.toolStripDropDownButton1, this.toolStripButton1 });
            this.ERP_DITAS_BindingNavigator.Location = new Point(0, 411);
            this.ERP_DITAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_DITAS_BindingNavigator.MoveLastItem = null;
            this.ERP_DITAS_BindingNavigator.MoveNextItem = null;
            this.ERP_DITAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_DITAS_BindingNavigator.Name = "ERP_DITAS_BindingNavigator";
            this.ERP_DITAS_BindingNavigator.PositionItem = null;
            this.ERP_DITAS_BindingNavigator.Size = new Size(800, 39);
            this.ERP_DITAS_BindingNavigator.TabIndex = 79;
            this.ERP_DITAS_BindingNavigator.Text = "Eliminar Factura";
            // bEditar
            this.bEditar.Image = global::galriVik.Resource22.bbuscar;
            this.bEditar.ImageScaling = ToolStripItemImageScaling.None;
            this.bEditar.Name = "bEditar";
            this.bEditar.RightToLeftAutoMirrorImage = true;
            this.bEditar.Size = new Size(78, 36);
            this.bEditar.Text = "F4 Editar";
            this.bEditar.Click += new EventHandler(this.bEditar_Click);
            // btnelimina
            this.btnelimina.Image = global::galriVik.Resource22.edit_cut;
            this.btnelimina.ImageScaling = ToolStripItemImageScaling.None;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.RightToLeftAutoMirrorImage = true;
            this.btnelimina.Size = new Size(76, 36);
            this.btnelimina.Text = "Eliminar";
            this.btnelimina.ToolTipText = "Eliminar";
            this.btnelimina.Click += new EventHandler(this.btnelimina_Click);
            // btnimprimir
            this.btnimprimir.Image = global::galriVik.Resource22.document_print;
            this.btnimprimir.ImageScaling = ToolStripItemImageScaling.None;
            this.btnimprimir.ImageTransparentColor = Color.Magenta;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new Size(82, 36);
            this.btnimprimir.Text = " Imprimir";
            this.btnimprimir.Click += new EventHandler(this.btnimprimir_Click);
            // bRefrescar
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new Size(91, 36);
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new EventHandler(this.bRefrescar_Click);
            // toolStripDropDownButton1
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.guardarVistaToolStripMenuItem, this.personalizarVistaToolStripMenuItem, this.listaConfiguraciones, this.desactivarVistaToolStripMenuItem });
            this.toolStripDropDownButton1.Image = Resource32.format_indent_less;
            this.toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new Size(134, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // guardarVistaToolStripMenuItem
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = Keys.G | Keys.Control;
            this.guardarVistaToolStripMenuItem.Size = new Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // personalizarVistaToolStripMenuItem
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = Keys.P | Keys.Control;
            this.personalizarVistaToolStripMenuItem.Size = new Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // listaConfiguraciones
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = Keys.C | Keys.Control;
            this.listaConfiguraciones.Size = new Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            this.listaConfiguraciones.Click += new EventHandler(this.listaConfiguraciones_Click);
            // desactivarVistaToolStripMenuItem
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // toolStripButton1
            this.toolStripButton1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = Resource32.system_log_out;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(53, 36);
            this.toolStripButton1.Text = "Salir";
            // FrmListadoHojaCarga
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(800, 450);
            base.Name = "FrmListadoHojaCarga";
            this.Text = "Listado Hojas de Carga";
            base.Titulo = "Listado Hojas de Carga";
            this.Load += new EventHandler(this.FrmListadoHojaCarga_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((ISupportInitialize) this.ControlRejilla).EndInit();
            ((ISupportInitialize) this.bindingSource1).EndInit();
            ((ISupportInitialize) this.VistaRejilla).EndInit();
            ((ISupportInitialize) this.repositoryItemMemoEdit1).EndInit();
            ((ISupportInitialize) this.repositoryItemRichTextEdit1).EndInit();
            ((ISupportInitialize) this.repositoryItemPictureEdit2).EndInit();
            ((ISupportInitialize) this.repositoryItemButtonEdit1).EndInit();
            ((ISupportInitialize) this.repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize) this.ERP_DITAS_BindingNavigator).EndInit();
            this.ERP_DITAS_BindingNavigator.ResumeLayout(false);
            this.ERP_DITAS_BindingNavigator.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
