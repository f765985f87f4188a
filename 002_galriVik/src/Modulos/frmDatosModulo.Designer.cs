namespace galriVik.Modulos
{
    partial class frmDatosModulo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.tCodModulo = new System.Windows.Forms.TextBox();
            this.ERP_MODULOS_BS = new System.Windows.Forms.BindingSource(this.components);
            this.modulosDS1 = new TiendaDatos.ModulosDS();
            this.label2 = new System.Windows.Forms.Label();
            this.tTitulo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tDescripcion = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgDetalle = new System.Windows.Forms.DataGridView();
            this.modLinea_CodAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLinea_Precio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLinea_Costo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLinea_PorcIVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLinea_orden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineamodulofkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaCodArtDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaDescripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaCantidadDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaCodAlmacenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaPrecioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaPorcIVADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaTotalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaAlmacenNombreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaordenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaProdcodFamiliaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaProdFamiliaDescripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaTipoProductoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaCostoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaCostoTotalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaCuotaIvaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaCuotaIvaTotalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaPrecioIvaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modLineaTotalIvaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERP_MODULO_LINEAS_BS = new System.Windows.Forms.BindingSource(this.components);
            this.fKERPMODULOERPMODULOLINEASBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.tsModLinea = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tObservaciones = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tBaseImp = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tIVA = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tTotModulo = new System.Windows.Forms.TextBox();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bDuplicar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label7 = new System.Windows.Forms.Label();
            this.tTotMat = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tTotManoObra = new System.Windows.Forms.TextBox();
            this.bStock = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.tPorcIVA = new System.Windows.Forms.TextBox();
            this.tDescIVA = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tMargen = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tPrecio = new System.Windows.Forms.TextBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modulosDS1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULO_LINEAS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKERPMODULOERPMODULOLINEASBindingSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.tPrecio);
            this.gradientPanel1.Controls.Add(this.label10);
            this.gradientPanel1.Controls.Add(this.label11);
            this.gradientPanel1.Controls.Add(this.tMargen);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.tDescripcion);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.tTitulo);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tCodModulo);
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.tTotManoObra);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.tTotMat);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.tTotModulo);
            this.gradientPanel1.Controls.Add(this.tabControl1);
            this.gradientPanel1.Controls.Add(this.tDescIVA);
            this.gradientPanel1.Controls.Add(this.label9);
            this.gradientPanel1.Controls.Add(this.tPorcIVA);
            this.gradientPanel1.Controls.Add(this.bStock);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.tIVA);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.tBaseImp);
            this.gradientPanel1.Size = new System.Drawing.Size(847, 564);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Controls.SetChildIndex(this.tBaseImp, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tIVA, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bStock, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tPorcIVA, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescIVA, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tabControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tTotModulo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tTotMat, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tTotManoObra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodModulo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tTitulo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tMargen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tPrecio, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(847, 33);
            this.lblTitulo.Text = "Gestión de Módulos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(847, 564);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Cód.Módulo:";
            // 
            // tCodModulo
            // 
            this.tCodModulo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_MODULOS_BS, "modulo_Codigo", true));
            this.tCodModulo.Location = new System.Drawing.Point(90, 40);
            this.tCodModulo.MaxLength = 50;
            this.tCodModulo.Name = "tCodModulo";
            this.tCodModulo.Size = new System.Drawing.Size(67, 21);
            this.tCodModulo.TabIndex = 0;
            this.tCodModulo.Tag = "B";
            this.tCodModulo.TextChanged += new System.EventHandler(this.tCodModulo_TextChanged);
            this.tCodModulo.Validating += new System.ComponentModel.CancelEventHandler(this.tCodModulo_Validating);
            // 
            // ERP_MODULOS_BS
            // 
            this.ERP_MODULOS_BS.DataMember = "ERP_MODULO";
            this.ERP_MODULOS_BS.DataSource = this.modulosDS1;
            // 
            // modulosDS1
            // 
            this.modulosDS1.DataSetName = "ModulosDS";
            this.modulosDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(176, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Título:";
            // 
            // tTitulo
            // 
            this.tTitulo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_MODULOS_BS, "modulo_titulo", true));
            this.tTitulo.Location = new System.Drawing.Point(219, 40);
            this.tTitulo.MaxLength = 250;
            this.tTitulo.Name = "tTitulo";
            this.tTitulo.Size = new System.Drawing.Size(594, 21);
            this.tTitulo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Descripción:";
            // 
            // tDescripcion
            // 
            this.tDescripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_MODULOS_BS, "modulo_desc", true));
            this.tDescripcion.Location = new System.Drawing.Point(90, 67);
            this.tDescripcion.MaxLength = 250;
            this.tDescripcion.Multiline = true;
            this.tDescripcion.Name = "tDescripcion";
            this.tDescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tDescripcion.Size = new System.Drawing.Size(723, 138);
            this.tDescripcion.TabIndex = 2;
            this.tDescripcion.Tag = "M";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 211);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(823, 255);
            this.tabControl1.TabIndex = 34;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgDetalle);
            this.tabPage1.Controls.Add(this.toolStrip1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(815, 229);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Detalle";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgDetalle
            // 
            this.dgDetalle.AccessibleDescription = "";
            this.dgDetalle.AllowUserToAddRows = false;
            this.dgDetalle.AllowUserToDeleteRows = false;
            this.dgDetalle.AutoGenerateColumns = false;
            this.dgDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.modLinea_CodAlmacen,
            this.modLinea_Precio,
            this.modLinea_Costo,
            this.CostoTotal,
            this.dataGridViewTextBoxColumn1,
            this.modLinea_PorcIVA,
            this.modLinea_orden,
            this.modLineaidDataGridViewTextBoxColumn,
            this.modLineamodulofkDataGridViewTextBoxColumn,
            this.modLineaCodArtDataGridViewTextBoxColumn,
            this.modLineaDescripcionDataGridViewTextBoxColumn,
            this.modLineaCantidadDataGridViewTextBoxColumn,
            this.modLineaCodAlmacenDataGridViewTextBoxColumn,
            this.modLineaPrecioDataGridViewTextBoxColumn,
            this.modLineaPorcIVADataGridViewTextBoxColumn,
            this.modLineaTotalDataGridViewTextBoxColumn,
            this.modLineaAlmacenNombreDataGridViewTextBoxColumn,
            this.modLineaordenDataGridViewTextBoxColumn,
            this.modLineaProdcodFamiliaDataGridViewTextBoxColumn,
            this.modLineaProdFamiliaDescripcionDataGridViewTextBoxColumn,
            this.modLineaTipoProductoDataGridViewTextBoxColumn,
            this.modLineaCostoDataGridViewTextBoxColumn,
            this.modLineaCostoTotalDataGridViewTextBoxColumn,
            this.modLineaCuotaIvaDataGridViewTextBoxColumn,
            this.modLineaCuotaIvaTotalDataGridViewTextBoxColumn,
            this.modLineaPrecioIvaDataGridViewTextBoxColumn,
            this.modLineaTotalIvaDataGridViewTextBoxColumn});
            this.dgDetalle.DataSource = this.ERP_MODULO_LINEAS_BS;
            this.dgDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetalle.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgDetalle.Location = new System.Drawing.Point(3, 42);
            this.dgDetalle.Name = "dgDetalle";
            this.dgDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDetalle.Size = new System.Drawing.Size(809, 184);
            this.dgDetalle.TabIndex = 1;
            this.dgDetalle.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDetalle_CellDoubleClick);
            this.dgDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgDetalle_KeyDown);
            this.dgDetalle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgDetalle_KeyUp);
            // 
            // modLinea_CodAlmacen
            // 
            this.modLinea_CodAlmacen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.modLinea_CodAlmacen.DataPropertyName = "modLinea_CodAlmacen";
            this.modLinea_CodAlmacen.HeaderText = "ALM";
            this.modLinea_CodAlmacen.Name = "modLinea_CodAlmacen";
            this.modLinea_CodAlmacen.Width = 52;
            // 
            // modLinea_Precio
            // 
            this.modLinea_Precio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.modLinea_Precio.DataPropertyName = "modLinea_Precio";
            dataGridViewCellStyle1.Format = "C4";
            this.modLinea_Precio.DefaultCellStyle = dataGridViewCellStyle1;
            this.modLinea_Precio.HeaderText = "Precio";
            this.modLinea_Precio.Name = "modLinea_Precio";
            this.modLinea_Precio.Visible = false;
            // 
            // modLinea_Costo
            // 
            this.modLinea_Costo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.modLinea_Costo.DataPropertyName = "modLinea_Costo";
            dataGridViewCellStyle2.Format = "C2";
            this.modLinea_Costo.DefaultCellStyle = dataGridViewCellStyle2;
            this.modLinea_Costo.HeaderText = "Costo";
            this.modLinea_Costo.Name = "modLinea_Costo";
            this.modLinea_Costo.Width = 60;
            // 
            // CostoTotal
            // 
            this.CostoTotal.DataPropertyName = "modLinea_CostoTotal";
            dataGridViewCellStyle3.Format = "C2";
            this.CostoTotal.DefaultCellStyle = dataGridViewCellStyle3;
            this.CostoTotal.HeaderText = "CostoTotal";
            this.CostoTotal.Name = "CostoTotal";
            this.CostoTotal.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "modLinea_Precio";
            dataGridViewCellStyle4.Format = "C2";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn1.HeaderText = "Precio";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // modLinea_PorcIVA
            // 
            this.modLinea_PorcIVA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.modLinea_PorcIVA.DataPropertyName = "modLinea_PorcIVA";
            dataGridViewCellStyle5.Format = "N2";
            this.modLinea_PorcIVA.DefaultCellStyle = dataGridViewCellStyle5;
            this.modLinea_PorcIVA.HeaderText = "% IVA";
            this.modLinea_PorcIVA.Name = "modLinea_PorcIVA";
            this.modLinea_PorcIVA.Visible = false;
            // 
            // modLinea_orden
            // 
            this.modLinea_orden.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.modLinea_orden.DataPropertyName = "modLinea_Total";
            dataGridViewCellStyle6.Format = "C4";
            this.modLinea_orden.DefaultCellStyle = dataGridViewCellStyle6;
            this.modLinea_orden.HeaderText = "Total";
            this.modLinea_orden.Name = "modLinea_orden";
            this.modLinea_orden.Visible = false;
            // 
            // modLineaidDataGridViewTextBoxColumn
            // 
            this.modLineaidDataGridViewTextBoxColumn.DataPropertyName = "modLinea_id";
            this.modLineaidDataGridViewTextBoxColumn.HeaderText = "modLinea_id";
            this.modLineaidDataGridViewTextBoxColumn.Name = "modLineaidDataGridViewTextBoxColumn";
            this.modLineaidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // modLineamodulofkDataGridViewTextBoxColumn
            // 
            this.modLineamodulofkDataGridViewTextBoxColumn.DataPropertyName = "modLinea_modulo_fk";
            this.modLineamodulofkDataGridViewTextBoxColumn.HeaderText = "modLinea_modulo_fk";
            this.modLineamodulofkDataGridViewTextBoxColumn.Name = "modLineamodulofkDataGridViewTextBoxColumn";
            // 
            // modLineaCodArtDataGridViewTextBoxColumn
            // 
            this.modLineaCodArtDataGridViewTextBoxColumn.DataPropertyName = "modLinea_CodArt";
            this.modLineaCodArtDataGridViewTextBoxColumn.HeaderText = "modLinea_CodArt";
            this.modLineaCodArtDataGridViewTextBoxColumn.Name = "modLineaCodArtDataGridViewTextBoxColumn";
            // 
            // modLineaDescripcionDataGridViewTextBoxColumn
            // 
            this.modLineaDescripcionDataGridViewTextBoxColumn.DataPropertyName = "modLinea_Descripcion";
            this.modLineaDescripcionDataGridViewTextBoxColumn.HeaderText = "modLinea_Descripcion";
            this.modLineaDescripcionDataGridViewTextBoxColumn.Name = "modLineaDescripcionDataGridViewTextBoxColumn";
            // 
            // modLineaCantidadDataGridViewTextBoxColumn
            // 
            this.modLineaCantidadDataGridViewTextBoxColumn.DataPropertyName = "modLinea_Cantidad";
            this.modLineaCantidadDataGridViewTextBoxColumn.HeaderText = "modLinea_Cantidad";
            this.modLineaCantidadDataGridViewTextBoxColumn.Name = "modLineaCantidadDataGridViewTextBoxColumn";
            // 
            // modLineaCodAlmacenDataGridViewTextBoxColumn
            // 
            this.modLineaCodAlmacenDataGridViewTextBoxColumn.DataPropertyName = "modLinea_CodAlmacen";
            this.modLineaCodAlmacenDataGridViewTextBoxColumn.HeaderText = "modLinea_CodAlmacen";
            this.modLineaCodAlmacenDataGridViewTextBoxColumn.Name = "modLineaCodAlmacenDataGridViewTextBoxColumn";
            // 
            // modLineaPrecioDataGridViewTextBoxColumn
            // 
            this.modLineaPrecioDataGridViewTextBoxColumn.DataPropertyName = "modLinea_Precio";
            this.modLineaPrecioDataGridViewTextBoxColumn.HeaderText = "modLinea_Precio";
            this.modLineaPrecioDataGridViewTextBoxColumn.Name = "modLineaPrecioDataGridViewTextBoxColumn";
            // 
            // modLineaPorcIVADataGridViewTextBoxColumn
            // 
            this.modLineaPorcIVADataGridViewTextBoxColumn.DataPropertyName = "modLinea_PorcIVA";
            this.modLineaPorcIVADataGridViewTextBoxColumn.HeaderText = "modLinea_PorcIVA";
            this.modLineaPorcIVADataGridViewTextBoxColumn.Name = "modLineaPorcIVADataGridViewTextBoxColumn";
            // 
            // modLineaTotalDataGridViewTextBoxColumn
            // 
            this.modLineaTotalDataGridViewTextBoxColumn.DataPropertyName = "modLinea_Total";
            this.modLineaTotalDataGridViewTextBoxColumn.HeaderText = "modLinea_Total";
            this.modLineaTotalDataGridViewTextBoxColumn.Name = "modLineaTotalDataGridViewTextBoxColumn";
            // 
            // modLineaAlmacenNombreDataGridViewTextBoxColumn
            // 
            this.modLineaAlmacenNombreDataGridViewTextBoxColumn.DataPropertyName = "modLinea_AlmacenNombre";
            this.modLineaAlmacenNombreDataGridViewTextBoxColumn.HeaderText = "modLinea_AlmacenNombre";
            this.modLineaAlmacenNombreDataGridViewTextBoxColumn.Name = "modLineaAlmacenNombreDataGridViewTextBoxColumn";
            // 
            // modLineaordenDataGridViewTextBoxColumn
            // 
            this.modLineaordenDataGridViewTextBoxColumn.DataPropertyName = "modLinea_orden";
            this.modLineaordenDataGridViewTextBoxColumn.HeaderText = "modLinea_orden";
            this.modLineaordenDataGridViewTextBoxColumn.Name = "modLineaordenDataGridViewTextBoxColumn";
            // 
            // modLineaProdcodFamiliaDataGridViewTextBoxColumn
            // 
            this.modLineaProdcodFamiliaDataGridViewTextBoxColumn.DataPropertyName = "modLinea_ProdcodFamilia";
            this.modLineaProdcodFamiliaDataGridViewTextBoxColumn.HeaderText = "modLinea_ProdcodFamilia";
            this.modLineaProdcodFamiliaDataGridViewTextBoxColumn.Name = "modLineaProdcodFamiliaDataGridViewTextBoxColumn";
            // 
            // modLineaProdFamiliaDescripcionDataGridViewTextBoxColumn
            // 
            this.modLineaProdFamiliaDescripcionDataGridViewTextBoxColumn.DataPropertyName = "modLinea_ProdFamiliaDescripcion";
            this.modLineaProdFamiliaDescripcionDataGridViewTextBoxColumn.HeaderText = "modLinea_ProdFamiliaDescripcion";
            this.modLineaProdFamiliaDescripcionDataGridViewTextBoxColumn.Name = "modLineaProdFamiliaDescripcionDataGridViewTextBoxColumn";
            // 
            // modLineaTipoProductoDataGridViewTextBoxColumn
            // 
            this.modLineaTipoProductoDataGridViewTextBoxColumn.DataPropertyName = "modLinea_TipoProducto";
            this.modLineaTipoProductoDataGridViewTextBoxColumn.HeaderText = "modLinea_TipoProducto";
            this.modLineaTipoProductoDataGridViewTextBoxColumn.Name = "modLineaTipoProductoDataGridViewTextBoxColumn";
            // 
            // modLineaCostoDataGridViewTextBoxColumn
            // 
            this.modLineaCostoDataGridViewTextBoxColumn.DataPropertyName = "modLinea_Costo";
            this.modLineaCostoDataGridViewTextBoxColumn.HeaderText = "modLinea_Costo";
            this.modLineaCostoDataGridViewTextBoxColumn.Name = "modLineaCostoDataGridViewTextBoxColumn";
            // 
            // modLineaCostoTotalDataGridViewTextBoxColumn
            // 
            this.modLineaCostoTotalDataGridViewTextBoxColumn.DataPropertyName = "modLinea_CostoTotal";
            this.modLineaCostoTotalDataGridViewTextBoxColumn.HeaderText = "modLinea_CostoTotal";
            this.modLineaCostoTotalDataGridViewTextBoxColumn.Name = "modLineaCostoTotalDataGridViewTextBoxColumn";
            this.modLineaCostoTotalDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // modLineaCuotaIvaDataGridViewTextBoxColumn
            // 
            this.modLineaCuotaIvaDataGridViewTextBoxColumn.DataPropertyName = "modLinea_CuotaIva";
            this.modLineaCuotaIvaDataGridViewTextBoxColumn.HeaderText = "modLinea_CuotaIva";
            this.modLineaCuotaIvaDataGridViewTextBoxColumn.Name = "modLineaCuotaIvaDataGridViewTextBoxColumn";
            // 
            // modLineaCuotaIvaTotalDataGridViewTextBoxColumn
            // 
            this.modLineaCuotaIvaTotalDataGridViewTextBoxColumn.DataPropertyName = "modLinea_CuotaIvaTotal";
            this.modLineaCuotaIvaTotalDataGridViewTextBoxColumn.HeaderText = "modLinea_CuotaIvaTotal";
            this.modLineaCuotaIvaTotalDataGridViewTextBoxColumn.Name = "modLineaCuotaIvaTotalDataGridViewTextBoxColumn";
            // 
            // modLineaPrecioIvaDataGridViewTextBoxColumn
            // 
            this.modLineaPrecioIvaDataGridViewTextBoxColumn.DataPropertyName = "modLinea_PrecioIva";
            this.modLineaPrecioIvaDataGridViewTextBoxColumn.HeaderText = "modLinea_PrecioIva";
            this.modLineaPrecioIvaDataGridViewTextBoxColumn.Name = "modLineaPrecioIvaDataGridViewTextBoxColumn";
            // 
            // modLineaTotalIvaDataGridViewTextBoxColumn
            // 
            this.modLineaTotalIvaDataGridViewTextBoxColumn.DataPropertyName = "modLinea_TotalIva";
            this.modLineaTotalIvaDataGridViewTextBoxColumn.HeaderText = "modLinea_TotalIva";
            this.modLineaTotalIvaDataGridViewTextBoxColumn.Name = "modLineaTotalIvaDataGridViewTextBoxColumn";
            // 
            // ERP_MODULO_LINEAS_BS
            // 
            this.ERP_MODULO_LINEAS_BS.DataSource = this.fKERPMODULOERPMODULOLINEASBindingSource;
            // 
            // fKERPMODULOERPMODULOLINEASBindingSource
            // 
            this.fKERPMODULOERPMODULOLINEASBindingSource.DataMember = "FK_ERP_MODULO_ERP_MODULO_LINEAS";
            this.fKERPMODULOERPMODULOLINEASBindingSource.DataSource = this.ERP_MODULOS_BS;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.tsModLinea,
            this.bindingNavigatorDeleteItem});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(809, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.list_add;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(162, 36);
            this.bindingNavigatorAddNewItem.Text = "F10 Agregar nueva Linea";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // tsModLinea
            // 
            this.tsModLinea.Image = Resource22.edit_find_replace;
            this.tsModLinea.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsModLinea.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsModLinea.Name = "tsModLinea";
            this.tsModLinea.Size = new System.Drawing.Size(115, 36);
            this.tsModLinea.Text = "F11 Modificar";
            this.tsModLinea.Click += new System.EventHandler(this.tsModLinea_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(122, 36);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar Linea";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tObservaciones);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(815, 229);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Observaciones";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tObservaciones
            // 
            this.tObservaciones.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_MODULOS_BS, "modulo_Observaciones", true));
            this.tObservaciones.Location = new System.Drawing.Point(3, 3);
            this.tObservaciones.MaxLength = 500;
            this.tObservaciones.Multiline = true;
            this.tObservaciones.Name = "tObservaciones";
            this.tObservaciones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tObservaciones.Size = new System.Drawing.Size(809, 200);
            this.tObservaciones.TabIndex = 34;
            this.tObservaciones.Tag = "M";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(629, 477);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "Total Costo:";
            // 
            // tBaseImp
            // 
            this.tBaseImp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_MODULOS_BS, "modulo_BaseImp", true));
            this.tBaseImp.Location = new System.Drawing.Point(706, 474);
            this.tBaseImp.Name = "tBaseImp";
            this.tBaseImp.Size = new System.Drawing.Size(107, 21);
            this.tBaseImp.TabIndex = 37;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(492, 504);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 38;
            this.label5.Text = "Cuota IVA:";
            // 
            // tIVA
            // 
            this.tIVA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_MODULOS_BS, "modulo_IVA", true));
            this.tIVA.Location = new System.Drawing.Point(558, 501);
            this.tIVA.Name = "tIVA";
            this.tIVA.Size = new System.Drawing.Size(63, 21);
            this.tIVA.TabIndex = 39;
            this.tIVA.Tag = "I";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(627, 504);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = "PVP módulo:";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // tTotModulo
            // 
            this.tTotModulo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_MODULOS_BS, "modulo_Importe", true));
            this.tTotModulo.Location = new System.Drawing.Point(706, 501);
            this.tTotModulo.Name = "tTotModulo";
            this.tTotModulo.Size = new System.Drawing.Size(107, 21);
            this.tTotModulo.TabIndex = 41;
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.bDuplicar,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 535);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(847, 29);
            this.ERP_MODULOS_NAV.TabIndex = 43;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(90, 26);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bDuplicar
            // 
            this.bDuplicar.Image = Resource22.edit_copy;
            this.bDuplicar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bDuplicar.Name = "bDuplicar";
            this.bDuplicar.RightToLeftAutoMirrorImage = true;
            this.bDuplicar.Size = new System.Drawing.Size(137, 26);
            this.bDuplicar.Text = "F5 Duplicar módulo";
            this.bDuplicar.Click += new System.EventHandler(this.bDuplicar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.RightToLeftAutoMirrorImage = true;
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(15, 477);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 44;
            this.label7.Text = "Total materiales:";
            // 
            // tTotMat
            // 
            this.tTotMat.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_MODULOS_BS, "modulo_total_material", true));
            this.tTotMat.Location = new System.Drawing.Point(108, 474);
            this.tTotMat.Name = "tTotMat";
            this.tTotMat.Size = new System.Drawing.Size(86, 21);
            this.tTotMat.TabIndex = 45;
            this.tTotMat.Tag = "I";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(243, 477);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 13);
            this.label8.TabIndex = 46;
            this.label8.Text = "Total mano de obra:";
            // 
            // tTotManoObra
            // 
            this.tTotManoObra.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_MODULOS_BS, "modulo_total_inmaterial", true));
            this.tTotManoObra.Location = new System.Drawing.Point(353, 474);
            this.tTotManoObra.Name = "tTotManoObra";
            this.tTotManoObra.Size = new System.Drawing.Size(86, 21);
            this.tTotManoObra.TabIndex = 47;
            this.tTotManoObra.Tag = "I";
            // 
            // bStock
            // 
            this.bStock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bStock.CausesValidation = false;
            this.bStock.Image = Resource22.list_add;
            this.bStock.Location = new System.Drawing.Point(813, 472);
            this.bStock.Margin = new System.Windows.Forms.Padding(0);
            this.bStock.Name = "bStock";
            this.bStock.Size = new System.Drawing.Size(22, 23);
            this.bStock.TabIndex = 62;
            this.bStock.TabStop = false;
            this.bStock.UseVisualStyleBackColor = true;
            this.bStock.Click += new System.EventHandler(this.bStock_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(308, 504);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 63;
            this.label9.Text = "% IVA:";
            // 
            // tPorcIVA
            // 
            this.tPorcIVA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_MODULOS_BS, "modulo_PorcIVA", true));
            this.tPorcIVA.Location = new System.Drawing.Point(353, 501);
            this.tPorcIVA.MaxLength = 2;
            this.tPorcIVA.Name = "tPorcIVA";
            this.tPorcIVA.Size = new System.Drawing.Size(34, 21);
            this.tPorcIVA.TabIndex = 39;
            this.tPorcIVA.Tag = "B";
            this.tPorcIVA.Validating += new System.ComponentModel.CancelEventHandler(this.tPorcIVA_Validating);
            // 
            // tDescIVA
            // 
            this.tDescIVA.Location = new System.Drawing.Point(389, 501);
            this.tDescIVA.Name = "tDescIVA";
            this.tDescIVA.Size = new System.Drawing.Size(86, 21);
            this.tDescIVA.TabIndex = 65;
            this.tDescIVA.Tag = "I";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(41, 504);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 13);
            this.label11.TabIndex = 68;
            this.label11.Text = "% Margen:";
            // 
            // tMargen
            // 
            this.tMargen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_MODULOS_BS, "modulo_margen", true));
            this.tMargen.Location = new System.Drawing.Point(108, 501);
            this.tMargen.MaxLength = 2;
            this.tMargen.Name = "tMargen";
            this.tMargen.Size = new System.Drawing.Size(34, 21);
            this.tMargen.TabIndex = 38;
            this.tMargen.Tag = "";
            this.tMargen.Validating += new System.ComponentModel.CancelEventHandler(this.tMargen_Validating);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(148, 504);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 69;
            this.label10.Text = "Precio:";
            // 
            // tPrecio
            // 
            this.tPrecio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_MODULOS_BS, "modulo_precio", true));
            this.tPrecio.Location = new System.Drawing.Point(194, 501);
            this.tPrecio.Name = "tPrecio";
            this.tPrecio.Size = new System.Drawing.Size(92, 21);
            this.tPrecio.TabIndex = 70;
            this.tPrecio.Tag = "I";
            // 
            // frmDatosModulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(847, 564);
            this.Name = "frmDatosModulo";
            this.Text = "Gestión de Módulos";
            this.Titulo = "Gestión de Módulos";
            this.Activated += new System.EventHandler(this.frmDatosModulo_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatosModulo_FormClosing);
            this.Load += new System.EventHandler(this.frmDatosModulo_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosModulo_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modulosDS1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULO_LINEAS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fKERPMODULOERPMODULOLINEASBindingSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgDetalle;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tDescripcion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tTitulo;
        private System.Windows.Forms.TextBox tCodModulo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tTotModulo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tIVA;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tBaseImp;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton tsModLinea;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.TabPage tabPage2;
        private TiendaDatos.ModulosDS modulosDS1;
        private System.Windows.Forms.BindingSource ERP_MODULOS_BS;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaPCosteDataGridViewTextBoxColumn;
        private System.Windows.Forms.TextBox tObservaciones;
        private System.Windows.Forms.BindingSource ERP_MODULO_LINEAS_BS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tTotManoObra;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tTotMat;
        private System.Windows.Forms.Button bStock;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tPorcIVA;
        private System.Windows.Forms.TextBox tDescIVA;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bDuplicar;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLinea_CodAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLinea_Precio;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLinea_Costo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLinea_PorcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLinea_orden;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tMargen;
        private System.Windows.Forms.TextBox tPrecio;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineamodulofkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaCodArtDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaDescripcionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaCantidadDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaCodAlmacenDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaPrecioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaPorcIVADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaTotalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaAlmacenNombreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaordenDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaProdcodFamiliaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaProdFamiliaDescripcionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaTipoProductoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaCostoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaCostoTotalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaCuotaIvaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaCuotaIvaTotalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaPrecioIvaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modLineaTotalIvaDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource fKERPMODULOERPMODULOLINEASBindingSource;
    }
}
