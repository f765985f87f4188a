namespace galriVik.Calendario
{
    partial class frmNuevo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(galriVik.Calendario.frmNuevo));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.clrBarColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblBarColor = new Infragistics.Win.Misc.UltraLabel();
            this.cmdReminder = new Infragistics.Win.Misc.UltraButton();
            this.cboReminder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkReminder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkAllDayEvent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboEndTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboStartTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dtpEndTime = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.dtpStartTime = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblEndTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblStartTime = new Infragistics.Win.Misc.UltraLabel();
            this.txtSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblSubject = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bBorrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bRecurrencia = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrBarColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(799, 33);
            this.lblTitulo.TabIndex = 27;
            this.lblTitulo.Text = "Entrada en la agenda";
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.txtDescription);
            this.gradientPanel1.Controls.Add(this.clrBarColor);
            this.gradientPanel1.Controls.Add(this.lblBarColor);
            this.gradientPanel1.Controls.Add(this.cmdReminder);
            this.gradientPanel1.Controls.Add(this.cboReminder);
            this.gradientPanel1.Controls.Add(this.chkReminder);
            this.gradientPanel1.Controls.Add(this.ultraLabel2);
            this.gradientPanel1.Controls.Add(this.chkAllDayEvent);
            this.gradientPanel1.Controls.Add(this.cboEndTime);
            this.gradientPanel1.Controls.Add(this.cboStartTime);
            this.gradientPanel1.Controls.Add(this.dtpEndTime);
            this.gradientPanel1.Controls.Add(this.dtpStartTime);
            this.gradientPanel1.Controls.Add(this.lblEndTime);
            this.gradientPanel1.Controls.Add(this.lblStartTime);
            this.gradientPanel1.Controls.Add(this.txtSubject);
            this.gradientPanel1.Controls.Add(this.lblStatus);
            this.gradientPanel1.Controls.Add(this.lblSubject);
            this.gradientPanel1.Location = new System.Drawing.Point(4, 31);
            this.gradientPanel1.Size = new System.Drawing.Size(799, 448);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.lblSubject, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblStatus, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtSubject, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblStartTime, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblEndTime, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtpStartTime, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dtpEndTime, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cboStartTime, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cboEndTime, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkAllDayEvent, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkReminder, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cboReminder, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmdReminder, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblBarColor, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.clrBarColor, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtDescription, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            // 
            // txtDescription
            // 
            this.txtDescription.AlwaysInEditMode = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Location = new System.Drawing.Point(17, 140);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(771, 243);
            this.txtDescription.TabIndex = 51;
            // 
            // clrBarColor
            // 
            this.clrBarColor.AutoSize = false;
            this.clrBarColor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.clrBarColor.Location = new System.Drawing.Point(485, 76);
            this.clrBarColor.Name = "clrBarColor";
            this.clrBarColor.Size = new System.Drawing.Size(150, 21);
            this.clrBarColor.TabIndex = 50;
            this.clrBarColor.Text = "Control";
            // 
            // lblBarColor
            // 
            this.lblBarColor.AutoSize = true;
            this.lblBarColor.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblBarColor.Location = new System.Drawing.Point(429, 80);
            this.lblBarColor.Name = "lblBarColor";
            this.lblBarColor.Size = new System.Drawing.Size(34, 15);
            this.lblBarColor.TabIndex = 49;
            this.lblBarColor.Text = "Color:";
            // 
            // cmdReminder
            // 
            appearance8.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.cmdReminder.Appearance = appearance8;
            this.cmdReminder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdReminder.Location = new System.Drawing.Point(525, 101);
            this.cmdReminder.Name = "cmdReminder";
            this.cmdReminder.Size = new System.Drawing.Size(24, 23);
            this.cmdReminder.TabIndex = 47;
            this.cmdReminder.Text = "ultraButton1";
            this.cmdReminder.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // 
            // cboReminder
            // 
            this.cboReminder.AutoSize = false;
            this.cboReminder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboReminder.Location = new System.Drawing.Point(385, 101);
            this.cboReminder.Name = "cboReminder";
            this.cboReminder.Size = new System.Drawing.Size(132, 21);
            this.cboReminder.TabIndex = 46;
            // 
            // chkReminder
            // 
            this.chkReminder.BackColor = System.Drawing.Color.Transparent;
            this.chkReminder.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkReminder.Checked = true;
            this.chkReminder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReminder.Location = new System.Drawing.Point(306, 105);
            this.chkReminder.Name = "chkReminder";
            this.chkReminder.Size = new System.Drawing.Size(80, 16);
            this.chkReminder.TabIndex = 45;
            this.chkReminder.Text = "Recordar:";
            this.chkReminder.UseMnemonics = true;
            this.chkReminder.CheckedChanged += new System.EventHandler(this.chkReminder_CheckedChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ultraLabel2.Appearance = appearance9;
            this.ultraLabel2.Location = new System.Drawing.Point(17, 133);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(771, 1);
            this.ultraLabel2.TabIndex = 48;
            // 
            // chkAllDayEvent
            // 
            this.chkAllDayEvent.BackColor = System.Drawing.Color.Transparent;
            this.chkAllDayEvent.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkAllDayEvent.Location = new System.Drawing.Point(307, 80);
            this.chkAllDayEvent.Name = "chkAllDayEvent";
            this.chkAllDayEvent.Size = new System.Drawing.Size(88, 15);
            this.chkAllDayEvent.TabIndex = 44;
            this.chkAllDayEvent.Text = "Evento diario";
            this.chkAllDayEvent.UseMnemonics = true;
            // 
            // cboEndTime
            // 
            this.cboEndTime.AutoSize = false;
            this.cboEndTime.Location = new System.Drawing.Point(220, 102);
            this.cboEndTime.Name = "cboEndTime";
            this.cboEndTime.Size = new System.Drawing.Size(78, 21);
            this.cboEndTime.TabIndex = 43;
            // 
            // cboStartTime
            // 
            this.cboStartTime.AutoSize = false;
            this.cboStartTime.Location = new System.Drawing.Point(220, 76);
            this.cboStartTime.Name = "cboStartTime";
            this.cboStartTime.Size = new System.Drawing.Size(78, 21);
            this.cboStartTime.TabIndex = 40;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.BackColor = System.Drawing.SystemColors.Window;
            this.dtpEndTime.DateButtons.Add(dateButton1);
            this.dtpEndTime.Format = "ddd MM/d/yyyy";
            this.dtpEndTime.Location = new System.Drawing.Point(76, 102);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.NonAutoSizeHeight = 21;
            this.dtpEndTime.Size = new System.Drawing.Size(132, 21);
            this.dtpEndTime.TabIndex = 42;
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.BackColor = System.Drawing.SystemColors.Window;
            this.dtpStartTime.DateButtons.Add(dateButton2);
            this.dtpStartTime.Format = "ddd MM/d/yyyy";
            this.dtpStartTime.Location = new System.Drawing.Point(76, 76);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.NonAutoSizeHeight = 21;
            this.dtpStartTime.Size = new System.Drawing.Size(132, 21);
            this.dtpStartTime.TabIndex = 38;
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblEndTime.Location = new System.Drawing.Point(42, 105);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(23, 15);
            this.lblEndTime.TabIndex = 41;
            this.lblEndTime.Text = "Fin:";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblStartTime.Location = new System.Drawing.Point(30, 79);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(35, 15);
            this.lblStartTime.TabIndex = 37;
            this.lblStartTime.Text = "Inicio:";
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.AutoSize = false;
            this.txtSubject.Location = new System.Drawing.Point(76, 46);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(708, 21);
            this.txtSubject.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(153)))), ((int)(((byte)(174)))));
            appearance10.BorderColor = System.Drawing.SystemColors.ControlDark;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            appearance10.TextHAlignAsString = "Left";
            this.lblStatus.Appearance = appearance10;
            this.lblStatus.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblStatus.Location = new System.Drawing.Point(19, 389);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(770, 21);
            this.lblStatus.TabIndex = 32;
            this.lblStatus.Text = "[Estado]";
            this.lblStatus.WrapText = false;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblSubject.Location = new System.Drawing.Point(22, 49);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(43, 15);
            this.lblSubject.TabIndex = 30;
            this.lblSubject.Text = "Asunto:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.bBorrar,
            this.toolStripSeparator2,
            this.bRecurrencia,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 409);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(799, 39);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(87, 36);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.eRP_AGENTESBindingNavigatorSaveItem_Click);
            // 
            // bBorrar
            // 
            this.bBorrar.Image = global::galriVik.Resource22.process_stop;
            this.bBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBorrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBorrar.Name = "bBorrar";
            this.bBorrar.Size = new System.Drawing.Size(78, 36);
            this.bBorrar.Text = "F9 Borrar";
            this.bBorrar.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bRecurrencia
            // 
            this.bRecurrencia.Enabled = false;
            this.bRecurrencia.Image = global::galriVik.Resource22.view_refresh;
            this.bRecurrencia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRecurrencia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bRecurrencia.Name = "bRecurrencia";
            this.bRecurrencia.Size = new System.Drawing.Size(146, 36);
            this.bRecurrencia.Text = "F8 Evento recurrente";
            this.bRecurrencia.Click += new System.EventHandler(this.bRecurrencia_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(75, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // frmNuevo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 483);
            this.Name = "frmNuevo";
            this.Text = "";            
            this.Titulo = "Entrada en la agenda";
            this.Load += new System.EventHandler(this.frmNuevo_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevo_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrBarColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrBarColor;
        private Infragistics.Win.Misc.UltraLabel lblBarColor;
        private Infragistics.Win.Misc.UltraButton cmdReminder;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboReminder;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReminder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllDayEvent;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboEndTime;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboStartTime;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpEndTime;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo dtpStartTime;
        private Infragistics.Win.Misc.UltraLabel lblEndTime;
        private Infragistics.Win.Misc.UltraLabel lblStartTime;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSubject;
        private Infragistics.Win.Misc.UltraLabel lblStatus;
        private Infragistics.Win.Misc.UltraLabel lblSubject;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bBorrar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bRecurrencia;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
