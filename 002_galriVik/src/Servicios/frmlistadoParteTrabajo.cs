/*
 * A work-order list form shows ErpVistaParteTrabajoCollection rows in a read-only DevExpress grid,
 * bound through bindingSource1. On Load it saves the grid's starting layout into str, fills the
 * saved-view menu and calls recarga; the Refrescar button and the finalizados toggle also call
 * recarga to query the collection again. Deletion branches on the row's Tipo: 0 clears pickup
 * details and anything else clears delivery details, but only when no detail has a nonzero Estado.
 * The view menu can save layouts, apply a saved layout by id, or put back the snapshot held in
 * str.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;


namespace galriVik.Servicios
{
    /// <summary>
    /// gradientPanel1, pannel3, lblTitulo, Titulo and _cambiatitulo are members of FormBase.
    /// InitializeComponent sets them, but this class does not declare them.
    /// </summary>
    public class frmlistadoParteTrabajo : FormBase
    {
        private System.Windows.Forms.BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
        private ToolStripButton bEditar;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private BindingSource bindingSource1;
        private BusinessObjects.ErpVistaParteTrabajoCollection erpVistaParteTrabajoCollection1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnrefrescar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private IContainer components = null;
        DevExpress.XtraGrid.Columns.GridColumn colParteId;
        DevExpress.XtraGrid.Columns.GridColumn colFecha;
        DevExpress.XtraGrid.Columns.GridColumn colObservacion;
        DevExpress.XtraGrid.Columns.GridColumn colTipo;
        DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        DevExpress.XtraGrid.Columns.GridColumn colClienteRazonSocial;
        DevExpress.XtraGrid.Columns.GridColumn colNif;
        DevExpress.XtraGrid.Columns.GridColumn colObraId;
        DevExpress.XtraGrid.Columns.GridColumn colObraCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colObraEjercicio;
        DevExpress.XtraGrid.Columns.GridColumn colObraNombre;
        DevExpress.XtraGrid.Columns.GridColumn colObraDescripcion;
        DevExpress.XtraGrid.Columns.GridColumn colTipoCalle;
        DevExpress.XtraGrid.Columns.GridColumn colApartado;
        DevExpress.XtraGrid.Columns.GridColumn colIdApartado;
        DevExpress.XtraGrid.Columns.GridColumn colCp;
        DevExpress.XtraGrid.Columns.GridColumn colLocalidadNombre;
        DevExpress.XtraGrid.Columns.GridColumn colProvinciaNombre;
        DevExpress.XtraGrid.Columns.GridColumn colIdEmp;
        DevExpress.XtraGrid.Columns.GridColumn colCodigoEmp;
        DevExpress.XtraGrid.Columns.GridColumn colNombreEmp;
        DevExpress.XtraGrid.Columns.GridColumn colOtraLocalidad;
        DevExpress.XtraGrid.Columns.GridColumn colCalle;
        DevExpress.XtraGrid.Columns.GridColumn colEstado;
        DevExpress.XtraGrid.Columns.GridColumn colEstadoNombre;
        DevExpress.XtraGrid.Columns.GridColumn gridColumntipo;
        /// <summary>
        /// While false, recarga loads only rows with Estado == 0. toolStripButton3 flips it and
        /// reloads.
        /// </summary>
        private bool finalizados = false;
        /// <summary>
        /// Holds the grid layout as InitializeComponent built it. Load writes it, and
        /// desactivarVistaToolStripMenuItem_Click reads it back.
        /// </summary>
        private System.IO.Stream str = new System.IO.MemoryStream();
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton3;
        private ToolStripButton bExcel;
        private ToolStripSeparator toolStripSeparator4;

        public frmlistadoParteTrabajo()
        {


            InitializeComponent();



        }


        private void frmlistadoParteTrabajo_Load(object sender, EventArgs e)
        {


            // Captured before the configuration calls below, so the snapshot reflects the designer
            // layout.
            this.gridView1.SaveLayoutToStream(str);
            // Rewinds str so the first RestoreLayoutFromStream reads the layout from its start
            // instead of an empty tail.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // listaConfiguraciones_Click_1 is passed as the click handler for the menu entries
            // this call fills in.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
      

            // The data loads last, after the layout and view setup above.
            recarga();

        }
        /// <summary>
        /// Rebuilds the query from scratch on each call. QueryReset drops the previous Where, so
        /// toggling finalizados does not stack filters.
        /// </summary>
        private void recarga()
        {
            erpVistaParteTrabajoCollection1.QueryReset();


            if (finalizados)
            {
                erpVistaParteTrabajoCollection1.Query.Load();


            }
            else
            {

                // Without finalizados, the filter keeps only Estado == 0. For example, a row with
                // Estado 1 is hidden until the toggle is on.
                erpVistaParteTrabajoCollection1.Query.Where(erpVistaParteTrabajoCollection1.Query.Estado == 0);
                erpVistaParteTrabajoCollection1.Query.Load();
            }
            // Tells the bound grid that the list contents changed. False means the property schema
            // is unchanged.
            bindingSource1.ResetBindings(false);


        }


        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {


        }


        /// <summary>
        /// SelectedRowsCount only guards against an empty selection. With MultiSelect on, the row
        /// actually opened is the focused one. A null ParteId is passed as 0. The dialog is modal
        /// and is disposed after it closes, and the list is not reloaded here.
        /// </summary>
        private void bEditar_Click(object sender, EventArgs e)
        {

            if (this.gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("Debe seleccionar un registro");

            }
            else
            {
                BusinessObjects.ErpVistaParteTrabajo vistaParte = (BusinessObjects.ErpVistaParteTrabajo)gridView1.GetFocusedRow();
                FrmDetalleParte frm = new FrmDetalleParte(vistaParte.ParteId.GetValueOrDefault(0));
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the details of the focused work order. It checks
        /// first, in both branches, that no detail line has a nonzero Estado.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("Debe seleccionar un registro");

            }
            else
            {
                if (MessageBox.Show("¿Está seguro de eliminar el Parte de Trabajo?", "Eliminar", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BusinessObjects.ErpVistaParteTrabajo vistaParte = (BusinessObjects.ErpVistaParteTrabajo)gridView1.GetFocusedRow();

                    // A null Tipo counts as 0, so it takes the pickup branch, matching the
                    // RECOGIDA label of the Tipo column.
                    if (vistaParte.Tipo.GetValueOrDefault(0) == 0)
                    {

                        BusinessObjects.ErpParteDetalleRecogida parteDetalle = new BusinessObjects.ErpParteDetalleRecogida();

                        // Top 1 with Max(Estado) returns a single row holding the highest Estado
                        // among this order's details. For example, details with Estado 0, 0 and 1
                        // give 1, which triggers the message and the return. If there are no
                        // details, Load is false and deletion goes on.
                        parteDetalle.Query.es.Top = 1;
                        parteDetalle.Query.Select(parteDetalle.Query.Estado.Max());
                        parteDetalle.Query.Where(parteDetalle.Query.ParteFk == vistaParte.ParteId.GetValueOrDefault(0));
                        if (parteDetalle.Query.Load())
                        {

                            if (parteDetalle.Estado.GetValueOrDefault(0) != 0)
                            {

                                mbox.msgbox("Imposible eliminar la recogida ya hay elementos marcados como confirmados", false);
                                return;
                            }



                        }

                        // Every pickup detail row of the order is marked deleted and saved in one
                        // Save call.
                        BusinessObjects.ErpParteDetalleRecogidaCollection coleccion = new BusinessObjects.ErpParteDetalleRecogidaCollection();

                        coleccion.Query.Where(coleccion.Query.ParteFk == vistaParte.ParteId.GetValueOrDefault(0));
                        if (coleccion.Query.Load())
                        {
                            coleccion.MarkAllAsDeleted();
                            coleccion.Save();

                        }

                        // The ErpParteTrabajoExtintores row shares the order's ParteId as its
                        // primary key. It is removed only if it exists.
                        BusinessObjects.ErpParteTrabajoExtintores parteExtintores = new BusinessObjects.ErpParteTrabajoExtintores();

                        if (parteExtintores.LoadByPrimaryKey(vistaParte.ParteId.GetValueOrDefault(0)))
                        {
                            parteExtintores.MarkAsDeleted();
                            parteExtintores.Save();
                        }


                    }
                    else
                    {

                        // Same highest-Estado check as the pickup branch, run against the delivery
                        // detail table.
                        BusinessObjects.ErpParteDetalleEntrega parteDetalle = new BusinessObjects.ErpParteDetalleEntrega();

                        parteDetalle.Query.es.Top = 1;
                        parteDetalle.Query.Select(parteDetalle.Query.Estado.Max());
                        parteDetalle.Query.Where(parteDetalle.Query.ParteFk == vistaParte.ParteId.GetValueOrDefault(0));

                        if (parteDetalle.Query.Load())
                        {

                            if (parteDetalle.Estado.GetValueOrDefault(0) != 0)
                            {
                                mbox.msgbox("Imposible eliminar la entrega ya hay elementos marcados como confirmados", false);
                                return;
                            }



                        }


                        BusinessObjects.ErpParteDetalleEntregaCollection coleccion = new BusinessObjects.ErpParteDetalleEntregaCollection();


                        coleccion.Query.Where(coleccion.Query.ParteFk == vistaParte.ParteId.GetValueOrDefault(0));
                        if (coleccion.Query.Load())
                        {
                            // Each delivery line that carries a MovExtintor id is first passed to
                            // resuelve_movimientos_extintores, before its row is deleted.
                            foreach (BusinessObjects.ErpParteDetalleEntrega parteDetalleEntrega in coleccion)
                            {
                                if (parteDetalleEntrega.MovExtintor.HasValue)
                                {
                                    TiendaNegocio.ServiciosCN.resuelve_movimientos_extintores(parteDetalleEntrega.MovExtintor.GetValueOrDefault());
                                    parteDetalleEntrega.MarkAsDeleted();
                                }
                            }

                            // Marks every remaining line, with or without a movement, so the
                            // single Save below deletes the whole set.
                            coleccion.MarkAllAsDeleted();
                            coleccion.Save();
                        }
                        // The extinguisher row keyed by ParteId is removed here as well, just as
                        // in the pickup branch.
                        BusinessObjects.ErpParteTrabajoExtintores extintores = new BusinessObjects.ErpParteTrabajoExtintores();

                        if (extintores.LoadByPrimaryKey(vistaParte.ParteId.GetValueOrDefault(0)))
                        {
                            extintores.MarkAsDeleted();
                            extintores.Save();
                        }

                    }


                }
            }

        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void btnrefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Receives the grid, the menu and its click handler, so the saved-view list can be updated
        /// together with the stored layout.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
        }
        /// <summary>
        /// Each entry's Tag holds a configuration id as text. Entries with a null Tag are ignored.
        /// A non-null Tag first clears every check mark in the list; an empty Tag then stops there
        /// and loads no layout.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmenu = (ToolStripMenuItem)sender;
            
            if (tsmenu.Tag != null)
            {// si he pulsado en un cod. desde el listado.
                foreach (ToolStripMenuItem menuitem in this.listaConfiguraciones.DropDownItems)
                {
                    menuitem.Checked = false;

                }
                if (!(tsmenu.Tag.ToString() == ""))
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuarioAdapter = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS ds2 = new TiendaDatos.UsuarioDS();
                    usuarioAdapter.FillByLogin(ds2.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
                    // The id from the Tag selects the configuration record. Rows[0] is read
                    // straight away, so an id with no record would leave that row missing.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, Convert.ToInt32(tsmenu.Tag.ToString()));
                  
                    // The XML column holds the saved layout as a byte array. It is wrapped in a
                    // MemoryStream for RestoreLayoutFromStream.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream((byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    this.gridView1.RestoreLayoutFromStream(stream);
                    BusinessObjects.ErpConfiguracionRejilla config = new BusinessObjects.ErpConfiguracionRejilla();

                    // The same id is loaded again through the business object, to read the stored
                    // row height.
                    if (config.LoadByPrimaryKey(Convert.ToInt32(tsmenu.Tag.ToString())))
                    {
                        if (config.ConfiguracionRejillaRow.HasValue)
                        {

                            // A single stored value sets both heights. For example, 25 gives
                            // RowHeight 25 and FooterPanelHeight 25. When the value is null, both
                            // heights stay as the layout left them.
                            this.gridView1.RowHeight = config.ConfiguracionRejillaRow.GetValueOrDefault(0);
                            this.gridView1.FooterPanelHeight = config.ConfiguracionRejillaRow.GetValueOrDefault(0);
                            

                        }

                    }
                    tsmenu.Checked = true;

                }

            }

        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens DevExpress's column chooser, where hidden columns can be dragged back onto the
            // grid.
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Shows a progress form through HiloNuevoCN while the layout snapshot taken in Load is
        /// restored.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {


            TiendaNegocio.HiloNuevoCN hc = new TiendaNegocio.HiloNuevoCN();
            hc.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                // Rewinds str after each restore, so a later click reads the whole layout again.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                // FinalizarHilo runs on both the success path and the catch path, so the progress
                // form is ended even when the restore throws.
                hc.FinalizarHilo(5000);
            }
            catch
            {
                hc.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");

            }



        }

        /// <summary>
        /// Does the same as bEditar_Click: it opens the focused row in a modal FrmDetalleParte.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("Debe seleccionar un registro");

            }
            else
            {

                BusinessObjects.ErpVistaParteTrabajo vistaParte = (BusinessObjects.ErpVistaParteTrabajo)gridView1.GetFocusedRow();
                FrmDetalleParte frm = new FrmDetalleParte(vistaParte.ParteId.GetValueOrDefault(0));
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Flips finalizados and reloads. The button text always names the action the next click
        /// will perform.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            if (finalizados)
            {
                finalizados = false;
                toolStripButton3.Text = "Mostrar Finalizados";
                recarga();
            }
            else
            {
                finalizados = true;
                toolStripButton3.Text = "No Mostrar Finalizados";
                recarga();

            }

        }

        /// <summary>
        /// Exports the grid's contents through FuncionesComponentes.ExportaExcel.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        /// <summary>
        /// Disposes the designer container, which owns the BindingNavigator and the BindingSource,
        /// then lets FormBase clean up.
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
        /// Designer setup. The grid is bound to bindingSource1 and is not editable, allows multiple
        /// selection and shows an auto-filter row. gridColumntipo is an unbound column whose
        /// expression shows RECOGIDA when Tipo is 0 and ENTREGA otherwise. The view-list menu has
        /// no Click handler of its own; its entries are wired at Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlistadoParteTrabajo));
            this.ERP_EXPEDIENTES_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bEditar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btnrefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaParteTrabajoCollection1 = new BusinessObjects.ErpVistaParteTrabajoCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colParteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocalidadNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvinciaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdEmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoEmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreEmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtraLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumntipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).BeginInit();
            this.ERP_EXPEDIENTES_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.ERP_EXPEDIENTES_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1136, 581);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_EXPEDIENTES_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1136, 33);
            this.lblTitulo.Text = "Gestión Partes de Trabajo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1136, 581);
            // 
            // ERP_EXPEDIENTES_BindingNavigator
            // 
            this.ERP_EXPEDIENTES_BindingNavigator.AddNewItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.CountItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.DeleteItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_EXPEDIENTES_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_EXPEDIENTES_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bEditar,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.btnrefrescar,
            this.toolStripSeparator3,
            this.bExcel,
            this.toolStripSeparator4,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1});
            this.ERP_EXPEDIENTES_BindingNavigator.Location = new System.Drawing.Point(0, 542);
            this.ERP_EXPEDIENTES_BindingNavigator.MoveFirstItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveLastItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MoveNextItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.MovePreviousItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Name = "ERP_EXPEDIENTES_BindingNavigator";
            this.ERP_EXPEDIENTES_BindingNavigator.PositionItem = null;
            this.ERP_EXPEDIENTES_BindingNavigator.Size = new System.Drawing.Size(1136, 39);
            this.ERP_EXPEDIENTES_BindingNavigator.TabIndex = 95;
            this.ERP_EXPEDIENTES_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bEditar
            // 
            this.bEditar.Image = Resource32.edit_find_replace;
            this.bEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEditar.Name = "bEditar";
            this.bEditar.RightToLeftAutoMirrorImage = true;
            this.bEditar.Size = new System.Drawing.Size(146, 36);
            this.bEditar.Text = "Ver Parte de Trabajo";
            this.bEditar.Click += new System.EventHandler(this.bEditar_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource32.user_trash;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(86, 36);
            this.toolStripButton1.Text = "Eliminar";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton2.Image = Resource22.system_log_out;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(63, 36);
            this.toolStripButton2.Text = "Cerrar";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // btnrefrescar
            // 
            this.btnrefrescar.Image = Resource32.view_refresh;
            this.btnrefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnrefrescar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrefrescar.Name = "btnrefrescar";
            this.btnrefrescar.Size = new System.Drawing.Size(91, 36);
            this.btnrefrescar.Text = "Refrescar";
            this.btnrefrescar.Click += new System.EventHandler(this.btnrefrescar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource32.text_x_script;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(145, 36);
            this.toolStripButton3.Text = "Mostrar Finalizados";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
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
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(1136, 509);
            this.gridControl1.TabIndex = 96;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaParteTrabajoCollection1;
            // 
            // erpVistaParteTrabajoCollection1
            // 
            this.erpVistaParteTrabajoCollection1.AllowDelete = true;
            this.erpVistaParteTrabajoCollection1.AllowEdit = true;
            this.erpVistaParteTrabajoCollection1.AllowNew = true;
            this.erpVistaParteTrabajoCollection1.EnableHierarchicalBinding = true;
            this.erpVistaParteTrabajoCollection1.Filter = "";
            this.erpVistaParteTrabajoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaParteTrabajoCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colParteId,
            this.colFecha,
            this.colObservacion,
            this.colTipo,
            this.colClienteCodigo,
            this.colClienteNombre,
            this.colClienteRazonSocial,
            this.colNif,
            this.colObraId,
            this.colObraCodigo,
            this.colObraEjercicio,
            this.colObraNombre,
            this.colObraDescripcion,
            this.colTipoCalle,
            this.colApartado,
            this.colIdApartado,
            this.colCp,
            this.colLocalidadNombre,
            this.colProvinciaNombre,
            this.colIdEmp,
            this.colCodigoEmp,
            this.colNombreEmp,
            this.colOtraLocalidad,
            this.colCalle,
            this.colEstado,
            this.colEstadoNombre,
            this.gridColumntipo});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 466, 216, 185);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colParteId
            // 
            this.colParteId.Caption = "Núm. Parte";
            this.colParteId.FieldName = "ParteId";
            this.colParteId.Name = "colParteId";
            this.colParteId.Visible = true;
            this.colParteId.VisibleIndex = 0;
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 2;
            // 
            // colObservacion
            // 
            this.colObservacion.FieldName = "Observacion";
            this.colObservacion.Name = "colObservacion";
            this.colObservacion.Width = 110;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Cód. Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 4;
            this.colClienteCodigo.Width = 87;
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.FieldName = "ClienteNombre";
            this.colClienteNombre.Name = "colClienteNombre";
            // 
            // colClienteRazonSocial
            // 
            this.colClienteRazonSocial.FieldName = "ClienteRazonSocial";
            this.colClienteRazonSocial.Name = "colClienteRazonSocial";
            this.colClienteRazonSocial.Visible = true;
            this.colClienteRazonSocial.VisibleIndex = 5;
            this.colClienteRazonSocial.Width = 134;
            // 
            // colNif
            // 
            this.colNif.FieldName = "Nif";
            this.colNif.Name = "colNif";
            // 
            // colObraId
            // 
            this.colObraId.FieldName = "ObraId";
            this.colObraId.Name = "colObraId";
            // 
            // colObraCodigo
            // 
            this.colObraCodigo.FieldName = "ObraCodigo";
            this.colObraCodigo.Name = "colObraCodigo";
            this.colObraCodigo.Visible = true;
            this.colObraCodigo.VisibleIndex = 6;
            // 
            // colObraEjercicio
            // 
            this.colObraEjercicio.FieldName = "ObraEjercicio";
            this.colObraEjercicio.Name = "colObraEjercicio";
            // 
            // colObraNombre
            // 
            this.colObraNombre.FieldName = "ObraNombre";
            this.colObraNombre.Name = "colObraNombre";
            this.colObraNombre.Visible = true;
            this.colObraNombre.VisibleIndex = 7;
            this.colObraNombre.Width = 120;
            // 
            // colObraDescripcion
            // 
            this.colObraDescripcion.FieldName = "ObraDescripcion";
            this.colObraDescripcion.Name = "colObraDescripcion";
            this.colObraDescripcion.Width = 93;
            // 
            // colTipoCalle
            // 
            this.colTipoCalle.FieldName = "TipoCalle";
            this.colTipoCalle.Name = "colTipoCalle";
            // 
            // colApartado
            // 
            this.colApartado.FieldName = "Apartado";
            this.colApartado.Name = "colApartado";
            this.colApartado.Width = 123;
            // 
            // colIdApartado
            // 
            this.colIdApartado.FieldName = "IdApartado";
            this.colIdApartado.Name = "colIdApartado";
            this.colIdApartado.Width = 83;
            // 
            // colCp
            // 
            this.colCp.FieldName = "Cp";
            this.colCp.Name = "colCp";
            this.colCp.Width = 83;
            // 
            // colLocalidadNombre
            // 
            this.colLocalidadNombre.Caption = "Localidad";
            this.colLocalidadNombre.FieldName = "LocalidadNombre";
            this.colLocalidadNombre.Name = "colLocalidadNombre";
            this.colLocalidadNombre.Visible = true;
            this.colLocalidadNombre.VisibleIndex = 9;
            this.colLocalidadNombre.Width = 98;
            // 
            // colProvinciaNombre
            // 
            this.colProvinciaNombre.Caption = "Provincia";
            this.colProvinciaNombre.FieldName = "ProvinciaNombre";
            this.colProvinciaNombre.Name = "colProvinciaNombre";
            this.colProvinciaNombre.Visible = true;
            this.colProvinciaNombre.VisibleIndex = 8;
            this.colProvinciaNombre.Width = 91;
            // 
            // colIdEmp
            // 
            this.colIdEmp.FieldName = "IdEmp";
            this.colIdEmp.Name = "colIdEmp";
            // 
            // colCodigoEmp
            // 
            this.colCodigoEmp.FieldName = "CodigoEmp";
            this.colCodigoEmp.Name = "colCodigoEmp";
            // 
            // colNombreEmp
            // 
            this.colNombreEmp.FieldName = "NombreEmp";
            this.colNombreEmp.Name = "colNombreEmp";
            this.colNombreEmp.Visible = true;
            this.colNombreEmp.VisibleIndex = 3;
            this.colNombreEmp.Width = 89;
            // 
            // colOtraLocalidad
            // 
            this.colOtraLocalidad.FieldName = "OtraLocalidad";
            this.colOtraLocalidad.Name = "colOtraLocalidad";
            // 
            // colCalle
            // 
            this.colCalle.FieldName = "Calle";
            this.colCalle.Name = "colCalle";
            // 
            // colEstado
            // 
            this.colEstado.Caption = "cod. estado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            // 
            // colEstadoNombre
            // 
            this.colEstadoNombre.Caption = "Estado";
            this.colEstadoNombre.FieldName = "EstadoNombre";
            this.colEstadoNombre.Name = "colEstadoNombre";
            this.colEstadoNombre.Visible = true;
            this.colEstadoNombre.VisibleIndex = 10;
            this.colEstadoNombre.Width = 96;
            // 
            // gridColumntipo
            // 
            this.gridColumntipo.Caption = "Tipo";
            this.gridColumntipo.FieldName = "gridColumntipo";
            this.gridColumntipo.Name = "gridColumntipo";
            this.gridColumntipo.UnboundExpression = "Iif([Tipo] == 0,'RECOGIDA'  ,'ENTREGA' )";
            this.gridColumntipo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumntipo.Visible = true;
            this.gridColumntipo.VisibleIndex = 1;
            this.gridColumntipo.Width = 84;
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
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(82, 36);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // frmlistadoParteTrabajo
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1136, 581);
            this.Name = "frmlistadoParteTrabajo";
            this.Text = "Gestión de Partes de Trabajo";
            this.Titulo = "Gestión Partes de Trabajo";
            this.Load += new System.EventHandler(this.frmlistadoParteTrabajo_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_EXPEDIENTES_BindingNavigator)).EndInit();
            this.ERP_EXPEDIENTES_BindingNavigator.ResumeLayout(false);
            this.ERP_EXPEDIENTES_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
