using ControlFormulario;

namespace galriVik.Obras {
    partial class FrmIncidenciaParte {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label27;
            System.Windows.Forms.Label label24;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label23;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIncidenciaParte));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
            System.Windows.Forms.Label label13;
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnirparte = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnircliente = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnirobra = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.edtdescripcion = new System.Windows.Forms.TextBox();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator();
            this.btndetalle = new System.Windows.Forms.ToolStripButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.paneltotal = new System.Windows.Forms.Panel();
            this.panelresultado = new System.Windows.Forms.Panel();
            this.panelalmacen = new System.Windows.Forms.Panel();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnsolicitud = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnguardar = new System.Windows.Forms.ToolStripButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.edttelefono = new DevExpress.XtraEditors.TextEdit();
            this.edtcontacto = new DevExpress.XtraEditors.TextEdit();
            this.editfecha = new DevExpress.XtraEditors.TextEdit();
            this.edtestado = new DevExpress.XtraEditors.TextEdit();
            this.edtinomserie = new DevExpress.XtraEditors.TextEdit();
            this.editserie = new DevExpress.XtraEditors.TextEdit();
            this.edtparte = new DevExpress.XtraEditors.TextEdit();
            this.edtnomclt = new DevExpress.XtraEditors.TextEdit();
            this.editapart = new DevExpress.XtraEditors.TextEdit();
            this.edtobra = new DevExpress.XtraEditors.TextEdit();
            this.edtcodclt = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.EDTIDSERIE = new DevExpress.XtraEditors.TextEdit();
            label1 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(editserie.Properties)).BeginInit();
            this.paneltotal.SuspendLayout();
            this.panelresultado.SuspendLayout();
            this.panelalmacen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel5.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edttelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcontacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtestado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtinomserie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtparte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomclt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editapart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtobra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodclt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDTIDSERIE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.paneltotal);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 681);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paneltotal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Incidencia";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 681);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(246, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(44, 13);
            label1.TabIndex = 144;
            label1.Text = "Cliente:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(47, 19);
            label12.Name = "producto_codigoLabel";
            label12.Size = new System.Drawing.Size(48, 13);
            label12.TabIndex = 143;
            label12.Text = "Número:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(54, 80);
            label16.Name = "label2";
            label16.Size = new System.Drawing.Size(35, 13);
            label16.TabIndex = 159;
            label16.Text = "Obra:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(353, 80);
            label8.Name = "label3";
            label8.Size = new System.Drawing.Size(56, 13);
            label8.TabIndex = 161;
            label8.Text = "Apartado:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(771, 108);
            label7.Name = "label4";
            label7.Size = new System.Drawing.Size(37, 13);
            label7.TabIndex = 165;
            label7.Text = "Parte:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(46, 53);
            label4.Name = "label5";
            label4.Size = new System.Drawing.Size(43, 13);
            label4.TabIndex = 167;
            label4.Text = "Equipo:";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(325, 51);
            label27.Name = "label6";
            label27.Size = new System.Drawing.Size(65, 13);
            label27.TabIndex = 169;
            label27.Text = "Descripción:";
            label27.Click += new System.EventHandler(this.label6_Click);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(764, 80);
            label24.Name = "label7";
            label24.Size = new System.Drawing.Size(44, 13);
            label24.TabIndex = 171;
            label24.Text = "Estado:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(771, 18);
            label6.Name = "label8";
            label6.Size = new System.Drawing.Size(40, 13);
            label6.TabIndex = 172;
            label6.Text = "Fecha:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(510, 112);
            label5.Name = "label9";
            label5.Size = new System.Drawing.Size(53, 13);
            label5.TabIndex = 176;
            label5.Text = "Teléfono:";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(40, 111);
            label23.Name = "label10";
            label23.Size = new System.Drawing.Size(55, 13);
            label23.TabIndex = 174;
            label23.Text = "Contacto:";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_CLIENTEBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.btnirparte,
            this.toolStripSeparator2,
            this.btnircliente,
            this.toolStripSeparator4,
            this.btnirobra,
            this.toolStripSeparator3,
            this.btneliminar,
            this.toolStripSeparator5,
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 642);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(1008, 39);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 145;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(104, 36);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "Generar Parte";
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btnirparte
            // 
            this.btnirparte.Image = Resource32.document_open;
            this.btnirparte.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnirparte.Name = "btnirparte";
            this.btnirparte.Size = new System.Drawing.Size(89, 36);
            this.btnirparte.Text = "Ir a Parte";
            this.btnirparte.ToolTipText = "F3";
            this.btnirparte.Click += new System.EventHandler(this.btnirparte_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // btnircliente
            // 
            this.btnircliente.Image = Resource32.contact_new;
            this.btnircliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnircliente.Name = "btnircliente";
            this.btnircliente.Size = new System.Drawing.Size(99, 36);
            this.btnircliente.Text = "Ir a Cliente";
            this.btnircliente.ToolTipText = "F3";
            this.btnircliente.Click += new System.EventHandler(this.btnircliente_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // btnirobra
            // 
            this.btnirobra.Image = Resource32.applications_development;
            this.btnirobra.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnirobra.Name = "btnirobra";
            this.btnirobra.Size = new System.Drawing.Size(88, 36);
            this.btnirobra.Text = "Ir a Obra";
            this.btnirobra.ToolTipText = "F3";
            this.btnirobra.Click += new System.EventHandler(this.btnirobra_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(133, 36);
            this.btneliminar.Text = "Eliminar Incidencia";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = ((System.Drawing.Image)(resources.GetObject("bSalir.Image")));
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl7.Controls.Add(this.panel6);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(0, 0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControl7.Size = new System.Drawing.Size(698, 435);
            this.groupControl7.TabIndex = 1;
            this.groupControl7.TabStop = true;
            this.groupControl7.Text = "Detalle de la Incidencia";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.edtdescripcion);
            this.panel6.Controls.Add(this.bindingNavigator1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 27);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(674, 396);
            this.panel6.TabIndex = 141;
            // 
            // edtdescripcion
            // 
            this.edtdescripcion.AcceptsReturn = true;
            this.edtdescripcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtdescripcion.Location = new System.Drawing.Point(0, 43);
            this.edtdescripcion.Multiline = true;
            this.edtdescripcion.Name = "edtdescripcion";
            this.edtdescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtdescripcion.Size = new System.Drawing.Size(674, 353);
            this.edtdescripcion.TabIndex = 1;
            this.edtdescripcion.Tag = "M";
            this.edtdescripcion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtdescripcion_KeyUp);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btndetalle});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(674, 43);
            this.bindingNavigator1.TabIndex = 146;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // btndetalle
            // 
            this.btndetalle.AutoSize = false;
            this.btndetalle.Image = Resource22.media_floppy;
            this.btndetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btndetalle.Name = "btndetalle";
            this.btndetalle.Size = new System.Drawing.Size(140, 40);
            this.btndetalle.Text = "F3 Guardar Detalle";
            this.btndetalle.ToolTipText = "F3";
            this.btndetalle.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // paneltotal
            // 
            this.paneltotal.Controls.Add(this.panelresultado);
            this.paneltotal.Controls.Add(this.panelalmacen);
            this.paneltotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneltotal.Location = new System.Drawing.Point(0, 207);
            this.paneltotal.Name = "paneltotal";
            this.paneltotal.Size = new System.Drawing.Size(1008, 435);
            this.paneltotal.TabIndex = 148;
            // 
            // panelresultado
            // 
            this.panelresultado.Controls.Add(this.groupControl7);
            this.panelresultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelresultado.Location = new System.Drawing.Point(310, 0);
            this.panelresultado.Name = "panelresultado";
            this.panelresultado.Size = new System.Drawing.Size(698, 435);
            this.panelresultado.TabIndex = 1;
            // 
            // panelalmacen
            // 
            this.panelalmacen.Controls.Add(this.groupControlalmacen);
            this.panelalmacen.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelalmacen.Location = new System.Drawing.Point(0, 0);
            this.panelalmacen.Name = "panelalmacen";
            this.panelalmacen.Size = new System.Drawing.Size(310, 435);
            this.panelalmacen.TabIndex = 0;
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControlalmacen.AppearanceCaption.Options.UseFont = true;
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel5);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 0);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
            this.groupControlalmacen.Size = new System.Drawing.Size(310, 435);
            this.groupControlalmacen.TabIndex = 144;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Imagenes";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.listView1);
            this.panel5.Controls.Add(this.toolStrip2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(12, 27);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(286, 396);
            this.panel5.TabIndex = 141;
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.HideSelection = false;
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.listView1.Location = new System.Drawing.Point(0, 43);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(286, 353);
            this.listView1.TabIndex = 148;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevoDetalle,
            this.toolStripSeparator6,
            this.btnsolicitud,
            this.toolStripSeparator7,
            this.btnguardar});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(286, 43);
            this.toolStrip2.TabIndex = 147;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.Image = Resource22.list_remove;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(68, 40);
            this.bNuevoDetalle.Text = "Añadir";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 43);
            // 
            // btnsolicitud
            // 
            this.btnsolicitud.Image = Resource22.edit_cut;
            this.btnsolicitud.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnsolicitud.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsolicitud.Name = "btnsolicitud";
            this.btnsolicitud.Size = new System.Drawing.Size(76, 40);
            this.btnsolicitud.Text = "Eliminar";
            this.btnsolicitud.Click += new System.EventHandler(this.btnsolicitud_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 43);
            // 
            // btnguardar
            // 
            this.btnguardar.Image = Resource22.media_floppy;
            this.btnguardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnguardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(75, 40);
            this.btnguardar.Text = "Guardar";
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1008, 174);
            this.groupControl1.TabIndex = 149;
            this.groupControl1.Text = "Datos Incidencia";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(label13);
            this.panel4.Controls.Add(this.EDTIDSERIE);
            this.panel4.Controls.Add(this.edttelefono);
            this.panel4.Controls.Add(label5);
            this.panel4.Controls.Add(this.edtcontacto);
            this.panel4.Controls.Add(label23);
            this.panel4.Controls.Add(this.editfecha);
            this.panel4.Controls.Add(label6);
            this.panel4.Controls.Add(label24);
            this.panel4.Controls.Add(this.edtestado);
            this.panel4.Controls.Add(label27);
            this.panel4.Controls.Add(this.edtinomserie);
            this.panel4.Controls.Add(label4);
            this.panel4.Controls.Add(editserie);
            this.panel4.Controls.Add(label7);
            this.panel4.Controls.Add(this.edtparte);
            this.panel4.Controls.Add(this.edtnomclt);
            this.panel4.Controls.Add(this.editapart);
            this.panel4.Controls.Add(label8);
            this.panel4.Controls.Add(this.edtobra);
            this.panel4.Controls.Add(label16);
            this.panel4.Controls.Add(this.edtcodclt);
            this.panel4.Controls.Add(this.editcod);
            this.panel4.Controls.Add(label1);
            this.panel4.Controls.Add(label12);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1004, 150);
            this.panel4.TabIndex = 140;
            // 
            // edttelefono
            // 
            this.edttelefono.Location = new System.Drawing.Point(571, 108);
            this.edttelefono.Name = "edttelefono";
            this.edttelefono.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edttelefono.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edttelefono.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edttelefono.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edttelefono.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edttelefono.Properties.ReadOnly = true;
            this.edttelefono.Size = new System.Drawing.Size(182, 20);
            this.edttelefono.TabIndex = 177;
            // 
            // edtcontacto
            // 
            this.edtcontacto.Location = new System.Drawing.Point(95, 108);
            this.edtcontacto.Name = "edtcontacto";
            this.edtcontacto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtcontacto.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtcontacto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtcontacto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtcontacto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcontacto.Properties.ReadOnly = true;
            this.edtcontacto.Size = new System.Drawing.Size(408, 20);
            this.edtcontacto.TabIndex = 175;
            // 
            // editfecha
            // 
            this.editfecha.Location = new System.Drawing.Point(814, 17);
            this.editfecha.Name = "editfecha";
            this.editfecha.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfecha.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfecha.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfecha.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfecha.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfecha.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfecha.Properties.ReadOnly = true;
            this.editfecha.Size = new System.Drawing.Size(134, 20);
            this.editfecha.TabIndex = 173;
            // 
            // edtestado
            // 
            this.edtestado.Location = new System.Drawing.Point(814, 77);
            this.edtestado.Name = "edtestado";
            this.edtestado.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtestado.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtestado.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtestado.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtestado.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edtestado.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtestado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtestado.Properties.ReadOnly = true;
            this.edtestado.Size = new System.Drawing.Size(134, 20);
            this.edtestado.TabIndex = 170;
            // 
            // edtinomserie
            // 
            this.edtinomserie.Location = new System.Drawing.Point(396, 48);
            this.edtinomserie.Name = "edtinomserie";
            this.edtinomserie.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtinomserie.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtinomserie.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtinomserie.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtinomserie.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtinomserie.Properties.ReadOnly = true;
            this.edtinomserie.Size = new System.Drawing.Size(357, 20);
            this.edtinomserie.TabIndex = 168;
            this.edtinomserie.EditValueChanged += new System.EventHandler(this.textEdit6_EditValueChanged);
            // 
            // editserie
            // 
            editserie.Location = new System.Drawing.Point(95, 48);
            editserie.Name = "editserie";
            editserie.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            editserie.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            editserie.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            editserie.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            editserie.Properties.Mask.UseMaskAsDisplayFormat = true;
            editserie.Properties.ReadOnly = true;
            editserie.Size = new System.Drawing.Size(224, 20);
            editserie.TabIndex = 166;
            editserie.EditValueChanged += new System.EventHandler(this.textEdit5_EditValueChanged);
            // 
            // edtparte
            // 
            this.edtparte.Location = new System.Drawing.Point(814, 105);
            this.edtparte.Name = "edtparte";
            this.edtparte.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtparte.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtparte.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtparte.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtparte.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edtparte.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtparte.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtparte.Properties.ReadOnly = true;
            this.edtparte.Size = new System.Drawing.Size(134, 20);
            this.edtparte.TabIndex = 164;
            // 
            // edtnomclt
            // 
            this.edtnomclt.Location = new System.Drawing.Point(396, 15);
            this.edtnomclt.Name = "edtnomclt";
            this.edtnomclt.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtnomclt.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtnomclt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtnomclt.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtnomclt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtnomclt.Properties.ReadOnly = true;
            this.edtnomclt.Size = new System.Drawing.Size(357, 20);
            this.edtnomclt.TabIndex = 163;
            // 
            // editapart
            // 
            this.editapart.Location = new System.Drawing.Point(415, 77);
            this.editapart.Name = "editapart";
            this.editapart.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editapart.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editapart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editapart.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editapart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editapart.Properties.ReadOnly = true;
            this.editapart.Size = new System.Drawing.Size(338, 20);
            this.editapart.TabIndex = 162;
            // 
            // edtobra
            // 
            this.edtobra.Location = new System.Drawing.Point(95, 77);
            this.edtobra.Name = "edtobra";
            this.edtobra.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtobra.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtobra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtobra.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtobra.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtobra.Properties.ReadOnly = true;
            this.edtobra.Size = new System.Drawing.Size(252, 20);
            this.edtobra.TabIndex = 160;
            // 
            // edtcodclt
            // 
            this.edtcodclt.Location = new System.Drawing.Point(296, 16);
            this.edtcodclt.Name = "edtcodclt";
            this.edtcodclt.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtcodclt.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtcodclt.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtcodclt.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtcodclt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtcodclt.Properties.ReadOnly = true;
            this.edtcodclt.Size = new System.Drawing.Size(94, 20);
            this.edtcodclt.TabIndex = 158;
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(96, 17);
            this.editcod.Name = "editcod";
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(132, 20);
            this.editcod.TabIndex = 157;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Archivos JPG|*.jpg";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(779, 53);
            label13.Name = "label11";
            label13.Size = new System.Drawing.Size(26, 13);
            label13.TabIndex = 179;
            label13.Text = "QR:";
            // 
            // EDTIDSERIE
            // 
            this.EDTIDSERIE.Location = new System.Drawing.Point(814, 48);
            this.EDTIDSERIE.Name = "EDTIDSERIE";
            this.EDTIDSERIE.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.EDTIDSERIE.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.EDTIDSERIE.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.EDTIDSERIE.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.EDTIDSERIE.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.EDTIDSERIE.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EDTIDSERIE.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.EDTIDSERIE.Properties.ReadOnly = true;
            this.EDTIDSERIE.Size = new System.Drawing.Size(134, 20);
            this.EDTIDSERIE.TabIndex = 178;
            // 
            // FrmIncidenciaParte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 681);
            this.Name = "FrmIncidenciaParte";
            this.Text = "Incidencia";
            this.Titulo = "Incidencia";
            this.Load += new System.EventHandler(this.FrmIncidenciaParte_Load);
            this.Shown += new System.EventHandler(this.FrmIncidenciaParte_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmIncidenciaParte_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(editserie.Properties)).EndInit();
            this.paneltotal.ResumeLayout(false);
            this.panelresultado.ResumeLayout(false);
            this.panelalmacen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edttelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcontacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtestado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtinomserie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtparte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomclt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editapart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtobra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodclt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EDTIDSERIE.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.Panel paneltotal;
        private System.Windows.Forms.Panel panelresultado;
        private System.Windows.Forms.Panel panelalmacen;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bNuevoDetalle;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.TextEdit edtcodclt;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.ToolStripButton btnsolicitud;
        private DevExpress.XtraEditors.TextEdit edtinomserie;
        private DevExpress.XtraEditors.TextEdit editserie;
        private DevExpress.XtraEditors.TextEdit edtparte;
        private DevExpress.XtraEditors.TextEdit edtnomclt;
        private DevExpress.XtraEditors.TextEdit editapart;
        private DevExpress.XtraEditors.TextEdit edtobra;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton btndetalle;
        private DevExpress.XtraEditors.TextEdit editfecha;
        private DevExpress.XtraEditors.TextEdit edtestado;
        private System.Windows.Forms.TextBox edtdescripcion;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnirparte;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnircliente;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnirobra;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnguardar;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.TextEdit edttelefono;
        private DevExpress.XtraEditors.TextEdit edtcontacto;
        private DevExpress.XtraEditors.TextEdit EDTIDSERIE;
    }
}
