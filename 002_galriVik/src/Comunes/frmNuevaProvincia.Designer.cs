namespace galriVik.Comunes
{
    partial class frmNuevaProvincia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevaProvincia));
            this.tPais = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.eRP_PROVINCIASBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_PROVINCIASBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.provinciaDS1 = new TiendaDatos.ProvinciaDS();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bEliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.tProvincia = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVINCIASBindingNavigator)).BeginInit();
            this.eRP_PROVINCIASBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVINCIASBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinciaDS1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.tProvincia);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.tPais);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.eRP_PROVINCIASBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(435, 123);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PROVINCIASBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tPais, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tProvincia, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(435, 33);
            this.lblTitulo.Text = "Gestión de provincias";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(435, 123);
            // 
            // tPais
            // 
            this.tPais.Location = new System.Drawing.Point(111, 39);
            this.tPais.Name = "tPais";
            this.tPais.Size = new System.Drawing.Size(308, 21);
            this.tPais.TabIndex = 35;
            this.tPais.Tag = "I";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(79, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Pais:";
            // 
            // eRP_PROVINCIASBindingNavigator
            // 
            this.eRP_PROVINCIASBindingNavigator.AddNewItem = null;
            this.eRP_PROVINCIASBindingNavigator.BindingSource = this.eRP_PROVINCIASBindingSource;
            this.eRP_PROVINCIASBindingNavigator.CountItem = null;
            this.eRP_PROVINCIASBindingNavigator.DeleteItem = null;
            this.eRP_PROVINCIASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PROVINCIASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.bEliminar,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_PROVINCIASBindingNavigator.Location = new System.Drawing.Point(0, 94);
            this.eRP_PROVINCIASBindingNavigator.MoveFirstItem = null;
            this.eRP_PROVINCIASBindingNavigator.MoveLastItem = null;
            this.eRP_PROVINCIASBindingNavigator.MoveNextItem = null;
            this.eRP_PROVINCIASBindingNavigator.MovePreviousItem = null;
            this.eRP_PROVINCIASBindingNavigator.Name = "eRP_PROVINCIASBindingNavigator";
            this.eRP_PROVINCIASBindingNavigator.PositionItem = null;
            this.eRP_PROVINCIASBindingNavigator.Size = new System.Drawing.Size(435, 29);
            this.eRP_PROVINCIASBindingNavigator.TabIndex = 33;
            this.eRP_PROVINCIASBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_PROVINCIASBindingSource
            // 
            this.eRP_PROVINCIASBindingSource.DataMember = "ERP_PROVINCIA";
            this.eRP_PROVINCIASBindingSource.DataSource = this.provinciaDS1;
            // 
            // provinciaDS1
            // 
            this.provinciaDS1.DataSetName = "ProvinciaDS";
            this.provinciaDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // tProvincia
            // 
            this.tProvincia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tProvincia.Location = new System.Drawing.Point(111, 66);
            this.tProvincia.Name = "tProvincia";
            this.tProvincia.Size = new System.Drawing.Size(308, 21);
            this.tProvincia.TabIndex = 39;
            this.tProvincia.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 38;
            this.label3.Text = "Nombre Provincia:";
            // 
            // frmNuevaProvincia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 123);
            this.Name = "frmNuevaProvincia";
            this.Text = "Provincia";
            this.Titulo = "Gestión de provincias";
            this.Load += new System.EventHandler(this.frmNuevaProvincia_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevaProvincia_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVINCIASBindingNavigator)).EndInit();
            this.eRP_PROVINCIASBindingNavigator.ResumeLayout(false);
            this.eRP_PROVINCIASBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVINCIASBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.provinciaDS1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox tProvincia;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tPais;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingNavigator eRP_PROVINCIASBindingNavigator;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bEliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private TiendaDatos.ProvinciaDS provinciaDS1;
        private System.Windows.Forms.BindingSource eRP_PROVINCIASBindingSource;
    }
}
