namespace galriVik.Tarifas
{
    partial class frmGrupoTarifas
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
            this.ERP_TARIFAS_GRUPOSBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.ERP_TARIFAS_GRUPOSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tarifasGruposDS = new TiendaDatos.TarifasGruposDS();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.tDescTarifa = new System.Windows.Forms.TextBox();
            this.tCodTarifa = new System.Windows.Forms.TextBox();
            this.tDescripcion = new System.Windows.Forms.TextBox();
            this.tID = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label familia_nombreLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label familia_codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_GRUPOSBindingNavigator)).BeginInit();
            this.ERP_TARIFAS_GRUPOSBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_GRUPOSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarifasGruposDS)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ERP_TARIFAS_GRUPOSBindingNavigator);
            this.gradientPanel1.Controls.Add(this.tDescTarifa);
            this.gradientPanel1.Controls.Add(this.tCodTarifa);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.tDescripcion);
            this.gradientPanel1.Controls.Add(familia_nombreLabel);
            this.gradientPanel1.Controls.Add(this.tID);
            this.gradientPanel1.Controls.Add(familia_codigoLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(674, 131);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(familia_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tID, 0);
            this.gradientPanel1.Controls.SetChildIndex(familia_nombreLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodTarifa, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescTarifa, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_TARIFAS_GRUPOSBindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(674, 33);
            this.lblTitulo.Text = "Grupos de Tarifas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(674, 131);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(50, 71);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(39, 13);
            label1.TabIndex = 59;
            label1.Text = "Tarifa:";
            // 
            // familia_nombreLabel
            // 
            familia_nombreLabel.AutoSize = true;
            familia_nombreLabel.Location = new System.Drawing.Point(183, 44);
            familia_nombreLabel.Name = "familia_nombreLabel";
            familia_nombreLabel.Size = new System.Drawing.Size(65, 13);
            familia_nombreLabel.TabIndex = 57;
            familia_nombreLabel.Text = "Descripción:";
            // 
            // familia_codigoLabel
            // 
            familia_codigoLabel.AutoSize = true;
            familia_codigoLabel.Location = new System.Drawing.Point(45, 44);
            familia_codigoLabel.Name = "familia_codigoLabel";
            familia_codigoLabel.Size = new System.Drawing.Size(44, 13);
            familia_codigoLabel.TabIndex = 58;
            familia_codigoLabel.Text = "Código:";
            // 
            // ERP_TARIFAS_GRUPOSBindingNavigator
            // 
            this.ERP_TARIFAS_GRUPOSBindingNavigator.AddNewItem = null;
            this.ERP_TARIFAS_GRUPOSBindingNavigator.BindingSource = this.ERP_TARIFAS_GRUPOSBindingSource;
            this.ERP_TARIFAS_GRUPOSBindingNavigator.CountItem = null;
            this.ERP_TARIFAS_GRUPOSBindingNavigator.DeleteItem = null;
            this.ERP_TARIFAS_GRUPOSBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_TARIFAS_GRUPOSBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.ERP_TARIFAS_GRUPOSBindingNavigator.Location = new System.Drawing.Point(0, 102);
            this.ERP_TARIFAS_GRUPOSBindingNavigator.MoveFirstItem = null;
            this.ERP_TARIFAS_GRUPOSBindingNavigator.MoveLastItem = null;
            this.ERP_TARIFAS_GRUPOSBindingNavigator.MoveNextItem = null;
            this.ERP_TARIFAS_GRUPOSBindingNavigator.MovePreviousItem = null;
            this.ERP_TARIFAS_GRUPOSBindingNavigator.Name = "ERP_TARIFAS_GRUPOSBindingNavigator";
            this.ERP_TARIFAS_GRUPOSBindingNavigator.PositionItem = null;
            this.ERP_TARIFAS_GRUPOSBindingNavigator.Size = new System.Drawing.Size(674, 29);
            this.ERP_TARIFAS_GRUPOSBindingNavigator.TabIndex = 56;
            this.ERP_TARIFAS_GRUPOSBindingNavigator.Text = "bindingNavigator1";
            // 
            // ERP_TARIFAS_GRUPOSBindingSource
            // 
            this.ERP_TARIFAS_GRUPOSBindingSource.AllowNew = true;
            this.ERP_TARIFAS_GRUPOSBindingSource.DataMember = "ERP_TARIFAS_GRUPOS";
            this.ERP_TARIFAS_GRUPOSBindingSource.DataSource = this.tarifasGruposDS;
            // 
            // tarifasGruposDS
            // 
            this.tarifasGruposDS.DataSetName = "TarifasGruposDS";
            this.tarifasGruposDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(122, 26);
            this.bGuardar.Text = "F3 Guardar datos";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.ToolTipText = "F6";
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
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // tDescTarifa
            // 
            this.tDescTarifa.Location = new System.Drawing.Point(186, 68);
            this.tDescTarifa.MaxLength = 50;
            this.tDescTarifa.Name = "tDescTarifa";
            this.tDescTarifa.Size = new System.Drawing.Size(417, 21);
            this.tDescTarifa.TabIndex = 3;
            this.tDescTarifa.Tag = "I";
            // 
            // tCodTarifa
            // 
            this.tCodTarifa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_TARIFAS_GRUPOSBindingSource, "tarifa_grupo_tarifa_fk", true));
            this.tCodTarifa.Location = new System.Drawing.Point(96, 68);
            this.tCodTarifa.MaxLength = 50;
            this.tCodTarifa.Name = "tCodTarifa";
            this.tCodTarifa.Size = new System.Drawing.Size(81, 21);
            this.tCodTarifa.TabIndex = 2;
            this.tCodTarifa.Tag = "B";
            this.tCodTarifa.Validating += new System.ComponentModel.CancelEventHandler(this.tCodTarifa_Validating);
            // 
            // tDescripcion
            // 
            this.tDescripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_TARIFAS_GRUPOSBindingSource, "tarifa_grupo_nombre", true));
            this.tDescripcion.Location = new System.Drawing.Point(254, 41);
            this.tDescripcion.MaxLength = 50;
            this.tDescripcion.Name = "tDescripcion";
            this.tDescripcion.Size = new System.Drawing.Size(349, 21);
            this.tDescripcion.TabIndex = 1;
            // 
            // tID
            // 
            this.tID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_TARIFAS_GRUPOSBindingSource, "tarifa_grupo_id", true));
            this.tID.Location = new System.Drawing.Point(96, 41);
            this.tID.MaxLength = 15;
            this.tID.Name = "tID";
            this.tID.ReadOnly = true;
            this.tID.Size = new System.Drawing.Size(81, 21);
            this.tID.TabIndex = 53; 
            // 
            // frmGrupoTarifas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 131);
            this.Name = "frmGrupoTarifas";
            this.Text = "Grupos de Tarifas";
            this.Titulo = "Grupos de Tarifas";
            this.Load += new System.EventHandler(this.frmGrupoTarifas_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmGrupoTarifas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_GRUPOSBindingNavigator)).EndInit();
            this.ERP_TARIFAS_GRUPOSBindingNavigator.ResumeLayout(false);
            this.ERP_TARIFAS_GRUPOSBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_GRUPOSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarifasGruposDS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator ERP_TARIFAS_GRUPOSBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox tDescTarifa;
        private System.Windows.Forms.TextBox tCodTarifa;
        private System.Windows.Forms.TextBox tDescripcion;
        private System.Windows.Forms.TextBox tID;
        private TiendaDatos.TarifasGruposDS tarifasGruposDS;
        private System.Windows.Forms.BindingSource ERP_TARIFAS_GRUPOSBindingSource;
    }
}
