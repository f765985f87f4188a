namespace galriVik.Comunes
{
    partial class frmNuevaMarca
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
            System.Windows.Forms.Label marca_codigoLabel;
            System.Windows.Forms.Label marca_nombreLabel;
            System.Windows.Forms.Label marca_ObservacionLabel;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevaMarca));
            this.marcaDS = new TiendaDatos.MarcaDS();
            this.eRP_MARCASBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eRP_MARCASBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.eRP_MARCASBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.marca_codigoTextBox = new System.Windows.Forms.TextBox();
            this.marca_nombreTextBox = new System.Windows.Forms.TextBox();
            this.marca_ObservacionTextBox = new System.Windows.Forms.TextBox();
            this.errorVentana = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            marca_codigoLabel = new System.Windows.Forms.Label();
            marca_nombreLabel = new System.Windows.Forms.Label();
            marca_ObservacionLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marcaDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_MARCASBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_MARCASBindingNavigator)).BeginInit();
            this.eRP_MARCASBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.textBox1);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(marca_ObservacionLabel);
            this.gradientPanel1.Controls.Add(marca_nombreLabel);
            this.gradientPanel1.Controls.Add(this.marca_ObservacionTextBox);
            this.gradientPanel1.Controls.Add(marca_codigoLabel);
            this.gradientPanel1.Controls.Add(this.marca_nombreTextBox);
            this.gradientPanel1.Controls.Add(this.marca_codigoTextBox);
            this.gradientPanel1.Size = new System.Drawing.Size(564, 131);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.marca_codigoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.marca_nombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(marca_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.marca_ObservacionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(marca_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(marca_ObservacionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox1, 0);
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(564, 33);
            this.lblTitulo.Text = "Administración Marcas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(564, 131);
            // 
            // marca_codigoLabel
            // 
            marca_codigoLabel.AutoSize = true;
            marca_codigoLabel.Location = new System.Drawing.Point(41, 47);
            marca_codigoLabel.Name = "marca_codigoLabel";
            marca_codigoLabel.Size = new System.Drawing.Size(44, 13);
            marca_codigoLabel.TabIndex = 1;
            marca_codigoLabel.Text = "Código:";
            // 
            // marca_nombreLabel
            // 
            marca_nombreLabel.AutoSize = true;
            marca_nombreLabel.Location = new System.Drawing.Point(195, 47);
            marca_nombreLabel.Name = "marca_nombreLabel";
            marca_nombreLabel.Size = new System.Drawing.Size(65, 13);
            marca_nombreLabel.TabIndex = 3;
            marca_nombreLabel.Text = "Descripción:";
            // 
            // marca_ObservacionLabel
            // 
            marca_ObservacionLabel.AutoSize = true;
            marca_ObservacionLabel.Location = new System.Drawing.Point(7, 74);
            marca_ObservacionLabel.Name = "marca_ObservacionLabel";
            marca_ObservacionLabel.Size = new System.Drawing.Size(82, 13);
            marca_ObservacionLabel.TabIndex = 5;
            marca_ObservacionLabel.Text = "Observaciones:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(445, 74);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(54, 13);
            label1.TabIndex = 28;
            label1.Text = "% Dcto. :";
            // 
            // marcaDS
            // 
            this.marcaDS.DataSetName = "MarcaDS";
            this.marcaDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eRP_MARCASBindingSource
            // 
            this.eRP_MARCASBindingSource.DataMember = "ERP_MARCAS";
            this.eRP_MARCASBindingSource.DataSource = this.marcaDS;
            this.eRP_MARCASBindingSource.PositionChanged += new System.EventHandler(this.eRP_MARCASBindingSource_PositionChanged);
            // 
            // eRP_MARCASBindingNavigator
            // 
            this.eRP_MARCASBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.eRP_MARCASBindingNavigator.BindingSource = this.eRP_MARCASBindingSource;
            this.eRP_MARCASBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_MARCASBindingNavigator.DeleteItem = null;
            this.eRP_MARCASBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_MARCASBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_MARCASBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_MARCASBindingNavigator.Location = new System.Drawing.Point(0, 102);
            this.eRP_MARCASBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_MARCASBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_MARCASBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_MARCASBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_MARCASBindingNavigator.Name = "eRP_MARCASBindingNavigator";
            this.eRP_MARCASBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_MARCASBindingNavigator.Size = new System.Drawing.Size(564, 29);
            this.eRP_MARCASBindingNavigator.TabIndex = 0;
            this.eRP_MARCASBindingNavigator.Text = "bindingNavigator1";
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
            // eRP_MARCASBindingNavigatorSaveItem
            // 
            this.eRP_MARCASBindingNavigatorSaveItem.Image = global::galriVik.Properties.Resources.media_floppy;
            this.eRP_MARCASBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_MARCASBindingNavigatorSaveItem.Name = "eRP_MARCASBindingNavigatorSaveItem";
            this.eRP_MARCASBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_MARCASBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_MARCASBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_MARCASBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_MARCASBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // marca_codigoTextBox
            // 
            this.marca_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_MARCASBindingSource, "marca_codigo", true));
            this.marca_codigoTextBox.Location = new System.Drawing.Point(91, 44);
            this.marca_codigoTextBox.MaxLength = 5;
            this.marca_codigoTextBox.Name = "marca_codigoTextBox";
            this.marca_codigoTextBox.Size = new System.Drawing.Size(65, 21);
            this.marca_codigoTextBox.TabIndex = 0;
            this.marca_codigoTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            this.marca_codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.marca_codigoTextBox_Validating);
            this.marca_codigoTextBox.Validated += new System.EventHandler(this.marca_codigoTextBox_Validated);
            // 
            // marca_nombreTextBox
            // 
            this.marca_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_MARCASBindingSource, "marca_nombre", true));
            this.marca_nombreTextBox.Location = new System.Drawing.Point(266, 44);
            this.marca_nombreTextBox.MaxLength = 50;
            this.marca_nombreTextBox.Name = "marca_nombreTextBox";
            this.marca_nombreTextBox.Size = new System.Drawing.Size(286, 21);
            this.marca_nombreTextBox.TabIndex = 1;
            this.marca_nombreTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // marca_ObservacionTextBox
            // 
            this.marca_ObservacionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_MARCASBindingSource, "marca_Observacion", true));
            this.marca_ObservacionTextBox.Location = new System.Drawing.Point(91, 71);
            this.marca_ObservacionTextBox.MaxLength = 50;
            this.marca_ObservacionTextBox.Name = "marca_ObservacionTextBox";
            this.marca_ObservacionTextBox.Size = new System.Drawing.Size(348, 21);
            this.marca_ObservacionTextBox.TabIndex = 2;
            this.marca_ObservacionTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // errorVentana
            // 
            this.errorVentana.ContainerControl = this;
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_MARCASBindingSource, "marca_dto", true));
            this.textBox1.Location = new System.Drawing.Point(496, 71);
            this.textBox1.MaxLength = 5;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(56, 21);
            this.textBox1.TabIndex = 29;
            // 
            // frmNuevaMarca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(564, 131);
            this.Controls.Add(this.eRP_MARCASBindingNavigator);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuevaMarca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administración Marcas";
            this.Titulo = "Administración Marcas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNuevaMarca_FormClosing);
            this.Load += new System.EventHandler(this.frmNuevaMarca_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevaMarca_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmNuevaMarca_PreviewKeyDown);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_MARCASBindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marcaDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_MARCASBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_MARCASBindingNavigator)).EndInit();
            this.eRP_MARCASBindingNavigator.ResumeLayout(false);
            this.eRP_MARCASBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource eRP_MARCASBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_MARCASBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton eRP_MARCASBindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox marca_codigoTextBox;
        private System.Windows.Forms.TextBox marca_nombreTextBox;
        private System.Windows.Forms.TextBox marca_ObservacionTextBox;
        private System.Windows.Forms.ErrorProvider errorVentana;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox textBox1; 

    }
}
