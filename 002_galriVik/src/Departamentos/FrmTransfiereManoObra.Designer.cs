namespace galriVik.Departamentos
{
    partial class FrmTransfiereManoObra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTransfiereManoObra));
            this.cmbapartados = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tObra = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.edtmanoobradesc = new System.Windows.Forms.TextBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxcuadre = new System.Windows.Forms.ComboBox();
            this.editobra = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnomdepar = new System.Windows.Forms.TextBox();
            this.comboBoxEjercicio = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editobra.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.comboBoxEjercicio);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(this.edtnomdepar);
            this.gradientPanel1.Controls.Add(this.comboBoxcuadre);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.edtmanoobradesc);
            this.gradientPanel1.Controls.Add(this.labelControl17);
            this.gradientPanel1.Controls.Add(this.edtdepar);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.editobra);
            this.gradientPanel1.Controls.Add(this.cmbapartados);
            this.gradientPanel1.Controls.Add(this.label13);
            this.gradientPanel1.Controls.Add(this.tObra);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Size = new System.Drawing.Size(526, 303);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tObra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbapartados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl17, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtmanoobradesc, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxcuadre, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnomdepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxEjercicio, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(526, 33);
            this.lblTitulo.Text = "Transferir Mano Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(526, 303);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 83);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 13);
            label1.TabIndex = 42;
            label1.Text = "Departamento:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(53, 111);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(35, 13);
            label2.TabIndex = 43;
            label2.Text = "Obra:";
            // 
            // cmbapartados
            // 
            this.cmbapartados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbapartados.FormattingEnabled = true;
            this.cmbapartados.Location = new System.Drawing.Point(98, 138);
            this.cmbapartados.Name = "cmbapartados";
            this.cmbapartados.Size = new System.Drawing.Size(403, 21);
            this.cmbapartados.TabIndex = 91;
            this.cmbapartados.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(31, 141);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 93;
            this.label13.Text = "Apartado :";
            // 
            // tObra
            // 
            this.tObra.Location = new System.Drawing.Point(200, 111);
            this.tObra.Name = "tObra";
            this.tObra.Size = new System.Drawing.Size(301, 21);
            this.tObra.TabIndex = 92;
            this.tObra.Tag = "I";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(158, 13);
            this.label3.TabIndex = 95;
            this.label3.Text = "Detalle de la Transferencia";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator5,
            this.bBuscar,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 274);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(526, 29);
            this.ERP_MODULOS_NAV.TabIndex = 102;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(90, 26);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.RightToLeftAutoMirrorImage = true;
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(98, 80);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(83, 20);
            this.edtdepar.TabIndex = 2;
            this.edtdepar.TabStop = false;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            this.edtdepar.Validated += new System.EventHandler(this.edtdepar_Validated);
            // 
            // edtmanoobradesc
            // 
            this.edtmanoobradesc.Location = new System.Drawing.Point(165, 231);
            this.edtmanoobradesc.Name = "edtmanoobradesc";
            this.edtmanoobradesc.Size = new System.Drawing.Size(336, 21);
            this.edtmanoobradesc.TabIndex = 6;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(15, 234);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(144, 13);
            this.labelControl17.TabIndex = 109;
            this.labelControl17.Text = "Comentario Cuadre  Virtual:  ";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(56, 207);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(103, 13);
            this.labelControl2.TabIndex = 122;
            this.labelControl2.Text = "Tipo de Movimiento :  ";
            // 
            // comboBoxcuadre
            // 
            this.comboBoxcuadre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcuadre.FormattingEnabled = true;
            this.comboBoxcuadre.Items.AddRange(new object[] {
            "Real",
            "Cuadre"});
            this.comboBoxcuadre.Location = new System.Drawing.Point(165, 204);
            this.comboBoxcuadre.Name = "comboBoxcuadre";
            this.comboBoxcuadre.Size = new System.Drawing.Size(83, 21);
            this.comboBoxcuadre.TabIndex = 123;
            this.comboBoxcuadre.TabStop = false;
            this.comboBoxcuadre.SelectedIndexChanged += new System.EventHandler(this.comboBoxcuadre_SelectedIndexChanged);
            // 
            // editobra
            // 
            this.editobra.Location = new System.Drawing.Point(98, 111);
            this.editobra.Name = "editobra";
            this.editobra.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.editobra.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editobra.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.editobra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editobra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editobra.Properties.ReadOnly = true;
            this.editobra.Size = new System.Drawing.Size(96, 20);
            this.editobra.TabIndex = 3;
            this.editobra.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editobra_ButtonClick);
            this.editobra.DoubleClick += new System.EventHandler(this.editobra_DoubleClick);
            // 
            // edtnomdepar
            // 
            this.edtnomdepar.Location = new System.Drawing.Point(187, 80);
            this.edtnomdepar.Name = "edtnomdepar";
            this.edtnomdepar.Size = new System.Drawing.Size(314, 21);
            this.edtnomdepar.TabIndex = 124;
            this.edtnomdepar.Tag = "I";
            // 
            // comboBoxEjercicio
            // 
            this.comboBoxEjercicio.DropDownHeight = 85;
            this.comboBoxEjercicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEjercicio.FormattingEnabled = true;
            this.comboBoxEjercicio.IntegralHeight = false;
            this.comboBoxEjercicio.Location = new System.Drawing.Point(98, 51);
            this.comboBoxEjercicio.MaxDropDownItems = 5;
            this.comboBoxEjercicio.Name = "comboBoxEjercicio";
            this.comboBoxEjercicio.Size = new System.Drawing.Size(83, 21);
            this.comboBoxEjercicio.TabIndex = 126;
            this.comboBoxEjercicio.TabStop = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(35, 54);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(53, 13);
            label6.TabIndex = 125;
            label6.Text = "Ejercicio :";
            // 
            // FrmTransfiereManoObra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 303);
            this.Name = "FrmTransfiereManoObra";
            this.Text = "Transferir Mano Obra";
            this.Titulo = "Transferir Mano Obra";
            this.Load += new System.EventHandler(this.FrmTransfiereManoObra_Load);
            this.Shown += new System.EventHandler(this.FrmTransfiereManoObra_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmTransfiereManoObra_KeyUp);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FrmTransfiereManoObra_Layout);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editobra.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbapartados;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tObra;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private System.Windows.Forms.TextBox edtmanoobradesc;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.ComboBox comboBoxcuadre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit editobra;
        private System.Windows.Forms.TextBox edtnomdepar;
        private System.Windows.Forms.ComboBox comboBoxEjercicio;
    }
}
