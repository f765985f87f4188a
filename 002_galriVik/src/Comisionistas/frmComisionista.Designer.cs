namespace galriVik.Comisionistas
{
    partial class frmComisionista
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComisionista));
            System.Windows.Forms.Label agente_codigoLabel;
            System.Windows.Forms.Label agente_nombreLabel;
            System.Windows.Forms.Label agente_apellidosLabel;
            System.Windows.Forms.Label agente_localidadLabel;
            System.Windows.Forms.Label agente_provinciaLabel;
            System.Windows.Forms.Label agente_paisLabel;
            System.Windows.Forms.Label agente_CPLabel;
            System.Windows.Forms.Label agente_EmailLabel;
            System.Windows.Forms.Label agente_telefonoLabel;
            System.Windows.Forms.Label agente_movilLabel;
            System.Windows.Forms.Label agente_faxLabel;
            System.Windows.Forms.Label agente_notaInternaLabel;
            System.Windows.Forms.Label agente_comision_heredadaLabel;
            this.eRP_AGENTESBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.eRP_AGENTESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.agenteDS = new TiendaDatos.AgenteDS();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.eRP_AGENTESBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.agente_codigoTextBox = new System.Windows.Forms.TextBox();
            this.agente_nombreTextBox = new System.Windows.Forms.TextBox();
            this.agente_apellidosTextBox = new System.Windows.Forms.TextBox();
            this.agente_tipoIdetificacionComboBox = new System.Windows.Forms.ComboBox();
            this.agente_IdentificacionTextBox = new System.Windows.Forms.TextBox();
            this.agente_localidadComboBox = new System.Windows.Forms.ComboBox();
            this.agente_provinciaComboBox = new System.Windows.Forms.ComboBox();
            this.agente_paisComboBox = new System.Windows.Forms.ComboBox();
            this.agente_CPTextBox = new System.Windows.Forms.TextBox();
            this.agente_EmailTextBox = new System.Windows.Forms.TextBox();
            this.agente_telefonoTextBox = new System.Windows.Forms.TextBox();
            this.agente_movilTextBox = new System.Windows.Forms.TextBox();
            this.agente_faxTextBox = new System.Windows.Forms.TextBox();
            this.agente_notaInternaTextBox = new System.Windows.Forms.TextBox();
            this.errorVentana = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtagenteSuperior = new System.Windows.Forms.TextBox();
            this.chpertenece = new System.Windows.Forms.CheckBox();
            this.btnagentes = new System.Windows.Forms.Button();
            this.agente_comision_heredadaCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            agente_codigoLabel = new System.Windows.Forms.Label();
            agente_nombreLabel = new System.Windows.Forms.Label();
            agente_apellidosLabel = new System.Windows.Forms.Label();
            agente_localidadLabel = new System.Windows.Forms.Label();
            agente_provinciaLabel = new System.Windows.Forms.Label();
            agente_paisLabel = new System.Windows.Forms.Label();
            agente_CPLabel = new System.Windows.Forms.Label();
            agente_EmailLabel = new System.Windows.Forms.Label();
            agente_telefonoLabel = new System.Windows.Forms.Label();
            agente_movilLabel = new System.Windows.Forms.Label();
            agente_faxLabel = new System.Windows.Forms.Label();
            agente_notaInternaLabel = new System.Windows.Forms.Label();
            agente_comision_heredadaLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_AGENTESBindingNavigator)).BeginInit();
            this.eRP_AGENTESBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_AGENTESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agenteDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(agente_codigoLabel);
            this.gradientPanel1.Controls.Add(agente_apellidosLabel);
            this.gradientPanel1.Controls.Add(agente_notaInternaLabel);
            this.gradientPanel1.Controls.Add(agente_nombreLabel);
            this.gradientPanel1.Controls.Add(this.agente_notaInternaTextBox);
            this.gradientPanel1.Controls.Add(this.agente_tipoIdetificacionComboBox);
            this.gradientPanel1.Controls.Add(agente_faxLabel);
            this.gradientPanel1.Controls.Add(this.agente_codigoTextBox);
            this.gradientPanel1.Controls.Add(this.agente_faxTextBox);
            this.gradientPanel1.Controls.Add(this.agente_nombreTextBox);
            this.gradientPanel1.Controls.Add(agente_movilLabel);
            this.gradientPanel1.Controls.Add(this.agente_apellidosTextBox);
            this.gradientPanel1.Controls.Add(this.agente_movilTextBox);
            this.gradientPanel1.Controls.Add(this.agente_IdentificacionTextBox);
            this.gradientPanel1.Controls.Add(this.agente_EmailTextBox);
            this.gradientPanel1.Controls.Add(agente_telefonoLabel);
            this.gradientPanel1.Controls.Add(this.agente_telefonoTextBox);
            this.gradientPanel1.Controls.Add(agente_EmailLabel);
            this.gradientPanel1.Controls.Add(this.agente_localidadComboBox);
            this.gradientPanel1.Controls.Add(agente_CPLabel);
            this.gradientPanel1.Controls.Add(this.agente_CPTextBox);
            this.gradientPanel1.Controls.Add(agente_localidadLabel);
            this.gradientPanel1.Controls.Add(this.agente_provinciaComboBox);
            this.gradientPanel1.Controls.Add(this.agente_paisComboBox);
            this.gradientPanel1.Controls.Add(agente_provinciaLabel);
            this.gradientPanel1.Controls.Add(agente_paisLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(640, 320);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(agente_paisLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(agente_provinciaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_paisComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_provinciaComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(agente_localidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_CPTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(agente_CPLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_localidadComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(agente_EmailLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_telefonoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(agente_telefonoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_EmailTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_IdentificacionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_movilTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_apellidosTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(agente_movilLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_nombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_faxTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_codigoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(agente_faxLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_tipoIdetificacionComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.agente_notaInternaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(agente_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(agente_notaInternaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(agente_apellidosLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(agente_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(640, 33);
            this.lblTitulo.Text = "Agentes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(640, 320);
            // 
            // agente_codigoLabel
            // 
            agente_codigoLabel.AutoSize = true;
            agente_codigoLabel.Location = new System.Drawing.Point(38, 46);
            agente_codigoLabel.Name = "agente_codigoLabel";
            agente_codigoLabel.Size = new System.Drawing.Size(44, 13);
            agente_codigoLabel.TabIndex = 1;
            agente_codigoLabel.Text = "Código:";
            // 
            // agente_nombreLabel
            // 
            agente_nombreLabel.AutoSize = true;
            agente_nombreLabel.Location = new System.Drawing.Point(34, 72);
            agente_nombreLabel.Name = "agente_nombreLabel";
            agente_nombreLabel.Size = new System.Drawing.Size(48, 13);
            agente_nombreLabel.TabIndex = 3;
            agente_nombreLabel.Text = "Nombre:";
            // 
            // agente_apellidosLabel
            // 
            agente_apellidosLabel.AutoSize = true;
            agente_apellidosLabel.Location = new System.Drawing.Point(29, 98);
            agente_apellidosLabel.Name = "agente_apellidosLabel";
            agente_apellidosLabel.Size = new System.Drawing.Size(53, 13);
            agente_apellidosLabel.TabIndex = 7;
            agente_apellidosLabel.Text = "Apellidos:";
            // 
            // agente_localidadLabel
            // 
            agente_localidadLabel.AutoSize = true;
            agente_localidadLabel.Location = new System.Drawing.Point(219, 95);
            agente_localidadLabel.Name = "agente_localidadLabel";
            agente_localidadLabel.Size = new System.Drawing.Size(55, 13);
            agente_localidadLabel.TabIndex = 13;
            agente_localidadLabel.Text = "Localidad:";
            // 
            // agente_provinciaLabel
            // 
            agente_provinciaLabel.AutoSize = true;
            agente_provinciaLabel.Location = new System.Drawing.Point(219, 69);
            agente_provinciaLabel.Name = "agente_provinciaLabel";
            agente_provinciaLabel.Size = new System.Drawing.Size(54, 13);
            agente_provinciaLabel.TabIndex = 15;
            agente_provinciaLabel.Text = "Provincia:";
            // 
            // agente_paisLabel
            // 
            agente_paisLabel.AutoSize = true;
            agente_paisLabel.Location = new System.Drawing.Point(243, 43);
            agente_paisLabel.Name = "agente_paisLabel";
            agente_paisLabel.Size = new System.Drawing.Size(30, 13);
            agente_paisLabel.TabIndex = 17;
            agente_paisLabel.Text = "País:";
            // 
            // agente_CPLabel
            // 
            agente_CPLabel.AutoSize = true;
            agente_CPLabel.Location = new System.Drawing.Point(249, 124);
            agente_CPLabel.Name = "agente_CPLabel";
            agente_CPLabel.Size = new System.Drawing.Size(24, 13);
            agente_CPLabel.TabIndex = 19;
            agente_CPLabel.Text = "CP:";
            // 
            // agente_EmailLabel
            // 
            agente_EmailLabel.AutoSize = true;
            agente_EmailLabel.Location = new System.Drawing.Point(459, 43);
            agente_EmailLabel.Name = "agente_EmailLabel";
            agente_EmailLabel.Size = new System.Drawing.Size(35, 13);
            agente_EmailLabel.TabIndex = 21;
            agente_EmailLabel.Text = "Email:";
            // 
            // agente_telefonoLabel
            // 
            agente_telefonoLabel.AutoSize = true;
            agente_telefonoLabel.Location = new System.Drawing.Point(441, 69);
            agente_telefonoLabel.Name = "agente_telefonoLabel";
            agente_telefonoLabel.Size = new System.Drawing.Size(53, 13);
            agente_telefonoLabel.TabIndex = 23;
            agente_telefonoLabel.Text = "Teléfono:";
            // 
            // agente_movilLabel
            // 
            agente_movilLabel.AutoSize = true;
            agente_movilLabel.Location = new System.Drawing.Point(459, 95);
            agente_movilLabel.Name = "agente_movilLabel";
            agente_movilLabel.Size = new System.Drawing.Size(35, 13);
            agente_movilLabel.TabIndex = 25;
            agente_movilLabel.Text = "Móvil:";
            // 
            // agente_faxLabel
            // 
            agente_faxLabel.AutoSize = true;
            agente_faxLabel.Location = new System.Drawing.Point(465, 121);
            agente_faxLabel.Name = "agente_faxLabel";
            agente_faxLabel.Size = new System.Drawing.Size(29, 13);
            agente_faxLabel.TabIndex = 27;
            agente_faxLabel.Text = "Fax:";
            // 
            // agente_notaInternaLabel
            // 
            agente_notaInternaLabel.AutoSize = true;
            agente_notaInternaLabel.Location = new System.Drawing.Point(12, 146);
            agente_notaInternaLabel.Name = "agente_notaInternaLabel";
            agente_notaInternaLabel.Size = new System.Drawing.Size(73, 13);
            agente_notaInternaLabel.TabIndex = 29;
            agente_notaInternaLabel.Text = "Nota Interna:";
            // 
            // agente_comision_heredadaLabel
            // 
            agente_comision_heredadaLabel.AutoSize = true;
            agente_comision_heredadaLabel.Location = new System.Drawing.Point(345, 23);
            agente_comision_heredadaLabel.Name = "agente_comision_heredadaLabel";
            agente_comision_heredadaLabel.Size = new System.Drawing.Size(134, 13);
            agente_comision_heredadaLabel.TabIndex = 35;
            agente_comision_heredadaLabel.Text = "Las comisiones se heredan";
            // 
            // eRP_AGENTESBindingNavigator
            // 
            this.eRP_AGENTESBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.eRP_AGENTESBindingNavigator.BindingSource = this.eRP_AGENTESBindingSource;
            this.eRP_AGENTESBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_AGENTESBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.eRP_AGENTESBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_AGENTESBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_AGENTESBindingNavigatorSaveItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_AGENTESBindingNavigator.Location = new System.Drawing.Point(0, 291);
            this.eRP_AGENTESBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_AGENTESBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_AGENTESBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_AGENTESBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_AGENTESBindingNavigator.Name = "eRP_AGENTESBindingNavigator";
            this.eRP_AGENTESBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_AGENTESBindingNavigator.Size = new System.Drawing.Size(640, 29);
            this.eRP_AGENTESBindingNavigator.TabIndex = 0;
            this.eRP_AGENTESBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(132, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Agregar nuevo";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // eRP_AGENTESBindingSource
            // 
            this.eRP_AGENTESBindingSource.DataMember = "ERP_AGENTES";
            this.eRP_AGENTESBindingSource.DataSource = this.agenteDS;
            this.eRP_AGENTESBindingSource.PositionChanged += new System.EventHandler(this.eRP_AGENTESBindingSource_PositionChanged);
            // 
            // agenteDS
            // 
            this.agenteDS.DataSetName = "AgenteDS";
            this.agenteDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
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
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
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
            // eRP_AGENTESBindingNavigatorSaveItem
            // 
            this.eRP_AGENTESBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_AGENTESBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_AGENTESBindingNavigatorSaveItem.Name = "eRP_AGENTESBindingNavigatorSaveItem";
            this.eRP_AGENTESBindingNavigatorSaveItem.Size = new System.Drawing.Size(122, 26);
            this.eRP_AGENTESBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.eRP_AGENTESBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_AGENTESBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // agente_codigoTextBox
            // 
            this.agente_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_AGENTESBindingSource, "agente_codigo", true));
            this.agente_codigoTextBox.Location = new System.Drawing.Point(96, 40);
            this.agente_codigoTextBox.Name = "agente_codigoTextBox";
            this.agente_codigoTextBox.Size = new System.Drawing.Size(100, 21);
            this.agente_codigoTextBox.TabIndex = 1;
            // 
            // agente_nombreTextBox
            // 
            this.agente_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_AGENTESBindingSource, "agente_nombre", true));
            this.agente_nombreTextBox.Location = new System.Drawing.Point(96, 66);
            this.agente_nombreTextBox.Name = "agente_nombreTextBox";
            this.agente_nombreTextBox.Size = new System.Drawing.Size(100, 21);
            this.agente_nombreTextBox.TabIndex = 2;
            // 
            // agente_apellidosTextBox
            // 
            this.agente_apellidosTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_AGENTESBindingSource, "agente_apellidos", true));
            this.agente_apellidosTextBox.Location = new System.Drawing.Point(96, 92);
            this.agente_apellidosTextBox.Name = "agente_apellidosTextBox";
            this.agente_apellidosTextBox.Size = new System.Drawing.Size(100, 21);
            this.agente_apellidosTextBox.TabIndex = 3;
            // 
            // agente_tipoIdetificacionComboBox
            // 
            this.agente_tipoIdetificacionComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_AGENTESBindingSource, "agente_tipoIdetificacion", true));
            this.agente_tipoIdetificacionComboBox.FormattingEnabled = true;
            this.agente_tipoIdetificacionComboBox.Location = new System.Drawing.Point(20, 119);
            this.agente_tipoIdetificacionComboBox.Name = "agente_tipoIdetificacionComboBox";
            this.agente_tipoIdetificacionComboBox.Size = new System.Drawing.Size(70, 21);
            this.agente_tipoIdetificacionComboBox.TabIndex = 10;
            // 
            // agente_IdentificacionTextBox
            // 
            this.agente_IdentificacionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_AGENTESBindingSource, "agente_Identificacion", true));
            this.agente_IdentificacionTextBox.Location = new System.Drawing.Point(96, 119);
            this.agente_IdentificacionTextBox.Name = "agente_IdentificacionTextBox";
            this.agente_IdentificacionTextBox.Size = new System.Drawing.Size(100, 21);
            this.agente_IdentificacionTextBox.TabIndex = 12;
            // 
            // agente_localidadComboBox
            // 
            this.agente_localidadComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.eRP_AGENTESBindingSource, "agente_localidad", true));
            this.agente_localidadComboBox.FormattingEnabled = true;
            this.agente_localidadComboBox.Location = new System.Drawing.Point(288, 92);
            this.agente_localidadComboBox.Name = "agente_localidadComboBox";
            this.agente_localidadComboBox.Size = new System.Drawing.Size(121, 21);
            this.agente_localidadComboBox.TabIndex = 6;
            // 
            // agente_provinciaComboBox
            // 
            this.agente_provinciaComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.eRP_AGENTESBindingSource, "agente_provincia", true));
            this.agente_provinciaComboBox.FormattingEnabled = true;
            this.agente_provinciaComboBox.Location = new System.Drawing.Point(288, 66);
            this.agente_provinciaComboBox.Name = "agente_provinciaComboBox";
            this.agente_provinciaComboBox.Size = new System.Drawing.Size(121, 21);
            this.agente_provinciaComboBox.TabIndex = 5;
            this.agente_provinciaComboBox.SelectedIndexChanged += new System.EventHandler(this.agente_provinciaComboBox_SelectedIndexChanged);
            // 
            // agente_paisComboBox
            // 
            this.agente_paisComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.eRP_AGENTESBindingSource, "agente_pais", true));
            this.agente_paisComboBox.FormattingEnabled = true;
            this.agente_paisComboBox.Location = new System.Drawing.Point(288, 40);
            this.agente_paisComboBox.Name = "agente_paisComboBox";
            this.agente_paisComboBox.Size = new System.Drawing.Size(121, 21);
            this.agente_paisComboBox.TabIndex = 4;
            this.agente_paisComboBox.SelectedIndexChanged += new System.EventHandler(this.agente_paisComboBox_SelectedIndexChanged);
            // 
            // agente_CPTextBox
            // 
            this.agente_CPTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_AGENTESBindingSource, "agente_CP", true));
            this.agente_CPTextBox.Location = new System.Drawing.Point(288, 118);
            this.agente_CPTextBox.Name = "agente_CPTextBox";
            this.agente_CPTextBox.Size = new System.Drawing.Size(87, 21);
            this.agente_CPTextBox.TabIndex = 7;
            // 
            // agente_EmailTextBox
            // 
            this.agente_EmailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_AGENTESBindingSource, "agente_Email", true));
            this.agente_EmailTextBox.Location = new System.Drawing.Point(501, 40);
            this.agente_EmailTextBox.Name = "agente_EmailTextBox";
            this.agente_EmailTextBox.Size = new System.Drawing.Size(100, 21);
            this.agente_EmailTextBox.TabIndex = 8;
            // 
            // agente_telefonoTextBox
            // 
            this.agente_telefonoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_AGENTESBindingSource, "agente_telefono", true));
            this.agente_telefonoTextBox.Location = new System.Drawing.Point(501, 65);
            this.agente_telefonoTextBox.Name = "agente_telefonoTextBox";
            this.agente_telefonoTextBox.Size = new System.Drawing.Size(100, 21);
            this.agente_telefonoTextBox.TabIndex = 9;
            // 
            // agente_movilTextBox
            // 
            this.agente_movilTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_AGENTESBindingSource, "agente_movil", true));
            this.agente_movilTextBox.Location = new System.Drawing.Point(501, 90);
            this.agente_movilTextBox.Name = "agente_movilTextBox";
            this.agente_movilTextBox.Size = new System.Drawing.Size(100, 21);
            this.agente_movilTextBox.TabIndex = 10;
            // 
            // agente_faxTextBox
            // 
            this.agente_faxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_AGENTESBindingSource, "agente_fax", true));
            this.agente_faxTextBox.Location = new System.Drawing.Point(501, 117);
            this.agente_faxTextBox.Name = "agente_faxTextBox";
            this.agente_faxTextBox.Size = new System.Drawing.Size(100, 21);
            this.agente_faxTextBox.TabIndex = 11;
            // 
            // agente_notaInternaTextBox
            // 
            this.agente_notaInternaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_AGENTESBindingSource, "agente_notaInterna", true));
            this.agente_notaInternaTextBox.Location = new System.Drawing.Point(96, 146);
            this.agente_notaInternaTextBox.Multiline = true;
            this.agente_notaInternaTextBox.Name = "agente_notaInternaTextBox";
            this.agente_notaInternaTextBox.Size = new System.Drawing.Size(505, 65);
            this.agente_notaInternaTextBox.TabIndex = 12;
            // 
            // errorVentana
            // 
            this.errorVentana.ContainerControl = this;
            // 
            // txtagenteSuperior
            // 
            this.txtagenteSuperior.Location = new System.Drawing.Point(196, 20);
            this.txtagenteSuperior.Name = "txtagenteSuperior";
            this.txtagenteSuperior.Size = new System.Drawing.Size(100, 21);
            this.txtagenteSuperior.TabIndex = 14;
            // 
            // chpertenece
            // 
            this.chpertenece.AutoSize = true;
            this.chpertenece.Location = new System.Drawing.Point(17, 22);
            this.chpertenece.Name = "chpertenece";
            this.chpertenece.Size = new System.Drawing.Size(173, 17);
            this.chpertenece.TabIndex = 13;
            this.chpertenece.Text = "Pertenece a grupo de agentes:";
            this.chpertenece.UseVisualStyleBackColor = true;
            // 
            // btnagentes
            // 
            this.btnagentes.AutoSize = true;
            this.btnagentes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnagentes.Location = new System.Drawing.Point(302, 20);
            this.btnagentes.Name = "btnagentes";
            this.btnagentes.Size = new System.Drawing.Size(26, 23);
            this.btnagentes.TabIndex = 15;
            this.btnagentes.Text = "...";
            this.btnagentes.UseVisualStyleBackColor = true;
            // 
            // agente_comision_heredadaCheckBox
            // 
            this.agente_comision_heredadaCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.eRP_AGENTESBindingSource, "agente_comision_heredada", true));
            this.agente_comision_heredadaCheckBox.Location = new System.Drawing.Point(486, 18);
            this.agente_comision_heredadaCheckBox.Name = "agente_comision_heredadaCheckBox";
            this.agente_comision_heredadaCheckBox.Size = new System.Drawing.Size(104, 24);
            this.agente_comision_heredadaCheckBox.TabIndex = 16;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(agente_comision_heredadaLabel);
            this.groupBox1.Controls.Add(this.txtagenteSuperior);
            this.groupBox1.Controls.Add(this.agente_comision_heredadaCheckBox);
            this.groupBox1.Controls.Add(this.chpertenece);
            this.groupBox1.Controls.Add(this.btnagentes);
            this.groupBox1.Location = new System.Drawing.Point(15, 217);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(586, 54);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Grupo:";
            // 
            // frmComisionista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(640, 320);
            this.Controls.Add(this.eRP_AGENTESBindingNavigator);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComisionista";
            this.Text = "";
            this.Titulo = "Agentes";
            this.Load += new System.EventHandler(this.frmComisionista_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmComisionista_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_AGENTESBindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_AGENTESBindingNavigator)).EndInit();
            this.eRP_AGENTESBindingNavigator.ResumeLayout(false);
            this.eRP_AGENTESBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_AGENTESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agenteDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TiendaDatos.AgenteDS agenteDS;
        private System.Windows.Forms.BindingSource eRP_AGENTESBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_AGENTESBindingNavigator;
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
        private System.Windows.Forms.ToolStripButton eRP_AGENTESBindingNavigatorSaveItem;

        private System.Windows.Forms.TextBox agente_codigoTextBox;
        private System.Windows.Forms.TextBox agente_nombreTextBox;
        private System.Windows.Forms.TextBox agente_apellidosTextBox;
        private System.Windows.Forms.ComboBox agente_tipoIdetificacionComboBox;
        private System.Windows.Forms.TextBox agente_IdentificacionTextBox;
        private System.Windows.Forms.ComboBox agente_localidadComboBox;
        private System.Windows.Forms.ComboBox agente_provinciaComboBox;
        private System.Windows.Forms.ComboBox agente_paisComboBox;
        private System.Windows.Forms.TextBox agente_CPTextBox;
        private System.Windows.Forms.TextBox agente_EmailTextBox;
        private System.Windows.Forms.TextBox agente_telefonoTextBox;
        private System.Windows.Forms.TextBox agente_movilTextBox;
        private System.Windows.Forms.TextBox agente_faxTextBox;
        private System.Windows.Forms.TextBox agente_notaInternaTextBox;
        private System.Windows.Forms.ErrorProvider errorVentana;
        private System.Windows.Forms.TextBox txtagenteSuperior;
        private System.Windows.Forms.CheckBox chpertenece;
        private System.Windows.Forms.Button btnagentes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox agente_comision_heredadaCheckBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
    }
}
