namespace galriVik.Distribuidores
{
    partial class FrmNuevaComisionDis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevaComisionDis));
            this.dtFDesde = new System.Windows.Forms.DateTimePicker();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpDistribuidoresComisionesCollection1 = new BusinessObjects.ErpDistribuidoresComisionesCollection();
            this.lblFecha = new System.Windows.Forms.Label();
            this.editcomision = new DevExpress.XtraEditors.TextEdit();
            this.editliq = new DevExpress.XtraEditors.TextEdit();
            this.memoEditdescrip = new DevExpress.XtraEditors.MemoEdit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.textEditbase = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcomision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditdescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditbase.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.textEditbase);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.memoEditdescrip);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.editliq);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.editcomision);
            this.gradientPanel1.Controls.Add(this.lblFecha);
            this.gradientPanel1.Controls.Add(this.dtFDesde);
            this.gradientPanel1.Size = new System.Drawing.Size(782, 253);
            this.gradientPanel1.Controls.SetChildIndex(this.dtFDesde, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblFecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcomision, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editliq, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.memoEditdescrip, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textEditbase, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(782, 33);
            this.lblTitulo.Text = "Comisión Tercero";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(782, 253);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(343, 64);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(90, 13);
            label3.TabIndex = 69;
            label3.Text = "Importe Comisión:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(545, 64);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(101, 13);
            label1.TabIndex = 71;
            label1.Text = "Liquidado Comisión:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(12, 96);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 13);
            label2.TabIndex = 73;
            label2.Text = "Comentarios:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(152, 61);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(79, 13);
            label4.TabIndex = 113;
            label4.Text = "Base Comisión:";
            // 
            // dtFDesde
            // 
            this.dtFDesde.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "FechaAlbaran", true));
            this.dtFDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFDesde.Location = new System.Drawing.Point(58, 58);
            this.dtFDesde.Name = "dtFDesde";
            this.dtFDesde.Size = new System.Drawing.Size(88, 21);
            this.dtFDesde.TabIndex = 66;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpDistribuidoresComisionesCollection1;
            // 
            // erpDistribuidoresComisionesCollection1
            // 
            this.erpDistribuidoresComisionesCollection1.AllowDelete = true;
            this.erpDistribuidoresComisionesCollection1.AllowEdit = true;
            this.erpDistribuidoresComisionesCollection1.AllowNew = true;
            this.erpDistribuidoresComisionesCollection1.EnableHierarchicalBinding = true;
            this.erpDistribuidoresComisionesCollection1.Filter = "";
            this.erpDistribuidoresComisionesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpDistribuidoresComisionesCollection1.Sort = "";
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(12, 61);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(40, 13);
            this.lblFecha.TabIndex = 67;
            this.lblFecha.Text = "Fecha:";
            this.lblFecha.Click += new System.EventHandler(this.lblFecha_Click);
            // 
            // editcomision
            // 
            this.editcomision.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Comision", true));
            this.editcomision.Location = new System.Drawing.Point(439, 61);
            this.editcomision.Name = "editcomision";
            this.editcomision.Properties.DisplayFormat.FormatString = "n2";
            this.editcomision.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcomision.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editcomision.Properties.Mask.EditMask = "n2";
            this.editcomision.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editcomision.Size = new System.Drawing.Size(100, 20);
            this.editcomision.TabIndex = 2;
            this.editcomision.EditValueChanged += new System.EventHandler(this.editcomision_EditValueChanged);
            this.editcomision.Validating += new System.ComponentModel.CancelEventHandler(this.editcomision_Validating);
            // 
            // editliq
            // 
            this.editliq.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Liquidado", true));
            this.editliq.Location = new System.Drawing.Point(652, 61);
            this.editliq.Name = "editliq";
            this.editliq.Properties.DisplayFormat.FormatString = "n2";
            this.editliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editliq.Properties.Mask.EditMask = "n2";
            this.editliq.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editliq.Properties.ReadOnly = true;
            this.editliq.Size = new System.Drawing.Size(100, 20);
            this.editliq.TabIndex = 70;
            // 
            // memoEditdescrip
            // 
            this.memoEditdescrip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ComentariosComision", true));
            this.memoEditdescrip.Location = new System.Drawing.Point(80, 112);
            this.memoEditdescrip.Name = "memoEditdescrip";
            this.memoEditdescrip.Properties.MaxLength = 150;
            this.memoEditdescrip.Size = new System.Drawing.Size(675, 76);
            this.memoEditdescrip.TabIndex = 3;
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 224);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(782, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 111;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
            this.bAceptar.Text = "F4 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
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
            // textEditbase
            // 
            this.textEditbase.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BaseImponible", true));
            this.textEditbase.Location = new System.Drawing.Point(237, 61);
            this.textEditbase.Name = "textEditbase";
            this.textEditbase.Properties.DisplayFormat.FormatString = "n2";
            this.textEditbase.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditbase.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditbase.Properties.Mask.EditMask = "n2";
            this.textEditbase.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditbase.Size = new System.Drawing.Size(100, 20);
            this.textEditbase.TabIndex = 1;
            // 
            // FrmNuevaComisionDis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 253);
            this.Name = "FrmNuevaComisionDis";
            this.Text = "Comisión Tercero";
            this.Titulo = "Comisión Tercero";
            this.Load += new System.EventHandler(this.FrmNuevaComisionDis_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevaComisionDis_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcomision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditdescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditbase.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker dtFDesde;
        private System.Windows.Forms.Label lblFecha;
        private DevExpress.XtraEditors.TextEdit editliq;
        private DevExpress.XtraEditors.TextEdit editcomision;
        private DevExpress.XtraEditors.MemoEdit memoEditdescrip;
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.TextEdit textEditbase;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpDistribuidoresComisionesCollection erpDistribuidoresComisionesCollection1;
    }
}
