/*
 * Runs a supplier-invoice entry form: it loads the bound invoice into the editors, validates codes
 * typed or picked by the user, checks that the amounts add up, and saves with an option to start
 * another invoice. On load, cargar_datos_bussines copies the current invoice's bank,
 * payment-condition, department, site and combo values into the editors, then calls the bank and
 * payment validators directly so their description fields fill in. Each Validating handler looks
 * its code up through TiendaNegocio or the business objects and clears or rejects the editor when
 * nothing is found. Each selector-button handler opens frmSelectorCodigos and passes the chosen
 * code to the matching validator. btnGuardarAdd_Click saves, then can reset the binding to a fresh
 * invoice on the same series and reload the editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using EntitySpaces.Interfaces;

using BusinessObjects;
using galriVik.Genericas;
using CrystalDecisions.Shared;
using ControlFormulario;
using C1.Win.C1FlexGrid;
using CrystalDecisions.CrystalReports.Engine;


namespace galriVik.FacturasProv
{
    public partial class frmNuevaFacturaProveedor : FormBase
    {
		 /// <summary>
		 /// Rounds the total and each base, VAT, exempt and surcharge amount of the first invoice
		 /// in erpFacturasProveedorCollection1 to two decimals, away from zero, and writes the
		 /// rounded values back. 100.005 becomes 100.01. It then checks that the parts add up to
		 /// the total, treating null amounts as zero. It returns false only when they differ and
		 /// the user declines to continue.
		 /// </summary>
		 bool compruebaCoherencia()
		 {	
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Total = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Total.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base1 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base1.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base2 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base2.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base3 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base3.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base4 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base4.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base5 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base5.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva1 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva1.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva2 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva2.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva3 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva3.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva4 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva4.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva5 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva5.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Exenta = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Exenta.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec1 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec1.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec2 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec2.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec3 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec3.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec4 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec4.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
			 ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec5 = decimal.Round(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec5.GetValueOrDefault(), 2, System.MidpointRounding.AwayFromZero);
	
			 // The sum covers the five bases, five VAT amounts, the exempt amount and five
			 // surcharges, compared exactly after rounding. A one-cent gap, such as 100.00 + 21.00
			 // against a total of 121.01, is enough to raise the prompt.
			 if(((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base1.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base2.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base3.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base4.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Base5.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva1.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva2.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva3.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva4.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpIva5.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Exenta.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec1.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec2.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec3.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec4.GetValueOrDefault() + ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).ImpRec5.GetValueOrDefault() != ((esErpFacturasProveedor)erpFacturasProveedorCollection1[0]).Total.GetValueOrDefault())
			 {
				 // Answering Yes falls through to return true and leaves the invoice amounts as
				 // rounded above.
				 if (MessageBox.Show("La suma de las bases + ivas + rec no coincide con el total de la factura. ¿ Deseas continuar de todos modos ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
				 {
				 }
				 else return false;
			 }
		
			 return true;  
		 }
        

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void panelfactura_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmNuevaFacturaProveedor_Load(object sender, EventArgs e)
        {
           	cargar_datos_bussines(sender);
		}

		/// <summary>
		/// Fills the editors from bindingSource1.Current. It is called on Load and again after
		/// btnGuardarAdd_Click creates a new invoice. With no current invoice, only the
		/// rectification link is hidden and the contracts are reloaded for supplier "-1".
		/// </summary>
		void cargar_datos_bussines(object sender)
		{
			linkLabelrectifica.Text="";
			linkLabelrectifica.Visible=false;
			
			BusinessObjects.ErpFacturasProveedor ob=(BusinessObjects.ErpFacturasProveedor)bindingSource1.Current;
			// The value "-1" is passed to recarga_contratos_proveedor when there is no current
			// invoice or it has no supplier.
			string procactual = "-1";
			if (ob!=null)
			{
				if (((esErpFacturasProveedor)ob).BancoEmpresaFk.HasValue)
					    edtbancoemp.Text = ((esErpFacturasProveedor)ob).BancoEmpresaFk.Value.ToString();
				   else	edtbancoemp.Text="";
				
				if (((esErpFacturasProveedor)ob).BancoProveedorFk.HasValue)
					  edtbancoProv.Text = ((esErpFacturasProveedor)ob).BancoProveedorFk.Value.ToString();
				  else edtbancoProv.Text="";
					
							
							
				if (((esErpFacturasProveedor)ob).FPago.HasValue)
				{
				    // The invoice stores the payment condition by id, but the editor shows its
				    // code. The code is read from ERP_CONDICION_PLAZO with a filter built by
				    // joining the numeric id into the condition text.
				    string str=System.Convert.ToString(BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO","condicion_codigo","condicion_id="+System.Convert.ToString(((esErpFacturasProveedor)ob).FPago.Value)));
				    editcodfpago.Text=str;
				}
				else editcodfpago.Text="";
				// The validators are called with throwaway CancelEventArgs only so they fill the
				// name, account and description fields. Their Cancel result is ignored here.
				// edtfpago_Validating does nothing while editcodfpago is disabled.
				edtbancoemp_Validating(sender,new System.ComponentModel.CancelEventArgs());
				edtbancoProv_Validating(sender,new System.ComponentModel.CancelEventArgs());
				edtfpago_Validating(sender,new System.ComponentModel.CancelEventArgs());

				id_departamento=((esErpFacturasProveedor)ob).IdDepartamento.GetValueOrDefault();
				
				// Multi-department invoices load their department list. Otherwise the single
				// id_departamento fills the department fields.
				if (((esErpFacturasProveedor)ob).MultiDepart.GetValueOrDefault())
				{
					rbmulti.Checked=true;
					carga_departamentos_multiples();
				}
				else
				{
					rbunico.Checked=true;
					rellena_datos_departamento(id_departamento);
				}

				rellena_datos_obra(((esErpFacturasProveedor)ob).IdObra.GetValueOrDefault());


				Carga_Combo_Apartados();
				if(((esErpFacturasProveedor)ob).ApartadoFk.HasValue)
				{
					cmbapartados.SelectedValue = ((esErpFacturasProveedor)ob).ApartadoFk.GetValueOrDefault();
				}

				// The stored integers are used directly as combo indices, so a null value selects
				// the first item.
				comboBoxTipo.SelectedIndex =((esErpFacturasProveedor)ob).TipoCreaVencimiento.GetValueOrDefault();

				cmbTipoOperacion.SelectedIndex = ((esErpFacturasProveedor)ob).TipoOpera.GetValueOrDefault();

				cmbtipofac.SelectedIndex = ((esErpFacturasProveedor)ob).TIpoFac.GetValueOrDefault();

				// Imp_Retencion_Ant keeps the withholding amount as it was when loaded.
				Imp_Retencion_Ant = ((esErpFacturasProveedor)ob).ImportRet .GetValueOrDefault();

                procactual = ((esErpFacturasProveedor)ob).Proveedor ;




				// A rectifying invoice loads the invoice it rectifies by primary key and shows it
				// as centre-registry/year. If that load fails, the link stays hidden and empty.
				if (((esErpFacturasProveedor)ob).FacturaRectificaA.HasValue)
				{
					ErpFacturasProveedor fac=new ErpFacturasProveedor();
					if (fac.LoadByPrimaryKey(((esErpFacturasProveedor)ob).FacturaRectificaA.GetValueOrDefault()))
					{
						linkLabelrectifica.Text="Factura Rectificada: " + ((esErpFacturasProveedor)fac).Centro + "-" + ((esErpFacturasProveedor)fac).Registro.GetValueOrDefault().ToString() + "/" + ((esErpFacturasProveedor)fac).Ejercicio.ToString();
						linkLabelrectifica.Visible=true;
					}
				}
				



				// Pending amount is TotalCobrar minus Pagado, with a null Pagado counted as zero.
				// For example, 121.00 to collect with 50.00 paid shows 71.00.
				edtpdte.Text = (((esErpFacturasProveedor)ob).TotalCobrar - ((esErpFacturasProveedor)ob).Pagado.GetValueOrDefault()).ToString();

			}

            // A new invoice may have no supplier yet, so the "-1" fallback is applied again.
            if (procactual == null) procactual = "-1";

            recarga_contratos_proveedor(procactual);
		}

		/// <summary>
		/// An empty code clears the bank name and account and accepts the value. Otherwise the text
		/// is parsed as an int and BancoCN returns the account and name. An unknown id, or text
		/// that int.Parse rejects and the catch handles, blanks the code, shows a message and
		/// cancels validation.
		/// </summary>
		private void edtbancoemp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			if (edtbancoemp.Text.Trim()!="")
			{
				
			
				string nombrebanco="";
				string cuentabanco="";
				
				try
				{
					if (TiendaNegocio.BancoCN.obtener_datos_banco_by_id(int.Parse(edtbancoemp.Text),out cuentabanco,out nombrebanco))
					{
						edtnombrebancoemp.Text=nombrebanco;
						edtbancocuenta.Text=cuentabanco;
						e.Cancel=false;
					}
					else
					{
						edtbancoemp.Text="";
						edtnombrebancoemp.Text=nombrebanco;
						edtbancocuenta.Text=cuentabanco;
						MessageBox.Show("El Banco no existe");
						e.Cancel=true;

					}

				}
				catch 
				{
					edtbancoemp.Text="";
					edtnombrebancoemp.Text=nombrebanco;
					edtbancocuenta.Text=cuentabanco;
					MessageBox.Show("El Banco no existe");
					e.Cancel=true;
				}

				
			}else {edtnombrebancoemp.Text="";edtbancocuenta.Text="";e.Cancel=false;}
		}

		/// <summary>
		/// Only a non-null, non-blank choice from the company-bank selector is written and then
		/// validated right away.
		/// </summary>
		private void edtbancoemp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			string ss;
			ss=frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.BancosEmpresa,false,false);
			if (ss!=null && ss.Trim()!="")
			{
				edtbancoemp.Text=ss;
				edtbancoemp_Validating(edtbancoemp,new System.ComponentModel.CancelEventArgs());
			}
						

			}

		

		private void edtfactura_EditValueChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Does nothing while editcodfpago is disabled. An empty code sets the description to
		/// "Seleccionar" without cancelling. Otherwise the condition is looked up by trimmed code.
		/// A CondicionId of zero or null is rejected, and so is a null result, because reading
		/// CondicionId then throws inside the try and lands in the catch. A rejection cancels
		/// validation and returns focus to the code editor.
		/// </summary>
		private void edtfpago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			if (editcodfpago.Enabled)
			{
				
				
			
				if (editcodfpago.Text!="")
				{
			
					int condicion;
					string descripcion_condicion ="";
			        
					BusinessObjects.ErpVistaCondicionPlazo cond= TiendaNegocio.CondPagoCN.Pago(editcodfpago.Text.Trim());
					try
					{
						if (cond.CondicionId.GetValueOrDefault()>0)
						{

							condicion=cond.CondicionId.GetValueOrDefault();
							descripcion_condicion=TiendaNegocio.CondPagoCN.CondicionPagoToString(condicion);
							editdesfpago.Text=descripcion_condicion;

						}else
						{
							editdesfpago.Text="Seleccione una forma de pago";
							MessageBox.Show("Error forma pago incorrecta");
							e.Cancel=true;
							editcodfpago.Focus();
						}

					}
					catch 
					{
						editdesfpago.Text="Seleccione una forma de pago";
						MessageBox.Show("Error forma pago incorrecta");
						e.Cancel=true;
						editcodfpago.Focus();
					}

				}else
				{
					editdesfpago.Text="Seleccionar";
					
				}
			}

				
			
		}

		/// <summary>
		/// The chosen code is compared with "" only before it is written and validated.
		/// </summary>
		private void editcodfpago_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			string ss;
			ss=frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.CondicionesPago);
			if (ss!="")
			{

				editcodfpago.Text=ss;
				edtfpago_Validating(editcodfpago,new System.ComponentModel.CancelEventArgs());
			}
		}

		/// <summary>
		/// The supplier-bank selector is filtered by supplier id, so the supplier is first loaded
		/// by the code in edtprov. With an empty or unknown supplier code, no selector opens. The
		/// validator ignores its sender, so passing edtbancoemp has no effect.
		/// </summary>
		private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (edtprov.Text.Trim()!="")
			{
				BusinessObjects.ErpProveedor ob=new BusinessObjects.ErpProveedor();

				ob.Query.Where (ob.Query.ProveedorCodigo.Equal(edtprov.Text.Trim()));
				if (ob.Query.Load())
				{
					string aa;
					aa=frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.BancosProveedores,System.Convert.ToString(ob.ProveedorId.Value),false,false,false);
					if (aa!=null && aa.Trim()!="")
					{
						edtbancoProv.Text=aa;
						edtbancoProv_Validating(edtbancoemp,new System.ComponentModel.CancelEventArgs());
					}
				}
			}
			
				
		}

		/// <summary>
		/// Follows the same rules as edtbancoemp_Validating, but resolves the id with
		/// obtener_datos_banco_by_id_prov and fills the supplier bank's name and account fields.
		/// </summary>
		private void edtbancoProv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			if (edtbancoProv.Text.Trim()!="")
			{
				
			
				string nombrebanco="";
				string cuentabanco="";
				
				try
				{
					if (TiendaNegocio.BancoCN.obtener_datos_banco_by_id_prov(int.Parse(edtbancoProv.Text),out cuentabanco,out nombrebanco))
					{
						edtnombrebancoprov.Text=nombrebanco;
						edtcuentaprov.Text=cuentabanco;
						e.Cancel=false;
					}
					else
					{
						edtbancoProv.Text="";
						edtnombrebancoprov.Text=nombrebanco;
						edtcuentaprov.Text=cuentabanco;
						MessageBox.Show("El Banco no existe");
						e.Cancel=true;

					}

				}
				catch 
				{
					edtbancoProv.Text="";
					edtnombrebancoprov.Text=nombrebanco;
					edtcuentaprov.Text=cuentabanco;
					MessageBox.Show("El Banco no existe");
					e.Cancel=true;
				}
				
			}else {edtnombrebancoprov.Text="";edtcuentaprov.Text="";e.Cancel=false;}

			
		}

		/// <summary>
		/// A known supplier code changes nothing. An unknown code shows a message and clears the
		/// code and label, but does not set Cancel, so focus may still leave. An empty code sets
		/// Cancel, which keeps focus in the editor.
		/// </summary>
		private void edtprov_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			if (edtprov.Text.Trim()!="")
			{
				BusinessObjects.ErpProveedor ob=new BusinessObjects.ErpProveedor();

				ob.Query.Where (ob.Query.ProveedorCodigo.Equal(edtprov.Text.Trim()));
				if (ob.Query.Load())
				{

				
				}
					else
				{
					MessageBox.Show("El código de proveedor, no existe");
					edtprov.Focus();
					edtprov.Text="";
					lblProveedor.Text="";
				}


			}else
			{
				edtprov.Focus();
                lblProveedor.Text="";
				e.Cancel=true;
			}

			
		}

		private void labelControl17_Click(object sender, EventArgs e)
		{

		}
		
		/// <summary>
		/// Series and supplier are read before saving because the editors are reset when a new
		/// invoice starts. If guardar_todo fails, nothing more happens. If the user answers No, the
		/// form closes.
		/// </summary>
		private void btnGuardarAdd_Click(object sender, EventArgs e)
		{
		string serie=edtserie.Text;
		string proveedor=edtprov.Text;
			if (	guardar_todo()	)
			{
				if (	mbox.msgbox("Los Datos de la Factura se Guardaron Correctamente, ¿ Deseas Crear una Nueva Factura Sobre la Serie Actual ? ","Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question,false)==DialogResult.Yes)
				{
				// When comprueba_saldo_contrato fails, the method returns and the just-saved
				// invoice stays on screen.
				if (!comprueba_saldo_contrato()) return;
					
					
					// The binding is cleared and a new entity is added to the collection.
					// ResetBindings then points the editors at it before the series is written
					// back.
					bindingSource1.Clear();

					BusinessObjects.ErpFacturasProveedor ob=	erpFacturasProveedorCollection1.AddNew();
					bindingSource1.ResetBindings(false);
					edtserie.Text=serie ;

					edtregistro.Text="";
					edtejercicio.Text="";
					edtprov.Enabled=true;


					bindingSource1.EndEdit();
					// Relies on edtserie_Validated to put numbers in edtregistro and edtejercicio.
					// They were blanked above and are converted to int below.
					edtserie_Validated(sender,new System.EventArgs());

					bindingSource1.EndEdit();
					panelcabeceraenabled(false);
					panelfactura.Enabled=true;


					ob.Registro=System.Convert.ToInt32(edtregistro.Text);
					ob.Ejercicio=System.Convert.ToInt32(edtejercicio.Text);	
					ob.Centro=edtserie.Text;
					ob.Fecha=System.DateTime.Now;
					ob.FinEnlace=false;
					ob.Proveedor=proveedor;
					ob.FechaRegistro=System.DateTime.Now;
					ob.FechaSistema=System.DateTime.Now;
                    // New invoices default to 2 for TipoCreaVencimiento, which selects index 2 in
                    // comboBoxTipo when cargar_datos_bussines reloads.
                    ob.TipoCreaVencimiento = 2 ;
                    

					bindingSource1.ResetBindings(false);
					// Totals are recalculated and the editors reloaded from the new record before
					// modo_nuevo marks the form as creating.
					edttotal_Validated(edttotal,new System.EventArgs());
			        cargar_datos_bussines(sender);
					edtprov.Focus();
					modo_nuevo=true;
					

				}
				else this.Close();

			};

		}

		/// <summary>
		/// Escape closes the form. Return, Down and Up move focus with mcontrol on DevExpress text,
		/// button and date editors and mask boxes: -1 for Up and 1 for the other two. F1 runs the
		/// scanner action and F2 the personal-folder action.
		/// </summary>
		private void frmNuevaFacturaProveedor_KeyUp_1(object sender, KeyEventArgs e)
		{
			if (e.KeyCode ==  Keys.Escape)
				{
					e.Handled = true;
					this.Close();
				}
				else
				{
					string aa=this.ActiveControl.GetType().ToString();
					if (e.KeyCode == System.Windows.Forms.Keys.Return|| e.KeyCode == System.Windows.Forms.Keys.Down || e.KeyCode == System.Windows.Forms.Keys.Up   )
						if (	this.ActiveControl!=null && (this.ActiveControl.GetType().ToString()=="DevExpress.XtraEditors.TextEdit" ||  this.ActiveControl.GetType().ToString()=="DevExpress.XtraEditors.ButtonEdit"||this.ActiveControl.GetType().ToString()=="DevExpress.XtraEditors.DateEdit" || this.ActiveControl.GetType().ToString()=="DevExpress.XtraEditors.TextBoxMaskBox") 
						   )
						{
							e.Handled = true;
							if (e.KeyCode == System.Windows.Forms.Keys.Up ) 
								this.mcontrol(-1);
							else
								this.mcontrol(1);
						}
				
				
					if (e.KeyCode == Keys.F1)
					{
						e.Handled = true;
						btnescaner_Click(sender,new EventArgs());
						
					}
					
					if (e.KeyCode == Keys.F2)
					{
						e.Handled = true;
						btncarpetapersonal_Click(sender,new EventArgs());
						
					}

				}
		}

		/// <summary>
		/// After calculo_automatico, the withholding base is the sum of the five bases plus the
		/// exempt amount, and ImportRet is that base times PorcentRet/100, rounded to two decimals
		/// away from zero. For example, 333.33 at 15% gives 49.9995, which becomes 50.00. The total
		/// to collect is recalculated last.
		/// </summary>
		private void textEdit2_Validated(object sender, EventArgs e)
		{
			calculo_automatico();

			BusinessObjects.ErpFacturasProveedor factura=(BusinessObjects.ErpFacturasProveedor)bindingSource1.Current;
			factura.BaseRetencion=factura.Base1.GetValueOrDefault() + factura.Base2.GetValueOrDefault() + factura.Base3.GetValueOrDefault() + factura.Base4.GetValueOrDefault() +factura.Base5.GetValueOrDefault()+ factura.Exenta.GetValueOrDefault();
            factura.ImportRet = Math.Round(factura.BaseRetencion.GetValueOrDefault() * (factura.PorcentRet.GetValueOrDefault()/100),2, MidpointRounding.AwayFromZero) ;
			
				
			calcula_total_cobrar();
		
		}

		private void impret_Validating(object sender, CancelEventArgs e)
		{

		
		}

		/// <summary>
		/// A manually entered withholding only recalculates the total to collect. BaseRetencion is
		/// left as it is.
		/// </summary>
		private void impret_Validated(object sender, EventArgs e)
		{
			calcula_total_cobrar();
		}

      
    }
}
