/*
 * Shows warehouse request records in a read-only DevExpress grid and lets the user open, create,
 * delete, print and attach documents to them. The grid is bound through bindingSource1 to
 * erpPeticionAlmacenCollection1, which recarga fills with CustomCargarPeticionesMadera. Every
 * action that can change data, such as editing, creating or deleting a record, ends by calling
 * recarga so the grid shows the stored state. Grid layouts come from saved configurations listed
 * under "Cargar vista". The designer layout is kept in a memory stream so "Desactivar vista" can
 * return to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using TiendaComun; 
using TiendaNegocio; 
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using galriVik.Genericas;
using TiendaDatos;
using TiendaDatos.UsuarioDSTableAdapters;
using galriVik.Informes2;
using DevExpress.Utils;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Almacenes
{
    /// <summary>
    /// Inherits gradientPanel1, pannel3, lblTitulo and Titulo from FormBase. InitializeComponent
    /// uses them without declaring them here.
    /// </summary>
    public class frmListaPeticionMadera : FormBase
    {
        /// <summary>
        /// Copied from the filter dialog only when it closes with OK. Until then it keeps the
        /// default DateTime value.
        /// </summary>
        public DateTime fecha_ini;
        public DateTime fecha_fin;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private ErpPeticionAlmacenCollection erpPeticionAlmacenCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionId;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionAlmOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionAlmDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionNumDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionFechaGenera;
        private DevExpress.XtraGrid.Columns.GridColumn colPeticionObservacion;
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bBorrar;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbFiltro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnimp; 
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacennombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacennombredestino;
        private DevExpress.XtraGrid.Columns.GridColumn colCodresponsablealmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreresponsablealmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colTipomovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colTipocodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn coldocumento;
        private System.Windows.Forms.ToolStripButton btnGestDoc;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private ToolStripMenuItem contraerTodoToolStripMenuItem;
        private ToolStripMenuItem expandirTodoToolStripMenuItem;
        private GridColumn colpetnumero;
        private ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// The centrado argument has no effect here: any form passed in gets CenterScreen. The
        /// object is cast to Form, so passing anything else throws InvalidCastException.
        /// </summary>
        private void posicionForm(object formu, bool centrado)
        {
            Form formulario = (Form)formu;
            formulario.StartPosition = FormStartPosition.CenterScreen;
        }


        /// <summary>
        /// Holds the grid layout as InitializeComponent built it, captured in Load before any saved
        /// configuration is applied. Every read must be followed by Seek(0), or the next
        /// RestoreLayoutFromStream would start at the end of the stream.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// Defaults to 1 and is overwritten only by the constructor that takes modo.
        /// </summary>
        public int modo_mis_peticiones = 1; 
        public bool Nofinalizados = true;
        public bool nonormaiso = false;
        public int tipo_fecha = 0;
        /// <summary>
        /// Stays -1 until Load runs. Load then sets it to the looked-up IdDependiente, or 0 when
        /// that id has no value.
        /// </summary>
        int dep_user = -1;
        /// <summary>
        /// Created once per form instance, so the dialog keeps its last selections between openings
        /// of the filter.
        /// </summary>
        FrmFiltroPeticion filtro = new FrmFiltroPeticion(true);

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Because a parameterless constructor also exists, a call with no arguments binds to that
        /// one and leaves modo_mis_peticiones at its field default of 1.
        /// </summary>
        public frmListaPeticionMadera(int modo = 1)
        {
            InitializeComponent();
            modo_mis_peticiones = modo;
        }

        public frmListaPeticionMadera()
        {
            InitializeComponent();
        }


        private void bExcel_Click(object sender, EventArgs e)
        {
            // Delegates the export of the current grid contents to the shared FuncionesComponentes
            // helper.
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // Printing is refused while KeyData.Programa_registrado is false.
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }

            ControlRejilla.ShowPrintPreview();
        }

        private void frmListaPeticionMadera_Load(object sender, EventArgs e)
        {
            // The layout is saved before rellenaListaConfiguraciones and cargarCondefecto run,
            // because those calls can apply a stored configuration. Saving afterwards would
            // capture that configuration instead of the designer layout.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            //Obtener departamento del user

            ErpDependientes dependDep_user = new ErpDependientes();
            // Looks up the dependent whose Codigo equals mainSGI.DependActual to find its numeric
            // id.
            dependDep_user.Query.Where(dependDep_user.Query.Codigo == mainSGI.DependActual);
            dependDep_user.Query.Load();

            dep_user = dependDep_user.IdDependiente.GetValueOrDefault();
            // Data is loaded last, after the layout and the default configuration are in place.
            recarga(); 

        }

        /// <summary>
        /// Rebuilds the list from the data source. QueryReset clears the previous query state
        /// before loading again. A failed or empty load leaves the binding source without a data
        /// source, so the grid shows no rows instead of stale ones. ResetBindings(false) tells the
        /// grid the items changed but the schema did not.
        /// </summary>
        void recarga()
        {
            erpPeticionAlmacenCollection1.QueryReset();
            if (erpPeticionAlmacenCollection1.CustomCargarPeticionesMadera())
            {
                bindingSource1.DataSource = erpPeticionAlmacenCollection1;
            }
            else
                bindingSource1.DataSource = null;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Click handler for each entry under listaConfiguraciones. The entry's Tag carries the
        /// configuration id as text. A null Tag is ignored. An empty Tag clears all check marks but
        /// keeps the current layout. Any other value must parse as an int, or int.Parse throws.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem edicion = (ToolStripMenuItem)sender;

            if (edicion.Tag != null)
            {
                foreach (ToolStripMenuItem ctrl in listaConfiguraciones.DropDownItems)
                {
                    ctrl.Checked = false;
                }

                if (edicion.Tag.ToString() != "")
                {
                    UsuarioDS dsUsuarios = new UsuarioDS();
                    UsuarioDA da_usuario = new UsuarioDA();
                    da_usuario.FillByLogin(dsUsuarios.ERP_USUARIO,EmpresaData.Usuario);
                    ConfiguracionRejillaDS dsconfiguracion = new ConfiguracionRejillaDS();

                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsconfiguracion, int.Parse(edicion.Tag.ToString()));
                    // Reads the stored layout bytes from the first returned row. This assumes
                    // ObtenerConfiguracion found the id.
                    MemoryStream memory = new MemoryStream((Byte[])dsconfiguracion.ERP_CONFIGURACION_REJILLA.Rows[0][dsconfiguracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    VistaRejilla.RestoreLayoutFromStream(memory);
                    ErpConfiguracionRejilla configRejilla = new ErpConfiguracionRejilla();
                    // The row height is stored separately from the layout XML. It is applied only
                    // when the record loads and has a value.
                    if (configRejilla.LoadByPrimaryKey(int.Parse(edicion.Tag.ToString())))
                    {
                        if (configRejilla.ConfiguracionRejillaRow.HasValue) VistaRejilla.RowHeight = configRejilla.ConfiguracionRejillaRow.Value;
                    }
                    // Only the applied configuration ends up checked, since every entry was
                    // unchecked above.
                    edicion.Checked = true;
                }
            }
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
         
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            // bindingSource1.Current follows the focused row, so the editor opens the focused
            // record. A null id is passed as 0.
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpPeticionAlmacen nteAviso = ((ErpPeticionAlmacen)bindingSource1.Current);
                FrmPeticionMadera frm = new FrmPeticionMadera(nteAviso.PeticionId.GetValueOrDefault());
                frm.ShowDialog();
                frm.Dispose();
                // Reloads after the modal editor closes so any changes made there appear in the
                // list.
                recarga();
            }
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {

        }

        private void frmListaPeticionMadera_KeyUp(object sender, KeyEventArgs e)
        {

            // Escape closes the form. The keys in KeyData.tnuevo and KeyData.timprime run the
            // matching button handlers and mark the key as handled.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                bNuevo_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.timprime)
            {
                btnfactura_Click(sender, new EventArgs());
                e.Handled = true;
            }

        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1,"");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress window runs through HiloNuevoCN while the designer layout is restored.
            // FinalizarHilo(5000) is called on both the success and the error path, so the window
            // is always closed.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() =>
            {
                return new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto.");
            }
            );
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinds the stream so a later "Desactivar vista" can read the layout again.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }

             
        }


        private void bNuevo_Click(object sender, EventArgs e)
        {
            FrmPeticionMadera frm  = new FrmPeticionMadera();
            frm.ShowDialog();
            frm.Dispose();
            recarga();
        }
         

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void frmListaPeticionMadera_Shown(object sender, EventArgs e)
        {
             
        }

       
         

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void bSalir_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            // Sets primero to false on the shared dialog before showing it.
            filtro.primero = false;
            if (filtro.ShowDialog() == DialogResult.OK)
            {
                // Filter values are copied to the public fields only on OK. A cancelled dialog
                // leaves both the fields and the grid unchanged.
                Nofinalizados = filtro.Nofinalizados;
                fecha_ini = filtro.fecha_ini;
                fecha_fin = filtro.fecha_fin;
                tipo_fecha = filtro.tipo;
                recarga();
            }
        }

        private void bBorrar_Click(object sender, EventArgs e)
        {

            DialogResult res = mbox.msgbox("¿Desea Eliminar la Petición?", "Petición Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
            if (res == DialogResult.Yes)
            {
                ErpPeticionAlmacen eped = ((ErpPeticionAlmacen)bindingSource1.Current);
                // Only requests with PeticionEstado 0 can be deleted. A null state counts as 0
                // through GetValueOrDefault.
                if (eped.PeticionEstado.GetValueOrDefault() == 0)
                {
                    // Child lines linked by PeticionLineaPetFk are deleted first. Their Save is
                    // skipped when the query loads no lines.
                    ErpPeticionAlmacenLineasCollection ecsp = new ErpPeticionAlmacenLineasCollection();
                    ecsp.Query.Where(ecsp.Query.PeticionLineaPetFk == (int)eped.PeticionId.GetValueOrDefault());
                    if (ecsp.Query.Load())
                    {
                        ecsp.MarkAllAsDeleted();
                        ecsp.Save();
                    }
                    // The header is reloaded by primary key into a fresh entity before being
                    // marked deleted and saved. The bound instance from the grid is not used for
                    // the delete.
                    ErpPeticionAlmacen eca = new ErpPeticionAlmacen();
                    eca.LoadByPrimaryKey((int)eped.PeticionId.GetValueOrDefault());
                    eca.MarkAsDeleted();
                    eca.Save();
                    recarga();
                }
                else
                    MessageBox.Show("Imposible eliminar la petición");
            }
        }

        private void frmListaPeticionMadera_SizeChanged(object sender, EventArgs e)
        {
           
        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            ErpPeticionAlmacen eped = ((ErpPeticionAlmacen)bindingSource1.Current);
            // With no current row there is nothing to attach documents to, so the handler returns
            // quietly.
            if (eped == null)
                return;
            // Documents are keyed by the "PETICION" category and the request id, with a null id
            // passed as 0.
            frmGestionDocumental fdoc = new frmGestionDocumental("Documentos de Almacén", "PETICION", (int)eped.PeticionId.GetValueOrDefault());
            fdoc.ShowDialog();
            fdoc.Dispose();
        }

        private void btnimp_Click(object sender, EventArgs e)
        {

            // Needs loaded records, visible data rows and at least one selected row. Otherwise it
            // only shows an error message.
            if (erpPeticionAlmacenCollection1.Count > 0 && VistaRejilla.DataRowCount > 0 && VistaRejilla.SelectedRowsCount > 0)
            {
                List<int> peticiones = new List<int>();
                int[] selecciones = VistaRejilla.GetSelectedRows();
                List<int> filas = new List<int>();

                // Turns the selected row handles into the list filas, which the loop below reads.
                Funciones_Estandar.obtener_hijos_grid(selecciones, ref VistaRejilla, ref filas);

                for (int i = 0; i < filas.Count; i++)
                {
                    // The id is read from the PeticionId cell's display text. That text must parse
                    // as a plain integer: a formatted value such as "1.234" would make int.Parse
                    // throw.
                    peticiones.Add(int.Parse(VistaRejilla.GetRowCellDisplayText(filas[i], "PeticionId")));
                }

                ErpVistaPeticionesLineasCollection coleccion = new ErpVistaPeticionesLineasCollection();
                // Loads the line records of every collected request in one IN query. If nothing
                // loads, no report is shown.
                coleccion.Query.Where(coleccion.Query.PeticionLineaPetFk.In(peticiones));
                if (coleccion.Query.Load())
                {
                    Informes2.Almacen.InformePeticion informe = new Informes2.Almacen.InformePeticion();
                    informe.DataSource = coleccion;
                    // The report is previewed with the "PeticionAlmacen" key and disposed after
                    // its dialog closes.
                    ImprimirInforme formu = new ImprimirInforme(informe, "PeticionAlmacen");
                    formu.ShowDialog();
                    formu.Dispose();

                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.SelectAll();
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ExpandAllGroups();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns the context menu, binding source and
            // navigator created with it, then lets FormBase dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires the grid, its 15 columns, the bottom toolbar and the context menu. The
        /// grid is multi-select, read-only and has an auto-filter row. The toolbar's Borrar and
        /// Filtrar buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaPeticionMadera));
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPeticionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticionAlmOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticionAlmDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticionNumDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticionFechaGenera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticionObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlmacennombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlmacennombredestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodresponsablealmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreresponsablealmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipomovimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipocodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpetnumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.erpPeticionAlmacenCollection1 = new BusinessObjects.ErpPeticionAlmacenCollection();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bBorrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGestDoc = new System.Windows.Forms.ToolStripButton();
            this.btnimp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(935, 561);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(935, 33);
            this.lblTitulo.Text = "Gestión de Movimientos de Almacén";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(935, 561);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(935, 489);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.contraerTodoToolStripMenuItem,
            this.expandirTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 70);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPeticionId,
            this.colPeticionAlmOrigen,
            this.colPeticionAlmDestino,
            this.colPeticionNumDoc,
            this.colPeticionFechaGenera,
            this.colPeticionObservacion,
            this.colAlmacennombre,
            this.colAlmacennombredestino,
            this.colCodresponsablealmacen,
            this.colNombreresponsablealmacen,
            this.colTipomovimiento,
            this.colTipocodigo,
            this.colEjercicio,
            this.coldocumento,
            this.colpetnumero});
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
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colPeticionId
            // 
            this.colPeticionId.Caption = "Núm. Regularización";
            this.colPeticionId.FieldName = "PeticionId";
            this.colPeticionId.Name = "colPeticionId";
            this.colPeticionId.Visible = true;
            this.colPeticionId.VisibleIndex = 1;
            this.colPeticionId.Width = 109;
            // 
            // colPeticionAlmOrigen
            // 
            this.colPeticionAlmOrigen.Caption = "Cod.Alm";
            this.colPeticionAlmOrigen.FieldName = "PeticionAlmOrigen";
            this.colPeticionAlmOrigen.Name = "colPeticionAlmOrigen";
            this.colPeticionAlmOrigen.Width = 83;
            // 
            // colPeticionAlmDestino
            // 
            this.colPeticionAlmDestino.Caption = "Cod. Dest";
            this.colPeticionAlmDestino.FieldName = "PeticionAlmDestino";
            this.colPeticionAlmDestino.Name = "colPeticionAlmDestino";
            // 
            // colPeticionNumDoc
            // 
            this.colPeticionNumDoc.Caption = "Núm. Petición";
            this.colPeticionNumDoc.FieldName = "PeticionNumDoc";
            this.colPeticionNumDoc.Name = "colPeticionNumDoc";
            this.colPeticionNumDoc.Width = 90;
            // 
            // colPeticionFechaGenera
            // 
            this.colPeticionFechaGenera.Caption = "Fecha";
            this.colPeticionFechaGenera.FieldName = "PeticionFechaGenera";
            this.colPeticionFechaGenera.Name = "colPeticionFechaGenera";
            this.colPeticionFechaGenera.Visible = true;
            this.colPeticionFechaGenera.VisibleIndex = 0;
            this.colPeticionFechaGenera.Width = 89;
            // 
            // colPeticionObservacion
            // 
            this.colPeticionObservacion.Caption = "Comentarios";
            this.colPeticionObservacion.FieldName = "PeticionObservacion";
            this.colPeticionObservacion.Name = "colPeticionObservacion";
            this.colPeticionObservacion.Width = 79;
            // 
            // colAlmacennombre
            // 
            this.colAlmacennombre.Caption = "Almacén";
            this.colAlmacennombre.FieldName = "Almacennombre";
            this.colAlmacennombre.Name = "colAlmacennombre";
            this.colAlmacennombre.Visible = true;
            this.colAlmacennombre.VisibleIndex = 4;
            this.colAlmacennombre.Width = 133;
            // 
            // colAlmacennombredestino
            // 
            this.colAlmacennombredestino.Caption = "Almacén Destino";
            this.colAlmacennombredestino.FieldName = "Almacennombredestino";
            this.colAlmacennombredestino.Name = "colAlmacennombredestino";
            this.colAlmacennombredestino.Visible = true;
            this.colAlmacennombredestino.VisibleIndex = 5;
            this.colAlmacennombredestino.Width = 123;
            // 
            // colCodresponsablealmacen
            // 
            this.colCodresponsablealmacen.Caption = "Cod. Empleado";
            this.colCodresponsablealmacen.FieldName = "Codresponsablealmacen";
            this.colCodresponsablealmacen.Name = "colCodresponsablealmacen";
            this.colCodresponsablealmacen.Width = 91;
            // 
            // colNombreresponsablealmacen
            // 
            this.colNombreresponsablealmacen.Caption = "Nom. Empleado";
            this.colNombreresponsablealmacen.FieldName = "Nombreresponsablealmacen";
            this.colNombreresponsablealmacen.Name = "colNombreresponsablealmacen";
            this.colNombreresponsablealmacen.Visible = true;
            this.colNombreresponsablealmacen.VisibleIndex = 6;
            this.colNombreresponsablealmacen.Width = 144;
            // 
            // colTipomovimiento
            // 
            this.colTipomovimiento.Caption = "Tipo Movimiento";
            this.colTipomovimiento.FieldName = "Tipomovimiento";
            this.colTipomovimiento.Name = "colTipomovimiento";
            this.colTipomovimiento.Visible = true;
            this.colTipomovimiento.VisibleIndex = 3;
            this.colTipomovimiento.Width = 103;
            // 
            // colTipocodigo
            // 
            this.colTipocodigo.Caption = "Serie";
            this.colTipocodigo.FieldName = "Tipocodigo";
            this.colTipocodigo.Name = "colTipocodigo";
            this.colTipocodigo.Width = 20;
            // 
            // colEjercicio
            // 
            this.colEjercicio.Caption = "Ejercicio";
            this.colEjercicio.FieldName = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            this.colEjercicio.Width = 20;
            // 
            // coldocumento
            // 
            this.coldocumento.Caption = "Documento";
            this.coldocumento.FieldName = "Documento";
            this.coldocumento.Name = "coldocumento";
            this.coldocumento.Visible = true;
            this.coldocumento.VisibleIndex = 2;
            this.coldocumento.Width = 126;
            // 
            // colpetnumero
            // 
            this.colpetnumero.Caption = "Número";
            this.colpetnumero.FieldName = "Numero";
            this.colpetnumero.Name = "colpetnumero";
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
            // erpPeticionAlmacenCollection1
            // 
            this.erpPeticionAlmacenCollection1.AllowDelete = true;
            this.erpPeticionAlmacenCollection1.AllowEdit = true;
            this.erpPeticionAlmacenCollection1.AllowNew = true;
            this.erpPeticionAlmacenCollection1.EnableHierarchicalBinding = true;
            this.erpPeticionAlmacenCollection1.Filter = "";
            this.erpPeticionAlmacenCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPeticionAlmacenCollection1.Sort = "";
            // 
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorSeparator2,
            this.bNuevo,
            this.bBorrar,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.tsbFiltro,
            this.toolStripSeparator2,
            this.bRefrescar,
            this.toolStripSeparator1,
            this.btnGestDoc,
            this.btnimp,
            this.toolStripSeparator4,
            this.bSalir});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 522);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(935, 39);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 75;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bNuevo
            // 
            this.bNuevo.Image = Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(155, 36);
            this.bNuevo.Text = "F10 Nuevo Documento";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bBorrar
            // 
            this.bBorrar.Image = Resource22.process_stop;
            this.bBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBorrar.Name = "bBorrar";
            this.bBorrar.RightToLeftAutoMirrorImage = true;
            this.bBorrar.Size = new System.Drawing.Size(80, 36);
            this.bBorrar.Text = "F9 Borrar";
            this.bBorrar.Visible = false;
            this.bBorrar.Click += new System.EventHandler(this.bBorrar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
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
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // tsbFiltro
            // 
            this.tsbFiltro.Image = Resource22.system_search;
            this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.RightToLeftAutoMirrorImage = true;
            this.tsbFiltro.Size = new System.Drawing.Size(87, 36);
            this.tsbFiltro.Text = "F12  Filtrar";
            this.tsbFiltro.Visible = false;
            this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator1.Visible = false;
            // 
            // btnGestDoc
            // 
            this.btnGestDoc.Image = Resource22.document_open;
            this.btnGestDoc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGestDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGestDoc.Name = "btnGestDoc";
            this.btnGestDoc.Size = new System.Drawing.Size(162, 36);
            this.btnGestDoc.Text = "Gest. Documentos Asoc.";
            this.btnGestDoc.Click += new System.EventHandler(this.btnGestDoc_Click);
            // 
            // btnimp
            // 
            this.btnimp.Image = Resource22.document_print;
            this.btnimp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimp.Name = "btnimp";
            this.btnimp.Size = new System.Drawing.Size(82, 36);
            this.btnimp.Text = " Imprimir";
            this.btnimp.Click += new System.EventHandler(this.btnimp_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator4.Visible = false;
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click_1);
            // 
            // frmListaPeticionMadera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 561);
            this.Name = "frmListaPeticionMadera";
            this.Text = "Gestión de Movimientos de Almacén";
            this.Titulo = "Gestión de Movimientos de Almacén";
            this.Load += new System.EventHandler(this.frmListaPeticionMadera_Load);
            this.Shown += new System.EventHandler(this.frmListaPeticionMadera_Shown);
            this.SizeChanged += new System.EventHandler(this.frmListaPeticionMadera_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaPeticionMadera_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
