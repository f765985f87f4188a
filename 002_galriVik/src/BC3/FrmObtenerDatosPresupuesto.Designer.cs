namespace galriVik.BC3
{
    partial class FrmObtenerDatosPresupuesto
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Código generado por el Diseñador de formularios de Windows

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObtenerDatosPresupuesto));
            this.editfecha = new System.Windows.Forms.MaskedTextBox();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.estadoPedProveedorDS1 = new TiendaDatos.EstadoPedProveedorDS();
            this.edtnombredep = new System.Windows.Forms.TextBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.tCodEstadoPresup = new System.Windows.Forms.TextBox();
            this.tEstadoPresup = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblResumenCliente = new System.Windows.Forms.TextBox();
            this.presupuesto_CodClienteLabel = new System.Windows.Forms.Label();
            this.presupuesto_CodClienteTextBox = new System.Windows.Forms.TextBox();
            this.editserie = new System.Windows.Forms.TextBox();
            this.edtseriedes = new System.Windows.Forms.TextBox();
            this.editcoddep = new System.Windows.Forms.TextBox();
            this.editnomdep = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.checkBox1);
            this.gradientPanel1.Controls.Add(this.editnomdep);
            this.gradientPanel1.Controls.Add(this.editcoddep);
            this.gradientPanel1.Controls.Add(this.edtseriedes);
            this.gradientPanel1.Controls.Add(this.editserie);
            this.gradientPanel1.Controls.Add(this.lblResumenCliente);
            this.gradientPanel1.Controls.Add(this.presupuesto_CodClienteLabel);
            this.gradientPanel1.Controls.Add(this.presupuesto_CodClienteTextBox);
            this.gradientPanel1.Controls.Add(this.tCodEstadoPresup);
            this.gradientPanel1.Controls.Add(this.tEstadoPresup);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.edtnombredep);
            this.gradientPanel1.Controls.Add(this.edtdepar);
            this.gradientPanel1.Controls.Add(label20);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(label7);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.editfecha);
            this.gradientPanel1.Controls.Add(label14);
            this.gradientPanel1.Size = new System.Drawing.Size(499, 276);
            this.gradientPanel1.Controls.SetChildIndex(label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(label20, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnombredep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tEstadoPresup, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodEstadoPresup, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presupuesto_CodClienteTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.presupuesto_CodClienteLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblResumenCliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editserie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtseriedes, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcoddep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editnomdep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBox1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(499, 33);
            this.lblTitulo.Text = "Obtener Datos Generación de Presupuesto";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(499, 276);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(45, 105);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(34, 13);
            label7.TabIndex = 105;
            label7.Text = "Serie:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(8, 131);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(71, 13);
            label1.TabIndex = 103;
            label1.Text = "Dependiente:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(39, 52);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(40, 13);
            label14.TabIndex = 102;
            label14.Text = "Fecha:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(26, 185);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(51, 13);
            label20.TabIndex = 193;
            label20.Text = "Depart. :";
            // 
            // editfecha
            // 
            this.editfecha.Location = new System.Drawing.Point(85, 49);
            this.editfecha.Mask = "00/00/0000";
            this.editfecha.Name = "editfecha";
            this.editfecha.Size = new System.Drawing.Size(69, 21);
            this.editfecha.TabIndex = 1;
            this.editfecha.Validating += new System.ComponentModel.CancelEventHandler(this.editfecha_Validating);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela,
            this.bBuscar});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 247);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(499, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 111;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(83, 26);
            this.btnacepta.Text = "F3 Aceptar";
            this.btnacepta.ToolTipText = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // estadoPedProveedorDS1
            // 
            this.estadoPedProveedorDS1.DataSetName = "EstadoPedProveedorDS";
            this.estadoPedProveedorDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // edtnombredep
            // 
            this.edtnombredep.Enabled = false;
            this.edtnombredep.Location = new System.Drawing.Point(159, 181);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(280, 21);
            this.edtnombredep.TabIndex = 194;
            this.edtnombredep.Tag = "I";
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(83, 182);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(70, 20);
            this.edtdepar.TabIndex = 6;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // tCodEstadoPresup
            // 
            this.tCodEstadoPresup.Location = new System.Drawing.Point(85, 155);
            this.tCodEstadoPresup.Name = "tCodEstadoPresup";
            this.tCodEstadoPresup.Size = new System.Drawing.Size(68, 21);
            this.tCodEstadoPresup.TabIndex = 5;
            this.tCodEstadoPresup.Tag = "B";
            this.tCodEstadoPresup.Validating += new System.ComponentModel.CancelEventHandler(this.tCodEstadoPresup_Validating);
            // 
            // tEstadoPresup
            // 
            this.tEstadoPresup.Location = new System.Drawing.Point(159, 155);
            this.tEstadoPresup.Name = "tEstadoPresup";
            this.tEstadoPresup.Size = new System.Drawing.Size(280, 21);
            this.tEstadoPresup.TabIndex = 197;
            this.tEstadoPresup.Tag = "I";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 196;
            this.label2.Text = "Estado:";
            // 
            // lblResumenCliente
            // 
            this.lblResumenCliente.Location = new System.Drawing.Point(159, 75);
            this.lblResumenCliente.Name = "lblResumenCliente";
            this.lblResumenCliente.Size = new System.Drawing.Size(280, 21);
            this.lblResumenCliente.TabIndex = 199;
            this.lblResumenCliente.TabStop = false;
            this.lblResumenCliente.Tag = "I";
            // 
            // presupuesto_CodClienteLabel
            // 
            this.presupuesto_CodClienteLabel.AutoSize = true;
            this.presupuesto_CodClienteLabel.Location = new System.Drawing.Point(14, 78);
            this.presupuesto_CodClienteLabel.Name = "presupuesto_CodClienteLabel";
            this.presupuesto_CodClienteLabel.Size = new System.Drawing.Size(67, 13);
            this.presupuesto_CodClienteLabel.TabIndex = 200;
            this.presupuesto_CodClienteLabel.Text = "Cod.Cliente:";
            // 
            // presupuesto_CodClienteTextBox
            // 
            this.presupuesto_CodClienteTextBox.Location = new System.Drawing.Point(85, 75);
            this.presupuesto_CodClienteTextBox.Name = "presupuesto_CodClienteTextBox";
            this.presupuesto_CodClienteTextBox.Size = new System.Drawing.Size(69, 21);
            this.presupuesto_CodClienteTextBox.TabIndex = 2;
            this.presupuesto_CodClienteTextBox.Tag = "B";
            this.presupuesto_CodClienteTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.presupuesto_CodClienteTextBox_Validating);
            // 
            // editserie
            // 
            this.editserie.Location = new System.Drawing.Point(85, 101);
            this.editserie.Name = "editserie";
            this.editserie.Size = new System.Drawing.Size(69, 21);
            this.editserie.TabIndex = 3;
            this.editserie.Tag = "B";
            this.editserie.Validating += new System.ComponentModel.CancelEventHandler(this.editserie_Validating);
            // 
            // edtseriedes
            // 
            this.edtseriedes.Location = new System.Drawing.Point(160, 101);
            this.edtseriedes.Name = "edtseriedes";
            this.edtseriedes.Size = new System.Drawing.Size(280, 21);
            this.edtseriedes.TabIndex = 202;
            this.edtseriedes.TabStop = false;
            this.edtseriedes.Tag = "I";
            // 
            // editcoddep
            // 
            this.editcoddep.Location = new System.Drawing.Point(85, 128);
            this.editcoddep.Name = "editcoddep";
            this.editcoddep.Size = new System.Drawing.Size(69, 21);
            this.editcoddep.TabIndex = 4;
            this.editcoddep.Tag = "B";
            this.editcoddep.Validating += new System.ComponentModel.CancelEventHandler(this.editcoddep_Validating);
            // 
            // editnomdep
            // 
            this.editnomdep.Location = new System.Drawing.Point(159, 128);
            this.editnomdep.Name = "editnomdep";
            this.editnomdep.Size = new System.Drawing.Size(280, 21);
            this.editnomdep.TabIndex = 204;
            this.editnomdep.TabStop = false;
            this.editnomdep.Tag = "I";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(83, 214);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(208, 17);
            this.checkBox1.TabIndex = 205;
            this.checkBox1.Text = "Utilizar productos de mi sistema";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // FrmObtenerDatosPresupuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 276);
            this.Name = "FrmObtenerDatosPresupuesto";
            this.Text = "Obtener Datos Generación de Presupuesto";
            this.Titulo = "Obtener Datos Generación de Presupuesto";
            this.Load += new System.EventHandler(this.FrmObtenerDatosPresupuesto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmObtenerDatosPresupuesto_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedProveedorDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.MaskedTextBox editfecha;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private TiendaDatos.EstadoPedProveedorDS estadoPedProveedorDS1;
        private System.Windows.Forms.TextBox edtnombredep;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        internal System.Windows.Forms.TextBox tCodEstadoPresup;
        internal System.Windows.Forms.TextBox tEstadoPresup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox lblResumenCliente;
        private System.Windows.Forms.Label presupuesto_CodClienteLabel;
        private System.Windows.Forms.TextBox presupuesto_CodClienteTextBox;
        private System.Windows.Forms.TextBox editnomdep;
        private System.Windows.Forms.TextBox editcoddep;
        private System.Windows.Forms.TextBox edtseriedes;
        private System.Windows.Forms.TextBox editserie;
        private System.Windows.Forms.CheckBox checkBox1;



    }
}
