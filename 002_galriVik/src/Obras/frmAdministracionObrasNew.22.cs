/*
 * Handles the keyboard shortcuts of the works-administration form, the "Facturar" button that
 * turns a work's charges or its budgets into customer invoices, and the button that recalculates
 * the work's forecast ("previsto"). Invoicing first checks that the work is open and saves it. It
 * then loads the customer from Cliente_codigoTextBox and asks for invoice data in
 * FrmObtenerDatosFactura. The DatosFactura["Presupuesto"] value returned by that dialog picks one
 * of two branches, charge-based or budget-based. Each branch runs a credit-risk check, generates
 * the invoices, and then offers due dates, printing and, in extinguisher mode, service creation
 * and closing the work. All steps share the form's id_obra, BsObras, modoNueva and para_tabulador
 * state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraTab;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using TiendaDatos;
using DevExpress.XtraTreeList;
using galriVik.Comunes;
using galriVik.Obras;
using galriVik.Genericas;
using galriVik.Informes2;
using System.Linq;
using TiendaNegocioAlmacen;
using DevExpress.Data;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using galriVik.Facturas.Vencimientos;
using DevExpress.XtraEditors;
using galriVik.Clientes;
using galriVik.Informes2.FacturaCliente;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {
        /// <summary>
        /// Each test below is a separate if, not an else-if, so one key press can trigger more than
        /// one action. In WinForms Keys.Enter and Keys.Return have the same value, so pressing
        /// Enter on a focused button runs that button's click and then also reaches the Return test
        /// near the end of this handler.
        /// </summary>
        private void frmAdministracionObrasNew_KeyUp(object sender, KeyEventArgs e)
        {
            // The form handles Enter on these action buttons itself, calling the same click
            // handler a mouse click would use.
            if (e.KeyCode == Keys.Enter && this.btnMaterial.Focused)
            {
                e.Handled = true;
                btnMaterial_Click(sender, e);
            }

            if (e.KeyCode == Keys.Enter && this.button2.Focused)
            {
                e.Handled = true;
                button2_Click(sender, e);
            }

            if (e.KeyCode == Keys.Enter && this.botonMaquinaria.Focused)
            {
                e.Handled = true;
                botonMaquinaria_Click(sender, e);
            }
            
			if (e.KeyCode == Keys.Enter && this.btngasto.Focused)
			{
				e.Handled = true;
				btngasto_Click(sender, e);
			}

			if (e.KeyCode == Keys.Enter && this.botonTercero.Focused)
			{
				e.Handled = true;
				botonTercero_Click(sender, e);
			}
			
			// KeyData.tbusca is compared with KeyCode, so modifier keys are ignored for the search
			// shortcut.
			if (e.KeyCode == KeyData.tbusca)
			{
				e.Handled = true;
				bBuscar_Click(sender, e);
			}
			
			// The two Escape tests are paired on btnsalir.Enabled. While exit is enabled Escape
			// closes the form. While it is disabled, which is taken here as editing in progress,
			// Escape runs the cancel handler instead.
			if (e.KeyCode == Keys.Escape && this.btnsalir.Enabled)
            {
                e.Handled = true;
                Close();
            }

            if (e.KeyCode == Keys.Escape && !this.btnsalir.Enabled)
            {
                e.Handled = true;
                btncancela_Click(sender, new EventArgs());
            }

            // Up and Down move focus between the form's controls through mcontrol with a step of
            // +1 or -1.
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
			
			// This test compares the full KeyData, modifiers included, unlike the KeyCode tests
			// around it. It is skipped while modoNueva is set, so the handler cannot re-enter
			// itself while a new record is being created.
			if (e.KeyData == KeyData.texporta && !modoNueva)
            {
                e.Handled = true;
               	btnnuevo_Click(sender, new EventArgs());                
            }
			
			// F1 opens the customer handler.
			if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;
                btncliente_Click(sender, new EventArgs());                
            }
            
            // Next and previous record navigation is blocked while modoNueva is set, so the user
            // cannot move off a record that has not been saved yet.
            if (e.KeyCode == KeyData.tnuevo && !modoNueva)
            {
                e.Handled = true;
                bSiguiente_Click(sender, new EventArgs());
            }
            
            if (e.KeyCode == KeyData.timporta && !modoNueva)
            {
                e.Handled = true;
                bAnterior_Click(sender, new EventArgs());
            }
            
			// The print shortcut opens the contract.
			if (e.KeyCode == KeyData.timprime)
            {
                btncontrato_Click(sender, new EventArgs());

                e.Handled = true;
                e.Handled = true;
            }  

            // Return moves focus to the next control unless para_tabulador was set. The early
            // return keeps the flag unchanged on this path, though it is already false whenever
            // this branch runs.
            if (e.KeyCode == Keys.Return && !para_tabulador)
            {
                e.Handled = true;
                mcontrol(1);
                return;
            }

            // Clearing the flag here means para_tabulador suppresses exactly one Return-driven
            // focus move. It is reset on any other key, and also on a Return that arrived while it
            // was set.
            para_tabulador = false;
 
        }

		
		/// <summary>
		/// Invoices the current work. With DatosFactura["Presupuesto"] == "0" it bills the charges
		/// recorded against the work through genera_Factura. Otherwise it bills the budgets the
		/// user picks through genera_factura_de_presupuesto or
		/// genera_factura_de_presupuesto_Y_Cargos. Every exit after the invoice-data dialog
		/// disposes frm_eligeFactura before returning.
		/// </summary>
		void btnfacturar_Click(object sender, EventArgs e)
        {
            // Closed works are rejected before anything is saved or generated.
            if (comprueba_obra_cerrada_permisos() == false)
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }

            // The work is saved first, so the charge and budget queries below read what is stored
            // in the database. If the save fails, invoicing stops silently here.
            if (guardar_obra() == false)
                return;

            // The bound work record is reused later to read its contract type and special-service
            // flag for service creation, and to change its state when closing it.
            ErpObras myObra = (ErpObras)this.BsObras.Current;

            // -1 means no invoice was generated. The print step only runs for a real id.
            int id_fatura_nueva = -1;

            // Set by the generate methods to say whether the due-dates form should be shown for
            // the new invoices.
            bool genera_vto = false;

            if (mbox.msgbox("¿ Deseas Facturar la Obra ?", "Facturar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ErpCliente _cliente = new ErpCliente();

                // The customer is looked up by the trimmed code in the text box. If no row
                // matches, the whole invoicing block is skipped without any message.
                _cliente.Query.Where(_cliente.Query.ClienteCodigo.Equal(Cliente_codigoTextBox.Text.Trim()));
                if (_cliente.Query.Load())
				{
                    // Cash customers skip both the tax-ID check and the billing-centre address
                    // check.
                    if(TiendaNegocio.ClienteCN.Es_Contado(_cliente.ClienteCodigo) == false)
                    {
                        // When the SinCifFactura.cfg file exists, invoices may be issued to
                        // non-cash customers that have no tax ID.
                        if (Funciones_Estandar.existe_cfg("SinCifFactura.cfg") == false)
                        {
                            if ((_cliente.ClienteIdentificacionFiscal == null) || (_cliente.ClienteIdentificacionFiscal.Trim() == ""))
                            {
                                MessageBox.Show("Imposible Realizar la Operación, Rellene el CIF del Cliente");
                                return;
                            }
                        }

                        // A generic address of type "3" must exist for the customer. When it is
                        // missing the message asks for the billing centre's tax ID.
                        var comprueba_dir_FACE = TiendaNegocio.Direcciones_Centros_GenericoCN.Get_Dir_Generica(_cliente.ClienteId.Value, "3", false);

                        if (comprueba_dir_FACE == null)
                        {
                            MessageBox.Show("Imposible Realizar la Operación, Rellene el CIF del Centro Facturador");
                            return;
                        }
                        
                    }       

                    // The invoice-data dialog is scoped to this work and to the section selected
                    // in comboBoxApartados. Its DatosFactura dictionary drives every later query
                    // and generation call.
                    galriVik.Oportunidad.PartesAviso.FrmObtenerDatosFactura frm_eligeFactura = new galriVik.Oportunidad.PartesAviso.FrmObtenerDatosFactura(_cliente.ClienteId.Value, "Introducir Datos de la Factura", true) { idobra = id_obra, apartado = (int)comboBoxApartados.SelectedValue };

                    frm_eligeFactura.ShowDialog();

                    // Any result other than OK, including closing the dialog, cancels invoicing.
                    if (frm_eligeFactura.DialogResult != DialogResult.OK)
                    {
                        MessageBox.Show("No se han rellenado correctamente los datos de la factura. Proceso cancelado");
                        frm_eligeFactura.Dispose();
                        return;
                    }

                    // Charge-based branch. This block always ends with its own return, so the
                    // budget branch below runs only when "Presupuesto" is not "0".
                    if (frm_eligeFactura.DatosFactura["Presupuesto"] == "0")
                    {
						// Three checks in order: the work has charges, article codes are
						// configured for the work, and some charges are still unbilled under the
						// chosen invoice data. Each failure shows its own message.
						if(TiendaNegocio.CargoObraCN.CargosObraVacio(id_obra))
						{
                            MessageBox.Show("Imposible Realizar la operación, no existen cargos sobre la obra");
                            frm_eligeFactura.Dispose();
                            return;
						}
						
						if(TiendaNegocio.CargoObraCN.DefinidoCodigoArticulo(id_obra) == false)
						{
                            MessageBox.Show("Imposible realizar la operación, error en la definición de los códigos de artículos. Configure los paramentros generales de la obra");
                            frm_eligeFactura.Dispose();
                            return;
                        }

                        var factrura_length = TiendaNegocio.CargoObraCN.ExisteNoFacturados(id_obra, frm_eligeFactura.DatosFactura);
                        if (factrura_length == false)
                        {
                            MessageBox.Show("Imposible realizar la operación, no existen cargos para facturar");
                            frm_eligeFactura.Dispose();
                            return;
                        }

                        decimal riesgo_maximo = 0, cantidad_actual = 0, porcentaje_actual = 0;
                        bool desbloqueado = false;

                        // SuperaRiesgo receives the amount this invoice would add, computed from
                        // the unbilled charges with the customer's own discount. It reports
                        // through out parameters by how much the maximum would be exceeded and the
                        // current risk percentage, which the warning shows.
                        var supera_riesgo = TiendaNegocio.ClienteCN.SuperaRiesgo(_cliente.ClienteId.Value, out riesgo_maximo, out cantidad_actual,
                                                                                out porcentaje_actual, out desbloqueado,
                                                                                TiendaNegocio.CargoObraCN.importe_a_albaranerar(id_obra, frm_eligeFactura.DatosFactura, _cliente.ClienteDescuento.GetValueOrDefault()));

                        // Going over the risk limit only asks for confirmation. Answering no
                        // cancels invoicing before anything is generated.
                        if (supera_riesgo)
                        {
                            if (mbox.msgbox("Si continua el riesgo máximo del cliente se verá superado en " + cantidad_actual.ToString("C2") +
                            ", el porcentaje de riesgo actual es: " + porcentaje_actual.ToString("n2") + "%" +
                            "¿Desea continuar con la generación de la factura?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                id_fatura_nueva = genera_Factura(id_obra, frm_eligeFactura.DatosFactura, out genera_vto);
                            }
                            else
							{
								frm_eligeFactura.Dispose();
								return;
							}
								
		                }
                        else
                        {
                            id_fatura_nueva = genera_Factura(id_obra, frm_eligeFactura.DatosFactura, out genera_vto);
                        }
						
						// The due-dates form takes a list of invoice ids, so the single new id is
						// wrapped in one.
						if (genera_vto)
                        {
                            List<int> ids_fac = new List<int>();

                            ids_fac.Add(id_fatura_nueva);

                            frmVencimientosEmitidas frm_vto = new frmVencimientosEmitidas(ids_fac, 0);
                            frm_vto.ShowDialog();
                            frm_vto.Dispose();
                        }


                        // Printing loads the invoice together with its branch data, passes that
                        // collection to the customer-invoice report, and supplies the invoice id
                        // and customer code to the print form.
                        if (mbox.msgbox("¿ Deseas imprimir la factura generada ?", "Imprimir", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (id_fatura_nueva != -1)
                            {
                                var facturas = new ErpFacturasEmitidasCollection();

                                if (facturas.CustomCargaFactura_y_Delegaciones_por_id(id_fatura_nueva))
                                {
                                    List<int> ids_Docs = new List<int>();
                                    List<string> cod_clientes_Docs = new List<string>();

                                    ids_Docs.Add(facturas[0].IdFactura.GetValueOrDefault());
                                    cod_clientes_Docs.Add(facturas[0].CodCliente.ToString());
                                    InformeFacturaCliente reporte = new InformeFacturaCliente();
                                    reporte.DataSource = facturas;
                                    reporte.RequestParameters = false;
                                    ImprimirInforme frmI = new ImprimirInforme(reporte, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                                    frmI.ids_Docs = ids_Docs;
                                    frmI.Cod_clientes = cod_clientes_Docs;
                                    frmI.ShowDialog();
                                    frmI.Dispose();
                                } else
                                    MessageBox.Show("No hay datos que listar");
                            }
                        }

                        // Extinguisher mode only: after invoicing, offer to create maintenance
                        // services from the work's charges, generate certificates, and close the
                        // work.
                        if (KeyData.Soy_Extintor)
                        {
                            bool terminado = false;
                            string texto = null;
                            // comprueba_servicios returns the ids of the charges that need
                            // services. terminado says whether the check completed, and texto
                            // carries the message to show when it did not.
                            var id_cargo_a_crear = ServiciosCN.comprueba_servicios(myObra, out terminado, out texto);

                            // Services are offered only when the check completed and at least one
                            // charge needs one. When it did not complete, texto is shown instead.
                            if (terminado && id_cargo_a_crear.Count > 0)
                            {
                                List<int> id_servicios_nuevos = new List<int>();
                                // id_servicios_nuevos collects the services created in this run,
                                // so they can be removed together if the user aborts.
                                if (System.Windows.Forms.MessageBox.Show("¿Deseas Crear los Servicios Asociados a la Obra?", "",
                                    System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    ErpObrCargosMaterialesCollection pedido_cargos = new ErpObrCargosMaterialesCollection();
                                    pedido_cargos.Query.Where(pedido_cargos.Query.Id.In(id_cargo_a_crear));
                                    if (pedido_cargos.Query.Load())
                                    {
                                        foreach (var item in pedido_cargos)
                                        {
                                            // The serial-number ids attached to each charge are
                                            // passed on, so the generated services can be linked
                                            // to those units.
                                            List<int> series = new List<int>();
                                            ErpCargoSerieCollection _ErpCargoSerieCollection = new ErpCargoSerieCollection();

                                            _ErpCargoSerieCollection.Query.Where(_ErpCargoSerieCollection.Query.CargoFk.Equal(item.Id.GetValueOrDefault()));
                                            if (_ErpCargoSerieCollection.Query.Load())
                                            {
                                                foreach (var it in _ErpCargoSerieCollection)
                                                {
                                                    series.Add(it.ProductoSerieFk.GetValueOrDefault());
                                                }
                                            }

                                            string en_texto = null;
                                            List<int> salida = null;
                                            // The work's contract type and special-service flag go
                                            // into each service. On success, salida holds the new
                                            // service ids.
                                            var genera_servicio_array = ServiciosCN.genera_servicios_desde_cargo(item, myObra.ObraTipoContratoFk.GetValueOrDefault(),
                                                                                                myObra.ObraServicioEspecial.GetValueOrDefault(), series,
                                                                                                out en_texto, out salida);

                                            // When a service cannot be created, the user sees the
                                            // article, the section description and the reason, and
                                            // may skip that charge and continue.
                                            if (!genera_servicio_array)
                                            {
                                                ErpObrasFase faseOBra = new ErpObrasFase();
                                                faseOBra.LoadByPrimaryKey(item.Fase.GetValueOrDefault());
                                                if (System.Windows.Forms.MessageBox.Show(
                                                    "Cargo a artículo : " + item.CodigoArt + ", Apartado: " + faseOBra.ObraFaseDescripcion + ". "
                                                    + en_texto + " ¿ Deseas omitir la creación del servicio y continuar con el proceso ?", "",
                                                    System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                                                {
                                                    // Declining removes every service created so far in
                                                    // this loop and stops the whole operation. The
                                                    // invoice already generated is left as it is.
                                                    ServiciosCN.Elimina_Servicios(id_servicios_nuevos);
                                                    frm_eligeFactura.Dispose();
                                                    return;
                                                }

                                            } else
                                            {
                                                foreach (var serv in salida)
                                                {
                                                    id_servicios_nuevos.Add(serv);
                                                }
                                            }
                                        }   
                                    }

                                    // Certificates are generated after the services have been
                                    // processed, whether or not the loop found any charges.
                                    btnGenerarCertificados_Click();
                                }


                            } else 
                                if (!terminado)
                                    MessageBox.Show(texto);




                            // Offering to close the work also happens only in extinguisher mode,
                            // and only when comprueba_obra_cerrada reports that the work can be
                            // considered finished.
                            if (comprueba_obra_cerrada() == true)
                                if (System.Windows.Forms.MessageBox.Show("¿Deseas Cerrar la Obra?", "",
                                    System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    ErpEstadosObra estado = new ErpEstadosObra();
                                    // The first state flagged as finished is taken as the closed
                                    // state, the work's state key is set to it, and the work is
                                    // saved again.
                                    estado.Query.es.Top = 1;
                                    estado.Query.Where(estado.Query.EstadoObraFinalizado.Equal(true));

                                    if (estado.Query.Load())
                                    {
                                        myObra.ObraEstadoFk = estado.EstadoObraId.GetValueOrDefault();
                                        guardar_obra();
                                    }
                                }

                        }

                        // The documents and economics panels are refreshed so the new invoice and
                        // its effect on totals show on the form.
                        refresca_documentos();
						refresca_economia();
						frm_eligeFactura.Dispose();
						return;
                    }

					
					// Budget-based branch: the work's budgets are matched by the work code typed
					// in editcodobra, which int.Parse requires to be numeric.
					List<int> ids_presupuestos = new List<int>();
                    var obt_presu = new ErpPresupuestoCollection();

                    obt_presu.Query.Where(obt_presu.Query.PresupuestoNumobra.Equal(int.Parse(editcodobra.Text)));

                    // This check blocks invoicing only when article codes are undefined and the
                    // work also has unbilled charges. A budget-only invoice is allowed without
                    // article codes.
                    if (TiendaNegocio.CargoObraCN.DefinidoCodigoArticulo(id_obra) == false &&
                        TiendaNegocio.CargoObraCN.ExisteNoFacturados(id_obra, frm_eligeFactura.DatosFactura))
                    {   
                        MessageBox.Show("Imposible realizar la operación, error en la definición de los códigos de artículos. Configure los paramentros generales de la obra");
                        frm_eligeFactura.Dispose();
                        return;
                    }

                    // When no budget references the work, the final else at the end of this branch
                    // shows a message.
                    if (obt_presu.Query.Load())
                    {
                        List<int> ids_ped_facturadas = new List<int>();
                        decimal _importe_presupuesto = 0;


                        // The selection dialog returns OK with the chosen ids, or Abort when every
                        // budget is already billed. Any other result counts as a cancel.
                        FrmSeleccionaPresupuestoObra frm_selecciona = new FrmSeleccionaPresupuestoObra(int.Parse(editcodobra.Text), "Selecciona los Presupuestos Para Facturar: ");
                        DialogResult result = frm_selecciona.ShowDialog();
                        frm_selecciona.Dispose();

                        if (result == DialogResult.OK)
                        {
                            ids_presupuestos = frm_selecciona.lista_presupuesto;
                        } else
						{
							if(result == DialogResult.Abort)
                                mbox.msgbox("No quedan Presupuestos por Facturar", false);
							else
								mbox.msgbox("Proceso Cancelado", false);
							
							frm_eligeFactura.Dispose();
							return;
						}


                        // The risk amount starts from the stored totals of the chosen budgets, for
                        // example 1000 + 500 = 1500 for two budgets.
                        foreach (var it in ids_presupuestos)
                        {
                            var presupuesto = new ErpPresupuesto();
                            presupuesto.LoadByPrimaryKey(it);
                            _importe_presupuesto += presupuesto.PresupuestoImporte.GetValueOrDefault();
                        }


                        // An OK with an empty selection falls through to the message that no
                        // unbilled budgets remain.
                        if (ids_presupuestos.Count > 0)
                        {
                            decimal riesgo_maximo = 0, cantidad_actual = 0, porcentaje_actual = 0;
                            bool desbloqueado = false;

                            // The charges are valued with the customer's discount. With exactly
                            // one budget its own global discount is used instead, since that
                            // budget's charges may be merged into its invoice.
                            decimal des_total = _cliente.ClienteDescuento.GetValueOrDefault();

                            if (ids_presupuestos.Count == 1)
                            {
                                ErpPresupuesto myEscandallo = new ErpPresupuesto();

                                myEscandallo.LoadByPrimaryKey(ids_presupuestos[0]);

                                des_total = myEscandallo.PresupuestoDesGlobal.GetValueOrDefault();
                            }

                            // The risk check adds the budget total to the charge amount. With the
                            // 1500 example and charges worth 300 after discount, SuperaRiesgo is
                            // asked about 1800.
                            var supera_riesgo = TiendaNegocio.ClienteCN.SuperaRiesgo(_cliente.ClienteId.Value, out riesgo_maximo, out cantidad_actual, out porcentaje_actual, out desbloqueado, _importe_presupuesto + 
                                                                                    TiendaNegocio.CargoObraCN.importe_a_albaranerar(id_obra, frm_eligeFactura.DatosFactura, des_total));

                            if (supera_riesgo)
                            {
                                if (mbox.msgbox("Si continua el riesgo máximo del cliente se verá superado en " + cantidad_actual.ToString("C2") +
                                ", el porcentaje de riesgo actual es: " + porcentaje_actual.ToString("n2") + "%" +
                                "¿Desea continuar con la generación del albarán?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // Several budgets, or "UNICO" equal to "0", produce invoices
                                    // from budgets alone and return a list of ids. A single budget
                                    // with any other "UNICO" value produces one invoice that
                                    // combines the budget and the work's charges.
                                    if (frm_eligeFactura.DatosFactura["UNICO"] == "0" || ids_presupuestos.Count > 1)
                                        ids_ped_facturadas = genera_factura_de_presupuesto(id_obra, frm_eligeFactura.DatosFactura, ids_presupuestos, out genera_vto);
                                    else
                                        ids_ped_facturadas.Add(genera_factura_de_presupuesto_Y_Cargos(id_obra, frm_eligeFactura.DatosFactura, ids_presupuestos[0], out genera_vto));
                                }
                                else
                                {
                                    frm_eligeFactura.Dispose();
                                    return;
                                }
                            }
                            else
                            {
                                if (frm_eligeFactura.DatosFactura["UNICO"] == "0" || ids_presupuestos.Count > 1)
                                    ids_ped_facturadas = genera_factura_de_presupuesto(id_obra, frm_eligeFactura.DatosFactura, ids_presupuestos, out genera_vto);
                                else
                                    ids_ped_facturadas.Add(genera_factura_de_presupuesto_Y_Cargos(id_obra, frm_eligeFactura.DatosFactura, ids_presupuestos[0], out genera_vto));
                            }


                            // When the work does not update stock from its charges, each delivery
                            // note linked to the new invoices is opened in frmGenAlbPedido, so its
                            // stock movement can be handled by hand.
                            if (ids_ped_facturadas.Count > 0 && myObra.ObraActStockCargo.GetValueOrDefault() == false)
                            {
                                foreach (var pedidos_facturadas in ids_ped_facturadas)
                                {
                                    ErpFacturasEmitidas myFactura = new ErpFacturasEmitidas();
                                    myFactura.LoadByPrimaryKey(pedidos_facturadas);

                                    ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();
                                    // Delivery notes are matched to an invoice by number, series
                                    // and fiscal year together, since the number alone can repeat
                                    // across series and years.
                                    albaranes.Query.Where(albaranes.Query.AlbaranClienteNumeroFactura.Equal(myFactura.NumeroFactura.GetValueOrDefault()) &
                                        albaranes.Query.AlbaranClienteSerieFactura.Equal(myFactura.SerieFactura) &
                                        albaranes.Query.AlbaranClienteFacturaEjercicio.Equal(myFactura.EjercicioFactura));


                                    if (albaranes.Query.Load())
                                    {
                                        foreach (var albaran in albaranes)
                                        {
                                            var _DS = new AlbaranClienteDS();
                                            AlbaranClienteCN.CargarAlbaran(_DS, albaran.AlbaranClienteId.GetValueOrDefault());

                                            frmGenAlbPedido frmGestionPedidos = new
                                                frmGenAlbPedido(_DS);
                                            frmGestionPedidos.ShowDialog();

                                            frmGestionPedidos.Dispose();
                                        }
                                    }


                                }

                            }

                            // All invoices from this run go to one due-dates form.
                            if (genera_vto)
                            {
                                frmVencimientosEmitidas frm_vto = new frmVencimientosEmitidas(ids_ped_facturadas, 0);
                                frm_vto.ShowDialog();
                                frm_vto.Dispose();
                            }

                            // Each invoice is loaded and printed in its own print dialog, one
                            // after another.
                            if (mbox.msgbox("¿ Deseas imprimir la factura generada ?", "Imprimir", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (ids_ped_facturadas.Count > 0)
                                {
                                    foreach (var it in ids_ped_facturadas)
                                    {
                                        var facturas = new ErpFacturasEmitidasCollection();

                                        if (facturas.CustomCargaFactura_y_Delegaciones_por_id(it))
                                        {
                                            List<int> ids_Docs = new List<int>();
                                            List<string> cod_clientes_Docs = new List<string>();

                                            ids_Docs.Add(facturas[0].IdFactura.GetValueOrDefault());
                                            cod_clientes_Docs.Add(facturas[0].CodCliente.ToString());
                                            InformeFacturaCliente reporte = new InformeFacturaCliente();
                                            reporte.DataSource = facturas;
                                            reporte.RequestParameters = false;
                                            ImprimirInforme frmI = new ImprimirInforme(reporte, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
                                            frmI.ids_Docs = ids_Docs;
                                            frmI.Cod_clientes = cod_clientes_Docs;
                                            frmI.ShowDialog();
                                            frmI.Dispose();
                                        } else
                                            MessageBox.Show("No hay datos que listar");
                                    }
                                }
                            }

                            // Same service, certificate and closing sequence as in the charge
                            // branch, run once for all the budget invoices. Aborting service
                            // creation here also disposes the invoice-data dialog before
                            // returning.
                            if (KeyData.Soy_Extintor)
                            {
                                bool terminado = false;
                                string texto = null;
                                var id_cargo_a_crear = ServiciosCN.comprueba_servicios(myObra, out terminado, out texto);

                                if (terminado && id_cargo_a_crear.Count > 0)
                                {
                                    List<int> id_servicios_nuevos = new List<int>();
                                    if (System.Windows.Forms.MessageBox.Show("¿Deseas Crear los Servicios Asociados a la Obra?", "",
                                        System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        ErpObrCargosMaterialesCollection pedido_cargos = new ErpObrCargosMaterialesCollection();
                                        pedido_cargos.Query.Where(pedido_cargos.Query.Id.In(id_cargo_a_crear));
                                        if (pedido_cargos.Query.Load())
                                        {
                                            foreach (var item in pedido_cargos)
                                            {
                                                List<int> series = new List<int>();
                                                ErpCargoSerieCollection _ErpCargoSerieCollection = new ErpCargoSerieCollection();

                                                _ErpCargoSerieCollection.Query.Where(_ErpCargoSerieCollection.Query.CargoFk.Equal(item.Id.GetValueOrDefault()));
                                                if (_ErpCargoSerieCollection.Query.Load())
                                                {
                                                    foreach (var it in _ErpCargoSerieCollection)
                                                    {
                                                        series.Add(it.ProductoSerieFk.GetValueOrDefault());
                                                    }
                                                }

                                                string en_texto = null;
                                                List<int> salida = null;
                                                var genera_servicio_array = ServiciosCN.genera_servicios_desde_cargo(item, myObra.ObraTipoContratoFk.GetValueOrDefault(),
                                                                                                    myObra.ObraServicioEspecial.GetValueOrDefault(), series,
                                                                                                    out en_texto, out salida);

                                                if (!genera_servicio_array)
                                                {
                                                    ErpObrasFase faseOBra = new ErpObrasFase();
                                                    faseOBra.LoadByPrimaryKey(item.Fase.GetValueOrDefault());
                                                    if (System.Windows.Forms.MessageBox.Show(
                                                        "Cargo a artículo : " + item.CodigoArt + ", Apartado: " + faseOBra.ObraFaseDescripcion + ". "
                                                        + en_texto + " ¿ Deseas omitir la creación del servicio y continuar con el proceso ?", "",
                                                        System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                                                    {
                                                        ServiciosCN.Elimina_Servicios(id_servicios_nuevos);
                                                        frm_eligeFactura.Dispose();
                                                        return;
                                                    }

                                                } else
                                                {
                                                    foreach (var serv in salida)
                                                    {
                                                        id_servicios_nuevos.Add(serv);
                                                    }
                                                }
                                            }   
                                        }

                                        btnGenerarCertificados_Click();
                                    }


                                } else 
                                    if (!terminado)
                                        MessageBox.Show(texto);

                                if (comprueba_obra_cerrada() == true)
                                    if (System.Windows.Forms.MessageBox.Show("¿Deseas Cerrar la Obra?", "",
                                        System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        ErpEstadosObra estado = new ErpEstadosObra();
                                        estado.Query.es.Top = 1;
                                        estado.Query.Where(estado.Query.EstadoObraFinalizado.Equal(true));

                                        if (estado.Query.Load())
                                        {
                                            myObra.ObraEstadoFk = estado.EstadoObraId.GetValueOrDefault();
                                            guardar_obra();
                                        }
                                    }

                            }


                            // The panels are refreshed only when budgets were actually invoiced.
                            refresca_documentos();
                            refresca_economia();
                        } else
                            System.Windows.Forms.MessageBox.Show("No quedan presupuestos asociados a la obra sin albaranear");
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("No existen presupuestos asociados a la obra");

                    // Reached by every path of the budget branch that does not return earlier,
                    // including both "no budgets" messages.
                    frm_eligeFactura.Dispose();
                }
            }
        }

        /// <summary>
        /// Recalculates the work's forecast after the same closed-work check and save used by
        /// invoicing, then reloads the work so the bound controls and summary show the new values.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (comprueba_obra_cerrada_permisos() == false)
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }

            if (guardar_obra() == false)
                return;

            if (mbox.msgbox("¿Estas seguro que desear recalcular el previsto de la obra?", "Previsto Obra",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // The progress bar runs on its own thread through HiloNuevoCN. That is why both
                // the success path and the catch block call FinalizarHilo.
                var hilo = new HiloNuevoCN();
                hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Recalculando Previsto de la Obra."));
                try
                {
                    // The recalculation runs on the UI thread, so the form does not respond until
                    // it finishes.
                    ObrasCN.recalcular_previsto(id_obra);

                    // QueryReset clears the collection's previous filter before the work is
                    // reloaded by its id. Without it the old conditions could combine with the new
                    // one.
                    erpObrasCollection1.QueryReset();
                    erpObrasCollection1.Query.Where(erpObrasCollection1.Query.ObraId.Equal(id_obra));
                    erpObrasCollection1.Query.Load();
                        

                    // ResetBindings(false) tells the controls bound to BsObras to reread their
                    // values without rebuilding their property mappings, and refrescar_resumen
                    // then recomputes the summary.
                    BsObras.ResetBindings(false);
                    refrescar_resumen();

                    // The progress thread is given 5000 ms to finish.
                    hilo.FinalizarHilo(5000);
                } catch(Exception ex)
                {
                    hilo.FinalizarHilo(5000);
                    System.Windows.Forms.MessageBox.Show("Error de recalculo," + ex.Message);
                    return;
                }
            }
        }

    }
}
