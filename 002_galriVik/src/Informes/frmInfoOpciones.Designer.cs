namespace galriVik.Informes {
    partial class frmInfoOpciones {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Seleccionado");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn4 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Columna");
            this.bSalir = new System.Windows.Forms.ToolStrip();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.chLista = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ugTablas = new Infragistics.Win.UltraWinListView.UltraListView();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.bSalir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTablas)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugTablas);
            this.gradientPanel1.Controls.Add(this.chLista);
            this.gradientPanel1.Controls.Add(this.bSalir);
            this.gradientPanel1.Size = new System.Drawing.Size(574, 338);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Controls.SetChildIndex(this.bSalir, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chLista, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ugTablas, 0);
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
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(574, 33);
            this.lblTitulo.Text = "Opciones de selección";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(574, 338);
            // 
            // bSalir
            // 
            this.bSalir.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bSalir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator1,
            this.toolStripButton2});
            this.bSalir.Location = new System.Drawing.Point(0, 309);
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(574, 29);
            this.bSalir.TabIndex = 35;
            this.bSalir.Text = "toolStrip1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.aceptar;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(89, 26);
            this.bGuardar.Text = "F4 Aceptar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Resource22.system_log_out;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(78, 26);
            this.toolStripButton2.Text = "ESC Salir";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // chLista
            // 
            this.chLista.Location = new System.Drawing.Point(201, 39);
            this.chLista.MainColumn.DataType = typeof(string);
            this.chLista.MainColumn.Key = "Campo";
            this.chLista.MainColumn.Text = "Campo";
            this.chLista.MainColumn.Width = 255;
            this.chLista.Name = "chLista";
            this.chLista.Size = new System.Drawing.Size(361, 262);
            ultraListViewSubItemColumn3.DataType = typeof(bool);
            ultraListViewSubItemColumn3.Key = "Seleccionado";
            ultraListViewSubItemColumn3.Text = "Seleccionado";
            ultraListViewSubItemColumn4.Key = "Columna";
            ultraListViewSubItemColumn4.VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.False;
            ultraListViewSubItemColumn4.VisibleInTilesView = Infragistics.Win.DefaultableBoolean.False;
            ultraListViewSubItemColumn4.VisibleInToolTip = Infragistics.Win.DefaultableBoolean.False;
            this.chLista.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn3,
            ultraListViewSubItemColumn4});
            this.chLista.TabIndex = 36;
            this.chLista.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.SingleColumn;
            this.chLista.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.chLista.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.chLista_ItemDoubleClick);
            // 
            // ugTablas
            // 
            this.ugTablas.Location = new System.Drawing.Point(12, 39);
            this.ugTablas.MainColumn.DataType = typeof(string);
            this.ugTablas.MainColumn.Key = "Tabla";
            this.ugTablas.MainColumn.Text = "Tabla";
            this.ugTablas.MainColumn.Width = 180;
            this.ugTablas.Name = "ugTablas";
            this.ugTablas.Size = new System.Drawing.Size(183, 262);
            this.ugTablas.TabIndex = 37;
            this.ugTablas.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.SingleColumn;
            this.ugTablas.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.ugTablas.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.ugTablas_ItemSelectionChanged);
            // 
            // frmInfoOpciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 338);
            this.Name = "frmInfoOpciones";
            this.Text = "Opciones";
            this.Titulo = "Opciones de selección";
            this.Load += new System.EventHandler(this.frmInfoOpciones_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInfoOpciones_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmInfoOpciones_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.bSalir.ResumeLayout(false);
            this.bSalir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTablas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip bSalir;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private Infragistics.Win.UltraWinListView.UltraListView chLista;
        private Infragistics.Win.UltraWinListView.UltraListView ugTablas;
    }
}
