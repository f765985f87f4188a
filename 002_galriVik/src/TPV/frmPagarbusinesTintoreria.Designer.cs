namespace galriVik.TPV {
    partial class frmPagarbusinesTintoreria {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPagarbusinesTintoreria));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmbFpago = new System.Windows.Forms.ComboBox();
            this.imgmarcas = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dgvEntregas = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bImpFac = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bttCancelar = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.bttEntrega = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal6 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal7 = new galriVik.Informes.CachedpruebasCrystal();
            this.utto = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal8 = new galriVik.Informes.CachedpruebasCrystal();
            this.cmbclavesCobro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.rejillaintereses = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpMovimientoCajaCollection1 = new BusinessObjects.ErpMovimientoCajaCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMovCajaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaCajaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaCodCajero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaFpagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaArqueo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaFCreacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaDetalleCajaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaCantidadEntregada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaCantidadCambio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaTipoDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecontaContab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaCodProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaDocPresu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaClaveCobro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaEmpleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaCajaOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaIdRecibo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovcajaIdFacturaOtroClt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovcajaIdnomina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovcajaEsAnticipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovcajaAbonado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovcajaBancoOrig = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovcajaIdImpuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaIdReciboPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovCajaIdAgrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnpagonombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtEntregado = new DevExpress.XtraEditors.TextEdit();
            this.txtPendiente = new DevExpress.XtraEditors.TextEdit();
            this.txtCambio = new DevExpress.XtraEditors.TextEdit();
            this.bEfectivo = new System.Windows.Forms.RadioButton();
            this.bTarjeta = new System.Windows.Forms.RadioButton();
            this.bvale = new System.Windows.Forms.RadioButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntregas)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejillaintereses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntregado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPendiente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.bvale);
            this.gradientPanel1.Controls.Add(this.bTarjeta);
            this.gradientPanel1.Controls.Add(this.bEfectivo);
            this.gradientPanel1.Controls.Add(this.txtCambio);
            this.gradientPanel1.Controls.Add(this.txtPendiente);
            this.gradientPanel1.Controls.Add(this.txtEntregado);
            this.gradientPanel1.Controls.Add(this.txtTotal);
            this.gradientPanel1.Controls.Add(this.rejillaintereses);
            this.gradientPanel1.Controls.Add(this.cmbclavesCobro);
            this.gradientPanel1.Controls.Add(this.label19);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.cmbFpago);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.dgvEntregas);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.bttEntrega);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Size = new System.Drawing.Size(422, 611);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttEntrega, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgvEntregas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbFpago, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label19, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbclavesCobro, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rejillaintereses, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtTotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtEntregado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtPendiente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtCambio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bEfectivo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bTarjeta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bvale, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(422, 33);
            this.lblTitulo.Text = "Pagos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(422, 611);
            // 
            // cmbFpago
            // 
            this.cmbFpago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFpago.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFpago.FormattingEnabled = true;
            this.cmbFpago.Location = new System.Drawing.Point(65, 529);
            this.cmbFpago.Name = "cmbFpago";
            this.cmbFpago.Size = new System.Drawing.Size(169, 21);
            this.cmbFpago.TabIndex = 30;
            this.toolTip1.SetToolTip(this.cmbFpago, "F5 - Efectivo || F6 - Tarjeta Credito || F7 - Tarjeta Regalo");
            this.cmbFpago.Visible = false;
            this.cmbFpago.SelectedIndexChanged += new System.EventHandler(this.cmbFpago_SelectedIndexChanged);
            this.cmbFpago.SelectionChangeCommitted += new System.EventHandler(this.cmbFpago_SelectionChangeCommitted);
            // 
            // imgmarcas
            // 
            this.imgmarcas.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgmarcas.ImageStream")));
            this.imgmarcas.TransparentColor = System.Drawing.Color.Transparent;
            this.imgmarcas.Images.SetKeyName(0, "amarillo.gif");
            this.imgmarcas.Images.SetKeyName(1, "azul.gif");
            this.imgmarcas.Images.SetKeyName(2, "rojo.gif");
            this.imgmarcas.Images.SetKeyName(3, "SinMarca.gif");
            this.imgmarcas.Images.SetKeyName(4, "verde.gif");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(62, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 34;
            this.label1.Text = "Total a Pagar:";
            // 
            // dgvEntregas
            // 
            this.dgvEntregas.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvEntregas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEntregas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEntregas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvEntregas.BackgroundColor = System.Drawing.Color.White;
            this.dgvEntregas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntregas.GridColor = System.Drawing.Color.White;
            this.dgvEntregas.Location = new System.Drawing.Point(65, 415);
            this.dgvEntregas.MultiSelect = false;
            this.dgvEntregas.Name = "dgvEntregas";
            this.dgvEntregas.ReadOnly = true;
            this.dgvEntregas.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgvEntregas.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEntregas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEntregas.Size = new System.Drawing.Size(198, 97);
            this.dgvEntregas.TabIndex = 45;
            this.dgvEntregas.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvEntregas_UserDeletingRow);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(86, 335);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 16);
            this.label4.TabIndex = 38;
            this.label4.Text = "Cambio:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bImpFac,
            this.toolStripSeparator2,
            this.bttCancelar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 558);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(422, 53);
            this.toolStrip1.TabIndex = 46;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // bImpFac
            // 
            this.bImpFac.AutoSize = false;
            this.bImpFac.Enabled = false;
            this.bImpFac.Image = Resource32.document_print;
            this.bImpFac.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImpFac.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImpFac.Name = "bImpFac";
            this.bImpFac.Size = new System.Drawing.Size(100, 50);
            this.bImpFac.Text = "F3 Factura";
            this.bImpFac.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bImpFac.ToolTipText = "Factura";
            this.bImpFac.Click += new System.EventHandler(this.bImpFac_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 53);
            // 
            // bttCancelar
            // 
            this.bttCancelar.AutoSize = false;
            this.bttCancelar.Image = Resource32.system_log_out;
            this.bttCancelar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bttCancelar.Name = "bttCancelar";
            this.bttCancelar.Size = new System.Drawing.Size(100, 50);
            this.bttCancelar.Text = "Cancelar";
            this.bttCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bttCancelar.ToolTipText = "Cancelar";
            this.bttCancelar.Click += new System.EventHandler(this.bttCancelar_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(77, 284);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 16);
            this.label3.TabIndex = 37;
            this.label3.Text = "Pendiente:";
            // 
            // bttEntrega
            // 
            this.bttEntrega.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttEntrega.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bttEntrega.Image = Resource32.list_add;
            this.bttEntrega.Location = new System.Drawing.Point(273, 225);
            this.bttEntrega.Name = "bttEntrega";
            this.bttEntrega.Size = new System.Drawing.Size(44, 36);
            this.bttEntrega.TabIndex = 29;
            this.bttEntrega.UseVisualStyleBackColor = true;
            this.bttEntrega.Click += new System.EventHandler(this.bttEntrega_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(77, 235);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 16);
            this.label2.TabIndex = 36;
            this.label2.Text = "Entregado:";
            // 
            // button1
            // 
            this.button1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = Resource32.list_remove;
            this.button1.Location = new System.Drawing.Point(273, 371);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(44, 36);
            this.button1.TabIndex = 91;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmbclavesCobro
            // 
            this.cmbclavesCobro.Location = new System.Drawing.Point(154, 175);
            this.cmbclavesCobro.Name = "cmbclavesCobro";
            this.cmbclavesCobro.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbclavesCobro.Properties.Appearance.Options.UseFont = true;
            this.cmbclavesCobro.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbclavesCobro.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbclavesCobro.Properties.AutoHeight = false;
            this.cmbclavesCobro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbclavesCobro.Properties.DropDownItemHeight = 54;
            this.cmbclavesCobro.Properties.DropDownRows = 15;
            this.cmbclavesCobro.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
            this.cmbclavesCobro.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbclavesCobro.Size = new System.Drawing.Size(233, 33);
            this.cmbclavesCobro.TabIndex = 95;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(22, 183);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 16);
            this.label19.TabIndex = 94;
            this.label19.Text = "Clave Cuenta Cobro :";
            // 
            // rejillaintereses
            // 
            this.rejillaintereses.DataSource = this.bindingSource1;
            this.rejillaintereses.Location = new System.Drawing.Point(25, 374);
            this.rejillaintereses.MainView = this.gridView1;
            this.rejillaintereses.Name = "rejillaintereses";
            this.rejillaintereses.Size = new System.Drawing.Size(240, 149);
            this.rejillaintereses.TabIndex = 102;
            this.rejillaintereses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpMovimientoCajaCollection1;
            // 
            // erpMovimientoCajaCollection1
            // 
            this.erpMovimientoCajaCollection1.AllowDelete = true;
            this.erpMovimientoCajaCollection1.AllowEdit = true;
            this.erpMovimientoCajaCollection1.AllowNew = true;
            this.erpMovimientoCajaCollection1.EnableHierarchicalBinding = true;
            this.erpMovimientoCajaCollection1.Filter = "";
            this.erpMovimientoCajaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpMovimientoCajaCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMovCajaId,
            this.colMovCajaCajaFk,
            this.colMovCajaCodCajero,
            this.colMovCajaTipo,
            this.colMovCajaObservacion,
            this.colMovCajaFpagoFk,
            this.colMovCajaArqueo,
            this.colMovCajaCantidad,
            this.colMovCajaFCreacion,
            this.colMovCajaEjercicio,
            this.colMovCajaFecha,
            this.colMovCajaHora,
            this.colMovCajaDetalleCajaFk,
            this.colMovCajaCantidadEntregada,
            this.colMovCajaCantidadCambio,
            this.colMovCajaCodCliente,
            this.colMovCajaDoc,
            this.colMovCajaTipoDoc,
            this.colCecontaContab,
            this.colMovCajaCodProveedor,
            this.colMovCajaDocPresu,
            this.colMovCajaClaveCobro,
            this.colMovCajaEmpleado,
            this.colMovCajaCajaOperacion,
            this.colMovCajaBanco,
            this.colMovCajaIdRecibo,
            this.colMovcajaIdFacturaOtroClt,
            this.colMovcajaIdnomina,
            this.colMovcajaEsAnticipo,
            this.colMovcajaAbonado,
            this.colMovcajaBancoOrig,
            this.colMovcajaIdImpuesto,
            this.colMovCajaIdReciboPago,
            this.colMovCajaIdAgrupa,
            this.columnpagonombre});
            this.gridView1.GridControl = this.rejillaintereses;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 35;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colMovCajaId
            // 
            this.colMovCajaId.FieldName = "MovCajaId";
            this.colMovCajaId.Name = "colMovCajaId";
            // 
            // colMovCajaCajaFk
            // 
            this.colMovCajaCajaFk.FieldName = "MovCajaCajaFk";
            this.colMovCajaCajaFk.Name = "colMovCajaCajaFk";
            // 
            // colMovCajaCodCajero
            // 
            this.colMovCajaCodCajero.FieldName = "MovCajaCodCajero";
            this.colMovCajaCodCajero.Name = "colMovCajaCodCajero";
            // 
            // colMovCajaTipo
            // 
            this.colMovCajaTipo.FieldName = "MovCajaTipo";
            this.colMovCajaTipo.Name = "colMovCajaTipo";
            // 
            // colMovCajaObservacion
            // 
            this.colMovCajaObservacion.FieldName = "MovCajaObservacion";
            this.colMovCajaObservacion.Name = "colMovCajaObservacion";
            // 
            // colMovCajaFpagoFk
            // 
            this.colMovCajaFpagoFk.FieldName = "MovCajaFpagoFk";
            this.colMovCajaFpagoFk.Name = "colMovCajaFpagoFk";
            // 
            // colMovCajaArqueo
            // 
            this.colMovCajaArqueo.FieldName = "MovCajaArqueo";
            this.colMovCajaArqueo.Name = "colMovCajaArqueo";
            // 
            // colMovCajaCantidad
            // 
            this.colMovCajaCantidad.AppearanceHeader.Options.UseTextOptions = true;
            this.colMovCajaCantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMovCajaCantidad.DisplayFormat.FormatString = "c2";
            this.colMovCajaCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMovCajaCantidad.FieldName = "Cantidad";
            this.colMovCajaCantidad.Name = "colMovCajaCantidad";
            this.colMovCajaCantidad.Width = 517;
            // 
            // colMovCajaFCreacion
            // 
            this.colMovCajaFCreacion.FieldName = "MovCajaFCreacion";
            this.colMovCajaFCreacion.Name = "colMovCajaFCreacion";
            // 
            // colMovCajaEjercicio
            // 
            this.colMovCajaEjercicio.FieldName = "MovCajaEjercicio";
            this.colMovCajaEjercicio.Name = "colMovCajaEjercicio";
            // 
            // colMovCajaFecha
            // 
            this.colMovCajaFecha.FieldName = "MovCajaFecha";
            this.colMovCajaFecha.Name = "colMovCajaFecha";
            // 
            // colMovCajaHora
            // 
            this.colMovCajaHora.FieldName = "MovCajaHora";
            this.colMovCajaHora.Name = "colMovCajaHora";
            // 
            // colMovCajaDetalleCajaFk
            // 
            this.colMovCajaDetalleCajaFk.FieldName = "MovCajaDetalleCajaFk";
            this.colMovCajaDetalleCajaFk.Name = "colMovCajaDetalleCajaFk";
            // 
            // colMovCajaCantidadEntregada
            // 
            this.colMovCajaCantidadEntregada.AppearanceHeader.Options.UseTextOptions = true;
            this.colMovCajaCantidadEntregada.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMovCajaCantidadEntregada.Caption = "Cantidad";
            this.colMovCajaCantidadEntregada.FieldName = "MovCajaCantidadEntregada";
            this.colMovCajaCantidadEntregada.Name = "colMovCajaCantidadEntregada";
            this.colMovCajaCantidadEntregada.Visible = true;
            this.colMovCajaCantidadEntregada.VisibleIndex = 1;
            this.colMovCajaCantidadEntregada.Width = 89;
            // 
            // colMovCajaCantidadCambio
            // 
            this.colMovCajaCantidadCambio.FieldName = "MovCajaCantidadCambio";
            this.colMovCajaCantidadCambio.Name = "colMovCajaCantidadCambio";
            // 
            // colMovCajaCodCliente
            // 
            this.colMovCajaCodCliente.FieldName = "MovCajaCodCliente";
            this.colMovCajaCodCliente.Name = "colMovCajaCodCliente";
            // 
            // colMovCajaDoc
            // 
            this.colMovCajaDoc.FieldName = "MovCajaDoc";
            this.colMovCajaDoc.Name = "colMovCajaDoc";
            // 
            // colMovCajaTipoDoc
            // 
            this.colMovCajaTipoDoc.FieldName = "MovCajaTipoDoc";
            this.colMovCajaTipoDoc.Name = "colMovCajaTipoDoc";
            // 
            // colCecontaContab
            // 
            this.colCecontaContab.FieldName = "CecontaContab";
            this.colCecontaContab.Name = "colCecontaContab";
            // 
            // colMovCajaCodProveedor
            // 
            this.colMovCajaCodProveedor.FieldName = "MovCajaCodProveedor";
            this.colMovCajaCodProveedor.Name = "colMovCajaCodProveedor";
            // 
            // colMovCajaDocPresu
            // 
            this.colMovCajaDocPresu.FieldName = "MovCajaDocPresu";
            this.colMovCajaDocPresu.Name = "colMovCajaDocPresu";
            // 
            // colMovCajaClaveCobro
            // 
            this.colMovCajaClaveCobro.FieldName = "MovCajaClaveCobro";
            this.colMovCajaClaveCobro.Name = "colMovCajaClaveCobro";
            // 
            // colMovCajaEmpleado
            // 
            this.colMovCajaEmpleado.FieldName = "MovCajaEmpleado";
            this.colMovCajaEmpleado.Name = "colMovCajaEmpleado";
            // 
            // colMovCajaCajaOperacion
            // 
            this.colMovCajaCajaOperacion.FieldName = "MovCajaCajaOperacion";
            this.colMovCajaCajaOperacion.Name = "colMovCajaCajaOperacion";
            // 
            // colMovCajaBanco
            // 
            this.colMovCajaBanco.FieldName = "MovCajaBanco";
            this.colMovCajaBanco.Name = "colMovCajaBanco";
            // 
            // colMovCajaIdRecibo
            // 
            this.colMovCajaIdRecibo.FieldName = "MovCajaIdRecibo";
            this.colMovCajaIdRecibo.Name = "colMovCajaIdRecibo";
            // 
            // colMovcajaIdFacturaOtroClt
            // 
            this.colMovcajaIdFacturaOtroClt.FieldName = "MovcajaIdFacturaOtroClt";
            this.colMovcajaIdFacturaOtroClt.Name = "colMovcajaIdFacturaOtroClt";
            // 
            // colMovcajaIdnomina
            // 
            this.colMovcajaIdnomina.FieldName = "MovcajaIdnomina";
            this.colMovcajaIdnomina.Name = "colMovcajaIdnomina";
            // 
            // colMovcajaEsAnticipo
            // 
            this.colMovcajaEsAnticipo.FieldName = "MovcajaEsAnticipo";
            this.colMovcajaEsAnticipo.Name = "colMovcajaEsAnticipo";
            // 
            // colMovcajaAbonado
            // 
            this.colMovcajaAbonado.FieldName = "MovcajaAbonado";
            this.colMovcajaAbonado.Name = "colMovcajaAbonado";
            // 
            // colMovcajaBancoOrig
            // 
            this.colMovcajaBancoOrig.FieldName = "MovcajaBancoOrig";
            this.colMovcajaBancoOrig.Name = "colMovcajaBancoOrig";
            // 
            // colMovcajaIdImpuesto
            // 
            this.colMovcajaIdImpuesto.FieldName = "MovcajaIdImpuesto";
            this.colMovcajaIdImpuesto.Name = "colMovcajaIdImpuesto";
            // 
            // colMovCajaIdReciboPago
            // 
            this.colMovCajaIdReciboPago.FieldName = "MovCajaIdReciboPago";
            this.colMovCajaIdReciboPago.Name = "colMovCajaIdReciboPago";
            // 
            // colMovCajaIdAgrupa
            // 
            this.colMovCajaIdAgrupa.FieldName = "MovCajaIdAgrupa";
            this.colMovCajaIdAgrupa.Name = "colMovCajaIdAgrupa";
            // 
            // columnpagonombre
            // 
            this.columnpagonombre.Caption = "Pago";
            this.columnpagonombre.FieldName = "columnpagonombre";
            this.columnpagonombre.Name = "columnpagonombre";
            this.columnpagonombre.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.columnpagonombre.Visible = true;
            this.columnpagonombre.VisibleIndex = 0;
            this.columnpagonombre.Width = 122;
            // 
            // txtTotal
            // 
            this.txtTotal.EditValue = "21";
            this.txtTotal.Enabled = false;
            this.txtTotal.Location = new System.Drawing.Point(154, 130);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.txtTotal.Properties.Appearance.Options.UseFont = true;
            this.txtTotal.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Green;
            this.txtTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTotal.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtTotal.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtTotal.Properties.AutoHeight = false;
            this.txtTotal.Size = new System.Drawing.Size(111, 28);
            this.txtTotal.TabIndex = 176;
            // 
            // txtEntregado
            // 
            this.txtEntregado.EditValue = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.txtEntregado.Location = new System.Drawing.Point(154, 229);
            this.txtEntregado.Name = "txtEntregado";
            this.txtEntregado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntregado.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtEntregado.Properties.Appearance.Options.UseFont = true;
            this.txtEntregado.Properties.Appearance.Options.UseForeColor = true;
            this.txtEntregado.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEntregado.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEntregado.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtEntregado.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Blue;
            this.txtEntregado.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtEntregado.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEntregado.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtEntregado.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.txtEntregado.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtEntregado.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtEntregado.Properties.AutoHeight = false;
            this.txtEntregado.Properties.DisplayFormat.FormatString = "c2";
            this.txtEntregado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEntregado.Properties.EditFormat.FormatString = "c2";
            this.txtEntregado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEntregado.Properties.Mask.EditMask = "c2";
            this.txtEntregado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtEntregado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEntregado.Size = new System.Drawing.Size(111, 28);
            this.txtEntregado.TabIndex = 179;
            this.txtEntregado.TabStop = false;
            this.txtEntregado.EditValueChanged += new System.EventHandler(this.txtEntregado_EditValueChanged);
            this.txtEntregado.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEntregado_KeyUp);
            // 
            // txtPendiente
            // 
            this.txtPendiente.EditValue = "21";
            this.txtPendiente.Enabled = false;
            this.txtPendiente.Location = new System.Drawing.Point(154, 278);
            this.txtPendiente.Name = "txtPendiente";
            this.txtPendiente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPendiente.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtPendiente.Properties.Appearance.Options.UseFont = true;
            this.txtPendiente.Properties.Appearance.Options.UseForeColor = true;
            this.txtPendiente.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPendiente.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPendiente.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtPendiente.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            this.txtPendiente.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPendiente.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPendiente.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtPendiente.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtPendiente.Properties.AutoHeight = false;
            this.txtPendiente.Size = new System.Drawing.Size(111, 28);
            this.txtPendiente.TabIndex = 182;
            // 
            // txtCambio
            // 
            this.txtCambio.EditValue = "";
            this.txtCambio.Enabled = false;
            this.txtCambio.Location = new System.Drawing.Point(154, 327);
            this.txtCambio.Name = "txtCambio";
            this.txtCambio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCambio.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCambio.Properties.Appearance.Options.UseFont = true;
            this.txtCambio.Properties.Appearance.Options.UseForeColor = true;
            this.txtCambio.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCambio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCambio.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtCambio.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Blue;
            this.txtCambio.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtCambio.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCambio.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.txtCambio.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtCambio.Properties.AutoHeight = false;
            this.txtCambio.Size = new System.Drawing.Size(111, 28);
            this.txtCambio.TabIndex = 183;
            // 
            // bEfectivo
            // 
            this.bEfectivo.Appearance = System.Windows.Forms.Appearance.Button;
            this.bEfectivo.AutoCheck = false;
            this.bEfectivo.Checked = true;
            this.bEfectivo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bEfectivo.Location = new System.Drawing.Point(70, 48);
            this.bEfectivo.Name = "bEfectivo";
            this.bEfectivo.Size = new System.Drawing.Size(67, 57);
            this.bEfectivo.TabIndex = 184;
            this.bEfectivo.TabStop = true;
            this.bEfectivo.Tag = "";
            this.bEfectivo.Text = "Efectivo";
            this.bEfectivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bEfectivo.UseVisualStyleBackColor = true;
            this.bEfectivo.CheckedChanged += new System.EventHandler(this.bEfectivo_CheckedChanged);
            this.bEfectivo.Click += new System.EventHandler(this.bEfectivo_Click);
            // 
            // bTarjeta
            // 
            this.bTarjeta.Appearance = System.Windows.Forms.Appearance.Button;
            this.bTarjeta.AutoCheck = false;
            this.bTarjeta.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bTarjeta.Location = new System.Drawing.Point(159, 48);
            this.bTarjeta.Name = "bTarjeta";
            this.bTarjeta.Size = new System.Drawing.Size(67, 57);
            this.bTarjeta.TabIndex = 185;
            this.bTarjeta.Tag = "";
            this.bTarjeta.Text = "Tarjeta";
            this.bTarjeta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bTarjeta.UseVisualStyleBackColor = true;
            this.bTarjeta.CheckedChanged += new System.EventHandler(this.bTarjeta_CheckedChanged);
            this.bTarjeta.Click += new System.EventHandler(this.bTarjeta_Click);
            // 
            // bvale
            // 
            this.bvale.Appearance = System.Windows.Forms.Appearance.Button;
            this.bvale.AutoCheck = false;
            this.bvale.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bvale.Location = new System.Drawing.Point(250, 48);
            this.bvale.Name = "bvale";
            this.bvale.Size = new System.Drawing.Size(67, 57);
            this.bvale.TabIndex = 186;
            this.bvale.Tag = "";
            this.bvale.Text = "Vale";
            this.bvale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bvale.UseVisualStyleBackColor = true;
            this.bvale.CheckedChanged += new System.EventHandler(this.bvale_CheckedChanged);
            this.bvale.Click += new System.EventHandler(this.bvale_Click);
            // 
            // frmPagarbusinesTintoreria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 611);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPagarbusinesTintoreria";
            this.Text = "Pagos";
            this.Titulo = "Pagos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPagarbusinesTintoreria_FormClosing);
            this.Load += new System.EventHandler(this.frmPagarbusinesTintoreria_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPagarbusinesTintoreria_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmPagarbusinesTintoreria_PreviewKeyDown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntregas)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbclavesCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejillaintereses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntregado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPendiente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbFpago;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvEntregas;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bttCancelar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bttEntrega;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ImageList imgmarcas;
        private System.Windows.Forms.ToolStripButton bImpFac;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Button button1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private galriVik.Informes.CachedpruebasCrystal utto;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbclavesCobro;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraGrid.GridControl rejillaintereses;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BusinessObjects.ErpMovimientoCajaCollection erpMovimientoCajaCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaId;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaCajaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaCodCajero;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaObservacion;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaFpagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaArqueo;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaFCreacion;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaHora;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaDetalleCajaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaCantidadEntregada;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaCantidadCambio;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaTipoDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colCecontaContab;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaCodProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaDocPresu;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaClaveCobro;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaEmpleado;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaCajaOperacion;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaBanco;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaIdRecibo;
        private DevExpress.XtraGrid.Columns.GridColumn colMovcajaIdFacturaOtroClt;
        private DevExpress.XtraGrid.Columns.GridColumn colMovcajaIdnomina;
        private DevExpress.XtraGrid.Columns.GridColumn colMovcajaEsAnticipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMovcajaAbonado;
        private DevExpress.XtraGrid.Columns.GridColumn colMovcajaBancoOrig;
        private DevExpress.XtraGrid.Columns.GridColumn colMovcajaIdImpuesto;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaIdReciboPago;
        private DevExpress.XtraGrid.Columns.GridColumn colMovCajaIdAgrupa;
        private DevExpress.XtraGrid.Columns.GridColumn columnpagonombre;
        private DevExpress.XtraEditors.TextEdit txtEntregado;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.TextEdit txtCambio;
        private DevExpress.XtraEditors.TextEdit txtPendiente;
        private System.Windows.Forms.RadioButton bvale;
        private System.Windows.Forms.RadioButton bTarjeta;
        private System.Windows.Forms.RadioButton bEfectivo;
    }
}
