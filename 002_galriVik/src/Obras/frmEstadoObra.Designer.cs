namespace galriVik.Obras
{
    partial class frmEstadoObra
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label familia_nombreLabel;
            System.Windows.Forms.Label familia_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEstadoObra));
            this.ERP_ESTADO_OBRABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.ERP_ESTADO_OBRABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.estadoObrasDS1 = new TiendaDatos.EstadoObrasDS();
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
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.estado_obra_desc = new System.Windows.Forms.TextBox();
            this.estado_obra_codigo = new System.Windows.Forms.TextBox();
            familia_nombreLabel = new System.Windows.Forms.Label();
            familia_codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ESTADO_OBRABindingNavigator)).BeginInit();
            this.ERP_ESTADO_OBRABindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ESTADO_OBRABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoObrasDS1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ERP_ESTADO_OBRABindingNavigator);
            this.gradientPanel1.Controls.Add(this.estado_obra_desc);
            this.gradientPanel1.Controls.Add(familia_nombreLabel);
            this.gradientPanel1.Controls.Add(this.estado_obra_codigo);
            this.gradientPanel1.Controls.Add(familia_codigoLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(595, 125);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(familia_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.estado_obra_codigo, 0);
            this.gradientPanel1.Controls.SetChildIndex(familia_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.estado_obra_desc, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_ESTADO_OBRABindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(595, 33);
            this.lblTitulo.Text = "Estados de la obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(595, 125);
            // 
            // familia_nombreLabel
            // 
            familia_nombreLabel.AutoSize = true;
            familia_nombreLabel.Location = new System.Drawing.Point(125, 53);
            familia_nombreLabel.Name = "familia_nombreLabel";
            familia_nombreLabel.Size = new System.Drawing.Size(44, 13);
            familia_nombreLabel.TabIndex = 44;
            familia_nombreLabel.Text = "Estado:";
            // 
            // familia_codigoLabel
            // 
            familia_codigoLabel.AutoSize = true;
            familia_codigoLabel.Location = new System.Drawing.Point(11, 53);
            familia_codigoLabel.Name = "familia_codigoLabel";
            familia_codigoLabel.Size = new System.Drawing.Size(44, 13);
            familia_codigoLabel.TabIndex = 45;
            familia_codigoLabel.Text = "Código:";
            // 
            // ERP_ESTADO_OBRABindingNavigator
            // 
            this.ERP_ESTADO_OBRABindingNavigator.AddNewItem = null;
            this.ERP_ESTADO_OBRABindingNavigator.BindingSource = this.ERP_ESTADO_OBRABindingSource;
            this.ERP_ESTADO_OBRABindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.ERP_ESTADO_OBRABindingNavigator.DeleteItem = null;
            this.ERP_ESTADO_OBRABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_ESTADO_OBRABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.ERP_ESTADO_OBRABindingNavigator.Location = new System.Drawing.Point(0, 96);
            this.ERP_ESTADO_OBRABindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.ERP_ESTADO_OBRABindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.ERP_ESTADO_OBRABindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.ERP_ESTADO_OBRABindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.ERP_ESTADO_OBRABindingNavigator.Name = "ERP_ESTADO_OBRABindingNavigator";
            this.ERP_ESTADO_OBRABindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.ERP_ESTADO_OBRABindingNavigator.Size = new System.Drawing.Size(595, 29);
            this.ERP_ESTADO_OBRABindingNavigator.TabIndex = 43;
            this.ERP_ESTADO_OBRABindingNavigator.Text = "bindingNavigator1";
            // 
            // ERP_ESTADO_OBRABindingSource
            // 
            this.ERP_ESTADO_OBRABindingSource.DataMember = "ERP_ESTADO_OBRA";
            this.ERP_ESTADO_OBRABindingSource.DataSource = this.estadoObrasDS1;
            // 
            // estadoObrasDS1
            // 
            this.estadoObrasDS1.DataSetName = "EstadoObrasDS";
            this.estadoObrasDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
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
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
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
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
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
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem
            // 
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Name = "eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem";
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Size = new System.Drawing.Size(116, 26);
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_EstadoPresupuestoBindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // estado_obra_desc
            // 
            this.estado_obra_desc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_ESTADO_OBRABindingSource, "estObra_descripcion", true));
            this.estado_obra_desc.Location = new System.Drawing.Point(175, 50);
            this.estado_obra_desc.MaxLength = 50;
            this.estado_obra_desc.Name = "estado_obra_desc";
            this.estado_obra_desc.Size = new System.Drawing.Size(398, 21);
            this.estado_obra_desc.TabIndex = 0;
            // 
            // estado_obra_codigo
            // 
            this.estado_obra_codigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_ESTADO_OBRABindingSource, "estObra_id", true));
            this.estado_obra_codigo.Location = new System.Drawing.Point(61, 50);
            this.estado_obra_codigo.MaxLength = 15;
            this.estado_obra_codigo.Name = "estado_obra_codigo";
            this.estado_obra_codigo.ReadOnly = true;
            this.estado_obra_codigo.Size = new System.Drawing.Size(58, 21);
            this.estado_obra_codigo.TabIndex = 40;
            this.estado_obra_codigo.TabStop = false;
            this.estado_obra_codigo.Tag = "I";
            // 
            // frmEstadoObra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 125);
            this.Name = "frmEstadoObra";
            this.Text = "";
            this.Titulo = "Estados de la obra";
            this.Load += new System.EventHandler(this.frmEstadoObra_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEstadoObra_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ESTADO_OBRABindingNavigator)).EndInit();
            this.ERP_ESTADO_OBRABindingNavigator.ResumeLayout(false);
            this.ERP_ESTADO_OBRABindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ESTADO_OBRABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoObrasDS1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource ERP_ESTADO_OBRABindingSource;
        private System.Windows.Forms.BindingNavigator ERP_ESTADO_OBRABindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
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
        private System.Windows.Forms.ToolStripButton eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox estado_obra_desc;
        private System.Windows.Forms.TextBox estado_obra_codigo;
        private TiendaDatos.EstadoObrasDS estadoObrasDS1;
    }
}
