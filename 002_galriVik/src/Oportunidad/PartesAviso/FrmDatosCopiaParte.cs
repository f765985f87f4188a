/*
 * A modal dialog that collects a date and two employees, one who collects ("Recogido por") and one
 * who performs ("Realizado por"), and hands them to the caller through public fields once
 * DialogResult is OK. Each employee code box is checked when it loses focus: the code must be an
 * integer and the employee must exist, and the employee's description then appears in the
 * read-only box beside it. A checkbox next to each code box disables that box, and Aceptar then
 * stores 0 for that employee instead of looking it up. Aceptar reads the date, turns each code
 * into the employee record's Id and sets OK only if every step succeeds; otherwise it shows a
 * message and the dialog stays open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaNegocio;
using TiendaComun;

namespace galriVik.Oportunidad.PartesAviso
{
	public class FrmDatosCopiaParte : ControlFormulario.FormBase
	{
		private System.Windows.Forms.MaskedTextBox editfecha;
		private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
		private System.Windows.Forms.ToolStripButton btnacepta;
		private System.Windows.Forms.ToolStripButton btncancela;
		private System.Windows.Forms.TextBox nomrecogido;
		private System.Windows.Forms.TextBox edtcodrecogido;
		private System.Windows.Forms.Label label1;
        private CheckBox checkBox1;
        private TextBox tUsuario;
        private TextBox tCodUsuario;
        private Label label7;
        private CheckBox checkBox2;

        /// <summary>
        /// Results for the caller, filled only by btnacepta_Click. An employee field is 0 when its
        /// checkbox is ticked, or when the loaded record has no Id.
        /// </summary>
        public DateTime fecha = new DateTime();
        public int emp_recoge = 0;
        public int emp_realiza = 0;

		private System.ComponentModel.IContainer components = null;
		
		public FrmDatosCopiaParte()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// If the box is empty, both boxes are cleared and focus may leave. Non-numeric text such
        /// as "12a" shows a message, cancels and keeps the text. A numeric code with no matching
        /// employee clears both boxes and cancels.
        /// </summary>
        private void edtcodrecogido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtcodrecogido.Text != "")
            {
                //comprobamos que el valor insotrducido es un numero
                try
                {
                    // The parsed value is thrown away; this line only checks that the text is
                    // numeric, and the code is parsed again below.
                    int.Parse(edtcodrecogido.Text);
                }
                catch
                {
                    MessageBox.Show("El código de empleado introducido es incorrecto");
                    e.Cancel = true;
                    return;
                }
                //llamamos a la función que busca el Empleado_tostring
                if (TiendaNegocio.EmpleadosCN.existe_empleado(int.Parse(edtcodrecogido.Text)))
                {
                    nomrecogido.Text = TiendaNegocio.EmpleadosCN.Empleado_toString(int.Parse(edtcodrecogido.Text));
                }
                else
                {
                    mbox.msgbox("El código de Empleado indicado no existe", false);
                    edtcodrecogido.Text = "";
                    nomrecogido.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                edtcodrecogido.Text = "";
                nomrecogido.Text = "";
            }
        
        }

        /// <summary>
        /// Uses the same rules as edtcodrecogido_Validating, applied to the "Realizado por" code
        /// and its description box.
        /// </summary>
        private void tCodUsuario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodUsuario.Text != "")
            {
                //comprobamos que el valor insotrducido es un numero
                try
                {
                    int.Parse(tCodUsuario.Text);
                }
                catch
                {
                    MessageBox.Show("El código de empleado introducido es incorrecto");
                    e.Cancel = true;
                    return;
                }
                //llamamos a la función que busca el Empleado_tostring
                if (TiendaNegocio.EmpleadosCN.existe_empleado(int.Parse(tCodUsuario.Text)))
                {
                    tUsuario.Text = TiendaNegocio.EmpleadosCN.Empleado_toString(int.Parse(tCodUsuario.Text));
                }
                else
                {
                    mbox.msgbox("El código de Empleado indicado no existe", false);
                    tCodUsuario.Text = "";
                    tUsuario.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                tCodUsuario.Text = "";
                tUsuario.Text = "";
            }
        }


        /// <summary>
        /// Enter is marked handled and passed to mcontrol(1). The search key fills the code from
        /// the employee selector, and Validating checks that code when focus leaves.
        /// </summary>
        private void tCodUsuario_KeyUp(object sender, KeyEventArgs e)
        {
             //si pulainmos enter
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            //si nos piden busqueda
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                tCodUsuario.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
            }
        }

        private void edtcodrecogido_KeyUp(object sender, KeyEventArgs e)
        {
            //si pulainmos enter
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            //si nos piden busqueda
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                edtcodrecogido.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
            }
        }

        private void editfecha_KeyUp(object sender, KeyEventArgs e)
        {
             //si pulainmos enter
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(1);
            }

        }

        /// <summary>
        /// The box's text stays, but btnacepta_Click ignores it while the checkbox is ticked.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
                edtcodrecogido.Enabled = false;
            
            else
                edtcodrecogido.Enabled = true;
            
        }

        private void checkBox2_Click(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                tCodUsuario.Enabled = false;
            }
            else
            {
                tCodUsuario.Enabled = true;
            }
        }

		private void btnacepta_Click(object sender, System.EventArgs e)
		{
			// Validate returns false when a Validating handler cancels, for example on an unknown
			// employee code, so nothing is read while any input is rejected.
			if (!Validate()) return;
			//comprobamos que la fecha es correcta
			try
			{
				// Parsing uses the current culture. A partly filled mask, or a day/month order the
				// culture does not accept, throws and leaves the dialog open with fecha unchanged.
				fecha=Convert.ToDateTime(editfecha.Text);
			}
			catch
			{
				MessageBox.Show("Fecha incorrecta");
				return;
			}

            if (checkBox1.Checked)
                emp_recoge = 0;
            else
            {
                // The trimmed code is matched as text against Codigo, and the record's Id is
                // stored rather than the typed code. For example, code "15" loads its row, and
                // that row's Id becomes emp_recoge.
                if (edtcodrecogido.Text.Trim() != "")
                {
                    ErpObrMaestroEmpleados maemp = new ErpObrMaestroEmpleados();
                    // A new query object is created on each click, so no filter carries over from
                    // an earlier attempt.
                    maemp.Query.Where(maemp.Query.Codigo.Equal(edtcodrecogido.Text.Trim()));
                    if (maemp.Query.Load())
                    {
                        emp_recoge = maemp.Id.GetValueOrDefault();
                    }
                    else
                    {
                        MessageBox.Show("Empleado Incorrecto");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione Empleado de Recogida");
                    return;
                }
            }

            // The same lookup as above, for the "Realizado por" employee. Because it comes second,
            // a failure here can leave emp_recoge already set.
            if (checkBox2.Checked)
                emp_realiza = 0;
            else
            {
                if (tCodUsuario.Text.Trim() != "")
                {
                    ErpObrMaestroEmpleados maemp = new ErpObrMaestroEmpleados();
                    maemp.Query.Where(maemp.Query.Codigo.Equal(tCodUsuario.Text.Trim()));
                    if (maemp.Query.Load())
                    {
                        emp_realiza = maemp.Id.GetValueOrDefault();
                    }
                    else
                    {
                        MessageBox.Show("Empleado Incorrecto");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione Empleado de Realización");
                    return;
                }
            }


			// Assigning DialogResult closes a modal dialog. This is reached only after the date
			// and both employees have resolved.
			DialogResult=DialogResult.OK;
		}

		private void btncancela_Click(object sender, System.EventArgs e)
		{
			// Closes without setting OK, so a caller that checks for DialogResult.OK does not use
			// the fields.
			this.Close();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the designer container, which owns the binding
			// navigator.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador, no se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDatosCopiaParte));
            this.editfecha = new System.Windows.Forms.MaskedTextBox();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.nomrecogido = new System.Windows.Forms.TextBox();
            this.edtcodrecogido = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tUsuario = new System.Windows.Forms.TextBox();
            this.tCodUsuario = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.checkBox2);
            this.gradientPanel1.Controls.Add(this.checkBox1);
            this.gradientPanel1.Controls.Add(this.tUsuario);
            this.gradientPanel1.Controls.Add(this.tCodUsuario);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.nomrecogido);
            this.gradientPanel1.Controls.Add(this.edtcodrecogido);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.editfecha);
            this.gradientPanel1.Controls.Add(label14);
            this.gradientPanel1.Size = new System.Drawing.Size(602, 167);
            this.gradientPanel1.Controls.SetChildIndex(label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcodrecogido, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.nomrecogido, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodUsuario, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tUsuario, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBox2, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(602, 33);
            this.lblTitulo.Text = "Datos Partes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(602, 167);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(34, 42);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(40, 13);
            label14.TabIndex = 90;
            label14.Text = "Fecha:";
            // 
            // editfecha
            // 
            this.editfecha.Location = new System.Drawing.Point(80, 39);
            this.editfecha.Mask = "00/00/0000";
            this.editfecha.Name = "editfecha";
            this.editfecha.Size = new System.Drawing.Size(67, 21);
            this.editfecha.TabIndex = 88;
            this.editfecha.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editfecha_KeyUp);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 142);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(602, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 93;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // nomrecogido
            // 
            this.nomrecogido.BackColor = System.Drawing.Color.LemonChiffon;
            this.nomrecogido.Cursor = System.Windows.Forms.Cursors.Default;
            this.nomrecogido.Enabled = false;
            this.nomrecogido.ForeColor = System.Drawing.Color.Gray;
            this.nomrecogido.Location = new System.Drawing.Point(153, 66);
            this.nomrecogido.Name = "nomrecogido";
            this.nomrecogido.Size = new System.Drawing.Size(282, 21);
            this.nomrecogido.TabIndex = 96;
            this.nomrecogido.Tag = "I";
            // 
            // edtcodrecogido
            // 
            this.edtcodrecogido.Location = new System.Drawing.Point(80, 66);
            this.edtcodrecogido.Name = "edtcodrecogido";
            this.edtcodrecogido.Size = new System.Drawing.Size(67, 21);
            this.edtcodrecogido.TabIndex = 94;
            this.edtcodrecogido.Tag = "B";
            this.edtcodrecogido.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodrecogido_KeyUp);
            this.edtcodrecogido.Validating += new System.ComponentModel.CancelEventHandler(this.edtcodrecogido_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 95;
            this.label1.Text = "Recogido Por :";
            // 
            // tUsuario
            // 
            this.tUsuario.BackColor = System.Drawing.Color.LemonChiffon;
            this.tUsuario.Cursor = System.Windows.Forms.Cursors.Default;
            this.tUsuario.Enabled = false;
            this.tUsuario.ForeColor = System.Drawing.Color.Gray;
            this.tUsuario.Location = new System.Drawing.Point(153, 93);
            this.tUsuario.Name = "tUsuario";
            this.tUsuario.Size = new System.Drawing.Size(282, 21);
            this.tUsuario.TabIndex = 99;
            this.tUsuario.Tag = "I";
            // 
            // tCodUsuario
            // 
            this.tCodUsuario.Location = new System.Drawing.Point(80, 94);
            this.tCodUsuario.Name = "tCodUsuario";
            this.tCodUsuario.Size = new System.Drawing.Size(67, 21);
            this.tCodUsuario.TabIndex = 97;
            this.tCodUsuario.Tag = "B";
            this.tCodUsuario.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodUsuario_KeyUp);
            this.tCodUsuario.Validating += new System.ComponentModel.CancelEventHandler(this.tCodUsuario_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 98;
            this.label7.Text = "Realizado por:";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(442, 69);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(148, 17);
            this.checkBox1.TabIndex = 100;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "Utilizar empleado anterior";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(441, 93);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(148, 17);
            this.checkBox2.TabIndex = 101;
            this.checkBox2.TabStop = false;
            this.checkBox2.Text = "Utilizar empleado anterior";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Click += new System.EventHandler(this.checkBox2_Click);
            // 
            // FrmDatosCopiaParte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 167);
            this.Name = "FrmDatosCopiaParte";
            this.Text = "Datos Partes";
            this.Titulo = "Datos Partes";
            this.Load += new System.EventHandler(this.FrmDatosCopiaParte_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        private void FrmDatosCopiaParte_Load(object sender, EventArgs e)
        {
            // Pre-fills today's short date. The mask and the parse in btnacepta_Click both depend
            // on this format.
            this.editfecha.Text = DateTime.Now.ToShortDateString();
        }
	}
}
