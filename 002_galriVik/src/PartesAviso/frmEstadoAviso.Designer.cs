namespace galriVik.PartesAviso
{
    partial class frmEstadoAviso
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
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
            this.ERP_ESTADO_PARTESBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.ERP_ESTADO_PARTESBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.estadoPartesAvisoDS1 = new TiendaDatos.EstadoPartesAvisoDS();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.estado_obra_desc = new System.Windows.Forms.TextBox();
            this.estado_obra_codigo = new System.Windows.Forms.TextBox();
            this.erP_ESTADO_PARTESAVISOTableAdapter1 = new TiendaDatos.EstadoPartesAvisoDSTableAdapters.ERP_ESTADO_PARTESAVISOTableAdapter();
            this.checkBoxDefecto = new System.Windows.Forms.CheckBox();
            this.FinalizadoCheckBox = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBoxNOISO = new System.Windows.Forms.CheckBox();
            this.btncolor = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.checkBoxtecnico = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label famlia_codigoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label famlia_nombreLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label estado_puede_pagarLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label200 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ESTADO_PARTESBindingNavigator)).BeginInit();
            this.ERP_ESTADO_PARTESBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ESTADO_PARTESBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPartesAvisoDS1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.checkBoxtecnico);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.btncolor);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.checkBoxNOISO);
            this.gradientPanel1.Controls.Add(label200);
            this.gradientPanel1.Controls.Add(this.checkBox1);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.checkBoxDefecto);
            this.gradientPanel1.Controls.Add(estado_puede_pagarLabel);
            this.gradientPanel1.Controls.Add(this.FinalizadoCheckBox);
            this.gradientPanel1.Controls.Add(this.ERP_ESTADO_PARTESBindingNavigator);
            this.gradientPanel1.Controls.Add(this.estado_obra_desc);
            this.gradientPanel1.Controls.Add(this.estado_obra_codigo);
            this.gradientPanel1.Controls.Add(famlia_codigoLabel);
            this.gradientPanel1.Controls.Add(famlia_nombreLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(719, 200);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(famlia_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(famlia_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.estado_obra_codigo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.estado_obra_desc, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_ESTADO_PARTESBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.FinalizadoCheckBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(estado_puede_pagarLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxDefecto, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label200, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxNOISO, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btncolor, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxtecnico, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(719, 33);
            this.lblTitulo.Text = "Estados de partes de aviso";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(719, 200);
            // 
            // famlia_codigoLabel
            // 
            famlia_codigoLabel.AutoSize = true;
            famlia_codigoLabel.Location = new System.Drawing.Point(18, 52);
            famlia_codigoLabel.Name = "familia_codigoLabel";
            famlia_codigoLabel.Size = new System.Drawing.Size(44, 13);
            famlia_codigoLabel.TabIndex = 50;
            famlia_codigoLabel.Text = "Código:";
            // 
            // famlia_nombreLabel
            // 
            famlia_nombreLabel.AutoSize = true;
            famlia_nombreLabel.Location = new System.Drawing.Point(132, 52);
            famlia_nombreLabel.Name = "familia_nombreLabel";
            famlia_nombreLabel.Size = new System.Drawing.Size(44, 13);
            famlia_nombreLabel.TabIndex = 49;
            famlia_nombreLabel.Text = "Estado:";
            // 
            // ERP_ESTADO_PARTESBindingNavigator
            // 
            this.ERP_ESTADO_PARTESBindingNavigator.AddNewItem = null;
            this.ERP_ESTADO_PARTESBindingNavigator.BindingSource = this.ERP_ESTADO_PARTESBindingSource;
            this.ERP_ESTADO_PARTESBindingNavigator.CountItem = null;
            this.ERP_ESTADO_PARTESBindingNavigator.DeleteItem = null;
            this.ERP_ESTADO_PARTESBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_ESTADO_PARTESBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem,
            this.toolStripSeparator1,
            this.bSalir});
            this.ERP_ESTADO_PARTESBindingNavigator.Location = new System.Drawing.Point(0, 171);
            this.ERP_ESTADO_PARTESBindingNavigator.MoveFirstItem = null;
            this.ERP_ESTADO_PARTESBindingNavigator.MoveLastItem = null;
            this.ERP_ESTADO_PARTESBindingNavigator.MoveNextItem = null;
            this.ERP_ESTADO_PARTESBindingNavigator.MovePreviousItem = null;
            this.ERP_ESTADO_PARTESBindingNavigator.Name = "ERP_ESTADO_PARTESBindingNavigator";
            this.ERP_ESTADO_PARTESBindingNavigator.PositionItem = null;
            this.ERP_ESTADO_PARTESBindingNavigator.Size = new System.Drawing.Size(719, 29);
            this.ERP_ESTADO_PARTESBindingNavigator.TabIndex = 48;
            this.ERP_ESTADO_PARTESBindingNavigator.Text = "bindingNavigator1";
            // 
            // ERP_ESTADO_PARTESBindingSource
            // 
            this.ERP_ESTADO_PARTESBindingSource.DataMember = "ERP_ESTADO_PARTESAVISO";
            this.ERP_ESTADO_PARTESBindingSource.DataSource = this.estadoPartesAvisoDS1;
            this.ERP_ESTADO_PARTESBindingSource.CurrentChanged += new System.EventHandler(this.ERP_ESTADO_PARTESBindingSource_CurrentChanged);
            // 
            // estadoPartesAvisoDS1
            // 
            this.estadoPartesAvisoDS1.DataSetName = "EstadoPartesAvisoDS";
            this.estadoPartesAvisoDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            this.bindingNavigatorSeparator2.Visible = false;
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
            // eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem
            // 
            this.eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Image = global::galriVik.Resource22.media_floppy;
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
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // estado_obra_desc
            // 
            this.estado_obra_desc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_ESTADO_PARTESBindingSource, "estado_descripcion", true));
            this.estado_obra_desc.Location = new System.Drawing.Point(182, 49);
            this.estado_obra_desc.MaxLength = 50;
            this.estado_obra_desc.Name = "estado_obra_desc";
            this.estado_obra_desc.Size = new System.Drawing.Size(425, 21);
            this.estado_obra_desc.TabIndex = 46;
            // 
            // estado_obra_codigo
            // 
            this.estado_obra_codigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_ESTADO_PARTESBindingSource, "estado_id", true));
            this.estado_obra_codigo.Location = new System.Drawing.Point(68, 49);
            this.estado_obra_codigo.MaxLength = 15;
            this.estado_obra_codigo.Name = "estado_obra_codigo";
            this.estado_obra_codigo.ReadOnly = true;
            this.estado_obra_codigo.Size = new System.Drawing.Size(58, 21);
            this.estado_obra_codigo.TabIndex = 47;
            this.estado_obra_codigo.TabStop = false;
            this.estado_obra_codigo.Tag = "I";
            // 
            // erP_ESTADO_PARTESAVISOTableAdapter1
            // 
            this.erP_ESTADO_PARTESAVISOTableAdapter1.ClearBeforeFill = true;
            // 
            // checkBoxDefecto
            // 
            this.checkBoxDefecto.Location = new System.Drawing.Point(235, 81);
            this.checkBoxDefecto.Name = "checkBoxDefecto";
            this.checkBoxDefecto.Size = new System.Drawing.Size(22, 24);
            this.checkBoxDefecto.TabIndex = 51;
            // 
            // FinalizadoCheckBox
            // 
            this.FinalizadoCheckBox.Location = new System.Drawing.Point(425, 81);
            this.FinalizadoCheckBox.Name = "FinalizadoCheckBox";
            this.FinalizadoCheckBox.Size = new System.Drawing.Size(22, 24);
            this.FinalizadoCheckBox.TabIndex = 52;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.Location = new System.Drawing.Point(603, 81);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(22, 24);
            this.checkBox1.TabIndex = 55;
            this.checkBox1.Visible = false;
            // 
            // checkBoxNOISO
            // 
            this.checkBoxNOISO.Location = new System.Drawing.Point(669, 81);
            this.checkBoxNOISO.Name = "checkBoxNOISO";
            this.checkBoxNOISO.Size = new System.Drawing.Size(22, 24);
            this.checkBoxNOISO.TabIndex = 57;
            // 
            // btncolor
            // 
            this.btncolor.Image = global::galriVik.Properties.Resources._1434719903_color_wheel;
            this.btncolor.Location = new System.Drawing.Point(652, 49);
            this.btncolor.Name = "btncolor";
            this.btncolor.Size = new System.Drawing.Size(24, 24);
            this.btncolor.TabIndex = 68;
            this.btncolor.UseVisualStyleBackColor = true;
            this.btncolor.Click += new System.EventHandler(this.btncolor_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(622, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 24);
            this.label2.TabIndex = 67;
            // 
            // checkBoxtecnico
            // 
            this.checkBoxtecnico.Location = new System.Drawing.Point(235, 111);
            this.checkBoxtecnico.Name = "checkBoxtecnico";
            this.checkBoxtecnico.Size = new System.Drawing.Size(22, 24);
            this.checkBoxtecnico.TabIndex = 70;
            // 
            // estado_puede_pagarLabel
            // 
            estado_puede_pagarLabel.AutoSize = true;
            estado_puede_pagarLabel.Location = new System.Drawing.Point(263, 86);
            estado_puede_pagarLabel.Name = "estado_puede_pagarLabel";
            estado_puede_pagarLabel.Size = new System.Drawing.Size(156, 13);
            estado_puede_pagarLabel.TabIndex = 53;
            estado_puede_pagarLabel.Text = "Marcar Estado Como Finalizado";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(18, 86);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(207, 13);
            label1.TabIndex = 54;
            label1.Text = "Marcar Estado por Defecto en la Creación";
            // 
            // label200
            // 
            label200.AutoSize = true;
            label200.Location = new System.Drawing.Point(451, 86);
            label200.Name = "label200";
            label200.Size = new System.Drawing.Size(212, 13);
            label200.TabIndex = 56;
            label200.Text = "Marcar Estado Como Incumple Normas ISO";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(17, 116);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(202, 13);
            label3.TabIndex = 69;
            label3.Text = "Marcar Estado Como Finalización Técnico";
            // 
            // frmEstadoAviso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 200);
            this.Name = "frmEstadoAviso";
            this.Text = "Estados de partes de aviso";
            this.Titulo = "Estados de partes de aviso";
            this.Load += new System.EventHandler(this.frmEstadoAviso_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEstadoAviso_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ESTADO_PARTESBindingNavigator)).EndInit();
            this.ERP_ESTADO_PARTESBindingNavigator.ResumeLayout(false);
            this.ERP_ESTADO_PARTESBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_ESTADO_PARTESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPartesAvisoDS1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator ERP_ESTADO_PARTESBindingNavigator;
        private System.Windows.Forms.BindingSource ERP_ESTADO_PARTESBindingSource;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox estado_obra_desc;
        private System.Windows.Forms.TextBox estado_obra_codigo;
        private TiendaDatos.EstadoPartesAvisoDS estadoPartesAvisoDS1;
        private TiendaDatos.EstadoPartesAvisoDSTableAdapters.ERP_ESTADO_PARTESAVISOTableAdapter erP_ESTADO_PARTESAVISOTableAdapter1;
        private System.Windows.Forms.CheckBox checkBoxDefecto;
        private System.Windows.Forms.CheckBox FinalizadoCheckBox;
        private System.Windows.Forms.CheckBox checkBoxNOISO;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button btncolor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.CheckBox checkBoxtecnico;
    }
}
