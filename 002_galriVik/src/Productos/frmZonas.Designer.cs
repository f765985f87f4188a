namespace galriVik.Productos
{
    partial class frmZonas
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label familia_nombreLabel;
            System.Windows.Forms.Label familia_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZonas));
            this.Dato_BN = new System.Windows.Forms.BindingNavigator(this.components);
            this.DATO_BS = new System.Windows.Forms.BindingSource(this.components);
            this.datosDS = new TiendaDatos.ZonasDS();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSecciones = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.descripcion = new System.Windows.Forms.TextBox();
            this.codigo = new System.Windows.Forms.TextBox();
            familia_nombreLabel = new System.Windows.Forms.Label();
            familia_codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dato_BN)).BeginInit();
            this.Dato_BN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DATO_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datosDS)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.Dato_BN);
            this.gradientPanel1.Controls.Add(this.descripcion);
            this.gradientPanel1.Controls.Add(familia_nombreLabel);
            this.gradientPanel1.Controls.Add(this.codigo);
            this.gradientPanel1.Controls.Add(familia_codigoLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(732, 118);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(familia_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.codigo, 0);
            this.gradientPanel1.Controls.SetChildIndex(familia_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.descripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Dato_BN, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(732, 33);
            this.lblTitulo.Text = "Ubicaciones";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(732, 118);
            // 
            // familia_nombreLabel
            // 
            familia_nombreLabel.AutoSize = true;
            familia_nombreLabel.Location = new System.Drawing.Point(152, 52);
            familia_nombreLabel.Name = "familia_nombreLabel";
            familia_nombreLabel.Size = new System.Drawing.Size(65, 13);
            familia_nombreLabel.TabIndex = 49;
            familia_nombreLabel.Text = "Descripción:";
            // 
            // familia_codigoLabel
            // 
            familia_codigoLabel.AutoSize = true;
            familia_codigoLabel.Location = new System.Drawing.Point(14, 52);
            familia_codigoLabel.Name = "familia_codigoLabel";
            familia_codigoLabel.Size = new System.Drawing.Size(44, 13);
            familia_codigoLabel.TabIndex = 50;
            familia_codigoLabel.Text = "Código:";
            // 
            // Dato_BN
            // 
            this.Dato_BN.AddNewItem = null;
            this.Dato_BN.BindingSource = this.DATO_BS;
            this.Dato_BN.CountItem = this.bindingNavigatorCountItem;
            this.Dato_BN.DeleteItem = null;
            this.Dato_BN.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Dato_BN.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.bGuardar,
            this.toolStripSeparator1,
            this.bSecciones,
            this.toolStripSeparator2,
            this.bSalir});
            this.Dato_BN.Location = new System.Drawing.Point(0, 89);
            this.Dato_BN.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.Dato_BN.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.Dato_BN.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.Dato_BN.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.Dato_BN.Name = "Dato_BN";
            this.Dato_BN.PositionItem = this.bindingNavigatorPositionItem;
            this.Dato_BN.Size = new System.Drawing.Size(732, 29);
            this.Dato_BN.TabIndex = 48;
            this.Dato_BN.Text = "bindingNavigator1";
            // 
            // DATO_BS
            // 
            this.DATO_BS.DataMember = "ERP_ZONAS";
            this.DATO_BS.DataSource = this.datosDS;
            this.DATO_BS.PositionChanged += new System.EventHandler(this.DATO_BS_PositionChanged);
            // 
            // datosDS
            // 
            this.datosDS.DataSetName = "ZonasDS";
            this.datosDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Properties.Resources.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = global::galriVik.Properties.Resources.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Properties.Resources.media_floppy;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(116, 26);
            this.bGuardar.Text = "F3 Guardar datos";
            this.bGuardar.ToolTipText = "F3";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSecciones
            // 
            this.bSecciones.Image = global::galriVik.Properties.Resources.preferences_desktop_font;
            this.bSecciones.Name = "bSecciones";
            this.bSecciones.Size = new System.Drawing.Size(94, 26);
            this.bSecciones.Text = "F5 Secciones";
            this.bSecciones.ToolTipText = "F3";
            this.bSecciones.Click += new System.EventHandler(this.bSecciones_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // descripcion
            // 
            this.descripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DATO_BS, "zona_descripcion", true));
            this.descripcion.Location = new System.Drawing.Point(223, 49);
            this.descripcion.MaxLength = 50;
            this.descripcion.Name = "descripcion";
            this.descripcion.Size = new System.Drawing.Size(442, 21);
            this.descripcion.TabIndex = 1;
            this.descripcion.Validating += new System.ComponentModel.CancelEventHandler(this.descripcion_Validating);
            // 
            // codigo
            // 
            this.codigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DATO_BS, "zona_codigo", true));
            this.codigo.Location = new System.Drawing.Point(65, 49);
            this.codigo.MaxLength = 15;
            this.codigo.Name = "codigo";
            this.codigo.Size = new System.Drawing.Size(81, 21);
            this.codigo.TabIndex = 0;
            this.codigo.Validating += new System.ComponentModel.CancelEventHandler(this.codigo_Validating);
            // 
            // frmZonas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 118);
            this.Name = "frmZonas";
            this.Text = "";
            this.Titulo = "Ubicaciones";
            this.Load += new System.EventHandler(this.frmZonas_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFormulario_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dato_BN)).EndInit();
            this.Dato_BN.ResumeLayout(false);
            this.Dato_BN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DATO_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datosDS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator Dato_BN;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.BindingSource DATO_BS;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;

        private System.Windows.Forms.TextBox descripcion;
        private System.Windows.Forms.TextBox codigo;
        private TiendaDatos.ZonasDS datosDS;
        private System.Windows.Forms.ToolStripButton bSecciones;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
