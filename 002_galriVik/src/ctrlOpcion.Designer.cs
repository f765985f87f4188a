namespace galriVik
{
    partial class ctrlOpcion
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
            this.lblTitulo = new System.Windows.Forms.Label();
            this.tInicio = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tFin = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblY = new System.Windows.Forms.Label();
            this.bQuitar = new System.Windows.Forms.Button();
            this.lblCampo = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cbOperadores = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(13, 4);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(43, 13);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Campo:";
            // 
            // tInicio
            // 
            this.tInicio.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.tInicio.InputMask = "AAAAAAAAAA";
            this.tInicio.Location = new System.Drawing.Point(367, 1);
            this.tInicio.Name = "tInicio";
            this.tInicio.Size = new System.Drawing.Size(131, 20);
            this.tInicio.TabIndex = 1;
            this.tInicio.Text = "//";
            this.tInicio.Validating += new System.ComponentModel.CancelEventHandler(this.tInicio_Validating);
            this.tInicio.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tInicio_KeyUp);
            // 
            // tFin
            // 
            this.tFin.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.tFin.InputMask = "dd/mm/yyyy";
            this.tFin.Location = new System.Drawing.Point(522, 1);
            this.tFin.Name = "tFin";
            this.tFin.Size = new System.Drawing.Size(131, 20);
            this.tFin.TabIndex = 2;
            this.tFin.Text = "00/00/0000";
            this.tFin.Validating += new System.ComponentModel.CancelEventHandler(this.tFin_Validating);
            this.tFin.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.ultraMaskedEdit1_MaskChanged);
            this.tFin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tFin_KeyUp);
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(504, 4);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(12, 13);
            this.lblY.TabIndex = 3;
            this.lblY.Text = "y";
            // 
            // bQuitar
            // 
            this.bQuitar.Image = Resource22.process_stop;
            this.bQuitar.Location = new System.Drawing.Point(655, 0);
            this.bQuitar.Name = "bQuitar";
            this.bQuitar.Size = new System.Drawing.Size(22, 22);
            this.bQuitar.TabIndex = 5;
            this.bQuitar.TabStop = false;
            this.bQuitar.UseVisualStyleBackColor = true;
            this.bQuitar.Click += new System.EventHandler(this.bQuitar_Click);
            // 
            // lblCampo
            // 
            this.lblCampo.AutoSize = true;
            this.lblCampo.Location = new System.Drawing.Point(80, 5);
            this.lblCampo.Name = "lblCampo";
            this.lblCampo.Size = new System.Drawing.Size(0, 13);
            this.lblCampo.TabIndex = 6;
            this.lblCampo.Visible = false;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(129, 5);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(0, 13);
            this.lblTipo.TabIndex = 7;
            this.lblTipo.Visible = false;
            // 
            // cbOperadores
            // 
            this.cbOperadores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOperadores.FormattingEnabled = true;
            this.cbOperadores.Location = new System.Drawing.Point(251, 1);
            this.cbOperadores.Name = "cbOperadores";
            this.cbOperadores.Size = new System.Drawing.Size(111, 21);
            this.cbOperadores.TabIndex = 8;
            this.cbOperadores.TabStop = false;
            this.cbOperadores.SelectionChangeCommitted += new System.EventHandler(this.cbOperadores_SelectionChangeCommitted);
            // 
            // ctrlOpcion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbOperadores);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.lblCampo);
            this.Controls.Add(this.bQuitar);
            this.Controls.Add(this.lblY);
            this.Controls.Add(this.tFin);
            this.Controls.Add(this.tInicio);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrlOpcion";
            this.Size = new System.Drawing.Size(680, 22);
            this.Load += new System.EventHandler(this.ctrlOpcion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label lblTitulo;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tInicio;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tFin;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Button bQuitar;
        public System.Windows.Forms.Label lblCampo;
        public System.Windows.Forms.Label lblTipo;
        public System.Windows.Forms.ComboBox cbOperadores;
    }
}
