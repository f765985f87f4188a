namespace galriVik.Expedientes {
    partial class frmConsolida {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmConsolida ) );
            this.edtcodproducto = new DevExpress.XtraEditors.ButtonEdit();
            this.tNombreProducto = new System.Windows.Forms.TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodproducto.Properties)).BeginInit();
            this.botonera.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add( this.botonera );
            this.gradientPanel1.Controls.Add( this.label1 );
            this.gradientPanel1.Controls.Add( this.edtcodproducto );
            this.gradientPanel1.Controls.Add( this.tNombreProducto );
            this.gradientPanel1.Controls.Add( this.labelControl9 );
            this.gradientPanel1.Size = new System.Drawing.Size( 714, 295 );
            this.gradientPanel1.Controls.SetChildIndex( this.labelControl9, 0 );
            this.gradientPanel1.Controls.SetChildIndex( this.tNombreProducto, 0 );
            this.gradientPanel1.Controls.SetChildIndex( this.edtcodproducto, 0 );
            this.gradientPanel1.Controls.SetChildIndex( this.label1, 0 );
            this.gradientPanel1.Controls.SetChildIndex( this.botonera, 0 );
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))) );
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb( ((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))) );
            this.lblTitulo.Appearance.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Bold );
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)( resources.GetObject( "lblTitulo.Appearance.Image" ) ));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size( 714, 33 );
            this.lblTitulo.Text = "Consolidar Expedientes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size( 714, 295 );
            // 
            // edtcodproducto
            // 
            this.edtcodproducto.Location = new System.Drawing.Point( 149, 67 );
            this.edtcodproducto.Name = "edtcodproducto";
            this.edtcodproducto.Properties.AccessibleName = "edtcodproducto";
            this.edtcodproducto.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.edtcodproducto.Size = new System.Drawing.Size( 93, 20 );
            this.edtcodproducto.TabIndex = 1;
            this.edtcodproducto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.edtcodproducto_ButtonClick );
            this.edtcodproducto.Validated += new System.EventHandler( this.edtcodproducto_Validated );
            // 
            // tNombreProducto
            // 
            this.tNombreProducto.ForeColor = System.Drawing.Color.FromArgb( ((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))) );
            this.tNombreProducto.Location = new System.Drawing.Point( 248, 67 );
            this.tNombreProducto.Name = "tNombreProducto";
            this.tNombreProducto.Size = new System.Drawing.Size( 376, 21 );
            this.tNombreProducto.TabIndex = 2;
            this.tNombreProducto.TabStop = false;
            this.tNombreProducto.Tag = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point( 53, 68 );
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size( 69, 13 );
            this.labelControl9.TabIndex = 82;
            this.labelControl9.Text = "Cod Producto:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point( 12, 114 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 690, 100 );
            this.label1.TabIndex = 85;
            this.label1.Text = resources.GetString( "label1.Text" );
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size( 20, 20 );
            this.botonera.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.bSalir} );
            this.botonera.Location = new System.Drawing.Point( 0, 268 );
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size( 714, 27 );
            this.botonera.TabIndex = 88;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size( 73, 24 );
            this.btnguarda.Text = "Guardar";
            this.btnguarda.Click += new System.EventHandler( this.btnguarda_Click );
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 6, 27 );
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Properties.Resources.process_stop;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size( 77, 24 );
            this.bSalir.Text = "Cancelar";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler( this.bSalir_Click );
            // 
            // frmConsolida
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 714, 295 );
            this.Name = "frmConsolida";
            this.Titulo = "Consolidar Expedientes";
            this.gradientPanel1.ResumeLayout( false );
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.edtcodproducto.Properties)).EndInit();
            this.botonera.ResumeLayout( false );
            this.botonera.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit edtcodproducto;
        internal System.Windows.Forms.TextBox tNombreProducto;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.Label label1;
        public string cod_articulo = "";
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;

    }
}
