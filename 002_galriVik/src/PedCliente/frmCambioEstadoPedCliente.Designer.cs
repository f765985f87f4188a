namespace galriVik.PedCliente
{
    partial class frmCambioEstadoPedCliente
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.eRP_OPORTUNIDADBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cbEstado = new System.Windows.Forms.ComboBox();
            this.estadoPedClienteDS1 = new TiendaDatos.EstadoPedClienteDS();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDADBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedClienteDS1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.cbEstado);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(317, 188);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_OPORTUNIDADBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbEstado, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(317, 33);
            this.lblTitulo.Text = "Estado del pedido";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(317, 188);
            // 
            // eRP_OPORTUNIDADBindingNavigator
            // 
            this.eRP_OPORTUNIDADBindingNavigator.AddNewItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.CountItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.DeleteItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_OPORTUNIDADBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_OPORTUNIDADBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 159);
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Name = "eRP_OPORTUNIDADBindingNavigator";
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Size = new System.Drawing.Size(317, 29);
            this.eRP_OPORTUNIDADBindingNavigator.TabIndex = 29;
            this.eRP_OPORTUNIDADBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Properties.Resources.media_floppy;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator1.Visible = false;
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Visible = false;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Seleccione estado del pedido:";
            // 
            // cbEstado
            // 
            this.cbEstado.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.estadoPedClienteDS1, "ERP_ESTADO_PEDIDOS_CLIENTE.estcli_desc", true));
            this.cbEstado.DataSource = this.estadoPedClienteDS1;
            this.cbEstado.DisplayMember = "ERP_ESTADO_PEDIDOS_CLIENTE.estcli_desc";
            this.cbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEstado.FormattingEnabled = true;
            this.cbEstado.Location = new System.Drawing.Point(26, 74);
            this.cbEstado.Name = "cbEstado";
            this.cbEstado.Size = new System.Drawing.Size(254, 21);
            this.cbEstado.TabIndex = 31;
            this.cbEstado.ValueMember = "ERP_ESTADO_PEDIDOS_CLIENTE.estcli_id";
            // 
            // estadoPedClienteDS1
            // 
            this.estadoPedClienteDS1.DataSetName = "EstadoPedClienteDS";
            this.estadoPedClienteDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmCambioEstadoPedCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 188);
            this.Name = "frmCambioEstadoPedCliente";
            this.Text = "Estado del pedido";
            this.Titulo = "Estado del pedido";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmCambioEstadoPedCliente_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCambioEstado_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadoPedClienteDS1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cbEstado;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private TiendaDatos.EstadoPedClienteDS estadoPedClienteDS1;



    }
}
