namespace galriVik.Cuadros_de_Mando
{
    partial class frmConfiguraFormatos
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguraFormatos));
            this.lblcabecera = new System.Windows.Forms.Label();
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbttTabla = new System.Windows.Forms.ToolStripButton();
            this.BtnElimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.btnsube = new System.Windows.Forms.ToolStripButton();
            this.btnbaja = new System.Windows.Forms.ToolStripButton();
            this.btnexporta = new System.Windows.Forms.ToolStripButton();
            this.btnimporta = new System.Windows.Forms.ToolStripButton();
            this.PanelDatos = new System.Windows.Forms.Panel();
            this.chkusuarios = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lblfin = new System.Windows.Forms.Label();
            this.btndesignadash = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btndesign = new System.Windows.Forms.Button();
            this.LParametros = new DevExpress.XtraEditors.ListBoxControl();
            this.chkvisible = new System.Windows.Forms.CheckBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpCuadrosMandosDetCollection1 = new BusinessObjects.ErpCuadrosMandosDetCollection();
            this.label3 = new System.Windows.Forms.Label();
            this.edtsql = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edtdesc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.erpCuadrosMandosParamCollection1 = new BusinessObjects.ErpCuadrosMandosParamCollection();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCabeceraFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsultaSql = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVisible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnmarca = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            this.PanelDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkusuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LParametros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.PanelDatos);
            this.gradientPanel1.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.gradientPanel1.Controls.Add(this.lblcabecera);
            this.gradientPanel1.Size = new System.Drawing.Size(934, 762);
            this.gradientPanel1.Controls.SetChildIndex(this.lblcabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.PanelDatos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(934, 33);
            this.lblTitulo.Text = "Configuración de Formatos del Cuadro de Mando";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(934, 762);
            // 
            // lblcabecera
            // 
            this.lblcabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblcabecera.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcabecera.Location = new System.Drawing.Point(0, 33);
            this.lblcabecera.Name = "lblcabecera";
            this.lblcabecera.Size = new System.Drawing.Size(934, 25);
            this.lblcabecera.TabIndex = 28;
            this.lblcabecera.Text = "label1";
            this.lblcabecera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // eRP_FAMILIABindingNavigator
            // 
            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.eRP_FAMILIABindingNavigator.CountItem = null;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator1,
            this.tsbttTabla,
            this.BtnElimina,
            this.toolStripSeparator2,
            this.toolStripSeparator3,
            this.bSalir,
            this.btnacepta,
            this.btncancela,
            this.btnsube,
            this.btnbaja,
            this.btnexporta,
            this.btnimporta});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 733);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(934, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 31;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(71, 26);
            this.bindingNavigatorAddNewItem.Text = " Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbttTabla
            // 
            this.tsbttTabla.Image = Resource22._1272916389_edit_list_icon22;
            this.tsbttTabla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbttTabla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbttTabla.Name = "tsbttTabla";
            this.tsbttTabla.Size = new System.Drawing.Size(63, 26);
            this.tsbttTabla.Text = "Editar";
            this.tsbttTabla.Click += new System.EventHandler(this.tsbttTabla_Click);
            // 
            // BtnElimina
            // 
            this.BtnElimina.Image = Resource32.user_trash_full;
            this.BtnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnElimina.Name = "BtnElimina";
            this.BtnElimina.Size = new System.Drawing.Size(70, 26);
            this.BtnElimina.Text = "Eliminar";
            this.BtnElimina.Click += new System.EventHandler(this.BtnElimina_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // btnsube
            // 
            this.btnsube.Image = Resource22.go_top;
            this.btnsube.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsube.Name = "btnsube";
            this.btnsube.Size = new System.Drawing.Size(90, 26);
            this.btnsube.Text = "Subir Orden";
            this.btnsube.Click += new System.EventHandler(this.btnsube_Click);
            // 
            // btnbaja
            // 
            this.btnbaja.Image = Resource22.go_bottom;
            this.btnbaja.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnbaja.Name = "btnbaja";
            this.btnbaja.Size = new System.Drawing.Size(89, 26);
            this.btnbaja.Text = "Bajar Orden";
            this.btnbaja.Click += new System.EventHandler(this.btnbaja_Click);
            // 
            // btnexporta
            // 
            this.btnexporta.Image = galriVik.Properties.Resources.document_save;
            this.btnexporta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnexporta.Name = "btnexporta";
            this.btnexporta.Size = new System.Drawing.Size(119, 26);
            this.btnexporta.Text = "Exportar Formato";
            this.btnexporta.Click += new System.EventHandler(this.btnexporta_Click);
            // 
            // btnimporta
            // 
            this.btnimporta.Image = Resource22.document_open;
            this.btnimporta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimporta.Name = "btnimporta";
            this.btnimporta.Size = new System.Drawing.Size(121, 26);
            this.btnimporta.Text = "Importar Formato";
            this.btnimporta.Click += new System.EventHandler(this.btnimporta_Click);
            // 
            // PanelDatos
            // 
            this.PanelDatos.Controls.Add(this.button2);
            this.PanelDatos.Controls.Add(this.btnmarca);
            this.PanelDatos.Controls.Add(this.chkusuarios);
            this.PanelDatos.Controls.Add(this.lblfin);
            this.PanelDatos.Controls.Add(this.btndesignadash);
            this.PanelDatos.Controls.Add(this.button1);
            this.PanelDatos.Controls.Add(this.btndesign);
            this.PanelDatos.Controls.Add(this.LParametros);
            this.PanelDatos.Controls.Add(this.chkvisible);
            this.PanelDatos.Controls.Add(this.label3);
            this.PanelDatos.Controls.Add(this.edtsql);
            this.PanelDatos.Controls.Add(this.label2);
            this.PanelDatos.Controls.Add(this.edtdesc);
            this.PanelDatos.Controls.Add(this.label1);
            this.PanelDatos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDatos.Location = new System.Drawing.Point(0, 322);
            this.PanelDatos.Name = "PanelDatos";
            this.PanelDatos.Size = new System.Drawing.Size(934, 411);
            this.PanelDatos.TabIndex = 32;
            // 
            // chkusuarios
            // 
            this.chkusuarios.Location = new System.Drawing.Point(675, 70);
            this.chkusuarios.Name = "chkusuarios";
            this.chkusuarios.Size = new System.Drawing.Size(247, 242);
            this.chkusuarios.TabIndex = 43;
            // 
            // lblfin
            // 
            this.lblfin.AutoSize = true;
            this.lblfin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfin.Location = new System.Drawing.Point(208, 53);
            this.lblfin.Name = "lblfin";
            this.lblfin.Size = new System.Drawing.Size(220, 13);
            this.lblfin.TabIndex = 42;
            this.lblfin.Text = "Para separar consultas utilizar @FIN@";
            // 
            // btndesignadash
            // 
            this.btndesignadash.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndesignadash.Image = Resource22._1272914210_kchart_graphs_charts_price_icon22;
            this.btndesignadash.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btndesignadash.Location = new System.Drawing.Point(740, 359);
            this.btndesignadash.Name = "btndesignadash";
            this.btndesignadash.Size = new System.Drawing.Size(154, 33);
            this.btndesignadash.TabIndex = 41;
            this.btndesignadash.Text = "Diseñar DashBoard";
            this.btndesignadash.UseVisualStyleBackColor = true;
            this.btndesignadash.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = Resource22._1272916389_edit_list_icon22;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(740, 279);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(154, 33);
            this.button1.TabIndex = 40;
            this.button1.Text = "   Asignar Parámetros";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btndesign
            // 
            this.btndesign.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btndesign.Image = Resource22._1272914210_kchart_graphs_charts_price_icon22;
            this.btndesign.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btndesign.Location = new System.Drawing.Point(740, 359);
            this.btndesign.Name = "btndesign";
            this.btndesign.Size = new System.Drawing.Size(154, 33);
            this.btndesign.TabIndex = 39;
            this.btndesign.Text = "Diseñar Gráfico";
            this.btndesign.UseVisualStyleBackColor = true;
            this.btndesign.Click += new System.EventHandler(this.btndesign_Click);
            // 
            // LParametros
            // 
            this.LParametros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LParametros.Appearance.Options.UseFont = true;
            this.LParametros.Location = new System.Drawing.Point(675, 67);
            this.LParametros.Name = "LParametros";
            this.LParametros.Size = new System.Drawing.Size(247, 191);
            this.LParametros.TabIndex = 38;
            // 
            // chkvisible
            // 
            this.chkvisible.AutoSize = true;
            this.chkvisible.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkvisible.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Visible", true));
            this.chkvisible.Location = new System.Drawing.Point(604, 20);
            this.chkvisible.Name = "chkvisible";
            this.chkvisible.Size = new System.Drawing.Size(55, 17);
            this.chkvisible.TabIndex = 35;
            this.chkvisible.Text = "Visible";
            this.chkvisible.UseVisualStyleBackColor = true;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpCuadrosMandosDetCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpCuadrosMandosDetCollection1
            // 
            this.erpCuadrosMandosDetCollection1.AllowDelete = true;
            this.erpCuadrosMandosDetCollection1.AllowEdit = true;
            this.erpCuadrosMandosDetCollection1.AllowNew = true;
            this.erpCuadrosMandosDetCollection1.EnableHierarchicalBinding = true;
            this.erpCuadrosMandosDetCollection1.Filter = "";
            this.erpCuadrosMandosDetCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpCuadrosMandosDetCollection1.Sort = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(772, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Parámetros";
            // 
            // edtsql
            // 
            this.edtsql.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtsql.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ConsultaSql", true));
            this.edtsql.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtsql.Location = new System.Drawing.Point(25, 69);
            this.edtsql.Multiline = true;
            this.edtsql.Name = "edtsql";
            this.edtsql.Size = new System.Drawing.Size(634, 334);
            this.edtsql.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(22, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Origen de Datos :";
            // 
            // edtdesc
            // 
            this.edtdesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtdesc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Descripcion", true));
            this.edtdesc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdesc.Location = new System.Drawing.Point(166, 18);
            this.edtdesc.Name = "edtdesc";
            this.edtdesc.Size = new System.Drawing.Size(350, 21);
            this.edtdesc.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(22, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Descripción del Formato :";
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.erpCuadrosMandosParamCollection1;
            // 
            // erpCuadrosMandosParamCollection1
            // 
            this.erpCuadrosMandosParamCollection1.AllowDelete = true;
            this.erpCuadrosMandosParamCollection1.AllowEdit = true;
            this.erpCuadrosMandosParamCollection1.AllowNew = true;
            this.erpCuadrosMandosParamCollection1.EnableHierarchicalBinding = true;
            this.erpCuadrosMandosParamCollection1.Filter = "";
            this.erpCuadrosMandosParamCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpCuadrosMandosParamCollection1.Sort = "";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 58);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(934, 264);
            this.gridControl1.TabIndex = 33;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdCabeceraFk,
            this.colDescripcion,
            this.colConsultaSql,
            this.colFormato,
            this.colVisible});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIdCabeceraFk
            // 
            this.colIdCabeceraFk.FieldName = "IdCabeceraFk";
            this.colIdCabeceraFk.Name = "colIdCabeceraFk";
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
            this.colDescripcion.Width = 696;
            // 
            // colConsultaSql
            // 
            this.colConsultaSql.FieldName = "ConsultaSql";
            this.colConsultaSql.Name = "colConsultaSql";
            // 
            // colFormato
            // 
            this.colFormato.FieldName = "Formato";
            this.colFormato.Name = "colFormato";
            // 
            // colVisible
            // 
            this.colVisible.FieldName = "Visible";
            this.colVisible.Name = "colVisible";
            this.colVisible.Visible = true;
            this.colVisible.VisibleIndex = 1;
            this.colVisible.Width = 228;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "form";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnmarca
            // 
            this.btnmarca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnmarca.Image = Resource22._1272916389_edit_list_icon22;
            this.btnmarca.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnmarca.Location = new System.Drawing.Point(675, 318);
            this.btnmarca.Name = "btnmarca";
            this.btnmarca.Size = new System.Drawing.Size(117, 33);
            this.btnmarca.TabIndex = 44;
            this.btnmarca.Text = "Marca Todos";
            this.btnmarca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnmarca.UseVisualStyleBackColor = true;
            this.btnmarca.Click += new System.EventHandler(this.btnmarca_Click_1);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Image = Resource22._1272916389_edit_list_icon22;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(798, 318);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(124, 33);
            this.button2.TabIndex = 45;
            this.button2.Text = "Marca Todos";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // frmConfiguraFormatos
            // 
            this._cambiatitulo = false;
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 762);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmConfiguraFormatos.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmConfiguraFormatos";
            this.Titulo = "Configuración de Formatos del Cuadro de Mando";
            this.Load += new System.EventHandler(this.frmConfiguraFormatos_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            this.PanelDatos.ResumeLayout(false);
            this.PanelDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkusuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LParametros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblcabecera;
        private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbttTabla;
        private System.Windows.Forms.ToolStripButton BtnElimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.Panel PanelDatos;
        private System.Windows.Forms.TextBox edtdesc;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BusinessObjects.ErpCuadrosMandosDetCollection erpCuadrosMandosDetCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCabeceraFk;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colConsultaSql;
        private DevExpress.XtraGrid.Columns.GridColumn colFormato;
        private DevExpress.XtraGrid.Columns.GridColumn colVisible;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edtsql;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource bindingSource2;
        private BusinessObjects.ErpCuadrosMandosParamCollection erpCuadrosMandosParamCollection1;
        private System.Windows.Forms.CheckBox chkvisible;
        private DevExpress.XtraEditors.ListBoxControl LParametros;
        private System.Windows.Forms.Button btndesign;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btndesignadash;
        private System.Windows.Forms.Label lblfin;
        private System.Windows.Forms.ToolStripButton btnexporta;
        private System.Windows.Forms.ToolStripButton btnimporta;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripButton btnsube;
        private System.Windows.Forms.ToolStripButton btnbaja;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private DevExpress.XtraEditors.CheckedListBoxControl chkusuarios;
        private System.Windows.Forms.Button btnmarca;
        private System.Windows.Forms.Button button2;
    }
}
