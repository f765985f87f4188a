using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Infragistics.Win.Misc;

namespace galriVik
{
    public partial class frmSeleccionaLoteVenta
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionaLoteVenta));
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            this.erpVistaStockAlmLotesCollection1 = new BusinessObjects.ErpVistaStockAlmLotesCollection();
            this.label1 = new System.Windows.Forms.Label();
            this.tCodAlmacen = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tCodProd = new System.Windows.Forms.TextBox();
            this.tDesc = new System.Windows.Forms.TextBox();
            this.dgViewPorLotes = new System.Windows.Forms.DataGridView();
            this.acumuladoCodAlmacenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.acumuladoLoteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.acumuladoStockRealDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStockReal = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStockDisponible = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStockPendienteServir = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblStockPdteRecibir = new Infragistics.Win.Misc.UltraLabel();
            this.erpMovimientoCollection1 = new BusinessObjects.ErpMovimientoCollection();
            this.erpMovimientoCollection2 = new BusinessObjects.ErpMovimientoCollection();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.movimientoCodAlmacenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.movimientoCodProveedorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.movimientoFechaEntradaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.movimientoUnidadEntradaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblInformacion = new Infragistics.Win.Misc.UltraLabel();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgViewPorLotes)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(645, 33);
            this.lblTitulo.TabIndex = 27;
            this.lblTitulo.Text = "Selección lote producto";
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.lblInformacion);
            this.gradientPanel1.Controls.Add(this.dataGridView1);
            this.gradientPanel1.Controls.Add(this.dataGridView2);
            this.gradientPanel1.Controls.Add(this.ultraLabel6);
            this.gradientPanel1.Controls.Add(this.lblStockDisponible);
            this.gradientPanel1.Controls.Add(this.ultraLabel4);
            this.gradientPanel1.Controls.Add(this.lblStockPendienteServir);
            this.gradientPanel1.Controls.Add(this.ultraLabel1);
            this.gradientPanel1.Controls.Add(this.lblStockPdteRecibir);
            this.gradientPanel1.Controls.Add(this.ultraLabel2);
            this.gradientPanel1.Controls.Add(this.lblStockReal);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.dgViewPorLotes);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tCodAlmacen);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.tCodProd);
            this.gradientPanel1.Controls.Add(this.tDesc);
            this.gradientPanel1.Location = new System.Drawing.Point(4, 31);
            this.gradientPanel1.Size = new System.Drawing.Size(645, 453);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.tDesc, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodProd, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgViewPorLotes, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblStockReal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblStockPdteRecibir, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblStockPendienteServir, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblStockDisponible, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dataGridView2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dataGridView1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblInformacion, 0);
            // 
            // erpVistaStockAlmLotesCollection1
            // 
            this.erpVistaStockAlmLotesCollection1.AllowDelete = true;
            this.erpVistaStockAlmLotesCollection1.AllowEdit = true;
            this.erpVistaStockAlmLotesCollection1.AllowNew = true;
            this.erpVistaStockAlmLotesCollection1.EnableHierarchicalBinding = true;
            this.erpVistaStockAlmLotesCollection1.Filter = "";
            this.erpVistaStockAlmLotesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaStockAlmLotesCollection1.Sort = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(379, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "Almacén:";
            // 
            // tCodAlmacen
            // 
            this.tCodAlmacen.Location = new System.Drawing.Point(439, 39);
            this.tCodAlmacen.Name = "tCodAlmacen";
            this.tCodAlmacen.Size = new System.Drawing.Size(67, 21);
            this.tCodAlmacen.TabIndex = 54;
            this.tCodAlmacen.Tag = "B";
            this.tCodAlmacen.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAlmacen_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 53;
            this.label2.Text = "Producto:";
            // 
            // tCodProd
            // 
            this.tCodProd.Location = new System.Drawing.Point(68, 39);
            this.tCodProd.Name = "tCodProd";
            this.tCodProd.Size = new System.Drawing.Size(67, 21);
            this.tCodProd.TabIndex = 52;
            this.tCodProd.Tag = "B";
            this.tCodProd.Validating += new System.ComponentModel.CancelEventHandler(this.tCodProd_Validating);
            // 
            // tDesc
            // 
            this.tDesc.Location = new System.Drawing.Point(141, 39);
            this.tDesc.Name = "tDesc";
            this.tDesc.Size = new System.Drawing.Size(229, 21);
            this.tDesc.TabIndex = 51;
            this.tDesc.Tag = "I";
            // 
            // dgViewPorLotes
            // 
            this.dgViewPorLotes.AllowUserToAddRows = false;
            this.dgViewPorLotes.AllowUserToDeleteRows = false;
            this.dgViewPorLotes.AutoGenerateColumns = false;
            this.dgViewPorLotes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgViewPorLotes.BackgroundColor = System.Drawing.Color.White;
            this.dgViewPorLotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgViewPorLotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgViewPorLotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.acumuladoCodAlmacenDataGridViewTextBoxColumn,
            this.acumuladoLoteDataGridViewTextBoxColumn,
            this.acumuladoStockRealDataGridViewTextBoxColumn});
            this.dgViewPorLotes.DataSource = this.erpVistaStockAlmLotesCollection1;
            this.dgViewPorLotes.Location = new System.Drawing.Point(11, 66);
            this.dgViewPorLotes.Name = "dgViewPorLotes";
            this.dgViewPorLotes.ReadOnly = true;
            this.dgViewPorLotes.RowHeadersVisible = false;
            this.dgViewPorLotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgViewPorLotes.Size = new System.Drawing.Size(495, 313);
            this.dgViewPorLotes.TabIndex = 56;
            this.dgViewPorLotes.SelectionChanged += new System.EventHandler(this.dgViewPorLotes_SelectionChanged);
            // 
            // acumuladoCodAlmacenDataGridViewTextBoxColumn
            // 
            this.acumuladoCodAlmacenDataGridViewTextBoxColumn.DataPropertyName = "AcumuladoCodAlmacen";
            this.acumuladoCodAlmacenDataGridViewTextBoxColumn.HeaderText = "Cod.Alm";
            this.acumuladoCodAlmacenDataGridViewTextBoxColumn.Name = "acumuladoCodAlmacenDataGridViewTextBoxColumn";
            this.acumuladoCodAlmacenDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // acumuladoLoteDataGridViewTextBoxColumn
            // 
            this.acumuladoLoteDataGridViewTextBoxColumn.DataPropertyName = "AcumuladoLote";
            this.acumuladoLoteDataGridViewTextBoxColumn.HeaderText = "Lote";
            this.acumuladoLoteDataGridViewTextBoxColumn.Name = "acumuladoLoteDataGridViewTextBoxColumn";
            this.acumuladoLoteDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // acumuladoStockRealDataGridViewTextBoxColumn
            // 
            this.acumuladoStockRealDataGridViewTextBoxColumn.DataPropertyName = "AcumuladoStockReal";
            this.acumuladoStockRealDataGridViewTextBoxColumn.HeaderText = "Stock Real";
            this.acumuladoStockRealDataGridViewTextBoxColumn.Name = "acumuladoStockRealDataGridViewTextBoxColumn";
            this.acumuladoStockRealDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 428);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(645, 25);
            this.toolStrip1.TabIndex = 57;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bAceptar
            // 
            this.bAceptar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(64, 22);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.ToolTipText = "F3";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bSalir
            // 
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(53, 22);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F6";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // ultraLabel2
            // 
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance33.TextVAlignAsString = "Bottom";
            this.ultraLabel2.Appearance = appearance33;
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(521, 66);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(119, 23);
            this.ultraLabel2.TabIndex = 60;
            this.ultraLabel2.Text = "Stock Real";
            // 
            // lblStockReal
            // 
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance32.TextHAlignAsString = "Center";
            appearance32.TextVAlignAsString = "Middle";
            this.lblStockReal.Appearance = appearance32;
            this.lblStockReal.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockReal.Location = new System.Drawing.Point(521, 88);
            this.lblStockReal.Name = "lblStockReal";
            this.lblStockReal.Size = new System.Drawing.Size(119, 44);
            this.lblStockReal.TabIndex = 59;
            this.lblStockReal.Text = "1.000.000";
            // 
            // ultraLabel6
            // 
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance31.TextVAlignAsString = "Bottom";
            this.ultraLabel6.Appearance = appearance31;
            this.ultraLabel6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(521, 282);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(119, 23);
            this.ultraLabel6.TabIndex = 66;
            this.ultraLabel6.Text = "Disponible";
            // 
            // lblStockDisponible
            // 
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance34.TextHAlignAsString = "Center";
            appearance34.TextVAlignAsString = "Middle";
            this.lblStockDisponible.Appearance = appearance34;
            this.lblStockDisponible.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockDisponible.Location = new System.Drawing.Point(521, 304);
            this.lblStockDisponible.Name = "lblStockDisponible";
            this.lblStockDisponible.Size = new System.Drawing.Size(119, 44);
            this.lblStockDisponible.TabIndex = 65;
            this.lblStockDisponible.Text = "1.000.000";
            // 
            // ultraLabel4
            // 
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance37.TextVAlignAsString = "Bottom";
            this.ultraLabel4.Appearance = appearance37;
            this.ultraLabel4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(521, 210);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(119, 23);
            this.ultraLabel4.TabIndex = 64;
            this.ultraLabel4.Text = "Pdte. Servir";
            // 
            // lblStockPendienteServir
            // 
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance35.TextHAlignAsString = "Center";
            appearance35.TextVAlignAsString = "Middle";
            this.lblStockPendienteServir.Appearance = appearance35;
            this.lblStockPendienteServir.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockPendienteServir.Location = new System.Drawing.Point(521, 232);
            this.lblStockPendienteServir.Name = "lblStockPendienteServir";
            this.lblStockPendienteServir.Size = new System.Drawing.Size(119, 44);
            this.lblStockPendienteServir.TabIndex = 63;
            this.lblStockPendienteServir.Text = "1.000.000";
            // 
            // ultraLabel1
            // 
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance38.TextVAlignAsString = "Bottom";
            this.ultraLabel1.Appearance = appearance38;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(521, 138);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(119, 23);
            this.ultraLabel1.TabIndex = 62;
            this.ultraLabel1.Text = "Pdte. Recibir";
            // 
            // lblStockPdteRecibir
            // 
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance36.TextHAlignAsString = "Center";
            appearance36.TextVAlignAsString = "Middle";
            this.lblStockPdteRecibir.Appearance = appearance36;
            this.lblStockPdteRecibir.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockPdteRecibir.Location = new System.Drawing.Point(521, 160);
            this.lblStockPdteRecibir.Name = "lblStockPdteRecibir";
            this.lblStockPdteRecibir.Size = new System.Drawing.Size(119, 44);
            this.lblStockPdteRecibir.TabIndex = 61;
            this.lblStockPdteRecibir.Text = "1.000.000";
            // 
            // erpMovimientoCollection1
            // 
            this.erpMovimientoCollection1.AllowDelete = true;
            this.erpMovimientoCollection1.AllowEdit = true;
            this.erpMovimientoCollection1.AllowNew = true;
            this.erpMovimientoCollection1.EnableHierarchicalBinding = true;
            this.erpMovimientoCollection1.Filter = "";
            this.erpMovimientoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpMovimientoCollection1.Sort = "";
            // 
            // erpMovimientoCollection2
            // 
            this.erpMovimientoCollection2.AllowDelete = true;
            this.erpMovimientoCollection2.AllowEdit = true;
            this.erpMovimientoCollection2.AllowNew = true;
            this.erpMovimientoCollection2.EnableHierarchicalBinding = true;
            this.erpMovimientoCollection2.Filter = "";
            this.erpMovimientoCollection2.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpMovimientoCollection2.Sort = "";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.movimientoCodAlmacenDataGridViewTextBoxColumn,
            this.movimientoCodProveedorDataGridViewTextBoxColumn,
            this.movimientoFechaEntradaDataGridViewTextBoxColumn,
            this.movimientoUnidadEntradaDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.erpMovimientoCollection1;
            this.dataGridView1.Location = new System.Drawing.Point(534, 384);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(88, 25);
            this.dataGridView1.TabIndex = 67;
            this.dataGridView1.Visible = false;
            // 
            // movimientoCodAlmacenDataGridViewTextBoxColumn
            // 
            this.movimientoCodAlmacenDataGridViewTextBoxColumn.DataPropertyName = "MovimientoCodAlmacen";
            this.movimientoCodAlmacenDataGridViewTextBoxColumn.FillWeight = 65.65144F;
            this.movimientoCodAlmacenDataGridViewTextBoxColumn.HeaderText = "Cod.Alm";
            this.movimientoCodAlmacenDataGridViewTextBoxColumn.Name = "movimientoCodAlmacenDataGridViewTextBoxColumn";
            this.movimientoCodAlmacenDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // movimientoCodProveedorDataGridViewTextBoxColumn
            // 
            this.movimientoCodProveedorDataGridViewTextBoxColumn.DataPropertyName = "MovimientoCodProveedor";
            this.movimientoCodProveedorDataGridViewTextBoxColumn.FillWeight = 65.65144F;
            this.movimientoCodProveedorDataGridViewTextBoxColumn.HeaderText = "Proveedor";
            this.movimientoCodProveedorDataGridViewTextBoxColumn.Name = "movimientoCodProveedorDataGridViewTextBoxColumn";
            this.movimientoCodProveedorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // movimientoFechaEntradaDataGridViewTextBoxColumn
            // 
            this.movimientoFechaEntradaDataGridViewTextBoxColumn.DataPropertyName = "MovimientoFechaEntrada";
            this.movimientoFechaEntradaDataGridViewTextBoxColumn.FillWeight = 203.0457F;
            this.movimientoFechaEntradaDataGridViewTextBoxColumn.HeaderText = "Fecha Prevista";
            this.movimientoFechaEntradaDataGridViewTextBoxColumn.Name = "movimientoFechaEntradaDataGridViewTextBoxColumn";
            this.movimientoFechaEntradaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // movimientoUnidadEntradaDataGridViewTextBoxColumn
            // 
            this.movimientoUnidadEntradaDataGridViewTextBoxColumn.DataPropertyName = "MovimientoUnidadEntrada";
            this.movimientoUnidadEntradaDataGridViewTextBoxColumn.FillWeight = 65.65144F;
            this.movimientoUnidadEntradaDataGridViewTextBoxColumn.HeaderText = "Cantidad";
            this.movimientoUnidadEntradaDataGridViewTextBoxColumn.Name = "movimientoUnidadEntradaDataGridViewTextBoxColumn";
            this.movimientoUnidadEntradaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dataGridView2.DataSource = this.erpMovimientoCollection2;
            this.dataGridView2.Location = new System.Drawing.Point(534, 354);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Size = new System.Drawing.Size(88, 25);
            this.dataGridView2.TabIndex = 68;
            this.dataGridView2.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "MovimientoCodAlmacen";
            this.dataGridViewTextBoxColumn1.FillWeight = 65.65144F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Cod.Alm";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "MovimientoDestino";
            this.dataGridViewTextBoxColumn2.FillWeight = 203F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Cliente";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "MovimientoFechaEntrada";
            this.dataGridViewTextBoxColumn3.FillWeight = 65F;
            this.dataGridViewTextBoxColumn3.HeaderText = "F.Pedido";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "MovimientoUnidadSalida";
            this.dataGridViewTextBoxColumn4.FillWeight = 65.65144F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Cantidad";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // lblInformacion
            // 
            appearance39.FontData.SizeInPoints = 10F;
            appearance39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            appearance39.TextHAlignAsString = "Center";
            appearance39.TextVAlignAsString = "Bottom";
            this.lblInformacion.Appearance = appearance39;
            this.lblInformacion.Location = new System.Drawing.Point(35, 386);
            this.lblInformacion.Name = "lblInformacion";
            this.lblInformacion.Size = new System.Drawing.Size(430, 37);
            this.lblInformacion.TabIndex = 69;
            this.lblInformacion.Text = "texto informativo";
            // 
            // frmSeleccionaLoteVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(653, 488);
            this.Name = "frmSeleccionaLoteVenta";
            this.Titulo = "Selección lote producto";
            this.Load += new System.EventHandler(this.frmSeleccionaLoteVenta_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSeleccionaLoteVenta_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgViewPorLotes)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
