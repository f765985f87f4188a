/*
 * Edits a single CRM prospect record, held as row 0 of a CrmClienteCollection and bound to the
 * editors through a BindingSource. On Shown, the form either loads the row named by idcliente or
 * adds a new one. A new row gets the company's starting card points and today's date. Nothing
 * reaches the database until a path sets guardar and closes the form; FormClosing then rebuilds
 * the group links and saves. The same save runs inline before the activities list opens. Separate
 * actions assign a loyalty card and print its acceptance form, or link the prospect to an ERP
 * client and move its deals, quotes and activities from type "P" to type "R".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using galriVik.Genericas;
using galriVik.Clientes;
using galriVik.Informes2;
using galriVik.Informes2.CRM;
using TiendaComun;
using ControlFormulario;

namespace galriVik.CRM
{
	public class frmCRMnuevocliente : FormBase
	{
		/// <summary>
		/// Its DataSource is replaced by col in the Shown handler; every bound editor reads and
		/// writes row 0 through it.
		/// </summary>
		private BindingSource crmClienteCollectionBindingSource;
		private DevExpress.XtraEditors.TextEdit nombreTextEdit;
		private DevExpress.XtraEditors.TextEdit apellidosTextEdit;
		private DevExpress.XtraEditors.TextEdit dniTextEdit;
		private DevExpress.XtraEditors.DateEdit fechaNacimientoDateEdit;
		private DevExpress.XtraEditors.TextEdit telefonoTextEdit;
		private DevExpress.XtraEditors.TextEdit emailTextEdit;
		private DevExpress.XtraEditors.TextEdit movilTextEdit;
		private DevExpress.XtraEditors.TextEdit domicilioTextEdit;
		private DevExpress.XtraEditors.TextEdit codigoPostalTextEdit;
		/// <summary>
		/// Read-only; its value comes only from the scan prompt in simpleButton1_Click.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit tarjetaNumTextEdit;
		/// <summary>
		/// Read-only; a new record starts with the company's points value set in the Shown handler.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit saldoPuntosSpinEdit;
		private DevExpress.XtraEditors.DateEdit ultimoCanjeDateEdit;
		private DevExpress.XtraEditors.DateEdit ultimaCompraDateEdit;
		private DevExpress.XtraEditors.CheckEdit envioPubliCheckEdit;
		private BindingNavigator crmClienteCollectionBindingNavigator;
		private ToolStripButton bindingNavigatorAddNewItem;
		private ToolStripLabel bindingNavigatorCountItem;
		private ToolStripButton bindingNavigatorDeleteItem;
		private ToolStripButton bindingNavigatorMoveFirstItem;
		private ToolStripButton bindingNavigatorMovePreviousItem;
		private ToolStripSeparator bindingNavigatorSeparator;
		private ToolStripTextBox bindingNavigatorPositionItem;
		private ToolStripSeparator bindingNavigatorSeparator1;
		private ToolStripButton bindingNavigatorMoveNextItem;
		private ToolStripButton bindingNavigatorMoveLastItem;
		private ToolStripSeparator bindingNavigatorSeparator2;
		private ToolStripButton crmClienteCollectionBindingNavigatorSaveItem;
		/// <summary>
		/// Assigns a loyalty card, or reprints its conditions once a card number is present.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		/// <summary>
		/// Its EditValue holds the selected group ids as comma-separated text, built in the Shown
		/// handler and split again when saving.
		/// </summary>
		private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit1;
		/// <summary>
		/// Child list of the bound client's CrmClienteGrupoCollectionByIdCliente; the save code
		/// calls EndEdit on it before rebuilding the group links.
		/// </summary>
		private BindingSource crmClienteGrupoCollectionByIdClienteBindingSource;
		private DevExpress.XtraEditors.SimpleButton simpleButton5;
		/// <summary>
		/// Feeds the group combo; it is re-pointed at a freshly loaded collection after the group
		/// editor closes.
		/// </summary>
		private BindingSource bindingSource1;
		private CrmGrupoClienteCollection crmGrupoClienteCollection1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		/// <summary>
		/// Starts the ERP client linking; it also runs automatically from the Shown handler when
		/// automatico is set.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton simpleButton6;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txtNombreClienteAsociado;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// Read-only and bound to ClienteGestionCodigo, so the linked ERP code is saved with the
		/// client row.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtIdClienteAsociado;
		/// <summary>
		/// Closes with guardar cleared, so FormClosing saves nothing.
		/// </summary>
		private ToolStripButton toolStripButton1;
		private Informes.CachedpruebasCrystal cachedpruebasCrystal1;
		private Informes.CachedpruebasCrystal cachedpruebasCrystal2;
		private ToolStripButton btncitas;
		/// <summary>
		/// Hidden, but still bound to Intereses.
		/// </summary>
		private DevExpress.XtraEditors.CheckedComboBoxEdit interesesCheckedComboBoxEdit;
		/// <summary>
		/// Bound to FechaAlta; Ctrl+F toggles whether it can be edited.
		/// </summary>
		private DevExpress.XtraEditors.DateEdit falta;
		private ToolStripButton btngestdoc;
		/// <summary>
		/// textEdit1 is bound to Poblacion, textEdit2 to Provincia and textEdit3 to Id; textEdit3
		/// is disabled.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.TextEdit textEdit3;

		/// <summary>
		/// When true, the linking step runs as soon as the form is shown, and the save click closes
		/// the form even if validar returns false.
		/// </summary>
		bool automatico = false;
		/// <summary>
		/// -1 means a new record. It is public so the caller can read back the saved Id, which
		/// FormClosing copies here.
		/// </summary>
		public int idcliente = -1;

		/// <summary>
		/// Holds exactly one row, index 0, which every handler reads as col[0].
		/// </summary>
		private CrmClienteCollection col = new CrmClienteCollection();
		/// <summary>
		/// Read only by FormClosing: true persists the row and its groups, false discards the
		/// edits.
		/// </summary>
		private bool guardar = false;

		private System.ComponentModel.IContainer components = null;

		public frmCRMnuevocliente()
		{
			//
			// Requerido para admitir el Diseñador de Windows Forms
			//

			InitializeComponent();
		}

		/// <summary>
		/// Opens the existing prospect with this id instead of creating one.
		/// </summary>
		public frmCRMnuevocliente(int _idcliente)
			: this()
		{
			idcliente = _idcliente;
		}
		/// <summary>
		/// Same as above; _automatico also makes the form run the ERP linking on show.
		/// </summary>
		public frmCRMnuevocliente(int _idcliente, bool _automatico)
			: this()
		{
			idcliente = _idcliente;
			automatico = _automatico;
		}


		/// <summary>
		/// Does not save by itself. It sets guardar and closes, and the saving happens in
		/// FormClosing. If validar fails and the form is not automatic, the form stays open.
		/// </summary>
		private void crmClienteCollectionBindingNavigatorSaveItem_Click(object sender, EventArgs e)
		{
			if (validar())
				guardar = true;
			else if (automatico)
				guardar = true;
			else return;
			
			this.Close();	
		}



		/// <summary>
		/// Data loading happens here, after the form is shown, rather than in the constructor.
		/// </summary>
		void frmCRMnuevocliente_Shown(object sender, System.EventArgs e)
		{
			string txt;
			// With an id, a query filtered by Id fills col. Otherwise one empty row is added, so
			// col[0] exists on both paths.
			if (idcliente > -1)
			{
				((CrmClienteQuery)col.Query).Where(((CrmClienteQuery)col.Query).Id.Equal(idcliente));
				((EntitySpaces.Interfaces.esDynamicQuery)col.Query).Load();			
			}
			else
			{
				col.AddNew();	
				// Reads the starting points for a new card from the current company's row. Any
				// non-int result, such as null, falls back to 0.
				object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS","empresa_puntos_nueva_tarjeta","empresa_id="+EmpresaData.Empresa.ToString());
				if (obj is int)
					col[0].SaldoPuntos = (int)obj;
				else col[0].SaldoPuntos = 0;
				// Date only, so the time part is midnight.
				col[0].FechaAlta=System.DateTime.Now.Date;
				
			}
			// The group list is loaded before col is bound, so the combo can resolve the ids
			// assigned below.
			crmGrupoClienteCollection1.LoadAll();
			bindingSource1.DataSource=crmGrupoClienteCollection1;
			 
			crmClienteCollectionBindingSource.DataSource = col;
			// This reads the control's text after binding, so an existing card number switches the
			// button to reprint mode.
			if (tarjetaNumTextEdit.Text.Trim().Length > 0)
				simpleButton1.Text = "Imprimir condiciones";
			bindingNavigatorDeleteItem.Enabled = false;
			bindingNavigatorDeleteItem.Visible = false;

			 txt="";
			 // Joins the linked group ids with commas. For example, links to groups 3 and 7 give
			 // "3,7", which checks those items in the combo.
			 foreach (CrmClienteGrupo gr in col[0].CrmClienteGrupoCollectionByIdCliente)
			 {
				 txt+= txt.Length ==0 ? gr.IdGrupo.ToString() : ","+gr.IdGrupo.ToString()  ;
			 }
			 checkedComboBoxEdit1.EditValue=txt; 
			
			// Null arguments are safe here because simpleButton6_Click never reads sender or e.
			if (automatico)
				this.simpleButton6_Click(null,null );
			 
		}

		private void frmCRMnuevocliente_KeyDown(object sender, KeyEventArgs e)
		{
			// The save key works only without Ctrl; Ctrl with that key does nothing here.
			if (e.KeyCode == TiendaComun.KeyData.tguarda & !e.Control)
			{
				if (validar())
				{
					crmClienteCollectionBindingNavigatorSaveItem_Click(sender, null);
				}

			}

			// Ctrl+F toggles editing of the registration date.
			if (e.KeyCode == Keys.F && e.Control)
			{
			   falta.Enabled = !falta.Enabled;
				 
			}
		}

	
	
		private bool validar()
		{
		   string txt="";
           
				 if (txt== "") return true;
				 else
				 {
					 MessageBox.Show(txt);
					return false;
				 }
		}


		/// <summary>
		/// With no card, it prompts for a scan and checks the number is unused. It then prints the
		/// acceptance form and saves and closes through the save-click handler. With a card already
		/// present, it only reprints and then saves and closes the same way.
		/// </summary>
		private void simpleButton1_Click(object sender, System.EventArgs e)
		{
			string empresa="";
			string direccion="";
			string localidad="";
			string provincia="";
			string correo="";
			string c_postal="";

			if (tarjetaNumTextEdit.Text == "")
			{
				tarjetaNumTextEdit.Text = Inputbox.showInputBox("Activación de tarjeta de cliente", "Escanee el código de la tarjeta de cliente", "");
				if (tarjetaNumTextEdit.Text.Trim().Length > 0)
				{
					// This local col hides the form's field, so the duplicate check never touches
					// the edited row.
					CrmClienteCollection col = new CrmClienteCollection();
					((CrmClienteQuery)col.Query).Where(((CrmClienteQuery)col.Query).TarjetaNum.Like(tarjetaNumTextEdit.Text.Trim()));
					// Like is given the trimmed text with no wildcards added. Load returns true
					// only when a matching client already exists.
					if (((EntitySpaces.Interfaces.esDynamicQuery)col.Query).Load())
					{
						MessageBox.Show("Esta tarjeta ya está asignada a otro cliente");
						// Clearing the box also clears TarjetaNum through binding, so nothing is
						// printed or saved on this path.
						tarjetaNumTextEdit.Text = "";
					} 
					else
					{
						Devuelve_datos_empresa(out empresa, out direccion, out localidad, out provincia, out correo, out c_postal);
						informeAceptacionLOPD report = new informeAceptacionLOPD();
						// Builds the card paragraph from the current editor values. Empty fields
						// leave gaps in the sentence instead of stopping the print.
						report.porlapresente.Value ="Por la presente, D. / Dña. " + nombreTextEdit.Text + " " + apellidosTextEdit.Text +
													  " con DNI nº " + dniTextEdit.Text + " , recibe la Tarjeta Cliente gratuita de " +
													empresa + 
													" con el número: " + tarjetaNumTextEdit.Text + " , con la que podrá acceder a promociones y descuentos, así como disfrutar de regalos directos por la acumulación de puntos.";
						report.nombreapellidos.Value = nombreTextEdit.Text + " " + apellidosTextEdit.Text;
						// Searches the report's controls recursively. The template's @_..._@
						// markers are then replaced with the company data.
						DevExpress.XtraReports.UI.XRRichText text=(DevExpress.XtraReports.UI.XRRichText)report.FindControl("xrRichText1",true);
						text.Text=text.Text.Replace("@_empresa_@",empresa);
						text.Text=text.Text.Replace("@_direccion_@",direccion);
						text.Text=text.Text.Replace("@_localidad_@",localidad );
						text.Text=text.Text.Replace("@_provincia_@",provincia );
						text.Text=text.Text.Replace("@_correo_@",correo );
						text.Text=text.Text.Replace("@_cod_postal_@",c_postal  );
						report.dni.Value=dniTextEdit.Text ;
						report.RequestParameters = false;

						// The preview is modal. The form closes through the save-click handler
						// only after the user leaves it.
						ImprimirInforme imp = new ImprimirInforme(report, "CRM");
						imp.ShowDialog();
						imp.Dispose();
						crmClienteCollectionBindingNavigatorSaveItem_Click(sender, null);
					}
				}
			}
			else
			{    
				Devuelve_datos_empresa(out empresa, out direccion, out localidad, out provincia, out correo, out c_postal);
				informeAceptacionLOPD report = new informeAceptacionLOPD();
				report.porlapresente.Value ="Por la presente, D. / Dña. " + nombreTextEdit.Text + " " + apellidosTextEdit.Text +
											  " con DNI nº " + dniTextEdit.Text + " , recibe la Tarjeta Cliente gratuita de " +
											 "“"+ empresa + "“"+
											" con el número: " + tarjetaNumTextEdit.Text + " , con la que podrá acceder a promociones y descuentos, así como disfrutar de regalos directos por la acumulación de puntos.";
				report.nombreapellidos.Value = nombreTextEdit.Text + " " + apellidosTextEdit.Text;
				DevExpress.XtraReports.UI.XRRichText text=(DevExpress.XtraReports.UI.XRRichText)report.FindControl("xrRichText1",true);
				text.Text=text.Text.Replace("@_empresa_@",empresa);
				text.Text=text.Text.Replace("@_direccion_@",direccion);
				text.Text=text.Text.Replace("@_localidad_@",localidad );
				text.Text=text.Text.Replace("@_provincia_@",provincia );
				text.Text=text.Text.Replace("@_correo_@",correo );
				text.Text=text.Text.Replace("@_cod_postal_@",c_postal  );
				report.dni.Value=dniTextEdit.Text ;
				ImprimirInforme imp = new ImprimirInforme(report, "CRM");
				imp.ShowDialog();
				imp.Dispose();
				crmClienteCollectionBindingNavigatorSaveItem_Click(sender, null);
			}



		}


		/// <summary>
		/// Runs one lookup per field against the current company's ERP_EMPRESAS row. Locality and
		/// province values pass through ObtenerLocalidad and ObtenerProvincia first. Each (string)
		/// cast throws InvalidCastException if the stored value is not a string.
		/// </summary>
		void Devuelve_datos_empresa(out string empresa, out string direccion, out string localidad, out string provincia, out string correo, out string c_postal)
		{
			empresa = (string)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_razonSocial", "empresa_id="+EmpresaData.Empresa.ToString());
			direccion = (string)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_calle", "empresa_id="+EmpresaData.Empresa.ToString());
			localidad = BusinessObjects.DBHelperBusiness.ObtenerLocalidad((string)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_localidad", "empresa_id="+EmpresaData.Empresa.ToString()));
			provincia = BusinessObjects.DBHelperBusiness.ObtenerProvincia((string)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_provincia", "empresa_id="+EmpresaData.Empresa.ToString()));
			correo = (string)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_email", "empresa_id="+EmpresaData.Empresa.ToString());
			c_postal = (string)DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cp", "empresa_id="+EmpresaData.Empresa.ToString());
		}

		private void simpleButton4_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Histórico de canjes no implementado");
		}

		private void simpleButton3_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Histórico de compras no implementado");
		}

		private void simpleButton2_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Envío de SMS no implementado");
		}

		/// <summary>
		/// Blocks leaving the DNI box while another CrmCliente row matches the trimmed text;
		/// setting e.Cancel keeps the focus there.
		/// </summary>
		private void dniTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (dniTextEdit.Text.Length > 0)
			{
				CrmClienteCollection col = new CrmClienteCollection();
				((CrmClienteQuery)col.Query).Where(((CrmClienteQuery)col.Query).Dni.Like( dniTextEdit.Text.Trim()));
				if (((EntitySpaces.Interfaces.esDynamicQuery)col.Query).Load())
				{
					MessageBox.Show("El DNI ya está asignado a otro cliente");
					e.Cancel = true;
				}
			}
		}


		private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// After the modal group editor closes, the group list is reloaded into a new collection
		/// and rebound, so new groups appear in the combo.
		/// </summary>
		private void simpleButton5_Click(object sender, System.EventArgs e)
		{
		   crmGrupos frm=new crmGrupos();
			frm.ShowDialog();
			frm.Dispose();
			crmGrupoClienteCollection1=new CrmGrupoClienteCollection();
			crmGrupoClienteCollection1.LoadAll();
			bindingSource1.DataSource=crmGrupoClienteCollection1;
		}

		/// <summary>
		/// Links the prospect to an ERP client. It first searches for likely matches and, if there
		/// are none, opens ERP client creation. After a link is made and idcliente is not 0, it
		/// offers to move deals, their quotes, and activities from type "P" with this id to type
		/// "R" with the ERP code.
		/// </summary>
		public void simpleButton6_Click(object sender, System.EventArgs e)
		{
			 string nombre="";
			 string apellido1="";
			 string apellido2="";
			 string apellido3="";

			// Answering No leaves the current link untouched.
			if (this.txtIdClienteAsociado.Text.Trim().Length> 0)
			{
				if  (MessageBox.Show("El cliente ya está asociado, cambiarlo puede tener consecuencias inesperadas, ¿Desea continuar?","",MessageBoxButtons.YesNo)==DialogResult.No)
					return;
			}
			 
			List<string> separadores =new List<string>();

			separadores.Add(" ");
			// Splits the full name into at most four words. For example, "Ana María López Ruiz"
			// gives nombre=Ana, apellido1=María, apellido2=López, apellido3=Ruiz; a fifth word is
			// ignored.
			string[] datos =(this.nombreTextEdit.Text + " "+this.apellidosTextEdit.Text).Split(separadores.ToArray(),StringSplitOptions.RemoveEmptyEntries);
			if (datos.Length > 0) nombre =  datos[0];
			if (datos.Length > 1) apellido1 =  datos[1];
			if (datos.Length > 2) apellido2 =  datos[2];
			if (datos.Length > 3) apellido3 =  datos[3];

			// The OR of LIKE clauses matches any ERP client whose tax id contains the DNI digits
			// (from DejarSoloNumeros), whose either phone contains the phone or mobile, whose name
			// contains any name word, or whose email contains the email. An empty field uses the
			// fixed text "zz" as its pattern instead.
			ErpClienteCollection col=new ErpClienteCollection();
			((ErpClienteQuery)col.Query).Where(((ErpClienteQuery)col.Query).Or(((ErpClienteQuery)col.Query).ClienteIdentificacionFiscal.Like("%"+ ( this.dniTextEdit.Text.Trim().Length > 0 ? Genericas.Funciones_Estandar.DejarSoloNumeros(this.dniTextEdit.Text.Trim()) : "zz") + "%"),
				this.telefonoTextEdit.Text.Trim().Length > 0 ? ((ErpClienteQuery)col.Query).ClienteTelefono1.Like("%" + this.telefonoTextEdit.Text.Trim() + "%") : ((ErpClienteQuery)col.Query).ClienteTelefono1.Like("zz"),
				this.movilTextEdit.Text.Trim().Length > 0 ? ((ErpClienteQuery)col.Query).ClienteTelefono1.Like("%" + this.movilTextEdit.Text.Trim() + "%") : ((ErpClienteQuery)col.Query).ClienteTelefono1.Like("zz"),
				this.telefonoTextEdit.Text.Trim().Length > 0 ? ((ErpClienteQuery)col.Query).ClienteTelefono2.Like("%" + this.telefonoTextEdit.Text.Trim() + "%") : ((ErpClienteQuery)col.Query).ClienteTelefono2.Like("zz"),
				this.movilTextEdit.Text.Trim().Length > 0 ? ((ErpClienteQuery)col.Query).ClienteTelefono2.Like("%" + this.movilTextEdit.Text.Trim() + "%") : ((ErpClienteQuery)col.Query).ClienteTelefono2.Like("zz"),
				((ErpClienteQuery)col.Query).ClienteNombre.Like("%" + (nombre.Length >0 ? nombre : "zz")   + "%"),
				((ErpClienteQuery)col.Query).ClienteNombre.Like("%" + (apellido1.Length >0 ? apellido1 : "zz")   + "%"),
				((ErpClienteQuery)col.Query).ClienteNombre.Like("%" + (apellido2.Length >0 ? apellido2 : "zz")   + "%"),
				((ErpClienteQuery)col.Query).ClienteNombre.Like("%" + (apellido3.Length >0 ? apellido3 : "zz")   + "%"),
				((ErpClienteQuery)col.Query).ClienteEmail.Like("%" +  ( this.emailTextEdit.Text.Length > 0 ? this.emailTextEdit.Text : "zz" )   + "%")
				));


			if (((EntitySpaces.Interfaces.esDynamicQuery)col.Query).Load() )
			{
				// Presence of madera.cfg skips the quote reassignment further down.
				bool esmadera = FormBase.Existe_cfg("madera.cfg");
				frmListadoClientes frm=new frmListadoClientes(col);
				frm.StartPosition=System.Windows.Forms.FormStartPosition.CenterParent;
				frm.ShowDialog();
				frm.Dispose();
				// DialogResult is read after Dispose; only OK continues to link the chosen code.
				if (frm.DialogResult==System.Windows.Forms.DialogResult.OK)
				{
					col=new ErpClienteCollection();
					((ErpClienteQuery)col.Query).Where(((ErpClienteQuery)col.Query).ClienteCodigo.Equal( frm.CodigoClienteSeleccionado));
					if (((EntitySpaces.Interfaces.esDynamicQuery)col.Query).Load() )
					{
						this.txtIdClienteAsociado.EditValue=col[0].ClienteCodigo ;
						this.txtNombreClienteAsociado.EditValue=col[0].ClienteNombre ;
					}
					if (this.idcliente!=0)
					{
						List<int> idnegocios = new List<int>();
						CrmNegociosCollection negocios=new CrmNegociosCollection();
						((CrmNegociosQuery)negocios.Query).Where(((CrmNegociosQuery)negocios.Query).TipoCliente.Equal("P") & ((CrmNegociosQuery)negocios.Query).CodCliente.Equal(this.idcliente));
						if (((EntitySpaces.Interfaces.esDynamicQuery)negocios.Query).Load() )
						{
							if (mbox.msgbox("Existen negocios relacionados con  el cliente potencial. ¿ Deseas remplazarlos por el cliente de gestión asociado?.","Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question,true)==DialogResult.Yes)
							{
								foreach (CrmNegocios n in negocios)
								{
									n.TipoCliente="R";
									// int.Parse requires the ERP code to be numeric text, or it
									// throws FormatException.
									n.CodCliente =int.Parse(this.txtIdClienteAsociado.Text);
									idnegocios.Add(n.Id.GetValueOrDefault());
								}

								// Deals are saved first. Their ids, collected above, then select
								// the quotes linked through PresupuestoIdNegocioFk.
								negocios.Save();
								ErpPresupuestoCollection colpre =new ErpPresupuestoCollection();
								((ErpPresupuestoQuery)colpre.Query).Where(((ErpPresupuestoQuery)colpre.Query).PresupuestoIdNegocioFk.In(idnegocios));
								
								if (((EntitySpaces.Interfaces.esDynamicQuery)colpre.Query).Load() && !esmadera)
								{
									if (mbox.msgbox("Existen Presupuestos relacionados con  el cliente potencial. ¿ Deseas remplazarlos por el cliente de gestión asociado?.","Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question,true)==DialogResult.Yes)
									{
										foreach (ErpPresupuesto pre in colpre )
										{
											// Each quote gets the ERP code and the client data
											// from InsertarDatosClientePresupuesto. Its delivery
											// and invoice prefixes are then copied from the ERP
											// client row.
											pre.PresupuestoCodCliente =  this.txtIdClienteAsociado.Text.Trim();
											TiendaNegocio.ClienteCN.InsertarDatosClientePresupuesto(pre.PresupuestoCodCliente, pre);
											ErpCliente objCliente=new ErpCliente();
											((ErpClienteQuery)objCliente.Query).Where(((ErpClienteQuery)objCliente.Query).ClienteCodigo.Equal(pre.PresupuestoCodCliente));
											if (((EntitySpaces.Interfaces.esDynamicQuery)objCliente.Query).Load())
											{
												   pre.PresupuestoPrefijoEnv=objCliente.ClientePrefijoEnv;
												   pre.PresupuestoPrefijoFac=objCliente.ClientePrefijoFac;
											}
										}
										colpre.Save();
									}
								}
							}
						}

						// Activities are offered separately, whatever the answer about deals.
						CrmActividadesCollection colacts =new CrmActividadesCollection();
						((CrmActividadesQuery)colacts.Query).Where(((CrmActividadesQuery)colacts.Query).TipoCli.Equal("P") & ((CrmActividadesQuery)colacts.Query).CodCli.Equal(this.idcliente));
						if (((EntitySpaces.Interfaces.esDynamicQuery)colacts.Query).Load())
						{
							if (mbox.msgbox("Existen Actividades del CRM relacionados con  el cliente potencial. ¿ Deseas remplazarlas por el cliente de gestión asociado?","Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question,true)==DialogResult.Yes)
							{
								foreach (CrmActividades act in colacts)
								{
									act.TipoCli="R";
									act.CodCli =int.Parse(this.txtIdClienteAsociado.Text);
							   }
								colacts.Save();
							}
						}
					}

				}

				// Automatic mode closes with guardar set, so the link is saved. If the list found
				// nothing to show, the else branch below handles closing instead.
				if (automatico)
				{
					 guardar = true;
				     this.Close();
				}
			}
			else
			{
				// Runs only when no link exists yet: it opens ERP client creation in new mode.
				if (this.txtIdClienteAsociado.EditValue.ToString().Trim().Length==0)
				{
				   bool esmadera = FormBase.Existe_cfg("madera.cfg");
					frmNuevoCliente2 frmc = new frmNuevoCliente2();
					frmc.modo_nuevo=true;
					frmc.ShowDialog();

					string cliente_seleccion = frmc.cliente_seleccion;
					frmc.Dispose();

					// An empty selection means creation was cancelled. The method returns before
					// the automatic close, so the form stays open.
					if (cliente_seleccion.Trim() != "")
					{
						ErpCliente cliente = new ErpCliente();
						((ErpClienteQuery)cliente.Query).Where(((ErpClienteQuery)cliente.Query).ClienteCodigo.Equal(cliente_seleccion));
						if (((EntitySpaces.Interfaces.esDynamicQuery)cliente.Query).Load())
						{
							this.txtIdClienteAsociado.Text  =cliente.ClienteCodigo .ToString();
							this.txtNombreClienteAsociado.Text  =cliente.ClienteNombre ;
						}
					}
					else
					{
						mbox.msgbox("Proceso de Creación de Cliente Cancelado",false);
						return;
					}
					// Same reassignment of deals, quotes and activities as in the branch above,
					// using the newly created ERP code.
					if (this.idcliente!=0)
					{
						List<int> idnegocios = new List<int>();
						CrmNegociosCollection negocios=new CrmNegociosCollection();
						((CrmNegociosQuery)negocios.Query).Where(((CrmNegociosQuery)negocios.Query).TipoCliente.Equal("P") & ((CrmNegociosQuery)negocios.Query).CodCliente.Equal(this.idcliente));
						if (((EntitySpaces.Interfaces.esDynamicQuery)negocios.Query).Load() )
						{
							if (mbox.msgbox("Existen negocios relacionados con  el cliente potencial. ¿ Deseas remplazarlos por el cliente de gestión asociado?.","Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question,true)==DialogResult.Yes)
							{
								foreach (CrmNegocios n in negocios)
								{
									n.TipoCliente="R";
									n.CodCliente =int.Parse(this.txtIdClienteAsociado.Text);
									idnegocios.Add(n.Id.GetValueOrDefault());
							   }
								negocios.Save();
								ErpPresupuestoCollection colpre =new ErpPresupuestoCollection();
								((ErpPresupuestoQuery)colpre.Query).Where(((ErpPresupuestoQuery)colpre.Query).PresupuestoIdNegocioFk.In(idnegocios));
								if (((EntitySpaces.Interfaces.esDynamicQuery)colpre.Query).Load() && !esmadera)
								{
									if (mbox.msgbox("Existen Presupuestos relacionados con  el cliente potencial. ¿ Deseas remplazarlos por el cliente de gestión asociado?.","Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question,true)==DialogResult.Yes)
									{
										foreach (ErpPresupuesto pre in colpre )
										{
											pre.PresupuestoCodCliente =  this.txtIdClienteAsociado.Text.Trim();
											TiendaNegocio.ClienteCN.InsertarDatosClientePresupuesto(pre.PresupuestoCodCliente, pre);
											ErpCliente objCliente=new ErpCliente();
											((ErpClienteQuery)objCliente.Query).Where(((ErpClienteQuery)objCliente.Query).ClienteCodigo.Equal(pre.PresupuestoCodCliente));
											if (((EntitySpaces.Interfaces.esDynamicQuery)objCliente.Query).Load())
											{
												   pre.PresupuestoPrefijoEnv=objCliente.ClientePrefijoEnv;
												   pre.PresupuestoPrefijoFac=objCliente.ClientePrefijoFac;
											}
										}
										colpre.Save();
									}
								}
							}
						}

						CrmActividadesCollection colacts =new CrmActividadesCollection();
						((CrmActividadesQuery)colacts.Query).Where(((CrmActividadesQuery)colacts.Query).TipoCli.Equal("P") & ((CrmActividadesQuery)colacts.Query).CodCli.Equal(this.idcliente));
						if (((EntitySpaces.Interfaces.esDynamicQuery)colacts.Query).Load())
						{
							if (mbox.msgbox("Existen Actividades del CRM relacionados con  el cliente potencial. ¿ Deseas remplazarlas por el cliente de gestión asociado?","Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question,true)==DialogResult.Yes)
							{
								foreach (CrmActividades act in colacts)
								{
									act.TipoCli="R";
									act.CodCli =int.Parse(this.txtIdClienteAsociado.Text);
								}
								colacts.Save();
							}
						}
					}

				}
				if (automatico)
				{
					guardar = true;
					this.Close();
				}
			}
		}

		/// <summary>
		/// Shows the ERP business name for the code in the box. In simpleButton6_Click the name
		/// line runs after the code line, so that assignment is the value left showing.
		/// </summary>
		private void txtIdClienteAsociado_EditValueChanged(object sender, System.EventArgs e)
		{
			ErpClienteCollection col=new ErpClienteCollection();
			((ErpClienteQuery)col.Query).Where(((ErpClienteQuery)col.Query).ClienteCodigo.Equal(this.txtIdClienteAsociado.EditValue));
			if (((EntitySpaces.Interfaces.esDynamicQuery)col.Query).Load())
			{
				this.txtNombreClienteAsociado.EditValue=col[0].ClienteRazonSocial ;
			}
		}

		/// <summary>
		/// Saving happens only here and in btncitas_Click, using the same steps. Existing group
		/// links are deleted in the database first. One link is then added per id in the combo, and
		/// the Filter check skips an id already present.
		/// </summary>
		private void frmCRMnuevocliente_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (guardar)
			{
				this.crmClienteGrupoCollectionByIdClienteBindingSource.EndEdit();
				// For example, "3,7" yields two links. Empty pieces are skipped by the length
				// check below.
				string[] grupos=this.checkedComboBoxEdit1.EditValue.ToString().Split(',');
				// eliminamos todos los grupos anteriores y procedemos a añadir los nuevos.
				col[0].CrmClienteGrupoCollectionByIdCliente.MarkAllAsDeleted();
				col[0].CrmClienteGrupoCollectionByIdCliente.Save();
				CrmClienteGrupo cl ;
				foreach (string s in grupos)
				{
					if (s.Length > 0)
					{
						col[0].CrmClienteGrupoCollectionByIdCliente.Filter="id_grupo = "+s	;
						if (col[0].CrmClienteGrupoCollectionByIdCliente.Count == 0 )
						{
							cl = col[0].CrmClienteGrupoCollectionByIdCliente.AddNew();
							cl.IdCliente = col[0].Id;
							cl.IdGrupo=int.Parse(s);
						}
						col[0].CrmClienteGrupoCollectionByIdCliente.Filter = "";
					}
				}
				// EndEdit pushes pending editor values into col[0] before Save. After saving, the
				// stored Id is copied to idcliente for the caller.
				crmClienteCollectionBindingSource.EndEdit();
				col.Save();	
				idcliente = col[0].Id.Value ;
			}
		}

		private void checkedComboBoxEdit1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			guardar = false;
			this.Close();
		}

		private void interesesCheckedComboBoxEdit_EditValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Persists the client and groups without closing, so that idcliente holds a real Id before
		/// the activity list is opened for it.
		/// </summary>
		private void btncitas_Click(object sender, EventArgs e)
		{
			if (validar())
			{
				this.crmClienteGrupoCollectionByIdClienteBindingSource.EndEdit();
				string[] grupos=this.checkedComboBoxEdit1.EditValue.ToString().Split(',');
				// eliminamos todos los grupos anteriores y procedemos a añadir los nuevos.
				col[0].CrmClienteGrupoCollectionByIdCliente.MarkAllAsDeleted();
				col[0].CrmClienteGrupoCollectionByIdCliente.Save();
				CrmClienteGrupo cl ;
				foreach (string s in grupos)
				{
					if (s.Length > 0)
					{
						col[0].CrmClienteGrupoCollectionByIdCliente.Filter="id_grupo = "+s	;
						if (col[0].CrmClienteGrupoCollectionByIdCliente.Count == 0 )
						{
							cl = col[0].CrmClienteGrupoCollectionByIdCliente.AddNew();
							cl.IdCliente = col[0].Id;
							cl.IdGrupo=int.Parse(s);
						}
						col[0].CrmClienteGrupoCollectionByIdCliente.Filter = "";
					}
				}
				crmClienteCollectionBindingSource.EndEdit();
				col.Save();	
				idcliente = col[0].Id.Value ;
			   frmlistadoActividades frm;
				// For Id 15 the filter becomes " TipoCli='P' And CodCli =15".
				frm=new frmlistadoActividades(" TipoCli='P' And CodCli =" + idcliente.ToString());
				frm.tipo="P";
				frm.cliente=idcliente.ToString();
				frm.ShowDialog();
				frm.Dispose();
			}
		}

		private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
		{

		}

		//documentación del cliente potencial
		private void toolStripButton2_Click(object sender, EventArgs e)
		{

			// Documents are keyed by the prospect id, so a record without an id has nothing to
			// attach to.
			if (idcliente !=-1)
			{
				// Filed under the "CLIPOTEN" category with the prospect id.
				frmGestionDocumental frm=new frmGestionDocumental("Documentos del Cliente Potencial :"+ idcliente.ToString() ,"CLIPOTEN",idcliente);
				frm.ShowDialog();
				frm.Dispose();
			}

		}

        /// <summary>
        /// Load runs before Shown. The document button is therefore enabled only when an id was
        /// passed to a constructor.
        /// </summary>
        private void frmCRMnuevocliente_Load(object sender, EventArgs e)
        {
			btngestdoc.Enabled = idcliente != -1;
		}

        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// Disposes the designer container; the components created in InitializeComponent are
		/// registered with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and bindings: each editor's EditValue is bound to a CrmCliente column
		/// through crmClienteCollectionBindingSource. The group combo shows Nombre and stores
		/// IdGrupo. gradientPanel1, pannel3 and lblTitulo come from FormBase.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label idLabel;
			System.Windows.Forms.Label nombreLabel;
			System.Windows.Forms.Label apellidosLabel;
			System.Windows.Forms.Label dniLabel;
			System.Windows.Forms.Label fechaNacimientoLabel;
			System.Windows.Forms.Label telefonoLabel;
			System.Windows.Forms.Label emailLabel;
			System.Windows.Forms.Label movilLabel;
			System.Windows.Forms.Label domicilioLabel;
			System.Windows.Forms.Label poblacionLabel;
			System.Windows.Forms.Label provinciaLabel;
			System.Windows.Forms.Label codigoPostalLabel;
			System.Windows.Forms.Label tarjetaNumLabel;
			System.Windows.Forms.Label saldoPuntosLabel;
			System.Windows.Forms.Label ultimoCanjeLabel;
			System.Windows.Forms.Label ultimaCompraLabel;
			System.Windows.Forms.Label envioPubliLabel;
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label interesesLabel;
			System.Windows.Forms.Label label3;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCRMnuevocliente));
			this.crmClienteCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.crmClienteCollectionBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
			this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
			this.crmClienteCollectionBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.btncitas = new System.Windows.Forms.ToolStripButton();
			this.btngestdoc = new System.Windows.Forms.ToolStripButton();
			this.nombreTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.apellidosTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.dniTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.fechaNacimientoDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.telefonoTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.emailTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.movilTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.domicilioTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.codigoPostalTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.tarjetaNumTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.saldoPuntosSpinEdit = new DevExpress.XtraEditors.SpinEdit();
			this.ultimoCanjeDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.ultimaCompraDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.envioPubliCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
			this.checkedComboBoxEdit1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.crmGrupoClienteCollection1 = new BusinessObjects.CrmGrupoClienteCollection();
			this.crmClienteGrupoCollectionByIdClienteBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtNombreClienteAsociado = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtIdClienteAsociado = new DevExpress.XtraEditors.TextEdit();
			this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
			this.interesesCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.falta = new DevExpress.XtraEditors.DateEdit();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
			this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
			idLabel = new System.Windows.Forms.Label();
			nombreLabel = new System.Windows.Forms.Label();
			apellidosLabel = new System.Windows.Forms.Label();
			dniLabel = new System.Windows.Forms.Label();
			fechaNacimientoLabel = new System.Windows.Forms.Label();
			telefonoLabel = new System.Windows.Forms.Label();
			emailLabel = new System.Windows.Forms.Label();
			movilLabel = new System.Windows.Forms.Label();
			domicilioLabel = new System.Windows.Forms.Label();
			poblacionLabel = new System.Windows.Forms.Label();
			provinciaLabel = new System.Windows.Forms.Label();
			codigoPostalLabel = new System.Windows.Forms.Label();
			tarjetaNumLabel = new System.Windows.Forms.Label();
			saldoPuntosLabel = new System.Windows.Forms.Label();
			ultimoCanjeLabel = new System.Windows.Forms.Label();
			ultimaCompraLabel = new System.Windows.Forms.Label();
			envioPubliLabel = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			interesesLabel = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.crmClienteCollectionBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crmClienteCollectionBindingNavigator)).BeginInit();
			this.crmClienteCollectionBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nombreTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.apellidosTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dniTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaNacimientoDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaNacimientoDateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.telefonoTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emailTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.movilTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.domicilioTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.codigoPostalTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tarjetaNumTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.saldoPuntosSpinEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultimoCanjeDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultimoCanjeDateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultimaCompraDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultimaCompraDateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.envioPubliCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crmClienteGrupoCollectionByIdClienteBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreClienteAsociado.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdClienteAsociado.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.interesesCheckedComboBoxEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.falta.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.falta.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.textEdit3);
			this.gradientPanel1.Controls.Add(this.textEdit2);
			this.gradientPanel1.Controls.Add(this.textEdit1);
			this.gradientPanel1.Controls.Add(label3);
			this.gradientPanel1.Controls.Add(this.falta);
			this.gradientPanel1.Controls.Add(this.groupControl1);
			this.gradientPanel1.Controls.Add(this.checkedComboBoxEdit1);
			this.gradientPanel1.Controls.Add(label1);
			this.gradientPanel1.Controls.Add(this.simpleButton5);
			this.gradientPanel1.Controls.Add(this.simpleButton4);
			this.gradientPanel1.Controls.Add(this.simpleButton3);
			this.gradientPanel1.Controls.Add(this.simpleButton2);
			this.gradientPanel1.Controls.Add(this.simpleButton1);
			this.gradientPanel1.Controls.Add(idLabel);
			this.gradientPanel1.Controls.Add(nombreLabel);
			this.gradientPanel1.Controls.Add(this.nombreTextEdit);
			this.gradientPanel1.Controls.Add(apellidosLabel);
			this.gradientPanel1.Controls.Add(this.apellidosTextEdit);
			this.gradientPanel1.Controls.Add(dniLabel);
			this.gradientPanel1.Controls.Add(this.dniTextEdit);
			this.gradientPanel1.Controls.Add(fechaNacimientoLabel);
			this.gradientPanel1.Controls.Add(this.fechaNacimientoDateEdit);
			this.gradientPanel1.Controls.Add(telefonoLabel);
			this.gradientPanel1.Controls.Add(this.telefonoTextEdit);
			this.gradientPanel1.Controls.Add(emailLabel);
			this.gradientPanel1.Controls.Add(this.emailTextEdit);
			this.gradientPanel1.Controls.Add(movilLabel);
			this.gradientPanel1.Controls.Add(this.movilTextEdit);
			this.gradientPanel1.Controls.Add(domicilioLabel);
			this.gradientPanel1.Controls.Add(this.domicilioTextEdit);
			this.gradientPanel1.Controls.Add(poblacionLabel);
			this.gradientPanel1.Controls.Add(provinciaLabel);
			this.gradientPanel1.Controls.Add(codigoPostalLabel);
			this.gradientPanel1.Controls.Add(this.codigoPostalTextEdit);
			this.gradientPanel1.Controls.Add(tarjetaNumLabel);
			this.gradientPanel1.Controls.Add(this.tarjetaNumTextEdit);
			this.gradientPanel1.Controls.Add(saldoPuntosLabel);
			this.gradientPanel1.Controls.Add(this.saldoPuntosSpinEdit);
			this.gradientPanel1.Controls.Add(ultimoCanjeLabel);
			this.gradientPanel1.Controls.Add(this.ultimoCanjeDateEdit);
			this.gradientPanel1.Controls.Add(ultimaCompraLabel);
			this.gradientPanel1.Controls.Add(this.ultimaCompraDateEdit);
			this.gradientPanel1.Controls.Add(envioPubliLabel);
			this.gradientPanel1.Controls.Add(this.envioPubliCheckEdit);
			this.gradientPanel1.Controls.Add(interesesLabel);
			this.gradientPanel1.Controls.Add(this.interesesCheckedComboBoxEdit);
			this.gradientPanel1.Size = new System.Drawing.Size(800, 400);
			this.gradientPanel1.Controls.SetChildIndex(this.interesesCheckedComboBoxEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(interesesLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.envioPubliCheckEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(envioPubliLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.ultimaCompraDateEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(ultimaCompraLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.ultimoCanjeDateEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(ultimoCanjeLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.saldoPuntosSpinEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(saldoPuntosLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.tarjetaNumTextEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(tarjetaNumLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.codigoPostalTextEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(codigoPostalLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(provinciaLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(poblacionLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.domicilioTextEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(domicilioLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.movilTextEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(movilLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.emailTextEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(emailLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.telefonoTextEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(telefonoLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.fechaNacimientoDateEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(fechaNacimientoLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.dniTextEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(dniLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.apellidosTextEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(apellidosLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.nombreTextEdit, 0);
			this.gradientPanel1.Controls.SetChildIndex(nombreLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(idLabel, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.simpleButton1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.simpleButton2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.simpleButton3, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.simpleButton4, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.simpleButton5, 0);
			this.gradientPanel1.Controls.SetChildIndex(label1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.checkedComboBoxEdit1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.falta, 0);
			this.gradientPanel1.Controls.SetChildIndex(label3, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.textEdit1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.textEdit2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.textEdit3, 0);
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
			this.lblTitulo.Appearance.Options.UseImageAlign = true;
			this.lblTitulo.Size = new System.Drawing.Size(800, 33);
			this.lblTitulo.Text = "Alta cliente";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(800, 400);
			// 
			// idLabel
			// 
			idLabel.AutoSize = true;
			idLabel.Location = new System.Drawing.Point(27, 52);
			idLabel.Name = "idLabel";
			idLabel.Size = new System.Drawing.Size(44, 13);
			idLabel.TabIndex = 27;
			idLabel.Text = "Código:";
			// 
			// nombreLabel
			// 
			nombreLabel.AutoSize = true;
			nombreLabel.ForeColor = System.Drawing.Color.Black;
			nombreLabel.Location = new System.Drawing.Point(27, 100);
			nombreLabel.Name = "nombreLabel";
			nombreLabel.Size = new System.Drawing.Size(48, 13);
			nombreLabel.TabIndex = 29;
			nombreLabel.Text = "Nombre:";
			// 
			// apellidosLabel
			// 
			apellidosLabel.AutoSize = true;
			apellidosLabel.ForeColor = System.Drawing.Color.Black;
			apellidosLabel.Location = new System.Drawing.Point(27, 126);
			apellidosLabel.Name = "apellidosLabel";
			apellidosLabel.Size = new System.Drawing.Size(53, 13);
			apellidosLabel.TabIndex = 31;
			apellidosLabel.Text = "Apellidos:";
			// 
			// dniLabel
			// 
			dniLabel.AutoSize = true;
			dniLabel.ForeColor = System.Drawing.Color.Black;
			dniLabel.Location = new System.Drawing.Point(27, 152);
			dniLabel.Name = "dniLabel";
			dniLabel.Size = new System.Drawing.Size(26, 13);
			dniLabel.TabIndex = 33;
			dniLabel.Text = "Dni:";
			// 
			// fechaNacimientoLabel
			// 
			fechaNacimientoLabel.AutoSize = true;
			fechaNacimientoLabel.Location = new System.Drawing.Point(27, 178);
			fechaNacimientoLabel.Name = "fechaNacimientoLabel";
			fechaNacimientoLabel.Size = new System.Drawing.Size(95, 13);
			fechaNacimientoLabel.TabIndex = 35;
			fechaNacimientoLabel.Text = "Fecha Nacimiento:";
			// 
			// telefonoLabel
			// 
			telefonoLabel.AutoSize = true;
			telefonoLabel.Location = new System.Drawing.Point(27, 204);
			telefonoLabel.Name = "telefonoLabel";
			telefonoLabel.Size = new System.Drawing.Size(53, 13);
			telefonoLabel.TabIndex = 37;
			telefonoLabel.Text = "Telefono:";
			// 
			// emailLabel
			// 
			emailLabel.AutoSize = true;
			emailLabel.ForeColor = System.Drawing.Color.Black;
			emailLabel.Location = new System.Drawing.Point(27, 230);
			emailLabel.Name = "emailLabel";
			emailLabel.Size = new System.Drawing.Size(35, 13);
			emailLabel.TabIndex = 39;
			emailLabel.Text = "Email:";
			// 
			// movilLabel
			// 
			movilLabel.AutoSize = true;
			movilLabel.ForeColor = System.Drawing.Color.Black;
			movilLabel.Location = new System.Drawing.Point(27, 256);
			movilLabel.Name = "movilLabel";
			movilLabel.Size = new System.Drawing.Size(35, 13);
			movilLabel.TabIndex = 41;
			movilLabel.Text = "Movil:";
			// 
			// domicilioLabel
			// 
			domicilioLabel.AutoSize = true;
			domicilioLabel.Location = new System.Drawing.Point(425, 71);
			domicilioLabel.Name = "domicilioLabel";
			domicilioLabel.Size = new System.Drawing.Size(51, 13);
			domicilioLabel.TabIndex = 43;
			domicilioLabel.Text = "Domicilio:";
			// 
			// poblacionLabel
			// 
			poblacionLabel.AutoSize = true;
			poblacionLabel.Location = new System.Drawing.Point(425, 98);
			poblacionLabel.Name = "poblacionLabel";
			poblacionLabel.Size = new System.Drawing.Size(56, 13);
			poblacionLabel.TabIndex = 45;
			poblacionLabel.Text = "Poblacion:";
			// 
			// provinciaLabel
			// 
			provinciaLabel.AutoSize = true;
			provinciaLabel.Location = new System.Drawing.Point(425, 126);
			provinciaLabel.Name = "provinciaLabel";
			provinciaLabel.Size = new System.Drawing.Size(54, 13);
			provinciaLabel.TabIndex = 47;
			provinciaLabel.Text = "Provincia:";
			// 
			// codigoPostalLabel
			// 
			codigoPostalLabel.AutoSize = true;
			codigoPostalLabel.Location = new System.Drawing.Point(425, 152);
			codigoPostalLabel.Name = "codigoPostalLabel";
			codigoPostalLabel.Size = new System.Drawing.Size(76, 13);
			codigoPostalLabel.TabIndex = 49;
			codigoPostalLabel.Text = "Codigo Postal:";
			// 
			// tarjetaNumLabel
			// 
			tarjetaNumLabel.AutoSize = true;
			tarjetaNumLabel.Location = new System.Drawing.Point(425, 178);
			tarjetaNumLabel.Name = "tarjetaNumLabel";
			tarjetaNumLabel.Size = new System.Drawing.Size(70, 13);
			tarjetaNumLabel.TabIndex = 51;
			tarjetaNumLabel.Text = "Tarjeta Num:";
			// 
			// saldoPuntosLabel
			// 
			saldoPuntosLabel.AutoSize = true;
			saldoPuntosLabel.Location = new System.Drawing.Point(425, 204);
			saldoPuntosLabel.Name = "saldoPuntosLabel";
			saldoPuntosLabel.Size = new System.Drawing.Size(73, 13);
			saldoPuntosLabel.TabIndex = 53;
			saldoPuntosLabel.Text = "Saldo Puntos:";
			// 
			// ultimoCanjeLabel
			// 
			ultimoCanjeLabel.AutoSize = true;
			ultimoCanjeLabel.Location = new System.Drawing.Point(425, 230);
			ultimoCanjeLabel.Name = "ultimoCanjeLabel";
			ultimoCanjeLabel.Size = new System.Drawing.Size(71, 13);
			ultimoCanjeLabel.TabIndex = 55;
			ultimoCanjeLabel.Text = "Ultimo Canje:";
			// 
			// ultimaCompraLabel
			// 
			ultimaCompraLabel.AutoSize = true;
			ultimaCompraLabel.Location = new System.Drawing.Point(425, 256);
			ultimaCompraLabel.Name = "ultimaCompraLabel";
			ultimaCompraLabel.Size = new System.Drawing.Size(80, 13);
			ultimaCompraLabel.TabIndex = 57;
			ultimaCompraLabel.Text = "Ultima Compra:";
			// 
			// envioPubliLabel
			// 
			envioPubliLabel.AutoSize = true;
			envioPubliLabel.Location = new System.Drawing.Point(425, 282);
			envioPubliLabel.Name = "envioPubliLabel";
			envioPubliLabel.Size = new System.Drawing.Size(62, 13);
			envioPubliLabel.TabIndex = 59;
			envioPubliLabel.Text = "Envio Publi:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(28, 283);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(69, 13);
			label1.TabIndex = 68;
			label1.Text = "Pertenece a:";
			// 
			// interesesLabel
			// 
			interesesLabel.AutoSize = true;
			interesesLabel.ForeColor = System.Drawing.Color.Black;
			interesesLabel.Location = new System.Drawing.Point(27, 364);
			interesesLabel.Name = "interesesLabel";
			interesesLabel.Size = new System.Drawing.Size(57, 13);
			interesesLabel.TabIndex = 61;
			interesesLabel.Text = "Intereses:";
			interesesLabel.Visible = false;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(27, 77);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(77, 13);
			label3.TabIndex = 72;
			label3.Text = "Fecha de Alta:";
			// 
			// crmClienteCollectionBindingSource
			// 
			this.crmClienteCollectionBindingSource.DataSource = typeof(BusinessObjects.CrmClienteCollection);
			// 
			// crmClienteCollectionBindingNavigator
			// 
			this.crmClienteCollectionBindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
			this.crmClienteCollectionBindingNavigator.BindingSource = this.crmClienteCollectionBindingSource;
			this.crmClienteCollectionBindingNavigator.CountItem = this.bindingNavigatorCountItem;
			this.crmClienteCollectionBindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
			this.crmClienteCollectionBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.crmClienteCollectionBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.bindingNavigatorMoveFirstItem,
			this.bindingNavigatorMovePreviousItem,
			this.bindingNavigatorSeparator,
			this.bindingNavigatorPositionItem,
			this.crmClienteCollectionBindingNavigatorSaveItem,
			this.bindingNavigatorCountItem,
			this.bindingNavigatorSeparator1,
			this.bindingNavigatorMoveNextItem,
			this.bindingNavigatorMoveLastItem,
			this.bindingNavigatorSeparator2,
			this.bindingNavigatorAddNewItem,
			this.bindingNavigatorDeleteItem,
			this.toolStripButton1,
			this.btncitas,
			this.btngestdoc});
			this.crmClienteCollectionBindingNavigator.Location = new System.Drawing.Point(0, 400);
			this.crmClienteCollectionBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
			this.crmClienteCollectionBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.crmClienteCollectionBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
			this.crmClienteCollectionBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
			this.crmClienteCollectionBindingNavigator.Name = "crmClienteCollectionBindingNavigator";
			this.crmClienteCollectionBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
			this.crmClienteCollectionBindingNavigator.Size = new System.Drawing.Size(800, 29);
			this.crmClienteCollectionBindingNavigator.TabIndex = 34;
			this.crmClienteCollectionBindingNavigator.Text = "bindingNavigator1";
			// 
			// bindingNavigatorAddNewItem
			// 
			this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
			this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
			this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorAddNewItem.Text = "Agregar nuevo";
			this.bindingNavigatorAddNewItem.Visible = false;
			this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
			// 
			// bindingNavigatorCountItem
			// 
			this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
			this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
			this.bindingNavigatorCountItem.Text = "de {0}";
			this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
			this.bindingNavigatorCountItem.Visible = false;
			// 
			// bindingNavigatorDeleteItem
			// 
			this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorDeleteItem.Enabled = false;
			this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
			this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
			this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorDeleteItem.Text = "Eliminar";
			this.bindingNavigatorDeleteItem.Visible = false;
			this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
			// 
			// bindingNavigatorMoveFirstItem
			// 
			this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
			this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
			this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
			this.bindingNavigatorMoveFirstItem.Visible = false;
			// 
			// bindingNavigatorMovePreviousItem
			// 
			this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
			this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
			this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
			this.bindingNavigatorMovePreviousItem.Visible = false;
			// 
			// bindingNavigatorSeparator
			// 
			this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
			this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
			this.bindingNavigatorSeparator.Visible = false;
			// 
			// bindingNavigatorPositionItem
			// 
			this.bindingNavigatorPositionItem.AccessibleName = "Posición";
			this.bindingNavigatorPositionItem.AutoSize = false;
			this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
			this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
			this.bindingNavigatorPositionItem.Text = "0";
			this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
			this.bindingNavigatorPositionItem.Visible = false;
			// 
			// crmClienteCollectionBindingNavigatorSaveItem
			// 
			this.crmClienteCollectionBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("crmClienteCollectionBindingNavigatorSaveItem.Image")));
			this.crmClienteCollectionBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.crmClienteCollectionBindingNavigatorSaveItem.Name = "crmClienteCollectionBindingNavigatorSaveItem";
			this.crmClienteCollectionBindingNavigatorSaveItem.Size = new System.Drawing.Size(126, 26);
			this.crmClienteCollectionBindingNavigatorSaveItem.Text = "F3 Guardar y cerrar";
			this.crmClienteCollectionBindingNavigatorSaveItem.Click += new System.EventHandler(this.crmClienteCollectionBindingNavigatorSaveItem_Click);
			// 
			// bindingNavigatorSeparator1
			// 
			this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
			this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
			this.bindingNavigatorSeparator1.Visible = false;
			// 
			// bindingNavigatorMoveNextItem
			// 
			this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
			this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
			this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
			this.bindingNavigatorMoveNextItem.Visible = false;
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorMoveLastItem.Text = "Mover último";
			this.bindingNavigatorMoveLastItem.Visible = false;
			// 
			// bindingNavigatorSeparator2
			// 
			this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
			this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
			this.bindingNavigatorSeparator2.Visible = false;
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton1.Image = global::galriVik.Properties.Resources.system_log_out;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(111, 26);
			this.toolStripButton1.Text = "Salir sin guardar";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// btncitas
			// 
			this.btncitas.Image = Resource22._1272916389_edit_list_icon22;
			this.btncitas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btncitas.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btncitas.Name = "btncitas";
			this.btncitas.Size = new System.Drawing.Size(78, 26);
			this.btncitas.Text = "Ver Citas";
			this.btncitas.Click += new System.EventHandler(this.btncitas_Click);
			// 
			// btngestdoc
			// 
			this.btngestdoc.Image = Resource22.document_open;
			this.btngestdoc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btngestdoc.Name = "btngestdoc";
			this.btngestdoc.Size = new System.Drawing.Size(138, 26);
			this.btngestdoc.Text = "Gestión Documentos";
			this.btngestdoc.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// nombreTextEdit
			// 
			this.nombreTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "Nombre", true));
			this.nombreTextEdit.EnterMoveNextControl = true;
			this.nombreTextEdit.Location = new System.Drawing.Point(128, 97);
			this.nombreTextEdit.Name = "nombreTextEdit";
			this.nombreTextEdit.Size = new System.Drawing.Size(253, 20);
			this.nombreTextEdit.TabIndex = 30;
			// 
			// apellidosTextEdit
			// 
			this.apellidosTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "Apellidos", true));
			this.apellidosTextEdit.EnterMoveNextControl = true;
			this.apellidosTextEdit.Location = new System.Drawing.Point(128, 123);
			this.apellidosTextEdit.Name = "apellidosTextEdit";
			this.apellidosTextEdit.Size = new System.Drawing.Size(253, 20);
			this.apellidosTextEdit.TabIndex = 32;
			// 
			// dniTextEdit
			// 
			this.dniTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "Dni", true));
			this.dniTextEdit.EnterMoveNextControl = true;
			this.dniTextEdit.Location = new System.Drawing.Point(128, 149);
			this.dniTextEdit.Name = "dniTextEdit";
			this.dniTextEdit.Size = new System.Drawing.Size(133, 20);
			this.dniTextEdit.TabIndex = 34;
			this.dniTextEdit.Validating += new System.ComponentModel.CancelEventHandler(this.dniTextEdit_Validating);
			// 
			// fechaNacimientoDateEdit
			// 
			this.fechaNacimientoDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "FechaNacimiento", true));
			this.fechaNacimientoDateEdit.EditValue = null;
			this.fechaNacimientoDateEdit.EnterMoveNextControl = true;
			this.fechaNacimientoDateEdit.Location = new System.Drawing.Point(128, 175);
			this.fechaNacimientoDateEdit.Name = "fechaNacimientoDateEdit";
			this.fechaNacimientoDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fechaNacimientoDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.fechaNacimientoDateEdit.Size = new System.Drawing.Size(133, 20);
			this.fechaNacimientoDateEdit.TabIndex = 36;
			// 
			// telefonoTextEdit
			// 
			this.telefonoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "Telefono", true));
			this.telefonoTextEdit.EnterMoveNextControl = true;
			this.telefonoTextEdit.Location = new System.Drawing.Point(128, 201);
			this.telefonoTextEdit.Name = "telefonoTextEdit";
			this.telefonoTextEdit.Size = new System.Drawing.Size(133, 20);
			this.telefonoTextEdit.TabIndex = 38;
			// 
			// emailTextEdit
			// 
			this.emailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "Email", true));
			this.emailTextEdit.EnterMoveNextControl = true;
			this.emailTextEdit.Location = new System.Drawing.Point(128, 227);
			this.emailTextEdit.Name = "emailTextEdit";
			this.emailTextEdit.Properties.Mask.EditMask = "[A-Za-z0-9._%-]+@[A-Za-z0-9.-]+\\.[A-Za-z]{2,4}";
			this.emailTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.emailTextEdit.Size = new System.Drawing.Size(253, 20);
			this.emailTextEdit.TabIndex = 40;
			// 
			// movilTextEdit
			// 
			this.movilTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "Movil", true));
			this.movilTextEdit.EnterMoveNextControl = true;
			this.movilTextEdit.Location = new System.Drawing.Point(128, 253);
			this.movilTextEdit.Name = "movilTextEdit";
			this.movilTextEdit.Size = new System.Drawing.Size(133, 20);
			this.movilTextEdit.TabIndex = 42;
			// 
			// domicilioTextEdit
			// 
			this.domicilioTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "Domicilio", true));
			this.domicilioTextEdit.EnterMoveNextControl = true;
			this.domicilioTextEdit.Location = new System.Drawing.Point(526, 70);
			this.domicilioTextEdit.Name = "domicilioTextEdit";
			this.domicilioTextEdit.Size = new System.Drawing.Size(253, 20);
			this.domicilioTextEdit.TabIndex = 44;
			// 
			// codigoPostalTextEdit
			// 
			this.codigoPostalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "CodigoPostal", true));
			this.codigoPostalTextEdit.EnterMoveNextControl = true;
			this.codigoPostalTextEdit.Location = new System.Drawing.Point(526, 149);
			this.codigoPostalTextEdit.Name = "codigoPostalTextEdit";
			this.codigoPostalTextEdit.Size = new System.Drawing.Size(72, 20);
			this.codigoPostalTextEdit.TabIndex = 50;
			// 
			// tarjetaNumTextEdit
			// 
			this.tarjetaNumTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "TarjetaNum", true));
			this.tarjetaNumTextEdit.Location = new System.Drawing.Point(526, 175);
			this.tarjetaNumTextEdit.Name = "tarjetaNumTextEdit";
			this.tarjetaNumTextEdit.Properties.ReadOnly = true;
			this.tarjetaNumTextEdit.Size = new System.Drawing.Size(133, 20);
			this.tarjetaNumTextEdit.TabIndex = 52;
			// 
			// saldoPuntosSpinEdit
			// 
			this.saldoPuntosSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "SaldoPuntos", true));
			this.saldoPuntosSpinEdit.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.saldoPuntosSpinEdit.Location = new System.Drawing.Point(526, 201);
			this.saldoPuntosSpinEdit.Name = "saldoPuntosSpinEdit";
			this.saldoPuntosSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.saldoPuntosSpinEdit.Properties.ReadOnly = true;
			this.saldoPuntosSpinEdit.Size = new System.Drawing.Size(133, 20);
			this.saldoPuntosSpinEdit.TabIndex = 54;
			// 
			// ultimoCanjeDateEdit
			// 
			this.ultimoCanjeDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "UltimoCanje", true));
			this.ultimoCanjeDateEdit.EditValue = null;
			this.ultimoCanjeDateEdit.Location = new System.Drawing.Point(526, 227);
			this.ultimoCanjeDateEdit.Name = "ultimoCanjeDateEdit";
			this.ultimoCanjeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ultimoCanjeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.ultimoCanjeDateEdit.Properties.ReadOnly = true;
			this.ultimoCanjeDateEdit.Size = new System.Drawing.Size(133, 20);
			this.ultimoCanjeDateEdit.TabIndex = 56;
			// 
			// ultimaCompraDateEdit
			// 
			this.ultimaCompraDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "UltimaCompra", true));
			this.ultimaCompraDateEdit.EditValue = null;
			this.ultimaCompraDateEdit.Location = new System.Drawing.Point(526, 253);
			this.ultimaCompraDateEdit.Name = "ultimaCompraDateEdit";
			this.ultimaCompraDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ultimaCompraDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.ultimaCompraDateEdit.Properties.ReadOnly = true;
			this.ultimaCompraDateEdit.Size = new System.Drawing.Size(133, 20);
			this.ultimaCompraDateEdit.TabIndex = 58;
			// 
			// envioPubliCheckEdit
			// 
			this.envioPubliCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "EnvioPubli", true));
			this.envioPubliCheckEdit.EnterMoveNextControl = true;
			this.envioPubliCheckEdit.Location = new System.Drawing.Point(526, 279);
			this.envioPubliCheckEdit.Name = "envioPubliCheckEdit";
			this.envioPubliCheckEdit.Properties.Caption = "";
			this.envioPubliCheckEdit.Size = new System.Drawing.Size(253, 19);
			this.envioPubliCheckEdit.TabIndex = 60;
			// 
			// simpleButton1
			// 
			this.simpleButton1.Location = new System.Drawing.Point(665, 172);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Size = new System.Drawing.Size(114, 23);
			this.simpleButton1.TabIndex = 63;
			this.simpleButton1.Text = "Asignar tarjeta";
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton2
			// 
			this.simpleButton2.Location = new System.Drawing.Point(267, 251);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Size = new System.Drawing.Size(114, 23);
			this.simpleButton2.TabIndex = 64;
			this.simpleButton2.Text = "Enviar SMS";
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
			// 
			// simpleButton3
			// 
			this.simpleButton3.Location = new System.Drawing.Point(665, 250);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new System.Drawing.Size(114, 23);
			this.simpleButton3.TabIndex = 65;
			this.simpleButton3.Text = "Histórico compras";
			this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
			// 
			// simpleButton4
			// 
			this.simpleButton4.Location = new System.Drawing.Point(665, 224);
			this.simpleButton4.Name = "simpleButton4";
			this.simpleButton4.Size = new System.Drawing.Size(114, 23);
			this.simpleButton4.TabIndex = 66;
			this.simpleButton4.Text = "Histórico canjes";
			this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
			// 
			// simpleButton5
			// 
			this.simpleButton5.Location = new System.Drawing.Point(267, 306);
			this.simpleButton5.Name = "simpleButton5";
			this.simpleButton5.Size = new System.Drawing.Size(114, 23);
			this.simpleButton5.TabIndex = 67;
			this.simpleButton5.Text = "Nuevo grupo";
			this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
			// 
			// checkedComboBoxEdit1
			// 
			this.checkedComboBoxEdit1.EditValue = "";
			this.checkedComboBoxEdit1.Location = new System.Drawing.Point(103, 280);
			this.checkedComboBoxEdit1.Name = "checkedComboBoxEdit1";
			this.checkedComboBoxEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.checkedComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.checkedComboBoxEdit1.Properties.DataSource = this.bindingSource1;
			this.checkedComboBoxEdit1.Properties.DisplayMember = "Nombre";
			this.checkedComboBoxEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkedComboBoxEdit1.Properties.ValueMember = "IdGrupo";
			this.checkedComboBoxEdit1.Size = new System.Drawing.Size(278, 20);
			this.checkedComboBoxEdit1.TabIndex = 69;
			this.checkedComboBoxEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.checkedComboBoxEdit1_Validating);
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = this.crmGrupoClienteCollection1;
			// 
			// crmGrupoClienteCollection1
			// 
			this.crmGrupoClienteCollection1.AllowDelete = true;
			this.crmGrupoClienteCollection1.AllowEdit = true;
			this.crmGrupoClienteCollection1.AllowNew = true;
			this.crmGrupoClienteCollection1.EnableHierarchicalBinding = true;
			this.crmGrupoClienteCollection1.Filter = "";
			this.crmGrupoClienteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.crmGrupoClienteCollection1.Sort = "";
			// 
			// crmClienteGrupoCollectionByIdClienteBindingSource
			// 
			this.crmClienteGrupoCollectionByIdClienteBindingSource.DataMember = "CrmClienteGrupoCollectionByIdCliente";
			this.crmClienteGrupoCollectionByIdClienteBindingSource.DataSource = this.crmClienteCollectionBindingSource;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.simpleButton6);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.txtNombreClienteAsociado);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.txtIdClienteAsociado);
			this.groupControl1.Location = new System.Drawing.Point(437, 304);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(351, 83);
			this.groupControl1.TabIndex = 71;
			this.groupControl1.Text = "Enlace con Gestión";
			// 
			// simpleButton6
			// 
			this.simpleButton6.Location = new System.Drawing.Point(194, 26);
			this.simpleButton6.Name = "simpleButton6";
			this.simpleButton6.Size = new System.Drawing.Size(152, 23);
			this.simpleButton6.TabIndex = 4;
			this.simpleButton6.Text = "Enlazar a cliente de gestión";
			this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(10, 56);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(71, 13);
			this.labelControl2.TabIndex = 3;
			this.labelControl2.Text = "Nombre cliente";
			// 
			// txtNombreClienteAsociado
			// 
			this.txtNombreClienteAsociado.Location = new System.Drawing.Point(87, 53);
			this.txtNombreClienteAsociado.Name = "txtNombreClienteAsociado";
			this.txtNombreClienteAsociado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNombreClienteAsociado.Properties.Appearance.Options.UseFont = true;
			this.txtNombreClienteAsociado.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.txtNombreClienteAsociado.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txtNombreClienteAsociado.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtNombreClienteAsociado.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtNombreClienteAsociado.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
			this.txtNombreClienteAsociado.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this.txtNombreClienteAsociado.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txtNombreClienteAsociado.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.txtNombreClienteAsociado.Properties.AutoHeight = false;
			this.txtNombreClienteAsociado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtNombreClienteAsociado.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
			this.txtNombreClienteAsociado.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.txtNombreClienteAsociado.Properties.ReadOnly = true;
			this.txtNombreClienteAsociado.Size = new System.Drawing.Size(259, 20);
			this.txtNombreClienteAsociado.TabIndex = 2;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(5, 32);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(78, 13);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "Cliente asociado";
			// 
			// txtIdClienteAsociado
			// 
			this.txtIdClienteAsociado.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "ClienteGestionCodigo", true));
			this.txtIdClienteAsociado.Location = new System.Drawing.Point(87, 27);
			this.txtIdClienteAsociado.Name = "txtIdClienteAsociado";
			this.txtIdClienteAsociado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtIdClienteAsociado.Properties.Appearance.Options.UseFont = true;
			this.txtIdClienteAsociado.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.txtIdClienteAsociado.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txtIdClienteAsociado.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtIdClienteAsociado.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.txtIdClienteAsociado.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
			this.txtIdClienteAsociado.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this.txtIdClienteAsociado.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txtIdClienteAsociado.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.txtIdClienteAsociado.Properties.AutoHeight = false;
			this.txtIdClienteAsociado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.txtIdClienteAsociado.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
			this.txtIdClienteAsociado.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.txtIdClienteAsociado.Properties.ReadOnly = true;
			this.txtIdClienteAsociado.Size = new System.Drawing.Size(100, 20);
			this.txtIdClienteAsociado.TabIndex = 0;
			this.txtIdClienteAsociado.EditValueChanged += new System.EventHandler(this.txtIdClienteAsociado_EditValueChanged);
			// 
			// interesesCheckedComboBoxEdit
			// 
			this.interesesCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "Intereses", true));
			this.interesesCheckedComboBoxEdit.EditValue = "";
			this.interesesCheckedComboBoxEdit.EnterMoveNextControl = true;
			this.interesesCheckedComboBoxEdit.Location = new System.Drawing.Point(128, 361);
			this.interesesCheckedComboBoxEdit.Name = "interesesCheckedComboBoxEdit";
			this.interesesCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.interesesCheckedComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Perros", "Perros"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Gatos", "Gatos"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Roedores", "Roedores"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Reptiles", "Reptiles"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Pájaros", "Pájaros"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Acuariofilia", "Acuariofilia"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Caballos", "Caballos"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Huerto", "Huerto"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Jardín", "Jardín"),
			new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Piscina", "Piscina")});
			this.interesesCheckedComboBoxEdit.Size = new System.Drawing.Size(253, 20);
			this.interesesCheckedComboBoxEdit.TabIndex = 62;
			this.interesesCheckedComboBoxEdit.Visible = false;
			this.interesesCheckedComboBoxEdit.EditValueChanged += new System.EventHandler(this.interesesCheckedComboBoxEdit_EditValueChanged);
			// 
			// falta
			// 
			this.falta.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "FechaAlta", true));
			this.falta.EditValue = null;
			this.falta.EnterMoveNextControl = true;
			this.falta.Location = new System.Drawing.Point(128, 74);
			this.falta.Name = "falta";
			this.falta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.falta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.falta.Size = new System.Drawing.Size(133, 20);
			this.falta.TabIndex = 73;
			// 
			// textEdit1
			// 
			this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "Poblacion", true));
			this.textEdit1.EnterMoveNextControl = true;
			this.textEdit1.Location = new System.Drawing.Point(526, 97);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Size = new System.Drawing.Size(253, 20);
			this.textEdit1.TabIndex = 45;
			this.textEdit1.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
			// 
			// textEdit2
			// 
			this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "Provincia", true));
			this.textEdit2.EnterMoveNextControl = true;
			this.textEdit2.Location = new System.Drawing.Point(526, 123);
			this.textEdit2.Name = "textEdit2";
			this.textEdit2.Size = new System.Drawing.Size(253, 20);
			this.textEdit2.TabIndex = 46;
			// 
			// textEdit3
			// 
			this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmClienteCollectionBindingSource, "Id", true));
			this.textEdit3.Enabled = false;
			this.textEdit3.EnterMoveNextControl = true;
			this.textEdit3.Location = new System.Drawing.Point(128, 49);
			this.textEdit3.Name = "textEdit3";
			this.textEdit3.Size = new System.Drawing.Size(133, 20);
			this.textEdit3.TabIndex = 74;
			this.textEdit3.TabStop = false;
			// 
			// frmCRMnuevocliente
			// 
			this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
			this.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.Appearance.Options.UseForeColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(800, 429);
			this.Controls.Add(this.crmClienteCollectionBindingNavigator);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmCRMnuevocliente.IconOptions.Icon")));
			this.IconOptions.ShowIcon = false;
			this.Name = "frmCRMnuevocliente";
			this.Text = "Alta cliente";
			this.Titulo = "Alta cliente";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCRMnuevocliente_FormClosing);
			this.Load += new System.EventHandler(this.frmCRMnuevocliente_Load);
			this.Shown += new System.EventHandler(this.frmCRMnuevocliente_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCRMnuevocliente_KeyDown);
			this.Controls.SetChildIndex(this.crmClienteCollectionBindingNavigator, 0);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.crmClienteCollectionBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crmClienteCollectionBindingNavigator)).EndInit();
			this.crmClienteCollectionBindingNavigator.ResumeLayout(false);
			this.crmClienteCollectionBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nombreTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.apellidosTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dniTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaNacimientoDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fechaNacimientoDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.telefonoTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emailTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.movilTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.domicilioTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.codigoPostalTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tarjetaNumTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.saldoPuntosSpinEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultimoCanjeDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultimoCanjeDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultimaCompraDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultimaCompraDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.envioPubliCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crmClienteGrupoCollectionByIdClienteBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreClienteAsociado.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIdClienteAsociado.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.interesesCheckedComboBoxEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.falta.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.falta.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
