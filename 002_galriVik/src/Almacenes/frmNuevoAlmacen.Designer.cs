using DevExpress.XtraEditors;

namespace galriVik.Almacenes
{
    partial class frmNuevoAlmacen 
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevoAlmacen));
            this.almacen_codigoLabel = new System.Windows.Forms.Label();
            this.almacen_nombreLabel = new System.Windows.Forms.Label();
            this.almacen_encargadoLabel = new System.Windows.Forms.Label();
            this.almacen_direccionLabel = new System.Windows.Forms.Label();
            this.almacen_localidadLabel = new System.Windows.Forms.Label();
            this.almacen_provinciaLabel = new System.Windows.Forms.Label();
            this.almacen_paisLabel = new System.Windows.Forms.Label();
            this.almacen_telefonoLabel = new System.Windows.Forms.Label();
            this.almacen_telefono2Label = new System.Windows.Forms.Label();
            this.almacen_faxLabel = new System.Windows.Forms.Label();
            this.almacen_movilLabel = new System.Windows.Forms.Label();
            this.almacen_observacionLabel = new System.Windows.Forms.Label();
            this.almacen_predeterminadoLabel = new System.Windows.Forms.Label();
            this.eRP_ALMACENBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.eRP_ALMACENBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.almacenDS = new TiendaDatos.AlmacenDS();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.eRP_ALMACENBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.almacen_codigoTextBox = new System.Windows.Forms.TextBox();
            this.almacen_nombreTextBox = new System.Windows.Forms.TextBox();
            this.almacen_encargadoTextBox = new System.Windows.Forms.TextBox();
            this.almacen_direccionTextBox = new System.Windows.Forms.TextBox();
            this.almacen_localidadComboBox = new System.Windows.Forms.ComboBox();
            this.almacen_provinciaComboBox = new System.Windows.Forms.ComboBox();
            this.almacen_paisComboBox = new System.Windows.Forms.ComboBox();
            this.almacen_telefonoTextBox = new System.Windows.Forms.TextBox();
            this.almacen_telefono2TextBox = new System.Windows.Forms.TextBox();
            this.almacen_faxTextBox = new System.Windows.Forms.TextBox();
            this.almacen_movilTextBox = new System.Windows.Forms.TextBox();
            this.almacen_observacionTextBox = new System.Windows.Forms.TextBox();
            this.almacen_predeterminadoCheckBox = new System.Windows.Forms.CheckBox();
            this.errorPantalla = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbbttRecalcular = new System.Windows.Forms.LinkLabel();
            this.chkproductopra = new System.Windows.Forms.CheckBox();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.gbvirtual = new System.Windows.Forms.GroupBox();
            this.cmbalmentradasalida = new System.Windows.Forms.ComboBox();
            this.comboBoxPRECIO = new System.Windows.Forms.ComboBox();
            this.cmbseriespedidospro = new System.Windows.Forms.ComboBox();
            this.edtnomprov = new System.Windows.Forms.TextBox();
            this.edtproveedor = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbseriepedidos = new System.Windows.Forms.ComboBox();
            this.edtnomcli = new System.Windows.Forms.TextBox();
            this.edtcliente = new System.Windows.Forms.TextBox();
            this.cmbrelacion = new System.Windows.Forms.ComboBox();
            this.cmbalmacenesvirtuales = new System.Windows.Forms.ComboBox();
            this.cmbempresas = new System.Windows.Forms.ComboBox();
            this.chkvirtual = new System.Windows.Forms.CheckBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnombredep = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALMACENBindingNavigator)).BeginInit();
            this.eRP_ALMACENBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALMACENBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorPantalla)).BeginInit();
            this.gbvirtual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtproveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombredep.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtdepar);
            this.gradientPanel1.Controls.Add(this.edtnombredep);
            this.gradientPanel1.Controls.Add(this.label11);
            this.gradientPanel1.Controls.Add(this.gbvirtual);
            this.gradientPanel1.Controls.Add(this.comboBoxTipo);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.chkproductopra);
            this.gradientPanel1.Controls.Add(this.almacen_codigoTextBox);
            this.gradientPanel1.Controls.Add(this.almacen_predeterminadoCheckBox);
            this.gradientPanel1.Controls.Add(this.lbbttRecalcular);
            this.gradientPanel1.Controls.Add(this.almacen_nombreTextBox);
            this.gradientPanel1.Controls.Add(this.almacen_predeterminadoLabel);
            this.gradientPanel1.Controls.Add(this.almacen_codigoLabel);
            this.gradientPanel1.Controls.Add(this.almacen_direccionTextBox);
            this.gradientPanel1.Controls.Add(this.almacen_telefono2Label);
            this.gradientPanel1.Controls.Add(this.almacen_nombreLabel);
            this.gradientPanel1.Controls.Add(this.almacen_provinciaComboBox);
            this.gradientPanel1.Controls.Add(this.almacen_telefonoTextBox);
            this.gradientPanel1.Controls.Add(this.almacen_movilTextBox);
            this.gradientPanel1.Controls.Add(this.almacen_faxTextBox);
            this.gradientPanel1.Controls.Add(this.almacen_movilLabel);
            this.gradientPanel1.Controls.Add(this.almacen_observacionTextBox);
            this.gradientPanel1.Controls.Add(this.almacen_direccionLabel);
            this.gradientPanel1.Controls.Add(this.almacen_provinciaLabel);
            this.gradientPanel1.Controls.Add(this.almacen_paisLabel);
            this.gradientPanel1.Controls.Add(this.almacen_localidadLabel);
            this.gradientPanel1.Controls.Add(this.almacen_telefonoLabel);
            this.gradientPanel1.Controls.Add(this.almacen_encargadoTextBox);
            this.gradientPanel1.Controls.Add(this.almacen_encargadoLabel);
            this.gradientPanel1.Controls.Add(this.almacen_faxLabel);
            this.gradientPanel1.Controls.Add(this.almacen_telefono2TextBox);
            this.gradientPanel1.Controls.Add(this.almacen_paisComboBox);
            this.gradientPanel1.Controls.Add(this.almacen_observacionLabel);
            this.gradientPanel1.Controls.Add(this.almacen_localidadComboBox);
            this.gradientPanel1.Size = new System.Drawing.Size(643, 488);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_localidadComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_observacionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_paisComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_telefono2TextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_faxLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_encargadoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_encargadoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_telefonoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_localidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_paisLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_provinciaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_direccionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_observacionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_movilLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_faxTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_movilTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_telefonoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_provinciaComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_telefono2Label, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_direccionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_predeterminadoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_nombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lbbttRecalcular, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_predeterminadoCheckBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.almacen_codigoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkproductopra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxTipo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gbvirtual, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdepar, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(643, 33);
            this.lblTitulo.Text = "Administración Datos Almacen";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(643, 488);
            // 
            // almacen_codigoLabel
            // 
            this.almacen_codigoLabel.AutoSize = true;
            this.almacen_codigoLabel.Location = new System.Drawing.Point(34, 46);
            this.almacen_codigoLabel.Name = "almacen_codigoLabel";
            this.almacen_codigoLabel.Size = new System.Drawing.Size(44, 13);
            this.almacen_codigoLabel.TabIndex = 13;
            this.almacen_codigoLabel.Text = "Código:";
            // 
            // almacen_nombreLabel
            // 
            this.almacen_nombreLabel.AutoSize = true;
            this.almacen_nombreLabel.Location = new System.Drawing.Point(325, 46);
            this.almacen_nombreLabel.Name = "almacen_nombreLabel";
            this.almacen_nombreLabel.Size = new System.Drawing.Size(48, 13);
            this.almacen_nombreLabel.TabIndex = 14;
            this.almacen_nombreLabel.Text = "Nombre:";
            // 
            // almacen_encargadoLabel
            // 
            this.almacen_encargadoLabel.AutoSize = true;
            this.almacen_encargadoLabel.Location = new System.Drawing.Point(16, 74);
            this.almacen_encargadoLabel.Name = "almacen_encargadoLabel";
            this.almacen_encargadoLabel.Size = new System.Drawing.Size(62, 13);
            this.almacen_encargadoLabel.TabIndex = 15;
            this.almacen_encargadoLabel.Text = "Encargado:";
            // 
            // almacen_direccionLabel
            // 
            this.almacen_direccionLabel.AutoSize = true;
            this.almacen_direccionLabel.Location = new System.Drawing.Point(319, 74);
            this.almacen_direccionLabel.Name = "almacen_direccionLabel";
            this.almacen_direccionLabel.Size = new System.Drawing.Size(54, 13);
            this.almacen_direccionLabel.TabIndex = 16;
            this.almacen_direccionLabel.Text = "Direccion:";
            // 
            // almacen_localidadLabel
            // 
            this.almacen_localidadLabel.AutoSize = true;
            this.almacen_localidadLabel.Location = new System.Drawing.Point(23, 131);
            this.almacen_localidadLabel.Name = "almacen_localidadLabel";
            this.almacen_localidadLabel.Size = new System.Drawing.Size(55, 13);
            this.almacen_localidadLabel.TabIndex = 19;
            this.almacen_localidadLabel.Text = "Localidad:";
            // 
            // almacen_provinciaLabel
            // 
            this.almacen_provinciaLabel.AutoSize = true;
            this.almacen_provinciaLabel.Location = new System.Drawing.Point(319, 102);
            this.almacen_provinciaLabel.Name = "almacen_provinciaLabel";
            this.almacen_provinciaLabel.Size = new System.Drawing.Size(54, 13);
            this.almacen_provinciaLabel.TabIndex = 18;
            this.almacen_provinciaLabel.Text = "Provincia:";
            // 
            // almacen_paisLabel
            // 
            this.almacen_paisLabel.AutoSize = true;
            this.almacen_paisLabel.Location = new System.Drawing.Point(48, 102);
            this.almacen_paisLabel.Name = "almacen_paisLabel";
            this.almacen_paisLabel.Size = new System.Drawing.Size(30, 13);
            this.almacen_paisLabel.TabIndex = 17;
            this.almacen_paisLabel.Text = "Pais:";
            // 
            // almacen_telefonoLabel
            // 
            this.almacen_telefonoLabel.AutoSize = true;
            this.almacen_telefonoLabel.Location = new System.Drawing.Point(320, 131);
            this.almacen_telefonoLabel.Name = "almacen_telefonoLabel";
            this.almacen_telefonoLabel.Size = new System.Drawing.Size(53, 13);
            this.almacen_telefonoLabel.TabIndex = 20;
            this.almacen_telefonoLabel.Text = "Teléfono:";
            // 
            // almacen_telefono2Label
            // 
            this.almacen_telefono2Label.AutoSize = true;
            this.almacen_telefono2Label.Location = new System.Drawing.Point(16, 160);
            this.almacen_telefono2Label.Name = "almacen_telefono2Label";
            this.almacen_telefono2Label.Size = new System.Drawing.Size(62, 13);
            this.almacen_telefono2Label.TabIndex = 21;
            this.almacen_telefono2Label.Text = "Teléfono 2:";
            // 
            // almacen_faxLabel
            // 
            this.almacen_faxLabel.AutoSize = true;
            this.almacen_faxLabel.Location = new System.Drawing.Point(344, 160);
            this.almacen_faxLabel.Name = "almacen_faxLabel";
            this.almacen_faxLabel.Size = new System.Drawing.Size(29, 13);
            this.almacen_faxLabel.TabIndex = 22;
            this.almacen_faxLabel.Text = "Fax:";
            // 
            // almacen_movilLabel
            // 
            this.almacen_movilLabel.AutoSize = true;
            this.almacen_movilLabel.Location = new System.Drawing.Point(43, 188);
            this.almacen_movilLabel.Name = "almacen_movilLabel";
            this.almacen_movilLabel.Size = new System.Drawing.Size(35, 13);
            this.almacen_movilLabel.TabIndex = 23;
            this.almacen_movilLabel.Text = "Movil:";
            // 
            // almacen_observacionLabel
            // 
            this.almacen_observacionLabel.AutoSize = true;
            this.almacen_observacionLabel.Location = new System.Drawing.Point(291, 188);
            this.almacen_observacionLabel.Name = "almacen_observacionLabel";
            this.almacen_observacionLabel.Size = new System.Drawing.Size(82, 13);
            this.almacen_observacionLabel.TabIndex = 24;
            this.almacen_observacionLabel.Text = "Observaciones:";
            // 
            // almacen_predeterminadoLabel
            // 
            this.almacen_predeterminadoLabel.AutoSize = true;
            this.almacen_predeterminadoLabel.Location = new System.Drawing.Point(11, 242);
            this.almacen_predeterminadoLabel.Name = "almacen_predeterminadoLabel";
            this.almacen_predeterminadoLabel.Size = new System.Drawing.Size(130, 13);
            this.almacen_predeterminadoLabel.TabIndex = 25;
            this.almacen_predeterminadoLabel.Text = "Almacén Predeterminado:";
            // 
            // eRP_ALMACENBindingNavigator
            // 
            this.eRP_ALMACENBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.eRP_ALMACENBindingNavigator.BindingSource = this.eRP_ALMACENBindingSource;
            this.eRP_ALMACENBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_ALMACENBindingNavigator.DeleteItem = null;
            this.eRP_ALMACENBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ALMACENBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_ALMACENBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bindingNavigatorDeleteItem,
            this.bSalir});
            this.eRP_ALMACENBindingNavigator.Location = new System.Drawing.Point(0, 488);
            this.eRP_ALMACENBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_ALMACENBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_ALMACENBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_ALMACENBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_ALMACENBindingNavigator.Name = "eRP_ALMACENBindingNavigator";
            this.eRP_ALMACENBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_ALMACENBindingNavigator.Size = new System.Drawing.Size(643, 29);
            this.eRP_ALMACENBindingNavigator.TabIndex = 1;
            this.eRP_ALMACENBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.Visible = false;
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // eRP_ALMACENBindingSource
            // 
            this.eRP_ALMACENBindingSource.DataMember = "ERP_ALMACEN";
            this.eRP_ALMACENBindingSource.DataSource = this.almacenDS;
            this.eRP_ALMACENBindingSource.PositionChanged += new System.EventHandler(this.eRP_ALMACENBindingSource_PositionChanged);
            // 
            // almacenDS
            // 
            this.almacenDS.DataSetName = "AlmacenDS";
            this.almacenDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            this.bindingNavigatorCountItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            this.bindingNavigatorMoveFirstItem.Visible = false;
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            this.bindingNavigatorMovePreviousItem.Visible = false;
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            this.bindingNavigatorSeparator.Visible = false;
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            this.bindingNavigatorPositionItem.Visible = false;
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            this.bindingNavigatorSeparator1.Visible = false;
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            this.bindingNavigatorMoveNextItem.Visible = false;
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            this.bindingNavigatorMoveLastItem.Visible = false;
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            this.bindingNavigatorSeparator2.Visible = false;
            // 
            // eRP_ALMACENBindingNavigatorSaveItem
            // 
            this.eRP_ALMACENBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_ALMACENBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_ALMACENBindingNavigatorSaveItem.Name = "eRP_ALMACENBindingNavigatorSaveItem";
            this.eRP_ALMACENBindingNavigatorSaveItem.Size = new System.Drawing.Size(122, 26);
            this.eRP_ALMACENBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.eRP_ALMACENBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_ALMACENBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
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
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // almacen_codigoTextBox
            // 
            this.almacen_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALMACENBindingSource, "almacen_codigo", true));
            this.almacen_codigoTextBox.Location = new System.Drawing.Point(84, 42);
            this.almacen_codigoTextBox.Name = "almacen_codigoTextBox";
            this.almacen_codigoTextBox.Size = new System.Drawing.Size(76, 21);
            this.almacen_codigoTextBox.TabIndex = 0;
            this.almacen_codigoTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            this.almacen_codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.almacen_codigoTextBox_Validating);
            this.almacen_codigoTextBox.Validated += new System.EventHandler(this.almacen_codigoTextBox_Validated);
            // 
            // almacen_nombreTextBox
            // 
            this.almacen_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALMACENBindingSource, "almacen_nombre", true));
            this.almacen_nombreTextBox.Location = new System.Drawing.Point(389, 42);
            this.almacen_nombreTextBox.Name = "almacen_nombreTextBox";
            this.almacen_nombreTextBox.Size = new System.Drawing.Size(227, 21);
            this.almacen_nombreTextBox.TabIndex = 1;
            this.almacen_nombreTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // almacen_encargadoTextBox
            // 
            this.almacen_encargadoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALMACENBindingSource, "almacen_encargado", true));
            this.almacen_encargadoTextBox.Location = new System.Drawing.Point(84, 70);
            this.almacen_encargadoTextBox.Name = "almacen_encargadoTextBox";
            this.almacen_encargadoTextBox.Size = new System.Drawing.Size(188, 21);
            this.almacen_encargadoTextBox.TabIndex = 2;
            this.almacen_encargadoTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // almacen_direccionTextBox
            // 
            this.almacen_direccionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALMACENBindingSource, "almacen_direccion", true));
            this.almacen_direccionTextBox.Location = new System.Drawing.Point(389, 70);
            this.almacen_direccionTextBox.Name = "almacen_direccionTextBox";
            this.almacen_direccionTextBox.Size = new System.Drawing.Size(227, 21);
            this.almacen_direccionTextBox.TabIndex = 3;
            this.almacen_direccionTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // almacen_localidadComboBox
            // 
            this.almacen_localidadComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.eRP_ALMACENBindingSource, "almacen_localidad", true));
            this.almacen_localidadComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.almacen_localidadComboBox.FormattingEnabled = true;
            this.almacen_localidadComboBox.Location = new System.Drawing.Point(84, 127);
            this.almacen_localidadComboBox.Name = "almacen_localidadComboBox";
            this.almacen_localidadComboBox.Size = new System.Drawing.Size(188, 21);
            this.almacen_localidadComboBox.TabIndex = 6;
            // 
            // almacen_provinciaComboBox
            // 
            this.almacen_provinciaComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.eRP_ALMACENBindingSource, "almacen_provincia", true));
            this.almacen_provinciaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.almacen_provinciaComboBox.FormattingEnabled = true;
            this.almacen_provinciaComboBox.Location = new System.Drawing.Point(389, 98);
            this.almacen_provinciaComboBox.Name = "almacen_provinciaComboBox";
            this.almacen_provinciaComboBox.Size = new System.Drawing.Size(227, 21);
            this.almacen_provinciaComboBox.TabIndex = 5;
            this.almacen_provinciaComboBox.SelectedIndexChanged += new System.EventHandler(this.almacen_provinciaComboBox_SelectedIndexChanged);
            // 
            // almacen_paisComboBox
            // 
            this.almacen_paisComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.eRP_ALMACENBindingSource, "almacen_pais", true));
            this.almacen_paisComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.almacen_paisComboBox.FormattingEnabled = true;
            this.almacen_paisComboBox.Location = new System.Drawing.Point(84, 98);
            this.almacen_paisComboBox.Name = "almacen_paisComboBox";
            this.almacen_paisComboBox.Size = new System.Drawing.Size(188, 21);
            this.almacen_paisComboBox.TabIndex = 4;
            this.almacen_paisComboBox.SelectedIndexChanged += new System.EventHandler(this.almacen_paisComboBox_SelectedIndexChanged);
            // 
            // almacen_telefonoTextBox
            // 
            this.almacen_telefonoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALMACENBindingSource, "almacen_telefono", true));
            this.almacen_telefonoTextBox.Location = new System.Drawing.Point(389, 127);
            this.almacen_telefonoTextBox.Name = "almacen_telefonoTextBox";
            this.almacen_telefonoTextBox.Size = new System.Drawing.Size(227, 21);
            this.almacen_telefonoTextBox.TabIndex = 7;
            this.almacen_telefonoTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // almacen_telefono2TextBox
            // 
            this.almacen_telefono2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALMACENBindingSource, "almacen_telefono2", true));
            this.almacen_telefono2TextBox.Location = new System.Drawing.Point(84, 156);
            this.almacen_telefono2TextBox.Name = "almacen_telefono2TextBox";
            this.almacen_telefono2TextBox.Size = new System.Drawing.Size(188, 21);
            this.almacen_telefono2TextBox.TabIndex = 8;
            this.almacen_telefono2TextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // almacen_faxTextBox
            // 
            this.almacen_faxTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALMACENBindingSource, "almacen_fax", true));
            this.almacen_faxTextBox.Location = new System.Drawing.Point(389, 156);
            this.almacen_faxTextBox.Name = "almacen_faxTextBox";
            this.almacen_faxTextBox.Size = new System.Drawing.Size(227, 21);
            this.almacen_faxTextBox.TabIndex = 9;
            this.almacen_faxTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // almacen_movilTextBox
            // 
            this.almacen_movilTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALMACENBindingSource, "almacen_movil", true));
            this.almacen_movilTextBox.Location = new System.Drawing.Point(84, 184);
            this.almacen_movilTextBox.Name = "almacen_movilTextBox";
            this.almacen_movilTextBox.Size = new System.Drawing.Size(188, 21);
            this.almacen_movilTextBox.TabIndex = 10;
            this.almacen_movilTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // almacen_observacionTextBox
            // 
            this.almacen_observacionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_ALMACENBindingSource, "almacen_observacion", true));
            this.almacen_observacionTextBox.Location = new System.Drawing.Point(389, 184);
            this.almacen_observacionTextBox.Name = "almacen_observacionTextBox";
            this.almacen_observacionTextBox.Size = new System.Drawing.Size(227, 21);
            this.almacen_observacionTextBox.TabIndex = 11;
            this.almacen_observacionTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // almacen_predeterminadoCheckBox
            // 
            this.almacen_predeterminadoCheckBox.AutoSize = true;
            this.almacen_predeterminadoCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.eRP_ALMACENBindingSource, "almacen_predeterminado", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.Windows.Forms.CheckState.Indeterminate));
            this.almacen_predeterminadoCheckBox.Location = new System.Drawing.Point(146, 242);
            this.almacen_predeterminadoCheckBox.Name = "almacen_predeterminadoCheckBox";
            this.almacen_predeterminadoCheckBox.Size = new System.Drawing.Size(15, 14);
            this.almacen_predeterminadoCheckBox.TabIndex = 14;
            // 
            // errorPantalla
            // 
            this.errorPantalla.ContainerControl = this;
            // 
            // lbbttRecalcular
            // 
            this.lbbttRecalcular.AutoSize = true;
            this.lbbttRecalcular.Location = new System.Drawing.Point(187, 239);
            this.lbbttRecalcular.Name = "lbbttRecalcular";
            this.lbbttRecalcular.Size = new System.Drawing.Size(85, 13);
            this.lbbttRecalcular.TabIndex = 26;
            this.lbbttRecalcular.TabStop = true;
            this.lbbttRecalcular.Text = "Recalcular Stock";
            this.lbbttRecalcular.Visible = false;
            this.lbbttRecalcular.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbbttRecalcular_LinkClicked);
            // 
            // chkproductopra
            // 
            this.chkproductopra.AutoSize = true;
            this.chkproductopra.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkproductopra.Location = new System.Drawing.Point(8, 215);
            this.chkproductopra.Name = "chkproductopra";
            this.chkproductopra.Size = new System.Drawing.Size(152, 17);
            this.chkproductopra.TabIndex = 12;
            this.chkproductopra.Text = "Control de Stock Almacén:";
            this.chkproductopra.UseVisualStyleBackColor = true;
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Costo Asignado",
            "Último Costo"});
            this.comboBoxTipo.Location = new System.Drawing.Point(389, 239);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(227, 21);
            this.comboBoxTipo.TabIndex = 15;
            // 
            // gbvirtual
            // 
            this.gbvirtual.Controls.Add(this.cmbalmentradasalida);
            this.gbvirtual.Controls.Add(this.label10);
            this.gbvirtual.Controls.Add(this.comboBoxPRECIO);
            this.gbvirtual.Controls.Add(this.label9);
            this.gbvirtual.Controls.Add(this.cmbseriespedidospro);
            this.gbvirtual.Controls.Add(this.label8);
            this.gbvirtual.Controls.Add(this.label7);
            this.gbvirtual.Controls.Add(this.edtnomprov);
            this.gbvirtual.Controls.Add(this.edtproveedor);
            this.gbvirtual.Controls.Add(this.cmbseriepedidos);
            this.gbvirtual.Controls.Add(this.edtnomcli);
            this.gbvirtual.Controls.Add(this.edtcliente);
            this.gbvirtual.Controls.Add(this.label6);
            this.gbvirtual.Controls.Add(this.label5);
            this.gbvirtual.Controls.Add(this.cmbrelacion);
            this.gbvirtual.Controls.Add(this.label4);
            this.gbvirtual.Controls.Add(this.cmbalmacenesvirtuales);
            this.gbvirtual.Controls.Add(this.label3);
            this.gbvirtual.Controls.Add(this.cmbempresas);
            this.gbvirtual.Controls.Add(this.label2);
            this.gbvirtual.Controls.Add(this.chkvirtual);
            this.gbvirtual.Location = new System.Drawing.Point(3, 268);
            this.gbvirtual.Name = "gbvirtual";
            this.gbvirtual.Size = new System.Drawing.Size(628, 203);
            this.gbvirtual.TabIndex = 17;
            this.gbvirtual.TabStop = false;
            this.gbvirtual.Enter += new System.EventHandler(this.gbvirtual_Enter);
            // 
            // cmbalmentradasalida
            // 
            this.cmbalmentradasalida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbalmentradasalida.FormattingEnabled = true;
            this.cmbalmentradasalida.Location = new System.Drawing.Point(12, 176);
            this.cmbalmentradasalida.Name = "cmbalmentradasalida";
            this.cmbalmentradasalida.Size = new System.Drawing.Size(170, 21);
            this.cmbalmentradasalida.TabIndex = 255;
            // 
            // comboBoxPRECIO
            // 
            this.comboBoxPRECIO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPRECIO.FormattingEnabled = true;
            this.comboBoxPRECIO.Items.AddRange(new object[] {
            "Precio Compra",
            "PVP 1",
            "PVP 2",
            "PVP 3",
            "PVP 4",
            "PVP 5",
            "PVP 6"});
            this.comboBoxPRECIO.Location = new System.Drawing.Point(484, 36);
            this.comboBoxPRECIO.Name = "comboBoxPRECIO";
            this.comboBoxPRECIO.Size = new System.Drawing.Size(82, 21);
            this.comboBoxPRECIO.TabIndex = 250;
            // 
            // cmbseriespedidospro
            // 
            this.cmbseriespedidospro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbseriespedidospro.FormattingEnabled = true;
            this.cmbseriespedidospro.Items.AddRange(new object[] {
            "Código de Producto",
            "Código de Barras",
            "Referencia de Proveedor"});
            this.cmbseriespedidospro.Location = new System.Drawing.Point(395, 121);
            this.cmbseriespedidospro.Name = "cmbseriespedidospro";
            this.cmbseriespedidospro.Size = new System.Drawing.Size(171, 21);
            this.cmbseriespedidospro.TabIndex = 254;
            // 
            // edtnomprov
            // 
            this.edtnomprov.Location = new System.Drawing.Point(81, 121);
            this.edtnomprov.Name = "edtnomprov";
            this.edtnomprov.Size = new System.Drawing.Size(244, 21);
            this.edtnomprov.TabIndex = 245;
            this.edtnomprov.Tag = "I";
            // 
            // edtproveedor
            // 
            this.edtproveedor.Location = new System.Drawing.Point(11, 122);
            this.edtproveedor.Name = "edtproveedor";
            this.edtproveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtproveedor.Size = new System.Drawing.Size(54, 20);
            this.edtproveedor.TabIndex = 253;
            this.edtproveedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtproveedor_ButtonClick);
            this.edtproveedor.Validated += new System.EventHandler(this.edtproveedor_Validated);
            // 
            // cmbseriepedidos
            // 
            this.cmbseriepedidos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbseriepedidos.FormattingEnabled = true;
            this.cmbseriepedidos.Items.AddRange(new object[] {
            "Código de Producto",
            "Código de Barras",
            "Referencia de Proveedor"});
            this.cmbseriepedidos.Location = new System.Drawing.Point(395, 75);
            this.cmbseriepedidos.Name = "cmbseriepedidos";
            this.cmbseriepedidos.Size = new System.Drawing.Size(171, 21);
            this.cmbseriepedidos.TabIndex = 252;
            // 
            // edtnomcli
            // 
            this.edtnomcli.Location = new System.Drawing.Point(81, 75);
            this.edtnomcli.Name = "edtnomcli";
            this.edtnomcli.Size = new System.Drawing.Size(244, 21);
            this.edtnomcli.TabIndex = 242;
            this.edtnomcli.Tag = "I";
            // 
            // edtcliente
            // 
            this.edtcliente.Location = new System.Drawing.Point(12, 75);
            this.edtcliente.Name = "edtcliente";
            this.edtcliente.Size = new System.Drawing.Size(55, 21);
            this.edtcliente.TabIndex = 251;
            this.edtcliente.Validated += new System.EventHandler(this.edtcliente_Validated);
            // 
            // cmbrelacion
            // 
            this.cmbrelacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbrelacion.FormattingEnabled = true;
            this.cmbrelacion.Items.AddRange(new object[] {
            "Código de Producto",
            "Código de Barras",
            "Referencia de Proveedor"});
            this.cmbrelacion.Location = new System.Drawing.Point(344, 36);
            this.cmbrelacion.Name = "cmbrelacion";
            this.cmbrelacion.Size = new System.Drawing.Size(108, 21);
            this.cmbrelacion.TabIndex = 238;
            // 
            // cmbalmacenesvirtuales
            // 
            this.cmbalmacenesvirtuales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbalmacenesvirtuales.FormattingEnabled = true;
            this.cmbalmacenesvirtuales.Location = new System.Drawing.Point(204, 36);
            this.cmbalmacenesvirtuales.Name = "cmbalmacenesvirtuales";
            this.cmbalmacenesvirtuales.Size = new System.Drawing.Size(121, 21);
            this.cmbalmacenesvirtuales.TabIndex = 236;
            // 
            // cmbempresas
            // 
            this.cmbempresas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbempresas.FormattingEnabled = true;
            this.cmbempresas.Location = new System.Drawing.Point(11, 36);
            this.cmbempresas.Name = "cmbempresas";
            this.cmbempresas.Size = new System.Drawing.Size(171, 21);
            this.cmbempresas.TabIndex = 234;
            this.cmbempresas.SelectedIndexChanged += new System.EventHandler(this.cmbempresas_SelectedIndexChanged);
            // 
            // chkvirtual
            // 
            this.chkvirtual.AutoSize = true;
            this.chkvirtual.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkvirtual.Location = new System.Drawing.Point(40, 0);
            this.chkvirtual.Name = "chkvirtual";
            this.chkvirtual.Size = new System.Drawing.Size(117, 17);
            this.chkvirtual.TabIndex = 16;
            this.chkvirtual.Text = "Es Almacén Virtual:";
            this.chkvirtual.UseVisualStyleBackColor = true;
            this.chkvirtual.CheckedChanged += new System.EventHandler(this.chkvirtual_CheckedChanged);
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(389, 213);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(48, 20);
            this.edtdepar.TabIndex = 13;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new System.Drawing.Point(443, 212);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(173, 20);
            this.edtnombredep.TabIndex = 236;
            this.edtnombredep.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(278, 214);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.TabIndex = 234;
            this.label11.Text = "Unidad de Negocio:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 234;
            this.label2.Text = "Empresa Origen :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(201, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 235;
            this.label3.Text = "Almacén  Real :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(342, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 13);
            this.label4.TabIndex = 237;
            this.label4.Text = "Campo de Relación :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(220, 13);
            this.label5.TabIndex = 239;
            this.label5.Text = "Cod. cliente para pedidos (Empresa Origen):";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(354, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(242, 13);
            this.label6.TabIndex = 240;
            this.label6.Text = "Serie de los pedidos de cliente (Empresa Origen):";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(237, 13);
            this.label7.TabIndex = 246;
            this.label7.Text = "Cod. proveedor para pedidos (Empresa Actual):";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(354, 105);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(259, 13);
            this.label8.TabIndex = 247;
            this.label8.Text = "Serie de los pedidos de proveedor (Empresa Actual):";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(479, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 249;
            this.label9.Text = "Precio Artículo :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(291, 242);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Tipo de Entrega:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 155);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(311, 13);
            this.label10.TabIndex = 251;
            this.label10.Text = "Almacén Entrada/Salida productos solicitados  (Empresa Actual)";
            // 
            // frmNuevoAlmacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(643, 517);
            this.Controls.Add(this.eRP_ALMACENBindingNavigator);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuevoAlmacen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administración Datos Almacen";
            this.Titulo = "Administración Datos Almacen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNuevoAlmacen_FormClosing);
            this.Load += new System.EventHandler(this.frmNuevoAlmacen_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmNuevoAlmacen_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevoAlmacen_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmNuevoAlmacen_PreviewKeyDown);
            this.Controls.SetChildIndex(this.eRP_ALMACENBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALMACENBindingNavigator)).EndInit();
            this.eRP_ALMACENBindingNavigator.ResumeLayout(false);
            this.eRP_ALMACENBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALMACENBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.almacenDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorPantalla)).EndInit();
            this.gbvirtual.ResumeLayout(false);
            this.gbvirtual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtproveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombredep.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label almacen_codigoLabel;
        private System.Windows.Forms.Label almacen_nombreLabel;
        private System.Windows.Forms.Label almacen_encargadoLabel;
        private System.Windows.Forms.Label almacen_direccionLabel;
        private System.Windows.Forms.Label almacen_localidadLabel;
        private System.Windows.Forms.Label almacen_provinciaLabel;
        private System.Windows.Forms.Label almacen_paisLabel;
        private System.Windows.Forms.Label almacen_telefonoLabel;
        private System.Windows.Forms.Label almacen_telefono2Label;
        private System.Windows.Forms.Label almacen_faxLabel;
        private System.Windows.Forms.Label almacen_movilLabel;
        private System.Windows.Forms.Label almacen_observacionLabel;
        private System.Windows.Forms.Label almacen_predeterminadoLabel;
        private System.Windows.Forms.BindingNavigator eRP_ALMACENBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.BindingSource eRP_ALMACENBindingSource;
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
        private System.Windows.Forms.ToolStripButton eRP_ALMACENBindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox almacen_codigoTextBox;
        private System.Windows.Forms.TextBox almacen_nombreTextBox;
        private System.Windows.Forms.TextBox almacen_encargadoTextBox;
        private System.Windows.Forms.TextBox almacen_direccionTextBox;
        private System.Windows.Forms.ComboBox almacen_localidadComboBox;
        private System.Windows.Forms.ComboBox almacen_provinciaComboBox;
        private System.Windows.Forms.ComboBox almacen_paisComboBox;
        private System.Windows.Forms.TextBox almacen_telefonoTextBox;
        private System.Windows.Forms.TextBox almacen_telefono2TextBox;
        private System.Windows.Forms.TextBox almacen_faxTextBox;
        private System.Windows.Forms.TextBox almacen_movilTextBox;
        private System.Windows.Forms.TextBox almacen_observacionTextBox;
        private System.Windows.Forms.CheckBox almacen_predeterminadoCheckBox;
        private System.Windows.Forms.ErrorProvider errorPantalla;
        private System.Windows.Forms.LinkLabel lbbttRecalcular;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.CheckBox chkproductopra;
        private TiendaDatos.AlmacenDS almacenDS;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.GroupBox gbvirtual;
        private System.Windows.Forms.ComboBox cmbalmacenesvirtuales;
        private System.Windows.Forms.ComboBox cmbempresas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkvirtual;
        private System.Windows.Forms.ComboBox cmbrelacion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbseriepedidos;
        private System.Windows.Forms.TextBox edtnomcli;
        private System.Windows.Forms.TextBox edtcliente;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.ButtonEdit edtproveedor;
        private System.Windows.Forms.ComboBox cmbseriespedidospro;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox edtnomprov;
        private System.Windows.Forms.ComboBox comboBoxPRECIO;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbalmentradasalida;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private DevExpress.XtraEditors.TextEdit edtnombredep;
        private System.Windows.Forms.Label label11;
    }
} 
