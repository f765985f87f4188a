/*
 * Saves the header of a customer delivery note from the form's controls back into its stored
 * record, and opens an expedition dialog for the note on show. The save loads the record by id and
 * recomputes the withholding base and percentage. It then copies delegation or work, tariff,
 * discount, guarantee, transport, dates, third parties, department, texts and rectification data
 * into it. When a department is involved it also recalculates and saves the income and expense
 * departments of every line before saving the header. Unparseable dates, and some unparseable
 * transport values, fall back to null or to a default instead of stopping the save.
 */
using System;
using System.Data;
using ControlFormulario;
using System.Windows.Forms;
using TiendaNegocio;
using System.Collections.Generic;
using TiendaDatos;

using EntitySpaces;

using BusinessObjects;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace galriVik.AlbaranCliente
{
	public partial class frmDatosAlbaran : ControlFormulario.FormBase
	{
        /// <summary>
        /// Does nothing when no record has the given id, so nothing is saved and no error is shown.
        /// </summary>
        private void guarda_datos_bussines_cabecera(int idalbaran)
		{
			BusinessObjects.ErpAlbaranCliente albaranc = new BusinessObjects.ErpAlbaranCliente();
			if (albaranc.LoadByPrimaryKey(idalbaran))
			{
				
				// The withholding base is rounded to two decimals with ties away from zero, so
				// 12.345 becomes 12.35 rather than banker's 12.34.
				albaranc.AlbaranClienteBaseRetencion = Math.Round(AlbaranClienteCN.Devuelve_Base_ret_Albaran(idalbaran),2,MidpointRounding.AwayFromZero);
				albaranc.AlbaranClientePorcRetencion = AlbaranClienteCN.Devuelve_porcent_ret_Albaran(idalbaran);
				
				// Mode index 0 ties the note to a delegation and clears any work; every other
				// index clears the delegation and may tie it to a work instead.
				if (comboBoxModo.SelectedIndex == 0)
				{
					if (internodelega.Text != "")
					{
						albaranc.AlbaranClienteIdDelegacion = int.Parse(internodelega.Text);
					}
					else
						albaranc.AlbaranClienteIdDelegacion = null;

					albaranc.AlbaranClienteNumObra = null;
					albaranc.AlbaranClienteEjercicioObra = null;
				}
				else
				{
					albaranc.AlbaranClienteIdDelegacion = null;
                    // An empty or "0" work number clears the work; otherwise the stored work stays
                    // as loaded unless the MultiObra.CFG block below replaces it.
                    if (tNumObra.Text.Trim() == "" || tNumObra.Text.Trim() == "0")
                    {
                        albaranc.AlbaranClienteNumObra = null;
                        albaranc.AlbaranClienteEjercicioObra = null;
                    }


					// With MultiObra.CFG present, the work comes from the obra_multi record, and a
					// value of -1 clears it.
					if(galriVik.Genericas.Funciones_Estandar.existe_cfg("MultiObra.CFG")){
					    if(obra_multi != -1){
						    BusinessObjects.ErpObras obra = new BusinessObjects.ErpObras();
						    obra.LoadByPrimaryKey(obra_multi);

						    albaranc.AlbaranClienteNumObra = obra.ObraCodigo.GetValueOrDefault();
						    albaranc.AlbaranClienteEjercicioObra = obra.ObraEjercicio;
					    }
					    else{
						    albaranc.AlbaranClienteNumObra = null;
						    albaranc.AlbaranClienteEjercicioObra = null;
					    }
				    }
				}


				albaranc.AlbaranclienteModoTarifa = comboBoxTarifa.SelectedIndex;
				albaranc.AlbaranClienteCodTarifa = tCodTarifa.Text;
				albaranc.AlbaranClientePorcDto = decimal.Parse(edtdesc.Text);

				albaranc.AlbaranclientePorcGarantia = decimal.Parse(editgarantia.Text);
				albaranc.AlbaranclienteUltCert = ultima_certificacion;
				// The net total starts as the full amount to collect, and the guarantee block
				// below may lower it.
				albaranc.AlbaranclienteTotalLiquido = albaranc.AlbaranClienteTotalCobrar.GetValueOrDefault();
				albaranc.AlbaranclientePrefijoFac = edtprefac.Text;
				albaranc.AlbaranclientePrefijoEnv = edtpreenv.Text;
				// A positive VAT table id is stored, and zero or a negative one clears the link.
				if((int)cmbTablaIVA.SelectedValue>0)
					albaranc.AlbaranClienteTablaIvaFk = (int)cmbTablaIVA.SelectedValue;
				else
					albaranc.AlbaranClienteTablaIvaFk = null;

				// Example with 1210 to collect, 1000 taxable base and a 5% guarantee: a total
				// guarantee gives 1210 - 60.50 = 1149.50, otherwise 1210 - 50.00 = 1160.00.
				if (albaranc.AlbaranclientePorcGarantia.GetValueOrDefault() != 0)
				{
					BusinessObjects.ErpCliente cli = new BusinessObjects.ErpCliente();
					cli.Query.Where(cli.Query.ClienteCodigo == albaranc.AlbaranClienteCodCliente);
                    if (cli.Query.Load())
                    {
                        // A client with a base guarantee keeps the full total on any note that is
                        // not the last certification.
                        if (cli.ClienteGarantiaBase.GetValueOrDefault() && !albaranc.AlbaranclienteUltCert.GetValueOrDefault())
                        {
                             albaranc.AlbaranclienteTotalLiquido = albaranc.AlbaranClienteTotalCobrar.GetValueOrDefault() ;
                        
                        }
                        else if (cli.ClienteAplicaGarantiaTotal.GetValueOrDefault())
					        albaranc.AlbaranclienteTotalLiquido = albaranc.AlbaranClienteTotalCobrar.GetValueOrDefault() -
						          Math.Round(albaranc.AlbaranClienteTotalCobrar.GetValueOrDefault()*(albaranc.AlbaranclientePorcGarantia.GetValueOrDefault()/100),2,MidpointRounding.AwayFromZero);
						else
						albaranc.AlbaranclienteTotalLiquido = albaranc.AlbaranClienteTotalCobrar.GetValueOrDefault() -
						Math.Round(albaranc.AlbaranClienteBaseImp.GetValueOrDefault()*(albaranc.AlbaranclientePorcGarantia.GetValueOrDefault()/100),2,MidpointRounding.AwayFromZero);
					}
                }
				albaranc.AlbaranclienteTipoalq = tipo_alq;

				// A transporter code that cannot be parsed falls into the outer catch, which
				// clears the transporter, truck and driver.
				try
				{
					if (edttrans.Text.Trim() != "")
					{
						BusinessObjects.ErpTransportistas tr = new BusinessObjects.ErpTransportistas();
						tr.Query.Where(tr.Query.Codigo == int.Parse(edttrans.Text.Trim()));
						// The truck, driver and trailer are read only once the transporter code
						// matches a record, and each combo whose value can't be cast to int is
						// stored as null.
						if(tr.Query.Load())
						{
							albaranc.AlbaranclienteTransportistaFk = tr.IdTrans.GetValueOrDefault();

							try
							{
								albaranc.AlbaranclienteCamionFk = (int)comboBoxcamion.SelectedValue;
							}
							catch
							{
							   albaranc.AlbaranclienteCamionFk=null;
							}
							try
							{
								albaranc.AlbaranclienteConductorFk = (int)comboBoxconductor.SelectedValue;
							}
							catch
							{
							   albaranc.AlbaranclienteConductorFk=null;
							}


                            try
                            {
                                albaranc.AlbaranclienteIdremolque = (int)comboBoxremolque.SelectedValue;
                            }
							catch
							{
							    albaranc.AlbaranclienteIdremolque=null;
							}
						} 
						else
						{
						albaranc.AlbaranclienteTransportistaFk=null;
						albaranc.AlbaranclienteCamionFk=null;
						albaranc.AlbaranclienteConductorFk=null;
                        albaranc.AlbaranclienteIdremolque = null;
					}
				}

			}
			catch
			{
				albaranc.AlbaranclienteTransportistaFk=null;
				albaranc.AlbaranclienteCamionFk=null;
				albaranc.AlbaranclienteConductorFk=null;

			}

				// Rental notes read the delivery from the rental date and time fields, and other
				// notes from the general ones. The date and time are joined and parsed first, then
				// the date alone, and null is stored if both fail.
				try
				{

					if (es_alquiler)
					{
						string fecha;
						DateTime fentrega;

						fecha =  fechaentregaalquiler.Text + " " + horaentregaalquiler.Text;
                        fentrega = DateTime.Parse(fecha);
						
						albaranc.AlbaranclienteFentrega=fentrega;
						
					}
					else
					{
						string fecha;
						DateTime fentrega;

						fecha =  dateEditFechaEntrega.Text + " " + timeEditEntrega.Text;
                        fentrega = DateTime.Parse(fecha);
						
						albaranc.AlbaranclienteFentrega=fentrega;
					}
				}
				catch
				{
					try
					{
						if (es_alquiler)
						{
							DateTime fentrega = DateTime.Parse(fechaentregaalquiler.Text);
							
							albaranc.AlbaranclienteFentrega=fentrega;
							

						}
						else
						{
							DateTime fentrega = DateTime.Parse(dateEditFechaEntrega.Text);						
							albaranc.AlbaranclienteFentrega=fentrega;
						}
					}
					catch
					{
						albaranc.AlbaranclienteFentrega=null;
					}
				}

				// For rental type 1 the rental billing start falls back to today's date when its
				// field can't be parsed, and any other type clears it.
				if (tipo_alq == 1)
				{
					try
					{
						DateTime fentrega = DateTime.Parse(edit_fechainifac.Text);						
						albaranc.AlbaranclienteFechaAlquilerFac = fentrega;
					}
					catch
					{
						albaranc.AlbaranclienteFechaAlquilerFac = DateTime.Now.Date;
					}
				}
				else
				{
					albaranc.AlbaranclienteFechaAlquilerFac = null;
				}
				// A return date, initial period and final period are kept only on rental notes,
				// and each becomes null if its text can't be parsed.
				try
				{

					if (es_alquiler)
					{
						string fecha;
						DateTime fentrega;

						fecha =  dateEditFechaSalida.Text + " " + timeEditSalida.Text;
                        fentrega = DateTime.Parse(fecha);
						
						albaranc.AlbaranclienteFdevolucion=fentrega;					
					}
					else
						albaranc.AlbaranclienteFdevolucion = null;
				}
				catch
				{
					albaranc.AlbaranclienteFdevolucion = null;
				}

				try
				{
					
					if (es_alquiler)
					{
						DateTime fentrega = DateTime.Parse(maskedTextBoxeditperiodoinicial.Text);
						
						albaranc.AlbaranclientePeriodoIni = fentrega;
					}
					else
						albaranc.AlbaranclientePeriodoIni = null;

				}
				catch
				{
					albaranc.AlbaranclientePeriodoIni = null;
				}
				try
				{
					
					if (es_alquiler)
					{
						DateTime fentrega = DateTime.Parse(maskedTextBoxperiodofinal.Text);
						
						albaranc.AlbaranclientePeriodoFin=fentrega;
					}
					else
						albaranc.AlbaranclientePeriodoFin=null;

				}
				catch
				{
					albaranc.AlbaranclientePeriodoFin=null;
				}

				// Third-party codes are turned into record ids through
				// DistribuidoresCN.devuelve_id, and an empty code clears the link.
				if (edtcodterentr.Text.Trim() != "")
				{
					albaranc.AlbaranclienteTerceroEntrega = DistribuidoresCN.devuelve_id(int.Parse(edtcodterentr.Text.Trim()));
				}
				else
				{
					albaranc.AlbaranclienteTerceroEntrega = null;
				}

				if (es_alquiler)
				{
					if (edtcodterdev.Text.Trim() != "")
					{
						albaranc.AlbaranclienteTerceroDevolucion = DistribuidoresCN.devuelve_id(int.Parse(edtcodterdev.Text.Trim()));
					}
					else
					{
						albaranc.AlbaranclienteTerceroDevolucion = null;
					}
				}
				else
					albaranc.AlbaranclienteTerceroDevolucion = null;	
				
				// An empty agent code leaves the stored agent unchanged rather than clearing it.
				if(tCodAgente.Text.Trim()!="")
					albaranc.AlbaranClienteAgenteFk=(int)int.Parse(tCodAgente.Text.Trim());
			
			// The header department is assigned before the loop because each line's income and
			// expense department is derived from it.
			if(id_departamento != 0 && id_departamento != -1 ){
				albaranc.AlbaranclienteIdDepartamento = id_departamento;
				BusinessObjects.ErpAlbaranClienteLineasCollection lineac = new BusinessObjects.ErpAlbaranClienteLineasCollection();		
				lineac.Query.Where(lineac.Query.AlbCliLineaAlbaranFk == albaranc.AlbaranClienteId.GetValueOrDefault());
				if(lineac.Query.Load()){
					foreach(BusinessObjects.ErpAlbaranClienteLineas l in lineac){
						int id_dep = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(albaranc.AlbaranclienteIdDepartamento.GetValueOrDefault(),l.AlbCliLineaCodArticulo,l.AlbCliLineaPorcIVA.GetValueOrDefault());
						if(id_dep!=-1)
							l.AlbclilineaDepartamentoFk = id_dep;
						else
							l.AlbclilineaDepartamentoFk = null;

							// A line counts as an expense when it has a movement id other than -1,
							// or when madera is set and its article is a wood article.
							bool gasto = false;
                            if (l.AlbCliLineaMovimientoFk != null && (l.AlbCliLineaMovimientoFk != -1))
                                gasto = true;
                            else
                                if (madera && TiendaNegocio.OrdenCN.articulo_madera(l.AlbCliLineaCodArticulo))
                                gasto = true;

  


                        if (gasto){
						int id_dep_gasto = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(albaranc.AlbaranclienteIdDepartamento.GetValueOrDefault(), l.AlbCliLineaCodArticulo, false, l.AlbCliLineaPorcIVA.GetValueOrDefault());
						if (id_dep_gasto != -1)
						    l.AlbclilineaDepartamentoGastoFk = id_dep_gasto;
						else
						    l.AlbclilineaDepartamentoGastoFk = null;
						}

						

						// The business-unit breakdown of each line is updated with the new
						// department before the lines are saved.
						TiendaNegocio.ProductoCN.Actualiza_Unidad_Negocio_Desglose(albaranc.AlbaranclienteIdDepartamento.GetValueOrDefault(), l.AlbCliLineaId.GetValueOrDefault());
					}

					// The lines are saved here, ahead of the header, so they are stored even if
					// the header save later fails.
					lineac.Save();

				}

 
			}
			else{
				// With no department chosen, the lines are recalculated with -1 only when the note
				// had a department, and then the header's department is cleared.
				if(albaranc.AlbaranclienteIdDepartamento != null)
				{
					BusinessObjects.ErpAlbaranClienteLineasCollection lineac = new BusinessObjects.ErpAlbaranClienteLineasCollection();		
					lineac.Query.Where(lineac.Query.AlbCliLineaAlbaranFk == albaranc.AlbaranClienteId.GetValueOrDefault());
					if(lineac.Query.Load()){
						foreach(BusinessObjects.ErpAlbaranClienteLineas l in lineac){
							int id_dep = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(-1,l.AlbCliLineaCodArticulo,l.AlbCliLineaPorcIVA.GetValueOrDefault());
							if(id_dep!=-1)
								l.AlbclilineaDepartamentoFk = id_dep;
							else
								l.AlbclilineaDepartamentoFk = null;

                            bool gasto = false;
                            if (l.AlbCliLineaMovimientoFk != null && (l.AlbCliLineaMovimientoFk != -1))
                                gasto = true;
                            else
                                if (madera && TiendaNegocio.OrdenCN.articulo_madera(l.AlbCliLineaCodArticulo))
                                gasto = true;


                            if (gasto) { 
							int id_dep_gasto = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(-1, l.AlbCliLineaCodArticulo, false, l.AlbCliLineaPorcIVA.GetValueOrDefault());
							if (id_dep_gasto != -1)
							    l.AlbclilineaDepartamentoGastoFk = id_dep_gasto;
							else
							    l.AlbclilineaDepartamentoGastoFk = null;
							}

							TiendaNegocio.ProductoCN.Actualiza_Unidad_Negocio_Desglose(-1, l.AlbCliLineaId.GetValueOrDefault());
						}

						lineac.Save();
					}									
				}
				albaranc.AlbaranclienteIdDepartamento = null;
			}

			// Each reference, tender and title is stored trimmed, and blank text clears it.
			if (editreferencia.Text.Trim() != "")
			{
				albaranc.AlbaranclienteReferencia = editreferencia.Text.Trim();
			}
			else
				albaranc.AlbaranclienteReferencia = null;
					

			if (editlicitacion.Text.Trim() != "")
			{
				albaranc.AlbaranclienteLicitacion = editlicitacion.Text.Trim();

			}
			else		
				albaranc.AlbaranclienteLicitacion = null;
			
			if (edittitulo.Text.Trim() != "")
			{
				albaranc.AlbaranclienteTitulo = edittitulo.Text.Trim();
			}
			else
				albaranc.AlbaranclienteTitulo = null;

			albaranc.AlbaranclienteTipoOpera = cmbTipoOperacion.SelectedIndex;

			// A blank representative code clears the link, while a code with no matching record
			// leaves the stored value unchanged.
			if (edtrepresentante.Text.Trim() != "")
			{
				BusinessObjects.ErpDistribuidores dis = new BusinessObjects.ErpDistribuidores();
				dis.Query.Where(dis.Query.DistribuidorCodigo == edtrepresentante.Text.Trim());
				if( dis.Query.Load()){
					albaranc.AlbaranclienteTeceroFk = dis.DistribuidorId.GetValueOrDefault();
				}
			}
			else
			{
				albaranc.AlbaranclienteTeceroFk=null;
			}


			// A sending or receiving date that can't be converted is stored as null.
			try
			{
				albaranc.AlbaranclienteFechaEnvio = Convert.ToDateTime(edtenvio.Text);
			}
			catch
			{
				albaranc.AlbaranclienteFechaEnvio = null;
			}

			try
			{
				albaranc.AlbaranclienteFechaRecepcion = Convert.ToDateTime(editrecepcion.Text);
			}
			catch
			{
				albaranc.AlbaranclienteFechaRecepcion = null;
			}

			// An id of -1 means the note rectifies nothing, so all three rectification fields are
			// cleared.
			if (id_fac_rec != -1)
			{
				albaranc.AlbaranclienteRectificaFk = id_fac_rec;
				
				// Radio buttons one to five map to rectification types 0 to 4, and if none is
				// checked the stored type stays as it was.
				if (radioButton1.Checked)
					albaranc.AlbaranclienteTipoRectifica = 0;

				if (radioButton2.Checked)
					albaranc.AlbaranclienteTipoRectifica = 1;

				if (radioButton3.Checked)
					albaranc.AlbaranclienteTipoRectifica = 2;

				if (radioButton4.Checked)
					albaranc.AlbaranclienteTipoRectifica = 3;

				if (radioButton5.Checked)
					albaranc.AlbaranclienteTipoRectifica = 4;

				albaranc.AlbaranclienteTotalRectifica = checkBoxrec.Checked;


			}
			else
			{
				albaranc.AlbaranclienteRectificaFk = null;
				albaranc.AlbaranclienteTipoRectifica = null;
				albaranc.AlbaranclienteTotalRectifica = null;
			}

			// The header is saved once, after all fields and the lines are updated.
			albaranc.Save();
		}
		    
			albaranc = null;
        }

        /// <summary>
        /// Opens the expedition form modally for the note in the first row of the dataset, passing
        /// 1 as its second argument, and disposes it when the dialog closes.
        /// </summary>
        private void btnExpedicion_Click(object sender, EventArgs e)
        {
            galriVik.Buques.FrmExpedicion fe = new Buques.FrmExpedicion(albaranClienteDS.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id,1);
            fe.ShowDialog();
            fe.Dispose();

        }

        

    }
}
