/*
 * Shows stock figures for one warehouse and product code, plus a grid of customer orders that
 * reserve that product. The constructor stores both codes, and they are used on every data load.
 * On Load the form fills the warehouse and product boxes and computes a total, then calls recarga
 * to bind the grid. Both toolbar buttons open a modal form and call recarga after it closes, so
 * the grid is refreshed but the stock boxes above it are not.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Drawing;
using System.Data.SqlClient;
using TiendaNegocio;
using TiendaDatos;
using System.Xml.Serialization;
using TiendaComun;
using System.Configuration;
using BusinessObjects;


namespace galriVik.PedCliente {
    public class FrmReservado : ControlFormulario.FormBase {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.TextEdit editups;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.Label labelm;
        private DevExpress.XtraEditors.TextEdit edtdes;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colIdped;
        private DevExpress.XtraGrid.Columns.GridColumn colDoc;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private ToolStripButton btnpedido;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton bSalir;
        private DevExpress.XtraEditors.TextEdit textEditalamcen;
        private DevExpress.XtraEditors.TextEdit textedticodalma;
        private DevExpress.XtraEditors.TextEdit textEdittotal;
        private Label label4;
        private DevExpress.XtraEditors.TextEdit textEditstock;
        private Label label3;
        private DevExpress.XtraEditors.TextEdit edtupr;
        private Label label2;
        private DevExpress.XtraGrid.Columns.GridColumn colrazon;
        private DevExpress.XtraGrid.Columns.GridColumn colcli;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private ErpPedidoClienteCollection erpPedidoClienteCollection1;
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        /// <summary>
        /// Warehouse and product codes from the constructor; every query in this form filters on
        /// these two values.
        /// </summary>
        string almacen = "";
        string producto = "";

        private System.ComponentModel.IContainer components = null;

        public FrmReservado(string alm_, string producto_) {
            InitializeComponent();
            almacen = alm_;
            producto = producto_;
        }
        private void FrmReservado_Load(object sender, EventArgs e) {
            /// datos de almacen ********************************** 
            BusinessObjects.ErpAlmacen _almacen = new BusinessObjects.ErpAlmacen();
            // Filters the warehouse by its code; if no row matches, Load returns false and both
            // warehouse boxes stay empty.
            _almacen.Query.Where(_almacen.Query.AlmacenCodigo.Equal(almacen));

            if (_almacen.Query.Load()) {
                textedticodalma.Text = _almacen.AlmacenCodigo;
                textEditalamcen.Text = _almacen.AlmacenNombre;
            }

            /// datos del producto ********************************** 
            decimal acum = 0;
            decimal conPV = 0;
            decimal comPP = 0;
            decimal totales = 0;

            BusinessObjects.VistaProductosConStock Prod = new BusinessObjects.VistaProductosConStock();
            Prod.Query.es.Top = 1;
            // Takes the product's accumulated row for this warehouse and the current calendar
            // year, compared as text; Top = 1 keeps a single row.
            Prod.Query.Where(Prod.Query.ProductoCodigo.Equal(producto) & Prod.Query.AcumuladoCodAlmacen.Equal(almacen) & Prod.Query.AcumuladoEjercicio.Equal(DateTime.Now.Year.ToString()));

            // If no product row is found, no figure is shown and recarga is never called, so the
            // grid stays unbound.
            if (Prod.Query.Load()) {
                editcod.Text = Prod.ProductoCodigo;
                edtdes.Text = Prod.ProductoDescripcion;
                acum = Prod.AcumuladoStockReal.GetValueOrDefault();

                BusinessObjects.ErpPedProvLineasCollection ppcoll = new BusinessObjects.ErpPedProvLineasCollection();
                ppcoll.Query.es.Top = 1;
                // Selects only the SUM of the pending quantity, so the collection holds one
                // aggregated row; zero lines are excluded by the Where below.
                ppcoll.Query.Select(ppcoll.Query.PPLineaPdteRecibir.Sum());
                ppcoll.Query.Where(ppcoll.Query.PPLineaCodAlmacen.Equal(almacen) & ppcoll.Query.PPLineaCodArticulo.Equal(producto) & ppcoll.Query.PPLineaPdteRecibir.NotEqual(0));
                if (ppcoll.Query.Load()) {
                    // The sum comes back in the first element's own pending column; a null sum
                    // becomes 0 through GetValueOrDefault.
                    comPP = ppcoll[0].PPLineaPdteRecibir.GetValueOrDefault();
                }
                BusinessObjects.ErpPedidoClienteLineasCollection pvcoll = new BusinessObjects.ErpPedidoClienteLineasCollection();
                pvcoll.Query.es.Top = 1;
                pvcoll.Query.Select(pvcoll.Query.PedCliLineaPdteRecibir.Sum());
                pvcoll.Query.Where(pvcoll.Query.PedCliLineaCodAlmacen.Equal(almacen) & pvcoll.Query.PedCliLineaCodArticulo.Equal(producto) & pvcoll.Query.PedCliLineaPdteRecibir.NotEqual(0));
                if (pvcoll.Query.Load()) {
                    conPV = pvcoll[0].PedCliLineaPdteRecibir.GetValueOrDefault();
                }

                // Projected stock is real stock plus pending from supplier lines minus pending on
                // customer lines, e.g. 10 + (5 − 3) = 12.
                totales = acum + (comPP - conPV);


                // "n4" prints four decimals with the current culture's separators.
                textEditstock.Text = acum.ToString("n4");
                editups.Text = conPV.ToString("n4");
                edtupr.Text = comPP.ToString("n4");
                textEdittotal.Text = totales.ToString("n4");

                recarga();

            }
        }

        void recarga() {
            // Clears the collection's earlier query so repeated reloads start fresh.
            erpPedidoClienteCollection1.QueryReset();

            // The binding source gets its DataSource only when Custom_reservado reports success;
            // ResetBindings then redraws the grid with whatever is bound.
            if (erpPedidoClienteCollection1.Custom_reservado(producto, almacen)) {
                bindingSource1.DataSource = erpPedidoClienteCollection1;
            }
            bindingSource1.ResetBindings(false);
        }
        private void btnpedido_Click(object sender, EventArgs e) {
            // Needs at least one selected grid row, but the order used is bindingSource1.Current.
            if (VistaRejilla.SelectedRowsCount > 0) {
                BusinessObjects.ErpPedidoCliente ped = (BusinessObjects.ErpPedidoCliente)bindingSource1.Current;
                if (ped.PedidoClienteId.HasValue) {
                    PedClienteDS pedidoClienteDS = new PedClienteDS();
                    // Loads the selected order into a new dataset, then reads the first header row
                    // of ERP_PEDIDO_CLIENTE.
                    PedClienteCN.CargarPedido(pedidoClienteDS, ped.PedidoClienteId.GetValueOrDefault(), true);
                    PedClienteDS.ERP_PEDIDO_CLIENTERow pedidoClienteRow = pedidoClienteDS.ERP_PEDIDO_CLIENTE[0];
                    EmpresaData empresaData = ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
                    // Stamps the modifying user from EmpresaData.Usuario on the row before the
                    // dialog receives it.
                    pedidoClienteRow.pedidoCliente_userMod = EmpresaData.Usuario;
                   
                    frmDatosPedido _frmDatosPedido = new frmDatosPedido(pedidoClienteRow);
                    // Modal dialog; once it closes, the form is disposed and the grid is reloaded
                    // so edits show.
                    _frmDatosPedido.ShowDialog();
                    _frmDatosPedido.Dispose();
                    recarga();

                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e) {
            // Opens the stock detail for the same product and warehouse, then reloads the grid
            // after it closes.
            Productos.frmStockProductoDetalle _det = new Productos.frmStockProductoDetalle(producto, almacen);
            _det.ShowDialog();
            _det.Dispose();
            recarga();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: an information panel of read-only boxes above a read-only
        /// multi-select grid bound to bindingSource1. Row colours follow PeticionEstado values 0 to
        /// 4, and the reserved column is summed in the footer with "n4".
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label producto_codigoLabel;
            System.Windows.Forms.Label label5;
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReservado));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textEditalamcen = new DevExpress.XtraEditors.TextEdit();
            this.textedticodalma = new DevExpress.XtraEditors.TextEdit();
            this.textEdittotal = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.textEditstock = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.edtupr = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.editups = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.labelm = new System.Windows.Forms.Label();
            this.edtdes = new DevExpress.XtraEditors.TextEdit();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrazon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnpedido = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpPedidoClienteCollection1 = new BusinessObjects.ErpPedidoClienteCollection();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            producto_codigoLabel = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditalamcen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedticodalma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdittotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditstock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtupr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControlalmacen);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(748, 576);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControlalmacen, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(748, 33);
            this.lblTitulo.Text = "Información Producto";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(748, 576);
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Location = new System.Drawing.Point(25, 60);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel.TabIndex = 143;
            producto_codigoLabel.Text = "Código:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(28, 30);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(51, 13);
            label5.TabIndex = 173;
            label5.Text = "Almacén:";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(748, 155);
            this.groupControl1.TabIndex = 77;
            this.groupControl1.Text = "Información";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.textEditalamcen);
            this.panel4.Controls.Add(this.textedticodalma);
            this.panel4.Controls.Add(label5);
            this.panel4.Controls.Add(this.textEdittotal);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.textEditstock);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.edtupr);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.editups);
            this.panel4.Controls.Add(this.editcod);
            this.panel4.Controls.Add(this.labelm);
            this.panel4.Controls.Add(this.edtdes);
            this.panel4.Controls.Add(producto_codigoLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(744, 131);
            this.panel4.TabIndex = 140;
            // 
            // textEditalamcen
            // 
            this.textEditalamcen.Location = new System.Drawing.Point(217, 28);
            this.textEditalamcen.Name = "textEditalamcen";
            this.textEditalamcen.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.textEditalamcen.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.textEditalamcen.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditalamcen.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEditalamcen.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditalamcen.Properties.ReadOnly = true;
            this.textEditalamcen.Size = new System.Drawing.Size(491, 20);
            this.textEditalamcen.TabIndex = 175;
            // 
            // textedticodalma
            // 
            this.textedticodalma.Location = new System.Drawing.Point(89, 28);
            this.textedticodalma.Name = "textedticodalma";
            this.textedticodalma.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.textedticodalma.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.textedticodalma.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textedticodalma.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textedticodalma.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textedticodalma.Properties.ReadOnly = true;
            this.textedticodalma.Size = new System.Drawing.Size(122, 20);
            this.textedticodalma.TabIndex = 174;
            // 
            // textEdittotal
            // 
            this.textEdittotal.Location = new System.Drawing.Point(614, 89);
            this.textEdittotal.Name = "textEdittotal";
            this.textEdittotal.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdittotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdittotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.textEdittotal.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.textEdittotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdittotal.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEdittotal.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdittotal.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdittotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdittotal.Properties.ReadOnly = true;
            this.textEdittotal.Size = new System.Drawing.Size(94, 20);
            this.textEdittotal.TabIndex = 172;
            this.textEdittotal.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(522, 92);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 171;
            this.label4.Tag = "";
            this.label4.Text = "Stock Total:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textEditstock
            // 
            this.textEditstock.Location = new System.Drawing.Point(89, 89);
            this.textEditstock.Name = "textEditstock";
            this.textEditstock.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditstock.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditstock.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.textEditstock.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.textEditstock.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditstock.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEditstock.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEditstock.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditstock.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditstock.Properties.ReadOnly = true;
            this.textEditstock.Size = new System.Drawing.Size(77, 20);
            this.textEditstock.TabIndex = 170;
            this.textEditstock.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 92);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 169;
            this.label3.Tag = "";
            this.label3.Text = "Stock:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // edtupr
            // 
            this.edtupr.Location = new System.Drawing.Point(439, 89);
            this.edtupr.Name = "edtupr";
            this.edtupr.Properties.Appearance.Options.UseTextOptions = true;
            this.edtupr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtupr.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtupr.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtupr.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtupr.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtupr.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edtupr.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtupr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtupr.Properties.ReadOnly = true;
            this.edtupr.Size = new System.Drawing.Size(77, 20);
            this.edtupr.TabIndex = 168;
            this.edtupr.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(347, 92);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 167;
            this.label2.Tag = "";
            this.label2.Text = "Pdte. Recibir:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // editups
            // 
            this.editups.Location = new System.Drawing.Point(264, 89);
            this.editups.Name = "editups";
            this.editups.Properties.Appearance.Options.UseTextOptions = true;
            this.editups.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editups.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editups.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editups.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editups.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editups.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editups.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editups.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editups.Properties.ReadOnly = true;
            this.editups.Size = new System.Drawing.Size(77, 20);
            this.editups.TabIndex = 166;
            this.editups.TabStop = false;
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(89, 58);
            this.editcod.Name = "editcod";
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(122, 20);
            this.editcod.TabIndex = 164;
            // 
            // labelm
            // 
            this.labelm.Location = new System.Drawing.Point(172, 92);
            this.labelm.Name = "labelm";
            this.labelm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelm.Size = new System.Drawing.Size(86, 13);
            this.labelm.TabIndex = 162;
            this.labelm.Tag = "";
            this.labelm.Text = "Pdte. Servir:";
            this.labelm.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // edtdes
            // 
            this.edtdes.Location = new System.Drawing.Point(217, 58);
            this.edtdes.Name = "edtdes";
            this.edtdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtdes.Properties.ReadOnly = true;
            this.edtdes.Size = new System.Drawing.Size(491, 20);
            this.edtdes.TabIndex = 158;
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel6);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 188);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10);
            this.groupControlalmacen.Size = new System.Drawing.Size(748, 388);
            this.groupControlalmacen.TabIndex = 147;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Desglose de Movimientos Reservados Para el Almacén";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.ControlRejilla);
            this.panel6.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 32);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(724, 344);
            this.panel6.TabIndex = 141;
            // 
            // ControlRejilla
            // 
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
            this.ControlRejilla.Size = new System.Drawing.Size(724, 305);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFecha,
            this.colIdped,
            this.colDoc,
            this.colrazon,
            this.colcli,
            this.gridColumn1});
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
            this.VistaRejilla.OptionsView.ShowFooter = true;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            // 
            // colIdped
            // 
            this.colIdped.FieldName = "PedidoClienteId";
            this.colIdped.Name = "colIdped";
            // 
            // colDoc
            // 
            this.colDoc.Caption = "Pedido";
            this.colDoc.FieldName = "Doc";
            this.colDoc.Name = "colDoc";
            this.colDoc.Visible = true;
            this.colDoc.VisibleIndex = 1;
            this.colDoc.Width = 110;
            // 
            // colrazon
            // 
            this.colrazon.Caption = "Cliente";
            this.colrazon.FieldName = "Razon";
            this.colrazon.Name = "colrazon";
            this.colrazon.Visible = true;
            this.colrazon.VisibleIndex = 3;
            this.colrazon.Width = 210;
            // 
            // colcli
            // 
            this.colcli.Caption = "Cód. Cliente";
            this.colcli.FieldName = "Codcliente";
            this.colcli.Name = "colcli";
            this.colcli.Visible = true;
            this.colcli.VisibleIndex = 2;
            this.colcli.Width = 123;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Cant. Reservada";
            this.gridColumn1.DisplayFormat.FormatString = "n4";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "Reservado";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Reservado", "{0:n4}")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 97;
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
            this.btnpedido,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.bSalir});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 305);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(724, 39);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 76;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // btnpedido
            // 
            this.btnpedido.Image = Resource22.edit_select_all;
            this.btnpedido.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpedido.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpedido.Name = "btnpedido";
            this.btnpedido.Size = new System.Drawing.Size(170, 36);
            this.btnpedido.Text = "F4 Ver Pedido de Cliente";
            this.btnpedido.Click += new System.EventHandler(this.btnpedido_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.doc;
            this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(98, 36);
            this.toolStripButton1.Text = "Ver Detalle";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            // 
            // erpPedidoClienteCollection1
            // 
            this.erpPedidoClienteCollection1.AllowDelete = true;
            this.erpPedidoClienteCollection1.AllowEdit = true;
            this.erpPedidoClienteCollection1.AllowNew = true;
            this.erpPedidoClienteCollection1.EnableHierarchicalBinding = true;
            this.erpPedidoClienteCollection1.Filter = "";
            this.erpPedidoClienteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPedidoClienteCollection1.Sort = "";
            // 
            // FrmReservado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 576);
            this.Name = "FrmReservado";
            this.Text = "Información Producto";
            this.Titulo = "Información Producto";
            this.Load += new System.EventHandler(this.FrmReservado_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditalamcen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textedticodalma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdittotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditstock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtupr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }


    }
}
