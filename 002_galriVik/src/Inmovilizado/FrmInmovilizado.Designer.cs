namespace galriVik.Inmovilizado
{
    partial class FrmInmovilizado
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInmovilizado));
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btncargos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btndetalles = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGestDoc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.edtidesinmo = new DevExpress.XtraEditors.TextEdit();
            this.edtidest = new DevExpress.XtraEditors.TextEdit();
            this.edtprod = new DevExpress.XtraEditors.ButtonEdit();
            this.edtcontable = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label caja_codigoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtidesinmo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtidest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcontable.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.edtcontable);
            this.gradientPanel1.Controls.Add(this.edtprod);
            this.gradientPanel1.Controls.Add(this.edtidest);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.edtidesinmo);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.editcod);
            this.gradientPanel1.Controls.Add(caja_codigoLabel);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(858, 326);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(caja_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcod, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtidesinmo, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtidest, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprod, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcontable, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(858, 33);
            this.lblTitulo.Text = "Datos Inmovilizado";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(858, 326);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(257, 78);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(66, 13);
            label1.TabIndex = 48;
            label1.Text = "Descripción:";
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(74, 78);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(43, 13);
            caja_codigoLabel.TabIndex = 46;
            caja_codigoLabel.Text = "Código:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(67, 119);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 13);
            label2.TabIndex = 50;
            label2.Text = "Producto:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(31, 158);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(89, 13);
            label3.TabIndex = 55;
            label3.Text = "Cuenta Contable:";
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator4,
            this.btneliminar,
            this.toolStripSeparator1,
            this.btncargos,
            this.toolStripSeparator6,
            this.btndetalles,
            this.toolStripSeparator3,
            this.btnGestDoc,
            this.toolStripSeparator2,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 287);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(858, 39);
            this.ERP_MODULOS_NAV.TabIndex = 45;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource32.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(100, 36);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // btneliminar
            // 
            this.btneliminar.Image = global::galriVik.Resource32.edit_delete;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.RightToLeftAutoMirrorImage = true;
            this.btneliminar.Size = new System.Drawing.Size(157, 36);
            this.btneliminar.Text = "Eliminar Inmovilizado";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btncargos
            // 
            this.btncargos.Image = global::galriVik.Resource32.accessories_text_editor;
            this.btncargos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncargos.Name = "btncargos";
            this.btncargos.RightToLeftAutoMirrorImage = true;
            this.btncargos.Size = new System.Drawing.Size(151, 36);
            this.btncargos.Text = "Cargos Inmovilizado";
            this.btncargos.Click += new System.EventHandler(this.btncargos_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // btndetalles
            // 
            this.btndetalles.Image = global::galriVik.Resource32.x_office_presentation;
            this.btndetalles.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btndetalles.Name = "btndetalles";
            this.btndetalles.RightToLeftAutoMirrorImage = true;
            this.btndetalles.Size = new System.Drawing.Size(150, 36);
            this.btndetalles.Text = "Detalle Inmovilizado";
            this.btndetalles.Click += new System.EventHandler(this.btndetalles_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // btnGestDoc
            // 
            this.btnGestDoc.Image = global::galriVik.Resource32.document_open;
            this.btnGestDoc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGestDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGestDoc.Name = "btnGestDoc";
            this.btnGestDoc.Size = new System.Drawing.Size(135, 36);
            this.btnGestDoc.Text = "Gest. Docu. Asoc.";
            this.btnGestDoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGestDoc.Click += new System.EventHandler(this.btnGestDoc_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(125, 75);
            this.editcod.Name = "editcod";
            this.editcod.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.editcod.Properties.Appearance.Options.UseBackColor = true;
            this.editcod.Properties.Appearance.Options.UseForeColor = true;
            this.editcod.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.editcod.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editcod.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editcod.Properties.Mask.EditMask = "[1-9][0-9]*";
            this.editcod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Size = new System.Drawing.Size(118, 20);
            this.editcod.TabIndex = 1;
            this.editcod.Validating += new System.ComponentModel.CancelEventHandler(this.editcod_Validating);
            // 
            // edtidesinmo
            // 
            this.edtidesinmo.Location = new System.Drawing.Point(329, 75);
            this.edtidesinmo.Name = "edtidesinmo";
            this.edtidesinmo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtidesinmo.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.edtidesinmo.Properties.Appearance.Options.UseBackColor = true;
            this.edtidesinmo.Properties.Appearance.Options.UseForeColor = true;
            this.edtidesinmo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.edtidesinmo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edtidesinmo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtidesinmo.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtidesinmo.Size = new System.Drawing.Size(441, 20);
            this.edtidesinmo.TabIndex = 2;
            // 
            // edtidest
            // 
            this.edtidest.Location = new System.Drawing.Point(247, 116);
            this.edtidest.Name = "edtidest";
            this.edtidest.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtidest.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.edtidest.Properties.Appearance.Options.UseBackColor = true;
            this.edtidest.Properties.Appearance.Options.UseForeColor = true;
            this.edtidest.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.edtidest.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtidest.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtidest.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtidest.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtidest.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtidest.Properties.ReadOnly = true;
            this.edtidest.Size = new System.Drawing.Size(523, 20);
            this.edtidest.TabIndex = 4;
            this.edtidest.TabStop = false;
            // 
            // edtprod
            // 
            this.edtprod.Location = new System.Drawing.Point(126, 116);
            this.edtprod.Name = "edtprod";
            this.edtprod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtprod.Size = new System.Drawing.Size(115, 20);
            this.edtprod.TabIndex = 3;
            this.edtprod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtprod_ButtonClick);
            this.edtprod.Validating += new System.ComponentModel.CancelEventHandler(this.edtprod_Validating);
            // 
            // edtcontable
            // 
            this.edtcontable.Location = new System.Drawing.Point(125, 155);
            this.edtcontable.Name = "edtcontable";
            this.edtcontable.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtcontable.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.edtcontable.Properties.Appearance.Options.UseBackColor = true;
            this.edtcontable.Properties.Appearance.Options.UseForeColor = true;
            this.edtcontable.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.edtcontable.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edtcontable.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcontable.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtcontable.Size = new System.Drawing.Size(118, 20);
            this.edtcontable.TabIndex = 5;
            this.edtcontable.Validating += new System.ComponentModel.CancelEventHandler(this.edtcontable_Validating);
            // 
            // FrmInmovilizado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 326);
            this.Name = "FrmInmovilizado";
            this.Text = "Datos Inmovilizado";
            this.Titulo = "Datos Inmovilizado";
            this.Load += new System.EventHandler(this.FrmInmovilizado_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmInmovilizado_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtidesinmo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtidest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcontable.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btncargos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btndetalles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnGestDoc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.TextEdit editcod;
        private DevExpress.XtraEditors.TextEdit edtidest;
        private DevExpress.XtraEditors.TextEdit edtidesinmo;
        private DevExpress.XtraEditors.ButtonEdit edtprod;
        private DevExpress.XtraEditors.TextEdit edtcontable;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminar;
    }
}
