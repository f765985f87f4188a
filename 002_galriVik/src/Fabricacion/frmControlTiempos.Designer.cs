namespace galriVik.Fabricacion
{
    partial class frmControlTiempos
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCodOperador = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCodOperador = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dtHoraInicio = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtHoraFin = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDuracionHoras = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCantidadReal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblcantidadreal = new Infragistics.Win.Misc.UltraLabel();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodOperador)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtHoraInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHoraFin)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadReal)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.txtCantidadReal);
            this.gradientPanel1.Controls.Add(this.lblcantidadreal);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.ultraLabel2);
            this.gradientPanel1.Controls.Add(this.ultraLabel1);
            this.gradientPanel1.Controls.Add(this.dtHoraFin);
            this.gradientPanel1.Controls.Add(this.dtHoraInicio);
            this.gradientPanel1.Controls.Add(this.txtCodOperador);
            this.gradientPanel1.Controls.Add(this.lblCodOperador);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Size = new System.Drawing.Size(390, 350);
            this.gradientPanel1.TabIndex = 0;
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblCodOperador, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtCodOperador, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtHoraInicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtHoraFin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblcantidadreal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtCantidadReal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(390, 33);
            this.lblTitulo.Text = "Control de tiempos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(390, 350);
            // 
            // txtCodOperador
            // 
            this.txtCodOperador.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodOperador.Location = new System.Drawing.Point(18, 50);
            this.txtCodOperador.MaxLength = 2;
            this.txtCodOperador.Name = "txtCodOperador";
            this.txtCodOperador.Size = new System.Drawing.Size(71, 33);
            this.txtCodOperador.TabIndex = 0;
            this.txtCodOperador.Tag = "B";
            this.txtCodOperador.ValueChanged += new System.EventHandler(this.txtCodOperador_ValueChanged);
            this.txtCodOperador.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodOperador_KeyPress);
            this.txtCodOperador.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodOperador_KeyUp);
            // 
            // lblCodOperador
            // 
            this.lblCodOperador.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodOperador.Location = new System.Drawing.Point(95, 54);
            this.lblCodOperador.Name = "lblCodOperador";
            this.lblCodOperador.Size = new System.Drawing.Size(300, 23);
            this.lblCodOperador.TabIndex = 39;
            this.lblCodOperador.Text = "Introduzca su código de operador";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.bBuscar,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 313);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(390, 37);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(101, 34);
            this.bAceptar.Text = "F3 Continuar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 34);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 34);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // dtHoraInicio
            // 
            this.dtHoraInicio.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dtHoraInicio.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.dtHoraInicio.Location = new System.Drawing.Point(18, 89);
            this.dtHoraInicio.MaskInput = "{time}";
            this.dtHoraInicio.Name = "dtHoraInicio";
            this.dtHoraInicio.Size = new System.Drawing.Size(71, 33);
            this.dtHoraInicio.TabIndex = 1;
            this.dtHoraInicio.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            this.dtHoraInicio.Validated += new System.EventHandler(this.dtHoraInicio_Validated);
            // 
            // dtHoraFin
            // 
            this.dtHoraFin.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dtHoraFin.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.dtHoraFin.Location = new System.Drawing.Point(18, 128);
            this.dtHoraFin.MaskInput = "{time}";
            this.dtHoraFin.Name = "dtHoraFin";
            this.dtHoraFin.Size = new System.Drawing.Size(71, 33);
            this.dtHoraFin.TabIndex = 2;
            this.dtHoraFin.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            this.dtHoraFin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtHoraFin_KeyUp);
            this.dtHoraFin.Validated += new System.EventHandler(this.dtHoraInicio_Validated);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(95, 95);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(284, 23);
            this.ultraLabel1.TabIndex = 44;
            this.ultraLabel1.Text = "Hora de inicio";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(95, 134);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(284, 23);
            this.ultraLabel2.TabIndex = 45;
            this.ultraLabel2.Text = "Hora de fin";
            // 
            // lblDuracionHoras
            // 
            this.lblDuracionHoras.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuracionHoras.Location = new System.Drawing.Point(163, 17);
            this.lblDuracionHoras.Name = "lblDuracionHoras";
            this.lblDuracionHoras.Size = new System.Drawing.Size(90, 30);
            this.lblDuracionHoras.TabIndex = 46;
            this.lblDuracionHoras.Text = "2,30";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(259, 20);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel4.TabIndex = 47;
            this.ultraLabel4.Text = "Horas";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Info;
            this.panel3.Controls.Add(this.ultraLabel5);
            this.panel3.Controls.Add(this.ultraLabel4);
            this.panel3.Controls.Add(this.lblDuracionHoras);
            this.panel3.Location = new System.Drawing.Point(0, 176);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(398, 63);
            this.panel3.TabIndex = 48;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(18, 20);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel5.TabIndex = 48;
            this.ultraLabel5.Text = "Tiempo total:";
            // 
            // txtCantidadReal
            // 
            this.txtCantidadReal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCantidadReal.Location = new System.Drawing.Point(18, 245);
            this.txtCantidadReal.MaxLength = 200;
            this.txtCantidadReal.Name = "txtCantidadReal";
            this.txtCantidadReal.Size = new System.Drawing.Size(108, 33);
            this.txtCantidadReal.TabIndex = 3;
            this.txtCantidadReal.Tag = "";
            this.txtCantidadReal.Visible = false;
            // 
            // lblcantidadreal
            // 
            this.lblcantidadreal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcantidadreal.Location = new System.Drawing.Point(132, 249);
            this.lblcantidadreal.Name = "lblcantidadreal";
            this.lblcantidadreal.Size = new System.Drawing.Size(247, 23);
            this.lblcantidadreal.TabIndex = 49;
            this.lblcantidadreal.Text = "Cantidad producida";
            this.lblcantidadreal.Visible = false;
            // 
            // frmControlTiempos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(390, 350);
            this.Name = "frmControlTiempos";
            this.Text = "Control de tiempos";
            this.Titulo = "Control de tiempos";
            this.Load += new System.EventHandler(this.frmControlTiempos_Load);
            this.Shown += new System.EventHandler(this.frmControlTiempos_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmControlTiempos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodOperador)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtHoraInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHoraFin)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadReal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public BusinessObjects.ErpOrdenProduccionPicado picado;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodOperador;
        public Infragistics.Win.Misc.UltraLabel lblCodOperador;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtHoraFin;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtHoraInicio;
        private System.Windows.Forms.Panel panel3;
        public Infragistics.Win.Misc.UltraLabel ultraLabel5;
        public Infragistics.Win.Misc.UltraLabel ultraLabel4;
        public Infragistics.Win.Misc.UltraLabel lblDuracionHoras;
        public Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public decimal cantidadReal = -1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtCantidadReal;
        public Infragistics.Win.Misc.UltraLabel lblcantidadreal;
        private bool iniciofin = true;
    }
}
