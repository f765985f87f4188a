/*
 * Lists expediente resources in a DevExpress grid that shows a business-object collection through
 * bindingSource1. On load, the grid's designer layout is saved into an in-memory stream, the
 * saved-view menu is filled and a default view is applied, and then the data is loaded. Toolbar
 * buttons open a modal dialog to add or edit a resource and then reload the list. Delete works on
 * one focused resource and is refused when saldos rows reference it. Print runs only for a
 * registered program, and the view menu switches between stored grid layouts and the saved
 * snapshot.
 */
#define TRACE_NO

using System;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ControlFormulario;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.UsuarioDSTableAdapters;
using TiendaNegocio;
using galriVik.Genericas;
using DevExpress.XtraGrid.Views.Base;
using BusinessObjects;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Expedientes
{
	public class ListadoExpRecursos : FormBase
	{
        ErpExpedientesRecursosCollection erpExpedientesRecursosCollection1;
        BindingSource bindingSource1;
        BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
        ToolStripButton bindingNavigatorAddNewItem;
        ToolStripButton bEditar;
        ToolStripButton btnelimina;
        ToolStripButton bImprimirRejilla;
        ToolStripButton bExcel;
        ToolStripButton bRefrescar;
        ToolStripDropDownButton toolStripDropDownButton1;
        ToolStripMenuItem guardarVistaToolStripMenuItem;
        ToolStripMenuItem personalizarVistaToolStripMenuItem;
        ToolStripMenuItem listaConfiguraciones;
        ToolStripMenuItem desactivarVistaToolStripMenuItem;
        ToolStripButton toolStripButton1;
        DevExpress.XtraGrid.GridControl ControlRejilla;
        GridView VistaRejilla;
        GridColumn colId;
        GridColumn colNombre;
        GridColumn colPrecio;
        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        /// <summary>
        /// Holds the grid layout as the designer built it, captured in Load. Each write or read is
        /// followed by a rewind to position 0 so the next restore reads the whole layout again.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();

        private System.ComponentModel.IContainer components = null;

        public ListadoExpRecursos()
        {
            InitializeComponent();
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // When the program is not registered, the print preview is never opened and only a
            // message is shown.
            if (KeyData.Programa_registrado)
                ControlRejilla.ShowPrintPreview();
            else
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
        }

        private void ListadoExpRecursos_Load(object sender, EventArgs e)
        {
            // This must run before cargarCondefecto applies a stored view; otherwise the snapshot
            // would hold that view instead of the designer layout.
            VistaRejilla.SaveLayoutToStream(str);
            // SaveLayoutToStream leaves the position at the end, and a later
            // RestoreLayoutFromStream would read nothing without this rewind.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Passing listaConfiguraciones_Click means the generated menu entries are handled by
            // the same loader as a manual pick.
            Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, this.listaConfiguraciones, new EventHandler(listaConfiguraciones_Click), "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click));
            recargar();
        }
        void recargar()
        {
            // Every reload goes through here: the collection is refilled, then
            // ResetBindings(false) tells the grid the values changed but the column schema did
            // not.
            this.erpExpedientesRecursosCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.ControlRejilla, false, "", true);
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recargar();
        }
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Restaurando vista por defecto", new Funciones_Estandar.Funcion(restablece), "", false);
        }

        void restablece()
        {
            // Restores the designer snapshot taken in Load, discarding any stored view or
            // customization applied since.
            VistaRejilla.RestoreLayoutFromStream(str);
            // Rewinds again so that choosing "Desactivar vista" a second time still finds a full
            // layout.
            str.Seek(0, System.IO.SeekOrigin.Begin);
        }

        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ItemSeleccionado = ((ToolStripMenuItem)sender);
            // Items without a Tag, such as the parent "Cargar vista" entry, are ignored. An empty
            // Tag clears every check mark but loads nothing. Any other Tag is parsed as a
            // configuration id.
            if (ItemSeleccionado.Tag != null)
            {
                //Quitamos check a todos los elementos
                foreach (ToolStripMenuItem item in this.listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (ItemSeleccionado.Tag.ToString() != "")
                {
                    //Cargamos las columnas a mostrar según la configuración y mostramos en el combo la configuración

                    UsuarioDA daUsuario = new UsuarioDA();
                    UsuarioDS UsuarioD = new UsuarioDS();
                    daUsuario.FillByLogin(UsuarioD.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS ConfiguracionData = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(ConfiguracionData, int.Parse(ItemSeleccionado.Tag.ToString()));
                    // The stored layout is the byte array in the configuracion_rejilla_xml column
                    // of the first returned row.
                    MemoryStream sm = new MemoryStream((byte[])ConfiguracionData.ERP_CONFIGURACION_REJILLA.Rows[0][ConfiguracionData.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(sm);
                    ErpConfiguracionRejilla eConfiguracionData = new ErpConfiguracionRejilla();
                    // Row height is stored apart from the layout. It is applied only when the
                    // record loads and has a value; otherwise the current height stays.
                    if (eConfiguracionData.LoadByPrimaryKey(int.Parse(ItemSeleccionado.Tag.ToString())))
                    {
                        if (eConfiguracionData.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = eConfiguracionData.ConfiguracionRejillaRow.Value;
                    }

                    //Check Item
                    ItemSeleccionado.Checked = true;
                }
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, VistaRejilla, this.listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void btnelimina_Click(object sender, EventArgs e)
        {
            // MultiSelect is enabled, so any count other than exactly one, including zero, goes to
            // the else message.
            if (VistaRejilla.SelectedRowsCount == 1)
            {
                if (MessageBox.Show("¿Está seguro de eliminar el recurso seleccionado?", "Eliminar Expediente", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The row acted on is the focused one, cast to the business entity.
                    ErpExpedientesRecursos RecursoSel = (ErpExpedientesRecursos)VistaRejilla.GetFocusedRow();

                    ErpExpedientesSaldosCollection ListaEliminar = new ErpExpedientesSaldosCollection();
                    ListaEliminar.Query
                        .Where(ListaEliminar.Query.IdRecursoFk.Equal(RecursoSel.Id));
                    // Load returns true when at least one saldo has IdRecursoFk equal to this
                    // resource's Id, and in that case nothing is deleted.
                    if (ListaEliminar.Query.Load())
                    {
                        MessageBox.Show("Imposible eliminar un recurso con saldos");
                    }
                    else
                    {
                        RecursoSel.MarkAsDeleted();
                        // Saving the whole collection writes the pending deletion of the marked
                        // resource.
                        erpExpedientesRecursosCollection1.Save();
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible eliminar más de un expediente a la vez");
            }
        }
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            FrmNuevoExpRecurso NuevoExpRecurso = new FrmNuevoExpRecurso();
            // The dialog is modal, so recargar runs only after it closes. The list is reloaded
            // whatever the dialog's result.
            NuevoExpRecurso.ShowDialog();
            NuevoExpRecurso.Dispose();
            recargar();
        }

        private void bEditar_Click(object sender, EventArgs e)
        {
            ErpExpedientesRecursos RecursoSel = (ErpExpedientesRecursos)VistaRejilla.GetFocusedRow();
            if (RecursoSel == null)
                return;
            // A null Id becomes 0 through GetValueOrDefault.
            FrmNuevoExpRecurso RecursoEditar = new FrmNuevoExpRecurso(RecursoSel.Id.GetValueOrDefault());
            RecursoEditar.ShowDialog();
            RecursoEditar.Dispose();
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
        /// The grid view is read-only and cannot add or delete rows, so every change goes through
        /// the toolbar handlers. The navigator's built-in items are set to null, leaving only the
        /// buttons wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListadoExpRecursos));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpExpedientesRecursosCollection1 = new BusinessObjects.ErpExpedientesRecursosCollection();
            this.ERP_EXPEDIENTES_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bEditar = new System.Windows.Forms.ToolStripButton();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).BeginInit();
            this.ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_EXPEDIENTES_BindingNavigator);
            this.gradientPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gradientPanel1.Size = new System.Drawing.Size(761, 344);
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
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblTitulo.Size = new System.Drawing.Size(761, 33);
            this.lblTitulo.Text = "Control de Recursos de Expedientes";
            // 
            // pannel3
            // 
            this.pannel3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pannel3.Size = new System.Drawing.Size(761, 344);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpExpedientesRecursosCollection1;
            // 
            // erpExpedientesRecursosCollection1
            // 
            this.erpExpedientesRecursosCollection1.AllowDelete = true;
            this.erpExpedientesRecursosCollection1.AllowEdit = true;
            this.erpExpedientesRecursosCollection1.AllowNew = true;
            this.erpExpedientesRecursosCollection1.EnableHierarchicalBinding = true;
            this.erpExpedientesRecursosCollection1.Filter = "";
            this.erpExpedientesRecursosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpExpedientesRecursosCollection1.Sort = "";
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
            this.bEditar,
            this.btnelimina,
            this.bImprimirRejilla,
            this.bExcel,
            this.bRefrescar,
            this.toolStripDropDownButton1,
            this.toolStripButton1});
            this.ERP_EXPEDIENTES_BindingNavigator.Location = new System.Drawing.Point(0, 305);
            this.ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
            this.ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Size = new System.Drawing.Size(761, 39);
            this.ERP_EXPEDIENTES_BindingNavigator.TabIndex = 80;
            this.ERP_EXPEDIENTES_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(113, 36);
            this.bindingNavigatorAddNewItem.Text = "Nuevo Recurso";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bEditar
            // 
            this.bEditar.Image = Resource22.bbuscar;
            this.bEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEditar.Name = "bEditar";
            this.bEditar.RightToLeftAutoMirrorImage = true;
            this.bEditar.Size = new System.Drawing.Size(84, 36);
            this.bEditar.Text = "Modificar";
            this.bEditar.Click += new System.EventHandler(this.bEditar_Click);
            // 
            // btnelimina
            // 
            this.btnelimina.Image = Resource22.edit_cut;
            this.btnelimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.RightToLeftAutoMirrorImage = true;
            this.btnelimina.Size = new System.Drawing.Size(100, 36);
            this.btnelimina.Text = "Baja Recurso";
            this.btnelimina.ToolTipText = "Eliminar";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource32.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(123, 36);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(115, 36);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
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
            this.toolStripButton1.Size = new System.Drawing.Size(53, 24);
            this.toolStripButton1.Text = "Salir";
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
            this.ControlRejilla.Size = new System.Drawing.Size(761, 272);
            this.ControlRejilla.TabIndex = 81;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNombre,
            this.colPrecio});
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
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 277;
            // 
            // colPrecio
            // 
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 2;
            this.colPrecio.Width = 154;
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
            // ListadoExpRecursos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 344);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ListadoExpRecursos";
            this.Text = "Control de Recursos de Expedientes";
            this.Titulo = "Control de Recursos de Expedientes";
            this.Load += new System.EventHandler(this.ListadoExpRecursos_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).EndInit();
            this.ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
            this.ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
