/*
 * Shows packages for the warehouse code given to the constructor in a read-only grid that allows
 * selecting several rows, and lets the user pick some of them. The grid lists packages with Estado
 * 0, or Estado 1 when the open-packages toggle is on, that pass a piece check for that warehouse.
 * On load, the designer layout is kept in a memory stream, the saved grid views are listed and the
 * default one is applied, and then recarga fills the grid. Refresh, the toggle and creating a new
 * package each call recarga again. Confirming by button, double-click, Enter or the save key
 * copies the chosen package ids into the public seleccionados list and closes with DialogResult.OK
 * so the caller can read it. When the packages shown are open ones, they are set to Estado 0
 * first.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using BusinessObjects;
using EntitySpaces.Interfaces;
using galriVik.Genericas;
using TiendaNegocio;
using System.Data;
using TiendaDatos;
using TiendaComun;
using System.IO;
using System.Collections.Generic;
using galriVik.Paquetes;
using DevExpress.Utils;
using System.Drawing;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Almacenes
{
    /// <summary>
    /// Descripción breve de frmSeleccionaPaquetesInventario.
    /// </summary>
    public class frmSeleccionaPaquetesInventario : ControlFormulario.FormBase
    {
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the form passed in to open centred on the screen. The argument must be a Form, or
        /// the cast throws.
        /// </summary>
        private void posicionForm(Object formu, bool centrado)
        {
            Form form = (Form)formu;
            form.StartPosition = FormStartPosition.CenterScreen;
        }
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        /// <summary>
        /// Holds the grid layout as the designer built it. It is written in the Load handler before
        /// any saved view is applied, so that desactivarVista can restore it. It is rewound to its
        /// start after each use.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// Package ids collected when the user confirms. The caller reads this list after the
        /// dialog returns OK. The shown code only appends to it.
        /// </summary>
        public List<int> seleccionados = new List<int>();
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private ToolStripMenuItem contraerTodoToolStripMenuItem;
        private ToolStripMenuItem expandirTodoToolStripMenuItem;
        private GridColumn colIdPaquete;
        private GridColumn colFechaPaquete;
        private GridColumn colDescripcionPaquete;
        private GridColumn colLotePaquete;
        /// <summary>
        /// Data source of bindingSource1 and so of the grid. recarga queries it again each time it
        /// runs.
        /// </summary>
        private BusinessObjects.ErpVistaPaquetesCollection erpVistaPaquetesCollection1;
        private GridColumn colfechaapertura;
        private ToolStripButton bGuardar;
        private ToolStripButton toolStripButton2;
        private GridColumn colestado;
        private ToolStripButton toolStripButton1;
        /// <summary>
        /// Warehouse code from the constructor. recarga passes it to the per-package piece check.
        /// </summary>
        private string alm = "";
        /// <summary>
        /// False lists packages with Estado 0 and true lists those with Estado 1. It also decides
        /// whether confirming resets the chosen packages to Estado 0.
        /// </summary>
        public bool abiertos = false;
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public frmSeleccionaPaquetesInventario(string alm_)
        {
            InitializeComponent();
            // Stored for recarga, which the Load handler runs after InitializeComponent.
            alm = alm_;
        }
        private void bExcel_Click(object sender, System.EventArgs e)
        {
            // Exports the grid contents through the shared helper.
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, System.EventArgs e)
        {
            // In evaluation mode printing is blocked with a message. A registered program gets the
            // grid's print preview.
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }
            else
                ControlRejilla.ShowPrintPreview();
        }

        private void frmSeleccionaPaquetesInventario_Load(object sender, EventArgs e)
        {
            // The layout is saved before the stored views are loaded, so str holds the designer
            // default. Rewinding it lets the first restore read it from the start.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);

            //Recuperamos la vista en función del usuario logeado

            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            // Applies the user's default saved view through the same click handler, before the
            // data is loaded.
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            // fi recuperación de vistas por usuario
            recarga();

        }
        private void recarga()
        {
            // QueryReset clears the previous Where, so switching abiertos does not add a second
            // Estado condition on top of the first.
            erpVistaPaquetesCollection1.QueryReset();
            if (!abiertos)
                erpVistaPaquetesCollection1.Query.Where(erpVistaPaquetesCollection1.Query.Estado == 0);
            else
                erpVistaPaquetesCollection1.Query.Where(erpVistaPaquetesCollection1.Query.Estado == 1);

            erpVistaPaquetesCollection1.Query.Load();
            // Rows that fail the check are gathered first and marked afterwards, so the collection
            // is not marked while the foreach is enumerating it.
            List<ErpVistaPaquetes> borrar = new List<ErpVistaPaquetes>();
            foreach (ErpVistaPaquetes row in erpVistaPaquetesCollection1)
            {
                ErpVistaAlmacenPiezasPaquetesCollection esp = new ErpVistaAlmacenPiezasPaquetesCollection();
                // A package is kept only when the check for this warehouse returns true. A null
                // IdPaquete is checked as 0.
                if (!esp.CustomCargarAlmacenPiezasPaqueteAlmacen(row.IdPaquete ?? 0,0, alm))
                {
                    borrar.Add(row);                    
                }
            }
                  
           
            foreach ( ErpVistaPaquetes row in borrar)
            {
                row.MarkAsDeleted();
            }
            // Tells the bound grid the list has changed, without a schema change, so it redraws
            // from the current collection.
            bindingSource1.ResetBindings(false);
        }
        /// <summary>
        /// configuraciones rejilla guardadas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {
            // desactiva todas las anteriores

            System.Windows.Forms.ToolStripMenuItem opcionConfiguracion = ((System.Windows.Forms.ToolStripMenuItem)sender);

            // comprueba que boton es
            if (opcionConfiguracion.Tag != null)
            {
                // deselecciona todas las posibles configuraciones anteriores
                foreach (System.Windows.Forms.ToolStripMenuItem opc in listaConfiguraciones.DropDownItems)
                {
                    opc.Checked = false;
                }

                // The Tag holds the saved configuration's id. A null Tag does nothing at all, and
                // an empty Tag leaves every entry unchecked and the layout unchanged.
                if (opcionConfiguracion.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA UsuarioDA = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
                    UsuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, EmpresaData.Usuario);

                    // coge el xml correspondiente
                    ConfiguracionRejillaDS configuracionRejillaDS = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDS, int.Parse(opcionConfiguracion.Tag.ToString()));


                    // Reads the layout XML bytes from the first returned row. If no row matches
                    // the id, Rows[0] throws.
                    System.IO.MemoryStream xmlMemoryStream = new System.IO.MemoryStream(((byte[])(configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn])));
                    VistaRejilla.RestoreLayoutFromStream(xmlMemoryStream);

                    // coge altura de fila

                    ErpConfiguracionRejilla OBCR = new ErpConfiguracionRejilla();
                    // The row height is stored with the configuration and is applied only when it
                    // has a value.
                    if (OBCR.LoadByPrimaryKey(int.Parse(opcionConfiguracion.Tag.ToString())))
                    {
                        if (OBCR.ConfiguracionRejillaRow != null)
                            this.VistaRejilla.RowHeight = OBCR.ConfiguracionRejillaRow.Value;
                    }


                    // After the earlier loop, only the applied entry stays checked.
                    opcionConfiguracion.Checked = true;
                }
            }
        }

        /// <summary>
        /// personalizacion rejilla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bSelector_Click(object sender, System.EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            // Double-click confirms only when at least one row is selected.
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                bGuardar_Click(sender, new EventArgs());
            }
        }

        private void btnfactura_Click(object sender, System.EventArgs e)
        {

        }
        private void frmSeleccionaPaquetesInventario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tnuevo)
            {
                this.bNuevo_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.trefrescar)
            {
                this.bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // The save key confirms the selection only when Ctrl is not held.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                bGuardar_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hiloNuevoCN = new HiloNuevoCN();
            // A progress window runs on its own thread while the layout is restored. Both the
            // success path and the error path end it.
            hiloNuevoCN.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinding after the restore keeps str ready to be read from the start on the
                // next restore.
                str.Seek(0, SeekOrigin.Begin);
                hiloNuevoCN.FinalizarHilo(5000);
            }
            catch
            {
                hiloNuevoCN.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            using (FormBase frm_=new Paquetes.FrmNuevoPaquete())
            {
                frm_.ShowDialog();
                
            }
            // Reloads after the dialog closes, whatever its result, so a new package shows up if
            // it passes the filters.
            recarga();


        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.SelectAll();
        }

        private void frmSeleccionaPaquetesInventario_Shown(object sender, EventArgs e)
        {

        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void bSalir_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }


        private void tsbFiltro_Click(object sender, EventArgs e)
        {

        }

        private void bBorrar_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, then deletes the ErpPaquete whose id matches the current row.
            // If the save throws, a traceability message is shown and the grid is not reloaded.
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                if (mbox.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    ErpVistaPaquetes ob = (ErpVistaPaquetes)bindingSource1.Current;
                    ErpPaquete O = new ErpPaquete();
                    O.Query.Where(O.Query.IdPaquete == (ob.IdPaquete ?? 0));
                    if (O.Query.Load())
                    {
                        try
                        {
                            O.MarkAsDeleted();
                            O.Save();
                            recarga();
                        }
                        catch
                        {
                            MessageBox.Show("Imposible realizar Operación el Paquete ya contiene una trazabilidad en el sistema, Compruebe su Trazabilidad");
                            return;
                        }
                    }
                }
            }
        }

        private void frmSeleccionaPaquetesInventario_SizeChanged(object sender, EventArgs e)
        {
        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            ErpPeticionAlmacen OERP = (ErpPeticionAlmacen)bindingSource1.Current;
            using (FormBase frm_ = new frmGestionDocumental("Documentos de Almacén", "PETICION", OERP.PeticionId ?? 0))
            {
                frm_.ShowDialog();
                
            }
        }

        private void btnimp_Click(object sender, EventArgs e)
        {

        }

        private void seleccionarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.SelectAll();
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.CollapseAllGroups();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.VistaRejilla.ExpandAllGroups();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            try
            {

                // Nothing happens when no row is selected.
                if (VistaRejilla.SelectedRowsCount > 0)
                {
                    int[] seleccionados_ = VistaRejilla.GetSelectedRows();
                    List<int> posselec = new List<int>();
                    List<int> posmostrar = new List<int>();
                    // The selected row handles go through obtener_hijos_grid, which fills
                    // posselec. Each id is then read from the colIdPaquete cell of a handle in
                    // posselec.
                    Genericas.Funciones_Estandar.obtener_hijos_grid(seleccionados_, ref VistaRejilla, ref posselec);
                    for (int i = 0; i < posselec.Count; i++)
                    {                        
                        this.seleccionados.Add((int)VistaRejilla.GetRowCellValue(posselec[i], colIdPaquete));
                    }
                    // Open packages need explicit consent. Answering No returns without closing,
                    // so the dialog stays open.
                    if (abiertos)
                    {
                        if (mbox.msgbox("Se han seleccionado Paquetes abiertos para su importación al Inventario. Sí Continua se Importarán Con Todas las Piezas Originales y se cambiará el estado del paquete a cerrado, ¿Deseas Continuar?", "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                            return;

                        foreach (int paquete in seleccionados)
                        {
                            // Each chosen package is loaded by id and saved with Estado 0, the
                            // value recarga lists when abiertos is false.
                            ErpPaquete p = new ErpPaquete();
                            p.LoadByPrimaryKey(paquete);
                            p.Estado = 0;
                            p.Save();
                        }
                    }
                    // OK tells the caller that seleccionados has been filled.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch
            {

            }
        }

        private void ControlRejilla_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the grid confirms the selection, the same as double-click. Handled is set
            // before the confirmation runs.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                bGuardar_Click(sender, new EventArgs());
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {

            // Opens the piece list of the current package, using 0 when its id is null. The second
            // argument is passed as 0.
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpVistaPaquetes ovpaqx = (ErpVistaPaquetes)bindingSource1.Current;
                using (FormBase frm_ = new FrmPiezasPaquete(ovpaqx.IdPaquete ?? 0, 0))
                {
                    frm_.ShowDialog();
                    
                }

            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Switches the grid between Estado 0 and Estado 1 packages and reloads it.
            abiertos = !abiertos;
            recarga();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit Dispose call, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The Estado column is unbound and shows 'Cerrado' for 0, 'Abierto'
        /// for 1 and 'Finalizado' for any other value. The grid is read-only, allows selecting
        /// several rows and has an auto-filter row. The bottom navigator holds the action buttons,
        /// and its standard navigation items are set to null.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionaPaquetesInventario));
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpVistaPaquetesCollection1 = new BusinessObjects.ErpVistaPaquetesCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdPaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaPaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaapertura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcionPaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotePaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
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
            this.gradientPanel1.Size = new System.Drawing.Size(985, 561);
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
            this.lblTitulo.Size = new System.Drawing.Size(985, 33);
            this.lblTitulo.Text = "Selección de Paquetes Cerrados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(985, 561);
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
            this.ControlRejilla.Size = new System.Drawing.Size(985, 489);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            this.ControlRejilla.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ControlRejilla_KeyUp);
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
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaPaquetesCollection1;
            // 
            // erpVistaPaquetesCollection1
            // 
            this.erpVistaPaquetesCollection1.AllowDelete = true;
            this.erpVistaPaquetesCollection1.AllowEdit = true;
            this.erpVistaPaquetesCollection1.AllowNew = true;
            this.erpVistaPaquetesCollection1.EnableHierarchicalBinding = true;
            this.erpVistaPaquetesCollection1.Filter = "";
            this.erpVistaPaquetesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaPaquetesCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdPaquete,
            this.colFechaPaquete,
            this.colfechaapertura,
            this.colDescripcionPaquete,
            this.colLotePaquete,
            this.colestado});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "PeticionEstado == 0";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Green;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "PeticionEstado == 1";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "PeticionEstado == 2";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 0, 192);
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "PeticionEstado == 3";
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.Blue;
            styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.Appearance.Options.UseForeColor = true;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "PeticionEstado == 4";
            this.VistaRejilla.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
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
            // colIdPaquete
            // 
            this.colIdPaquete.Caption = "Código";
            this.colIdPaquete.FieldName = "IdPaquete";
            this.colIdPaquete.Name = "colIdPaquete";
            this.colIdPaquete.Visible = true;
            this.colIdPaquete.VisibleIndex = 0;
            this.colIdPaquete.Width = 97;
            // 
            // colFechaPaquete
            // 
            this.colFechaPaquete.Caption = "Fecha Entrada";
            this.colFechaPaquete.FieldName = "FechaPaquete";
            this.colFechaPaquete.Name = "colFechaPaquete";
            this.colFechaPaquete.Visible = true;
            this.colFechaPaquete.VisibleIndex = 2;
            this.colFechaPaquete.Width = 97;
            // 
            // colfechaapertura
            // 
            this.colfechaapertura.Caption = "Fecha Apertura";
            this.colfechaapertura.FieldName = "FechaApertura";
            this.colfechaapertura.Name = "colfechaapertura";
            this.colfechaapertura.Visible = true;
            this.colfechaapertura.VisibleIndex = 3;
            this.colfechaapertura.Width = 98;
            // 
            // colDescripcionPaquete
            // 
            this.colDescripcionPaquete.Caption = "Ubicación";
            this.colDescripcionPaquete.FieldName = "DescripcionPaquete";
            this.colDescripcionPaquete.Name = "colDescripcionPaquete";
            this.colDescripcionPaquete.Visible = true;
            this.colDescripcionPaquete.VisibleIndex = 4;
            this.colDescripcionPaquete.Width = 254;
            // 
            // colLotePaquete
            // 
            this.colLotePaquete.Caption = "Lote";
            this.colLotePaquete.FieldName = "LotePaquete";
            this.colLotePaquete.Name = "colLotePaquete";
            this.colLotePaquete.Visible = true;
            this.colLotePaquete.VisibleIndex = 1;
            this.colLotePaquete.Width = 184;
            // 
            // colestado
            // 
            this.colestado.Caption = "Estado";
            this.colestado.FieldName = "colestado";
            this.colestado.Name = "colestado";
            this.colestado.UnboundExpression = "Iif([Estado] == 0, 'Cerrado' ,Iif([Estado] == 1 , 'Abierto' ,'Finalizado' ) )";
            this.colestado.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colestado.Visible = true;
            this.colestado.VisibleIndex = 5;
            this.colestado.Width = 110;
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
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorSeparator2,
            this.bGuardar,
            this.bNuevo,
            this.toolStripButton2,
            this.toolStripButton1,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.bRefrescar,
            this.toolStripSeparator1,
            this.bSalir});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 522);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(985, 39);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 75;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.aceptar;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(143, 36);
            this.bGuardar.Text = " Confirmar Selección";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bNuevo
            // 
            this.bNuevo.Image = Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(89, 36);
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.edit_find;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(130, 36);
            this.toolStripButton2.Text = "Ver Piezas Paquete";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource32.package_x_generic;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(227, 36);
            this.toolStripButton1.Text = "Mostrar / Ocultar Paquetes Abierto";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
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
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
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
            // frmSeleccionaPaquetesInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 561);
            this.Name = "frmSeleccionaPaquetesInventario";
            this.Text = "Selección de Paquetes Cerrados";
            this.Titulo = "Selección de Paquetes Cerrados";
            this.Load += new System.EventHandler(this.frmSeleccionaPaquetesInventario_Load);
            this.Shown += new System.EventHandler(this.frmSeleccionaPaquetesInventario_Shown);
            this.SizeChanged += new System.EventHandler(this.frmSeleccionaPaquetesInventario_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSeleccionaPaquetesInventario_KeyUp);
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
