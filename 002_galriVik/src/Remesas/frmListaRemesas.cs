/*
 * Shows the records of an ErpRemesasCobrosCollection in a read-only grid. From the grid the user
 * can open a record, print its receipts, export or print the grid, and manage saved grid layouts.
 * On load, the designer layout is copied into an in-memory stream before any saved configuration
 * is applied, so that "Desactivar vista" can bring it back later. Entries in the saved-layout menu
 * carry a configuration id in their Tag; choosing one restores the stored layout bytes and row
 * height. Double-clicking a row opens the detail form modally and then reloads the whole
 * collection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using DevExpress.XtraReports.UI;
using galriVik.Genericas;

namespace galriVik.Remesas
{
    /// <summary>
    /// Listado de Remesas
    /// </summary>
    public class frmListaRemesas : FormBase
    {
        /// <summary>
        /// Holds the designer-default layout of VistaRejilla, written once in the Load handler. It
        /// is rewound after every write or read so it can be restored any number of times.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        private BusinessObjects.ErpRemesasCobrosCollection erpRemesasCobrosCollection1;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colIdRemesa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodRemesa;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaRemesa;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteRemesa;
        private DevExpress.XtraGrid.Columns.GridColumn colFecheC19;
        private DevExpress.XtraGrid.Columns.GridColumn colNBanco;
        private DevExpress.XtraGrid.Columns.GridColumn colCCBanco;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colPagadaRemesa;
        private System.Windows.Forms.ToolStripButton btnfactura;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmListaRemesas()
        {
            InitializeComponent();
        }

        #region botones


        /// <summary>
        /// Also reached through the export key handled in frmListaRemesas_KeyUp.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {

            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);

        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // This registration check covers only the grid preview; receipt printing in
            // btnfactura_Click does not test it.
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación" +
                    " y la impresión está deshabilitada");
                return;
            }
            ControlRejilla.ShowPrintPreview();
        }





        #endregion

        private void frmListaRemesas_Load(object sender, EventArgs e)
        {

            // The snapshot must be taken before the saved configurations below are applied;
            // otherwise "Desactivar vista" would restore a user layout instead of the designer
            // one. The seek lets the next RestoreLayoutFromStream read from the start.
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, SeekOrigin.Begin);

            // Both helpers receive listaConfiguraciones_Click_1 as the click handler for the menu
            // entries they work with.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");

            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);

            // Rows are loaded after the layout work, so they appear in whichever layout ended up
            // active.
            erpRemesasCobrosCollection1.LoadAll();
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // The sender must be a ToolStripMenuItem whose Tag holds the configuration id as text.
            // A null Tag does nothing at all. An empty Tag clears every check mark but loads no
            // layout.
            ToolStripMenuItem aa = (ToolStripMenuItem)sender;
            if (aa.Tag != null)
            {
                foreach (ToolStripMenuItem a in listaConfiguraciones.DropDownItems)
                {
                    a.Checked = false;

                }
               


                if (aa.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA us = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds = new UsuarioDS();
                    us.FillByLogin(ds.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    ConfiguracionRejillaDS dsc = new ConfiguracionRejillaDS();

                    // The Tag must parse as an int. The layout bytes are then read from the first
                    // row that ObtenerConfiguracion puts into dsc.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(dsc, int.Parse(aa.Tag.ToString()));


                    MemoryStream ms = new MemoryStream((byte[])dsc.ERP_CONFIGURACION_REJILLA.Rows[0][dsc.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    VistaRejilla.RestoreLayoutFromStream(ms);



                    // Row height is read separately through the entity with the same id. It is
                    // applied only when a value is stored; otherwise the current height stays.
                    ErpConfiguracionRejilla r = new ErpConfiguracionRejilla();
                    if (r.LoadByPrimaryKey(int.Parse(aa.Tag.ToString())))
                    {
                        if (r.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = r.ConfiguracionRejillaRow.Value;
                    }

                    // After the earlier loop clears all marks, only the applied entry is left
                    // checked.
                    aa.Checked = true;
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



        /// <summary>
        /// Acts only when some row is selected, and then uses the focused row; its IdRemesa must
        /// have a value.
        /// </summary>
        private void VistaRejilla_DoubleClick(object sender, EventArgs e)
        {
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                ErpRemesasCobros r = (ErpRemesasCobros)VistaRejilla.GetFocusedRow();

                frmDatosRemesa frm = new frmDatosRemesa(r.IdRemesa.Value);
                frm.ShowDialog();
                frm.Dispose();


                // QueryReset comes before LoadAll, so the list is queried again and shows any
                // changes made in the dialog.
                erpRemesasCobrosCollection1.QueryReset();
                erpRemesasCobrosCollection1.LoadAll();
            }
        }



        private void btnfactura_Click(object sender, EventArgs e)
        {
            galriVik.Informes2.Recibos.InformeRecibos miInforme = new Informes2.Recibos.InformeRecibos();

            ErpReciboCollection erpReciboCollection = new ErpReciboCollection();
            ErpRemesasCobros r = (ErpRemesasCobros)VistaRejilla.GetFocusedRow();
            if (r == null)
                return;

            // A null CodRemesa is passed as 0. A false result is reported to the user as an empty
            // remesa and no report is shown.
            if (erpReciboCollection.CustomImprimirRemesa(r.CodRemesa.GetValueOrDefault()))
            {
                miInforme.DataSource = erpReciboCollection;

                // Setting RequestParameters to false keeps the report from prompting for parameter
                // values before it is shown.
                miInforme.RequestParameters = false;
                Informes2.ImprimirInforme ipi =
                    new Informes2.ImprimirInforme(miInforme, "Recibos");
                ipi.ShowDialog(); ipi.Dispose();
            }
            else
            {
                MessageBox.Show("La remesa esta vacía");
            }
        }

        /// <summary>
        /// The three key checks are independent. The export and print keys come from
        /// TiendaComun.KeyData, and the print key runs receipt printing rather than the grid
        /// preview.
        /// </summary>
        private void frmListaRemesas_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                bExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
                btnfactura_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Receives the same menu and handler as the calls in the Load handler.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress form is shown while the designer snapshot is reapplied. FinalizarHilo
            // runs on both the success and the failure path, so the progress window is ended
            // either way.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinding keeps the snapshot readable for the next reset or restore.
                str.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form's cleanup.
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
        /// Binds ControlRejilla to erpRemesasCobrosCollection1 and makes the view read-only, with
        /// an auto-filter row and user row sizing. It hooks DoubleClick, Load and KeyUp, and docks
        /// the toolbar at the bottom with bNuevo hidden. The visible column order is code, date,
        /// cobrada, bank account, bank name, C19 date and amount; IdRemesa is not shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaRemesas));
            this.erpRemesasCobrosCollection1 = new BusinessObjects.ErpRemesasCobrosCollection();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecheC19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagadaRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnfactura = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(784, 561);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(784, 33);
            this.lblTitulo.Text = "Listado de Remesas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(784, 561);
            // 
            // erpRemesasCobrosCollection1
            // 
            this.erpRemesasCobrosCollection1.AllowDelete = true;
            this.erpRemesasCobrosCollection1.AllowEdit = true;
            this.erpRemesasCobrosCollection1.AllowNew = true;
            this.erpRemesasCobrosCollection1.EnableHierarchicalBinding = true;
            this.erpRemesasCobrosCollection1.Filter = "";
            this.erpRemesasCobrosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpRemesasCobrosCollection1.Sort = "";
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.erpRemesasCobrosCollection1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(784, 499);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdRemesa,
            this.colCodRemesa,
            this.colFechaRemesa,
            this.colImporteRemesa,
            this.colFecheC19,
            this.colNBanco,
            this.colCCBanco,
            this.colPagadaRemesa});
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
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colIdRemesa
            // 
            this.colIdRemesa.FieldName = "IdRemesa";
            this.colIdRemesa.Name = "colIdRemesa";
            // 
            // colCodRemesa
            // 
            this.colCodRemesa.Caption = "Código";
            this.colCodRemesa.FieldName = "CodRemesa";
            this.colCodRemesa.Name = "colCodRemesa";
            this.colCodRemesa.Visible = true;
            this.colCodRemesa.VisibleIndex = 0;
            this.colCodRemesa.Width = 52;
            // 
            // colFechaRemesa
            // 
            this.colFechaRemesa.Caption = "Fecha Remesa";
            this.colFechaRemesa.FieldName = "FechaRemesa";
            this.colFechaRemesa.Name = "colFechaRemesa";
            this.colFechaRemesa.Visible = true;
            this.colFechaRemesa.VisibleIndex = 1;
            this.colFechaRemesa.Width = 91;
            // 
            // colImporteRemesa
            // 
            this.colImporteRemesa.Caption = "Importe";
            this.colImporteRemesa.FieldName = "ImporteRemesa";
            this.colImporteRemesa.Name = "colImporteRemesa";
            this.colImporteRemesa.Visible = true;
            this.colImporteRemesa.VisibleIndex = 6;
            this.colImporteRemesa.Width = 76;
            // 
            // colFecheC19
            // 
            this.colFecheC19.Caption = "Fecha Cuaderno 19";
            this.colFecheC19.FieldName = "FecheC19";
            this.colFecheC19.Name = "colFecheC19";
            this.colFecheC19.Visible = true;
            this.colFecheC19.VisibleIndex = 5;
            this.colFecheC19.Width = 108;
            // 
            // colNBanco
            // 
            this.colNBanco.Caption = "Nombre Banco";
            this.colNBanco.FieldName = "NBanco";
            this.colNBanco.Name = "colNBanco";
            this.colNBanco.Visible = true;
            this.colNBanco.VisibleIndex = 4;
            this.colNBanco.Width = 120;
            // 
            // colCCBanco
            // 
            this.colCCBanco.Caption = "Cuenta Banco";
            this.colCCBanco.FieldName = "CCBanco";
            this.colCCBanco.Name = "colCCBanco";
            this.colCCBanco.Visible = true;
            this.colCCBanco.VisibleIndex = 3;
            this.colCCBanco.Width = 111;
            // 
            // colPagadaRemesa
            // 
            this.colPagadaRemesa.Caption = "Cobrada";
            this.colPagadaRemesa.FieldName = "PagadaRemesa";
            this.colPagadaRemesa.Name = "colPagadaRemesa";
            this.colPagadaRemesa.Visible = true;
            this.colPagadaRemesa.VisibleIndex = 2;
            this.colPagadaRemesa.Width = 76;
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
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevo,
            this.bImprimirRejilla,
            this.bExcel,
            this.btnfactura,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.bSalir});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 532);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(784, 29);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 75;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bNuevo
            // 
            this.bNuevo.Image = Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(89, 26);
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.Visible = false;
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource22.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(113, 26);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(122, 26);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnfactura
            // 
            this.btnfactura.Image = Resource22.document_print;
            this.btnfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfactura.Name = "btnfactura";
            this.btnfactura.Size = new System.Drawing.Size(94, 26);
            this.btnfactura.Text = "F8 Imprimir";
            this.btnfactura.Click += new System.EventHandler(this.btnfactura_Click);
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
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // frmListaRemesas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Name = "frmListaRemesas";
            this.Text = "Listado de Remesas";
            this.Titulo = "Listado de Remesas";
            this.Load += new System.EventHandler(this.frmListaRemesas_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaRemesas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
