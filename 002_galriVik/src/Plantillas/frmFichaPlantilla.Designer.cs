namespace galriVik.Plantillas
{
    partial class frmFichaPlantilla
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFichaPlantilla));
            this.label2 = new System.Windows.Forms.Label();
            this.tNombreProy = new System.Windows.Forms.TextBox();
            this.DATO_BS = new System.Windows.Forms.BindingSource(this.components);
            this.plantillasDS1 = new TiendaDatos.PlantillasDS();
            this.tCodPlantilla = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgLineas = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.DETALLE_BS = new System.Windows.Forms.BindingSource(this.components);
            this.tDescripcion = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Dato_BN = new System.Windows.Forms.BindingNavigator(this.components);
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
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DATO_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantillasDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DETALLE_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dato_BN)).BeginInit();
            this.Dato_BN.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.Dato_BN);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.tDescripcion);
            this.gradientPanel1.Controls.Add(this.dgLineas);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.tNombreProy);
            this.gradientPanel1.Controls.Add(this.tCodPlantilla);
            this.gradientPanel1.Size = new System.Drawing.Size(688, 526);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.tCodPlantilla, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tNombreProy, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgLineas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(688, 33);
            this.lblTitulo.Text = "Gestión de plantillas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(688, 526);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(61, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Plantilla:";
            // 
            // tNombreProy
            // 
            this.tNombreProy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DATO_BS, "plantilla_nombre", true));
            this.tNombreProy.Location = new System.Drawing.Point(181, 39);
            this.tNombreProy.Name = "tNombreProy";
            this.tNombreProy.Size = new System.Drawing.Size(495, 21);
            this.tNombreProy.TabIndex = 2;
            this.tNombreProy.Tag = "";
            // 
            // DATO_BS
            // 
            this.DATO_BS.DataMember = "ERP_PLANTILLAS";
            this.DATO_BS.DataSource = this.plantillasDS1;
            this.DATO_BS.PositionChanged += new System.EventHandler(this.DATO_BS_PositionChanged);
            // 
            // plantillasDS1
            // 
            this.plantillasDS1.DataSetName = "PlantillasDS";
            this.plantillasDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tCodPlantilla
            // 
            this.tCodPlantilla.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DATO_BS, "plantilla_id", true));
            this.tCodPlantilla.Location = new System.Drawing.Point(122, 39);
            this.tCodPlantilla.Mask = "000000";
            this.tCodPlantilla.Name = "tCodPlantilla";
            this.tCodPlantilla.Size = new System.Drawing.Size(53, 21);
            this.tCodPlantilla.TabIndex = 1;
            this.tCodPlantilla.Tag = "B";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 264);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "Detalle:";
            // 
            // dgLineas
            // 
            this.dgLineas.AllowDelete = true;
            this.dgLineas.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.dgLineas.AutoGenerateColumns = false;
            this.dgLineas.ColumnInfo = resources.GetString("dgLineas.ColumnInfo");
            this.dgLineas.DataSource = this.DETALLE_BS;
            this.dgLineas.ExtendLastCol = true;
            this.dgLineas.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.dgLineas.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.dgLineas.Location = new System.Drawing.Point(122, 261);
            this.dgLineas.Name = "dgLineas";
            this.dgLineas.Rows.Count = 1;
            this.dgLineas.Rows.DefaultSize = 18;
            this.dgLineas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgLineas.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.dgLineas.Size = new System.Drawing.Size(554, 226);
            this.dgLineas.StyleInfo = resources.GetString("dgLineas.StyleInfo");
            this.dgLineas.TabIndex = 58;
            this.dgLineas.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.dgLineas_ValidateEdit);
            this.dgLineas.Enter += new System.EventHandler(this.dgLineas_Enter);
            this.dgLineas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgLineas_KeyUp);
            this.dgLineas.Leave += new System.EventHandler(this.dgLineas_Leave);
            // 
            // DETALLE_BS
            // 
            this.DETALLE_BS.DataMember = "ERP_PLANTILLAS_ERP_PLANTILLAS_LINEAS";
            this.DETALLE_BS.DataSource = this.DATO_BS;
            // 
            // tDescripcion
            // 
            this.tDescripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DATO_BS, "plantilla_descripcion", true));
            this.tDescripcion.Location = new System.Drawing.Point(122, 68);
            this.tDescripcion.Multiline = true;
            this.tDescripcion.Name = "tDescripcion";
            this.tDescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tDescripcion.Size = new System.Drawing.Size(554, 187);
            this.tDescripcion.TabIndex = 3;
            this.tDescripcion.Tag = "M";
            this.tDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tDescripcion_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = "Descripción larga:";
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
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.Dato_BN.Location = new System.Drawing.Point(0, 497);
            this.Dato_BN.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.Dato_BN.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.Dato_BN.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.Dato_BN.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.Dato_BN.Name = "Dato_BN";
            this.Dato_BN.PositionItem = this.bindingNavigatorPositionItem;
            this.Dato_BN.Size = new System.Drawing.Size(688, 29);
            this.Dato_BN.TabIndex = 61;
            this.Dato_BN.Text = "bindingNavigator1";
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
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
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
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(83, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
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
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // frmFichaPlantilla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 526);
            this.Name = "frmFichaPlantilla";
            this.Text = "";
            this.Titulo = "Gestión de plantillas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFichaPlantilla_FormClosing);
            this.Load += new System.EventHandler(this.frmFichaPlantilla_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFichaPlantilla_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DATO_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantillasDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DETALLE_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dato_BN)).EndInit();
            this.Dato_BN.ResumeLayout(false);
            this.Dato_BN.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tNombreProy;
        private System.Windows.Forms.MaskedTextBox tCodPlantilla;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tDescripcion;
        private C1.Win.C1FlexGrid.C1FlexGrid dgLineas;
        private System.Windows.Forms.BindingNavigator Dato_BN;
        private System.Windows.Forms.BindingSource DATO_BS;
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
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.BindingSource DETALLE_BS;
        private TiendaDatos.PlantillasDS plantillasDS1;
    }
}
