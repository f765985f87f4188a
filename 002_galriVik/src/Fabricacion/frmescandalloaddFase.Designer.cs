namespace galriVik.Fabricacion
{
    partial class frmescandalloaddfase
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label4;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.btnanadirfases = new Infragistics.Win.Misc.UltraButton();
            this.cmbFaseEscandallo = new System.Windows.Forms.ComboBox();
            this.lblErrorFase = new Infragistics.Win.Misc.UltraLabel();
            this.FaseTiempoTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.FaseChkPasoAutomatico = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.FaseNum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.erpEscandalloFasesCollection1 = new BusinessObjects.ErpEscandalloFasesCollection();
            this.txtdescrip = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FaseTiempoTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaseNum)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.txtdescrip);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.btnanadirfases);
            this.gradientPanel1.Controls.Add(this.cmbFaseEscandallo);
            this.gradientPanel1.Controls.Add(this.lblErrorFase);
            this.gradientPanel1.Controls.Add(label7);
            this.gradientPanel1.Controls.Add(this.FaseTiempoTotal);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(label5);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.FaseChkPasoAutomatico);
            this.gradientPanel1.Controls.Add(this.FaseNum);
            this.gradientPanel1.Size = new System.Drawing.Size(355, 284);
            this.gradientPanel1.Controls.SetChildIndex(this.FaseNum, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.FaseChkPasoAutomatico, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.FaseTiempoTotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblErrorFase, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbFaseEscandallo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnanadirfases, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtdescrip, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(355, 33);
            this.lblTitulo.Text = "Nueva fase / editar fase";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(355, 284);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(293, 145);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(34, 13);
            label7.TabIndex = 35;
            label7.Text = "horas";
            // 
            // label6
            // 
            label6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label6.Location = new System.Drawing.Point(126, 138);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(117, 23);
            label6.TabIndex = 34;
            label6.Text = "Tiempo total fase (h):";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(36, 73);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(34, 13);
            label5.TabIndex = 33;
            label5.Text = "Fase:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(8, 47);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(62, 13);
            label4.TabIndex = 32;
            label4.Text = "Fase Núm.:";
            // 
            // btnanadirfases
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.btnanadirfases.Appearance = appearance2;
            this.btnanadirfases.ImageSize = new System.Drawing.Size(22, 22);
            this.btnanadirfases.Location = new System.Drawing.Point(293, 66);
            this.btnanadirfases.Name = "btnanadirfases";
            this.btnanadirfases.Size = new System.Drawing.Size(32, 30);
            this.btnanadirfases.TabIndex = 39;
            this.btnanadirfases.TabStop = false;
            this.btnanadirfases.Visible = false;
            this.btnanadirfases.Click += new System.EventHandler(this.btnanadirfases_Click);
            // 
            // cmbFaseEscandallo
            // 
            this.cmbFaseEscandallo.DisplayMember = "EscandallofaseDescripcion";
            this.cmbFaseEscandallo.FormattingEnabled = true;
            this.cmbFaseEscandallo.Location = new System.Drawing.Point(76, 70);
            this.cmbFaseEscandallo.Name = "cmbFaseEscandallo";
            this.cmbFaseEscandallo.Size = new System.Drawing.Size(211, 21);
            this.cmbFaseEscandallo.TabIndex = 38;
            this.cmbFaseEscandallo.ValueMember = "EscandallofaseCodigo";
            this.cmbFaseEscandallo.Visible = false;
            this.cmbFaseEscandallo.SelectedIndexChanged += new System.EventHandler(this.cmbFaseEscandallo_SelectedIndexChanged);
            // 
            // lblErrorFase
            // 
            appearance3.ForeColor = System.Drawing.Color.Red;
            appearance3.TextHAlignAsString = "Center";
            this.lblErrorFase.Appearance = appearance3;
            this.lblErrorFase.Location = new System.Drawing.Point(52, 182);
            this.lblErrorFase.Name = "lblErrorFase";
            this.lblErrorFase.Size = new System.Drawing.Size(222, 18);
            this.lblErrorFase.TabIndex = 36;
            this.lblErrorFase.Text = "Errores detectados, revise los datos";
            this.lblErrorFase.Visible = false;
            // 
            // FaseTiempoTotal
            // 
            this.FaseTiempoTotal.Location = new System.Drawing.Point(239, 139);
            this.FaseTiempoTotal.MaskInput = "nnnn.nn";
            this.FaseTiempoTotal.Name = "FaseTiempoTotal";
            this.FaseTiempoTotal.Nullable = true;
            this.FaseTiempoTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.FaseTiempoTotal.PromptChar = ' ';
            this.FaseTiempoTotal.Size = new System.Drawing.Size(48, 22);
            this.FaseTiempoTotal.TabIndex = 29;
            this.FaseTiempoTotal.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.FaseTiempoTotal.Value = null;
            // 
            // FaseChkPasoAutomatico
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance4.TextHAlignAsString = "Right";
            this.FaseChkPasoAutomatico.Appearance = appearance4;
            this.FaseChkPasoAutomatico.BackColor = System.Drawing.Color.Transparent;
            this.FaseChkPasoAutomatico.BackColorInternal = System.Drawing.Color.Transparent;
            this.FaseChkPasoAutomatico.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FaseChkPasoAutomatico.Enabled = false;
            this.FaseChkPasoAutomatico.Location = new System.Drawing.Point(6, 97);
            this.FaseChkPasoAutomatico.Name = "FaseChkPasoAutomatico";
            this.FaseChkPasoAutomatico.Size = new System.Drawing.Size(281, 38);
            this.FaseChkPasoAutomatico.TabIndex = 30;
            this.FaseChkPasoAutomatico.Text = "Fase pasiva (no requiere intervención)";
            this.FaseChkPasoAutomatico.CheckedChanged += new System.EventHandler(this.FaseChkPasoAutomatico_CheckedChanged);
            // 
            // FaseNum
            // 
            appearance1.TextHAlignAsString = "Right";
            this.FaseNum.Appearance = appearance1;
            this.FaseNum.Enabled = false;
            this.FaseNum.Location = new System.Drawing.Point(76, 43);
            this.FaseNum.MaskInput = "nnn";
            this.FaseNum.Name = "FaseNum";
            this.FaseNum.PromptChar = ' ';
            this.FaseNum.Size = new System.Drawing.Size(50, 22);
            this.FaseNum.TabIndex = 28;
            this.FaseNum.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.FaseNum.TabStop = false;
            this.FaseNum.Tag = "I";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.bSalir,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 249);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(355, 35);
            this.toolStrip1.TabIndex = 40;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource2.media_floppy;
            this.bGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(84, 32);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource2.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(69, 32);
            this.bSalir.Text = "Esc Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // erpEscandalloFasesCollection1
            // 
            this.erpEscandalloFasesCollection1.AllowDelete = true;
            this.erpEscandalloFasesCollection1.AllowEdit = true;
            this.erpEscandalloFasesCollection1.AllowNew = true;
            this.erpEscandalloFasesCollection1.EnableHierarchicalBinding = true;
            this.erpEscandalloFasesCollection1.Filter = "";
            this.erpEscandalloFasesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpEscandalloFasesCollection1.Sort = "";
            // 
            // txtdescrip
            // 
            this.txtdescrip.Location = new System.Drawing.Point(76, 70);
            this.txtdescrip.Name = "txtdescrip";
            this.txtdescrip.Size = new System.Drawing.Size(211, 21);
            this.txtdescrip.TabIndex = 41;
            // 
            // frmescandalloaddfase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(355, 284);
            this.Name = "frmescandalloaddfase";
            this.Text = "Nueva fase / editar fase";
            this.Titulo = "Nueva fase / editar fase";
            this.Load += new System.EventHandler(this.frmescandalloaddfase_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmescandalloaddfase_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FaseTiempoTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaseNum)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnanadirfases;
        private System.Windows.Forms.ComboBox cmbFaseEscandallo;
        private Infragistics.Win.Misc.UltraLabel lblErrorFase;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor FaseTiempoTotal;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor FaseChkPasoAutomatico;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor FaseNum;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private BusinessObjects.ErpEscandalloFasesCollection erpEscandalloFasesCollection1;
        private System.Windows.Forms.TextBox txtdescrip;
    }
}
