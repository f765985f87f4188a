using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.Data.Mask;
namespace galriVik.Orden
{
    public class frmSeleccionaPaquetesConsumo : ControlFormulario.FormBase
    {
        void posicionForm(object formu, bool centrado)
        {
            Form form = (Form)formu;
            form.StartPosition = FormStartPosition.CenterScreen;
        }
        private System.IO.Stream str = new System.IO.MemoryStream();

        public int seleccion = -1;
        int modo = 0;
        int sub = 0;
        string labelmedida = "";
        BusinessObjects.ErpConsumoSubOrden consumo = new BusinessObjects.ErpConsumoSubOrden();
        private System.ComponentModel.IContainer components = null;
    #region "Control Rejilla"

    DevExpress.XtraGrid.GridControl ControlRejilla;
    DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
    DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
    DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
    DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
    private BindingSource bindingSource1;
    #endregion
    public frmSeleccionaPaquetesConsumo(BusinessObjects.ErpConsumoSubOrden consumo_,string medida,int sub_)
    {
        InitializeComponent();
        this.consumo = consumo_;
        this.labelmedida = medida;
        this.sub = sub_;
    }
    private void bExcel_Click(object sender, System.EventArgs e)
    {
        FuncionesComponentes.ExportaExcel(this.ControlRejilla, false, "", true);
    }

    private void bImprimirRejilla_Click(object sender, System.EventArgs e)
    {
        if (!TiendaComun.KeyData.Programa_registrado)
        {
            MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");

        }
        else
        {
            this.ControlRejilla.ShowPrintPreview();
        }
    }
    private void frmSeleccionaPaquetes_Load(object sender, System.EventArgs e)
    {
        this.VistaRejilla.SaveLayoutToStream(this.str);
        this.str.Seek(0, System.IO.SeekOrigin.Begin);
        galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.VistaRejilla, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
        galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));
        BusinessObjects.ErpProducto producto = new BusinessObjects.ErpProducto();
        producto.Query.Where(producto.Query.ProductoCodigo == this.consumo.CodArticulo);
        producto.Query.Load();
        this.editcod.Text = producto.ProductoCodigo;
        this.editdes.Text = producto.ProductoDescripcion;
        this.editpieza.Text = this.consumo.Cantidad.GetValueOrDefault().ToString();
        this.editmedida.Text = this.consumo.MedidaPieza.GetValueOrDefault().ToString();
        this.labelm.Text = this.labelmedida;
        recarga();
    }
    void recarga()
    {
        this.erpVistaAlmacenPiezasPaquetesCollection1.QueryReset();
        this.erpVistaAlmacenPiezasPaquetesCollection1.CustomCargarAlmacen(this.consumo.CodAlmacen, this.consumo.CodArticulo,this.consumo.MedidaPieza.GetValueOrDefault(),this.sub);
        this.bindingSource1.ResetBindings(false);
    }
    private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
    {
        ToolStripMenuItem menu = (ToolStripMenuItem)sender;
        if (menu.Tag != null)
        {
            foreach (ToolStripMenuItem toolstrip in listaConfiguraciones.DropDownItems)
            {
                toolstrip.Checked = false;
            }

            if (menu.Tag.ToString() != "")
            {
                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
                usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                TiendaDatos.ConfiguracionRejillaDS vistaDS = new TiendaDatos.ConfiguracionRejillaDS();
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(vistaDS, int.Parse(menu.Tag.ToString()));
                System.IO.MemoryStream memStream = new System.IO.MemoryStream((byte[])vistaDS.ERP_CONFIGURACION_REJILLA.Rows[0][vistaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                this.VistaRejilla.RestoreLayoutFromStream(memStream);


                BusinessObjects.ErpConfiguracionRejilla configuracionRejilla = new BusinessObjects.ErpConfiguracionRejilla();
                if (configuracionRejilla.LoadByPrimaryKey(int.Parse(menu.Tag.ToString())))
                {
                    if (configuracionRejilla.ConfiguracionRejillaRow.HasValue)
                        this.VistaRejilla.RowHeight = configuracionRejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                }
                menu.Checked = true;
            }
        }
    }
    private void bSelector_Click(object sender, System.EventArgs e)
    {
        VistaRejilla.ShowCustomization();
    }
    private void bSalir_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }
    private void VistaRejilla_DoubleClick(object sender, System.EventArgs e)
    {
        if (this.VistaRejilla.SelectedRowsCount > 0)
        {
            this.bGuardar_Click(sender, new System.EventArgs());
        }

    }
    private void btnfactura_Click(object sender, System.EventArgs e)
    {
    }
    private void frmSeleccionaPaquetes_KeyUp(object sender, KeyEventArgs e)
    {
        //Cerrar Formulario.
        if (e.KeyCode == Keys.Escape)
        {
            this.Close();
            e.Handled = true;
        }

        if (e.KeyCode == TiendaComun.KeyData.tnuevo)
        {
            bNuevo_Click(sender, new System.EventArgs());
            e.Handled = true;
        }

        if (e.KeyCode == TiendaComun.KeyData.trefrescar)
        {
            bRefrescar_Click(sender, new System.EventArgs());
            e.Handled = true;
        }

        if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
        {
            bGuardar_Click(sender, new System.EventArgs());
            e.Handled = true;
        }

    }
    private void guardarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.VistaRejilla, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
    }
    private void personalizarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        VistaRejilla.ShowCustomization();
    }
    private void desactivarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        HiloNuevoCN hiloNuevoCN1 = new HiloNuevoCN();
        hiloNuevoCN1.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
        try
        {
            this.VistaRejilla.RestoreLayoutFromStream(this.str);
            this.str.Seek(0, System.IO.SeekOrigin.Begin);

            hiloNuevoCN1.FinalizarHilo(5000);


        }
        catch
        {
            hiloNuevoCN1.FinalizarHilo(5000);

            System.Windows.Forms.MessageBox.Show("error inexperado");
        }
    }

    private void bNuevo_Click(object sender, System.EventArgs e)
    {
        if (this.VistaRejilla.SelectedRowsCount > 0)
        {
            BusinessObjects.ErpVistaAlmacenPiezasPaquetes peticion = (BusinessObjects.ErpVistaAlmacenPiezasPaquetes)this.bindingSource1.Current;
            if (peticion.Idpaquete.GetValueOrDefault() != -1)
            {
                using (galriVik.Paquetes.FrmNuevoPaquete frm = new galriVik.Paquetes.FrmNuevoPaquete(peticion.Idpaquete.GetValueOrDefault()))
                {
                    frm.ShowDialog();
                }
                recarga();
            }
        }
    }

    private void seleccionarTodosToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        VistaRejilla.SelectAll();
    }

    private void frmSeleccionaPaquetes_Shown(object sender, System.EventArgs e)
    {

    }

    private void bRefrescar_Click(object sender, System.EventArgs e)
    {
        recarga();
    }
  
    private void bSalir_Click_1(object sender, System.EventArgs e)
    {
        this.Close();
    }

    private void tsbFiltro_Click(object sender, System.EventArgs e)
    {

    }

    private void bBorrar_Click(object sender, System.EventArgs e)
    {
        if (this.VistaRejilla.SelectedRowsCount > 0)
        {
            if (mbox.msgbox("¿ Desea Eliminar el Paquete ?", "Paquetes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
            {
                BusinessObjects.ErpVistaPaquetes vistapaquete = (BusinessObjects.ErpVistaPaquetes)this.bindingSource1.Current;

                BusinessObjects.ErpPaquete paquete = new BusinessObjects.ErpPaquete();
                paquete.Query.Where(paquete.Query.IdPaquete == vistapaquete.IdPaquete.GetValueOrDefault());
                if (paquete.Query.Load())
                {
                    try
                    {
                        paquete.MarkAsDeleted();
                        paquete.Save();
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

    private void frmSeleccionaPaquetes_SizeChanged(object sender, System.EventArgs e)
    {

    }
    private void btnGestDoc_Click(object sender, System.EventArgs e)
    {
        BusinessObjects.ErpPeticionAlmacen linea = (BusinessObjects.ErpPeticionAlmacen)this.bindingSource1.Current;

        galriVik.Genericas.frmGestionDocumental frm = new galriVik.Genericas.frmGestionDocumental("Documentos de Almacén", "PETICION", linea.PeticionId.GetValueOrDefault());
        frm.ShowDialog();
        frm.Dispose();
    }

    private void btnimp_Click(object sender, System.EventArgs e)
    {

    }

    private void seleccionarTodoToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        VistaRejilla.SelectAll();
    }

    private void contraerTodoToolStripMenuItem_Click(object sender, System.EventArgs e)
    {

        VistaRejilla.CollapseAllGroups();

    }

    private void expandirTodoToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        VistaRejilla.ExpandAllGroups();
    }

    private void toolStripDropDownButton1_Click(object sender, System.EventArgs e)
    {

    }

    private void bGuardar_Click(object sender, System.EventArgs e)
    {
        if (this.VistaRejilla.SelectedRowsCount > 0)
        {
            BusinessObjects.ErpVistaAlmacenPiezasPaquetes peticion = (BusinessObjects.ErpVistaAlmacenPiezasPaquetes)this.bindingSource1.Current;
            if (peticion.Estado.GetValueOrDefault() != 1)
            {
                mbox.msgbox("El Paquete seleccionado está cerrado, Debe abrir el paquete desde la opción Editar Paquete", false);
            }
            else
            {
                if (peticion.Disponible.GetValueOrDefault() < this.consumo.Cantidad.GetValueOrDefault())
                {
                    mbox.msgbox("El Paquete seleccionado no tiene disponibilidad, revise los movimientos reservados para desbloquear la operación", false);
                }
                else
                {
                    seleccion = peticion.Idpaquete.GetValueOrDefault();
                    this.DialogResult = DialogResult.OK;
                }

            }
        }
    }

    private void ControlRejilla_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            e.Handled = true;
            this.bGuardar_Click(sender, new System.EventArgs());

        }
    }

    #region Código generado por el Diseador de Windows Forms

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

    #region Cdigo generado por el Diseador de componentes
    private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
    private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
    private System.Windows.Forms.ToolStripButton bNuevo;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
    private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
    private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripButton bSalir;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
    private DevExpress.XtraGrid.Columns.GridColumn colIdPaquete;
    private DevExpress.XtraGrid.Columns.GridColumn colFechaPaquete;
    private DevExpress.XtraGrid.Columns.GridColumn colDescripcionPaquete;
    private DevExpress.XtraGrid.Columns.GridColumn colLotePaquete;
    private DevExpress.XtraGrid.Columns.GridColumn colfechaapertura;
    private ToolStripButton bGuardar;
    private ToolStripButton btnreservado;
    private DevExpress.XtraGrid.Columns.GridColumn colnomestado;
    private DevExpress.XtraGrid.Columns.GridColumn colestado;
    private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
    private DevExpress.XtraGrid.Columns.GridColumn colreservado;
    private DevExpress.XtraGrid.Columns.GridColumn coldisponible;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private Panel panel4;
    private Label label4;
    private Label labelm;
    private DevExpress.XtraEditors.TextEdit editmedida;
    private Label label2;
    private DevExpress.XtraEditors.TextEdit editpieza;
    private DevExpress.XtraEditors.TextEdit editdes;
    private DevExpress.XtraEditors.TextEdit editcod;
    private DevExpress.XtraEditors.GroupControl groupControlalmacen;
    private Panel panel6;
    private BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection erpVistaAlmacenPiezasPaquetesCollection1;
    private ToolStripButton toolStripButton2;

    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label producto_codigoLabel;
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionaPaquetesConsumo));
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaAlmacenPiezasPaquetesCollection1 = new BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdPaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotePaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaPaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaapertura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcionPaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreservado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldisponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btnreservado = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.labelm = new System.Windows.Forms.Label();
            this.editmedida = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.editpieza = new DevExpress.XtraEditors.TextEdit();
            this.editdes = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            label1 = new System.Windows.Forms.Label();
            producto_codigoLabel = new System.Windows.Forms.Label();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editmedida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpieza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControlalmacen);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(885, 581);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControlalmacen, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(885, 33);
            this.lblTitulo.Text = "Selección de Paquetes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(885, 581);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(159, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 13);
            label1.TabIndex = 144;
            label1.Text = "Descrip.:";
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Location = new System.Drawing.Point(7, 19);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel.TabIndex = 143;
            producto_codigoLabel.Text = "Código:";
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 0);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(861, 388);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            this.ControlRejilla.Click += new System.EventHandler(this.ControlRejilla_Click);
            this.ControlRejilla.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ControlRejilla_KeyUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contraerTodoToolStripMenuItem,
            this.expandirTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 48);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaAlmacenPiezasPaquetesCollection1;
            // 
            // erpVistaAlmacenPiezasPaquetesCollection1
            // 
            this.erpVistaAlmacenPiezasPaquetesCollection1.AllowDelete = true;
            this.erpVistaAlmacenPiezasPaquetesCollection1.AllowEdit = true;
            this.erpVistaAlmacenPiezasPaquetesCollection1.AllowNew = true;
            this.erpVistaAlmacenPiezasPaquetesCollection1.EnableHierarchicalBinding = true;
            this.erpVistaAlmacenPiezasPaquetesCollection1.Filter = "";
            this.erpVistaAlmacenPiezasPaquetesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaAlmacenPiezasPaquetesCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdPaquete,
            this.colLotePaquete,
            this.colFechaPaquete,
            this.colfechaapertura,
            this.colDescripcionPaquete,
            this.colnomestado,
            this.colestado,
            this.colpiezas,
            this.colreservado,
            this.coldisponible});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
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
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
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
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            this.VistaRejilla.KeyUp += new System.Windows.Forms.KeyEventHandler(this.VistaRejilla_KeyUp);
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colIdPaquete
            // 
            this.colIdPaquete.Caption = "Código";
            this.colIdPaquete.FieldName = "Idpaquete";
            this.colIdPaquete.Name = "colIdPaquete";
            this.colIdPaquete.Visible = true;
            this.colIdPaquete.VisibleIndex = 0;
            this.colIdPaquete.Width = 60;
            // 
            // colLotePaquete
            // 
            this.colLotePaquete.Caption = "Lote";
            this.colLotePaquete.FieldName = "Lote";
            this.colLotePaquete.Name = "colLotePaquete";
            this.colLotePaquete.Visible = true;
            this.colLotePaquete.VisibleIndex = 1;
            this.colLotePaquete.Width = 125;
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
            this.colfechaapertura.Width = 91;
            // 
            // colDescripcionPaquete
            // 
            this.colDescripcionPaquete.Caption = "Ubicación";
            this.colDescripcionPaquete.FieldName = "DescripcionPaquete";
            this.colDescripcionPaquete.Name = "colDescripcionPaquete";
            this.colDescripcionPaquete.Visible = true;
            this.colDescripcionPaquete.VisibleIndex = 7;
            this.colDescripcionPaquete.Width = 162;
            // 
            // colnomestado
            // 
            this.colnomestado.Caption = "Estado";
            this.colnomestado.FieldName = "colnomestado";
            this.colnomestado.Name = "colnomestado";
            this.colnomestado.UnboundExpression = "Iif([Estado] == 0, \'Cerrado\' ,Iif([Estado] == 1 , \'Abierto\' ,\'Finalizado\' ) )";
            this.colnomestado.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colnomestado.Visible = true;
            this.colnomestado.VisibleIndex = 8;
            // 
            // colestado
            // 
            this.colestado.Caption = "Cod. Estado";
            this.colestado.FieldName = "Estado";
            this.colestado.Name = "colestado";
            this.colestado.Width = 78;
            // 
            // colpiezas
            // 
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.FieldName = "Piezas";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 4;
            // 
            // colreservado
            // 
            this.colreservado.Caption = "Reservadas";
            this.colreservado.FieldName = "Reservado";
            this.colreservado.Name = "colreservado";
            this.colreservado.Visible = true;
            this.colreservado.VisibleIndex = 5;
            // 
            // coldisponible
            // 
            this.coldisponible.Caption = "Disponibles";
            this.coldisponible.FieldName = "Disponible";
            this.coldisponible.Name = "coldisponible";
            this.coldisponible.Visible = true;
            this.coldisponible.VisibleIndex = 6;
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
            this.btnreservado,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.bSalir});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 552);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(885, 29);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 75;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.aceptar;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(127, 26);
            this.bGuardar.Text = "(Enter) Selecciona";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bNuevo
            // 
            this.bNuevo.Image = global::galriVik.Resource22._1272914853_carton_open_box_icon22;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(109, 26);
            this.bNuevo.Text = "Editar Paquete";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Resource22.edit_find;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(130, 26);
            this.toolStripButton2.Text = "Ver Piezas Paquete";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // btnreservado
            // 
            this.btnreservado.Image = global::galriVik.Resource22.folder_saved_search;
            this.btnreservado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnreservado.Name = "btnreservado";
            this.btnreservado.RightToLeftAutoMirrorImage = true;
            this.btnreservado.Size = new System.Drawing.Size(116, 36);
            this.btnreservado.Text = "Ver Reservado";
            this.btnreservado.Visible = false;
            this.btnreservado.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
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
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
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
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            //
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click_1);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(885, 87);
            this.groupControl1.TabIndex = 76;
            this.groupControl1.Text = "Información del Producto";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.labelm);
            this.panel4.Controls.Add(this.editmedida);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.editpieza);
            this.panel4.Controls.Add(this.editdes);
            this.panel4.Controls.Add(this.editcod);
            this.panel4.Controls.Add(label1);
            this.panel4.Controls.Add(producto_codigoLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(881, 63);
            this.panel4.TabIndex = 140;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(838, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 163;
            this.label4.Text = "mm";
            // 
            // labelm
            // 
            this.labelm.Location = new System.Drawing.Point(695, 20);
            this.labelm.Name = "labelm";
            this.labelm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelm.Size = new System.Drawing.Size(54, 13);
            this.labelm.TabIndex = 162;
            this.labelm.Tag = "";
            this.labelm.Text = "Medida Variable";
            this.labelm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // editmedida
            // 
            this.editmedida.Location = new System.Drawing.Point(755, 17);
            this.editmedida.Name = "editmedida";
            this.editmedida.Properties.Appearance.Options.UseTextOptions = true;
            this.editmedida.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editmedida.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editmedida.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editmedida.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editmedida.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editmedida.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editmedida.Properties.ReadOnly = true;
            this.editmedida.Size = new System.Drawing.Size(77, 20);
            this.editmedida.TabIndex = 161;
            this.editmedida.TabStop = false;
            this.editmedida.EditValueChanged += new System.EventHandler(this.textEdit2_EditValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(548, 20);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 160;
            this.label2.Tag = "";
            this.label2.Text = "Piezas";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // editpieza
            // 
            this.editpieza.Location = new System.Drawing.Point(609, 17);
            this.editpieza.Name = "editpieza";
            this.editpieza.Properties.Appearance.Options.UseTextOptions = true;
            this.editpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editpieza.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editpieza.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editpieza.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editpieza.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editpieza.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpieza.Properties.ReadOnly = true;
            this.editpieza.Size = new System.Drawing.Size(77, 20);
            this.editpieza.TabIndex = 159;
            this.editpieza.TabStop = false;
            // 
            // editdes
            // 
            this.editdes.Location = new System.Drawing.Point(218, 17);
            this.editdes.Name = "editdes";
            this.editdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editdes.Properties.ReadOnly = true;
            this.editdes.Size = new System.Drawing.Size(321, 20);
            this.editdes.TabIndex = 158;
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(56, 17);
            this.editcod.Name = "editcod";
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(97, 20);
            this.editcod.TabIndex = 157;
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel6);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 120);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10);
            this.groupControlalmacen.Size = new System.Drawing.Size(885, 432);
            this.groupControlalmacen.TabIndex = 145;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Desglose de Paquetes";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.ControlRejilla);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 32);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(861, 388);
            this.panel6.TabIndex = 141;
            // 
            // frmSeleccionaPaquetesConsumo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 581);
            this.Name = "frmSeleccionaPaquetesConsumo";
            this.Text = "Selección de Paquetes";
            this.Titulo = "Selección de Paquetes";
            this.Load += new System.EventHandler(this.frmSeleccionaPaquetes_Load);
            this.Shown += new System.EventHandler(this.frmSeleccionaPaquetes_Shown);
            this.SizeChanged += new System.EventHandler(this.frmSeleccionaPaquetes_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSeleccionaPaquetes_KeyUp);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editmedida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpieza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

    }
    #endregion

    #endregion

    private void toolStripButton1_Click(object sender, System.EventArgs e)
    {

    }

    private void label8_Click(object sender, System.EventArgs e)
    {

    }

    private void label3_Click(object sender, System.EventArgs e)
    {

    }

    private void labelprimeramadera_Click(object sender, System.EventArgs e)
    {

    }

    private void editfija1_EditValueChanged(object sender, System.EventArgs e)
    {

    }

    private void panel4_Paint(object sender, PaintEventArgs e)
    {

    }

    private void labelmm1_Click(object sender, System.EventArgs e)
    {

    }

    private void labelsegundamadera_Click(object sender, System.EventArgs e)
    {

    }

    private void groupControl2_Paint(object sender, PaintEventArgs e)
    {

    }

    private void label9_Click(object sender, System.EventArgs e)
    {

    }

    private void textEdit6_EditValueChanged(object sender, System.EventArgs e)
    {

    }

    private void textEdit5_EditValueChanged(object sender, System.EventArgs e)
    {

    }

    private void ControlRejilla_Click(object sender, System.EventArgs e)
    {

    }

    private void panel3_Paint(object sender, PaintEventArgs e)
    {

    }

    private void gradientPanel1_Paint(object sender, PaintEventArgs e)
    {

    }

    private void textEdit2_EditValueChanged(object sender, System.EventArgs e)
    {

    }

    private void toolStripButton2_Click(object sender, System.EventArgs e)
    {
        if (this.VistaRejilla.SelectedRowsCount > 0)
        {
            BusinessObjects.ErpVistaAlmacenPiezasPaquetes peticion = (BusinessObjects.ErpVistaAlmacenPiezasPaquetes)this.bindingSource1.Current;
            if (peticion.Idpaquete.GetValueOrDefault() != -1)
            {
                using (galriVik.Paquetes.FrmPiezasPaquete frm = new galriVik.Paquetes.FrmPiezasPaquete(peticion.Idpaquete.GetValueOrDefault(),this.sub))
                {
                    frm.ShowDialog();
                }
            }
        }
    }
    private void VistaRejilla_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            e.Handled = true;
            this.bGuardar_Click(sender, new System.EventArgs());

        }
    }
}
}
