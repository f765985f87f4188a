namespace galriVik.Cuadros_de_Mando
{
  partial class frmdetalleCuadro
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmdetalleCuadro));
      this.dvstocks = new System.Windows.Forms.DataGridView();
      this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
      this.bSalir = new System.Windows.Forms.ToolStripButton();
      this.panelbajo = new System.Windows.Forms.Panel();
      this.rejilla2 = new System.Windows.Forms.DataGridView();
      this.cabecera = new System.Windows.Forms.Label();
      this.gradientPanel1.SuspendLayout();
      this.pannel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dvstocks)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
      this.eRP_FAMILIABindingNavigator.SuspendLayout();
      this.panelbajo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.rejilla2)).BeginInit();
      this.SuspendLayout();
      // 
      // gradientPanel1
      // 
      this.gradientPanel1.Controls.Add(this.dvstocks);
      this.gradientPanel1.Controls.Add(this.panelbajo);
      this.gradientPanel1.Controls.Add(this.eRP_FAMILIABindingNavigator);
      this.gradientPanel1.Size = new System.Drawing.Size(874, 600);
      this.gradientPanel1.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.panelbajo, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.dvstocks, 0);
      // 
      // lblTitulo
      // 
      this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
      this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
      this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
      this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblTitulo.Size = new System.Drawing.Size(874, 33);
      // 
      // pannel3
      // 
      this.pannel3.Size = new System.Drawing.Size(874, 600);
      // 
      // dvstocks
      // 
      this.dvstocks.AllowUserToAddRows = false;
      this.dvstocks.AllowUserToDeleteRows = false;
      this.dvstocks.BackgroundColor = System.Drawing.Color.White;
      this.dvstocks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dvstocks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dvstocks.Location = new System.Drawing.Point(0, 33);
      this.dvstocks.Name = "dvstocks";
      this.dvstocks.ReadOnly = true;
      this.dvstocks.RowHeadersVisible = false;
      this.dvstocks.Size = new System.Drawing.Size(874, 258);
      this.dvstocks.TabIndex = 69;
      // 
      // eRP_FAMILIABindingNavigator
      // 
      this.eRP_FAMILIABindingNavigator.AddNewItem = null;
      this.eRP_FAMILIABindingNavigator.CountItem = null;
      this.eRP_FAMILIABindingNavigator.DeleteItem = null;
      this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSalir});
      this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 571);
      this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
      this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
      this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
      this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
      this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
      this.eRP_FAMILIABindingNavigator.PositionItem = null;
      this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(874, 29);
      this.eRP_FAMILIABindingNavigator.TabIndex = 70;
      this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
      // 
      // bSalir
      // 
      this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.bSalir.Image = global::galriVik.Resource22.system_log_out;
      this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.bSalir.Name = "bSalir";
      this.bSalir.Size = new System.Drawing.Size(78, 26);
      this.bSalir.Text = "ESC Salir";
      this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
      // 
      // panelbajo
      // 
      this.panelbajo.Controls.Add(this.rejilla2);
      this.panelbajo.Controls.Add(this.cabecera);
      this.panelbajo.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelbajo.Location = new System.Drawing.Point(0, 291);
      this.panelbajo.Name = "panelbajo";
      this.panelbajo.Size = new System.Drawing.Size(874, 280);
      this.panelbajo.TabIndex = 72;
      // 
      // rejilla2
      // 
      this.rejilla2.AllowUserToAddRows = false;
      this.rejilla2.AllowUserToDeleteRows = false;
      this.rejilla2.BackgroundColor = System.Drawing.Color.White;
      this.rejilla2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.rejilla2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.rejilla2.Location = new System.Drawing.Point(0, 23);
      this.rejilla2.Name = "rejilla2";
      this.rejilla2.ReadOnly = true;
      this.rejilla2.RowHeadersVisible = false;
      this.rejilla2.Size = new System.Drawing.Size(874, 257);
      this.rejilla2.TabIndex = 70;
      this.rejilla2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.rejilla2_CellContentClick);
      // 
      // cabecera
      // 
      this.cabecera.Dock = System.Windows.Forms.DockStyle.Top;
      this.cabecera.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cabecera.Location = new System.Drawing.Point(0, 0);
      this.cabecera.Name = "cabecera";
      this.cabecera.Size = new System.Drawing.Size(874, 23);
      this.cabecera.TabIndex = 71;
      this.cabecera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // frmdetalleCuadro
      // 
      this._cambiatitulo = false;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(874, 600);
      this.Name = "frmdetalleCuadro";
      this.Text = "Texto";
      this.Load += new System.EventHandler(this.frmdetalleCuadro_Load);
      this.gradientPanel1.ResumeLayout(false);
      this.gradientPanel1.PerformLayout();
      this.pannel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dvstocks)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
      this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
      this.eRP_FAMILIABindingNavigator.PerformLayout();
      this.panelbajo.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.rejilla2)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
    private System.Data.DataSet Datos;
    private System.Data.DataSet Datos2;
    private System.Windows.Forms.DataGridView dvstocks;
    private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
    private System.Windows.Forms.ToolStripButton bSalir;
    private System.Windows.Forms.Panel panelbajo;
    private System.Windows.Forms.DataGridView rejilla2;
    private System.Windows.Forms.Label cabecera;


  }
}
