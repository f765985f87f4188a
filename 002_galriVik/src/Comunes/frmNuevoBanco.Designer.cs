#pragma warning disable 1591

namespace galriVik.Comunes
{
	partial class frmNuevoBanco
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
            System.Windows.Forms.Label banco_codigoLabel;
            System.Windows.Forms.Label banco_nombreLabel;
            System.Windows.Forms.Label banco_comentarioLabel;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevoBanco));
            this.bancoDS = new TiendaDatos.BancoDS();
            this.eRP_BANCOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eRP_BANCOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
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
            this.eRP_BANCOBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.banco_nombreTextBox = new System.Windows.Forms.TextBox();
            this.banco_codigoTextBox = new System.Windows.Forms.TextBox();
            this.banco_comentarioTextBox = new System.Windows.Forms.TextBox();
            this.errorVentana = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            banco_codigoLabel = new System.Windows.Forms.Label();
            banco_nombreLabel = new System.Windows.Forms.Label();
            banco_comentarioLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bancoDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_BANCOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_BANCOBindingNavigator)).BeginInit();
            this.eRP_BANCOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.textBox1);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.banco_nombreTextBox);
            this.gradientPanel1.Controls.Add(this.banco_comentarioTextBox);
            this.gradientPanel1.Controls.Add(banco_nombreLabel);
            this.gradientPanel1.Controls.Add(banco_codigoLabel);
            this.gradientPanel1.Controls.Add(this.banco_codigoTextBox);
            this.gradientPanel1.Controls.Add(banco_comentarioLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(568, 149);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(banco_comentarioLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.banco_codigoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(banco_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(banco_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.banco_comentarioTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.banco_nombreTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox1, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(568, 33);
            this.lblTitulo.Text = "Administración Bancos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(568, 149);
            // 
            // banco_nombreLabel
            // 
            banco_nombreLabel.AutoSize = true;
            banco_nombreLabel.Location = new System.Drawing.Point(198, 44);
            banco_nombreLabel.Name = "banco_nombreLabel";
            banco_nombreLabel.Size = new System.Drawing.Size(48, 13);
            banco_nombreLabel.TabIndex = 1;
            banco_nombreLabel.Text = "Nombre:";
            // 
            // banco_codigoLabel
            // 
            banco_codigoLabel.AutoSize = true;
            banco_codigoLabel.Location = new System.Drawing.Point(49, 44);
            banco_codigoLabel.Name = "banco_codigoLabel";
            banco_codigoLabel.Size = new System.Drawing.Size(44, 13);
            banco_codigoLabel.TabIndex = 3;
            banco_codigoLabel.Text = "Código:";
            // 
            // banco_comentarioLabel
            // 
            banco_comentarioLabel.AutoSize = true;
            banco_comentarioLabel.Location = new System.Drawing.Point(11, 68);
            banco_comentarioLabel.Name = "banco_comentarioLabel";
            banco_comentarioLabel.Size = new System.Drawing.Size(82, 13);
            banco_comentarioLabel.TabIndex = 5;
            banco_comentarioLabel.Text = "Observaciones:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(28, 94);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 13);
            label1.TabIndex = 28;
            label1.Text = "BIC / Swift :";
            // 
            // bancoDS
            // 
            this.bancoDS.DataSetName = "BancoDS";
            this.bancoDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eRP_BANCOBindingSource
            // 
            this.eRP_BANCOBindingSource.DataMember = "ERP_BANCO";
            this.eRP_BANCOBindingSource.DataSource = this.bancoDS;
            this.eRP_BANCOBindingSource.PositionChanged += new System.EventHandler(this.eRP_BANCOBindingSource_PositionChanged);
            // 
            // eRP_BANCOBindingNavigator
            // 
            this.eRP_BANCOBindingNavigator.AddNewItem = null;
            this.eRP_BANCOBindingNavigator.BindingSource = this.eRP_BANCOBindingSource;
            this.eRP_BANCOBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_BANCOBindingNavigator.DeleteItem = null;
            this.eRP_BANCOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_BANCOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_BANCOBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_BANCOBindingNavigator.Location = new System.Drawing.Point(0, 120);
            this.eRP_BANCOBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_BANCOBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_BANCOBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_BANCOBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_BANCOBindingNavigator.Name = "eRP_BANCOBindingNavigator";
            this.eRP_BANCOBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_BANCOBindingNavigator.Size = new System.Drawing.Size(568, 29);
            this.eRP_BANCOBindingNavigator.TabIndex = 0;
            this.eRP_BANCOBindingNavigator.Text = "bindingNavigator1";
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
            this.bindingNavigatorMoveFirstItem.Image = Recursos.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Recursos.bindingNavigatorMovePreviousItem_Image;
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
            this.bindingNavigatorMoveNextItem.Image = Recursos.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Recursos.bindingNavigatorMoveLastItem_Image;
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
            this.bindingNavigatorAddNewItem.Image = Recursos.document_new;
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
            this.bindingNavigatorDeleteItem.Image = Recursos.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // eRP_BANCOBindingNavigatorSaveItem
            // 
            this.eRP_BANCOBindingNavigatorSaveItem.Image = Recursos.media_floppy;
            this.eRP_BANCOBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_BANCOBindingNavigatorSaveItem.Name = "eRP_BANCOBindingNavigatorSaveItem";
            this.eRP_BANCOBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_BANCOBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_BANCOBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_BANCOBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_BANCOBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Recursos.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // banco_nombreTextBox
            // 
            this.banco_nombreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_BANCOBindingSource, "banco_nombre", true));
            this.banco_nombreTextBox.Location = new System.Drawing.Point(252, 40);
            this.banco_nombreTextBox.MaxLength = 50;
            this.banco_nombreTextBox.Name = "banco_nombreTextBox";
            this.banco_nombreTextBox.Size = new System.Drawing.Size(296, 21);
            this.banco_nombreTextBox.TabIndex = 1;
            this.banco_nombreTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // banco_codigoTextBox
            // 
            this.banco_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_BANCOBindingSource, "banco_codigo", true));
            this.banco_codigoTextBox.Location = new System.Drawing.Point(99, 40);
            this.banco_codigoTextBox.MaxLength = 10;
            this.banco_codigoTextBox.Name = "banco_codigoTextBox";
            this.banco_codigoTextBox.Size = new System.Drawing.Size(82, 21);
            this.banco_codigoTextBox.TabIndex = 0;
            this.banco_codigoTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            this.banco_codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.banco_codigoTextBox_Validating);
            this.banco_codigoTextBox.Validated += new System.EventHandler(this.banco_codigoTextBox_Validated);
            // 
            // banco_comentarioTextBox
            // 
            this.banco_comentarioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_BANCOBindingSource, "banco_comentario", true));
            this.banco_comentarioTextBox.Location = new System.Drawing.Point(99, 65);
            this.banco_comentarioTextBox.MaxLength = 50;
            this.banco_comentarioTextBox.Name = "banco_comentarioTextBox";
            this.banco_comentarioTextBox.Size = new System.Drawing.Size(449, 21);
            this.banco_comentarioTextBox.TabIndex = 2;
            this.banco_comentarioTextBox.Enter += new System.EventHandler(this.SeleccionTexto);
            // 
            // errorVentana
            // 
            this.errorVentana.ContainerControl = this;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(99, 91);
            this.textBox1.MaxLength = 11;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(115, 21);
            this.textBox1.TabIndex = 29;
            // 
            // frmNuevoBanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(568, 149);
            this.Controls.Add(this.eRP_BANCOBindingNavigator);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuevoBanco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administración Bancos";
            this.Titulo = "Administración Bancos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNuevoBanco_FormClosing);
            this.Load += new System.EventHandler(this.frmNuevoBanco_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNuevoBanco_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmNuevoBanco_PreviewKeyDown);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_BANCOBindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bancoDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_BANCOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_BANCOBindingNavigator)).EndInit();
            this.eRP_BANCOBindingNavigator.ResumeLayout(false);
            this.eRP_BANCOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorVentana)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
		private TiendaDatos.BancoDS bancoDS;
		private System.Windows.Forms.BindingSource eRP_BANCOBindingSource;
		private System.Windows.Forms.BindingNavigator eRP_BANCOBindingNavigator;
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
		private System.Windows.Forms.ToolStripButton eRP_BANCOBindingNavigatorSaveItem;
		private System.Windows.Forms.TextBox banco_nombreTextBox;
		private System.Windows.Forms.TextBox banco_codigoTextBox;
		private System.Windows.Forms.TextBox banco_comentarioTextBox;
		private System.Windows.Forms.ErrorProvider errorVentana;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox textBox1;
    }
}

#pragma warning restore 1591
