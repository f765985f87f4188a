namespace galriVik.Comunes {
    public partial class frmNuevoTipoIva : ControlFormulario.FormBase {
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
			System.Windows.Forms.Label tipoIva_codigoLabel;
			System.Windows.Forms.Label tipoIva_nombreLabel;
			System.Windows.Forms.Label tipoIva_porcIvaLabel;
			System.Windows.Forms.Label tipoIva_porcReLabel;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevoTipoIva));
			this.tipoIvaDS = new TiendaDatos.TipoIvaDS();
			this.eRP_TIPO_IVABindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.eRP_TIPO_IVABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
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
			this.eRP_TIPO_IVABindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.tipoIva_codigoTextBox = new System.Windows.Forms.TextBox();
			this.tipoIva_nombreTextBox = new System.Windows.Forms.TextBox();
			this.tipoIva_porcIvaTextBox = new System.Windows.Forms.TextBox();
			this.tipoIva_porcReTextBox = new System.Windows.Forms.TextBox();
			this.errorVentana = new System.Windows.Forms.ErrorProvider(this.components);
			tipoIva_codigoLabel = new System.Windows.Forms.Label();
			tipoIva_nombreLabel = new System.Windows.Forms.Label();
			tipoIva_porcIvaLabel = new System.Windows.Forms.Label();
			tipoIva_porcReLabel = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tipoIvaDS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_TIPO_IVABindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_TIPO_IVABindingNavigator)).BeginInit();
			this.eRP_TIPO_IVABindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorVentana)).BeginInit();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(tipoIva_nombreLabel);
			this.gradientPanel1.Controls.Add(this.tipoIva_codigoTextBox);
			this.gradientPanel1.Controls.Add(this.tipoIva_nombreTextBox);
			this.gradientPanel1.Controls.Add(tipoIva_codigoLabel);
			this.gradientPanel1.Controls.Add(tipoIva_porcReLabel);
			this.gradientPanel1.Controls.Add(this.tipoIva_porcReTextBox);
			this.gradientPanel1.Controls.Add(this.tipoIva_porcIvaTextBox);
			this.gradientPanel1.Controls.Add(tipoIva_porcIvaLabel);
			this.gradientPanel1.Size = new System.Drawing.Size(565, 133);
			this.gradientPanel1.TabIndex = 28;
			this.gradientPanel1.Controls.SetChildIndex(tipoIva_porcIvaLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tipoIva_porcIvaTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tipoIva_porcReTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(tipoIva_porcReLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(tipoIva_codigoLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tipoIva_nombreTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tipoIva_codigoTextBox, 0);
			this.gradientPanel1.Controls.SetChildIndex(tipoIva_nombreLabel, 0);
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
			this.lblTitulo.Size = new System.Drawing.Size(565, 33);
			this.lblTitulo.Text = "Administración Tipo IVA";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(565, 133);
			// 
			// tipoIva_codigoLabel
			// 
			tipoIva_codigoLabel.AutoSize = true;
			tipoIva_codigoLabel.Location = new System.Drawing.Point(42, 42);
			tipoIva_codigoLabel.Name = "tipoIva_codigoLabel";
			tipoIva_codigoLabel.Size = new System.Drawing.Size(44, 13);
			tipoIva_codigoLabel.TabIndex = 1;
			tipoIva_codigoLabel.Text = "Código:";
			// 
			// tipoIva_nombreLabel
			// 
			tipoIva_nombreLabel.AutoSize = true;
			tipoIva_nombreLabel.Location = new System.Drawing.Point(38, 69);
			tipoIva_nombreLabel.Name = "tipoIva_nombreLabel";
			tipoIva_nombreLabel.Size = new System.Drawing.Size(48, 13);
			tipoIva_nombreLabel.TabIndex = 3;
			tipoIva_nombreLabel.Text = "Nombre:";
			// 
			// tipoIva_porcIvaLabel
			// 
			tipoIva_porcIvaLabel.AutoSize = true;
			tipoIva_porcIvaLabel.Location = new System.Drawing.Point(185, 42);
			tipoIva_porcIvaLabel.Name = "tipoIva_porcIvaLabel";
			tipoIva_porcIvaLabel.Size = new System.Drawing.Size(51, 13);
			tipoIva_porcIvaLabel.TabIndex = 5;
			tipoIva_porcIvaLabel.Text = "Porc Iva:";
			// 
			// tipoIva_porcReLabel
			// 
			tipoIva_porcReLabel.AutoSize = true;
			tipoIva_porcReLabel.Location = new System.Drawing.Point(336, 42);
			tipoIva_porcReLabel.Name = "tipoIva_porcReLabel";
			tipoIva_porcReLabel.Size = new System.Drawing.Size(48, 13);
			tipoIva_porcReLabel.TabIndex = 7;
			tipoIva_porcReLabel.Text = "Porc Re:";
			// 
			// tipoIvaDS
			// 
			this.tipoIvaDS.DataSetName = "TipoIvaDS";
			this.tipoIvaDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// eRP_TIPO_IVABindingSource
			// 
			this.eRP_TIPO_IVABindingSource.DataMember = "ERP_TIPO_IVA";
			this.eRP_TIPO_IVABindingSource.DataSource = this.tipoIvaDS;
			this.eRP_TIPO_IVABindingSource.PositionChanged += new System.EventHandler(this.eRP_TIPO_IVABindingSource_PositionChanged);
			// 
			// eRP_TIPO_IVABindingNavigator
			// 
			this.eRP_TIPO_IVABindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
			this.eRP_TIPO_IVABindingNavigator.BindingSource = this.eRP_TIPO_IVABindingSource;
			this.eRP_TIPO_IVABindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.eRP_TIPO_IVABindingNavigator.DeleteItem = null;
			this.eRP_TIPO_IVABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_TIPO_IVABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_TIPO_IVABindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
			this.eRP_TIPO_IVABindingNavigator.Location = new System.Drawing.Point(0, 104);
			this.eRP_TIPO_IVABindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.eRP_TIPO_IVABindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.eRP_TIPO_IVABindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.eRP_TIPO_IVABindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.eRP_TIPO_IVABindingNavigator.Name = "eRP_TIPO_IVABindingNavigator";
			this.eRP_TIPO_IVABindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.eRP_TIPO_IVABindingNavigator.Size = new System.Drawing.Size(565, 29);
			this.eRP_TIPO_IVABindingNavigator.TabIndex = 0;
			this.eRP_TIPO_IVABindingNavigator.Text = "bindingNavigator1";
			// 
			// bindingNavigatorAddNewItem
			// 
			this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22.document_new;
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
			this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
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
			this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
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
			this.bindingNavigatorDeleteItem.Image = global::galriVik.Resource22.process_stop;
			this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
			this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
			this.bindingNavigatorDeleteItem.ToolTipText = "F9";
			this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
			// 
			// eRP_TIPO_IVABindingNavigatorSaveItem
			// 
			this.eRP_TIPO_IVABindingNavigatorSaveItem.Image = global::galriVik.Resource22.media_floppy;
			this.eRP_TIPO_IVABindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.eRP_TIPO_IVABindingNavigatorSaveItem.Name = "eRP_TIPO_IVABindingNavigatorSaveItem";
			this.eRP_TIPO_IVABindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
			this.eRP_TIPO_IVABindingNavigatorSaveItem.Text = "F3 Guardar";
			this.eRP_TIPO_IVABindingNavigatorSaveItem.ToolTipText = "F3";
			this.eRP_TIPO_IVABindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_TIPO_IVABindingNavigatorSaveItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
			// 
			// bSalir
			// 
			this.bSalir.Image = global::galriVik.Resource22.system_log_out;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// tipoIva_codigoTextBox
			// 
			this.tipoIva_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_TIPO_IVABindingSource, "tipoIva_codigo", true));
			this.tipoIva_codigoTextBox.Location = new System.Drawing.Point(92, 39);
			this.tipoIva_codigoTextBox.MaxLength = 10;
			this.tipoIva_codigoTextBox.Name = "tipoIva_codigoTextBox";
			this.tipoIva_codigoTextBox.Size = new System.Drawing.Size(71, 21);
			this.tipoIva_codigoTextBox.TabIndex = 0;
			this.tipoIva_codigoTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
			this.tipoIva_codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.tipoIva_codigoTextBox_Validating);
			this.tipoIva_codigoTextBox.Validated += new System.EventHandler(this.tipoIva_codigoTextBox_Validated);
			// 
			// tipoIva_nombreTextBox
			// 
			this.tipoIva_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_TIPO_IVABindingSource, "tipoIva_nombre", true));
			this.tipoIva_nombreTextBox.Location = new System.Drawing.Point(92, 66);
			this.tipoIva_nombreTextBox.MaxLength = 50;
			this.tipoIva_nombreTextBox.Name = "tipoIva_nombreTextBox";
			this.tipoIva_nombreTextBox.Size = new System.Drawing.Size(219, 21);
			this.tipoIva_nombreTextBox.TabIndex = 3;
			this.tipoIva_nombreTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
			// 
			// tipoIva_porcIvaTextBox
			// 
			this.tipoIva_porcIvaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_TIPO_IVABindingSource, "tipoIva_porcIva", true));
			this.errorVentana.SetError(this.tipoIva_porcIvaTextBox, "El porcentaje introducido no es correcto");
			this.tipoIva_porcIvaTextBox.Location = new System.Drawing.Point(240, 39);
			this.tipoIva_porcIvaTextBox.MaxLength = 10;
			this.tipoIva_porcIvaTextBox.Name = "tipoIva_porcIvaTextBox";
			this.tipoIva_porcIvaTextBox.Size = new System.Drawing.Size(71, 21);
			this.tipoIva_porcIvaTextBox.TabIndex = 1;
			this.tipoIva_porcIvaTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
			// 
			// tipoIva_porcReTextBox
			// 
			this.tipoIva_porcReTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_TIPO_IVABindingSource, "tipoIva_porcRe", true));
			this.errorVentana.SetError(this.tipoIva_porcReTextBox, "El porcentaje introducido no es correcto");
			this.tipoIva_porcReTextBox.Location = new System.Drawing.Point(391, 39);
			this.tipoIva_porcReTextBox.MaxLength = 10;
			this.tipoIva_porcReTextBox.Name = "tipoIva_porcReTextBox";
			this.tipoIva_porcReTextBox.Size = new System.Drawing.Size(62, 21);
			this.tipoIva_porcReTextBox.TabIndex = 2;
			this.tipoIva_porcReTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
			// 
			// errorVentana
			// 
			this.errorVentana.ContainerControl = this;
			this.errorVentana.DataSource = this.eRP_TIPO_IVABindingSource;
			// 
			// frmNuevoTipoIva
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(565, 133);
			this.Controls.Add(this.eRP_TIPO_IVABindingNavigator);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmNuevoTipoIva";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			this.Titulo = "Administración Tipo IVA";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNuevoTipoIva_FormClosing);
			this.Load += new System.EventHandler(this.frmNuevoTipoIva_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevoTipoIva_KeyUp);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmNuevoTipoIva_PreviewKeyDown);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.Controls.SetChildIndex(this.eRP_TIPO_IVABindingNavigator, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tipoIvaDS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_TIPO_IVABindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_TIPO_IVABindingNavigator)).EndInit();
			this.eRP_TIPO_IVABindingNavigator.ResumeLayout(false);
			this.eRP_TIPO_IVABindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorVentana)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
