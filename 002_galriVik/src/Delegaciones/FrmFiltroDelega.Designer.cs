namespace galriVik.Delegaciones
{
    partial class FrmFiltroDelega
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiltroDelega));
            this.pncliente = new System.Windows.Forms.Panel();
            this.editCltHasta = new DevExpress.XtraEditors.TextEdit();
            this.editCltDesde = new DevExpress.XtraEditors.TextEdit();
            this.lblDescCliente2 = new System.Windows.Forms.Label();
            this.lblDescCliente1 = new System.Windows.Forms.Label();
            this.lblImpHasta = new System.Windows.Forms.Label();
            this.lblImpDesde = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.cbCliente = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.editDelegaHasta = new DevExpress.XtraEditors.TextEdit();
            this.editDelegaDesde = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbDelega = new System.Windows.Forms.CheckBox();
            this.panelextintores = new System.Windows.Forms.Panel();
            this.editEjercicio = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.pncliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editCltHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCltDesde.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editDelegaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDelegaDesde.Properties)).BeginInit();
            this.panelextintores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editEjercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.panelextintores);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.pncliente);
            this.gradientPanel1.Size = new System.Drawing.Size(384, 341);
            this.gradientPanel1.Controls.SetChildIndex(this.pncliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelextintores, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(384, 33);
            this.lblTitulo.Text = "Filtro Delegaciones";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(384, 341);
            // 
            // pncliente
            // 
            this.pncliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pncliente.Controls.Add(this.editCltHasta);
            this.pncliente.Controls.Add(this.editCltDesde);
            this.pncliente.Controls.Add(this.lblDescCliente2);
            this.pncliente.Controls.Add(this.lblDescCliente1);
            this.pncliente.Controls.Add(this.lblImpHasta);
            this.pncliente.Controls.Add(this.lblImpDesde);
            this.pncliente.Controls.Add(this.lblCliente);
            this.pncliente.Controls.Add(this.cbCliente);
            this.pncliente.Location = new System.Drawing.Point(7, 44);
            this.pncliente.Name = "pncliente";
            this.pncliente.Size = new System.Drawing.Size(358, 89);
            this.pncliente.TabIndex = 66;
            // 
            // editCltHasta
            // 
            this.editCltHasta.Location = new System.Drawing.Point(64, 62);
            this.editCltHasta.Name = "editCltHasta";
            this.editCltHasta.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editCltHasta.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editCltHasta.Properties.Mask.EditMask = "[0-9]+";
            this.editCltHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editCltHasta.Properties.MaxLength = 7;
            this.editCltHasta.Size = new System.Drawing.Size(84, 20);
            this.editCltHasta.TabIndex = 32;
            this.editCltHasta.Enter += new System.EventHandler(this.editCltHasta_Enter);
            this.editCltHasta.Leave += new System.EventHandler(this.editCltHasta_Leave);
            this.editCltHasta.Validating += new System.ComponentModel.CancelEventHandler(this.editCltHasta_Validating);
            // 
            // editCltDesde
            // 
            this.editCltDesde.Location = new System.Drawing.Point(64, 34);
            this.editCltDesde.Name = "editCltDesde";
            this.editCltDesde.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editCltDesde.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editCltDesde.Properties.Mask.EditMask = "[0-9]+";
            this.editCltDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editCltDesde.Properties.MaxLength = 7;
            this.editCltDesde.Size = new System.Drawing.Size(84, 20);
            this.editCltDesde.TabIndex = 31;
            this.editCltDesde.Enter += new System.EventHandler(this.editCltDesde_Enter);
            this.editCltDesde.Leave += new System.EventHandler(this.editCltDesde_Leave);
            this.editCltDesde.Validating += new System.ComponentModel.CancelEventHandler(this.editCltDesde_Validating);
            // 
            // lblDescCliente2
            // 
            this.lblDescCliente2.AutoSize = true;
            this.lblDescCliente2.Location = new System.Drawing.Point(154, 65);
            this.lblDescCliente2.Name = "lblDescCliente2";
            this.lblDescCliente2.Size = new System.Drawing.Size(121, 13);
            this.lblDescCliente2.TabIndex = 62;
            this.lblDescCliente2.Text = "F12 - Seleccione Cliente";
            // 
            // lblDescCliente1
            // 
            this.lblDescCliente1.AutoSize = true;
            this.lblDescCliente1.Location = new System.Drawing.Point(154, 35);
            this.lblDescCliente1.Name = "lblDescCliente1";
            this.lblDescCliente1.Size = new System.Drawing.Size(121, 13);
            this.lblDescCliente1.TabIndex = 61;
            this.lblDescCliente1.Text = "F12 - Seleccione Cliente";
            // 
            // lblImpHasta
            // 
            this.lblImpHasta.AutoSize = true;
            this.lblImpHasta.Location = new System.Drawing.Point(19, 65);
            this.lblImpHasta.Name = "lblImpHasta";
            this.lblImpHasta.Size = new System.Drawing.Size(39, 13);
            this.lblImpHasta.TabIndex = 60;
            this.lblImpHasta.Text = "Hasta:";
            // 
            // lblImpDesde
            // 
            this.lblImpDesde.AutoSize = true;
            this.lblImpDesde.Location = new System.Drawing.Point(17, 35);
            this.lblImpDesde.Name = "lblImpDesde";
            this.lblImpDesde.Size = new System.Drawing.Size(41, 13);
            this.lblImpDesde.TabIndex = 59;
            this.lblImpDesde.Text = "Desde:";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(5, 11);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(44, 13);
            this.lblCliente.TabIndex = 52;
            this.lblCliente.Text = "Cliente:";
            // 
            // cbCliente
            // 
            this.cbCliente.AutoSize = true;
            this.cbCliente.Checked = true;
            this.cbCliente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCliente.Location = new System.Drawing.Point(64, 11);
            this.cbCliente.Name = "cbCliente";
            this.cbCliente.Size = new System.Drawing.Size(55, 17);
            this.cbCliente.TabIndex = 30;
            this.cbCliente.Text = "Todos";
            this.cbCliente.UseVisualStyleBackColor = true;
            this.cbCliente.CheckedChanged += new System.EventHandler(this.cbCliente_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.editDelegaHasta);
            this.panel3.Controls.Add(this.editDelegaDesde);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.cbDelega);
            this.panel3.Location = new System.Drawing.Point(8, 143);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(358, 94);
            this.panel3.TabIndex = 67;
            // 
            // editDelegaHasta
            // 
            this.editDelegaHasta.Location = new System.Drawing.Point(64, 66);
            this.editDelegaHasta.Name = "editDelegaHasta";
            this.editDelegaHasta.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editDelegaHasta.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editDelegaHasta.Properties.Mask.EditMask = "[0-9]+";
            this.editDelegaHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editDelegaHasta.Properties.MaxLength = 7;
            this.editDelegaHasta.Size = new System.Drawing.Size(86, 20);
            this.editDelegaHasta.TabIndex = 35;
            this.editDelegaHasta.Enter += new System.EventHandler(this.editSerHasta_Enter);
            this.editDelegaHasta.Leave += new System.EventHandler(this.editSerHasta_Leave);
            this.editDelegaHasta.Validating += new System.ComponentModel.CancelEventHandler(this.editSerHasta_Validating);
            // 
            // editDelegaDesde
            // 
            this.editDelegaDesde.Location = new System.Drawing.Point(64, 34);
            this.editDelegaDesde.Name = "editDelegaDesde";
            this.editDelegaDesde.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editDelegaDesde.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editDelegaDesde.Properties.Mask.EditMask = "[0-9]+";
            this.editDelegaDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editDelegaDesde.Properties.MaxLength = 7;
            this.editDelegaDesde.Size = new System.Drawing.Size(86, 20);
            this.editDelegaDesde.TabIndex = 34;
            this.editDelegaDesde.Enter += new System.EventHandler(this.editSerDesde_Enter);
            this.editDelegaDesde.Leave += new System.EventHandler(this.editSerDesde_Leave);
            this.editDelegaDesde.Validating += new System.ComponentModel.CancelEventHandler(this.editSerDesde_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Hasta:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 63;
            this.label7.Text = "Desde:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Delegación:";
            // 
            // cbDelega
            // 
            this.cbDelega.AutoSize = true;
            this.cbDelega.Checked = true;
            this.cbDelega.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDelega.Location = new System.Drawing.Point(74, 11);
            this.cbDelega.Name = "cbDelega";
            this.cbDelega.Size = new System.Drawing.Size(55, 17);
            this.cbDelega.TabIndex = 33;
            this.cbDelega.Text = "Todas";
            this.cbDelega.UseVisualStyleBackColor = true;
            this.cbDelega.CheckedChanged += new System.EventHandler(this.cbServicios_CheckedChanged);
            // 
            // panelextintores
            // 
            this.panelextintores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelextintores.Controls.Add(this.editEjercicio);
            this.panelextintores.Controls.Add(this.label5);
            this.panelextintores.Location = new System.Drawing.Point(8, 246);
            this.panelextintores.Name = "panelextintores";
            this.panelextintores.Size = new System.Drawing.Size(358, 44);
            this.panelextintores.TabIndex = 68;
            // 
            // editEjercicio
            // 
            this.editEjercicio.Location = new System.Drawing.Point(180, 8);
            this.editEjercicio.Name = "editEjercicio";
            this.editEjercicio.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.editEjercicio.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editEjercicio.Properties.Mask.EditMask = "[0-9]+";
            this.editEjercicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editEjercicio.Properties.MaxLength = 7;
            this.editEjercicio.Size = new System.Drawing.Size(103, 20);
            this.editEjercicio.TabIndex = 53;
            this.editEjercicio.Validating += new System.ComponentModel.CancelEventHandler(this.editEjercicio_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(167, 13);
            this.label5.TabIndex = 52;
            this.label5.Text = "Ejercicio Para el Cálculo de Saldo:";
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
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 312);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(384, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 109;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(78, 26);
            this.bAceptar.Text = "F4 Filtrar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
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
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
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
            // FrmFiltroDelega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 341);
            this.Name = "FrmFiltroDelega";
            this.Text = "Filtro Delegaciones";
            this.Titulo = "Filtro Delegaciones";
            this.Load += new System.EventHandler(this.FrmFiltroDelega_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmFiltroServicios_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.pncliente.ResumeLayout(false);
            this.pncliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editCltHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCltDesde.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editDelegaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDelegaDesde.Properties)).EndInit();
            this.panelextintores.ResumeLayout(false);
            this.panelextintores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editEjercicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pncliente;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbDelega;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panelextintores;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Label lblImpHasta;
        private System.Windows.Forms.Label lblImpDesde;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.CheckBox cbCliente;
        private System.Windows.Forms.Label lblDescCliente1;
        private System.Windows.Forms.Label lblDescCliente2;
        private DevExpress.XtraEditors.TextEdit editCltHasta;
        private DevExpress.XtraEditors.TextEdit editCltDesde;
        private DevExpress.XtraEditors.TextEdit editDelegaDesde;
        private DevExpress.XtraEditors.TextEdit editDelegaHasta;
        private DevExpress.XtraEditors.TextEdit editEjercicio;
    }
}
