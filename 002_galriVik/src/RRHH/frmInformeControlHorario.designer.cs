namespace galriVik.RRHH
{
    partial class frmInformeControlHorario
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.BindingNavigator ERP_OFERTAS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInformeControlHorario));
            this.ERP_OFERTAS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.checkusuarios = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkmeses = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbejercicio = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OFERTAS_NAV)).BeginInit();
            this.ERP_OFERTAS_NAV.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.button4);
            this.gradientPanel1.Controls.Add(this.button3);
            this.gradientPanel1.Controls.Add(this.button2);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.cmbejercicio);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.chkmeses);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.checkusuarios);
            this.gradientPanel1.Controls.Add(this.ERP_OFERTAS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 364);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OFERTAS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkusuarios, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkmeses, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbejercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Generar informe de control horario de empleados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 364);
            // 
            // ERP_OFERTAS_NAV
            // 
            this.ERP_OFERTAS_NAV.AddNewItem = null;
            this.ERP_OFERTAS_NAV.CountItem = null;
            this.ERP_OFERTAS_NAV.DeleteItem = null;
            this.ERP_OFERTAS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OFERTAS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator1,
            this.bSalir});
            this.ERP_OFERTAS_NAV.Location = new System.Drawing.Point(0, 335);
            this.ERP_OFERTAS_NAV.MoveFirstItem = null;
            this.ERP_OFERTAS_NAV.MoveLastItem = null;
            this.ERP_OFERTAS_NAV.MoveNextItem = null;
            this.ERP_OFERTAS_NAV.MovePreviousItem = null;
            this.ERP_OFERTAS_NAV.Name = "ERP_OFERTAS_NAV";
            this.ERP_OFERTAS_NAV.PositionItem = null;
            this.ERP_OFERTAS_NAV.Size = new System.Drawing.Size(800, 29);
            this.ERP_OFERTAS_NAV.TabIndex = 46;
            this.ERP_OFERTAS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(119, 26);
            this.bGuardar.Text = "Generar Informe";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // checkusuarios
            // 
            this.checkusuarios.CheckOnClick = true;
            this.checkusuarios.FormattingEnabled = true;
            this.checkusuarios.Location = new System.Drawing.Point(78, 78);
            this.checkusuarios.Name = "checkusuarios";
            this.checkusuarios.Size = new System.Drawing.Size(219, 196);
            this.checkusuarios.TabIndex = 47;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(160, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Usuarios";
            // 
            // chkmeses
            // 
            this.chkmeses.CheckOnClick = true;
            this.chkmeses.FormattingEnabled = true;
            this.chkmeses.Items.AddRange(new object[] {
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.chkmeses.Location = new System.Drawing.Point(350, 78);
            this.chkmeses.Name = "chkmeses";
            this.chkmeses.Size = new System.Drawing.Size(166, 196);
            this.chkmeses.TabIndex = 49;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(375, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "Usuarios";
            // 
            // cmbejercicio
            // 
            this.cmbejercicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbejercicio.FormattingEnabled = true;
            this.cmbejercicio.Location = new System.Drawing.Point(551, 78);
            this.cmbejercicio.Name = "cmbejercicio";
            this.cmbejercicio.Size = new System.Drawing.Size(121, 21);
            this.cmbejercicio.TabIndex = 51;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(590, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 52;
            this.label3.Text = "Año";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(78, 280);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(103, 23);
            this.button1.TabIndex = 29;
            this.button1.Text = "Marcar Todos";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(194, 280);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(103, 23);
            this.button2.TabIndex = 53;
            this.button2.Text = "Desmarcar Todos";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(332, 280);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(99, 23);
            this.button3.TabIndex = 54;
            this.button3.Text = "Marcar Todos";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(437, 280);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(99, 23);
            this.button4.TabIndex = 55;
            this.button4.Text = "Desmarcar Todos";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // frmInformeControlHorario
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 364);
            this.Name = "frmInformeControlHorario";
            this.Titulo = "Generar informe de control horario de empleados";
            this.Load += new System.EventHandler(this.frmInformeControlHorario_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OFERTAS_NAV)).EndInit();
            this.ERP_OFERTAS_NAV.ResumeLayout(false);
            this.ERP_OFERTAS_NAV.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.CheckedListBox checkusuarios;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbejercicio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox chkmeses;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
    }
}
