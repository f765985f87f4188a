namespace galriVik.Almacenes 
{
    partial class ctrlControlAlmacen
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
            this.tabAlmacenes = new System.Windows.Forms.TabControl();
            this.pnnavegador = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAlmacenes
            // 
            this.tabAlmacenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAlmacenes.Location = new System.Drawing.Point(0, 100);
            this.tabAlmacenes.Name = "tabAlmacenes";
            this.tabAlmacenes.SelectedIndex = 0;
            this.tabAlmacenes.Size = new System.Drawing.Size(705, 381);
            this.tabAlmacenes.TabIndex = 0;
            // 
            // pnnavegador
            // 
            this.pnnavegador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnnavegador.Location = new System.Drawing.Point(3, 16);
            this.pnnavegador.Name = "pnnavegador";
            this.pnnavegador.Size = new System.Drawing.Size(699, 81);
            this.pnnavegador.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnnavegador);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(705, 100);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Almacenes...";
            // 
            // ctrlControlAlmacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabAlmacenes);
            this.Controls.Add(this.groupBox1);
            this.Name = "ctrlControlAlmacen";
            this.Size = new System.Drawing.Size(705, 481);
            this.Load += new System.EventHandler(this.ctrlControlAlmacen_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabAlmacenes;
        private System.Windows.Forms.FlowLayoutPanel pnnavegador;
        private System.Windows.Forms.GroupBox groupBox1;



    }
}
