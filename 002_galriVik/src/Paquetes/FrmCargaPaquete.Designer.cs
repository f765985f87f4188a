namespace galriVik.Paquetes
{
    partial class FrmCargaPaquete
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaPaquete));
            this.groupControlpaquete = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.editdescripcion = new System.Windows.Forms.TextBox();
            this.edtpaq = new DevExpress.XtraEditors.TextEdit();
            this.edtdespaq = new DevExpress.XtraEditors.TextEdit();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.btnbuscar = new System.Windows.Forms.ToolStripButton();
            this.btnpaquete = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlpaquete)).BeginInit();
            this.groupControlpaquete.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtpaq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdespaq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupControlpaquete);
            this.gradientPanel1.Size = new System.Drawing.Size(605, 365);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControlpaquete, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(605, 33);
            this.lblTitulo.Text = "Importa Paquetes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(605, 365);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(177, 49);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(32, 13);
            label4.TabIndex = 148;
            label4.Text = "Lote:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(32, 49);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(44, 13);
            label5.TabIndex = 147;
            label5.Text = "Código:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(11, 83);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 13);
            label1.TabIndex = 161;
            label1.Text = "Descripción:";
            // 
            // groupControlpaquete
            // 
            this.groupControlpaquete.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlpaquete.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlpaquete.Controls.Add(this.panel5);
            this.groupControlpaquete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlpaquete.Location = new System.Drawing.Point(0, 33);
            this.groupControlpaquete.Name = "groupControlpaquete";
            this.groupControlpaquete.Size = new System.Drawing.Size(605, 332);
            this.groupControlpaquete.TabIndex = 30;
            this.groupControlpaquete.Text = "Seleccionar Paquete";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(label1);
            this.panel5.Controls.Add(this.editdescripcion);
            this.panel5.Controls.Add(this.edtpaq);
            this.panel5.Controls.Add(this.edtdespaq);
            this.panel5.Controls.Add(label4);
            this.panel5.Controls.Add(label5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(2, 22);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(601, 308);
            this.panel5.TabIndex = 141;
            // 
            // editdescripcion
            // 
            this.editdescripcion.AcceptsReturn = true;
            this.editdescripcion.Location = new System.Drawing.Point(82, 83);
            this.editdescripcion.Multiline = true;
            this.editdescripcion.Name = "editdescripcion";
            this.editdescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.editdescripcion.Size = new System.Drawing.Size(485, 172);
            this.editdescripcion.TabIndex = 160;
            this.editdescripcion.Tag = "M";
            this.editdescripcion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editdescripcion_KeyUp);
            // 
            // edtpaq
            // 
            this.edtpaq.Location = new System.Drawing.Point(82, 46);
            this.edtpaq.Name = "edtpaq";
            this.edtpaq.Properties.Appearance.Options.UseTextOptions = true;
            this.edtpaq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtpaq.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.edtpaq.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtpaq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpaq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtpaq.Properties.Mask.EditMask = "n0";
            this.edtpaq.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtpaq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtpaq.Size = new System.Drawing.Size(77, 20);
            this.edtpaq.TabIndex = 1;
            this.edtpaq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtpaq_KeyUp);
            this.edtpaq.Validating += new System.ComponentModel.CancelEventHandler(this.edtpaq_Validating);
            // 
            // edtdespaq
            // 
            this.edtdespaq.Location = new System.Drawing.Point(215, 46);
            this.edtdespaq.Name = "edtdespaq";
            this.edtdespaq.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdespaq.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.edtdespaq.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtdespaq.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtdespaq.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtdespaq.Properties.ReadOnly = true;
            this.edtdespaq.Size = new System.Drawing.Size(352, 20);
            this.edtdespaq.TabIndex = 159;
            this.edtdespaq.TabStop = false;
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eRP_CLIENTEBindingNavigatorSaveItem,
            this.btnbuscar,
            this.btnpaquete,
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 326);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(605, 39);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 146;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_CLIENTEBindingNavigatorSaveItem
            // 
            this.eRP_CLIENTEBindingNavigatorSaveItem.Image = global::galriVik.Resource22.media_floppy;
            this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 36);
            this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_CLIENTEBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
            // 
            // btnbuscar
            // 
            this.btnbuscar.Image = global::galriVik.Resource22.system_search;
            this.btnbuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnbuscar.Name = "btnbuscar";
            this.btnbuscar.Size = new System.Drawing.Size(89, 36);
            this.btnbuscar.Text = "F12 Buscar";
            this.btnbuscar.Click += new System.EventHandler(this.btnbuscar_Click);
            // 
            // btnpaquete
            // 
            this.btnpaquete.Image = global::galriVik.Resource22.folder_saved_search;
            this.btnpaquete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpaquete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpaquete.Name = "btnpaquete";
            this.btnpaquete.Size = new System.Drawing.Size(134, 36);
            this.btnpaquete.Text = "F4 Filtrar Paquete";
            this.btnpaquete.Click += new System.EventHandler(this.btnpaquete_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // FrmCargaPaquete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 365);
            this.Name = "FrmCargaPaquete";
            this.Text = "Importa Paquetes";
            this.Titulo = "Importa Paquetes";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCargaPaquete_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlpaquete)).EndInit();
            this.groupControlpaquete.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtpaq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdespaq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlpaquete;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.TextEdit edtpaq;
        private DevExpress.XtraEditors.TextEdit edtdespaq;
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnbuscar;
        private System.Windows.Forms.ToolStripButton btnpaquete;
        private System.Windows.Forms.TextBox editdescripcion;
    }
}
