/*
 * A window that lists notification records in a DevExpress grid, which is bound through
 * bindingSource1 to an ErpNotificacionesCollection. recargar refills the collection and rebinds
 * the grid, and it runs on Load, on Refrescar and after the new-notification dialog closes. The
 * bottom toolbar also offers Excel export, a print preview that is blocked in evaluation mode, and
 * closing the form.
 */
namespace galriVik.Notificaciones
{
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using EntitySpaces.Core;
    using TiendaComun;
    using KeyData = TiendaComun.KeyData;

    public class ListadoNotificaciones : FormBase
    {
        private BindingSource bindingSource1;
        private ToolStripButton bindingNavigatorAddNewItem;
        private BindingNavigator ERP_NOTIFICACIONES_BindingNavigator;
        private GridControl ControlRejilla;
        private GridView VistaRejilla;
        private IContainer components = null;
        /// <summary>
        /// Data source behind bindingSource1 and so behind the grid; it holds rows only after
        /// recargar calls LoadAll.
        /// </summary>
        private ErpNotificacionesCollection erpNotificacionesCollection1;
        private GridColumn colId;
        private GridColumn colTitulo;
        private GridColumn colTexto;
        private GridColumn colFecha1;
        private GridView gridView1;
        private GridColumn colIdDita;
        private GridColumn colClienteCodigoFk;
        private GridColumn colImporte;
        private GridColumn colPeriodoDias;
        private GridColumn colFacturaFk;
        private GridColumn colDescripcion;
        private GridColumn colEstado;
        private GridColumn colFecha;
        private GridColumn coltiponombre;
        private GridColumn ClienteNombre;
        private GridColumn diasparaempezar;
        private GridColumn coldoc;
        private GridColumn colTextoDeNotificacion;
        private ToolStripButton bImprimirRejilla;
        private ToolStripButton bExcel;
        private ToolStripButton bRefrescar;
        private ToolStripButton toolStripButton1;

        public ListadoNotificaciones()
        {
            this.InitializeComponent();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // In evaluation mode the print preview never opens and only a message is shown.
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else
            {
                this.ControlRejilla.ShowPrintPreview();
            }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            this.recargar();
        }

        /// <summary>
        /// LoadAll refills the collection, and ResetBindings(false) then makes the grid re-read its
        /// items; false means the property schema is taken as unchanged.
        /// </summary>
        private void recargar()
        {
            this.erpNotificacionesCollection1.LoadAll();
            this.bindingSource1.ResetBindings(false);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes, so the reload that follows picks up any
        /// notification saved there.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            using (FrmNuevaNotificacion frmNuevaNotificacion = new FrmNuevaNotificacion())
            {
                frmNuevaNotificacion.ShowDialog();
            }
            this.recargar();
        }

        private void ListadoNotificaciones_Load(object sender, EventArgs e)
        {
            this.recargar();
        }

        /// <summary>
        /// components owns bindingSource1 and the navigator, so disposing it releases them with the
        /// form.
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
        /// The navigator's built-in move, count, add and delete items are set to null, so only the
        /// buttons added here act. VistaRejilla is read-only and shows Titulo, TextoDeNotificacion,
        /// Texto and Fecha in VisibleIndex order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListadoNotificaciones));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpNotificacionesCollection1 = new BusinessObjects.ErpNotificacionesCollection();
            this.ERP_NOTIFICACIONES_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTexto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextoDeNotificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdDita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoDias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltiponombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.diasparaempezar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_NOTIFICACIONES_BindingNavigator)).BeginInit();
            this.ERP_NOTIFICACIONES_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_NOTIFICACIONES_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1019, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_NOTIFICACIONES_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1019, 33);
            this.lblTitulo.Text = "Listado de Notificaciones";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1019, 450);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpNotificacionesCollection1;
            // 
            // erpNotificacionesCollection1
            // 
            this.erpNotificacionesCollection1.AllowDelete = true;
            this.erpNotificacionesCollection1.AllowEdit = true;
            this.erpNotificacionesCollection1.AllowNew = true;
            this.erpNotificacionesCollection1.EnableHierarchicalBinding = true;
            this.erpNotificacionesCollection1.Filter = "";
            this.erpNotificacionesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpNotificacionesCollection1.Sort = "";
            // 
            // ERP_NOTIFICACIONES_BindingNavigator
            // 
            this.ERP_NOTIFICACIONES_BindingNavigator.AddNewItem = null;
            this.ERP_NOTIFICACIONES_BindingNavigator.CountItem = null;
            this.ERP_NOTIFICACIONES_BindingNavigator.DeleteItem = null;
            this.ERP_NOTIFICACIONES_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_NOTIFICACIONES_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_NOTIFICACIONES_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bImprimirRejilla,
            this.bExcel,
            this.bRefrescar,
            this.toolStripButton1});
            this.ERP_NOTIFICACIONES_BindingNavigator.Location = new System.Drawing.Point(0, 411);
            this.ERP_NOTIFICACIONES_BindingNavigator.MoveFirstItem = null;
            this.ERP_NOTIFICACIONES_BindingNavigator.MoveLastItem = null;
            this.ERP_NOTIFICACIONES_BindingNavigator.MoveNextItem = null;
            this.ERP_NOTIFICACIONES_BindingNavigator.MovePreviousItem = null;
            this.ERP_NOTIFICACIONES_BindingNavigator.Name = "ERP_NOTIFICACIONES_BindingNavigator";
            this.ERP_NOTIFICACIONES_BindingNavigator.PositionItem = null;
            this.ERP_NOTIFICACIONES_BindingNavigator.Size = new System.Drawing.Size(1019, 39);
            this.ERP_NOTIFICACIONES_BindingNavigator.TabIndex = 77;
            this.ERP_NOTIFICACIONES_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(162, 36);
            this.bindingNavigatorAddNewItem.Text = "Nueva Notificación";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource32.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(147, 36);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(139, 36);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = Resource32.system_log_out;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(62, 36);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Margin = new System.Windows.Forms.Padding(4);
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.Size = new System.Drawing.Size(1019, 378);
            this.ControlRejilla.TabIndex = 78;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla,
            this.gridView1});
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTitulo,
            this.colTexto,
            this.colFecha1,
            this.colTextoDeNotificacion});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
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
            // colTitulo
            // 
            this.colTitulo.FieldName = "Titulo";
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 0;
            this.colTitulo.Width = 154;
            // 
            // colTexto
            // 
            this.colTexto.Caption = "Texto Largo";
            this.colTexto.FieldName = "Texto";
            this.colTexto.Name = "colTexto";
            this.colTexto.Visible = true;
            this.colTexto.VisibleIndex = 2;
            this.colTexto.Width = 487;
            // 
            // colFecha1
            // 
            this.colFecha1.FieldName = "Fecha";
            this.colFecha1.Name = "colFecha1";
            this.colFecha1.Visible = true;
            this.colFecha1.VisibleIndex = 3;
            this.colFecha1.Width = 182;
            // 
            // colTextoDeNotificacion
            // 
            this.colTextoDeNotificacion.Caption = "Texto Corto";
            this.colTextoDeNotificacion.FieldName = "TextoDeNotificacion";
            this.colTextoDeNotificacion.Name = "colTextoDeNotificacion";
            this.colTextoDeNotificacion.Visible = true;
            this.colTextoDeNotificacion.VisibleIndex = 1;
            this.colTextoDeNotificacion.Width = 234;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.ControlRejilla;
            this.gridView1.Name = "gridView1";
            // 
            // colIdDita
            // 
            this.colIdDita.FieldName = "IdDita";
            this.colIdDita.Name = "colIdDita";
            this.colIdDita.Visible = true;
            this.colIdDita.VisibleIndex = 0;
            // 
            // colClienteCodigoFk
            // 
            this.colClienteCodigoFk.Caption = "Cod. Cliente";
            this.colClienteCodigoFk.FieldName = "ClienteCodigoFk";
            this.colClienteCodigoFk.Name = "colClienteCodigoFk";
            this.colClienteCodigoFk.Width = 120;
            // 
            // colImporte
            // 
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 1;
            this.colImporte.Width = 136;
            // 
            // colPeriodoDias
            // 
            this.colPeriodoDias.FieldName = "PeriodoDias";
            this.colPeriodoDias.Name = "colPeriodoDias";
            this.colPeriodoDias.Visible = true;
            this.colPeriodoDias.VisibleIndex = 3;
            this.colPeriodoDias.Width = 106;
            // 
            // colFacturaFk
            // 
            this.colFacturaFk.FieldName = "FacturaFk";
            this.colFacturaFk.Name = "colFacturaFk";
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 173;
            // 
            // colEstado
            // 
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            // 
            // coltiponombre
            // 
            this.coltiponombre.Caption = "Estado";
            this.coltiponombre.FieldName = "coltiponombre";
            this.coltiponombre.Name = "coltiponombre";
            this.coltiponombre.UnboundExpression = "Iif([Estado] == 0,\'Inactivo\'  , \'Activo\')";
            this.coltiponombre.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.coltiponombre.Visible = true;
            this.coltiponombre.VisibleIndex = 1;
            this.coltiponombre.Width = 102;
            // 
            // ClienteNombre
            // 
            this.ClienteNombre.Caption = "Cliente";
            this.ClienteNombre.FieldName = "Clientenombre";
            this.ClienteNombre.Name = "ClienteNombre";
            this.ClienteNombre.Visible = true;
            this.ClienteNombre.VisibleIndex = 0;
            this.ClienteNombre.Width = 183;
            // 
            // diasparaempezar
            // 
            this.diasparaempezar.Caption = "Dias para empezar";
            this.diasparaempezar.FieldName = "Diasparaempezar";
            this.diasparaempezar.Name = "diasparaempezar";
            this.diasparaempezar.Visible = true;
            this.diasparaempezar.VisibleIndex = 0;
            this.diasparaempezar.Width = 103;
            // 
            // coldoc
            // 
            this.coldoc.Caption = "Factura";
            this.coldoc.FieldName = "Doc";
            this.coldoc.Name = "coldoc";
            this.coldoc.Visible = true;
            this.coldoc.VisibleIndex = 0;
            this.coldoc.Width = 100;
            // 
            // ListadoNotificaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1019, 450);
            this.Name = "ListadoNotificaciones";
            this.Text = "Listado de Notificaciones";
            this.Titulo = "Listado de Notificaciones";
            this.Load += new System.EventHandler(this.ListadoNotificaciones_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_NOTIFICACIONES_BindingNavigator)).EndInit();
            this.ERP_NOTIFICACIONES_BindingNavigator.ResumeLayout(false);
            this.ERP_NOTIFICACIONES_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
