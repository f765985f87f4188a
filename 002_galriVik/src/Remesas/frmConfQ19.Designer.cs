using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Remesas {

    partial class frmConfQ19 {

     

        #region Declarations



        #endregion



        #region Methods


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
           

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(galriVik.Remesas.frmConfQ19));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edtsuordena = new System.Windows.Forms.TextBox();
            this.edtsupresenta = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rg12 = new System.Windows.Forms.RadioButton();
            this.rg11 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rg22 = new System.Windows.Forms.RadioButton();
            this.rg21 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rg32 = new System.Windows.Forms.RadioButton();
            this.rg31 = new System.Windows.Forms.RadioButton();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox3);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.edtsupresenta);
            this.gradientPanel1.Controls.Add(this.edtsuordena);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Size = new System.Drawing.Size(504, 397);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtsuordena, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtsupresenta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(504, 33);
            this.lblTitulo.Text = "Configuración Formato Cuaderno 19";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(504, 397);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(159, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Sufijo Ordenante :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(159, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Sufijo Presentador :";
            // 
            // edtsuordena
            // 
            this.edtsuordena.Location = new System.Drawing.Point(268, 50);
            this.edtsuordena.MaxLength = 3;
            this.edtsuordena.Name = "edtsuordena";
            this.edtsuordena.Size = new System.Drawing.Size(50, 21);
            this.edtsuordena.TabIndex = 30;
            // 
            // edtsupresenta
            // 
            this.edtsupresenta.Location = new System.Drawing.Point(268, 77);
            this.edtsupresenta.MaxLength = 3;
            this.edtsupresenta.Name = "edtsupresenta";
            this.edtsupresenta.Size = new System.Drawing.Size(50, 21);
            this.edtsupresenta.TabIndex = 31;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rg12);
            this.groupBox1.Controls.Add(this.rg11);
            this.groupBox1.Location = new System.Drawing.Point(55, 135);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 84);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Formato del fichero de Salida";
            // 
            // rg12
            // 
            this.rg12.AutoSize = true;
            this.rg12.Location = new System.Drawing.Point(20, 54);
            this.rg12.Name = "rg12";
            this.rg12.Size = new System.Drawing.Size(190, 17);
            this.rg12.TabIndex = 30;
            this.rg12.Text = "Single Euro Payments Area (SEPA)";
            this.rg12.UseVisualStyleBackColor = true;
            // 
            // rg11
            // 
            this.rg11.AutoSize = true;
            this.rg11.Checked = true;
            this.rg11.Location = new System.Drawing.Point(20, 20);
            this.rg11.Name = "rg11";
            this.rg11.Size = new System.Drawing.Size(198, 17);
            this.rg11.TabIndex = 29;
            this.rg11.TabStop = true;
            this.rg11.Text = "Asociación Española de Banca (AEB)";
            this.rg11.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rg22);
            this.groupBox2.Controls.Add(this.rg21);
            this.groupBox2.Location = new System.Drawing.Point(35, 239);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(211, 81);
            this.groupBox2.TabIndex = 33;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Esquema (Solo SEPA)";
            // 
            // rg22
            // 
            this.rg22.AutoSize = true;
            this.rg22.Location = new System.Drawing.Point(20, 52);
            this.rg22.Name = "rg22";
            this.rg22.Size = new System.Drawing.Size(185, 17);
            this.rg22.TabIndex = 30;
            this.rg22.Text = "Adeudos Intermacionales (CORE)";
            this.rg22.UseVisualStyleBackColor = true;
            // 
            // rg21
            // 
            this.rg21.AutoSize = true;
            this.rg21.Checked = true;
            this.rg21.Location = new System.Drawing.Point(20, 20);
            this.rg21.Name = "rg21";
            this.rg21.Size = new System.Drawing.Size(166, 17);
            this.rg21.TabIndex = 29;
            this.rg21.TabStop = true;
            this.rg21.Text = "Adeudos Nacionales (CORE1)";
            this.rg21.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rg32);
            this.groupBox3.Controls.Add(this.rg31);
            this.groupBox3.Location = new System.Drawing.Point(268, 239);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(211, 81);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tipo de Adeudos (Solo SEPA)";
            // 
            // rg32
            // 
            this.rg32.AutoSize = true;
            this.rg32.Location = new System.Drawing.Point(20, 52);
            this.rg32.Name = "rg32";
            this.rg32.Size = new System.Drawing.Size(66, 17);
            this.rg32.TabIndex = 30;
            this.rg32.Text = "Primeros";
            this.rg32.UseVisualStyleBackColor = true;
            // 
            // rg31
            // 
            this.rg31.AutoSize = true;
            this.rg31.Checked = true;
            this.rg31.Location = new System.Drawing.Point(20, 20);
            this.rg31.Name = "rg31";
            this.rg31.Size = new System.Drawing.Size(84, 17);
            this.rg31.TabIndex = 29;
            this.rg31.TabStop = true;
            this.rg31.Text = "Recurrentes";
            this.rg31.UseVisualStyleBackColor = true;
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevo,
            this.bImprimirRejilla});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 368);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(504, 29);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 77;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bNuevo
            // 
            this.bNuevo.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(74, 26);
            this.bNuevo.Text = "Aceptar";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = global::galriVik.Resource22.process_stop;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(79, 26);
            this.bImprimirRejilla.Text = "Cancelar";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(41, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(397, 13);
            this.label3.TabIndex = 78;
            this.label3.Text = "* En Primer Lugar Se Tomarán Los Sufijos Configurados en el Banco de la Remesa";
            // 
            // frmConfQ19
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 397);
            this.Name = "frmConfQ19";
            this.Text = "Configuración Formato Cuaderno 19";
            this.Titulo = "Configuración Formato Cuaderno 19";
            this.Load += new System.EventHandler(this.frmConfQ19_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }

}
