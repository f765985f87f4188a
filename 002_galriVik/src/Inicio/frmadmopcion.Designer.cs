namespace galriVik.Inicio
{
	partial class frmadmopcion
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(galriVik.Inicio.frmadmopcion));
            this.treepermisos = new System.Windows.Forms.TreeView();
            this.eRP_USUARIOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.L1 = new System.Windows.Forms.TextBox();
            this.L2 = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lbltexto1 = new System.Windows.Forms.Label();
            this.lbltexto2 = new System.Windows.Forms.Label();
            this.Icono = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_USUARIOBindingNavigator)).BeginInit();
            this.eRP_USUARIOBindingNavigator.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Icono)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.listBox1);
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.treepermisos);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.L2);
            this.gradientPanel1.Controls.Add(this.L1);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.eRP_USUARIOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(898, 579);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_USUARIOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.L1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.L2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.treepermisos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.listBox1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(898, 33);
            this.lblTitulo.Text = "Configuración de Opción de Acceso Directo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(898, 579);
            // 
            // treepermisos
            // 
            this.treepermisos.Dock = System.Windows.Forms.DockStyle.Left;
            this.treepermisos.FullRowSelect = true;
            this.treepermisos.HideSelection = false;
            this.treepermisos.Location = new System.Drawing.Point(0, 67);
            this.treepermisos.Name = "treepermisos";
            this.treepermisos.Size = new System.Drawing.Size(343, 483);
            this.treepermisos.TabIndex = 29;
            // 
            // eRP_USUARIOBindingNavigator
            // 
            this.eRP_USUARIOBindingNavigator.AddNewItem = null;
            this.eRP_USUARIOBindingNavigator.CountItem = null;
            this.eRP_USUARIOBindingNavigator.DeleteItem = null;
            this.eRP_USUARIOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_USUARIOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.eRP_USUARIOBindingNavigator.Location = new System.Drawing.Point(0, 550);
            this.eRP_USUARIOBindingNavigator.MoveFirstItem = null;
            this.eRP_USUARIOBindingNavigator.MoveLastItem = null;
            this.eRP_USUARIOBindingNavigator.MoveNextItem = null;
            this.eRP_USUARIOBindingNavigator.MovePreviousItem = null;
            this.eRP_USUARIOBindingNavigator.Name = "eRP_USUARIOBindingNavigator";
            this.eRP_USUARIOBindingNavigator.PositionItem = null;
            this.eRP_USUARIOBindingNavigator.Size = new System.Drawing.Size(898, 29);
            this.eRP_USUARIOBindingNavigator.TabIndex = 30;
            this.eRP_USUARIOBindingNavigator.Text = "bindingNavigator1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(125, 26);
            this.bBuscar.Text = "Guardar Cambios";
            this.bBuscar.ToolTipText = "F3";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(387, 67);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(244, 483);
            this.listBox1.TabIndex = 31;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(898, 34);
            this.panel3.TabIndex = 33;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(343, 67);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(44, 483);
            this.panel4.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(340, 23);
            this.label1.TabIndex = 35;
            this.label1.Text = "Seleccione la opción de Menú";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(384, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(247, 23);
            this.label2.TabIndex = 36;
            this.label2.Text = "Seleccione la Imagen";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(692, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 23);
            this.label3.TabIndex = 37;
            this.label3.Text = "Línea 1 de Texto";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(692, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 23);
            this.label4.TabIndex = 38;
            this.label4.Text = "Línea 2 de Texto";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L1
            // 
            this.L1.Location = new System.Drawing.Point(684, 115);
            this.L1.Name = "L1";
            this.L1.Size = new System.Drawing.Size(168, 21);
            this.L1.TabIndex = 39;
            this.L1.Validated += new System.EventHandler(this.L1_Validated);
            // 
            // L2
            // 
            this.L2.Location = new System.Drawing.Point(684, 196);
            this.L2.Name = "L2";
            this.L2.Size = new System.Drawing.Size(168, 21);
            this.L2.TabIndex = 40;
            this.L2.Validated += new System.EventHandler(this.L2_Validated);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lbltexto1);
            this.panel5.Controls.Add(this.lbltexto2);
            this.panel5.Controls.Add(this.Icono);
            this.panel5.Location = new System.Drawing.Point(22, 39);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(146, 146);
            this.panel5.TabIndex = 41;
            // 
            // lbltexto1
            // 
            this.lbltexto1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbltexto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltexto1.Location = new System.Drawing.Point(0, 118);
            this.lbltexto1.Name = "lbltexto1";
            this.lbltexto1.Size = new System.Drawing.Size(146, 14);
            this.lbltexto1.TabIndex = 41;
            this.lbltexto1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbltexto2
            // 
            this.lbltexto2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbltexto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltexto2.Location = new System.Drawing.Point(0, 132);
            this.lbltexto2.Name = "lbltexto2";
            this.lbltexto2.Size = new System.Drawing.Size(146, 14);
            this.lbltexto2.TabIndex = 40;
            this.lbltexto2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Icono
            // 
            this.Icono.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Icono.Location = new System.Drawing.Point(15, 0);
            this.Icono.Name = "Icono";
            this.Icono.Size = new System.Drawing.Size(116, 116);
            this.Icono.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Icono.TabIndex = 0;
            this.Icono.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Location = new System.Drawing.Point(670, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 230);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vista Previa";
            // 
            // frmadmopcion
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 579);
            this.Name = "frmadmopcion";
            this.Titulo = "Configuración de Opción de Acceso Directo";
            this.Load += new System.EventHandler(this.frmadmopcion_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_USUARIOBindingNavigator)).EndInit();
            this.eRP_USUARIOBindingNavigator.ResumeLayout(false);
            this.eRP_USUARIOBindingNavigator.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Icono)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		private System.Windows.Forms.TreeView treepermisos;
		private System.Windows.Forms.BindingNavigator eRP_USUARIOBindingNavigator;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bBuscar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.TextBox L2;
		private System.Windows.Forms.TextBox L1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label lbltexto1;
		private System.Windows.Forms.Label lbltexto2;
		private System.Windows.Forms.PictureBox Icono;
	}
}
