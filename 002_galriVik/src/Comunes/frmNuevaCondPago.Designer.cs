namespace galriVik.Comunes
{
    partial class frmNuevaCondPago
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevaCondPago));
            this.condicion_necesitabancoLabel = new System.Windows.Forms.Label();
            this.eRP_CONDICION_PLAZOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_CONDICION_PLAZOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.condPagoDS = new TiendaDatos.CondPagoDS();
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
            this.eRP_CONDICION_PLAZOBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.condicion_nombreTextBox = new System.Windows.Forms.TextBox();
            this.condicion_numeroplazosTextBox = new System.Windows.Forms.TextBox();
            this.condicion_diasPrimerPlazoTextBox = new System.Windows.Forms.TextBox();
            this.condicion_diasEntrePlazoTextBox = new System.Windows.Forms.TextBox();
            this.condicion_codigoTextBox = new System.Windows.Forms.TextBox();
            this.errorVentana = new System.Windows.Forms.ErrorProvider(this.components);
            this.condicion_necesitabancoCheckBox = new System.Windows.Forms.CheckBox();
            this.tExtra = new System.Windows.Forms.TextBox();
            this.checkBoxServicios = new System.Windows.Forms.CheckBox();
            this.checkBoxproveedores = new System.Windows.Forms.CheckBox();
            this.movCaja_fpago_fkComboBox = new System.Windows.Forms.ComboBox();
            this.chkdita = new System.Windows.Forms.CheckBox();
            this.checkBoxdesactivar = new System.Windows.Forms.CheckBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CONDICION_PLAZOBindingNavigator)).BeginInit();
            this.eRP_CONDICION_PLAZOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CONDICION_PLAZOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.condPagoDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(label10);
            this.gradientPanel1.Controls.Add(this.checkBoxdesactivar);
            this.gradientPanel1.Controls.Add(this.chkdita);
            this.gradientPanel1.Controls.Add(this.movCaja_fpago_fkComboBox);
            this.gradientPanel1.Controls.Add(label9);
            this.gradientPanel1.Controls.Add(label8);
            this.gradientPanel1.Controls.Add(this.checkBoxproveedores);
            this.gradientPanel1.Controls.Add(label7);
            this.gradientPanel1.Controls.Add(this.checkBoxServicios);
            this.gradientPanel1.Controls.Add(this.tExtra);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(this.condicion_numeroplazosTextBox);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.condicion_codigoTextBox);
            this.gradientPanel1.Controls.Add(this.condicion_necesitabancoLabel);
            this.gradientPanel1.Controls.Add(this.condicion_diasEntrePlazoTextBox);
            this.gradientPanel1.Controls.Add(this.condicion_nombreTextBox);
            this.gradientPanel1.Controls.Add(label5);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.condicion_diasPrimerPlazoTextBox);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.condicion_necesitabancoCheckBox);
            this.gradientPanel1.Size = new System.Drawing.Size(580, 335);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Controls.SetChildIndex(condicion_necesitabancoCheckBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(condicion_diasPrimerPlazoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(condicion_nombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(condicion_diasEntrePlazoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.condicion_necesitabancoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.condicion_codigoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.condicion_numeroplazosTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tExtra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxServicios, 0);
            this.gradientPanel1.Controls.SetChildIndex(label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxproveedores, 0);
            this.gradientPanel1.Controls.SetChildIndex(label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.movCaja_fpago_fkComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkdita, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxdesactivar, 0);
            this.gradientPanel1.Controls.SetChildIndex(label10, 0);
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
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(580, 33);
            this.lblTitulo.Text = "Administración Forma de Pago";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(580, 335);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(80, 70);
            label1.Name = "condicion_nombreLabel";
            label1.Size = new System.Drawing.Size(65, 13);
            label1.TabIndex = 3;
            label1.Text = "Descripción:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(266, 44);
            label2.Name = "condicion_numeroplazosLabel";
            label2.Size = new System.Drawing.Size(96, 13);
            label2.TabIndex = 5;
            label2.Text = "Número de Plazos:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(53, 97);
            label3.Name = "condicion_diasPrimerPlazoLabel";
            label3.Size = new System.Drawing.Size(92, 13);
            label3.TabIndex = 7;
            label3.Text = "Dias Primer Plazo:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(289, 97);
            label4.Name = "condicion_diasEntrePlazoLabel";
            label4.Size = new System.Drawing.Size(88, 13);
            label4.TabIndex = 9;
            label4.Text = "Dias Entre Plazo:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(101, 44);
            label5.Name = "condicion_codigoLabel";
            label5.Size = new System.Drawing.Size(44, 13);
            label5.TabIndex = 11;
            label5.Text = "Código:";
            // 
            // condicion_necesitabancoLabel
            // 
            this.condicion_necesitabancoLabel.AutoSize = true;
            this.condicion_necesitabancoLabel.Location = new System.Drawing.Point(16, 126);
            this.condicion_necesitabancoLabel.Name = "condicion_necesitabancoLabel";
            this.condicion_necesitabancoLabel.Size = new System.Drawing.Size(132, 13);
            this.condicion_necesitabancoLabel.TabIndex = 11;
            this.condicion_necesitabancoLabel.Text = "Necesita cuenta bancaria:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(77, 207);
            label6.Name = "label1";
            label6.Size = new System.Drawing.Size(68, 13);
            label6.TabIndex = 28;
            label6.Text = "Datos extra:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(16, 148);
            label7.Name = "label2";
            label7.Size = new System.Drawing.Size(205, 13);
            label7.TabIndex = 31;
            label7.Text = "Aplicable a Periodo Facturación Servicios:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(15, 172);
            label8.Name = "label3";
            label8.Size = new System.Drawing.Size(216, 13);
            label8.TabIndex = 33;
            label8.Text = "Vencimiento Proveedores a Fecha Registro:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(274, 126);
            label9.Name = "movCaja_fpago_fkLabel";
            label9.Size = new System.Drawing.Size(103, 13);
            label9.TabIndex = 35;
            label9.Text = "Tipo de Movimiento:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(254, 172);
            label10.Name = "label4";
            label10.Size = new System.Drawing.Size(137, 13);
            label10.TabIndex = 39;
            label10.Text = "Desactivar Forma de Pago:";
            // 
            // eRP_CONDICION_PLAZOBindingNavigator
            // 
            this.eRP_CONDICION_PLAZOBindingNavigator.AddNewItem = null;
            this.eRP_CONDICION_PLAZOBindingNavigator.BindingSource = this.eRP_CONDICION_PLAZOBindingSource;
            this.eRP_CONDICION_PLAZOBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_CONDICION_PLAZOBindingNavigator.DeleteItem = null;
            this.eRP_CONDICION_PLAZOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CONDICION_PLAZOBindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.eRP_CONDICION_PLAZOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_CONDICION_PLAZOBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_CONDICION_PLAZOBindingNavigator.Location = new System.Drawing.Point(0, 306);
            this.eRP_CONDICION_PLAZOBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_CONDICION_PLAZOBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_CONDICION_PLAZOBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_CONDICION_PLAZOBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_CONDICION_PLAZOBindingNavigator.Name = "eRP_CONDICION_PLAZOBindingNavigator";
            this.eRP_CONDICION_PLAZOBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_CONDICION_PLAZOBindingNavigator.Size = new System.Drawing.Size(580, 29);
            this.eRP_CONDICION_PLAZOBindingNavigator.TabIndex = 5;
            this.eRP_CONDICION_PLAZOBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CONDICION_PLAZOBindingSource
            // 
            this.eRP_CONDICION_PLAZOBindingSource.DataMember = "ERP_CONDICION_PLAZO";
            this.eRP_CONDICION_PLAZOBindingSource.DataSource = this.condPagoDS;
            this.eRP_CONDICION_PLAZOBindingSource.PositionChanged += new System.EventHandler(this.eRP_CONDICION_PLAZOBindingSource_PositionChanged);
            // 
            // condPagoDS
            // 
            this.condPagoDS.DataSetName = "CondPagoDS";
            this.condPagoDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(24, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(24, 26);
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
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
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
            this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(24, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(24, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22.document_new;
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
            this.bindingNavigatorDeleteItem.Image = global::galriVik.Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // eRP_CONDICION_PLAZOBindingNavigatorSaveItem
            // 
            this.eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Image = global::galriVik.Resource22.media_floppy;
            this.eRP_CONDICION_PLAZOBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Name = "eRP_CONDICION_PLAZOBindingNavigatorSaveItem";
            this.eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_CONDICION_PLAZOBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CONDICION_PLAZOBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CONDICION_PLAZOBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // condicion_nombreTextBox
            // 
            this.condicion_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CONDICION_PLAZOBindingSource, "condicion_nombre", true));
            this.condicion_nombreTextBox.Location = new System.Drawing.Point(151, 67);
            this.condicion_nombreTextBox.MaxLength = 50;
            this.condicion_nombreTextBox.Name = "condicion_nombreTextBox";
            this.condicion_nombreTextBox.Size = new System.Drawing.Size(384, 21);
            this.condicion_nombreTextBox.TabIndex = 3;
            // 
            // condicion_numeroplazosTextBox
            // 
            this.condicion_numeroplazosTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CONDICION_PLAZOBindingSource, "condicion_numeroplazos", true));
            this.condicion_numeroplazosTextBox.Location = new System.Drawing.Point(368, 41);
            this.condicion_numeroplazosTextBox.MaxLength = 5;
            this.condicion_numeroplazosTextBox.Name = "condicion_numeroplazosTextBox";
            this.condicion_numeroplazosTextBox.Size = new System.Drawing.Size(58, 21);
            this.condicion_numeroplazosTextBox.TabIndex = 2;
            this.condicion_numeroplazosTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.condicion_numeroplazosTextBox_Validating);
            // 
            // condicion_diasPrimerPlazoTextBox
            // 
            this.condicion_diasPrimerPlazoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CONDICION_PLAZOBindingSource, "condicion_diasPrimerPlazo", true));
            this.condicion_diasPrimerPlazoTextBox.Location = new System.Drawing.Point(151, 94);
            this.condicion_diasPrimerPlazoTextBox.MaxLength = 3;
            this.condicion_diasPrimerPlazoTextBox.Name = "condicion_diasPrimerPlazoTextBox";
            this.condicion_diasPrimerPlazoTextBox.Size = new System.Drawing.Size(58, 21);
            this.condicion_diasPrimerPlazoTextBox.TabIndex = 4;
            this.condicion_diasPrimerPlazoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.condicion_diasPrimerPlazoTextBox_Validating);
            // 
            // condicion_diasEntrePlazoTextBox
            // 
            this.condicion_diasEntrePlazoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CONDICION_PLAZOBindingSource, "condicion_diasEntrePlazo", true));
            this.condicion_diasEntrePlazoTextBox.Location = new System.Drawing.Point(383, 94);
            this.condicion_diasEntrePlazoTextBox.MaxLength = 3;
            this.condicion_diasEntrePlazoTextBox.Name = "condicion_diasEntrePlazoTextBox";
            this.condicion_diasEntrePlazoTextBox.Size = new System.Drawing.Size(58, 21);
            this.condicion_diasEntrePlazoTextBox.TabIndex = 5;
            this.condicion_diasEntrePlazoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.condicion_diasEntrePlazoTextBox_Validating);
            // 
            // condicion_codigoTextBox
            // 
            this.condicion_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CONDICION_PLAZOBindingSource, "condicion_codigo", true));
            this.condicion_codigoTextBox.Location = new System.Drawing.Point(151, 41);
            this.condicion_codigoTextBox.MaxLength = 15;
            this.condicion_codigoTextBox.Name = "condicion_codigoTextBox";
            this.condicion_codigoTextBox.Size = new System.Drawing.Size(58, 21);
            this.condicion_codigoTextBox.TabIndex = 1;
            this.condicion_codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.condicion_codigoTextBox_Validating);
            this.condicion_codigoTextBox.Validated += new System.EventHandler(this.condicion_codigoTextBox_Validated);
            // 
            // errorVentana
            // 
            this.errorVentana.ContainerControl = this;
            // 
            // condicion_necesitabancoCheckBox
            // 
            this.condicion_necesitabancoCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.eRP_CONDICION_PLAZOBindingSource, "condicion_necesitabanco", true));
            this.condicion_necesitabancoCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.eRP_CONDICION_PLAZOBindingSource, "condicion_necesitabanco", true));
            this.condicion_necesitabancoCheckBox.Location = new System.Drawing.Point(151, 121);
            this.condicion_necesitabancoCheckBox.Name = "condicion_necesitabancoCheckBox";
            this.condicion_necesitabancoCheckBox.Size = new System.Drawing.Size(39, 24);
            this.condicion_necesitabancoCheckBox.TabIndex = 6;
            this.condicion_necesitabancoCheckBox.CheckedChanged += new System.EventHandler(this.condicion_necesitabancoCheckBox_CheckedChanged);
            // 
            // tExtra
            // 
            this.tExtra.AcceptsReturn = true;
            this.tExtra.AcceptsTab = true;
            this.tExtra.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CONDICION_PLAZOBindingSource, "condicion_cuentasbanco", true));
            this.tExtra.Location = new System.Drawing.Point(151, 207);
            this.tExtra.MaxLength = 500;
            this.tExtra.Multiline = true;
            this.tExtra.Name = "tExtra";
            this.tExtra.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tExtra.Size = new System.Drawing.Size(384, 82);
            this.tExtra.TabIndex = 32;
            this.tExtra.Tag = "M";
            // 
            // checkBoxServicios
            // 
            this.checkBoxServicios.Location = new System.Drawing.Point(233, 143);
            this.checkBoxServicios.Name = "checkBoxServicios";
            this.checkBoxServicios.Size = new System.Drawing.Size(48, 24);
            this.checkBoxServicios.TabIndex = 30;
            this.checkBoxServicios.CheckedChanged += new System.EventHandler(this.checkBoxServicios_CheckedChanged);
            // 
            // checkBoxproveedores
            // 
            this.checkBoxproveedores.Location = new System.Drawing.Point(233, 167);
            this.checkBoxproveedores.Name = "checkBoxproveedores";
            this.checkBoxproveedores.Size = new System.Drawing.Size(48, 24);
            this.checkBoxproveedores.TabIndex = 31;
            // 
            // movCaja_fpago_fkComboBox
            // 
            this.movCaja_fpago_fkComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.movCaja_fpago_fkComboBox.FormattingEnabled = true;
            this.movCaja_fpago_fkComboBox.Location = new System.Drawing.Point(383, 121);
            this.movCaja_fpago_fkComboBox.Name = "movCaja_fpago_fkComboBox";
            this.movCaja_fpago_fkComboBox.Size = new System.Drawing.Size(152, 21);
            this.movCaja_fpago_fkComboBox.TabIndex = 34;
            this.movCaja_fpago_fkComboBox.TabStop = false;
            // 
            // chkdita
            // 
            this.chkdita.AutoSize = true;
            this.chkdita.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkdita.Location = new System.Drawing.Point(276, 148);
            this.chkdita.Margin = new System.Windows.Forms.Padding(2);
            this.chkdita.Name = "chkdita";
            this.chkdita.Size = new System.Drawing.Size(57, 17);
            this.chkdita.TabIndex = 37;
            this.chkdita.Text = "Ditas :";
            this.chkdita.UseVisualStyleBackColor = true;
            this.chkdita.Visible = false;
            // 
            // checkBoxdesactivar
            // 
            this.checkBoxdesactivar.Location = new System.Drawing.Point(397, 167);
            this.checkBoxdesactivar.Name = "checkBoxdesactivar";
            this.checkBoxdesactivar.Size = new System.Drawing.Size(48, 24);
            this.checkBoxdesactivar.TabIndex = 38;
            // 
            // frmNuevaCondPago
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 335);
            this.Controls.Add(this.eRP_CONDICION_PLAZOBindingNavigator);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmNuevaCondPago.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmNuevaCondPago";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administración Forma de Pago";
            this.Titulo = "Administración Forma de Pago";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNuevaCondPago_FormClosing);
            this.Load += new System.EventHandler(this.frmNuevaCondPago_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevaCondPago_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_CONDICION_PLAZOBindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CONDICION_PLAZOBindingNavigator)).EndInit();
            this.eRP_CONDICION_PLAZOBindingNavigator.ResumeLayout(false);
            this.eRP_CONDICION_PLAZOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CONDICION_PLAZOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.condPagoDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.BindingSource eRP_CONDICION_PLAZOBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_CONDICION_PLAZOBindingNavigator;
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
        private System.Windows.Forms.ToolStripButton eRP_CONDICION_PLAZOBindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox condicion_nombreTextBox;
        private System.Windows.Forms.TextBox condicion_numeroplazosTextBox;
        private System.Windows.Forms.TextBox condicion_diasPrimerPlazoTextBox;
        private System.Windows.Forms.TextBox condicion_diasEntrePlazoTextBox;
        private System.Windows.Forms.TextBox condicion_codigoTextBox;
        private System.Windows.Forms.ErrorProvider errorVentana;
        private System.Windows.Forms.CheckBox condicion_necesitabancoCheckBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox tExtra;
        private System.Windows.Forms.CheckBox checkBoxServicios;
        private System.Windows.Forms.CheckBox checkBoxproveedores;
        private System.Windows.Forms.ComboBox movCaja_fpago_fkComboBox;
        private System.Windows.Forms.CheckBox chkdita;
        private System.Windows.Forms.CheckBox checkBoxdesactivar;
        private System.Windows.Forms.Label condicion_necesitabancoLabel;

    }
}
