namespace galriVik.Impuestos
{
	partial class frmGenLiquida
	{
        private System.Windows.Forms.ComboBox cmbtrimestre;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbejercicio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit edtsaldo;
        private DevExpress.XtraEditors.TextEdit edtsoportado;
        private DevExpress.XtraEditors.TextEdit edtrepercutido;
        private System.Windows.Forms.BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnGeneraLiquida;
        private System.Windows.Forms.ToolStripButton toolStripButton1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenLiquida));
            this.cmbtrimestre = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbejercicio = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.edtrepercutido = new DevExpress.XtraEditors.TextEdit();
            this.edtsoportado = new DevExpress.XtraEditors.TextEdit();
            this.edtsaldo = new DevExpress.XtraEditors.TextEdit();
            this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnGeneraLiquida = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtrepercutido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtsoportado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtsaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.Add(this.edtsaldo);
            this.gradientPanel1.Controls.Add(this.edtsoportado);
            this.gradientPanel1.Controls.Add(this.edtrepercutido);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.cmbejercicio);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.cmbtrimestre);
            this.gradientPanel1.Size = new System.Drawing.Size(618, 271);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbtrimestre, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbejercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtrepercutido, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtsoportado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtsaldo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Text = "Generar Liquidación";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(618, 271);
            // 
            // cmbtrimestre
            // 
            this.cmbtrimestre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtrimestre.FormattingEnabled = true;
            this.cmbtrimestre.Items.AddRange(new object[] {
            "Primer Trimestre",
            "Segundo Trimestre",
            "Tercer Trimestre",
            "Cuarto Trimestre"});
            this.cmbtrimestre.Location = new System.Drawing.Point(127, 72);
            this.cmbtrimestre.Name = "cmbtrimestre";
            this.cmbtrimestre.Size = new System.Drawing.Size(165, 21);
            this.cmbtrimestre.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(38, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Trimestre :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(38, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Ejercicio :";
            // 
            // cmbejercicio
            // 
            this.cmbejercicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbejercicio.FormattingEnabled = true;
            this.cmbejercicio.Location = new System.Drawing.Point(127, 121);
            this.cmbejercicio.Name = "cmbejercicio";
            this.cmbejercicio.Size = new System.Drawing.Size(89, 21);
            this.cmbejercicio.TabIndex = 32;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(72, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "Iva Repercutido ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(245, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Iva Soportado";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(461, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "Saldo";
            // 
            // edtrepercutido
            // 
            this.edtrepercutido.EditValue = "0,00 €";
            this.edtrepercutido.Location = new System.Drawing.Point(62, 194);
            this.edtrepercutido.Name = "edtrepercutido";
            this.edtrepercutido.Properties.Appearance.Options.UseTextOptions = true;
            this.edtrepercutido.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtrepercutido.Properties.DisplayFormat.FormatString = "C2";
            this.edtrepercutido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtrepercutido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtrepercutido.Properties.Mask.EditMask = "c2";
            this.edtrepercutido.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtrepercutido.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtrepercutido.Properties.ReadOnly = true;
            this.edtrepercutido.Size = new System.Drawing.Size(114, 20);
            this.edtrepercutido.TabIndex = 36;
            // 
            // edtsoportado
            // 
            this.edtsoportado.EditValue = "0,00 €";
            this.edtsoportado.Location = new System.Drawing.Point(237, 194);
            this.edtsoportado.Name = "edtsoportado";
            this.edtsoportado.Properties.Appearance.Options.UseTextOptions = true;
            this.edtsoportado.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtsoportado.Properties.DisplayFormat.FormatString = "C2";
            this.edtsoportado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtsoportado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtsoportado.Properties.Mask.EditMask = "c2";
            this.edtsoportado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtsoportado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtsoportado.Properties.ReadOnly = true;
            this.edtsoportado.Size = new System.Drawing.Size(114, 20);
            this.edtsoportado.TabIndex = 37;
            // 
            // edtsaldo
            // 
            this.edtsaldo.EditValue = "0,00 €";
            this.edtsaldo.Location = new System.Drawing.Point(422, 194);
            this.edtsaldo.Name = "edtsaldo";
            this.edtsaldo.Properties.Appearance.Options.UseTextOptions = true;
            this.edtsaldo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtsaldo.Properties.DisplayFormat.FormatString = "C2";
            this.edtsaldo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtsaldo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtsaldo.Properties.Mask.EditMask = "c2";
            this.edtsaldo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtsaldo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtsaldo.Properties.ReadOnly = true;
            this.edtsaldo.Size = new System.Drawing.Size(114, 20);
            this.edtsaldo.TabIndex = 38;
            // 
            // eRP_FACTURA_CLIENTEBindingNavigator
            // 
            this.eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGeneraLiquida,
            this.toolStripButton1});
            this.eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 246);
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            this.eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(618, 25);
            this.eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 39;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            // 
            // btnGeneraLiquida
            // 
            this.btnGeneraLiquida.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnGeneraLiquida.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGeneraLiquida.Name = "btnGeneraLiquida";
            this.btnGeneraLiquida.Size = new System.Drawing.Size(68, 22);
            this.btnGeneraLiquida.Text = "Aceptar";
            this.btnGeneraLiquida.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGeneraLiquida.Click += new System.EventHandler(this.btnGeneraLiquida_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource32.emblem_unreadable;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton1.Text = "Cancelar";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // frmGenLiquida
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 271);
            this.Name = "frmGenLiquida";
            this.Titulo = "Generar Liquidación";
            this.Load += new System.EventHandler(this.frmGenLiquida_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtrepercutido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtsoportado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtsaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }
	}
}
