namespace galriVik.Comunes
{
    partial class frmNuevaLocalidad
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
            this.tProvincia = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tPais = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tCodigo = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tLocalidad = new System.Windows.Forms.TextBox();
            this.eRP_PROVINCIASBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bEliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.localidadDS1 = new TiendaDatos.LocalidadDS();
            this.LOCALIDAD_BS = new System.Windows.Forms.BindingSource();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVINCIASBindingNavigator)).BeginInit();
            this.eRP_PROVINCIASBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.localidadDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOCALIDAD_BS)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_PROVINCIASBindingNavigator);
            this.gradientPanel1.Controls.Add(this.tLocalidad);
            this.gradientPanel1.Controls.Add(this.tCodigo);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.tProvincia);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.tPais);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Size = new System.Drawing.Size(450, 182);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tPais, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tProvincia, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodigo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tLocalidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PROVINCIASBindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(450, 33);
            this.lblTitulo.Text = "Gestión de localidades";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(450, 182);
            // 
            // tProvincia
            // 
            this.tProvincia.Location = new System.Drawing.Point(111, 66);
            this.tProvincia.Name = "tProvincia";
            this.tProvincia.Size = new System.Drawing.Size(308, 21);
            this.tProvincia.TabIndex = 43;
            this.tProvincia.Tag = "I";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(51, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "Provincia:";
            // 
            // tPais
            // 
            this.tPais.Location = new System.Drawing.Point(111, 39);
            this.tPais.Name = "tPais";
            this.tPais.Size = new System.Drawing.Size(308, 21);
            this.tPais.TabIndex = 41;
            this.tPais.Tag = "I";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(75, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 40;
            this.label1.Text = "Pais:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(61, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Código:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 45;
            this.label4.Text = "Localidad:";
            // 
            // tCodigo
            // 
            this.tCodigo.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.OnlyNumbers;
            this.tCodigo.InputMask = "nnnnn";
            this.tCodigo.Location = new System.Drawing.Point(111, 93);
            this.tCodigo.Name = "tCodigo";
            this.tCodigo.Size = new System.Drawing.Size(39, 21);
            this.tCodigo.TabIndex = 46;
            // 
            // tLocalidad
            // 
            this.tLocalidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tLocalidad.Location = new System.Drawing.Point(111, 120);
            this.tLocalidad.Name = "tLocalidad";
            this.tLocalidad.Size = new System.Drawing.Size(308, 21);
            this.tLocalidad.TabIndex = 47;
            // 
            // eRP_PROVINCIASBindingNavigator
            // 
            this.eRP_PROVINCIASBindingNavigator.AddNewItem = null;
            this.eRP_PROVINCIASBindingNavigator.CountItem = null;
            this.eRP_PROVINCIASBindingNavigator.DeleteItem = null;
            this.eRP_PROVINCIASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PROVINCIASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.bEliminar,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_PROVINCIASBindingNavigator.Location = new System.Drawing.Point(0, 153);
            this.eRP_PROVINCIASBindingNavigator.MoveFirstItem = null;
            this.eRP_PROVINCIASBindingNavigator.MoveLastItem = null;
            this.eRP_PROVINCIASBindingNavigator.MoveNextItem = null;
            this.eRP_PROVINCIASBindingNavigator.MovePreviousItem = null;
            this.eRP_PROVINCIASBindingNavigator.Name = "eRP_PROVINCIASBindingNavigator";
            this.eRP_PROVINCIASBindingNavigator.PositionItem = null;
            this.eRP_PROVINCIASBindingNavigator.Size = new System.Drawing.Size(450, 29);
            this.eRP_PROVINCIASBindingNavigator.TabIndex = 48;
            this.eRP_PROVINCIASBindingNavigator.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(90, 26);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bEliminar
            // 
            this.bEliminar.Image = Resource22.process_stop;
            this.bEliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEliminar.Name = "bEliminar";
            this.bEliminar.RightToLeftAutoMirrorImage = true;
            this.bEliminar.Size = new System.Drawing.Size(94, 26);
            this.bEliminar.Text = "F9 Eliminar ";
            this.bEliminar.Click += new System.EventHandler(this.bEliminar_Click);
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
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // localidadDS1
            // 
            this.localidadDS1.DataSetName = "LocalidadDS";
            this.localidadDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // LOCALIDAD_BS
            // 
            this.LOCALIDAD_BS.DataMember = "ERP_LOCALIDAD";
            this.LOCALIDAD_BS.DataSource = this.localidadDS1;
            // 
            // frmNuevaLocalidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 182);
            this.Name = "frmNuevaLocalidad";
            this.Text = "Gestión de localidades";
            this.Titulo = "Gestión de localidades";
            this.Load += new System.EventHandler(this.frmNuevaLocalidad_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevaLocalidad_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVINCIASBindingNavigator)).EndInit();
            this.eRP_PROVINCIASBindingNavigator.ResumeLayout(false);
            this.eRP_PROVINCIASBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.localidadDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LOCALIDAD_BS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox tProvincia;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tPais;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tCodigo;
        private System.Windows.Forms.TextBox tLocalidad;
        private System.Windows.Forms.BindingNavigator eRP_PROVINCIASBindingNavigator;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bEliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private TiendaDatos.LocalidadDS localidadDS1;
        private System.Windows.Forms.BindingSource LOCALIDAD_BS;
    }
}
