namespace galriVik.Empleados
{
    partial class FrmEmpleadoTarifas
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

        private void ConfigurarEditor(DevExpress.XtraEditors.TextEdit editor, string campo, System.Drawing.Point ubicacion, int tabIndex)
        {
            editor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, campo, true));
            editor.Location = ubicacion;
            editor.Name = editor.Name;
            editor.Properties.DisplayFormat.FormatString = "n2";
            editor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            editor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            editor.Properties.Mask.EditMask = "n2";
            editor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            editor.Size = new System.Drawing.Size(100, 20);
            editor.TabIndex = tabIndex;
        }

        private static void ConfigurarEtiqueta(System.Windows.Forms.Label etiqueta, string nombre, System.Drawing.Point ubicacion, System.Drawing.Size tamano, int tabIndex, string texto)
        {
            etiqueta.AutoSize = true;
            etiqueta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            etiqueta.ForeColor = System.Drawing.SystemColors.ControlText;
            etiqueta.Location = ubicacion;
            etiqueta.Name = nombre;
            etiqueta.Size = tamano;
            etiqueta.TabIndex = tabIndex;
            if (texto != null)
            {
                etiqueta.Text = texto;
            }
        }

        private static void ConfigurarGrupo(System.Windows.Forms.GroupBox grupo, string nombre, System.Drawing.Point ubicacion, System.Drawing.Size tamano, int tabIndex, string texto)
        {
            grupo.Location = ubicacion;
            grupo.Name = nombre;
            grupo.Size = tamano;
            grupo.TabIndex = tabIndex;
            grupo.TabStop = false;
            grupo.Text = texto;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label26;
            System.Windows.Forms.Label label29;
            System.Windows.Forms.Label label30;
            System.Windows.Forms.Label label33;
            System.Windows.Forms.Label label34;
            System.Windows.Forms.Label label37;
            System.Windows.Forms.Label label38;
            System.Windows.Forms.Label label41;
            System.Windows.Forms.Label label42;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmpleadoTarifas));
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpObrMaestroEmpleadosCollection1 = new BusinessObjects.ErpObrMaestroEmpleadosCollection();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.combobox11 = new System.Windows.Forms.GroupBox();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.combobox10 = new System.Windows.Forms.GroupBox();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.combobox9 = new System.Windows.Forms.GroupBox();
            this.textEdit27 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit28 = new DevExpress.XtraEditors.TextEdit();
            this.combobox8 = new System.Windows.Forms.GroupBox();
            this.textEdit23 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit24 = new DevExpress.XtraEditors.TextEdit();
            this.combobox7 = new System.Windows.Forms.GroupBox();
            this.textEdit19 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit20 = new DevExpress.XtraEditors.TextEdit();
            this.combobox6 = new System.Windows.Forms.GroupBox();
            this.textEdit15 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.combobox5 = new System.Windows.Forms.GroupBox();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.combobox4 = new System.Windows.Forms.GroupBox();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.combobox3 = new System.Windows.Forms.GroupBox();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.combobox2 = new System.Windows.Forms.GroupBox();
            this.editExtra2Coste = new DevExpress.XtraEditors.TextEdit();
            this.editExtra2Precio = new DevExpress.XtraEditors.TextEdit();
            this.combobox1 = new System.Windows.Forms.GroupBox();
            this.editExtra1Coste = new DevExpress.XtraEditors.TextEdit();
            this.editExt1Precio = new DevExpress.XtraEditors.TextEdit();
            this.combobox0 = new System.Windows.Forms.GroupBox();
            this.editOrdCoste = new DevExpress.XtraEditors.TextEdit();
            this.editOrdPrecio = new DevExpress.XtraEditors.TextEdit();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.combobox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            this.combobox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            this.combobox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).BeginInit();
            this.combobox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).BeginInit();
            this.combobox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).BeginInit();
            this.combobox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            this.combobox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            this.combobox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            this.combobox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            this.combobox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra2Coste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra2Precio.Properties)).BeginInit();
            this.combobox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra1Coste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExt1Precio.Properties)).BeginInit();
            this.combobox0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdCoste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdPrecio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(886, 538);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(886, 33);
            this.lblTitulo.Text = "Cambio Masivo de Tarifas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(886, 538);
            // 
            // etiquetas
            // 
            ConfigurarEtiqueta(label14, "label14", new System.Drawing.Point(12, 59), new System.Drawing.Size(37, 13), 76, "Coste:");
            ConfigurarEtiqueta(label15, "label15", new System.Drawing.Point(12, 33), new System.Drawing.Size(40, 13), 74, "Precio:");
            ConfigurarEtiqueta(label10, "label10", new System.Drawing.Point(8, 59), new System.Drawing.Size(37, 13), 68, "Coste:");
            ConfigurarEtiqueta(label11, "label11", new System.Drawing.Point(8, 33), new System.Drawing.Size(40, 13), 66, "Precio:");
            ConfigurarEtiqueta(label5, "label5", new System.Drawing.Point(8, 59), new System.Drawing.Size(37, 13), 60, "Coste:");
            ConfigurarEtiqueta(label4, "label4", new System.Drawing.Point(13, 70), new System.Drawing.Size(0, 13), 58, null);
            ConfigurarEtiqueta(label3, "label3", new System.Drawing.Point(8, 33), new System.Drawing.Size(40, 13), 56, "Precio:");
            ConfigurarEtiqueta(label17, "label17", new System.Drawing.Point(12, 59), new System.Drawing.Size(37, 13), 76, "Coste:");
            ConfigurarEtiqueta(label18, "label18", new System.Drawing.Point(12, 33), new System.Drawing.Size(40, 13), 74, "Precio:");
            ConfigurarEtiqueta(label21, "label21", new System.Drawing.Point(12, 59), new System.Drawing.Size(37, 13), 76, "Coste:");
            ConfigurarEtiqueta(label22, "label22", new System.Drawing.Point(12, 33), new System.Drawing.Size(40, 13), 74, "Precio:");
            ConfigurarEtiqueta(label25, "label25", new System.Drawing.Point(12, 59), new System.Drawing.Size(37, 13), 76, "Coste:");
            ConfigurarEtiqueta(label26, "label26", new System.Drawing.Point(12, 33), new System.Drawing.Size(40, 13), 74, "Precio:");
            ConfigurarEtiqueta(label29, "label29", new System.Drawing.Point(12, 59), new System.Drawing.Size(37, 13), 76, "Coste:");
            ConfigurarEtiqueta(label30, "label30", new System.Drawing.Point(12, 33), new System.Drawing.Size(40, 13), 74, "Precio:");
            ConfigurarEtiqueta(label33, "label33", new System.Drawing.Point(12, 59), new System.Drawing.Size(37, 13), 76, "Coste:");
            ConfigurarEtiqueta(label34, "label34", new System.Drawing.Point(12, 33), new System.Drawing.Size(40, 13), 74, "Precio:");
            ConfigurarEtiqueta(label37, "label37", new System.Drawing.Point(12, 59), new System.Drawing.Size(37, 13), 76, "Coste:");
            ConfigurarEtiqueta(label38, "label38", new System.Drawing.Point(12, 33), new System.Drawing.Size(40, 13), 74, "Precio:");
            ConfigurarEtiqueta(label41, "label41", new System.Drawing.Point(12, 59), new System.Drawing.Size(37, 13), 76, "Coste:");
            ConfigurarEtiqueta(label42, "label42", new System.Drawing.Point(12, 33), new System.Drawing.Size(40, 13), 74, "Precio:");
            ConfigurarEtiqueta(label1, "label1", new System.Drawing.Point(12, 59), new System.Drawing.Size(37, 13), 76, "Coste:");
            ConfigurarEtiqueta(label2, "label2", new System.Drawing.Point(12, 33), new System.Drawing.Size(40, 13), 74, "Precio:");
            ConfigurarEtiqueta(label6, "label6", new System.Drawing.Point(12, 59), new System.Drawing.Size(37, 13), 76, "Coste:");
            ConfigurarEtiqueta(label7, "label7", new System.Drawing.Point(12, 33), new System.Drawing.Size(40, 13), 74, "Precio:");
            // 
            // eRP_ServiciosBindingNavigator
            // 
            this.eRP_ServiciosBindingNavigator.AddNewItem = null;
            this.eRP_ServiciosBindingNavigator.CountItem = null;
            this.eRP_ServiciosBindingNavigator.DeleteItem = null;
            this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.bSalir});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 509);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(886, 29);
            this.eRP_ServiciosBindingNavigator.TabIndex = 56;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = ((System.Drawing.Image)(resources.GetObject("btnacepta.Image")));
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(90, 26);
            this.btnacepta.Text = "F3 Guardar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpObrMaestroEmpleadosCollection1;
            // 
            // erpObrMaestroEmpleadosCollection1
            // 
            this.erpObrMaestroEmpleadosCollection1.AllowDelete = true;
            this.erpObrMaestroEmpleadosCollection1.AllowEdit = true;
            this.erpObrMaestroEmpleadosCollection1.AllowNew = true;
            this.erpObrMaestroEmpleadosCollection1.EnableHierarchicalBinding = true;
            this.erpObrMaestroEmpleadosCollection1.Filter = "";
            this.erpObrMaestroEmpleadosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpObrMaestroEmpleadosCollection1.Sort = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.combobox11);
            this.groupBox1.Controls.Add(this.combobox10);
            this.groupBox1.Controls.Add(this.combobox9);
            this.groupBox1.Controls.Add(this.combobox8);
            this.groupBox1.Controls.Add(this.combobox7);
            this.groupBox1.Controls.Add(this.combobox6);
            this.groupBox1.Controls.Add(this.combobox5);
            this.groupBox1.Controls.Add(this.combobox4);
            this.groupBox1.Controls.Add(this.combobox3);
            this.groupBox1.Controls.Add(this.combobox2);
            this.groupBox1.Controls.Add(this.combobox1);
            this.groupBox1.Controls.Add(this.combobox0);
            ConfigurarGrupo(this.groupBox1, "groupBox1", new System.Drawing.Point(12, 63), new System.Drawing.Size(862, 419), 61, "Tarifas del Empleado");
            // 
            // combobox11
            // 
            this.combobox11.Controls.Add(label6);
            this.combobox11.Controls.Add(this.textEdit5);
            this.combobox11.Controls.Add(label7);
            this.combobox11.Controls.Add(this.textEdit6);
            ConfigurarGrupo(this.combobox11, "combobox11", new System.Drawing.Point(638, 276), new System.Drawing.Size(203, 113), 74, "Extra11");
            this.textEdit5.Name = "textEdit5";
            ConfigurarEditor(this.textEdit5, "Costo11", new System.Drawing.Point(86, 56), 2);
            this.textEdit6.Name = "textEdit6";
            ConfigurarEditor(this.textEdit6, "Valor11", new System.Drawing.Point(86, 30), 1);
            // 
            // combobox10
            // 
            this.combobox10.Controls.Add(label1);
            this.combobox10.Controls.Add(this.textEdit1);
            this.combobox10.Controls.Add(label2);
            this.combobox10.Controls.Add(this.textEdit2);
            ConfigurarGrupo(this.combobox10, "combobox10", new System.Drawing.Point(429, 276), new System.Drawing.Size(203, 113), 73, "Extra10");
            this.textEdit1.Name = "textEdit1";
            ConfigurarEditor(this.textEdit1, "Costo10", new System.Drawing.Point(86, 56), 2);
            this.textEdit2.Name = "textEdit2";
            ConfigurarEditor(this.textEdit2, "Valor10", new System.Drawing.Point(86, 30), 1);
            // 
            // combobox9
            // 
            this.combobox9.Controls.Add(label41);
            this.combobox9.Controls.Add(this.textEdit27);
            this.combobox9.Controls.Add(label42);
            this.combobox9.Controls.Add(this.textEdit28);
            ConfigurarGrupo(this.combobox9, "combobox9", new System.Drawing.Point(220, 276), new System.Drawing.Size(203, 113), 72, "Extra9");
            this.textEdit27.Name = "textEdit27";
            ConfigurarEditor(this.textEdit27, "Costo9", new System.Drawing.Point(86, 56), 2);
            this.textEdit28.Name = "textEdit28";
            ConfigurarEditor(this.textEdit28, "Valor9", new System.Drawing.Point(86, 30), 1);
            // 
            // combobox8
            // 
            this.combobox8.Controls.Add(label37);
            this.combobox8.Controls.Add(this.textEdit23);
            this.combobox8.Controls.Add(label38);
            this.combobox8.Controls.Add(this.textEdit24);
            ConfigurarGrupo(this.combobox8, "combobox8", new System.Drawing.Point(11, 276), new System.Drawing.Size(203, 113), 71, "Extra8");
            this.textEdit23.Name = "textEdit23";
            ConfigurarEditor(this.textEdit23, "Costo8", new System.Drawing.Point(86, 56), 2);
            this.textEdit24.Name = "textEdit24";
            ConfigurarEditor(this.textEdit24, "Valor8", new System.Drawing.Point(86, 30), 1);
            // 
            // combobox7
            // 
            this.combobox7.Controls.Add(label33);
            this.combobox7.Controls.Add(this.textEdit19);
            this.combobox7.Controls.Add(label34);
            this.combobox7.Controls.Add(this.textEdit20);
            ConfigurarGrupo(this.combobox7, "combobox7", new System.Drawing.Point(638, 154), new System.Drawing.Size(203, 116), 70, "Extra7");
            this.textEdit19.Name = "textEdit19";
            ConfigurarEditor(this.textEdit19, "Costo7", new System.Drawing.Point(86, 56), 2);
            this.textEdit20.Name = "textEdit20";
            ConfigurarEditor(this.textEdit20, "Valor7", new System.Drawing.Point(86, 30), 1);
            // 
            // combobox6
            // 
            this.combobox6.Controls.Add(label29);
            this.combobox6.Controls.Add(this.textEdit15);
            this.combobox6.Controls.Add(label30);
            this.combobox6.Controls.Add(this.textEdit16);
            ConfigurarGrupo(this.combobox6, "combobox6", new System.Drawing.Point(429, 154), new System.Drawing.Size(203, 116), 69, "Extra6");
            this.textEdit15.Name = "textEdit15";
            ConfigurarEditor(this.textEdit15, "Costo6", new System.Drawing.Point(86, 56), 2);
            this.textEdit16.Name = "textEdit16";
            ConfigurarEditor(this.textEdit16, "Valor6", new System.Drawing.Point(86, 30), 1);
            // 
            // combobox5
            // 
            this.combobox5.Controls.Add(label25);
            this.combobox5.Controls.Add(this.textEdit11);
            this.combobox5.Controls.Add(label26);
            this.combobox5.Controls.Add(this.textEdit12);
            ConfigurarGrupo(this.combobox5, "combobox5", new System.Drawing.Point(220, 154), new System.Drawing.Size(203, 116), 68, "Extra5");
            this.textEdit11.Name = "textEdit11";
            ConfigurarEditor(this.textEdit11, "Costo5", new System.Drawing.Point(86, 56), 2);
            this.textEdit12.Name = "textEdit12";
            ConfigurarEditor(this.textEdit12, "Valor5", new System.Drawing.Point(86, 30), 1);
            // 
            // combobox4
            // 
            this.combobox4.Controls.Add(label21);
            this.combobox4.Controls.Add(this.textEdit7);
            this.combobox4.Controls.Add(label22);
            this.combobox4.Controls.Add(this.textEdit8);
            ConfigurarGrupo(this.combobox4, "combobox4", new System.Drawing.Point(11, 154), new System.Drawing.Size(203, 116), 67, "Extra4");
            this.textEdit7.Name = "textEdit7";
            ConfigurarEditor(this.textEdit7, "Costo4", new System.Drawing.Point(86, 56), 2);
            this.textEdit8.Name = "textEdit8";
            ConfigurarEditor(this.textEdit8, "Valor4", new System.Drawing.Point(86, 30), 1);
            // 
            // combobox3
            // 
            this.combobox3.Controls.Add(label17);
            this.combobox3.Controls.Add(this.textEdit3);
            this.combobox3.Controls.Add(label18);
            this.combobox3.Controls.Add(this.textEdit4);
            ConfigurarGrupo(this.combobox3, "combobox3", new System.Drawing.Point(638, 30), new System.Drawing.Size(203, 118), 66, "Extra3");
            this.textEdit3.Name = "textEdit3";
            ConfigurarEditor(this.textEdit3, "Costo3", new System.Drawing.Point(86, 56), 2);
            this.textEdit4.Name = "textEdit4";
            ConfigurarEditor(this.textEdit4, "Valor3", new System.Drawing.Point(86, 30), 1);
            // 
            // combobox2
            // 
            this.combobox2.Controls.Add(label14);
            this.combobox2.Controls.Add(this.editExtra2Coste);
            this.combobox2.Controls.Add(label15);
            this.combobox2.Controls.Add(this.editExtra2Precio);
            ConfigurarGrupo(this.combobox2, "combobox2", new System.Drawing.Point(429, 30), new System.Drawing.Size(203, 118), 65, "Extra2");
            this.editExtra2Coste.Name = "editExtra2Coste";
            ConfigurarEditor(this.editExtra2Coste, "Costo2", new System.Drawing.Point(86, 56), 2);
            this.editExtra2Precio.Name = "editExtra2Precio";
            ConfigurarEditor(this.editExtra2Precio, "Valor2", new System.Drawing.Point(86, 30), 1);
            // 
            // combobox1
            // 
            this.combobox1.Controls.Add(label10);
            this.combobox1.Controls.Add(this.editExtra1Coste);
            this.combobox1.Controls.Add(label11);
            this.combobox1.Controls.Add(this.editExt1Precio);
            ConfigurarGrupo(this.combobox1, "combobox1", new System.Drawing.Point(220, 30), new System.Drawing.Size(203, 118), 64, "Extra1");
            this.editExtra1Coste.Name = "editExtra1Coste";
            ConfigurarEditor(this.editExtra1Coste, "Costo1", new System.Drawing.Point(82, 56), 2);
            this.editExt1Precio.Name = "editExt1Precio";
            ConfigurarEditor(this.editExt1Precio, "Valor1", new System.Drawing.Point(82, 30), 1);
            // 
            // combobox0
            // 
            this.combobox0.Controls.Add(label5);
            this.combobox0.Controls.Add(this.editOrdCoste);
            this.combobox0.Controls.Add(label4);
            this.combobox0.Controls.Add(label3);
            this.combobox0.Controls.Add(this.editOrdPrecio);
            ConfigurarGrupo(this.combobox0, "combobox0", new System.Drawing.Point(15, 30), new System.Drawing.Size(199, 118), 63, "Ordinario");
            this.editOrdCoste.Name = "editOrdCoste";
            ConfigurarEditor(this.editOrdCoste, "Costo0", new System.Drawing.Point(83, 56), 2);
            this.editOrdPrecio.Name = "editOrdPrecio";
            ConfigurarEditor(this.editOrdPrecio, "Valor0", new System.Drawing.Point(83, 30), 1);
            // 
            // FrmEmpleadoTarifas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 538);
            this.Name = "FrmEmpleadoTarifas";
            this.Text = "Cambio Masivo de Tarifas";
            this.Titulo = "Cambio Masivo de Tarifas";
            this.Load += new System.EventHandler(this.FrmEmpleadoTarifas_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmEmpleadoTarifas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.combobox11.ResumeLayout(false);
            this.combobox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            this.combobox10.ResumeLayout(false);
            this.combobox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            this.combobox9.ResumeLayout(false);
            this.combobox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit28.Properties)).EndInit();
            this.combobox8.ResumeLayout(false);
            this.combobox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).EndInit();
            this.combobox7.ResumeLayout(false);
            this.combobox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit20.Properties)).EndInit();
            this.combobox6.ResumeLayout(false);
            this.combobox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            this.combobox5.ResumeLayout(false);
            this.combobox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            this.combobox4.ResumeLayout(false);
            this.combobox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            this.combobox3.ResumeLayout(false);
            this.combobox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            this.combobox2.ResumeLayout(false);
            this.combobox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra2Coste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra2Precio.Properties)).EndInit();
            this.combobox1.ResumeLayout(false);
            this.combobox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra1Coste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExt1Precio.Properties)).EndInit();
            this.combobox0.ResumeLayout(false);
            this.combobox0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdCoste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdPrecio.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox combobox9;
        private DevExpress.XtraEditors.TextEdit textEdit27;
        private DevExpress.XtraEditors.TextEdit textEdit28;
        private System.Windows.Forms.GroupBox combobox8;
        private DevExpress.XtraEditors.TextEdit textEdit23;
        private DevExpress.XtraEditors.TextEdit textEdit24;
        private System.Windows.Forms.GroupBox combobox7;
        private DevExpress.XtraEditors.TextEdit textEdit19;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private System.Windows.Forms.GroupBox combobox6;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private System.Windows.Forms.GroupBox combobox5;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private System.Windows.Forms.GroupBox combobox4;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private System.Windows.Forms.GroupBox combobox3;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private System.Windows.Forms.GroupBox combobox2;
        private DevExpress.XtraEditors.TextEdit editExtra2Coste;
        private DevExpress.XtraEditors.TextEdit editExtra2Precio;
        private System.Windows.Forms.GroupBox combobox1;
        private DevExpress.XtraEditors.TextEdit editExtra1Coste;
        private DevExpress.XtraEditors.TextEdit editExt1Precio;
        private System.Windows.Forms.GroupBox combobox0;
        private DevExpress.XtraEditors.TextEdit editOrdCoste;
        private DevExpress.XtraEditors.TextEdit editOrdPrecio;
        private BusinessObjects.ErpObrMaestroEmpleadosCollection erpObrMaestroEmpleadosCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.GroupBox combobox10;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private System.Windows.Forms.GroupBox combobox11;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit6;
    }
}
