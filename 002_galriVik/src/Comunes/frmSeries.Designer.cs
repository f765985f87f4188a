namespace galriVik.Comunes
{
    partial class frmSeries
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label familia_nombreLabel;
            System.Windows.Forms.Label familia_codigoLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeries));
            this.eRP_SERIESBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_SERIESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.seriesDS = new TiendaDatos.SeriesDS();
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
            this.eRP_SERIESBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.serie_nombreTextBox = new System.Windows.Forms.TextBox();
            this.serie_codigoTextBox = new System.Windows.Forms.TextBox();
            this.serie_visible = new System.Windows.Forms.MaskedTextBox();
            this.chkalquiler = new System.Windows.Forms.CheckBox();
            this.checkBoxproforma = new System.Windows.Forms.CheckBox();
            this.tSerie = new System.Windows.Forms.TextBox();
            this.tCodSerie = new System.Windows.Forms.TextBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnombredep = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.tCodTarifa = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDescTarifa = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBoxrectificada = new System.Windows.Forms.CheckBox();
            this.editalmacen = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDescAlmacen = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBoxcontado = new System.Windows.Forms.CheckBox();
            familia_nombreLabel = new System.Windows.Forms.Label();
            familia_codigoLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_SERIESBindingNavigator)).BeginInit();
            this.eRP_SERIESBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_SERIESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombredep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCodTarifa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescTarifa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editalmacen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescAlmacen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.checkBoxcontado);
            this.gradientPanel1.Controls.Add(this.editalmacen);
            this.gradientPanel1.Controls.Add(this.lblDescAlmacen);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.checkBoxrectificada);
            this.gradientPanel1.Controls.Add(this.tCodTarifa);
            this.gradientPanel1.Controls.Add(this.lblDescTarifa);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.edtdepar);
            this.gradientPanel1.Controls.Add(this.edtnombredep);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.tSerie);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.tCodSerie);
            this.gradientPanel1.Controls.Add(this.checkBoxproforma);
            this.gradientPanel1.Controls.Add(this.chkalquiler);
            this.gradientPanel1.Controls.Add(this.serie_visible);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.eRP_SERIESBindingNavigator);
            this.gradientPanel1.Controls.Add(this.serie_nombreTextBox);
            this.gradientPanel1.Controls.Add(familia_nombreLabel);
            this.gradientPanel1.Controls.Add(this.serie_codigoTextBox);
            this.gradientPanel1.Controls.Add(familia_codigoLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(750, 211);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(familia_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.serie_codigoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(familia_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.serie_nombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_SERIESBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.serie_visible, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkalquiler, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxproforma, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodSerie, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tSerie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblDescTarifa, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodTarifa, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxrectificada, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblDescAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editalmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxcontado, 0);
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
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(750, 33);
            this.lblTitulo.Text = "Gestión de series de documentos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(750, 211);
            // 
            // familia_nombreLabel
            // 
            familia_nombreLabel.AutoSize = true;
            familia_nombreLabel.Location = new System.Drawing.Point(150, 44);
            familia_nombreLabel.Name = "familia_nombreLabel";
            familia_nombreLabel.Size = new System.Drawing.Size(65, 13);
            familia_nombreLabel.TabIndex = 29;
            familia_nombreLabel.Text = "Descripción:";
            // 
            // familia_codigoLabel
            // 
            familia_codigoLabel.AutoSize = true;
            familia_codigoLabel.Location = new System.Drawing.Point(12, 44);
            familia_codigoLabel.Name = "familia_codigoLabel";
            familia_codigoLabel.Size = new System.Drawing.Size(44, 13);
            familia_codigoLabel.TabIndex = 38;
            familia_codigoLabel.Text = "Código:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(611, 44);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(58, 13);
            label1.TabIndex = 39;
            label1.Text = "Aplica Iva:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(182, 71);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(217, 13);
            label2.TabIndex = 42;
            label2.Text = "Serie de Facturación Para Factura Proforma:";
            // 
            // eRP_SERIESBindingNavigator
            // 
            this.eRP_SERIESBindingNavigator.AddNewItem = null;
            this.eRP_SERIESBindingNavigator.BindingSource = this.eRP_SERIESBindingSource;
            this.eRP_SERIESBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_SERIESBindingNavigator.DeleteItem = null;
            this.eRP_SERIESBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_SERIESBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_SERIESBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.bSalir});
            this.eRP_SERIESBindingNavigator.Location = new System.Drawing.Point(0, 182);
            this.eRP_SERIESBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_SERIESBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_SERIESBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_SERIESBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_SERIESBindingNavigator.Name = "eRP_SERIESBindingNavigator";
            this.eRP_SERIESBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_SERIESBindingNavigator.Size = new System.Drawing.Size(750, 29);
            this.eRP_SERIESBindingNavigator.TabIndex = 28;
            this.eRP_SERIESBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_SERIESBindingSource
            // 
            this.eRP_SERIESBindingSource.DataMember = "ERP_SERIES";
            this.eRP_SERIESBindingSource.DataSource = this.seriesDS;
            this.eRP_SERIESBindingSource.CurrentChanged += new System.EventHandler(this.eRP_SERIESBindingSource_CurrentChanged);
            // 
            // seriesDS
            // 
            this.seriesDS.DataSetName = "SeriesDS";
            this.seriesDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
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
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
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
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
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
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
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
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // eRP_SERIESBindingNavigatorSaveItem
            // 
            this.eRP_SERIESBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_SERIESBindingNavigatorSaveItem.Name = "eRP_SERIESBindingNavigatorSaveItem";
            this.eRP_SERIESBindingNavigatorSaveItem.Size = new System.Drawing.Size(116, 26);
            this.eRP_SERIESBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.eRP_SERIESBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_SERIESBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_SERIESBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.document_open;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(142, 26);
            this.toolStripButton1.Text = "Formatos por Defecto";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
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
            // serie_nombreTextBox
            // 
            this.serie_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_SERIESBindingSource, "serie_descripcion", true));
            this.serie_nombreTextBox.Location = new System.Drawing.Point(221, 41);
            this.serie_nombreTextBox.MaxLength = 50;
            this.serie_nombreTextBox.Name = "serie_nombreTextBox";
            this.serie_nombreTextBox.Size = new System.Drawing.Size(384, 21);
            this.serie_nombreTextBox.TabIndex = 2;
            // 
            // serie_codigoTextBox
            // 
            this.serie_codigoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.serie_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_SERIESBindingSource, "serie_codigo", true));
            this.serie_codigoTextBox.Location = new System.Drawing.Point(63, 41);
            this.serie_codigoTextBox.MaxLength = 15;
            this.serie_codigoTextBox.Name = "serie_codigoTextBox";
            this.serie_codigoTextBox.Size = new System.Drawing.Size(81, 21);
            this.serie_codigoTextBox.TabIndex = 1;
            this.serie_codigoTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.serie_codigoTextBox_KeyUp);
            // 
            // serie_visible
            // 
            this.serie_visible.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_SERIESBindingSource, "serie_visible", true));
            this.serie_visible.Location = new System.Drawing.Point(672, 42);
            this.serie_visible.Mask = ">C";
            this.serie_visible.Name = "serie_visible";
            this.serie_visible.Size = new System.Drawing.Size(17, 21);
            this.serie_visible.TabIndex = 3;
            this.serie_visible.Validating += new System.ComponentModel.CancelEventHandler(this.serie_visible_Validating);
            // 
            // chkalquiler
            // 
            this.chkalquiler.AutoSize = true;
            this.chkalquiler.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkalquiler.Location = new System.Drawing.Point(467, 148);
            this.chkalquiler.Name = "chkalquiler";
            this.chkalquiler.Size = new System.Drawing.Size(189, 17);
            this.chkalquiler.TabIndex = 165;
            this.chkalquiler.Text = "Serie para alquiler de maquinaria :";
            this.chkalquiler.UseVisualStyleBackColor = true;
            this.chkalquiler.Click += new System.EventHandler(this.checkBoxproforma_Click_1);
            // 
            // checkBoxproforma
            // 
            this.checkBoxproforma.AutoSize = true;
            this.checkBoxproforma.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxproforma.Location = new System.Drawing.Point(12, 71);
            this.checkBoxproforma.Name = "checkBoxproforma";
            this.checkBoxproforma.Size = new System.Drawing.Size(162, 17);
            this.checkBoxproforma.TabIndex = 41;
            this.checkBoxproforma.Text = "Serie para Factura Proforma";
            this.checkBoxproforma.UseVisualStyleBackColor = true;
            this.checkBoxproforma.Click += new System.EventHandler(this.checkBoxproforma_Click_1);
            // 
            // tSerie
            // 
            this.tSerie.Location = new System.Drawing.Point(457, 68);
            this.tSerie.Name = "tSerie";
            this.tSerie.Size = new System.Drawing.Size(217, 21);
            this.tSerie.TabIndex = 43;
            this.tSerie.Tag = "I";
            // 
            // tCodSerie
            // 
            this.tCodSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tCodSerie.Enabled = false;
            this.tCodSerie.Location = new System.Drawing.Point(405, 68);
            this.tCodSerie.MaxLength = 50;
            this.tCodSerie.Name = "tCodSerie";
            this.tCodSerie.Size = new System.Drawing.Size(44, 21);
            this.tCodSerie.TabIndex = 44;
            this.tCodSerie.Tag = "B";
            this.tCodSerie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodSerie_KeyUp);
            this.tCodSerie.Validating += new System.ComponentModel.CancelEventHandler(this.tCodSerie_Validating);
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(117, 93);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(98, 20);
            this.edtdepar.TabIndex = 158;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new System.Drawing.Point(221, 94);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(228, 20);
            this.edtnombredep.TabIndex = 159;
            this.edtnombredep.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 157;
            this.label3.Text = "Unidad de Negocio:";
            // 
            // tCodTarifa
            // 
            this.tCodTarifa.Location = new System.Drawing.Point(117, 119);
            this.tCodTarifa.Name = "tCodTarifa";
            this.tCodTarifa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tCodTarifa.Size = new System.Drawing.Size(98, 20);
            this.tCodTarifa.TabIndex = 161;
            this.tCodTarifa.Tag = "B";
            this.tCodTarifa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tCodTarifa_ButtonClick);
            this.tCodTarifa.DoubleClick += new System.EventHandler(this.tCodTarifa_DoubleClick);
            this.tCodTarifa.Validating += new System.ComponentModel.CancelEventHandler(this.tCodTarifa_Validating);
            // 
            // lblDescTarifa
            // 
            this.lblDescTarifa.Enabled = false;
            this.lblDescTarifa.Location = new System.Drawing.Point(221, 120);
            this.lblDescTarifa.Name = "lblDescTarifa";
            this.lblDescTarifa.Size = new System.Drawing.Size(228, 20);
            this.lblDescTarifa.TabIndex = 162;
            this.lblDescTarifa.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 160;
            this.label4.Text = "Tarifa de Venta:";
            // 
            // checkBoxrectificada
            // 
            this.checkBoxrectificada.AutoSize = true;
            this.checkBoxrectificada.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxrectificada.Location = new System.Drawing.Point(457, 97);
            this.checkBoxrectificada.Name = "checkBoxrectificada";
            this.checkBoxrectificada.Size = new System.Drawing.Size(119, 17);
            this.checkBoxrectificada.TabIndex = 159;
            this.checkBoxrectificada.Text = "Serie Rectificativa :";
            this.checkBoxrectificada.UseVisualStyleBackColor = true;
            this.checkBoxrectificada.Click += new System.EventHandler(this.checkBoxproforma_Click_1);
            // 
            // editalmacen
            // 
            this.editalmacen.Location = new System.Drawing.Point(117, 145);
            this.editalmacen.Name = "editalmacen";
            this.editalmacen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editalmacen.Size = new System.Drawing.Size(98, 20);
            this.editalmacen.TabIndex = 164;
            this.editalmacen.Tag = "B";
            this.editalmacen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editalmacen_ButtonClick);
            this.editalmacen.Validating += new System.ComponentModel.CancelEventHandler(this.editalmacen_Validating);
            // 
            // lblDescAlmacen
            // 
            this.lblDescAlmacen.Enabled = false;
            this.lblDescAlmacen.Location = new System.Drawing.Point(221, 146);
            this.lblDescAlmacen.Name = "lblDescAlmacen";
            this.lblDescAlmacen.Size = new System.Drawing.Size(228, 20);
            this.lblDescAlmacen.TabIndex = 165;
            this.lblDescAlmacen.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 149);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 13);
            this.label5.TabIndex = 163;
            this.label5.Text = "Almacen de Venta:";
            // 
            // checkBoxcontado
            // 
            this.checkBoxcontado.AutoSize = true;
            this.checkBoxcontado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxcontado.Location = new System.Drawing.Point(467, 121);
            this.checkBoxcontado.Name = "checkBoxcontado";
            this.checkBoxcontado.Size = new System.Drawing.Size(109, 17);
            this.checkBoxcontado.TabIndex = 162;
            this.checkBoxcontado.Text = "Serie de Contado";
            this.checkBoxcontado.UseVisualStyleBackColor = true;
            this.checkBoxcontado.Click += new System.EventHandler(this.checkBoxcontado_Click);
            // 
            // frmSeries
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 211);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmSeries.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmSeries";
            this.Text = "Gestión de series de documentos";
            this.Titulo = "Gestión de series de documentos";
            this.Load += new System.EventHandler(this.frmSeries_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSeries_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_SERIESBindingNavigator)).EndInit();
            this.eRP_SERIESBindingNavigator.ResumeLayout(false);
            this.eRP_SERIESBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_SERIESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriesDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombredep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCodTarifa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescTarifa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editalmacen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescAlmacen.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator eRP_SERIESBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton eRP_SERIESBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox serie_nombreTextBox;
        private System.Windows.Forms.TextBox serie_codigoTextBox;
        private System.Windows.Forms.MaskedTextBox serie_visible;
        private System.Windows.Forms.BindingSource eRP_SERIESBindingSource;
        private TiendaDatos.SeriesDS seriesDS;
        private System.Windows.Forms.CheckBox chkalquiler;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.CheckBox checkBoxproforma;
        private System.Windows.Forms.TextBox tSerie;
        private System.Windows.Forms.TextBox tCodSerie;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private DevExpress.XtraEditors.TextEdit edtnombredep;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ButtonEdit tCodTarifa;
        private DevExpress.XtraEditors.TextEdit lblDescTarifa;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBoxrectificada;
        private DevExpress.XtraEditors.ButtonEdit editalmacen;
        private DevExpress.XtraEditors.TextEdit lblDescAlmacen;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBoxcontado;
    }
}
