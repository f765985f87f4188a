namespace galriVik.Almacenes
{
    partial class ctrlDetalleControlAlmacen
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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
          this.dtproductos = new System.Windows.Forms.DataGridView();
          this.btnpropuesta = new System.Windows.Forms.Button();
          ((System.ComponentModel.ISupportInitialize)(this.dtproductos)).BeginInit();
          this.SuspendLayout();
          // 
          // dtproductos
          // 
          this.dtproductos.AllowUserToAddRows = false;
          this.dtproductos.AllowUserToDeleteRows = false;
          this.dtproductos.AllowUserToOrderColumns = true;
          this.dtproductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                      | System.Windows.Forms.AnchorStyles.Left)
                      | System.Windows.Forms.AnchorStyles.Right)));
          this.dtproductos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
          this.dtproductos.Location = new System.Drawing.Point(0, 0);
          this.dtproductos.Name = "dtproductos";
          this.dtproductos.ReadOnly = true;
          this.dtproductos.Size = new System.Drawing.Size(708, 394);
          this.dtproductos.TabIndex = 0;
          // 
          // btnpropuesta
          // 
          this.btnpropuesta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.btnpropuesta.Location = new System.Drawing.Point(588, 400);
          this.btnpropuesta.Name = "btnpropuesta";
          this.btnpropuesta.Size = new System.Drawing.Size(117, 23);
          this.btnpropuesta.TabIndex = 5;
          this.btnpropuesta.Text = "Propuesta de pedido";
          this.btnpropuesta.UseVisualStyleBackColor = true;
          this.btnpropuesta.Click += new System.EventHandler(this.btnpropuesta_Click);
          // 
          // ctrlDetalleControlAlmacen
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.btnpropuesta);
          this.Controls.Add(this.dtproductos);
          this.Name = "ctrlDetalleControlAlmacen";
          this.Size = new System.Drawing.Size(708, 426);
          this.Load += new System.EventHandler(this.ctrlDetalleControlAlmacen_Load);
          ((System.ComponentModel.ISupportInitialize)(this.dtproductos)).EndInit();
          this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dtproductos;
        private System.Windows.Forms.Button btnpropuesta;
    }
}
