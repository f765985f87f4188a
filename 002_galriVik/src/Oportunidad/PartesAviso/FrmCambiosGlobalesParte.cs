/*
 * Applies one bulk change to a list of work-part records given by primary key. The user can set
 * the employee who picked a part up and the employee who carried it out. Each code box is checked
 * in its Validating handler, which parses the code, looks up the employee and shows the name
 * beside it. On accept the form validates again, asks for confirmation through a loading-wrapper
 * helper and then loads, edits and saves each listed record in turn.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaDatos.ContadorDSTableAdapters;
using TiendaNegocio;
using galriVik.Genericas;


namespace galriVik.Oportunidad.PartesAviso
{
	public class FrmCambiosGlobalesParte : ControlFormulario.FormBase
	{
		private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
		private System.Windows.Forms.ToolStripButton btnacepta;
		private System.Windows.Forms.ToolStripButton btncancela;
		private System.Windows.Forms.ToolStripButton bBuscar;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox edtcodrecogido;
		private System.Windows.Forms.TextBox nomrecogido;
		private TextBox tUsuario;
		private TextBox tCodUsuario;
		private Label label7;
		/// <summary>
		/// Primary keys of the records to update; the constructor replaces this empty list with the
		/// caller's list.
		/// </summary>
		private List<int> Partes = new List<int>();



		private bool validando = false;
		private System.ComponentModel.IContainer components = null;

		public FrmCambiosGlobalesParte(List<int> _partes)
		{
			InitializeComponent();
			Partes = _partes;

		}


		private void editpropietario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void Inicializar_Combo_Apartado(int obra)
		{
			
		}

		private void Inicializar_Combo_estado()
		{
		}


		private void FrmCambiosGlobalesParte_Load(object sender, System.EventArgs e)
		{

		}

		private void btncancela_Click(object sender, System.EventArgs e)
		{
			this.Close();

		}

		private void btnacepta_Click(object sender, System.EventArgs e)
		{
			if (this.Validate())
			{
				// A code counts as entered only when it is neither blank nor "0"; for example ""
				// and "15" runs the update, while "" and "0" skips it.
				if ((edtcodrecogido.Text.Trim() != "" && edtcodrecogido.Text.Trim() !="0") || (tCodUsuario.Text.Trim() != "" && tCodUsuario.Text.Trim() !="0"))
				{
					Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Modificando Partes, Por Favor Espere", new Funciones_Estandar.Funcion(procesa_elementos), "¿Estás seguro que deseas realizar los cambios en todos los Partes seleccionados?", true);
				}
				// The form closes whether or not the update ran.
				this.Close();
			}
		}

		private void procesa_elementos()
		{
			// One entity object is reused for every key, so QueryReset clears the previous query
			// before each load.
			ErpPartesAviso P = new ErpPartesAviso();
			for (int i=0;i<Partes.Count;i++)
			{
				P.QueryReset();
				P.LoadByPrimaryKey(Partes[i]);
				
					// A blank box leaves that column as loaded; a filled one stores the id that
					// Devuelve_Id_Empleado returns for the entered employee code, whose text
					// already passed the Validating parse.
					if (edtcodrecogido.Text.Trim() != "")
					{
						P.ParteUsuarioCreaId =  EmpleadosCN.Devuelve_Id_Empleado(int.Parse(edtcodrecogido.Text.Trim()));
					}
					if (tCodUsuario.Text.Trim() != "")
					{
						P.ParteUsuarioRealizaId = EmpleadosCN.Devuelve_Id_Empleado(int.Parse(tCodUsuario.Text.Trim()));
					}
				// There is one Save call per key, inside the loop.
				P.Save();

			}
		}

	

		/// <summary>
		/// Gets the next number of the given counter for sEjercicio inside its own transaction on
		/// the common connection; on any exception the transaction, if started, is rolled back and
		/// -1 is returned.
		/// </summary>
		private static int secuenciaDOC(TiendaComun.Enumerados.TipoContador contador, string sEjercicio)
		{
			int resul = -1;

			// Se establece la transaccion sobre los adaptadores
			SqlTransaction transaccion = null;
			try
			{
				SqlConnection conexion = new SqlConnection(ConfigSQL.Comun);
				conexion.Open();

				transaccion = conexion.BeginTransaction();

				ContadorDA da = new ContadorDA();
				da._estableceTransaccionAdapter(transaccion);
				resul = da.SiguienteNumero(contador, sEjercicio, "", TiendaComun.EmpresaData.Empresa);

				transaccion.Commit();
			}
			catch
			{
				if (transaccion != null)
				{
					transaccion.Rollback();
				}
				resul = -1;
			}

			return resul;

		}

		private void editpropietario_Leave(object sender, System.EventArgs e)
		{
			// Hiding the search button also turns off the search shortcut in
			// FrmCambiosGlobalesParte_KeyUp.
			bBuscar.Visible = false;
		}

		private void editpropietario_Enter(object sender, System.EventArgs e)
		{
			bBuscar.Visible = true;
		}

		private void FrmCambiosGlobalesParte_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The search key acts only while the search button is visible.
			if (e.KeyCode == KeyData.tbusca && bBuscar.Visible == true)
			{
				e.Handled = true;
				bBuscar_Click(sender, e);
			}
			// Return is passed to mcontrol with 1 and marked handled.
			if (e.KeyCode == (Keys.Return))
			{
				mcontrol(1);
				e.Handled = true;
			}
		}

		private void bBuscar_Click(object sender, System.EventArgs e)
		{
			// The picker fills whichever code box has focus; with any other control active nothing
			// happens.
			switch (this.ActiveControl.Name)
			{
				
				case "tCodUsuario":
					tCodUsuario.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados,true,false);
					break;
				case "edtcodrecogido":
					edtcodrecogido.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados,true,false);
					break;

			}
		}

		private void editcodclt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
		}

		private void Inicializar_Combo_Obras(string cliente)
		{
		
		}

		private void edtcodrecogido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Empty text clears the name box and lets focus move on. Non-numeric text shows a
			// message and cancels. An unknown code clears both boxes and cancels, so focus stays
			// here until the code is valid or empty.
			if (edtcodrecogido.Text != "")
			{
				try
				{
					int.Parse(edtcodrecogido.Text);
				}
				catch
				{
					MessageBox.Show("El código de empleado introducido es incorrecto");
					e.Cancel = true;
					return;
				}
				if (EmpleadosCN.existe_empleado(int.Parse(edtcodrecogido.Text)))
				{
					nomrecogido.Text = EmpleadosCN.Empleado_toString(int.Parse(edtcodrecogido.Text));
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

		private void tCodUsuario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same checks as edtcodrecogido_Validating, filling tUsuario for the "Realizado por"
			// code.
			if (tCodUsuario.Text != "")
			{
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
				if (EmpleadosCN.existe_empleado(int.Parse(tCodUsuario.Text)))
				{
					tUsuario.Text = EmpleadosCN.Empleado_toString(int.Parse(tCodUsuario.Text));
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

		

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		

		#region Codigo generado por el Diseñador de Windows Forms
		/// <summary>
		/// Adds the controls to gradientPanel1, which comes from FormBase. It wires Validating on
		/// both code boxes, Click on the three toolbar buttons, and Load and KeyUp on the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCambiosGlobalesParte));
			this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.btnacepta = new System.Windows.Forms.ToolStripButton();
			this.btncancela = new System.Windows.Forms.ToolStripButton();
			this.bBuscar = new System.Windows.Forms.ToolStripButton();
			this.label14 = new System.Windows.Forms.Label();
			this.edtcodrecogido = new System.Windows.Forms.TextBox();
			this.nomrecogido = new System.Windows.Forms.TextBox();
			this.tUsuario = new System.Windows.Forms.TextBox();
			this.tCodUsuario = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.tUsuario);
			this.gradientPanel1.Controls.Add(this.tCodUsuario);
			this.gradientPanel1.Controls.Add(this.label7);
			this.gradientPanel1.Controls.Add(this.label14);
			this.gradientPanel1.Controls.Add(this.edtcodrecogido);
			this.gradientPanel1.Controls.Add(this.nomrecogido);
			this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
			this.gradientPanel1.Size = new System.Drawing.Size(643, 178);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.nomrecogido, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.edtcodrecogido, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label14, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tCodUsuario, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tUsuario, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(643, 33);
			this.lblTitulo.Text = "Cambios Globales Partes";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(643, 178);
			// 
			// eRP_VISTA_PRODUCTOBindingNavigator
			// 
			this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela,
            this.bBuscar});
			this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 149);
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
			this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(643, 29);
			this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 55;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
			// 
			// btnacepta
			// 
			this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
			this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnacepta.Name = "btnacepta";
			this.btnacepta.Size = new System.Drawing.Size(68, 26);
			this.btnacepta.Text = "Aceptar";
			this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
			// 
			// btncancela
			// 
			this.btncancela.Image = global::galriVik.Resource22.process_stop;
			this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btncancela.Name = "btncancela";
			this.btncancela.Size = new System.Drawing.Size(73, 26);
			this.btncancela.Text = "Cancelar";
			this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
			// 
			// bBuscar
			// 
			this.bBuscar.Image = global::galriVik.Resource22.system_search;
			this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bBuscar.Name = "bBuscar";
			this.bBuscar.Size = new System.Drawing.Size(89, 26);
			this.bBuscar.Text = "F12 Buscar";
			this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(17, 60);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(77, 13);
			this.label14.TabIndex = 116;
			this.label14.Text = "Recogido Por :";
			// 
			// edtcodrecogido
			// 
			this.edtcodrecogido.Location = new System.Drawing.Point(95, 57);
			this.edtcodrecogido.Name = "edtcodrecogido";
			this.edtcodrecogido.Size = new System.Drawing.Size(59, 21);
			this.edtcodrecogido.TabIndex = 115;
			this.edtcodrecogido.Tag = "B";
			this.edtcodrecogido.Validating += new System.ComponentModel.CancelEventHandler(this.edtcodrecogido_Validating);
			// 
			// nomrecogido
			// 
			this.nomrecogido.Location = new System.Drawing.Point(160, 57);
			this.nomrecogido.Name = "nomrecogido";
			this.nomrecogido.Size = new System.Drawing.Size(282, 21);
			this.nomrecogido.TabIndex = 117;
			this.nomrecogido.Tag = "I";
			// 
			// tUsuario
			// 
			this.tUsuario.Location = new System.Drawing.Point(160, 84);
			this.tUsuario.Name = "tUsuario";
			this.tUsuario.Size = new System.Drawing.Size(282, 21);
			this.tUsuario.TabIndex = 120;
			this.tUsuario.Tag = "I";
			// 
			// tCodUsuario
			// 
			this.tCodUsuario.Location = new System.Drawing.Point(95, 85);
			this.tCodUsuario.Name = "tCodUsuario";
			this.tCodUsuario.Size = new System.Drawing.Size(59, 21);
			this.tCodUsuario.TabIndex = 118;
			this.tCodUsuario.Tag = "B";
			this.tCodUsuario.Validating += new System.ComponentModel.CancelEventHandler(this.tCodUsuario_Validating);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(18, 88);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(76, 13);
			this.label7.TabIndex = 119;
			this.label7.Text = "Realizado por:";
			// 
			// FrmCambiosGlobalesParte
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(643, 178);
			this.Name = "FrmCambiosGlobalesParte";
			this.Text = "Cambios Globales Partes";
			this.Titulo = "Cambios Globales Partes";
			this.Load += new System.EventHandler(this.FrmCambiosGlobalesParte_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCambiosGlobalesParte_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
			this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion		
		
	}
}
