/*
 * Dialog for editing a configuration entry: the caller sets the public fields nombre, descripcion,
 * contenido and activo, the Load handler copies them into the controls, and Aceptar validates the
 * input and copies it back before setting DialogResult to OK. The content box and its label start
 * hidden and are toggled with Ctrl+O, yet their text is copied back on accept either way.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using EntitySpaces.Core;
namespace galriVik.Configuracion
{
	public class Frmnuevocfg : ControlFormulario.FormBase
	{		
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        internal System.Windows.Forms.TextBox edtnombre;
        internal System.Windows.Forms.TextBox panelobservaciones;
        private System.Windows.Forms.CheckBox checkBox1;
        internal System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// These fields are both the input and the output of the dialog; only Aceptar writes them
        /// back, so after Cancelar they keep the values the caller set.
        /// </summary>
        public string nombre = "";
        public string descripcion="";
        public string contenido="";
        public bool activo=false;
        private System.ComponentModel.IContainer components = null;
		// CONSTRUCTOR
		public Frmnuevocfg()
		{
			InitializeComponent();			
		}

        private void label1_Click(object sender, EventArgs e)
        {

        }

        //Click en ACEPTAR
		private void btnacepta_Click(object sender, System.EventArgs e)
		{
			//VALIDAR FORMULARIO
            if (edtnombre.Text.Trim() == "")
            {
                MessageBox.Show("Rellene Nombre");
            }
            else
                if(panelobservaciones.Text.Trim()=="")
                {
                    MessageBox.Show("Rellene descripcion");
                }
                else
                {
                    //Rellenar datos formulario
                    nombre = edtnombre.Text;
                    // The description is stored trimmed, while the name is kept exactly as typed
                    // even though a blank-only name is rejected.
                    descripcion = panelobservaciones.Text.Trim();
                    activo = checkBox1.Checked;
                    contenido = textBox1.Text;
                    
                    // Setting DialogResult on a modally shown form closes it; while validation
                    // fails the form stays open.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
		}

		//Click en CANCELAR
		private void btncancela_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		
		private void Frmnuevocfg_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Return)
                mcontrol(1);
            // Ctrl+O flips the visibility of the content box and its label together, so they are
            // always shown or hidden as a pair.
            if (e.Control && e.KeyCode==Keys.O)
            {
                textBox1.Visible = !textBox1.Visible;
                label1.Visible = !label1.Visible;
            }
            
		}

		



        private void Frmnuevocfg_Load(object sender, System.EventArgs e)
        {
            edtnombre.Text = nombre;
            // The chained assignment writes the description into the box and stores that same
            // value back into the field.
            descripcion=panelobservaciones.Text=descripcion;
            checkBox1.Checked =activo; 
            textBox1.Text=contenido;
        }



        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Método InitializeComponent
		/// <summary>
		/// Método necesario para la compatibilidad con el Diseñador.
		/// No se puede modificar el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frmnuevocfg));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.edtnombre = new System.Windows.Forms.TextBox();
            this.panelobservaciones = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label nombrelabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label labeldes = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(this.textBox1);
            gradientPanel1.Controls.Add(this.label1);
            gradientPanel1.Controls.Add(this.checkBox1);
            gradientPanel1.Controls.Add(labeldes);
            gradientPanel1.Controls.Add(this.panelobservaciones);
            gradientPanel1.Controls.Add(nombrelabel);
            gradientPanel1.Controls.Add(this.edtnombre);
            gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            gradientPanel1.Size = new Size(414, 322);
            gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            gradientPanel1.Controls.SetChildIndex(this.edtnombre, 0);
            gradientPanel1.Controls.SetChildIndex(nombrelabel, 0);
            gradientPanel1.Controls.SetChildIndex(this.panelobservaciones, 0);
            gradientPanel1.Controls.SetChildIndex(labeldes, 0);
            gradientPanel1.Controls.SetChildIndex(this.checkBox1, 0);
            gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            gradientPanel1.Controls.SetChildIndex(this.textBox1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(414, 33);
            this.lblTitulo.Text = "Configurar Cfg";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(414, 322);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new Point(0, 297);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(414, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 55;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // edtnombre
            // 
            this.edtnombre.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.edtnombre.Location = new System.Drawing.Point(80, 51);
            this.edtnombre.Name = "edtnombre";
            this.edtnombre.Size = new System.Drawing.Size(298, 21);
            this.edtnombre.TabIndex = 57;
            // 
            // panelobservaciones
            // 
            this.panelobservaciones.BackColor = System.Drawing.SystemColors.Info;
            this.panelobservaciones.Location = new System.Drawing.Point(80, 78);
            this.panelobservaciones.Multiline = true;
            this.panelobservaciones.Name = "panelobservaciones";
            this.panelobservaciones.ScrollBars = ScrollBars.Vertical;
            this.panelobservaciones.Size = new System.Drawing.Size(298, 82);
            this.panelobservaciones.TabIndex = 58;
            this.panelobservaciones.Tag = "M";
            // 
            // nombrelabel
            // 
            nombrelabel.AutoSize = true;
            nombrelabel.Location = new System.Drawing.Point(26, 51);
            nombrelabel.Name = "nombrelabel";
            nombrelabel.Size = new System.Drawing.Size(48, 13);
            nombrelabel.TabIndex = 56;
            nombrelabel.Text = "Nombre:";
            // 
            // labeldes
            // 
            labeldes.AutoSize = true;
            labeldes.Location = new System.Drawing.Point(12, 81);
            labeldes.Name = "labeldes";
            labeldes.Size = new System.Drawing.Size(65, 13);
            labeldes.TabIndex = 59;
            labeldes.Text = "Descripción:";
            labeldes.Click += new System.EventHandler(this.label1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(80, 167);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(56, 17);
            this.checkBox1.TabIndex = 60;
            this.checkBox1.Text = "Activo";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Info;
            this.textBox1.Location = new System.Drawing.Point(80, 193);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(298, 82);
            this.textBox1.TabIndex = 63;
            this.textBox1.Tag = "M";
            this.textBox1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 193);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 61;
            this.label1.Text = "Contenido:";
            this.label1.Visible = false;
            // 
            // Frmnuevocfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(414, 322);
            this.Name = "Frmnuevocfg";
            this.Text = "Configurar Cfg";
            this.Titulo = "Configurar Cfg";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Frmnuevocfg_KeyUp);
            this.Load += new System.EventHandler(this.Frmnuevocfg_Load);
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

       
        

	}
}
