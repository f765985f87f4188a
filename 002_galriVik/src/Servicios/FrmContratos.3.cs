/*
 * Starts a new service-contract entry when the entry button is pressed. The form is validated and
 * reloaded, then a new ErpServicios row is appended to the bound collection and kept in actual.
 * The grid, the client code and the selection combos are locked, the editing group and the
 * accept/cancel buttons are enabled, and the edit fields are filled with defaults. The defaults
 * come from the client record (period, state, invoicing period, payment condition, default series)
 * and, in works mode, from the selected work and phase. Dates and the due-date recalculation
 * depend on TiendaComun.KeyData.Soy_Extintor.
 */
namespace galriVik.Servicios
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using System.Data.SqlClient;
	using BusinessObjects;
	using galriVik.Genericas ;
	using System.Collections.Generic;
    using galriVik.Clientes;


    public partial class FrmContratos : ControlFormulario.FormBase
    {
        private void btnentrada_Click(object sender, System.EventArgs e)
        {
            // If validation fails the handler returns here, before any row is added or any control
            // changes state.
            if (base.Validate() == false) return;
           
            recarga();
           
            // AddNew appends the row to erpServiciosCollection1, and actual keeps a reference to
            // it for the handlers that later save or cancel the entry.
            ErpServicios obj = erpServiciosCollection1.AddNew();
            actual = obj;
            
            // The new row sits at the end of the collection, so MoveLast selects it; the grid is
            // then disabled so the selection cannot move away during editing.
            this.gridView1.MoveLast();
            this.gridControl1.Enabled = false;
            this.editcodclt.Enabled = false;
            // The combos that chose the work, phase or delegation are locked, because the defaults
            // below read their current selected values.
            if (tipo_obra)
            {
                this.comboBoxApartado.Enabled = false;
                this.comboBoxObra.Enabled = false;
            }
            else
            {
                this.comboBoxDelega.Enabled = false;
            }
            editNumSerie.Enabled = true;

            this.gridView1.RefreshData();
            galriVik .Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, true,"255");
            Habilita_Botonera_Aceptar_Cancelar(true);

           

            ErpDependientes dep = new ErpDependientes();
            ErpCliente Cliente = new ErpCliente();

            this.EditcodSer.Focus();
            EditcodSer.Text = "";
            editdes.Text = "";
            editPeriodoFac.Text = "";
            editPeriodoDesFac.Text = "";
            // Only one date gets today's date, chosen by Soy_Extintor: editFCon normally, or
            // editFVen in extinguisher mode. The other field keeps whatever text it already had.
            if (TiendaComun.KeyData.Soy_Extintor == false) editFCon.Text = Convert.ToString(DateTime.Today);
            else
            {
                editFVen.Text = Convert.ToString(DateTime.Today);
            }
            
            editFAlta.Text = Convert.ToString(DateTime.Today);
            editFaviso.Text = "";

            ErpCliente c = new ErpCliente();
            // Convert.ToInt32 throws if editcodclt is empty or not numeric; the client is looked
            // up by the code typed in the box.
            c.Query.Where(c.Query.ClienteCodigo == Convert.ToInt32(editcodclt.Text));
            c.Query.Load();
            comboBoxEstado.SelectedIndex = this.primero;
            if (c.ClientePeriodoFk.HasValue) comboBoxPeriodo.SelectedValue = c.ClientePeriodoFk.GetValueOrDefault();
            else
                this.comboBoxPeriodo.SelectedIndex = this.primero;
            if (c.ClienteEstadoFk.HasValue) this.comboBoxEstado.SelectedValue = c.ClienteEstadoFk.GetValueOrDefault();
            else
                this.comboBoxEstado.SelectedIndex = this.primero;

            if (tipo_obra == true)
            {
                // A selected value of -1 means no work is chosen, so the state lookup is skipped.
                // Each step of the work, contract type and state chain stops if a key is missing.
                if (Convert.ToInt32(comboBoxObra.SelectedValue) != -1)
                {
                    ErpObras lobr = new ErpObras();

                    if (lobr.LoadByPrimaryKey(Convert.ToInt32(comboBoxObra.SelectedValue)))
                    {
                        if (lobr.ObraTipoContratoFk.HasValue)
                        {
                            ErpTipoContrato lobt = new ErpTipoContrato();
                            lobt.LoadByPrimaryKey(lobr.ObraTipoContratoFk.GetValueOrDefault());
                            if (lobt.TipoContratoEstadoserFk.HasValue)
                            {
                                comboBoxEstado.SelectedValue = lobt.TipoContratoEstadoserFk.GetValueOrDefault();
                            }
                        }
                    }
                }
            }
            
            // Two lookups by the same id read the code and the name from ERP_CONDICION_PLAZO. A
            // null result casts to null, while a non-string result makes the cast throw.
            if (c.ClientePeriodoFac.HasValue)
            {
                Object obj2 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(c.ClientePeriodoFac.Value));
                editPeriodoFac.Text = (String)obj2;
                obj2 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + Convert.ToString(c.ClientePeriodoFac.Value));
                editPeriodoDesFac.Text = (String)obj2;
            }
            else
            {
                editPeriodoFac.Text = "";
            }

            // The due date is recalculated only after the invoicing period fields have been filled
            // above. Extinguisher mode uses its own recalculation instead.
            if (TiendaComun.KeyData.Soy_Extintor == false)  Recalcular_Fecha_Vencimiento();
               else
                Recalcular_Fecha_Libramiento_extintor();

            // The payment condition is read the same way; with no condition set, both the code and
            // the description are cleared.
            if (c.ClienteCondicionPagoFk.HasValue)
            {
                Object obj3 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(c.ClienteCondicionPagoFk.Value));
                editcodfpago.Text = (String)obj3;
                obj3 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_nombre", "condicion_id=" + Convert.ToString(c.ClienteCondicionPagoFk.Value));
                editdesfpago.Text = (String)obj3;
            }
            else
            {
                editcodfpago.Text = "";
                editdesfpago.Text = "";
            }

            

            Editprecio.Text = "0";
            Editcodart.Text = "";
            editnumhoja.Text = "";
            editserie1hoja.Text = "";
            editserie2hoja.Text = "";
            editdesart.Text = "";
            editprecioart.Text = "";

            // N6 gives six decimals in the current culture, so the quantity 1 shows as "1.000000",
            // or "1,000000" under a comma-decimal culture.
            editcantidad.Text = string.Format("{0:N6}", 1);
            editdesc.Text = string.Format("{0:N6}", 0);
            // The default series comes from the client loaded by the field cliente, not from the
            // code typed in editcodclt.
            Cliente.LoadByPrimaryKey(this.cliente);
            editserie.Text = Cliente .ClienteSeriepordefecto ;

            #region campos defecto del extintor

            // The extinguisher date fields are made writable for the new record.
            editFfabrica.ReadOnly = false;
            editFUltPrueba.ReadOnly = false;
            EditFUltRt.ReadOnly = false;
            editFfabricaBie.ReadOnly = false;
            editFUltPruebaBie.ReadOnly = false;
            EditFUltRtBie.ReadOnly = false;
            editFUltPruebaNormal.ReadOnly = false;

            #endregion

            // In works mode, if a phase is selected and it names a dependent, that dependent's id
            // is used. Otherwise the query falls back to the current dependent code,
            // mainSGI.DependActual.
            if (tipo_obra == true)
            {
                if (Convert.ToInt32(comboBoxApartado.SelectedValue) != -1)
                {
                    ErpObrasFase lobr = new ErpObrasFase();

                    lobr.LoadByPrimaryKey(Convert.ToInt32(comboBoxApartado.SelectedValue));
                    if (lobr.ObraFaseDependienteFk.HasValue)
                        dep.Query.Where(dep.Query.IdDependiente == lobr.ObraFaseDependienteFk.Value);
                    else
                        dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
                }
                else
                {
                    dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
                }
            }
            else dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
            // On a successful load, Codigo.Value throws if the code is null; with no match, both
            // dependent fields are cleared.
            if (dep.Query.Load() == true)
            {
                editcoddep.Text = Convert.ToString(dep.Codigo.Value);
                editnomdep.Text = dep.Nombre;
            }
            else
            {
                editcoddep.Text = "";
                editnomdep.Text = "";
            }

            editpreciofac.Text = "";
            editImpFac.Text = ""; 

            // Notice is checked by default for each new entry.
            checkBoxaviso.Checked = true;
            editcoddis.Text = "";
            editnomdis.Text = "";
            editreferencia.Text = "";
            editcodemail.Text = "";
            editdesemail.Text = "";

            memoContac.Text = "";
            memoObser.Text = "";
            editnumhoja.Text = "";
            editserie1hoja.Text = "";
            editserie2hoja.Text = "";


            editObserExt.Text = "";
            editContacExt.Text = "";

            #region extintores

            edtirefextintor.Text = "";
            editCapacidad.Text = "";
            editFUltPrueba.Text = "";
            EditFUltRt.Text = "";
            editAgente.Text = "";
            editDesAgente.Text = "";
            editdespropietario.Text = "";
            editpropietario.Text = "";
            editEficacia.Text = "";
            editDesEfi.Text = "";
            editFfabrica.Text = "";
            editDescExtintor.Text = "";
            editDesFabricante.Text = "";

            editObserExtBie.Text = "";
            editContacExtBie.Text = "";
            editFUltPruebaNormal.Text = "";
            editFUltPruebaBie.Text = "";
            EditFUltRtBie.Text = "";
            editdespropietarioBie.Text = "";
            editpropietarioBie.Text = "";
            editFfabricaBie.Text = "";
            editDescExtintorBie.Text = "";
            editDesFabricanteBie.Text = "";
            editFabricanteBie.Text = "";
            editAgentec.Text = "";
            editDesAgentec.Text = "";
            editEficaciac.Text = "";
            editDesEfic.Text = "";
            editCapacidadc.Text = ""; 
            editFabricanteNormal.Text = "";
            editDesFabricanteNormal.Text = "";
            editFfabricaNormal.Text = "";

            #endregion

            // The entry starts as not cancelled, the budget link is hidden, and id_pre is reset to
            // -1.
            checkBoxBaja.Checked = false; 
            linkLabelpresup.Visible = false;
            tDoc.Text = "";
            id_pre = -1;
            
            // When modo_nuevo is set and modo is 0, the service code is taken from the master
            // service of record servicio. ServicioFk.Value throws if that record has no master
            // service.
            if (modo_nuevo == true)
            {
                if (modo == 0)
                {
                    ErpServicios otro = new ErpServicios();
                    otro.LoadByPrimaryKey(servicio);
                    ErpMaestroServicios pri = new ErpMaestroServicios();
                    pri.LoadByPrimaryKey(otro.ServicioFk.Value);
                    EditcodSer.Text = pri.Codigo;
                }
            }
            // ser_ant is emptied so no earlier service code carries over into the new entry.
            ser_ant = "";
        }
    }
}
