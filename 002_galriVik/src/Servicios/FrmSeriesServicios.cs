/*
 * Shows a customer's contracted services in a DevExpress grid and lets the user pick one, handing
 * its Id back through num_serie_sel. Load sets the title and which serial column is visible from
 * the constructor arguments, then recarga fills the collection that the grid is bound to. Every
 * accept path (button, double-click, the save key, Return) runs bAceptar_Click, which reads the
 * focused row's Id and closes. CustomDrawCell fills the state and bono columns by loading records
 * for each painted cell. The context menu opens a contract form and reloads the grid afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace galriVik.Servicios
{
    public class FrmSeriesServicios : ControlFormulario.FormBase
    {
        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator separador1;
        private System.Windows.Forms.ToolStripSeparator separador2;
        private DevExpress.XtraGrid.GridControl GridSerie;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BusinessObjects.ErpServiciosCollection erpServiciosCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn Colnumserie;
        private DevExpress.XtraGrid.Columns.GridColumn Colmodelo;
        private DevExpress.XtraGrid.Columns.GridColumn colcodarticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDesart;
        private DevExpress.XtraGrid.Columns.GridColumn colcodcliente;
        private DevExpress.XtraGrid.Columns.GridColumn coldescliente;
        private DevExpress.XtraGrid.Columns.GridColumn colreferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colnumserieref;
        private DevExpress.XtraGrid.Columns.GridColumn colestado;
        private DevExpress.XtraGrid.Columns.GridColumn colbono;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem nuevoContratoToolStripMenuItem;
        /// <summary>
        /// The caller reads this after the dialog closes; it stays -1 when the form closes without
        /// a qualifying selection.
        /// </summary>
        public int num_serie_sel = -1;
        /// <summary>
        /// Any nonzero value switches the title to contract selection and keeps the Id column
        /// visible; zero hides that column.
        /// </summary>
        private int tipo = 0;
        /// <summary>
        /// Passed both to the load query and to a new contract form.
        /// </summary>
        private int clt_yo = -1;
        /// <summary>
        /// Passed to the load query, and decides whether Numserie or Serieref is the visible serial
        /// column.
        /// </summary>
        private bool extintor = true;
        private System.ComponentModel.IContainer components = null;

        
        public FrmSeriesServicios(int _tipo=0,int _clt=-1,bool _extintor=true)
        {
            InitializeComponent();
            tipo = _tipo;
            clt_yo = _clt;
            extintor = _extintor;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmSeriesServicios_Load(object sender, EventArgs e)
        {
            if (tipo!=0)
            {
                Titulo = "Seleccione Contrato";
                this.Text = "Seleccione Contrato";
            }
            else
            colid.Visible = false;
            // The else above covers only hiding colid; these lines run for every tipo.
            Colnumserie.Visible = extintor;
            colnumserieref.Visible = !extintor;

            recarga();
        }

        private void recarga()
        {
            // Resets the query before CustomCargarServiciosContratadosSeries loads with this
            // form's customer and flag.
            erpServiciosCollection1.QueryReset();
            erpServiciosCollection1.CustomCargarServiciosContratadosSeries(clt_yo, extintor);
            // Clearing sorting and auto-filter criteria, then moving to the first row, means a
            // refresh always starts from an unfiltered, unsorted list.
            this.gridView1.ClearSorting();
            this.gridView1.ClearColumnsFilter();

            // Actualizar la fuente de datos del control GridControl
            GridSerie.RefreshDataSource();
            gridView1.MoveFirst();

           
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            recarga();
        }



        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Needs loaded rows and at least one selected row. MultiSelect is on, but only the
            // focused row's Id is taken, parsed from its display text.
            if (erpServiciosCollection1.Count >0 && gridView1.DataRowCount > 0 && gridView1.SelectedRowsCount > 0)
            {
                num_serie_sel = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colid));
                Close();
            }
            else
                Close();
          
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click goes through the same accept path as the button.
            bAceptar_Click(sender, new EventArgs());
        }

        /// <summary>
        /// The checks are separate ifs, not else-if. The save key accepts only without Control
        /// held, and Return accepts too.
        /// </summary>
        private void FrmSeriesServicios_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                bRefrescar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda && e.Control == false)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                bAceptar_Click(sender, e);
            }
           

        }

        /// <summary>
        /// Runs for each painted cell, so every visible state or bono cell costs database loads on
        /// each repaint.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colestado)
            {
                
                // Any exception here, such as a null FechaVencimiento or a non-numeric Id, is
                // swallowed and the cell keeps its default look.
                try
                {
                    string id = gridView1.GetRowCellDisplayText(e.RowHandle, colid);
                    // An empty Id, as in rows with no data behind them, leaves the cell untouched.
                    if (id != "")
                    {
                        BusinessObjects.ErpServicios erpservis = new BusinessObjects.ErpServicios();
                        erpservis.LoadByPrimaryKey(int.Parse(id));

                        BusinessObjects.ErpEstadoServicios erpest = new BusinessObjects.ErpEstadoServicios();

                        erpest.LoadByPrimaryKey(erpservis.EstadoServiciosFk.Value);

                        // The stored state colour is used while the service has not expired or the
                        // state is deactivated. Outside extintor mode a maintenance state also
                        // keeps it. Example: expired yesterday, activated, no maintenance gives
                        // FromArgb(-256).
                        if (TiendaComun.KeyData.Soy_Extintor)
                        {
                            if (erpservis.FechaVencimiento.Value >= DateTime.Today || erpest.Activado.Value == false)
                              e.Appearance.BackColor = (System.Drawing.Color.FromArgb(Convert.ToInt32(erpest.Color)));
                            else
                                e.Appearance.BackColor = System.Drawing.Color.FromArgb(-256);
                        }
                        else
                        {
                            if (erpservis.FechaVencimiento.Value >= DateTime.Today || erpest.Activado.Value == false || erpest.Mantenimiento.Value == true)
                                e.Appearance.BackColor = (System.Drawing.Color.FromArgb(Convert.ToInt32(erpest.Color)));
                            else
                                e.Appearance.BackColor = System.Drawing.Color.FromArgb(-256);
                        }
                          
                        
                        // colestado has no FieldName, so the state name is written here as the
                        // cell text.
                        e.DisplayText = erpest.Nombre;
                        erpservis = null;
                        erpest = null;
                    }
                }
                catch 
                { }
               
            }


            if (e.Column == colbono)
            {

                try
                {
                    string id = gridView1.GetRowCellDisplayText(e.RowHandle, colid);
                    if (id != "")
                    {
                        BusinessObjects.ErpVistaBonoServicios bonoitem = new BusinessObjects.ErpVistaBonoServicios();
                        bonoitem.Query.Where(bonoitem.Query.Id.Equal(int.Parse(id)));

                        // Shows the available bono with two decimals in the current culture, or
                        // the literal "0,00" when no row matches the Id.
                        if (bonoitem.Query.Load())
                            e.DisplayText = bonoitem.Bonodisponible.GetValueOrDefault().ToString("n2");
                        else
                            e.DisplayText = "0,00";
                    }
                }
                catch
                { }
            }

        }

        private void nuevoContratoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a modal contract form for this customer, disposes it once it closes, then
            // reloads so a new contract shows in the grid.
            FrmContratos fmn = new FrmContratos(-1, clt_yo, false, 0);
            fmn.lista_cliente = true;
            fmn.ShowDialog();

            fmn.Dispose();

            recarga();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is bound to erpServiciosCollection1. colestado and colbono are not backed by
        /// collection fields and get their text in CustomDrawCell.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeriesServicios));
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.separador1 = new System.Windows.Forms.ToolStripSeparator();
            this.separador2 = new System.Windows.Forms.ToolStripSeparator();
            this.GridSerie = new DevExpress.XtraGrid.GridControl();
            this.erpServiciosCollection1 = new BusinessObjects.ErpServiciosCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Colnumserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Colmodelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodarticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumserieref = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nuevoContratoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.GridSerie);
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(873, 478);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.GridSerie, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(873, 33);
            this.lblTitulo.Text = "Selecciona Número de Serie";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(873, 478);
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
            this.toolStripSeparator2,
            this.bSalir,
            this.separador1,
            this.separador2});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 439);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(873, 39);
            this.eRP_ServiciosBindingNavigator.TabIndex = 57;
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
            // separador1
            // 
            this.separador1.Name = "separador1";
            this.separador1.Size = new System.Drawing.Size(6, 39);
            this.separador1.Visible = false;
            // 
            // separador2
            // 
            this.separador2.Name = "separador2";
            this.separador2.Size = new System.Drawing.Size(6, 39);
            this.separador2.Visible = false;
            // 
            // GridSerie
            // 
            this.GridSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridSerie.ContextMenuStrip = this.contextMenuStrip1;
            this.GridSerie.DataSource = this.erpServiciosCollection1;
            this.GridSerie.Location = new System.Drawing.Point(0, 33);
            this.GridSerie.MainView = this.gridView1;
            this.GridSerie.Name = "GridSerie";
            this.GridSerie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridSerie.Size = new System.Drawing.Size(873, 404);
            this.GridSerie.TabIndex = 58;
            this.GridSerie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // erpServiciosCollection1
            // 
            this.erpServiciosCollection1.AllowDelete = true;
            this.erpServiciosCollection1.AllowEdit = true;
            this.erpServiciosCollection1.AllowNew = true;
            this.erpServiciosCollection1.EnableHierarchicalBinding = true;
            this.erpServiciosCollection1.Filter = "";
            this.erpServiciosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpServiciosCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.Colnumserie,
            this.Colmodelo,
            this.colcodarticulo,
            this.colDesart,
            this.colcodcliente,
            this.coldescliente,
            this.colreferencia,
            this.colnumserieref,
            this.colestado,
            this.colbono});
            this.gridView1.GridControl = this.GridSerie;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colid
            // 
            this.colid.Caption = "Contrato";
            this.colid.FieldName = "Id";
            this.colid.Name = "colid";
            this.colid.Visible = true;
            this.colid.VisibleIndex = 0;
            this.colid.Width = 72;
            // 
            // Colnumserie
            // 
            this.Colnumserie.Caption = "Número Serie";
            this.Colnumserie.FieldName = "Numserie";
            this.Colnumserie.Name = "Colnumserie";
            this.Colnumserie.Visible = true;
            this.Colnumserie.VisibleIndex = 1;
            this.Colnumserie.Width = 98;
            // 
            // Colmodelo
            // 
            this.Colmodelo.Caption = "Modelo";
            this.Colmodelo.FieldName = "Modelo";
            this.Colmodelo.Name = "Colmodelo";
            this.Colmodelo.Visible = true;
            this.Colmodelo.VisibleIndex = 3;
            this.Colmodelo.Width = 68;
            // 
            // colcodarticulo
            // 
            this.colcodarticulo.Caption = "Codigo Articulo";
            this.colcodarticulo.FieldName = "Codart";
            this.colcodarticulo.Name = "colcodarticulo";
            this.colcodarticulo.Visible = true;
            this.colcodarticulo.VisibleIndex = 4;
            this.colcodarticulo.Width = 79;
            // 
            // colDesart
            // 
            this.colDesart.Caption = "Descripcion Articulo";
            this.colDesart.FieldName = "Desart";
            this.colDesart.Name = "colDesart";
            this.colDesart.Visible = true;
            this.colDesart.VisibleIndex = 5;
            this.colDesart.Width = 104;
            // 
            // colcodcliente
            // 
            this.colcodcliente.Caption = "Codigo Cliente";
            this.colcodcliente.FieldName = "Codcliente";
            this.colcodcliente.Name = "colcodcliente";
            this.colcodcliente.Visible = true;
            this.colcodcliente.VisibleIndex = 6;
            this.colcodcliente.Width = 73;
            // 
            // coldescliente
            // 
            this.coldescliente.Caption = "Cliente";
            this.coldescliente.FieldName = "Cliente";
            this.coldescliente.Name = "coldescliente";
            this.coldescliente.Visible = true;
            this.coldescliente.VisibleIndex = 7;
            this.coldescliente.Width = 98;
            // 
            // colreferencia
            // 
            this.colreferencia.Caption = "Referencia";
            this.colreferencia.FieldName = "Referencia";
            this.colreferencia.Name = "colreferencia";
            this.colreferencia.Width = 80;
            // 
            // colnumserieref
            // 
            this.colnumserieref.Caption = "Número Serie / Ref";
            this.colnumserieref.FieldName = "Serieref";
            this.colnumserieref.Name = "colnumserieref";
            this.colnumserieref.Visible = true;
            this.colnumserieref.VisibleIndex = 2;
            this.colnumserieref.Width = 101;
            // 
            // colestado
            // 
            this.colestado.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colestado.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colestado.AppearanceCell.Options.UseBackColor = true;
            this.colestado.AppearanceCell.Options.UseFont = true;
            this.colestado.Caption = "Estado";
            this.colestado.Name = "colestado";
            this.colestado.Visible = true;
            this.colestado.VisibleIndex = 9;
            this.colestado.Width = 94;
            // 
            // colbono
            // 
            this.colbono.Caption = "Bono";
            this.colbono.FieldName = "colbono";
            this.colbono.Name = "colbono";
            this.colbono.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colbono.Visible = true;
            this.colbono.VisibleIndex = 8;
            this.colbono.Width = 68;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoContratoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(160, 26);
            // 
            // nuevoContratoToolStripMenuItem
            // 
            this.nuevoContratoToolStripMenuItem.Name = "nuevoContratoToolStripMenuItem";
            this.nuevoContratoToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.nuevoContratoToolStripMenuItem.Text = "Nuevo Contrato";
            this.nuevoContratoToolStripMenuItem.Click += new System.EventHandler(this.nuevoContratoToolStripMenuItem_Click);
            // 
            // FrmSeriesServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 478);
            this.Name = "FrmSeriesServicios";
            this.Text = "Selecciona Número de Serie";
            this.Titulo = "Selecciona Número de Serie";
            this.Load += new System.EventHandler(this.FrmSeriesServicios_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeriesServicios_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
