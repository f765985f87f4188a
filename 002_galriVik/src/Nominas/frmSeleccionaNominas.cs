/*
 * Shows payroll records in a read-only DevExpress grid as a modal picker, and hands the chosen
 * record's id back through the public field seleccionado. On load it first keeps a copy of the
 * grid layout as designed. It then fills the saved-view menu, applies the default view and queries
 * the records through recarga. A double-click, the accept button or the KeyData.tguarda key all go
 * to bAceptar_Click, which reads the focused row's id and closes. A custom cell painter colours
 * the pending-payment column by comparing it with the amount to pay.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Informes2.Recibos;
using EntitySpaces.Core;
using galriVik.Genericas;
using System.IO;
using TiendaDatos;
using DevExpress.XtraGrid;
using TiendaComun;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Nominas
{
    /// <summary>
    /// Inherits gradientPanel1, pannel3, lblTitulo and Titulo from FormBase, which
    /// InitializeComponent lays out for this grid.
    /// </summary>
    public class frmSeleccionaNominas : FormBase
    {
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpNominaCollection erpNominaCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdNomina;
        private DevExpress.XtraGrid.Columns.GridColumn colNumAfiliacionSstrab;
        private DevExpress.XtraGrid.Columns.GridColumn colLiquidoAPercibir;
        private DevExpress.XtraGrid.Columns.GridColumn colLiquidoAPagar;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipos;
        private DevExpress.XtraGrid.Columns.GridColumn colRetribucionIrpfEmp;
        private DevExpress.XtraGrid.Columns.GridColumn colSsEmpleado;
        private DevExpress.XtraGrid.Columns.GridColumn colSsCargoEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colCosteEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colRetribucionBruta;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaNomina;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colContabilizado;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colDomicilio;
        private DevExpress.XtraGrid.Columns.GridColumn colbancotransferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colcodempnomina;
        private DevExpress.XtraGrid.Columns.GridColumn colempnomnom;
        private DevExpress.XtraGrid.Columns.GridColumn colcodemprea;
        private DevExpress.XtraGrid.Columns.GridColumn colempnomrea;
        private DevExpress.XtraGrid.Columns.GridColumn colempcodmod;
        private DevExpress.XtraGrid.Columns.GridColumn colempnommod;
        private DevExpress.XtraGrid.Columns.GridColumn colcodpago;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrepago;
        private DevExpress.XtraGrid.Columns.GridColumn coltipomov;
        private DevExpress.XtraGrid.Columns.GridColumn colnumafiliacion;
        private DevExpress.XtraGrid.Columns.GridColumn colpendientepago;
        private System.Windows.Forms.ToolStripButton btnsalir;
        private System.Windows.Forms.ToolStripButton bAceptar;
        /// <summary>
        /// Holds the grid layout exactly as the designer built it, captured before any saved view
        /// is applied, so "Desactivar vista" can always return to it.
        /// </summary>
        private Stream str = new MemoryStream();
        /// <summary>
        /// Id of the chosen payroll; only bAceptar_Click changes it, so closing any other way or
        /// with an empty list leaves -1.
        /// </summary>
        public int seleccionado = -1;
        private System.ComponentModel.IContainer components = null;

        public frmSeleccionaNominas()
        {
            InitializeComponent();
        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            // Sends the whole grid to Excel through the shared helper, with the same flags used
            // for other grids.
            FuncionesComponentes.ExportaExcel(ControlRejilla, false, "", true);
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // In evaluation mode the preview is refused and nothing is printed.
            if (!KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
            }
            else ControlRejilla.ShowPrintPreview();
        }

        private void frmSeleccionaNominas_Load(object sender, EventArgs e)
        {
            // The snapshot must come before cargarCondefecto restores a saved view, otherwise the
            // "default" stream would hold the user's view instead of the designer's.
            VistaRejilla.SaveLayoutToStream(str);
            // Rewinds so the first RestoreLayoutFromStream reads from the start.
            str.Seek(0, System.IO.SeekOrigin.Begin);   
            // Builds one menu entry per saved configuration for this grid, each wired to
            // listaConfiguraciones_Click_1, then applies the one marked as default.
            Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            recarga();
        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // Each entry's Tag carries a configuration id as text; a null Tag does nothing, and an
            // empty Tag only clears the checkmarks.
            ToolStripMenuItem _sender = (ToolStripMenuItem)sender;

            if (_sender.Tag != null)
            {
                foreach (ToolStripMenuItem menu in listaConfiguraciones.DropDownItems)
                {
                    menu.Checked = false;
                }

                if (_sender.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA adapter = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();

                    UsuarioDS ds = new UsuarioDS();
                    adapter.FillByLogin(ds.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS configur = new ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configur, Int32.Parse(_sender.Tag.ToString()));
                    // Expects the configuration to exist: Rows[0] throws when the query returns no
                    // row; the stored XML is read back as bytes and fed to the grid.
                    MemoryStream stream = new System.IO.MemoryStream((byte[])((DataTable)configur.ERP_CONFIGURACION_REJILLA).Rows[0][configur.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    VistaRejilla.RestoreLayoutFromStream(stream);
                    ErpConfiguracionRejilla obj = new ErpConfiguracionRejilla();
                    // Row height is stored apart from the layout XML and is applied only when a
                    // value was saved, so views saved without it keep the current height.
                    if (obj.LoadByPrimaryKey(Int32.Parse(_sender.Tag.ToString())))
                    {
                        if (obj.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = obj.ConfiguracionRejillaRow.GetValueOrDefault();
                    }

                    // The checkmark marks which saved view is active, after all others were
                    // cleared above.
                    _sender.Checked = true;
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
            // Double-clicking accepts only when some row is selected, so a click on empty space
            // does not close the form.
            if (VistaRejilla.SelectedRowsCount > 0)
            {
                bAceptar_Click(sender, e);
            }
        }

        private void recarga()
        {
            // A fresh collection replaces the designer's instance on every reload, and
            // bAceptar_Click reads Count from this field, so it always reflects the latest query.
            erpNominaCollection1 = new ErpNominaCollection();
            erpNominaCollection1.QueryReset();
            erpNominaCollection1.CustomCargarNomina();
            bindingSource1.DataSource = erpNominaCollection1;
            // false tells the grid the list changed but its columns did not.
            bindingSource1.ResetBindings(false);
        }

        private void btnfactura_Click(object sender, EventArgs e)
        {
            InformeRecibos repo = new InformeRecibos();
            ErpReciboCollection dsErpRecibo = new ErpReciboCollection();
            ErpRemesasCobros obj = (ErpRemesasCobros)VistaRejilla.GetFocusedRow();

            if (dsErpRecibo.CustomImprimirRemesa(obj.CodRemesa.GetValueOrDefault()))
            {
                repo.DataSource = dsErpRecibo;
                repo.RequestParameters = false;
                ImprimirInforme frm = new ImprimirInforme(repo, "Recibos");
                frm.ShowDialog();
                frm.Dispose();
            }
            else
                MessageBox.Show("La remesa esta vacía");

        }

        private void frmSeleccionaNominas_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

            // Control is excluded so Ctrl plus the same key does not accept.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the current layout as a new configuration and rebuilds the menu with the same
            // click handler.
            Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows a progress window on a loader thread while the layout is restored;
            // FinalizarHilo(5000) is called on both paths so the window is closed even on failure.
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(str);
                // Rewinds after reading so the default layout can be restored again later.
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

        }

        private void VistaRejilla_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colpendientepago)
            {
                try
                {
                    // Both values come from display text formatted "n2", which decimal.Parse reads
                    // with the current culture. Example: pending 1200.00 and to pay 1200.00 paints
                    // red, pending 300.00 of 1200.00 paints yellow, and pending 0 keeps the
                    // default colour. Empty or unparseable text throws and is swallowed, leaving
                    // the default colour.
                    decimal dec1 = decimal.Parse(VistaRejilla.GetRowCellDisplayText(e.RowHandle, colpendientepago));
                    decimal dec2 = decimal.Parse(VistaRejilla.GetRowCellDisplayText(e.RowHandle, colLiquidoAPagar));
                    if (dec1 == dec2 && dec1 != 0)
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    }
                    if (dec1 != dec2 && dec1 != 0)
                    {
                        e.Appearance.BackColor = Color.Yellow;
                    }
                }
                catch
                {
                }
            }
        }

        private void btnnuevo_Click(object sender, EventArgs e)
        {
            // Opens the payroll editor modally, then reloads so a newly created record shows in
            // the grid.
            FrmNomina frm = new FrmNomina(true,-1);
            frm.ShowDialog();
            frm.Dispose();
            recarga();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // With no records loaded the form just closes and seleccionado stays -1.
            if (erpNominaCollection1.Count > 0)
            {
                if (VistaRejilla.DataRowCount > 0 && VistaRejilla.SelectedRowsCount > 0)
                {

                    // Uses the focused row, not the first selected one, and parses the id column's
                    // display text; text that is not a plain integer makes int.Parse throw before
                    // the form closes.
                    seleccionado = int.Parse(VistaRejilla.GetRowCellDisplayText(VistaRejilla.FocusedRowHandle, colIdNomina));
                    
                    this.Close();
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds only the binding source and navigator; the grid and its editors are
            // released as child controls by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the read-only grid: no in-grid editing, adding or deleting rows, an
        /// auto-filter row, a sum footer on every money column, and the creator, modifier and
        /// payment-code columns hidden until shown through the column chooser; F3 Aceptar, view
        /// options and Salir sit on the bottom navigator, whose built-in navigation items are all
        /// cleared.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionaNominas));
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpNominaCollection1 = new BusinessObjects.ErpNominaCollection();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdNomina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumAfiliacionSstrab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiquidoAPercibir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiquidoAPagar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetribucionIrpfEmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSsEmpleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSsCargoEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosteEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetribucionBruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaNomina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContabilizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomicilio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbancotransferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodempnomina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colempnomnom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodemprea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colempnomrea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colempcodmod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colempnommod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodpago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrepago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipomov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumafiliacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpendientepago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnsalir = new System.Windows.Forms.ToolStripButton();
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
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
            this.gradientPanel1.Size = new System.Drawing.Size(965, 561);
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
            this.lblTitulo.Size = new System.Drawing.Size(965, 33);
            this.lblTitulo.Text = "Selecciona Nómina";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(965, 561);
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
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(965, 489);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpNominaCollection1;
            // 
            // erpNominaCollection1
            // 
            this.erpNominaCollection1.AllowDelete = true;
            this.erpNominaCollection1.AllowEdit = true;
            this.erpNominaCollection1.AllowNew = true;
            this.erpNominaCollection1.EnableHierarchicalBinding = true;
            this.erpNominaCollection1.Filter = "";
            this.erpNominaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpNominaCollection1.Sort = "";
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdNomina,
            this.colNumAfiliacionSstrab,
            this.colLiquidoAPercibir,
            this.colLiquidoAPagar,
            this.colAnticipos,
            this.colRetribucionIrpfEmp,
            this.colSsEmpleado,
            this.colSsCargoEmpresa,
            this.colCosteEmpresa,
            this.colRetribucionBruta,
            this.colFechaNomina,
            this.colObservaciones,
            this.colContabilizado,
            this.colCategoria,
            this.colDomicilio,
            this.colbancotransferencia,
            this.colcodempnomina,
            this.colempnomnom,
            this.colcodemprea,
            this.colempnomrea,
            this.colempcodmod,
            this.colempnommod,
            this.colcodpago,
            this.colnombrepago,
            this.coltipomov,
            this.colnumafiliacion,
            this.colpendientepago});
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
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            this.VistaRejilla.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.VistaRejilla_CustomDrawCell);
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colIdNomina
            // 
            this.colIdNomina.Caption = "Número";
            this.colIdNomina.FieldName = "IdNomina";
            this.colIdNomina.Name = "colIdNomina";
            this.colIdNomina.Visible = true;
            this.colIdNomina.VisibleIndex = 0;
            this.colIdNomina.Width = 68;
            // 
            // colNumAfiliacionSstrab
            // 
            this.colNumAfiliacionSstrab.Caption = "Núm. Afiliación S.S.Empleado";
            this.colNumAfiliacionSstrab.FieldName = "NumAfiliacionSstrab";
            this.colNumAfiliacionSstrab.Name = "colNumAfiliacionSstrab";
            this.colNumAfiliacionSstrab.Visible = true;
            this.colNumAfiliacionSstrab.VisibleIndex = 9;
            this.colNumAfiliacionSstrab.Width = 158;
            // 
            // colLiquidoAPercibir
            // 
            this.colLiquidoAPercibir.Caption = "Líquido a Percbir";
            this.colLiquidoAPercibir.DisplayFormat.FormatString = "n2";
            this.colLiquidoAPercibir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLiquidoAPercibir.FieldName = "LiquidoAPercibir";
            this.colLiquidoAPercibir.Name = "colLiquidoAPercibir";
            this.colLiquidoAPercibir.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LiquidoAPercibir", "{0:n2}")});
            this.colLiquidoAPercibir.Visible = true;
            this.colLiquidoAPercibir.VisibleIndex = 5;
            this.colLiquidoAPercibir.Width = 101;
            // 
            // colLiquidoAPagar
            // 
            this.colLiquidoAPagar.Caption = "Líquido a Pagar";
            this.colLiquidoAPagar.DisplayFormat.FormatString = "n2";
            this.colLiquidoAPagar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLiquidoAPagar.FieldName = "LiquidoAPagar";
            this.colLiquidoAPagar.Name = "colLiquidoAPagar";
            this.colLiquidoAPagar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LiquidoAPagar", "{0:n2}")});
            this.colLiquidoAPagar.Visible = true;
            this.colLiquidoAPagar.VisibleIndex = 6;
            this.colLiquidoAPagar.Width = 96;
            // 
            // colAnticipos
            // 
            this.colAnticipos.Caption = "Anticipos";
            this.colAnticipos.DisplayFormat.FormatString = "n2";
            this.colAnticipos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAnticipos.FieldName = "Anticipos";
            this.colAnticipos.Name = "colAnticipos";
            this.colAnticipos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Anticipos", "{0:n2}")});
            this.colAnticipos.Visible = true;
            this.colAnticipos.VisibleIndex = 10;
            // 
            // colRetribucionIrpfEmp
            // 
            this.colRetribucionIrpfEmp.Caption = "Retribución IRPF";
            this.colRetribucionIrpfEmp.DisplayFormat.FormatString = "n2";
            this.colRetribucionIrpfEmp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRetribucionIrpfEmp.FieldName = "RetribucionIrpfEmp";
            this.colRetribucionIrpfEmp.Name = "colRetribucionIrpfEmp";
            this.colRetribucionIrpfEmp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RetribucionIrpfEmp", "{0:n2}")});
            this.colRetribucionIrpfEmp.Visible = true;
            this.colRetribucionIrpfEmp.VisibleIndex = 11;
            this.colRetribucionIrpfEmp.Width = 97;
            // 
            // colSsEmpleado
            // 
            this.colSsEmpleado.Caption = "Imp. S.S. Empleado";
            this.colSsEmpleado.DisplayFormat.FormatString = "n2";
            this.colSsEmpleado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSsEmpleado.FieldName = "SsEmpleado";
            this.colSsEmpleado.Name = "colSsEmpleado";
            this.colSsEmpleado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SsEmpleado", "{0:n2}")});
            this.colSsEmpleado.Visible = true;
            this.colSsEmpleado.VisibleIndex = 12;
            this.colSsEmpleado.Width = 106;
            // 
            // colSsCargoEmpresa
            // 
            this.colSsCargoEmpresa.Caption = "Imp S.S. Empresa";
            this.colSsCargoEmpresa.DisplayFormat.FormatString = "n2";
            this.colSsCargoEmpresa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSsCargoEmpresa.FieldName = "SsCargoEmpresa";
            this.colSsCargoEmpresa.Name = "colSsCargoEmpresa";
            this.colSsCargoEmpresa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SsCargoEmpresa", "{0:n2}")});
            this.colSsCargoEmpresa.Visible = true;
            this.colSsCargoEmpresa.VisibleIndex = 13;
            this.colSsCargoEmpresa.Width = 95;
            // 
            // colCosteEmpresa
            // 
            this.colCosteEmpresa.Caption = "Coste Empresa";
            this.colCosteEmpresa.DisplayFormat.FormatString = "n2";
            this.colCosteEmpresa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCosteEmpresa.FieldName = "CosteEmpresa";
            this.colCosteEmpresa.Name = "colCosteEmpresa";
            this.colCosteEmpresa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CosteEmpresa", "{0:n2}")});
            this.colCosteEmpresa.Visible = true;
            this.colCosteEmpresa.VisibleIndex = 8;
            this.colCosteEmpresa.Width = 90;
            // 
            // colRetribucionBruta
            // 
            this.colRetribucionBruta.Caption = "Retribución Bruta";
            this.colRetribucionBruta.DisplayFormat.FormatString = "n2";
            this.colRetribucionBruta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRetribucionBruta.FieldName = "RetribucionBruta";
            this.colRetribucionBruta.Name = "colRetribucionBruta";
            this.colRetribucionBruta.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RetribucionBruta", "{0:n2}")});
            this.colRetribucionBruta.Visible = true;
            this.colRetribucionBruta.VisibleIndex = 14;
            // 
            // colFechaNomina
            // 
            this.colFechaNomina.Caption = "Fecha Nómina";
            this.colFechaNomina.FieldName = "FechaNomina";
            this.colFechaNomina.Name = "colFechaNomina";
            this.colFechaNomina.Visible = true;
            this.colFechaNomina.VisibleIndex = 15;
            // 
            // colObservaciones
            // 
            this.colObservaciones.Caption = "Observaciones";
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 16;
            // 
            // colContabilizado
            // 
            this.colContabilizado.FieldName = "Contabilizado";
            this.colContabilizado.Name = "colContabilizado";
            this.colContabilizado.Visible = true;
            this.colContabilizado.VisibleIndex = 17;
            // 
            // colCategoria
            // 
            this.colCategoria.Caption = "Categoría";
            this.colCategoria.FieldName = "Categoria";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 18;
            // 
            // colDomicilio
            // 
            this.colDomicilio.Caption = "Domicilio";
            this.colDomicilio.FieldName = "Domicilio";
            this.colDomicilio.Name = "colDomicilio";
            this.colDomicilio.Visible = true;
            this.colDomicilio.VisibleIndex = 19;
            // 
            // colbancotransferencia
            // 
            this.colbancotransferencia.Caption = "Banco Transferencia";
            this.colbancotransferencia.FieldName = "Transferencia";
            this.colbancotransferencia.Name = "colbancotransferencia";
            this.colbancotransferencia.Visible = true;
            this.colbancotransferencia.VisibleIndex = 20;
            // 
            // colcodempnomina
            // 
            this.colcodempnomina.Caption = "Cod. Empleado";
            this.colcodempnomina.FieldName = "Codempnomina";
            this.colcodempnomina.Name = "colcodempnomina";
            this.colcodempnomina.Visible = true;
            this.colcodempnomina.VisibleIndex = 1;
            this.colcodempnomina.Width = 85;
            // 
            // colempnomnom
            // 
            this.colempnomnom.Caption = "Nombre Empleado";
            this.colempnomnom.FieldName = "Nombreempnomina";
            this.colempnomnom.Name = "colempnomnom";
            this.colempnomnom.Visible = true;
            this.colempnomnom.VisibleIndex = 2;
            this.colempnomnom.Width = 159;
            // 
            // colcodemprea
            // 
            this.colcodemprea.Caption = "Cod. Empleado Realiza";
            this.colcodemprea.FieldName = "Codemprealiza";
            this.colcodemprea.Name = "colcodemprea";
            // 
            // colempnomrea
            // 
            this.colempnomrea.Caption = "Nombre Empleado Realiza";
            this.colempnomrea.FieldName = "Nombreemprealiza";
            this.colempnomrea.Name = "colempnomrea";
            // 
            // colempcodmod
            // 
            this.colempcodmod.Caption = "Cód. Empleado Modifica";
            this.colempcodmod.FieldName = "Codempmod";
            this.colempcodmod.Name = "colempcodmod";
            // 
            // colempnommod
            // 
            this.colempnommod.Caption = "Nombre Empleado Modifica";
            this.colempnommod.FieldName = "Nombreempmod";
            this.colempnommod.Name = "colempnommod";
            // 
            // colcodpago
            // 
            this.colcodpago.Caption = "Cod. Forma de Pago";
            this.colcodpago.FieldName = "Codpago";
            this.colcodpago.Name = "colcodpago";
            this.colcodpago.Width = 106;
            // 
            // colnombrepago
            // 
            this.colnombrepago.Caption = "Nombre Forma Pago";
            this.colnombrepago.FieldName = "Nombrepago";
            this.colnombrepago.Name = "colnombrepago";
            this.colnombrepago.Visible = true;
            this.colnombrepago.VisibleIndex = 4;
            this.colnombrepago.Width = 126;
            // 
            // coltipomov
            // 
            this.coltipomov.Caption = "Tipo Movimiento";
            this.coltipomov.FieldName = "Tipomovimiento";
            this.coltipomov.Name = "coltipomov";
            this.coltipomov.Visible = true;
            this.coltipomov.VisibleIndex = 3;
            this.coltipomov.Width = 100;
            // 
            // colnumafiliacion
            // 
            this.colnumafiliacion.Caption = "Núm. Afiliación S.S. Empresa";
            this.colnumafiliacion.FieldName = "Numafiliacion";
            this.colnumafiliacion.Name = "colnumafiliacion";
            this.colnumafiliacion.Visible = true;
            this.colnumafiliacion.VisibleIndex = 21;
            // 
            // colpendientepago
            // 
            this.colpendientepago.Caption = "Pendiente Pago";
            this.colpendientepago.DisplayFormat.FormatString = "n2";
            this.colpendientepago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpendientepago.FieldName = "Pendientepago";
            this.colpendientepago.Name = "colpendientepago";
            this.colpendientepago.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pendientepago", "{0:n2}")});
            this.colpendientepago.Visible = true;
            this.colpendientepago.VisibleIndex = 7;
            this.colpendientepago.Width = 91;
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
            this.bAceptar,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.btnsalir});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 522);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(965, 39);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 75;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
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
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Image = galriVik.Properties.Resources.system_log_out;
            this.btnsalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnsalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(65, 36);
            this.btnsalir.Text = "Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(89, 36);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // frmSeleccionaNominas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 561);
            this.Name = "frmSeleccionaNominas";
            this.Text = "Selecciona Nómina";
            this.Titulo = "Selecciona Nómina";
            this.Load += new System.EventHandler(this.frmSeleccionaNominas_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSeleccionaNominas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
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
