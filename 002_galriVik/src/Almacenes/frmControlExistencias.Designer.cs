namespace galriVik.Almacenes      
{
  partial class frmControlExistencias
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
    /// el contenido de este método con el editor de código.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmControlExistencias));
      this.pnalmacenes = new System.Windows.Forms.Panel();
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
      this.bSalir = new System.Windows.Forms.ToolStripButton();
      this.gradientPanel1.SuspendLayout();
      this.pannel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
      this.SuspendLayout();
            // 
            // gradientPanel1
            // 
      this.gradientPanel1.Controls.Add(this.pnalmacenes);
      this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
      this.gradientPanel1.Size = new System.Drawing.Size(892, 618);
      this.gradientPanel1.TabIndex = 28;
      this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.pnalmacenes, 0);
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
      this.lblTitulo.Size = new System.Drawing.Size(892, 33);
      this.lblTitulo.Text = "Control Automático de existencias";
            // 
            // pannel3
            // 
      this.pannel3.Size = new System.Drawing.Size(892, 618);
            // 
            // pnalmacenes
            // 
      this.pnalmacenes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnalmacenes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnalmacenes.Location = new System.Drawing.Point(0, 33);
      this.pnalmacenes.Name = "pnalmacenes";
      this.pnalmacenes.Size = new System.Drawing.Size(892, 556);
      this.pnalmacenes.TabIndex = 7;
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSalir});
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 589);
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(892, 29);
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 67;
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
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
            // frmControlExistencias
            // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(892, 618);
      this.Name = "frmControlExistencias";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Control Automático de existencias";
      this.Titulo = "Control Automático de existencias";
      this.Load += new System.EventHandler(this.frmControlExistencias_Load);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmControlExistencias_KeyUp);
      this.gradientPanel1.ResumeLayout(false);
      this.gradientPanel1.PerformLayout();
      this.pannel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
      this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion
    private System.Windows.Forms.Panel pnalmacenes;
    private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
    private System.Windows.Forms.ToolStripButton bSalir;



  }
}
