#pragma warning disable 1591

namespace galriVik.Familias
{
    partial class frmNuevaFamilia
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // The container holds the binding sources, the navigator and the error provider
            // created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label familia_nombreLabel;
            System.Windows.Forms.Label familia_principal_fkLabel;
            System.Windows.Forms.Label familia_altaLabel;
            System.Windows.Forms.Label familia_codigoLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label72;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevaFamilia));
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_FAMILIABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.familiaDS = new TiendaDatos.FamiliaDS();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.eRP_FAMILIABindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.familia_nombreTextBox = new System.Windows.Forms.TextBox();
            this.familia_codigoTextBox = new System.Windows.Forms.TextBox();
            this.errorVentana = new System.Windows.Forms.ErrorProvider(this.components);
            this.familia_altaDateTimePicker = new System.Windows.Forms.MaskedTextBox();
            this.tCodFamilia = new System.Windows.Forms.MaskedTextBox();
            this.tDescFamilia = new System.Windows.Forms.TextBox();
            this.tCodFam_fk = new System.Windows.Forms.MaskedTextBox();
            this.tMargen = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tMargen2 = new System.Windows.Forms.TextBox();
            this.tMargen3 = new System.Windows.Forms.TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.richEditControl2 = new DevExpress.XtraRichEdit.RichEditControl();
            this.checkBoxtactil = new System.Windows.Forms.CheckBox();
            this.editorden = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            familia_nombreLabel = new System.Windows.Forms.Label();
            familia_principal_fkLabel = new System.Windows.Forms.Label();
            familia_altaLabel = new System.Windows.Forms.Label();
            familia_codigoLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label72 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familiaDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorden.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.editorden);
            this.gradientPanel1.Controls.Add(this.checkBoxtactil);
            this.gradientPanel1.Controls.Add(this.linkLabel1);
            this.gradientPanel1.Controls.Add(this.richEditControl2);
            this.gradientPanel1.Controls.Add(label72);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.pictureEdit1);
            this.gradientPanel1.Controls.Add(this.tMargen3);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.tMargen2);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.tMargen);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.tDescFamilia);
            this.gradientPanel1.Controls.Add(this.tCodFamilia);
            this.gradientPanel1.Controls.Add(this.familia_altaDateTimePicker);
            this.gradientPanel1.Controls.Add(familia_principal_fkLabel);
            this.gradientPanel1.Controls.Add(this.familia_nombreTextBox);
            this.gradientPanel1.Controls.Add(familia_altaLabel);
            this.gradientPanel1.Controls.Add(familia_nombreLabel);
            this.gradientPanel1.Controls.Add(this.familia_codigoTextBox);
            this.gradientPanel1.Controls.Add(familia_codigoLabel);
            this.gradientPanel1.Controls.Add(this.tCodFam_fk);
            this.gradientPanel1.Size = new System.Drawing.Size(715, 490);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodFam_fk, 0);
            this.gradientPanel1.Controls.SetChildIndex(familia_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.familia_codigoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(familia_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(familia_altaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.familia_nombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(familia_principal_fkLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.familia_altaDateTimePicker, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodFamilia, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescFamilia, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tMargen, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tMargen2, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tMargen3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pictureEdit1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(label72, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.richEditControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.linkLabel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxtactil, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editorden, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(715, 33);
            this.lblTitulo.Text = "Administración de Familias";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(715, 490);
            // 
            // familia_nombreLabel
            // 
            familia_nombreLabel.AutoSize = true;
            familia_nombreLabel.Location = new System.Drawing.Point(149, 49);
            familia_nombreLabel.Name = "familia_nombreLabel";
            familia_nombreLabel.Size = new System.Drawing.Size(65, 13);
            familia_nombreLabel.TabIndex = 1;
            familia_nombreLabel.Text = "Descripción:";
            // 
            // familia_principal_fkLabel
            // 
            familia_principal_fkLabel.AutoSize = true;
            familia_principal_fkLabel.Location = new System.Drawing.Point(6, 76);
            familia_principal_fkLabel.Name = "familia_principal_fkLabel";
            familia_principal_fkLabel.Size = new System.Drawing.Size(85, 13);
            familia_principal_fkLabel.TabIndex = 3;
            familia_principal_fkLabel.Text = "Familia principal:";
            // 
            // familia_altaLabel
            // 
            familia_altaLabel.AutoSize = true;
            familia_altaLabel.Location = new System.Drawing.Point(448, 76);
            familia_altaLabel.Name = "familia_altaLabel";
            familia_altaLabel.Size = new System.Drawing.Size(40, 13);
            familia_altaLabel.TabIndex = 7;
            familia_altaLabel.Text = "Fecha:";
            // 
            // familia_codigoLabel
            // 
            familia_codigoLabel.AutoSize = true;
            familia_codigoLabel.Location = new System.Drawing.Point(46, 49);
            familia_codigoLabel.Name = "familia_codigoLabel";
            familia_codigoLabel.Size = new System.Drawing.Size(44, 13);
            familia_codigoLabel.TabIndex = 11;
            familia_codigoLabel.Text = "Código:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(30, 102);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(61, 13);
            label1.TabIndex = 33;
            label1.Text = "% Margen:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(186, 102);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(67, 13);
            label2.TabIndex = 35;
            label2.Text = "% Margen2:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(358, 102);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(67, 13);
            label3.TabIndex = 37;
            label3.Text = "% Margen3:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(43, 132);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(47, 13);
            label4.TabIndex = 39;
            label4.Text = "Imagen:";
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(30, 321);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(143, 13);
            label72.TabIndex = 51;
            label72.Text = "Descripción Ampliada / Web:";
            // 
            // eRP_FAMILIABindingNavigator
            // 
            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.eRP_FAMILIABindingNavigator.BindingSource = this.eRP_FAMILIABindingSource;
            this.eRP_FAMILIABindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.eRP_FAMILIABindingNavigatorSaveItem,
            this.toolStripSeparator2,
            this.bBuscar,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 490);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(715, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 0;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_FAMILIABindingSource
            // 
            this.eRP_FAMILIABindingSource.DataMember = "ERP_FAMILIA";
            this.eRP_FAMILIABindingSource.DataSource = this.familiaDS;
            this.eRP_FAMILIABindingSource.PositionChanged += new System.EventHandler(this.eRP_FAMILIABindingSource_PositionChanged);
            // 
            // familiaDS
            // 
            this.familiaDS.DataSetName = "FamiliaDS";
            this.familiaDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Properties.Resources.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = global::galriVik.Properties.Resources.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // eRP_FAMILIABindingNavigatorSaveItem
            // 
            this.eRP_FAMILIABindingNavigatorSaveItem.Image = global::galriVik.Properties.Resources.media_floppy;
            this.eRP_FAMILIABindingNavigatorSaveItem.Name = "eRP_FAMILIABindingNavigatorSaveItem";
            this.eRP_FAMILIABindingNavigatorSaveItem.Size = new System.Drawing.Size(116, 26);
            this.eRP_FAMILIABindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.eRP_FAMILIABindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_FAMILIABindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_FAMILIABindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Properties.Resources.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // familia_nombreTextBox
            // 
            this.familia_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_FAMILIABindingSource, "familia_nombre", true));
            this.familia_nombreTextBox.Location = new System.Drawing.Point(220, 46);
            this.familia_nombreTextBox.MaxLength = 50;
            this.familia_nombreTextBox.Name = "familia_nombreTextBox";
            this.familia_nombreTextBox.Size = new System.Drawing.Size(343, 21);
            this.familia_nombreTextBox.TabIndex = 2;
            this.familia_nombreTextBox.Enter += SeleccionTexto;
            // 
            // familia_codigoTextBox
            // 
            this.familia_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_FAMILIABindingSource, "familia_codigo", true));
            this.familia_codigoTextBox.Location = new System.Drawing.Point(96, 46);
            this.familia_codigoTextBox.MaxLength = 15;
            this.familia_codigoTextBox.Name = "familia_codigoTextBox";
            this.familia_codigoTextBox.Size = new System.Drawing.Size(43, 21);
            this.familia_codigoTextBox.TabIndex = 1;
            this.familia_codigoTextBox.Tag = "";
            this.familia_codigoTextBox.Enter += SeleccionTexto;
            this.familia_codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.familia_codigoTextBox_Validating);
            this.familia_codigoTextBox.Validated += new System.EventHandler(this.familia_codigoTextBox_Validated);
            // 
            // errorVentana
            // 
            this.errorVentana.ContainerControl = this;
            // 
            // familia_altaDateTimePicker
            // 
            this.familia_altaDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_FAMILIABindingSource, "familia_alta", true));
            this.familia_altaDateTimePicker.Location = new System.Drawing.Point(494, 72);
            this.familia_altaDateTimePicker.Mask = "00/00/0000";
            this.familia_altaDateTimePicker.Name = "familia_altaDateTimePicker";
            this.familia_altaDateTimePicker.Size = new System.Drawing.Size(69, 21);
            this.familia_altaDateTimePicker.TabIndex = 4;
            this.familia_altaDateTimePicker.Validating += new System.ComponentModel.CancelEventHandler(this.familia_altaDateTimePicker_Validating);
            // 
            // tCodFamilia
            // 
            this.tCodFamilia.Location = new System.Drawing.Point(126, 72);
            this.tCodFamilia.Name = "tCodFamilia";
            this.tCodFamilia.Size = new System.Drawing.Size(42, 21);
            this.tCodFamilia.TabIndex = 3;
            this.tCodFamilia.Tag = "B";
            this.tCodFamilia.Validating += new System.ComponentModel.CancelEventHandler(this.tCodFamilia_Validating);
            // 
            // tDescFamilia
            // 
            this.tDescFamilia.Location = new System.Drawing.Point(174, 72);
            this.tDescFamilia.MaxLength = 15;
            this.tDescFamilia.Name = "tDescFamilia";
            this.tDescFamilia.Size = new System.Drawing.Size(268, 21);
            this.tDescFamilia.TabIndex = 30;
            this.tDescFamilia.Tag = "I";
            // 
            // tCodFam_fk
            // 
            this.tCodFam_fk.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_FAMILIABindingSource, "familia_principal_fk", true));
            this.tCodFam_fk.Location = new System.Drawing.Point(97, 72);
            this.tCodFam_fk.Name = "tCodFam_fk";
            this.tCodFam_fk.Size = new System.Drawing.Size(23, 21);
            this.tCodFam_fk.TabIndex = 31;
            this.tCodFam_fk.Tag = "I";
            // 
            // tMargen
            // 
            this.tMargen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_FAMILIABindingSource, "familia_margen", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.tMargen.Location = new System.Drawing.Point(97, 99);
            this.tMargen.MaxLength = 2;
            this.tMargen.Name = "tMargen";
            this.tMargen.Size = new System.Drawing.Size(43, 21);
            this.tMargen.TabIndex = 32;
            this.tMargen.Tag = "";
            this.tMargen.Text = "0";
            this.tMargen.Validating += new System.ComponentModel.CancelEventHandler(this.tMargen_Validating);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "ERP_FAMILIA";
            this.bindingSource1.DataSource = typeof(TiendaDatos.FamiliaDS);
            // 
            // tMargen2
            // 
            this.tMargen2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_FAMILIABindingSource, "familia_margen2", true));
            this.tMargen2.Location = new System.Drawing.Point(253, 99);
            this.tMargen2.MaxLength = 2;
            this.tMargen2.Name = "tMargen2";
            this.tMargen2.Size = new System.Drawing.Size(43, 21);
            this.tMargen2.TabIndex = 34;
            this.tMargen2.Tag = "";
            this.tMargen2.Text = "0";
            // 
            // tMargen3
            // 
            this.tMargen3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_FAMILIABindingSource, "familia_margen3", true));
            this.tMargen3.Location = new System.Drawing.Point(425, 99);
            this.tMargen3.MaxLength = 2;
            this.tMargen3.Name = "tMargen3";
            this.tMargen3.Size = new System.Drawing.Size(43, 21);
            this.tMargen3.TabIndex = 36;
            this.tMargen3.Tag = "";
            this.tMargen3.Text = "0";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eRP_FAMILIABindingSource, "familia_imagen", true));
            this.pictureEdit1.Location = new System.Drawing.Point(97, 132);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(455, 171);
            this.pictureEdit1.TabIndex = 38;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(195, 321);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(133, 13);
            this.linkLabel1.TabIndex = 53;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Editar a Pantalla Completa";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // richEditControl2
            // 
            this.richEditControl2.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Draft;
            this.richEditControl2.Appearance.Text.Font = new System.Drawing.Font("Tahoma", 10F);
            this.richEditControl2.Appearance.Text.Options.UseFont = true;
            this.richEditControl2.Location = new System.Drawing.Point(28, 337);
            this.richEditControl2.Name = "richEditControl2";
            this.richEditControl2.Options.Behavior.PasteSingleCellAsText = true;
            this.richEditControl2.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.richEditControl2.Options.DocumentSaveOptions.DefaultFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.richEditControl2.Options.Export.Html.FontUnit = DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit.Pixel;
            this.richEditControl2.Options.TableOptions.GridLines = DevExpress.XtraRichEdit.RichEditTableGridLinesVisibility.Visible;
            this.richEditControl2.Size = new System.Drawing.Size(660, 130);
            this.richEditControl2.TabIndex = 52;
            this.richEditControl2.Text = "richEditControl2";
            // 
            // checkBoxtactil
            // 
            this.checkBoxtactil.AutoSize = true;
            this.checkBoxtactil.Location = new System.Drawing.Point(571, 48);
            this.checkBoxtactil.Name = "checkBoxtactil";
            this.checkBoxtactil.Size = new System.Drawing.Size(127, 17);
            this.checkBoxtactil.TabIndex = 54;
            this.checkBoxtactil.TabStop = false;
            this.checkBoxtactil.Text = "Mostrar En Tpv Táctil";
            this.checkBoxtactil.UseVisualStyleBackColor = true;
            this.checkBoxtactil.Visible = false;
            // 
            // editorden
            // 
            this.editorden.EditValue = 0;
            this.editorden.Location = new System.Drawing.Point(642, 73);
            this.editorden.Name = "editorden";
            this.editorden.Properties.Appearance.Options.UseTextOptions = true;
            this.editorden.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editorden.Properties.DisplayFormat.FormatString = "n0";
            this.editorden.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editorden.Properties.EditFormat.FormatString = "n0";
            this.editorden.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editorden.Properties.Mask.EditMask = "n0";
            this.editorden.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editorden.Properties.MaxLength = 7;
            this.editorden.Size = new System.Drawing.Size(46, 20);
            this.editorden.TabIndex = 55;
            this.editorden.TabStop = false;
            this.editorden.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(569, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 56;
            this.label5.Text = "Orden Táctil:";
            this.label5.Visible = false;
            // 
            // frmNuevaFamilia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(715, 519);
            this.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuevaFamilia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administración de Familias";
            this.Titulo = "Administración de Familias";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNuevaFamilia_FormClosing);
            this.Load += new System.EventHandler(this.frmNuevaFamilia_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevaFamilia_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmNuevaFamilia_PreviewKeyDown);
            this.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familiaDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorden.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource eRP_FAMILIABindingSource;
        private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton eRP_FAMILIABindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox familia_nombreTextBox;
        private TiendaDatos.FamiliaDS familiaDS;
        /// <summary>
        /// Bound to a second FamiliaDS that Load fills, separate from the edited familiaDS.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.TextBox familia_codigoTextBox;
        private System.Windows.Forms.ErrorProvider errorVentana;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox tDescFamilia;
        private System.Windows.Forms.MaskedTextBox tCodFamilia;
        /// <summary>
        /// A masked text box with mask 00/00/0000, not a date picker; its validator replaces
        /// unparsable text.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox familia_altaDateTimePicker;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bBuscar;
        /// <summary>
        /// Bound to familia_principal_fk; the save handler parses its text as the parent id.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox tCodFam_fk;
        private System.Windows.Forms.TextBox tMargen;
        private System.Windows.Forms.TextBox tMargen3;
        private System.Windows.Forms.TextBox tMargen2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl2;
        private System.Windows.Forms.CheckBox checkBoxtactil;
        private DevExpress.XtraEditors.TextEdit editorden;
        private System.Windows.Forms.Label label5;
    }
}

#pragma warning restore 1591
