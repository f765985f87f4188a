namespace galriVik.Administracion
{
    partial class frmDatosUsuario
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label usuario_nombreLabel;
            System.Windows.Forms.Label usuario_loginLabel;
            System.Windows.Forms.Label usuario_rolLabel;
            System.Windows.Forms.Label usuario_codCajeroLabel;
            System.Windows.Forms.Label usuario_aliasLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label21;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosUsuario));
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.usuario_passwordLabel = new System.Windows.Forms.Label();
            this.usuarioDS = new TiendaDatos.UsuarioDS();
            this.eRP_USUARIOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eRP_USUARIOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.eRP_USUARIOBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.usuario_nombreTextBox = new System.Windows.Forms.TextBox();
            this.usuario_loginTextBox = new System.Windows.Forms.TextBox();
            this.usuario_passwordTextBox = new System.Windows.Forms.TextBox();
            this.eRPROLESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.usuario_codCajeroTextBox = new System.Windows.Forms.TextBox();
            this.usuario_aliasTextBox = new System.Windows.Forms.TextBox();
            this.errorPantalla = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblcambiapsw = new System.Windows.Forms.LinkLabel();
            this.tCodRol = new System.Windows.Forms.TextBox();
            this.tRol = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbImpInforme = new System.Windows.Forms.ComboBox();
            this.editrutatemporal = new DevExpress.XtraEditors.ButtonEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.editrutapersonal = new DevExpress.XtraEditors.ButtonEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.edtrutaescaner = new DevExpress.XtraEditors.ButtonEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbtermica = new System.Windows.Forms.ComboBox();
            this.cmbImpTicket = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tCodEmpresa = new System.Windows.Forms.TextBox();
            this.tEmpresa = new System.Windows.Forms.TextBox();
            this.tAlmacen = new System.Windows.Forms.TextBox();
            this.tCodAlmacen = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelconfir = new System.Windows.Forms.Label();
            this.cmbtipoUsuario = new System.Windows.Forms.ComboBox();
            this.bASignar = new System.Windows.Forms.Button();
            this.tPC = new System.Windows.Forms.TextBox();
            this.tWindows = new System.Windows.Forms.TextBox();
            this.edtconfirpass = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxnochangeejercicio = new System.Windows.Forms.CheckBox();
            this.textBoxejerciciofin = new System.Windows.Forms.TextBox();
            this.textBoxejercicioini = new System.Windows.Forms.TextBox();
            this.cmbplantillas = new System.Windows.Forms.ComboBox();
            this.cmbfiltro = new System.Windows.Forms.ComboBox();
            this.chVEO = new System.Windows.Forms.CheckBox();
            this.chVendedor = new System.Windows.Forms.CheckBox();
            this.tCaja = new System.Windows.Forms.TextBox();
            this.tCodCaja = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbpuertoremoto = new System.Windows.Forms.ComboBox();
            this.cbDatos = new System.Windows.Forms.ComboBox();
            this.cbStop = new System.Windows.Forms.ComboBox();
            this.cbParidad = new System.Windows.Forms.ComboBox();
            this.cbVel = new System.Windows.Forms.ComboBox();
            this.cbPuerto = new System.Windows.Forms.ComboBox();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbpuertovisor = new System.Windows.Forms.ComboBox();
            usuario_nombreLabel = new System.Windows.Forms.Label();
            usuario_loginLabel = new System.Windows.Forms.Label();
            usuario_rolLabel = new System.Windows.Forms.Label();
            usuario_codCajeroLabel = new System.Windows.Forms.Label();
            usuario_aliasLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usuarioDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_USUARIOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_USUARIOBindingNavigator)).BeginInit();
            this.eRP_USUARIOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRPROLESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorPantalla)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editrutatemporal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editrutapersonal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtrutaescaner.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupBox5);
            this.gradientPanel1.Controls.Add(this.groupBox3);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.groupBox4);
            this.gradientPanel1.Controls.Add(usuario_codCajeroLabel);
            this.gradientPanel1.Controls.Add(this.usuario_codCajeroTextBox);
            this.gradientPanel1.Controls.Add(usuario_nombreLabel);
            this.gradientPanel1.Controls.Add(this.usuario_nombreTextBox);
            this.gradientPanel1.Size = new System.Drawing.Size(666, 754);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Controls.SetChildIndex(this.usuario_nombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(usuario_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.usuario_codCajeroTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(usuario_codCajeroLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox5, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(666, 33);
            this.lblTitulo.Text = "Datos Usuario";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(666, 754);
            // 
            // usuario_nombreLabel
            // 
            usuario_nombreLabel.AutoSize = true;
            usuario_nombreLabel.Location = new System.Drawing.Point(181, 46);
            usuario_nombreLabel.Name = "usuario_nombreLabel";
            usuario_nombreLabel.Size = new System.Drawing.Size(48, 13);
            usuario_nombreLabel.TabIndex = 3;
            usuario_nombreLabel.Text = "Nombre:";
            // 
            // usuario_loginLabel
            // 
            usuario_loginLabel.AutoSize = true;
            usuario_loginLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            usuario_loginLabel.Location = new System.Drawing.Point(26, 54);
            usuario_loginLabel.Name = "usuario_loginLabel";
            usuario_loginLabel.Size = new System.Drawing.Size(36, 13);
            usuario_loginLabel.TabIndex = 5;
            usuario_loginLabel.Text = "Login:";
            // 
            // usuario_rolLabel
            // 
            usuario_rolLabel.AutoSize = true;
            usuario_rolLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            usuario_rolLabel.Location = new System.Drawing.Point(36, 30);
            usuario_rolLabel.Name = "usuario_rolLabel";
            usuario_rolLabel.Size = new System.Drawing.Size(26, 13);
            usuario_rolLabel.TabIndex = 8;
            usuario_rolLabel.Text = "Rol:";
            // 
            // usuario_codCajeroLabel
            // 
            usuario_codCajeroLabel.AutoSize = true;
            usuario_codCajeroLabel.Location = new System.Drawing.Point(19, 46);
            usuario_codCajeroLabel.Name = "usuario_codCajeroLabel";
            usuario_codCajeroLabel.Size = new System.Drawing.Size(57, 13);
            usuario_codCajeroLabel.TabIndex = 9;
            usuario_codCajeroLabel.Text = "Empleado:";
            // 
            // usuario_aliasLabel
            // 
            usuario_aliasLabel.AutoSize = true;
            usuario_aliasLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            usuario_aliasLabel.Location = new System.Drawing.Point(310, 29);
            usuario_aliasLabel.Name = "usuario_aliasLabel";
            usuario_aliasLabel.Size = new System.Drawing.Size(33, 13);
            usuario_aliasLabel.TabIndex = 11;
            usuario_aliasLabel.Text = "Alias:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(10, 23);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(52, 13);
            label1.TabIndex = 214;
            label1.Text = "Empresa:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(11, 50);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(51, 13);
            label2.TabIndex = 217;
            label2.Text = "Almacén:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(29, 77);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(33, 13);
            label3.TabIndex = 220;
            label3.Text = "Caja:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(26, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Usuario Windows:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(55, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Nombre PC:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(19, 30);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(43, 13);
            label6.TabIndex = 215;
            label6.Text = "Puerto:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new System.Drawing.Point(199, 30);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(56, 13);
            label7.TabIndex = 217;
            label7.Text = "Velocidad:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(353, 30);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(47, 13);
            label8.TabIndex = 219;
            label8.Text = "Paridad:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new System.Drawing.Point(14, 56);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(48, 13);
            label9.TabIndex = 221;
            label9.Text = "Bit Stop:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(196, 56);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(54, 13);
            label10.TabIndex = 223;
            label10.Text = "Bit Datos:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new System.Drawing.Point(10, 131);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(318, 13);
            label11.TabIndex = 225;
            label11.Tag = 256;
            label11.Text = "Filtro de fechas a aplicar por defecto para listar los documentos :";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(10, 104);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(156, 13);
            label13.TabIndex = 227;
            label13.Text = "Plantilla de emails por defecto :";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new System.Drawing.Point(14, 157);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(80, 13);
            label14.TabIndex = 229;
            label14.Text = "Ejercicio Inicial:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.Location = new System.Drawing.Point(181, 157);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(75, 13);
            label15.TabIndex = 231;
            label15.Text = "Ejercicio Final:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.Location = new System.Drawing.Point(353, 56);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(43, 13);
            label16.TabIndex = 225;
            label16.Text = "Marca :";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new System.Drawing.Point(43, 27);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(43, 13);
            label19.TabIndex = 216;
            label19.Text = "Puerto:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(52)))), ((int)(((byte)(91)))));
            label21.Location = new System.Drawing.Point(256, 80);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(237, 13);
            label21.TabIndex = 226;
            label21.Text = "Para Marca se reutiliza puertoremoto en la bbdd";
            label21.Visible = false;
            // 
            // usuario_passwordLabel
            // 
            this.usuario_passwordLabel.AutoSize = true;
            this.usuario_passwordLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usuario_passwordLabel.Location = new System.Drawing.Point(285, 54);
            this.usuario_passwordLabel.Name = "usuario_passwordLabel";
            this.usuario_passwordLabel.Size = new System.Drawing.Size(57, 13);
            this.usuario_passwordLabel.TabIndex = 7;
            this.usuario_passwordLabel.Text = "Password:";
            // 
            // usuarioDS
            // 
            this.usuarioDS.DataSetName = "UsuarioDS";
            this.usuarioDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eRP_USUARIOBindingSource
            // 
            this.eRP_USUARIOBindingSource.DataMember = "ERP_USUARIO";
            this.eRP_USUARIOBindingSource.DataSource = this.usuarioDS;
            this.eRP_USUARIOBindingSource.PositionChanged += new System.EventHandler(this.eRP_USUARIOBindingSource_PositionChanged);
            // 
            // eRP_USUARIOBindingNavigator
            // 
            this.eRP_USUARIOBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.eRP_USUARIOBindingNavigator.BindingSource = this.eRP_USUARIOBindingSource;
            this.eRP_USUARIOBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_USUARIOBindingNavigator.DeleteItem = this.bindingNavigatorMoveLastItem;
            this.eRP_USUARIOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_USUARIOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.eRP_USUARIOBindingNavigatorSaveItem,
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
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.toolStripButton2,
            this.bSalir});
            this.eRP_USUARIOBindingNavigator.Location = new System.Drawing.Point(0, 725);
            this.eRP_USUARIOBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_USUARIOBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_USUARIOBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_USUARIOBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_USUARIOBindingNavigator.Name = "eRP_USUARIOBindingNavigator";
            this.eRP_USUARIOBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_USUARIOBindingNavigator.Size = new System.Drawing.Size(666, 29);
            this.eRP_USUARIOBindingNavigator.TabIndex = 0;
            this.eRP_USUARIOBindingNavigator.Text = "bindingNavigator1";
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
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            this.bindingNavigatorCountItem.Visible = false;
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.go_last;
            this.bindingNavigatorMoveLastItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(26, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            this.bindingNavigatorMoveLastItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.go_first;
            this.bindingNavigatorMoveFirstItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(26, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            this.bindingNavigatorMoveFirstItem.Visible = false;
            // 
            // eRP_USUARIOBindingNavigatorSaveItem
            // 
            this.eRP_USUARIOBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_USUARIOBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_USUARIOBindingNavigatorSaveItem.Name = "eRP_USUARIOBindingNavigatorSaveItem";
            this.eRP_USUARIOBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_USUARIOBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_USUARIOBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_USUARIOBindingNavigatorSaveItem_Click);
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.go_previous;
            this.bindingNavigatorMovePreviousItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(26, 26);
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
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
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
            this.bindingNavigatorMoveNextItem.Image = Resource22.go_next;
            this.bindingNavigatorMoveNextItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(26, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            this.bindingNavigatorMoveNextItem.Visible = false;
            this.bindingNavigatorMoveNextItem.Click += new System.EventHandler(this.bindingNavigatorMoveNextItem_Click);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            this.bindingNavigatorSeparator2.Visible = false;
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.Visible = false;
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = galriVik.Properties.Resources.emblem_readonly;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(184, 26);
            this.toolStripButton1.Text = "Permisos Opciones de Menú";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.ToolTipText = "F3";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = galriVik.Properties.Resources.preferences_system;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(147, 26);
            this.toolStripButton2.Text = "Formatos por defecto";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // usuario_nombreTextBox
            // 
            this.usuario_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_USUARIOBindingSource, "usuario_nombre", true));
            this.usuario_nombreTextBox.Enabled = false;
            this.usuario_nombreTextBox.Location = new System.Drawing.Point(232, 43);
            this.usuario_nombreTextBox.MaxLength = 50;
            this.usuario_nombreTextBox.Name = "usuario_nombreTextBox";
            this.usuario_nombreTextBox.Size = new System.Drawing.Size(299, 21);
            this.usuario_nombreTextBox.TabIndex = 2;
            this.usuario_nombreTextBox.Tag = "";
            // 
            // usuario_loginTextBox
            // 
            this.usuario_loginTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.usuario_loginTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_USUARIOBindingSource, "usuario_login", true));
            this.usuario_loginTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usuario_loginTextBox.Location = new System.Drawing.Point(68, 51);
            this.usuario_loginTextBox.MaxLength = 50;
            this.usuario_loginTextBox.Name = "usuario_loginTextBox";
            this.usuario_loginTextBox.Size = new System.Drawing.Size(183, 21);
            this.usuario_loginTextBox.TabIndex = 3;
            this.usuario_loginTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.usuario_loginTextBox_Validating);
            this.usuario_loginTextBox.Validated += new System.EventHandler(this.usuario_loginTextBox_Validated);
            // 
            // usuario_passwordTextBox
            // 
            this.usuario_passwordTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.usuario_passwordTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_USUARIOBindingSource, "usuario_password", true));
            this.usuario_passwordTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usuario_passwordTextBox.Location = new System.Drawing.Point(348, 51);
            this.usuario_passwordTextBox.MaxLength = 50;
            this.usuario_passwordTextBox.Name = "usuario_passwordTextBox";
            this.usuario_passwordTextBox.PasswordChar = '*';
            this.usuario_passwordTextBox.Size = new System.Drawing.Size(169, 21);
            this.usuario_passwordTextBox.TabIndex = 4;
            this.usuario_passwordTextBox.UseSystemPasswordChar = true;
            this.usuario_passwordTextBox.Validated += new System.EventHandler(this.usuario_passwordTextBox_Validated);
            // 
            // eRPROLESBindingSource
            // 
            this.eRPROLESBindingSource.DataMember = "ERP_ROLES";
            this.eRPROLESBindingSource.DataSource = typeof(TiendaDatos.RolDS);
            // 
            // usuario_codCajeroTextBox
            // 
            this.usuario_codCajeroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_USUARIOBindingSource, "usuario_codCajero", true));
            this.usuario_codCajeroTextBox.Enabled = false;
            this.usuario_codCajeroTextBox.Location = new System.Drawing.Point(82, 43);
            this.usuario_codCajeroTextBox.MaxLength = 10;
            this.usuario_codCajeroTextBox.Name = "usuario_codCajeroTextBox";
            this.usuario_codCajeroTextBox.Size = new System.Drawing.Size(92, 21);
            this.usuario_codCajeroTextBox.TabIndex = 1;
            this.usuario_codCajeroTextBox.Tag = "B";
            // 
            // usuario_aliasTextBox
            // 
            this.usuario_aliasTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.usuario_aliasTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_USUARIOBindingSource, "usuario_alias", true));
            this.usuario_aliasTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usuario_aliasTextBox.Location = new System.Drawing.Point(348, 26);
            this.usuario_aliasTextBox.MaxLength = 50;
            this.usuario_aliasTextBox.Name = "usuario_aliasTextBox";
            this.usuario_aliasTextBox.Size = new System.Drawing.Size(169, 21);
            this.usuario_aliasTextBox.TabIndex = 2;
            // 
            // errorPantalla
            // 
            this.errorPantalla.ContainerControl = this;
            // 
            // lblcambiapsw
            // 
            this.lblcambiapsw.AutoSize = true;
            this.lblcambiapsw.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcambiapsw.Location = new System.Drawing.Point(350, 75);
            this.lblcambiapsw.Name = "lblcambiapsw";
            this.lblcambiapsw.Size = new System.Drawing.Size(105, 13);
            this.lblcambiapsw.TabIndex = 7;
            this.lblcambiapsw.TabStop = true;
            this.lblcambiapsw.Text = "Cambiar Contraseña";
            this.lblcambiapsw.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblcambiapsw_LinkClicked);
            // 
            // tCodRol
            // 
            this.tCodRol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tCodRol.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_USUARIOBindingSource, "usuario_rol", true));
            this.tCodRol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tCodRol.Location = new System.Drawing.Point(68, 26);
            this.tCodRol.MaxLength = 10;
            this.tCodRol.Name = "tCodRol";
            this.tCodRol.Size = new System.Drawing.Size(40, 21);
            this.tCodRol.TabIndex = 1;
            this.tCodRol.Tag = "B";
            this.tCodRol.Visible = false;
            this.tCodRol.Validating += new System.ComponentModel.CancelEventHandler(this.tCodRol_Validating);
            // 
            // tRol
            // 
            this.tRol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tRol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tRol.Location = new System.Drawing.Point(112, 26);
            this.tRol.Name = "tRol";
            this.tRol.Size = new System.Drawing.Size(139, 21);
            this.tRol.TabIndex = 29;
            this.tRol.Tag = "I";
            this.tRol.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.cmbImpInforme);
            this.groupBox4.Controls.Add(this.editrutatemporal);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.editrutapersonal);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.edtrutaescaner);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.cmbtermica);
            this.groupBox4.Controls.Add(this.cmbImpTicket);
            this.groupBox4.Controls.Add(this.label65);
            this.groupBox4.Controls.Add(this.label64);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Location = new System.Drawing.Point(14, 424);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(640, 186);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Impresoras y Escaner";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // cmbImpInforme
            // 
            this.cmbImpInforme.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbImpInforme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpInforme.FormattingEnabled = true;
            this.cmbImpInforme.Location = new System.Drawing.Point(142, 48);
            this.cmbImpInforme.Name = "cmbImpInforme";
            this.cmbImpInforme.Size = new System.Drawing.Size(313, 22);
            this.cmbImpInforme.TabIndex = 2;
            // 
            // editrutatemporal
            // 
            this.editrutatemporal.Location = new System.Drawing.Point(142, 156);
            this.editrutatemporal.Name = "editrutatemporal";
            this.editrutatemporal.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.editrutatemporal.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.editrutatemporal.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editrutatemporal.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editrutatemporal.Properties.AutoHeight = false;
            this.editrutatemporal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.editrutatemporal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editrutatemporal.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.editrutatemporal.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editrutatemporal.Size = new System.Drawing.Size(313, 21);
            this.editrutatemporal.TabIndex = 219;
            this.editrutatemporal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editrutatemporal_ButtonClick);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(42, 159);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(97, 13);
            this.label20.TabIndex = 218;
            this.label20.Text = "Carpeta Temporal:";
            // 
            // editrutapersonal
            // 
            this.editrutapersonal.Location = new System.Drawing.Point(142, 127);
            this.editrutapersonal.Name = "editrutapersonal";
            this.editrutapersonal.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.editrutapersonal.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.editrutapersonal.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editrutapersonal.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editrutapersonal.Properties.AutoHeight = false;
            this.editrutapersonal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.editrutapersonal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editrutapersonal.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.editrutapersonal.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editrutapersonal.Size = new System.Drawing.Size(313, 21);
            this.editrutapersonal.TabIndex = 217;
            this.editrutapersonal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editrutapersonal_ButtonClick);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(42, 130);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 13);
            this.label18.TabIndex = 216;
            this.label18.Text = "Carpeta Personal:";
            // 
            // edtrutaescaner
            // 
            this.edtrutaescaner.Location = new System.Drawing.Point(142, 101);
            this.edtrutaescaner.Name = "edtrutaescaner";
            this.edtrutaescaner.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtrutaescaner.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtrutaescaner.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtrutaescaner.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtrutaescaner.Properties.AutoHeight = false;
            this.edtrutaescaner.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtrutaescaner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtrutaescaner.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtrutaescaner.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtrutaescaner.Size = new System.Drawing.Size(313, 21);
            this.edtrutaescaner.TabIndex = 215;
            this.edtrutaescaner.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtrutaescaner_ButtonClick);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(61, 104);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 13);
            this.label17.TabIndex = 214;
            this.label17.Text = "Ruta Escaner:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(42, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 213;
            this.label12.Text = "Impresora Térmica:";
            // 
            // cmbtermica
            // 
            this.cmbtermica.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbtermica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtermica.FormattingEnabled = true;
            this.cmbtermica.Location = new System.Drawing.Point(142, 75);
            this.cmbtermica.Name = "cmbtermica";
            this.cmbtermica.Size = new System.Drawing.Size(313, 22);
            this.cmbtermica.TabIndex = 212;
            // 
            // cmbImpTicket
            // 
            this.cmbImpTicket.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbImpTicket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpTicket.FormattingEnabled = true;
            this.cmbImpTicket.Location = new System.Drawing.Point(142, 23);
            this.cmbImpTicket.Name = "cmbImpTicket";
            this.cmbImpTicket.Size = new System.Drawing.Size(313, 22);
            this.cmbImpTicket.TabIndex = 1;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(69)))), ((int)(((byte)(243)))));
            this.label65.Location = new System.Drawing.Point(28, 52);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(13, 13);
            this.label65.TabIndex = 211;
            this.label65.Text = "*";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(69)))), ((int)(((byte)(243)))));
            this.label64.Location = new System.Drawing.Point(29, 27);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(13, 13);
            this.label64.TabIndex = 210;
            this.label64.Text = "*";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label35.Location = new System.Drawing.Point(47, 26);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(91, 13);
            this.label35.TabIndex = 208;
            this.label35.Text = "Impresora Ticket:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label34.Location = new System.Drawing.Point(42, 52);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(101, 13);
            this.label34.TabIndex = 209;
            this.label34.Text = "Impresora Informe:";
            // 
            // tCodEmpresa
            // 
            this.tCodEmpresa.BackColor = System.Drawing.Color.White;
            this.tCodEmpresa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tCodEmpresa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tCodEmpresa.Location = new System.Drawing.Point(68, 20);
            this.tCodEmpresa.MaxLength = 50;
            this.tCodEmpresa.Name = "tCodEmpresa";
            this.tCodEmpresa.ReadOnly = true;
            this.tCodEmpresa.Size = new System.Drawing.Size(68, 21);
            this.tCodEmpresa.TabIndex = 9;
            this.tCodEmpresa.TabStop = false;
            this.tCodEmpresa.Tag = "B";
            this.tCodEmpresa.Validating += new System.ComponentModel.CancelEventHandler(this.tCodEmpresa_Validating);
            // 
            // tEmpresa
            // 
            this.tEmpresa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tEmpresa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tEmpresa.Location = new System.Drawing.Point(142, 20);
            this.tEmpresa.MaxLength = 50;
            this.tEmpresa.Name = "tEmpresa";
            this.tEmpresa.Size = new System.Drawing.Size(313, 21);
            this.tEmpresa.TabIndex = 216;
            this.tEmpresa.Tag = "I";
            // 
            // tAlmacen
            // 
            this.tAlmacen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAlmacen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tAlmacen.Location = new System.Drawing.Point(142, 47);
            this.tAlmacen.MaxLength = 50;
            this.tAlmacen.Name = "tAlmacen";
            this.tAlmacen.Size = new System.Drawing.Size(313, 21);
            this.tAlmacen.TabIndex = 219;
            this.tAlmacen.Tag = "I";
            // 
            // tCodAlmacen
            // 
            this.tCodAlmacen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tCodAlmacen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_USUARIOBindingSource, "usuario_almacen", true));
            this.tCodAlmacen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tCodAlmacen.Location = new System.Drawing.Point(68, 47);
            this.tCodAlmacen.MaxLength = 50;
            this.tCodAlmacen.Name = "tCodAlmacen";
            this.tCodAlmacen.Size = new System.Drawing.Size(68, 21);
            this.tCodAlmacen.TabIndex = 10;
            this.tCodAlmacen.Tag = "B";
            this.tCodAlmacen.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAlmacen_Validating);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.labelconfir);
            this.groupBox1.Controls.Add(this.cmbtipoUsuario);
            this.groupBox1.Controls.Add(this.bASignar);
            this.groupBox1.Controls.Add(this.tPC);
            this.groupBox1.Controls.Add(this.tWindows);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tRol);
            this.groupBox1.Controls.Add(this.tCodRol);
            this.groupBox1.Controls.Add(this.usuario_aliasTextBox);
            this.groupBox1.Controls.Add(this.usuario_passwordTextBox);
            this.groupBox1.Controls.Add(this.usuario_passwordLabel);
            this.groupBox1.Controls.Add(this.usuario_loginTextBox);
            this.groupBox1.Controls.Add(usuario_loginLabel);
            this.groupBox1.Controls.Add(usuario_rolLabel);
            this.groupBox1.Controls.Add(this.lblcambiapsw);
            this.groupBox1.Controls.Add(usuario_aliasLabel);
            this.groupBox1.Controls.Add(this.edtconfirpass);
            this.groupBox1.Location = new System.Drawing.Point(14, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(640, 154);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de acceso";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // labelconfir
            // 
            this.labelconfir.AutoSize = true;
            this.labelconfir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelconfir.Location = new System.Drawing.Point(235, 79);
            this.labelconfir.Name = "labelconfir";
            this.labelconfir.Size = new System.Drawing.Size(107, 13);
            this.labelconfir.TabIndex = 37;
            this.labelconfir.Text = "Confirmar Password:";
            // 
            // cmbtipoUsuario
            // 
            this.cmbtipoUsuario.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbtipoUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtipoUsuario.FormattingEnabled = true;
            this.cmbtipoUsuario.Items.AddRange(new object[] {
            "Usuario",
            "Administrador"});
            this.cmbtipoUsuario.Location = new System.Drawing.Point(68, 26);
            this.cmbtipoUsuario.Name = "cmbtipoUsuario";
            this.cmbtipoUsuario.Size = new System.Drawing.Size(182, 22);
            this.cmbtipoUsuario.TabIndex = 35;
            // 
            // bASignar
            // 
            this.bASignar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bASignar.Location = new System.Drawing.Point(353, 115);
            this.bASignar.Name = "bASignar";
            this.bASignar.Size = new System.Drawing.Size(75, 23);
            this.bASignar.TabIndex = 8;
            this.bASignar.Text = "Asignar";
            this.bASignar.UseVisualStyleBackColor = true;
            this.bASignar.Click += new System.EventHandler(this.bASignar_Click);
            // 
            // tPC
            // 
            this.tPC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPC.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_USUARIOBindingSource, "usuario_maquina", true));
            this.tPC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tPC.Location = new System.Drawing.Point(142, 128);
            this.tPC.Name = "tPC";
            this.tPC.Size = new System.Drawing.Size(201, 21);
            this.tPC.TabIndex = 7;
            // 
            // tWindows
            // 
            this.tWindows.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tWindows.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_USUARIOBindingSource, "usuario_windows", true));
            this.tWindows.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tWindows.Location = new System.Drawing.Point(142, 101);
            this.tWindows.Name = "tWindows";
            this.tWindows.Size = new System.Drawing.Size(201, 21);
            this.tWindows.TabIndex = 6;
            // 
            // edtconfirpass
            // 
            this.edtconfirpass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtconfirpass.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtconfirpass.Location = new System.Drawing.Point(348, 75);
            this.edtconfirpass.MaxLength = 50;
            this.edtconfirpass.Name = "edtconfirpass";
            this.edtconfirpass.PasswordChar = '*';
            this.edtconfirpass.Size = new System.Drawing.Size(169, 21);
            this.edtconfirpass.TabIndex = 5;
            this.edtconfirpass.UseSystemPasswordChar = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.checkBoxnochangeejercicio);
            this.groupBox2.Controls.Add(label15);
            this.groupBox2.Controls.Add(this.textBoxejerciciofin);
            this.groupBox2.Controls.Add(label14);
            this.groupBox2.Controls.Add(this.textBoxejercicioini);
            this.groupBox2.Controls.Add(this.cmbplantillas);
            this.groupBox2.Controls.Add(label13);
            this.groupBox2.Controls.Add(this.cmbfiltro);
            this.groupBox2.Controls.Add(label11);
            this.groupBox2.Controls.Add(this.chVEO);
            this.groupBox2.Controls.Add(this.chVendedor);
            this.groupBox2.Controls.Add(this.tCaja);
            this.groupBox2.Controls.Add(this.tCodCaja);
            this.groupBox2.Controls.Add(label3);
            this.groupBox2.Controls.Add(this.tAlmacen);
            this.groupBox2.Controls.Add(this.tCodAlmacen);
            this.groupBox2.Controls.Add(label2);
            this.groupBox2.Controls.Add(this.tEmpresa);
            this.groupBox2.Controls.Add(this.tCodEmpresa);
            this.groupBox2.Controls.Add(label1);
            this.groupBox2.Location = new System.Drawing.Point(14, 230);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(640, 188);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Configuración personal por defecto";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // checkBoxnochangeejercicio
            // 
            this.checkBoxnochangeejercicio.AutoSize = true;
            this.checkBoxnochangeejercicio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxnochangeejercicio.Location = new System.Drawing.Point(392, 155);
            this.checkBoxnochangeejercicio.Name = "checkBoxnochangeejercicio";
            this.checkBoxnochangeejercicio.Size = new System.Drawing.Size(192, 17);
            this.checkBoxnochangeejercicio.TabIndex = 232;
            this.checkBoxnochangeejercicio.Text = "No Permitir el Cambio de Ejercicio.:";
            this.checkBoxnochangeejercicio.UseVisualStyleBackColor = true;
            // 
            // textBoxejerciciofin
            // 
            this.textBoxejerciciofin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxejerciciofin.Enabled = false;
            this.textBoxejerciciofin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxejerciciofin.Location = new System.Drawing.Point(260, 154);
            this.textBoxejerciciofin.MaxLength = 50;
            this.textBoxejerciciofin.Name = "textBoxejerciciofin";
            this.textBoxejerciciofin.Size = new System.Drawing.Size(76, 21);
            this.textBoxejerciciofin.TabIndex = 230;
            this.textBoxejerciciofin.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxejerciciofin_Validating);
            // 
            // textBoxejercicioini
            // 
            this.textBoxejercicioini.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxejercicioini.Enabled = false;
            this.textBoxejercicioini.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxejercicioini.Location = new System.Drawing.Point(100, 154);
            this.textBoxejercicioini.MaxLength = 50;
            this.textBoxejercicioini.Name = "textBoxejercicioini";
            this.textBoxejercicioini.Size = new System.Drawing.Size(76, 21);
            this.textBoxejercicioini.TabIndex = 228;
            this.textBoxejercicioini.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxejercicioini_Validating);
            // 
            // cmbplantillas
            // 
            this.cmbplantillas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbplantillas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbplantillas.FormattingEnabled = true;
            this.cmbplantillas.Location = new System.Drawing.Point(172, 101);
            this.cmbplantillas.Name = "cmbplantillas";
            this.cmbplantillas.Size = new System.Drawing.Size(450, 22);
            this.cmbplantillas.TabIndex = 13;
            // 
            // cmbfiltro
            // 
            this.cmbfiltro.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfiltro.FormattingEnabled = true;
            this.cmbfiltro.Items.AddRange(new object[] {
            "Última Semana",
            "Últimos 15 días",
            "Último mes",
            "Últimos 3 meses",
            "Ejercicio en Curso",
            "Todos los registros"});
            this.cmbfiltro.Location = new System.Drawing.Point(327, 128);
            this.cmbfiltro.Name = "cmbfiltro";
            this.cmbfiltro.Size = new System.Drawing.Size(295, 22);
            this.cmbfiltro.TabIndex = 12;
            this.cmbfiltro.SelectedIndexChanged += new System.EventHandler(this.cmbfiltro_SelectedIndexChanged);
            // 
            // chVEO
            // 
            this.chVEO.AutoSize = true;
            this.chVEO.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chVEO.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.eRP_USUARIOBindingSource, "usuario_VEO", true));
            this.chVEO.Location = new System.Drawing.Point(508, 51);
            this.chVEO.Name = "chVEO";
            this.chVEO.Size = new System.Drawing.Size(76, 17);
            this.chVEO.TabIndex = 224;
            this.chVEO.Text = "Es V.E.O.:";
            this.chVEO.UseVisualStyleBackColor = true;
            this.chVEO.Visible = false;
            // 
            // chVendedor
            // 
            this.chVendedor.AutoSize = true;
            this.chVendedor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.eRP_USUARIOBindingSource, "usuario_vendedor", true));
            this.chVendedor.Location = new System.Drawing.Point(494, 22);
            this.chVendedor.Name = "chVendedor";
            this.chVendedor.Size = new System.Drawing.Size(90, 17);
            this.chVendedor.TabIndex = 223;
            this.chVendedor.Text = "Es vendedor:";
            this.chVendedor.UseVisualStyleBackColor = true;
            this.chVendedor.Visible = false;
            // 
            // tCaja
            // 
            this.tCaja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tCaja.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tCaja.Location = new System.Drawing.Point(142, 74);
            this.tCaja.MaxLength = 50;
            this.tCaja.Name = "tCaja";
            this.tCaja.Size = new System.Drawing.Size(313, 21);
            this.tCaja.TabIndex = 222;
            this.tCaja.Tag = "I";
            // 
            // tCodCaja
            // 
            this.tCodCaja.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tCodCaja.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tCodCaja.Location = new System.Drawing.Point(68, 74);
            this.tCodCaja.MaxLength = 50;
            this.tCodCaja.Name = "tCodCaja";
            this.tCodCaja.Size = new System.Drawing.Size(68, 21);
            this.tCodCaja.TabIndex = 11;
            this.tCodCaja.Tag = "B";
            this.tCodCaja.Validating += new System.ComponentModel.CancelEventHandler(this.tCodCaja_Validating);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(label21);
            this.groupBox3.Controls.Add(label16);
            this.groupBox3.Controls.Add(this.cmbpuertoremoto);
            this.groupBox3.Controls.Add(this.cbDatos);
            this.groupBox3.Controls.Add(label10);
            this.groupBox3.Controls.Add(this.cbStop);
            this.groupBox3.Controls.Add(label9);
            this.groupBox3.Controls.Add(this.cbParidad);
            this.groupBox3.Controls.Add(label8);
            this.groupBox3.Controls.Add(this.cbVel);
            this.groupBox3.Controls.Add(label7);
            this.groupBox3.Controls.Add(this.cbPuerto);
            this.groupBox3.Controls.Add(label6);
            this.groupBox3.Location = new System.Drawing.Point(14, 616);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(532, 96);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Configuración Balanza";
            // 
            // cmbpuertoremoto
            // 
            this.cmbpuertoremoto.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbpuertoremoto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbpuertoremoto.FormattingEnabled = true;
            this.cmbpuertoremoto.Items.AddRange(new object[] {
            "Campesa",
            "Epelsa (Marte)",
            "Dibal Solicita Peso",
            "Epelsa (A)",
            "Epelsa (B1)",
            "Epelsa (B2)",
            "Dibal Peso Estable"});
            this.cmbpuertoremoto.Location = new System.Drawing.Point(406, 55);
            this.cmbpuertoremoto.Name = "cmbpuertoremoto";
            this.cmbpuertoremoto.Size = new System.Drawing.Size(120, 22);
            this.cmbpuertoremoto.TabIndex = 224;
            // 
            // cbDatos
            // 
            this.cbDatos.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDatos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDatos.FormattingEnabled = true;
            this.cbDatos.Items.AddRange(new object[] {
            "8",
            "7"});
            this.cbDatos.Location = new System.Drawing.Point(260, 53);
            this.cbDatos.Name = "cbDatos";
            this.cbDatos.Size = new System.Drawing.Size(81, 22);
            this.cbDatos.TabIndex = 5;
            // 
            // cbStop
            // 
            this.cbStop.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStop.FormattingEnabled = true;
            this.cbStop.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cbStop.Location = new System.Drawing.Point(67, 53);
            this.cbStop.Name = "cbStop";
            this.cbStop.Size = new System.Drawing.Size(81, 22);
            this.cbStop.TabIndex = 4;
            // 
            // cbParidad
            // 
            this.cbParidad.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbParidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParidad.FormattingEnabled = true;
            this.cbParidad.Items.AddRange(new object[] {
            "Par",
            "Impar",
            "No"});
            this.cbParidad.Location = new System.Drawing.Point(406, 27);
            this.cbParidad.Name = "cbParidad";
            this.cbParidad.Size = new System.Drawing.Size(81, 22);
            this.cbParidad.TabIndex = 3;
            // 
            // cbVel
            // 
            this.cbVel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbVel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVel.FormattingEnabled = true;
            this.cbVel.Items.AddRange(new object[] {
            "38400",
            "19200",
            "9600",
            "4800",
            "2400"});
            this.cbVel.Location = new System.Drawing.Point(261, 27);
            this.cbVel.Name = "cbVel";
            this.cbVel.Size = new System.Drawing.Size(81, 22);
            this.cbVel.TabIndex = 2;
            // 
            // cbPuerto
            // 
            this.cbPuerto.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPuerto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPuerto.FormattingEnabled = true;
            this.cbPuerto.Location = new System.Drawing.Point(67, 27);
            this.cbPuerto.Name = "cbPuerto";
            this.cbPuerto.Size = new System.Drawing.Size(121, 22);
            this.cbPuerto.TabIndex = 1;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbpuertovisor);
            this.groupBox5.Controls.Add(label19);
            this.groupBox5.Location = new System.Drawing.Point(552, 616);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(102, 100);
            this.groupBox5.TabIndex = 28;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Conf. visor";
            // 
            // cmbpuertovisor
            // 
            this.cmbpuertovisor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbpuertovisor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbpuertovisor.FormattingEnabled = true;
            this.cmbpuertovisor.Location = new System.Drawing.Point(6, 47);
            this.cmbpuertovisor.Name = "cmbpuertovisor";
            this.cmbpuertovisor.Size = new System.Drawing.Size(90, 22);
            this.cmbpuertovisor.TabIndex = 217;
            // 
            // frmDatosUsuario
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(666, 754);
            this.Controls.Add(this.eRP_USUARIOBindingNavigator);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmDatosUsuario.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmDatosUsuario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datos Usuario";
            this.Titulo = "Datos Usuario";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatosUsuario_FormClosing);
            this.Load += new System.EventHandler(this.frmDatosUsuario_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosUsuario_KeyUp);
            this.Move += new System.EventHandler(this.frmDatosUsuario_Move);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmDatosUsuario_PreviewKeyDown);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_USUARIOBindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.usuarioDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_USUARIOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_USUARIOBindingNavigator)).EndInit();
            this.eRP_USUARIOBindingNavigator.ResumeLayout(false);
            this.eRP_USUARIOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRPROLESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorPantalla)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editrutatemporal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editrutapersonal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtrutaescaner.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource eRP_USUARIOBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_USUARIOBindingNavigator;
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
        private System.Windows.Forms.ToolStripButton eRP_USUARIOBindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox usuario_nombreTextBox;
        private System.Windows.Forms.TextBox usuario_loginTextBox;
        private System.Windows.Forms.TextBox usuario_passwordTextBox;
        private System.Windows.Forms.BindingSource eRPROLESBindingSource;
        private System.Windows.Forms.Label usuario_passwordLabel;
        private System.Windows.Forms.TextBox usuario_codCajeroTextBox;
        private System.Windows.Forms.TextBox usuario_aliasTextBox;
        private System.Windows.Forms.ErrorProvider errorPantalla;
        private System.Windows.Forms.LinkLabel lblcambiapsw;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.TextBox tRol;
        private System.Windows.Forms.TextBox tCodRol;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tAlmacen;
        private System.Windows.Forms.TextBox tCodAlmacen;
        private System.Windows.Forms.TextBox tEmpresa;
        private System.Windows.Forms.TextBox tCodEmpresa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbImpTicket;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cmbImpInforme;
        private System.Windows.Forms.TextBox tCaja;
        private System.Windows.Forms.TextBox tCodCaja;
        private System.Windows.Forms.Button bASignar;
        private System.Windows.Forms.TextBox tPC;
        private System.Windows.Forms.TextBox tWindows;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cbDatos;
        private System.Windows.Forms.ComboBox cbStop;
        private System.Windows.Forms.ComboBox cbParidad;
        private System.Windows.Forms.ComboBox cbVel;
        private System.Windows.Forms.ComboBox cbPuerto;
        private System.Windows.Forms.CheckBox chVEO;
        private System.Windows.Forms.CheckBox chVendedor;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbtermica;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private System.Windows.Forms.ComboBox cmbfiltro;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private System.Windows.Forms.ComboBox cmbplantillas;
        private System.Windows.Forms.ComboBox cmbtipoUsuario;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.TextBox edtconfirpass;
        private System.Windows.Forms.Label labelconfir;
        private System.Windows.Forms.TextBox textBoxejerciciofin;
        private System.Windows.Forms.TextBox textBoxejercicioini;
        private System.Windows.Forms.ComboBox cmbpuertoremoto;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.ButtonEdit editrutapersonal;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.ButtonEdit edtrutaescaner;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbpuertovisor;
        private DevExpress.XtraEditors.ButtonEdit editrutatemporal;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox checkBoxnochangeejercicio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
    }
}
