namespace galriVik.Productos
{
    partial class FrmOpcionesTactil
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOpcionesTactil));
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.edtordenfam = new System.Windows.Forms.NumericUpDown();
            this.labelordenfamilia = new System.Windows.Forms.Label();
            this.edtordfav = new System.Windows.Forms.NumericUpDown();
            this.labelordenfav = new System.Windows.Forms.Label();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.labelNorenova = new System.Windows.Forms.Label();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.editimage = new System.Windows.Forms.CheckBox();
            this.chkactivo = new System.Windows.Forms.CheckBox();
            this.bteditnomostrar = new System.Windows.Forms.CheckBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtordenfam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtordfav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControl4);
            this.gradientPanel1.Size = new System.Drawing.Size(564, 333);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(564, 33);
            this.lblTitulo.Text = "Opciones Táctil";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(564, 333);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.simpleButton5);
            this.groupControl4.Controls.Add(this.simpleButton4);
            this.groupControl4.Controls.Add(this.edtordenfam);
            this.groupControl4.Controls.Add(this.labelordenfamilia);
            this.groupControl4.Controls.Add(this.edtordfav);
            this.groupControl4.Controls.Add(this.labelordenfav);
            this.groupControl4.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.groupControl4.Controls.Add(this.labelNorenova);
            this.groupControl4.Controls.Add(this.simpleButton3);
            this.groupControl4.Controls.Add(this.simpleButton2);
            this.groupControl4.Controls.Add(this.simpleButton1);
            this.groupControl4.Controls.Add(this.editimage);
            this.groupControl4.Controls.Add(this.chkactivo);
            this.groupControl4.Controls.Add(this.bteditnomostrar);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(0, 33);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(564, 300);
            this.groupControl4.TabIndex = 28;
            this.groupControl4.Text = "Opciones";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(230, 182);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(121, 22);
            this.simpleButton5.TabIndex = 147;
            this.simpleButton5.TabStop = false;
            this.simpleButton5.Text = "Ejecutar";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(230, 150);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(121, 22);
            this.simpleButton4.TabIndex = 146;
            this.simpleButton4.TabStop = false;
            this.simpleButton4.Text = "Ejecutar";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // edtordenfam
            // 
            this.edtordenfam.Location = new System.Drawing.Point(139, 182);
            this.edtordenfam.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtordenfam.Name = "edtordenfam";
            this.edtordenfam.Size = new System.Drawing.Size(42, 21);
            this.edtordenfam.TabIndex = 144;
            this.edtordenfam.TabStop = false;
            // 
            // labelordenfamilia
            // 
            this.labelordenfamilia.AutoSize = true;
            this.labelordenfamilia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelordenfamilia.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelordenfamilia.Location = new System.Drawing.Point(50, 186);
            this.labelordenfamilia.Name = "labelordenfamilia";
            this.labelordenfamilia.Size = new System.Drawing.Size(76, 13);
            this.labelordenfamilia.TabIndex = 145;
            this.labelordenfamilia.Text = "Orden Familia:";
            // 
            // edtordfav
            // 
            this.edtordfav.Location = new System.Drawing.Point(139, 155);
            this.edtordfav.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtordfav.Name = "edtordfav";
            this.edtordfav.Size = new System.Drawing.Size(42, 21);
            this.edtordfav.TabIndex = 142;
            this.edtordfav.TabStop = false;
            // 
            // labelordenfav
            // 
            this.labelordenfav.AutoSize = true;
            this.labelordenfav.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelordenfav.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelordenfav.Location = new System.Drawing.Point(50, 159);
            this.labelordenfav.Name = "labelordenfav";
            this.labelordenfav.Size = new System.Drawing.Size(84, 13);
            this.labelordenfav.TabIndex = 143;
            this.labelordenfav.Text = "Orden Favorito:";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(2, 269);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.ShowItemToolTips = false;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(560, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 141;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // bSalir
            // 
            this.bSalir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.bSalir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(81, 26);
            this.bSalir.Tag = 256;
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // labelNorenova
            // 
            this.labelNorenova.AutoSize = true;
            this.labelNorenova.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNorenova.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(52)))), ((int)(((byte)(91)))));
            this.labelNorenova.Location = new System.Drawing.Point(49, 227);
            this.labelNorenova.Name = "labelNorenova";
            this.labelNorenova.Size = new System.Drawing.Size(438, 13);
            this.labelNorenova.TabIndex = 117;
            this.labelNorenova.Text = "Marcar Casilla Para Habilitar la Propiedad / Desmarcar Casilla Para Inhabilitar l" +
    "a Propiedad.";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(230, 114);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(121, 22);
            this.simpleButton3.TabIndex = 140;
            this.simpleButton3.TabStop = false;
            this.simpleButton3.Text = "Ejecutar";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(230, 86);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(121, 22);
            this.simpleButton2.TabIndex = 139;
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Text = "Ejecutar";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(230, 58);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(121, 22);
            this.simpleButton1.TabIndex = 138;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "Ejecutar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // editimage
            // 
            this.editimage.AutoSize = true;
            this.editimage.Location = new System.Drawing.Point(52, 91);
            this.editimage.Name = "editimage";
            this.editimage.Size = new System.Drawing.Size(138, 17);
            this.editimage.TabIndex = 79;
            this.editimage.Text = "Mostrar Imagen en TPV";
            this.editimage.UseVisualStyleBackColor = true;
            // 
            // chkactivo
            // 
            this.chkactivo.Location = new System.Drawing.Point(52, 121);
            this.chkactivo.Name = "chkactivo";
            this.chkactivo.Size = new System.Drawing.Size(138, 15);
            this.chkactivo.TabIndex = 80;
            this.chkactivo.Text = "Añadir a Favoritos";
            // 
            // bteditnomostrar
            // 
            this.bteditnomostrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bteditnomostrar.Location = new System.Drawing.Point(52, 63);
            this.bteditnomostrar.Name = "bteditnomostrar";
            this.bteditnomostrar.Size = new System.Drawing.Size(119, 17);
            this.bteditnomostrar.TabIndex = 78;
            this.bteditnomostrar.Text = "No Mostrar en TPV Táctil";
            this.bteditnomostrar.UseVisualStyleBackColor = false;
            // 
            // FrmOpcionesTactil
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 333);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmOpcionesTactil.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmOpcionesTactil";
            this.Text = "Opciones Táctil";
            this.Titulo = "Opciones Táctil";
            this.Load += new System.EventHandler(this.FrmOpcionesTactil_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmOpcionesTactil_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtordenfam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtordfav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private System.Windows.Forms.Label labelNorenova;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.CheckBox editimage;
        internal System.Windows.Forms.CheckBox chkactivo;
        internal System.Windows.Forms.CheckBox bteditnomostrar;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.NumericUpDown edtordenfam;
        private System.Windows.Forms.Label labelordenfamilia;
        private System.Windows.Forms.NumericUpDown edtordfav;
        private System.Windows.Forms.Label labelordenfav;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private System.Collections.Generic.List<int> prods = new System.Collections.Generic.List<int>();

    }
}
