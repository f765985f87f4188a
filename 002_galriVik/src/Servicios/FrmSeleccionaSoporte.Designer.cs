namespace galriVik.Servicios
{
    partial class FrmSeleccionaSoporte
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton bBuscar;

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colquitargasto;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox edtdescontrato;
        private DevExpress.XtraEditors.ButtonEdit EditContrato;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxcliente;
        private System.Windows.Forms.TextBox textBoxbonocli;
        private System.Windows.Forms.TextBox textBoxconsumido;
        private System.Windows.Forms.TextBox textBoxBONO;
        private System.Windows.Forms.CheckBox checkBoxmatenimiento;
        private System.Windows.Forms.TextBox textBoxresto;
        private DevExpress.XtraEditors.TextEdit tDuracion;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBoxsesion;
        private System.Windows.Forms.TextBox textBoxtipo;
        private System.Windows.Forms.TextBox textBoximporte;
        private DevExpress.XtraEditors.TextEdit textEditPRECIO;
        private BusinessObjects.ErpVistaBonoServiciosCollection erpVistaBonoServiciosCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colaplicado;
        private System.Windows.Forms.CheckBox checkBoxgeneraalbaran;
        private System.Windows.Forms.CheckBox checkBoxnoregistable;
        private System.Windows.Forms.ComboBox comboBoxFacturableManoObra;
        private System.Windows.Forms.TextBox textBoxdescrip;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TimeEdit timeEditHoraIni;
        private System.Windows.Forms.TextBox textBoxhoraseccion;
        private System.Windows.Forms.ComboBox obraComboBox;
        private System.Windows.Forms.Label labelTareaObra;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionaSoporte));
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label14;
            this.labelTareaObra = new System.Windows.Forms.Label();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaBonoServiciosCollection1 = new BusinessObjects.ErpVistaBonoServiciosCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colquitargasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaplicado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.edtdescontrato = new System.Windows.Forms.TextBox();
            this.EditContrato = new DevExpress.XtraEditors.ButtonEdit();
            this.button2 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxcliente = new System.Windows.Forms.TextBox();
            this.textBoxBONO = new System.Windows.Forms.TextBox();
            this.textBoxconsumido = new System.Windows.Forms.TextBox();
            this.textBoxbonocli = new System.Windows.Forms.TextBox();
            this.checkBoxmatenimiento = new System.Windows.Forms.CheckBox();
            this.tDuracion = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxresto = new System.Windows.Forms.TextBox();
            this.groupBoxsesion = new System.Windows.Forms.GroupBox();
            this.textBoxhoraseccion = new System.Windows.Forms.TextBox();
            this.textBoxdescrip = new System.Windows.Forms.TextBox();
            this.comboBoxFacturableManoObra = new System.Windows.Forms.ComboBox();
            this.textBoxtipo = new System.Windows.Forms.TextBox();
            this.textBoximporte = new System.Windows.Forms.TextBox();
            this.textEditPRECIO = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxnoregistable = new System.Windows.Forms.CheckBox();
            this.checkBoxgeneraalbaran = new System.Windows.Forms.CheckBox();
            this.timeEditHoraIni = new DevExpress.XtraEditors.TimeEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.obraComboBox = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tDuracion.Properties)).BeginInit();
            this.groupBoxsesion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPRECIO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraIni.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.labelTareaObra);
            this.gradientPanel1.Controls.Add(this.label13);
            this.gradientPanel1.Controls.Add(this.obraComboBox);
            this.gradientPanel1.Controls.Add(this.timeEditHoraIni);
            this.gradientPanel1.Controls.Add(this.checkBoxgeneraalbaran);
            this.gradientPanel1.Controls.Add(this.checkBoxnoregistable);
            this.gradientPanel1.Controls.Add(this.groupBoxsesion);
            this.gradientPanel1.Controls.Add(this.tDuracion);
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.checkBoxmatenimiento);
            this.gradientPanel1.Controls.Add(label7);
            this.gradientPanel1.Controls.Add(this.textBoxbonocli);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(this.textBoxconsumido);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.textBoxBONO);
            this.gradientPanel1.Controls.Add(this.textBoxcliente);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.groupControl2);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(712, 585);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBoxcliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBoxBONO, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBoxconsumido, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBoxbonocli, 0);
            this.gradientPanel1.Controls.SetChildIndex(label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxmatenimiento, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDuracion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBoxsesion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxnoregistable, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxgeneraalbaran, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.timeEditHoraIni, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.obraComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelTareaObra, 0);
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
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(712, 33);
            this.lblTitulo.Text = "Selección Soporte";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(712, 585);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(5, 9);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(54, 13);
            label3.TabIndex = 193;
            label3.Text = "Contrato:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(39, 81);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(117, 13);
            label4.TabIndex = 244;
            label4.Text = "Bono Total Contratado:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(255, 81);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(117, 13);
            label6.TabIndex = 246;
            label6.Text = "Bono Total Consumido:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(473, 81);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(114, 13);
            label7.TabIndex = 248;
            label7.Text = "Bono Total Disponible:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(257, 48);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(154, 13);
            label1.TabIndex = 253;
            label1.Text = "Duración Sesión Aplicable:";
            label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(188, 78);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(45, 13);
            label2.TabIndex = 255;
            label2.Text = "Precio:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(330, 78);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(89, 13);
            label9.TabIndex = 257;
            label9.Text = "Importe Total:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = System.Drawing.SystemColors.ControlText;
            label10.Location = new System.Drawing.Point(18, 20);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(68, 13);
            label10.TabIndex = 259;
            label10.Text = "Tipo Parte:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = System.Drawing.SystemColors.ControlText;
            label11.Location = new System.Drawing.Point(18, 78);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(70, 13);
            label11.TabIndex = 261;
            label11.Tag = 256;
            label11.Text = "Facturable:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = System.Drawing.SystemColors.ControlText;
            label12.Location = new System.Drawing.Point(18, 104);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(149, 13);
            label12.TabIndex = 263;
            label12.Text = "Descripción Corta Sesión:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(18, 48);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(131, 13);
            label14.TabIndex = 264;
            label14.Text = "Hora Sesión Aplicable:";
            // 
            // labelTareaObra
            // 
            this.labelTareaObra.AutoSize = true;
            this.labelTareaObra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTareaObra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTareaObra.Location = new System.Drawing.Point(280, 513);
            this.labelTareaObra.Name = "labelTareaObra";
            this.labelTareaObra.Size = new System.Drawing.Size(73, 13);
            this.labelTareaObra.TabIndex = 266;
            this.labelTareaObra.Text = "Tarea Obra:";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela,
            this.bBuscar});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 560);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(712, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 55;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Controls.Add(this.panel3);
            this.groupControl2.Enabled = false;
            this.groupControl2.Location = new System.Drawing.Point(87, 135);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(591, 194);
            this.groupControl2.TabIndex = 97;
            this.groupControl2.TabStop = true;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource2;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 22);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(587, 111);
            this.gridControl1.TabIndex = 141;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.erpVistaBonoServiciosCollection1;
            // 
            // erpVistaBonoServiciosCollection1
            // 
            this.erpVistaBonoServiciosCollection1.AllowDelete = true;
            this.erpVistaBonoServiciosCollection1.AllowEdit = true;
            this.erpVistaBonoServiciosCollection1.AllowNew = true;
            this.erpVistaBonoServiciosCollection1.EnableHierarchicalBinding = true;
            this.erpVistaBonoServiciosCollection1.Filter = "";
            this.erpVistaBonoServiciosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaBonoServiciosCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn4,
            this.colquitargasto,
            this.gridColumn2,
            this.colaplicado});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nombre";
            this.gridColumn1.FieldName = "Nombre";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 249;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Código";
            this.gridColumn4.FieldName = "Id";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 80;
            // 
            // colquitargasto
            // 
            this.colquitargasto.Caption = "Quitar";
            this.colquitargasto.ColumnEdit = this.repositoryItemPictureEdit2;
            this.colquitargasto.FieldName = "colquitargasto";
            this.colquitargasto.Name = "colquitargasto";
            this.colquitargasto.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colquitargasto.Visible = true;
            this.colquitargasto.VisibleIndex = 4;
            this.colquitargasto.Width = 67;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Bono Disponible";
            this.gridColumn2.DisplayFormat.FormatString = "n4";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "Bonodisponible";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 93;
            // 
            // colaplicado
            // 
            this.colaplicado.Caption = "Aplicado";
            this.colaplicado.DisplayFormat.FormatString = "n4";
            this.colaplicado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaplicado.FieldName = "Aplicado";
            this.colaplicado.Name = "colaplicado";
            this.colaplicado.Visible = true;
            this.colaplicado.VisibleIndex = 3;
            this.colaplicado.Width = 80;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.edtdescontrato);
            this.panel3.Controls.Add(this.EditContrato);
            this.panel3.Controls.Add(label3);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(2, 133);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(587, 59);
            this.panel3.TabIndex = 143;
            // 
            // edtdescontrato
            // 
            this.edtdescontrato.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdescontrato.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtdescontrato.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdescontrato.ForeColor = System.Drawing.Color.Gray;
            this.edtdescontrato.Location = new System.Drawing.Point(145, 6);
            this.edtdescontrato.Name = "edtdescontrato";
            this.edtdescontrato.ReadOnly = true;
            this.edtdescontrato.Size = new System.Drawing.Size(431, 21);
            this.edtdescontrato.TabIndex = 242;
            this.edtdescontrato.TabStop = false;
            this.edtdescontrato.Tag = "I";
            // 
            // EditContrato
            // 
            this.EditContrato.Location = new System.Drawing.Point(56, 6);
            this.EditContrato.Name = "EditContrato";
            this.EditContrato.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.EditContrato.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.EditContrato.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.EditContrato.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.EditContrato.Properties.AutoHeight = false;
            this.EditContrato.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.EditContrato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EditContrato.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.EditContrato.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.EditContrato.Size = new System.Drawing.Size(82, 21);
            this.EditContrato.TabIndex = 1;
            this.EditContrato.Tag = "B";
            this.EditContrato.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editdptogasto_ButtonClick);
            this.EditContrato.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editfecha_KeyUp);
            this.EditContrato.Validating += new System.ComponentModel.CancelEventHandler(this.editdptogasto_Validating);
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.button2.Location = new System.Drawing.Point(0, 36);
            this.button2.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(587, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "Añadir Bono";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            this.button2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button2_MouseClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(39, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 101;
            this.label5.Text = "Cliente:";
            // 
            // textBoxcliente
            // 
            this.textBoxcliente.BackColor = System.Drawing.Color.LemonChiffon;
            this.textBoxcliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxcliente.ForeColor = System.Drawing.Color.Gray;
            this.textBoxcliente.Location = new System.Drawing.Point(87, 51);
            this.textBoxcliente.Name = "textBoxcliente";
            this.textBoxcliente.ReadOnly = true;
            this.textBoxcliente.Size = new System.Drawing.Size(293, 21);
            this.textBoxcliente.TabIndex = 243;
            this.textBoxcliente.TabStop = false;
            this.textBoxcliente.Tag = "I";
            // 
            // textBoxBONO
            // 
            this.textBoxBONO.BackColor = System.Drawing.Color.LemonChiffon;
            this.textBoxBONO.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxBONO.Enabled = false;
            this.textBoxBONO.ForeColor = System.Drawing.Color.Gray;
            this.textBoxBONO.Location = new System.Drawing.Point(162, 78);
            this.textBoxBONO.Name = "textBoxBONO";
            this.textBoxBONO.Size = new System.Drawing.Size(82, 21);
            this.textBoxBONO.TabIndex = 245;
            this.textBoxBONO.Tag = "I";
            // 
            // textBoxconsumido
            // 
            this.textBoxconsumido.BackColor = System.Drawing.Color.LemonChiffon;
            this.textBoxconsumido.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxconsumido.Enabled = false;
            this.textBoxconsumido.ForeColor = System.Drawing.Color.Gray;
            this.textBoxconsumido.Location = new System.Drawing.Point(378, 78);
            this.textBoxconsumido.Name = "textBoxconsumido";
            this.textBoxconsumido.Size = new System.Drawing.Size(82, 21);
            this.textBoxconsumido.TabIndex = 247;
            this.textBoxconsumido.Tag = "I";
            // 
            // textBoxbonocli
            // 
            this.textBoxbonocli.BackColor = System.Drawing.Color.LemonChiffon;
            this.textBoxbonocli.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxbonocli.Enabled = false;
            this.textBoxbonocli.ForeColor = System.Drawing.Color.Gray;
            this.textBoxbonocli.Location = new System.Drawing.Point(596, 78);
            this.textBoxbonocli.Name = "textBoxbonocli";
            this.textBoxbonocli.Size = new System.Drawing.Size(82, 21);
            this.textBoxbonocli.TabIndex = 249;
            this.textBoxbonocli.Tag = "I";
            // 
            // checkBoxmatenimiento
            // 
            this.checkBoxmatenimiento.AutoSize = true;
            this.checkBoxmatenimiento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkBoxmatenimiento.Location = new System.Drawing.Point(42, 112);
            this.checkBoxmatenimiento.Name = "checkBoxmatenimiento";
            this.checkBoxmatenimiento.Size = new System.Drawing.Size(185, 17);
            this.checkBoxmatenimiento.TabIndex = 250;
            this.checkBoxmatenimiento.TabStop = false;
            this.checkBoxmatenimiento.Text = "Aplicar Bono Mantenimiento";
            this.checkBoxmatenimiento.UseVisualStyleBackColor = true;
            this.checkBoxmatenimiento.Click += new System.EventHandler(this.checkBoxmatenimiento_Click);
            // 
            // tDuracion
            // 
            this.tDuracion.Enabled = false;
            this.tDuracion.Location = new System.Drawing.Point(623, 51);
            this.tDuracion.Name = "tDuracion";
            this.tDuracion.Properties.Appearance.Options.UseTextOptions = true;
            this.tDuracion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tDuracion.Properties.DisplayFormat.FormatString = "n4";
            this.tDuracion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tDuracion.Properties.EditFormat.FormatString = "n4";
            this.tDuracion.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tDuracion.Properties.Mask.EditMask = "n4";
            this.tDuracion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tDuracion.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tDuracion.Size = new System.Drawing.Size(55, 20);
            this.tDuracion.TabIndex = 2;
            this.tDuracion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tDuracion_KeyUp);
            this.tDuracion.Validated += new System.EventHandler(this.tDuracion_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(530, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 252;
            this.label8.Text = "Duración Sesión:";
            // 
            // textBoxresto
            // 
            this.textBoxresto.BackColor = System.Drawing.Color.LemonChiffon;
            this.textBoxresto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxresto.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxresto.Enabled = false;
            this.textBoxresto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxresto.ForeColor = System.Drawing.Color.Gray;
            this.textBoxresto.Location = new System.Drawing.Point(419, 45);
            this.textBoxresto.Name = "textBoxresto";
            this.textBoxresto.Size = new System.Drawing.Size(82, 21);
            this.textBoxresto.TabIndex = 254;
            this.textBoxresto.Tag = "I";
            this.textBoxresto.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // groupBoxsesion
            // 
            this.groupBoxsesion.Controls.Add(label14);
            this.groupBoxsesion.Controls.Add(this.textBoxhoraseccion);
            this.groupBoxsesion.Controls.Add(this.textBoxdescrip);
            this.groupBoxsesion.Controls.Add(label12);
            this.groupBoxsesion.Controls.Add(this.comboBoxFacturableManoObra);
            this.groupBoxsesion.Controls.Add(label11);
            this.groupBoxsesion.Controls.Add(this.textBoxtipo);
            this.groupBoxsesion.Controls.Add(label10);
            this.groupBoxsesion.Controls.Add(label9);
            this.groupBoxsesion.Controls.Add(this.textBoximporte);
            this.groupBoxsesion.Controls.Add(this.textEditPRECIO);
            this.groupBoxsesion.Controls.Add(label2);
            this.groupBoxsesion.Controls.Add(label1);
            this.groupBoxsesion.Controls.Add(this.textBoxresto);
            this.groupBoxsesion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBoxsesion.Location = new System.Drawing.Point(70, 358);
            this.groupBoxsesion.Name = "groupBoxsesion";
            this.groupBoxsesion.Size = new System.Drawing.Size(608, 147);
            this.groupBoxsesion.TabIndex = 2;
            this.groupBoxsesion.TabStop = false;
            this.groupBoxsesion.Text = "Operación a Realizar";
            // 
            // textBoxhoraseccion
            // 
            this.textBoxhoraseccion.BackColor = System.Drawing.Color.LemonChiffon;
            this.textBoxhoraseccion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxhoraseccion.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxhoraseccion.Enabled = false;
            this.textBoxhoraseccion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textBoxhoraseccion.ForeColor = System.Drawing.Color.Gray;
            this.textBoxhoraseccion.Location = new System.Drawing.Point(160, 44);
            this.textBoxhoraseccion.Name = "textBoxhoraseccion";
            this.textBoxhoraseccion.Size = new System.Drawing.Size(82, 21);
            this.textBoxhoraseccion.TabIndex = 265;
            this.textBoxhoraseccion.Tag = "I";
            // 
            // textBoxdescrip
            // 
            this.textBoxdescrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxdescrip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textBoxdescrip.Location = new System.Drawing.Point(171, 101);
            this.textBoxdescrip.Name = "textBoxdescrip";
            this.textBoxdescrip.Size = new System.Drawing.Size(422, 21);
            this.textBoxdescrip.TabIndex = 2;
            this.textBoxdescrip.Tag = "";
            this.textBoxdescrip.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxdescrip_KeyUp);
            // 
            // comboBoxFacturableManoObra
            // 
            this.comboBoxFacturableManoObra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxFacturableManoObra.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxFacturableManoObra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFacturableManoObra.FormattingEnabled = true;
            this.comboBoxFacturableManoObra.Items.AddRange(new object[] {
            "Si",
            "No"});
            this.comboBoxFacturableManoObra.Location = new System.Drawing.Point(97, 74);
            this.comboBoxFacturableManoObra.Name = "comboBoxFacturableManoObra";
            this.comboBoxFacturableManoObra.Size = new System.Drawing.Size(80, 22);
            this.comboBoxFacturableManoObra.TabIndex = 262;
            this.comboBoxFacturableManoObra.TabStop = false;
            this.comboBoxFacturableManoObra.SelectedIndexChanged += new System.EventHandler(this.comboBoxFacturableManoObra_SelectedIndexChanged);
            // 
            // textBoxtipo
            // 
            this.textBoxtipo.BackColor = System.Drawing.Color.LemonChiffon;
            this.textBoxtipo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxtipo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textBoxtipo.ForeColor = System.Drawing.Color.Gray;
            this.textBoxtipo.Location = new System.Drawing.Point(97, 17);
            this.textBoxtipo.Name = "textBoxtipo";
            this.textBoxtipo.ReadOnly = true;
            this.textBoxtipo.Size = new System.Drawing.Size(404, 21);
            this.textBoxtipo.TabIndex = 260;
            this.textBoxtipo.TabStop = false;
            this.textBoxtipo.Tag = "I";
            // 
            // textBoximporte
            // 
            this.textBoximporte.BackColor = System.Drawing.Color.LemonChiffon;
            this.textBoximporte.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoximporte.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoximporte.Enabled = false;
            this.textBoximporte.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textBoximporte.ForeColor = System.Drawing.Color.Gray;
            this.textBoximporte.Location = new System.Drawing.Point(421, 75);
            this.textBoximporte.Name = "textBoximporte";
            this.textBoximporte.Size = new System.Drawing.Size(80, 21);
            this.textBoximporte.TabIndex = 258;
            this.textBoximporte.Tag = "I";
            // 
            // textEditPRECIO
            // 
            this.textEditPRECIO.Location = new System.Drawing.Point(236, 75);
            this.textEditPRECIO.Name = "textEditPRECIO";
            this.textEditPRECIO.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEditPRECIO.Properties.Appearance.Options.UseFont = true;
            this.textEditPRECIO.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPRECIO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPRECIO.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.textEditPRECIO.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.textEditPRECIO.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.textEditPRECIO.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.textEditPRECIO.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.textEditPRECIO.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.textEditPRECIO.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditPRECIO.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textEditPRECIO.Properties.AutoHeight = false;
            this.textEditPRECIO.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditPRECIO.Properties.DisplayFormat.FormatString = "n2";
            this.textEditPRECIO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPRECIO.Properties.EditFormat.FormatString = "n2";
            this.textEditPRECIO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPRECIO.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.textEditPRECIO.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.textEditPRECIO.Properties.Mask.EditMask = "n2";
            this.textEditPRECIO.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPRECIO.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditPRECIO.Size = new System.Drawing.Size(83, 21);
            this.textEditPRECIO.TabIndex = 1;
            this.textEditPRECIO.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditPRECIO_KeyUp);
            this.textEditPRECIO.Validating += new System.ComponentModel.CancelEventHandler(this.textEditPRECIO_Validating);
            // 
            // checkBoxnoregistable
            // 
            this.checkBoxnoregistable.AutoSize = true;
            this.checkBoxnoregistable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkBoxnoregistable.Location = new System.Drawing.Point(46, 335);
            this.checkBoxnoregistable.Name = "checkBoxnoregistable";
            this.checkBoxnoregistable.Size = new System.Drawing.Size(143, 17);
            this.checkBoxnoregistable.TabIndex = 265;
            this.checkBoxnoregistable.TabStop = false;
            this.checkBoxnoregistable.Text = "Sesión No Registable";
            this.checkBoxnoregistable.UseVisualStyleBackColor = true;
            this.checkBoxnoregistable.Click += new System.EventHandler(this.checkBoxnoregistable_Click);
            // 
            // checkBoxgeneraalbaran
            // 
            this.checkBoxgeneraalbaran.AutoSize = true;
            this.checkBoxgeneraalbaran.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkBoxgeneraalbaran.Location = new System.Drawing.Point(42, 511);
            this.checkBoxgeneraalbaran.Name = "checkBoxgeneraalbaran";
            this.checkBoxgeneraalbaran.Size = new System.Drawing.Size(119, 17);
            this.checkBoxgeneraalbaran.TabIndex = 266;
            this.checkBoxgeneraalbaran.TabStop = false;
            this.checkBoxgeneraalbaran.Text = "Generar Albarán";
            this.checkBoxgeneraalbaran.UseVisualStyleBackColor = true;
            // 
            // timeEditHoraIni
            // 
            this.timeEditHoraIni.EditValue = new System.DateTime(2016, 2, 10, 0, 0, 0, 0);
            this.timeEditHoraIni.Location = new System.Drawing.Point(461, 52);
            this.timeEditHoraIni.Name = "timeEditHoraIni";
            this.timeEditHoraIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditHoraIni.Size = new System.Drawing.Size(63, 20);
            this.timeEditHoraIni.TabIndex = 1;
            this.timeEditHoraIni.KeyUp += new System.Windows.Forms.KeyEventHandler(this.timeEditHoraIni_KeyUp);
            this.timeEditHoraIni.Validating += new System.ComponentModel.CancelEventHandler(this.timeEditHoraIni_Validating);
            this.timeEditHoraIni.Validated += new System.EventHandler(this.timeEditHoraIni_Validated);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(390, 54);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 13);
            this.label13.TabIndex = 268;
            this.label13.Text = "Hora Sesión:";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // obraComboBox
            // 
            this.obraComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obraComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.obraComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.obraComboBox.FormattingEnabled = true;
            this.obraComboBox.Items.AddRange(new object[] {
            "Si",
            "No"});
            this.obraComboBox.Location = new System.Drawing.Point(358, 509);
            this.obraComboBox.Name = "obraComboBox";
            this.obraComboBox.Size = new System.Drawing.Size(320, 22);
            this.obraComboBox.TabIndex = 269;
            this.obraComboBox.TabStop = false;
            // 
            // FrmSeleccionaSoporte
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 585);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmSeleccionaSoporte.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmSeleccionaSoporte";
            this.Text = "Selección Soporte";
            this.Titulo = "Selección Soporte";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSeleccionaSoporte_FormClosing);
            this.Load += new System.EventHandler(this.FrmSeleccionaSoporte_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionaSoporte_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.pannel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tDuracion.Properties)).EndInit();
            this.groupBoxsesion.ResumeLayout(false);
            this.groupBoxsesion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPRECIO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraIni.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
