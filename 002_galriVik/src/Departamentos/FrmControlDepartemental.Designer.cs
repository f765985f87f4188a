namespace galriVik.Departamentos
{
    partial class FrmControlDepartemental {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(galriVik.Departamentos.FrmControlDepartemental));
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition9 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition10 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition11 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition12 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            this.coldesviacioncostepresupuestoasignado = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colpresucosteeje = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colrealizadopresup = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPresLineaTotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.BtnGeneraPedido = new System.Windows.Forms.ToolStripButton();
            this.bAlbaran = new System.Windows.Forms.ToolStripButton();
            this.btnrecalcular = new System.Windows.Forms.ToolStripButton();
            this.BtnGeneraObra = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.edtfiltro = new System.Windows.Forms.ToolStripTextBox();
            this.btnbusca = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.tsbquitarfiltro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colControldeparcod = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colControldeparnombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colControldepargastoreal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colControldepargastoejecutado = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colControlIngresos = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colControldeparbeneficioreal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colControldeparbeneficioejecutado = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colcostespresupuestados = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colingresopresup = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.coldiferenciapresupuestado = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpControlDepartamentalCollection1 = new BusinessObjects.ErpControlDepartamentalCollection();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.comboBoxmes = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.comboBoxEjercicio = new System.Windows.Forms.ComboBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.treeList1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 463);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.treeList1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Control Departamental y Presupuestario";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 463);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(10, 17);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(50, 13);
            label5.TabIndex = 81;
            label5.Text = "Ejercicio:";
            // 
            // coldesviacioncostepresupuestoasignado
            // 
            this.coldesviacioncostepresupuestoasignado.Caption = "% Desv. Gasto Presup.";
            this.coldesviacioncostepresupuestoasignado.FieldName = "ControldepartamentalDeviacioncostepresupuestoasignado";
            this.coldesviacioncostepresupuestoasignado.Format.FormatString = "n2";
            this.coldesviacioncostepresupuestoasignado.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldesviacioncostepresupuestoasignado.Name = "coldesviacioncostepresupuestoasignado";
            this.coldesviacioncostepresupuestoasignado.Visible = true;
            this.coldesviacioncostepresupuestoasignado.VisibleIndex = 4;
            this.coldesviacioncostepresupuestoasignado.Width = 167;
            // 
            // colpresucosteeje
            // 
            this.colpresucosteeje.Caption = "% Desv. Costes Presup - Ejec.";
            this.colpresucosteeje.FieldName = "ControldepartamentalDesviacioncostepresupuestoejecutado";
            this.colpresucosteeje.Format.FormatString = "n2";
            this.colpresucosteeje.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpresucosteeje.Name = "colpresucosteeje";
            this.colpresucosteeje.Width = 163;
            // 
            // colrealizadopresup
            // 
            this.colrealizadopresup.Caption = "% Desv. Ingresos Presup.";
            this.colrealizadopresup.FieldName = "ControldepartamentalDesviacioningresopresupuestado";
            this.colrealizadopresup.Format.FormatString = "n2";
            this.colrealizadopresup.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colrealizadopresup.Name = "colrealizadopresup";
            this.colrealizadopresup.Visible = true;
            this.colrealizadopresup.VisibleIndex = 7;
            this.colrealizadopresup.Width = 164;
            // 
            // colPresLineaTotal
            // 
            this.colPresLineaTotal.Caption = "% Desv. Costes Realizado";
            this.colPresLineaTotal.FieldName = "ControldepartamentalDesviaciongasto";
            this.colPresLineaTotal.Format.FormatString = "n2";
            this.colPresLineaTotal.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPresLineaTotal.Name = "colPresLineaTotal";
            this.colPresLineaTotal.OptionsColumn.AllowSort = false;
            this.colPresLineaTotal.Width = 141;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.BtnGeneraPedido,
            this.bAlbaran,
            this.btnrecalcular,
            this.BtnGeneraObra,
            this.toolStripSeparator3,
            this.edtfiltro,
            this.btnbusca,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator5,
            this.bBuscar,
            this.tsbquitarfiltro,
            this.toolStripSeparator2,
            this.bExcel,
            this.btnimprimir,
            this.toolStripSeparator1,
            this.toolStripDropDownButton4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 424);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 39);
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource32.text_x_generic;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(78, 36);
            this.toolStripButton1.Text = "Gastos";
            this.toolStripButton1.ToolTipText = "(Ctrl + P) Generar Pedido Cliente";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // BtnGeneraPedido
            // 
            this.BtnGeneraPedido.Image = global::galriVik.Resource32.package_x_generic;
            this.BtnGeneraPedido.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnGeneraPedido.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnGeneraPedido.Name = "BtnGeneraPedido";
            this.BtnGeneraPedido.Size = new System.Drawing.Size(128, 36);
            this.BtnGeneraPedido.Text = "Costes Ejecutados";
            this.BtnGeneraPedido.ToolTipText = "(Ctrl + P) Generar Pedido Cliente";
            this.BtnGeneraPedido.Visible = false;
            this.BtnGeneraPedido.Click += new System.EventHandler(this.BtnGeneraPedido_Click);
            // 
            // bAlbaran
            // 
            this.bAlbaran.Image = global::galriVik.Resource22.edit_paste;
            this.bAlbaran.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAlbaran.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bAlbaran.Name = "bAlbaran";
            this.bAlbaran.Size = new System.Drawing.Size(77, 36);
            this.bAlbaran.Text = "Ingresos";
            this.bAlbaran.Click += new System.EventHandler(this.bAlbaran_Click);
            // 
            // btnrecalcular
            // 
            this.btnrecalcular.Image = global::galriVik.Resource22.view_refresh;
            this.btnrecalcular.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnrecalcular.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrecalcular.Name = "btnrecalcular";
            this.btnrecalcular.Size = new System.Drawing.Size(87, 36);
            this.btnrecalcular.Text = "Recalcular";
            this.btnrecalcular.Click += new System.EventHandler(this.btnrecalcular_Click);
            // 
            // BtnGeneraObra
            // 
            this.BtnGeneraObra.Image = global::galriVik.Resource22.applications_development;
            this.BtnGeneraObra.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnGeneraObra.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnGeneraObra.Name = "BtnGeneraObra";
            this.BtnGeneraObra.Size = new System.Drawing.Size(93, 36);
            this.BtnGeneraObra.Text = "Mano Obra";
            this.BtnGeneraObra.ToolTipText = "( Ctrl + O ) Generar Obra";
            this.BtnGeneraObra.Visible = false;
            this.BtnGeneraObra.Click += new System.EventHandler(this.BtnGeneraObra_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // edtfiltro
            // 
            this.edtfiltro.BackColor = System.Drawing.Color.PapayaWhip;
            this.edtfiltro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtfiltro.Name = "edtfiltro";
            this.edtfiltro.Size = new System.Drawing.Size(200, 39);
            this.edtfiltro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtfiltro_KeyUp);
            // 
            // btnbusca
            // 
            this.btnbusca.Image = global::galriVik.Resource22.system_search;
            this.btnbusca.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnbusca.Name = "btnbusca";
            this.btnbusca.RightToLeftAutoMirrorImage = true;
            this.btnbusca.Size = new System.Drawing.Size(89, 36);
            this.btnbusca.Text = "F12 Buscar";
            this.btnbusca.Click += new System.EventHandler(this.btnbusca_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::galriVik.Resource16.go_previous;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(91, 36);
            this.toolStripButton3.Text = "F6 Anterior";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::galriVik.Resource16.go_next;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(103, 36);
            this.toolStripButton4.Text = "F10 Siguiente";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.folder_saved_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(63, 26);
            this.bBuscar.Text = "Filtrar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // tsbquitarfiltro
            // 
            this.tsbquitarfiltro.Image = global::galriVik.Resource22.edit_clear;
            this.tsbquitarfiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbquitarfiltro.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbquitarfiltro.Name = "tsbquitarfiltro";
            this.tsbquitarfiltro.Size = new System.Drawing.Size(98, 26);
            this.tsbquitarfiltro.Text = "Anular Filtro";
            this.tsbquitarfiltro.ToolTipText = "F5";
            this.tsbquitarfiltro.Click += new System.EventHandler(this.tsbquitarfiltro_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(105, 26);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnimprimir
            // 
            this.btnimprimir.Image = global::galriVik.Resource22.document_print;
            this.btnimprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(113, 26);
            this.btnimprimir.Text = "Imprimir Rejilla";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton4
            // 
            this.toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton4.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
            this.toolStripDropDownButton4.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton4.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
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
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colControldeparcod,
            this.colControldeparnombre,
            this.colControldepargastoreal,
            this.colControldepargastoejecutado,
            this.colPresLineaTotal,
            this.colControlIngresos,
            this.colControldeparbeneficioreal,
            this.colControldeparbeneficioejecutado,
            this.colcostespresupuestados,
            this.colingresopresup,
            this.coldiferenciapresupuestado,
            this.coldesviacioncostepresupuestoasignado,
            this.colpresucosteeje,
            this.colrealizadopresup});
            this.treeList1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeList1.DataSource = this.bindingSource1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            styleFormatCondition9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition9.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition9.Appearance.Options.UseFont = true;
            styleFormatCondition9.Appearance.Options.UseForeColor = true;
            styleFormatCondition9.Column = this.coldesviacioncostepresupuestoasignado;
            styleFormatCondition9.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition9.Expression = "[ControldepartamentalDeviacioncostepresupuestoasignado] < 0";
            styleFormatCondition10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition10.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition10.Appearance.Options.UseFont = true;
            styleFormatCondition10.Appearance.Options.UseForeColor = true;
            styleFormatCondition10.Column = this.colpresucosteeje;
            styleFormatCondition10.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition10.Expression = "[ControldepartamentalDesviacioncostepresupuestoejecutado] < 0";
            styleFormatCondition11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition11.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition11.Appearance.Options.UseFont = true;
            styleFormatCondition11.Appearance.Options.UseForeColor = true;
            styleFormatCondition11.Column = this.colrealizadopresup;
            styleFormatCondition11.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition11.Expression = "[ControldepartamentalDesviacioningresopresupuestado] < 0";
            styleFormatCondition12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition12.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition12.Appearance.Options.UseFont = true;
            styleFormatCondition12.Appearance.Options.UseForeColor = true;
            styleFormatCondition12.Column = this.colPresLineaTotal;
            styleFormatCondition12.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition12.Expression = "[ControldepartamentalDesviaciongasto] < 0";
            this.treeList1.FormatConditions.AddRange(new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[] {
            styleFormatCondition9,
            styleFormatCondition10,
            styleFormatCondition11,
            styleFormatCondition12});
            this.treeList1.KeyFieldName = "ControldepartamentalIddepartamento";
            this.treeList1.Location = new System.Drawing.Point(0, 90);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.PopulateServiceColumns = true;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsSelection.MultiSelect = true;
            this.treeList1.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.ParentFieldName = "ControldepartamentalDepartamentopadre";
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2});
            this.treeList1.Size = new System.Drawing.Size(1008, 334);
            this.treeList1.TabIndex = 77;
            this.treeList1.CustomDrawColumnHeader += new DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler(this.treeList1_CustomDrawColumnHeader);
            // 
            // colControldeparcod
            // 
            this.colControldeparcod.AppearanceHeader.BackColor = System.Drawing.Color.Gold;
            this.colControldeparcod.AppearanceHeader.Options.UseBackColor = true;
            this.colControldeparcod.Caption = "Cod.";
            this.colControldeparcod.FieldName = "ControldepartamentalCodigodepartamento";
            this.colControldeparcod.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.colControldeparcod.Name = "colControldeparcod";
            this.colControldeparcod.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colControldeparcod.Visible = true;
            this.colControldeparcod.VisibleIndex = 0;
            this.colControldeparcod.Width = 68;
            // 
            // colControldeparnombre
            // 
            this.colControldeparnombre.Caption = "Departamento";
            this.colControldeparnombre.FieldName = "ControdepartamentalNombre";
            this.colControldeparnombre.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Left;
            this.colControldeparnombre.Name = "colControldeparnombre";
            this.colControldeparnombre.OptionsColumn.AllowSort = false;
            this.colControldeparnombre.Visible = true;
            this.colControldeparnombre.VisibleIndex = 1;
            this.colControldeparnombre.Width = 279;
            // 
            // colControldepargastoreal
            // 
            this.colControldepargastoreal.AppearanceCell.Options.UseBackColor = true;
            this.colControldepargastoreal.Caption = "Gastos";
            this.colControldepargastoreal.FieldName = "ControldepartamentalGastoreal";
            this.colControldepargastoreal.Format.FormatString = "n2";
            this.colControldepargastoreal.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colControldepargastoreal.Name = "colControldepargastoreal";
            this.colControldepargastoreal.OptionsColumn.AllowSort = false;
            this.colControldepargastoreal.Visible = true;
            this.colControldepargastoreal.VisibleIndex = 3;
            this.colControldepargastoreal.Width = 114;
            // 
            // colControldepargastoejecutado
            // 
            this.colControldepargastoejecutado.Caption = "Costes Ejecutados";
            this.colControldepargastoejecutado.FieldName = "ControldepartamentalGastoejecutado";
            this.colControldepargastoejecutado.Format.FormatString = "n2";
            this.colControldepargastoejecutado.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colControldepargastoejecutado.Name = "colControldepargastoejecutado";
            this.colControldepargastoejecutado.OptionsColumn.AllowSort = false;
            this.colControldepargastoejecutado.Width = 111;
            // 
            // colControlIngresos
            // 
            this.colControlIngresos.Caption = "Ingresos";
            this.colControlIngresos.FieldName = "ControldepartamentalIngresos";
            this.colControlIngresos.Format.FormatString = "n2";
            this.colControlIngresos.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colControlIngresos.Name = "colControlIngresos";
            this.colControlIngresos.OptionsColumn.AllowSort = false;
            this.colControlIngresos.Visible = true;
            this.colControlIngresos.VisibleIndex = 6;
            this.colControlIngresos.Width = 118;
            // 
            // colControldeparbeneficioreal
            // 
            this.colControldeparbeneficioreal.Caption = "Beneficio";
            this.colControldeparbeneficioreal.FieldName = "ControldepartamentalBeneficioreal";
            this.colControldeparbeneficioreal.Format.FormatString = "n2";
            this.colControldeparbeneficioreal.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colControldeparbeneficioreal.Name = "colControldeparbeneficioreal";
            this.colControldeparbeneficioreal.Visible = true;
            this.colControldeparbeneficioreal.VisibleIndex = 8;
            this.colControldeparbeneficioreal.Width = 107;
            // 
            // colControldeparbeneficioejecutado
            // 
            this.colControldeparbeneficioejecutado.Caption = "Diferencia Ejecutada";
            this.colControldeparbeneficioejecutado.FieldName = "ControldepartamentalBeneficioejecutado";
            this.colControldeparbeneficioejecutado.Format.FormatString = "n2";
            this.colControldeparbeneficioejecutado.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colControldeparbeneficioejecutado.Name = "colControldeparbeneficioejecutado";
            this.colControldeparbeneficioejecutado.Width = 111;
            // 
            // colcostespresupuestados
            // 
            this.colcostespresupuestados.Caption = "Gastos Presupuestado";
            this.colcostespresupuestados.FieldName = "ControldepartamentalCostesPresupuestados";
            this.colcostespresupuestados.Format.FormatString = "n2";
            this.colcostespresupuestados.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcostespresupuestados.Name = "colcostespresupuestados";
            this.colcostespresupuestados.Visible = true;
            this.colcostespresupuestados.VisibleIndex = 2;
            this.colcostespresupuestados.Width = 125;
            // 
            // colingresopresup
            // 
            this.colingresopresup.Caption = "Ingresos Presupuestado";
            this.colingresopresup.FieldName = "ControldepartamentalIngresosPresupuestados";
            this.colingresopresup.Format.FormatString = "n2";
            this.colingresopresup.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colingresopresup.Name = "colingresopresup";
            this.colingresopresup.Visible = true;
            this.colingresopresup.VisibleIndex = 5;
            this.colingresopresup.Width = 130;
            // 
            // coldiferenciapresupuestado
            // 
            this.coldiferenciapresupuestado.Caption = "% Diferencia Presup.";
            this.coldiferenciapresupuestado.FieldName = "ControldepartamentalPorcDiferenciaPresupuesto";
            this.coldiferenciapresupuestado.Format.FormatString = "n2";
            this.coldiferenciapresupuestado.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldiferenciapresupuestado.Name = "coldiferenciapresupuestado";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contraerTodoToolStripMenuItem,
            this.expandirTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(154, 48);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpControlDepartamentalCollection1;
            this.erpControlDepartamentalCollection1.AllowDelete = true;
            this.erpControlDepartamentalCollection1.AllowEdit = true;
            this.erpControlDepartamentalCollection1.AllowNew = true;
            this.erpControlDepartamentalCollection1.EnableHierarchicalBinding = true;
            this.erpControlDepartamentalCollection1.Filter = "";
            this.erpControlDepartamentalCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpControlDepartamentalCollection1.Sort = "";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.comboBoxmes);
            this.panel3.Controls.Add(label1);
            this.panel3.Controls.Add(this.comboBoxEjercicio);
            this.panel3.Controls.Add(label5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 57);
            this.panel3.TabIndex = 78;
            // 
            // comboBoxmes
            // 
            this.comboBoxmes.DropDownHeight = 85;
            this.comboBoxmes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxmes.FormattingEnabled = true;
            this.comboBoxmes.IntegralHeight = false;
            this.comboBoxmes.Items.AddRange(new object[] {
            "Todos",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.comboBoxmes.Location = new System.Drawing.Point(210, 14);
            this.comboBoxmes.MaxDropDownItems = 5;
            this.comboBoxmes.Name = "comboBoxmes";
            this.comboBoxmes.Size = new System.Drawing.Size(96, 21);
            this.comboBoxmes.TabIndex = 90;
            this.comboBoxmes.SelectedIndexChanged += new System.EventHandler(this.comboBoxmes_SelectedIndexChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(171, 17);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(30, 13);
            label1.TabIndex = 89;
            label1.Text = "Mes:";
            // 
            // comboBoxEjercicio
            // 
            this.comboBoxEjercicio.DropDownHeight = 85;
            this.comboBoxEjercicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEjercicio.FormattingEnabled = true;
            this.comboBoxEjercicio.IntegralHeight = false;
            this.comboBoxEjercicio.Location = new System.Drawing.Point(66, 14);
            this.comboBoxEjercicio.MaxDropDownItems = 5;
            this.comboBoxEjercicio.Name = "comboBoxEjercicio";
            this.comboBoxEjercicio.Size = new System.Drawing.Size(96, 21);
            this.comboBoxEjercicio.TabIndex = 82;
            this.comboBoxEjercicio.SelectedIndexChanged += new System.EventHandler(this.comboBoxEjercicio_SelectedIndexChanged);
            // 
            // FrmControlDepartemental
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 463);
            this.Name = "FrmControlDepartemental";
            this.Text = "Control Departamental y Presupuestario";
            this.Titulo = "Control Departamental y Presupuestario";
            this.Load += new System.EventHandler(this.FrmControlDepartemental_Load);
            this.Shown += new System.EventHandler(this.FrmControlDepartemental_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmControlDepartemental_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton BtnGeneraPedido;
        private System.Windows.Forms.ToolStripButton bAlbaran;
        private System.Windows.Forms.ToolStripButton BtnGeneraObra;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripButton btnimprimir;
        private System.Windows.Forms.ToolStripButton bExcel;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colControldeparcod;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colControldeparnombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colControldepargastoreal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colControldepargastoejecutado;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresLineaTotal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colControlIngresos;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colControldeparbeneficioreal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colControldeparbeneficioejecutado;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox comboBoxEjercicio;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpControlDepartamentalCollection erpControlDepartamentalCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbquitarfiltro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton4;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripTextBox edtfiltro;
        private System.Windows.Forms.ToolStripButton btnbusca;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colcostespresupuestados;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colingresopresup;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coldiferenciapresupuestado;
        private DevExpress.XtraTreeList.Columns.TreeListColumn coldesviacioncostepresupuestoasignado;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colpresucosteeje;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colrealizadopresup;
        private System.Windows.Forms.ComboBox comboBoxmes;
        private System.Windows.Forms.ToolStripButton btnrecalcular;
    }
}
