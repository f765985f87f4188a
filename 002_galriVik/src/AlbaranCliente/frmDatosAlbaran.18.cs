/*
 * Writes the form's extra delivery-note data back to the database through the business-object
 * layer. Each method reloads a record by primary key, copies values from the form controls onto it
 * and calls Save once; when the key is not found nothing is written. Delivery-note fields come
 * from transport, date, reference and rental controls, rectification data is refused for an
 * invoiced note, single lines get their department assignment and update any linked order line,
 * and the last method stores retention, tariff, discount, guarantee and the net total. Unparseable
 * dates and combo values are caught and stored as null. The shared form fields es_alquiler,
 * id_fac_rec and ultima_certificacion steer which values are written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaNegocio;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinGrid;
using ControlFormulario;
using Infragistics.Win.UltraWinGrid.ExcelExport;


using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace galriVik.AlbaranCliente
{
    using Departamentos = TiendaNegocio.Departamentos;
    public partial class frmDatosAlbaran : FormBase
    {
        /// <summary>
        /// Copies transport, delivery date, delivery third party, references, representative, send
        /// and receive dates and rental period from the form onto note idalb, then saves it.
        /// </summary>
        private void Guarda_Bussines_Datos_Ampliados(int idalb)
        {
            BusinessObjects.ErpAlbaranCliente ob = new BusinessObjects.ErpAlbaranCliente();

            if (ob.LoadByPrimaryKey(idalb))
            {
                //transportista.
                try
                {
                    // A blank carrier code leaves the carrier, truck, driver and trailer values
                    // exactly as loaded; they are neither set nor cleared.
                    if (edttrans.Text.Trim() != "")
                    {
                        BusinessObjects.ErpTransportistas transportista = new BusinessObjects.ErpTransportistas();
                        // int.Parse throws on non-numeric carrier text; the outer catch then
                        // clears carrier, truck and driver but leaves the trailer value as loaded.
                        transportista.Query.Where(
                            transportista.Query.Codigo.Equal(int.Parse(edttrans.Text.Trim())));
                        if (transportista.Query.Load())
                        {
                            ob.AlbaranclienteTransportistaFk = transportista.IdTrans.GetValueOrDefault();
                            // CAMION
                            try
                            {
                                // The cast throws when nothing is selected or the value is not a
                                // boxed int, so each combo falls back to null independently.
                                ob.AlbaranclienteCamionFk = (int)this.comboBoxcamion.SelectedValue;
                            }
                            catch
                            {
                                ob.AlbaranclienteCamionFk = null;
                            }
                            // CONDUCTOR
                            try
                            {
                                ob.AlbaranclienteConductorFk = (int)this.comboBoxconductor.SelectedValue;
                            }
                            catch
                            {
                                ob.AlbaranclienteConductorFk = null;
                            }
                            // REMOLQUE
                            try
                            {
                                ob.AlbaranclienteIdremolque = (int)this.comboBoxremolque.SelectedValue;
                            }
                            catch
                            {
                                ob.AlbaranclienteIdremolque = null;
                            }
                        }
                        else
                        {
                            // A numeric code with no matching carrier clears all four transport
                            // fields.
                            ob.AlbaranclienteTransportistaFk = null;
                            ob.AlbaranclienteCamionFk = null;
                            ob.AlbaranclienteConductorFk = null;
                            ob.AlbaranclienteIdremolque = null;
                        }
                    }
                }
                catch
                {
                    ob.AlbaranclienteTransportistaFk = null;
                    ob.AlbaranclienteCamionFk = null;
                    ob.AlbaranclienteConductorFk = null;
                }

                //fecha de entrega
                // comparto el campo fecha de entrega con los de alquiler

                try
                {
                    // The delivery date and time come from the rental controls or the normal
                    // controls, joined as date text, a space, then time text, so one parse yields
                    // the full timestamp.
                    if (es_alquiler)
                    {
                        DateTime fechaEntregaAlquiler = DateTime.Parse(fechaentregaalquiler.Text + " " + horaentregaalquiler.Text);
                        ob.AlbaranclienteFentrega = fechaEntregaAlquiler;
                    }
                    else
                    {
                        DateTime fechaEntrega = DateTime.Parse(this.dateEditFechaEntrega.Text + " " + this.timeEditEntrega.Text);
                        ob.AlbaranclienteFentrega = fechaEntrega; ;
                    }
                }
                catch
                {
                    // If the combined text fails to parse (for example an empty time), the date is
                    // parsed alone and gets midnight as its time; if that also fails the date is
                    // stored as null.
                    try
                    {
                        if (es_alquiler)
                        {
                            DateTime fechaEntregaAlquiler = DateTime.Parse(fechaentregaalquiler.Text);
                            ob.AlbaranclienteFentrega = fechaEntregaAlquiler;
                        }
                        else
                        {
                            DateTime fechaEntrega = DateTime.Parse(this.dateEditFechaEntrega.Text);
                            ob.AlbaranclienteFentrega = fechaEntrega; ;
                        }
                    }
                    catch
                    {
                        ob.AlbaranclienteFentrega = null;
                    }
                }

                //tercero de entrega

                if (edtcodterentr.Text.Trim() != "")
                {
                    // The delivery third-party code is parsed as an integer and turned into an id
                    // by DistribuidoresCN.devuelve_id.
                    ob.AlbaranclienteTerceroEntrega =
                        DistribuidoresCN.devuelve_id(int.Parse(edtcodterentr.Text.Trim()));
                }
                else
                {
                    ob.AlbaranclienteTerceroEntrega = null;
                }

                //referencia
                if (editreferencia.Text.Trim() != "")
                {
                    // Text is stored trimmed, and a blank box is stored as null rather than an
                    // empty string; the licitation and title fields below follow the same rule.
                    ob.AlbaranclienteReferencia = editreferencia.Text.Trim();
                }
                else ob.AlbaranclienteReferencia = null;

                // referencia licitacion
                if (editlicitacion.Text.Trim() != "")
                {
                    ob.AlbaranclienteLicitacion = editlicitacion.Text.Trim();
                }
                else ob.AlbaranclienteLicitacion = null;

                // titulo
                if (edittitulo.Text.Trim() != "")
                {
                    ob.AlbaranclienteTitulo = edittitulo.Text.Trim();
                }
                else ob.AlbaranclienteTitulo = null;

                //representante
                if (edtrepresentante.Text.Trim() != "")
                {
                    // The representative is matched by code as a string; when no row matches, the
                    // loaded value is kept because there is no else branch.
                    BusinessObjects.ErpDistribuidores dist = new BusinessObjects.ErpDistribuidores();
                    dist.Query.Where(dist.Query.DistribuidorCodigo.Equal(edtrepresentante.Text.Trim()));
                    if (dist.Query.Load())
                    {
                        ob.AlbaranclienteTeceroFk = dist.DistribuidorId.GetValueOrDefault();
                    }
                }
                else
                {
                    ob.AlbaranclienteTeceroFk = null;
                }

                //fecha envio

                try
                {
                    // Convert.ToDateTime throws on empty or invalid text, and the catch stores
                    // null instead.
                    ob.AlbaranclienteFechaEnvio = Convert.ToDateTime(this.edtenvio.Text);
                }
                catch
                {
                    ob.AlbaranclienteFechaEnvio = null;
                }

                try
                {
                    ob.AlbaranclienteFechaRecepcion = Convert.ToDateTime(this.editrecepcion.Text);
                }
                catch
                {
                    ob.AlbaranclienteFechaRecepcion = null;
                }

                //periodo de fechas para el alquiler
                try
                {
                    // The rental start date is written only for rental notes; for any other note
                    // it is cleared.
                    if (es_alquiler)
                    {
                        DateTime periodo_inicial =DateTime.Parse(this.maskedTextBoxeditperiodoinicial.Text);
                        ob.AlbaranclientePeriodoIni = periodo_inicial;
                    }
                    else
                    {
                        ob.AlbaranclientePeriodoIni = null;
                    }
                }
                catch
                {
                    ob.AlbaranclientePeriodoIni = null;
                }


                //periodo de fechas para el alquiler
                try
                {
                    if (es_alquiler)
                    {
                        DateTime periodo_final = DateTime.Parse(this.maskedTextBoxperiodofinal.Text);
                        ob.AlbaranclientePeriodoFin = periodo_final;
                    }
                    else
                    {
                        ob.AlbaranclientePeriodoFin = null;
                    }
                }
                catch
                {
                    ob.AlbaranclientePeriodoFin = null;
                }

                // One Save persists every assignment above together.
                ob.Save();
            }
            ob = null;
        }

        /// <summary>
        /// Stores which invoice note idalb rectifies and how, unless the note is already invoiced.
        /// </summary>
        private void Guarda_Bussines_Datos_Rectificativos(int idalb)
        {
            BusinessObjects.ErpAlbaranCliente ob = new BusinessObjects.ErpAlbaranCliente();

            if (ob.LoadByPrimaryKey(idalb))
            {
                // An invoiced note gets a warning message and the method returns without saving
                // anything.
                if (ob.AlbaranClienteFacturaFk != null)
                {
                    mbox.msgbox("Está Facturado el Albarán, No se pueden cambiar los datos rectificativos. Consulte con su Administrador", false);
                    return;
                }

                // id_fac_rec of -1 means no rectified invoice is chosen, so the link, type and
                // total flag are all cleared.
                if (id_fac_rec != -1)
                {
                    ob.AlbaranclienteRectificaFk = id_fac_rec;
                    // The five radio buttons map to types 0 to 4; the checks are separate ifs, so
                    // when none is checked the loaded type stays.
                    if (radioButton1.Checked)
                        ob.AlbaranclienteTipoRectifica = 0;
                    if (radioButton2.Checked)
                        ob.AlbaranclienteTipoRectifica = 1;
                    if (radioButton3.Checked)
                        ob.AlbaranclienteTipoRectifica = 2;
                    if (radioButton4.Checked)
                        ob.AlbaranclienteTipoRectifica = 3;
                    if (radioButton5.Checked)
                        ob.AlbaranclienteTipoRectifica = 4;
                    ob.AlbaranclienteTotalRectifica = checkBoxrec.Checked;
                }
                else
                {
                    ob.AlbaranclienteRectificaFk = null;
                    ob.AlbaranclienteTipoRectifica = null;
                    ob.AlbaranclienteTotalRectifica = null;
                }
                ob.Save();
            }
            ob = null;
        }

        private void robra_CheckedChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Updates line idlinea with retention, rental units, bulk, average cost and order, works
        /// out its income and expense departments, saves it, then refreshes the served quantity of
        /// any order line it came from.
        /// </summary>
        private void guarda_datos_bussines(int idlinea, decimal porcret, decimal impret, string cod_art
                                                , decimal precio_compra_medio,string alm, decimal cantidad_alquiler
                                                , int id_padre=0, decimal orden_capitulo=0, string cod_ant="",int bulto=0)
        {

            BusinessObjects.ErpAlbaranClienteLineas ob = new BusinessObjects.ErpAlbaranClienteLineas();
            if (ob.LoadByPrimaryKey(idlinea))

            {
                // The parent note is loaded only to read its department id.
                BusinessObjects.ErpAlbaranCliente alberror = new BusinessObjects.ErpAlbaranCliente();
                alberror.LoadByPrimaryKey(ob.AlbCliLineaAlbaranFk.GetValueOrDefault());

                ob.AlbCliLineaPorcentRet = porcret;
                ob.AlbCliLineaImpRetencion = impret;
                ob.AlbcliLineaUndesAlquiler = cantidad_alquiler;
                ob.AlbclilineaBulto = bulto;
                // Measures, piece units and the free field are reset to zero on every call.
                ob.AlbclilineaMedida1 = 0;
                ob.AlbclilineaMedida2 = 0;
                ob.AlbclilineaMedida3 = 0;
                ob.AlbclilineaUnidadesPiezas = 0;
                ob.AlbclilineaLibre = 0;
                ob.AlbCliLineaCostoMedio = precio_compra_medio;
                ob.AlbcliLineaOrdenCapitulo = orden_capitulo;
                // orden_capitulo is written to both the chapter order and the line order.
                ob.AlbCliLineaOrden = orden_capitulo;

                // An id_padre of 0 means the line has no parent, stored as null.
                if (id_padre != 0)
                    ob.AlbcliLineaIdPadre = id_padre;
                else
                    ob.AlbcliLineaIdPadre = null;

                // When the note has a department, the income department is derived from it, the
                // article code and the line's VAT rate; a result of -1 is stored as null.
                if (alberror.AlbaranclienteIdDepartamento!=null)
                {
                    int depart = Departamentos.devuelve_departamento_compuesto_de_ingreso(alberror.AlbaranclienteIdDepartamento.GetValueOrDefault(),
                                                                                           cod_art, ob.AlbCliLineaPorcIVA.GetValueOrDefault());
                    if (depart != -1)
                        ob.AlbclilineaDepartamentoFk = depart;
                    else
                        ob.AlbclilineaDepartamentoFk = null;

                    // The expense department is computed only for lines with a stock movement,
                    // meaning the movement id is neither null nor -1; otherwise it keeps its
                    // loaded value.
                    if (ob.AlbCliLineaMovimientoFk != null && ob.AlbCliLineaMovimientoFk != -1)
                    {
                        depart = Departamentos.devuelve_departamento_compuesto_de_gasto(alberror.AlbaranclienteIdDepartamento.GetValueOrDefault(), 
                                                        cod_art, false, ob.AlbCliLineaPorcIVA.GetValueOrDefault());
                    if(depart !=-1)
                        ob.AlbclilineaDepartamentoGastoFk = depart;
                    else
                        ob.AlbclilineaDepartamentoGastoFk = null;
                    }
                }
                else
                {
                    // Without a note department, -1 is passed as the department; when a previous
                    // article code is supplied, departments are recalculated only if the article
                    // changed or coche.cfg exists, otherwise they keep their stored values.
                    if (cod_ant != "")
                    {
                        if (cod_ant != cod_art || Existe_cfg("coche.cfg"))
                        { 
                            int depart = Departamentos.devuelve_departamento_compuesto_de_ingreso(-1, cod_art, ob.AlbCliLineaPorcIVA.GetValueOrDefault());
                            if (depart != -1)
                                ob.AlbclilineaDepartamentoFk = depart;
                            else
                                ob.AlbclilineaDepartamentoFk = null;

                            if (ob.AlbCliLineaMovimientoFk != -1 && ob.AlbCliLineaMovimientoFk!=null)
                            {
                                depart = Departamentos.devuelve_departamento_compuesto_de_gasto(-1, cod_art, false, ob.AlbCliLineaPorcIVA.GetValueOrDefault());
                                if (depart != -1)
                                    ob.AlbclilineaDepartamentoGastoFk = depart;
                                else
                                    ob.AlbclilineaDepartamentoGastoFk = null;
                            }
                        }
                    }
                    else
                    {
                        // No previous article code was given, so the departments are always
                        // recalculated.
                        int depart = Departamentos.devuelve_departamento_compuesto_de_ingreso(-1, cod_art, ob.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (depart != -1)
                            ob.AlbclilineaDepartamentoFk = depart;
                        else
                            ob.AlbclilineaDepartamentoFk = null;

                        if (ob.AlbCliLineaMovimientoFk != -1 && ob.AlbCliLineaMovimientoFk != null)
                        {
                            depart = Departamentos.devuelve_departamento_compuesto_de_gasto(-1, cod_art, false, ob.AlbCliLineaPorcIVA.GetValueOrDefault());
                            if (depart != -1)
                                ob.AlbclilineaDepartamentoGastoFk = depart;
                            else
                                ob.AlbclilineaDepartamentoGastoFk = null;
                        }
                    }

                }


                
                // The line is saved before the order line is touched, so the order-line update
                // runs only after this line's changes are written.
                ob.Save();

                // para saber si se ha servido mediante pedido.

                if (ob.AlbCliLineaPedidoLineaId != null && ob.AlbCliLineaPedidoLineaId > 0)
                {
                    // A line served from an order recalculates that order line's served quantity
                    // as ordered minus still pending, for example 10 ordered and 4 pending gives 6
                    // served.
                    BusinessObjects.ErpPedidoClienteLineas obped = new BusinessObjects.ErpPedidoClienteLineas();
                    obped.LoadByPrimaryKey(ob.AlbCliLineaPedidoLineaId.GetValueOrDefault());

                    //cantidad - pedteservir
                    obped.PedCliLineaServido = obped.PedCliLineaCantidad.GetValueOrDefault()- obped.PedCliLineaPdteRecibir.GetValueOrDefault();
                    obped.Save();
                }



            }
            ob = null;
        }

        /// <summary>
        /// Stores retention, tariff, discount, guarantee, last-certification flag and the net total
        /// on note idalbaran.
        /// </summary>
        private void guarda_datos_no_modificables(int idalbaran)
        {
            BusinessObjects.ErpAlbaranCliente ob = new BusinessObjects.ErpAlbaranCliente();

            if (ob.LoadByPrimaryKey(idalbaran))
            {
                // The retention base is rounded to two decimals away from zero, so 12.345 becomes
                // 12.35.
                ob.AlbaranClienteBaseRetencion = Math.Round(AlbaranClienteCN.Devuelve_Base_ret_Albaran(idalbaran), 2, MidpointRounding.AwayFromZero);
                ob.AlbaranClientePorcRetencion = AlbaranClienteCN.Devuelve_porcent_ret_Albaran(idalbaran);
                ob.AlbaranclienteModoTarifa = this.comboBoxTarifa.SelectedIndex;
                ob.AlbaranClienteCodTarifa = this.tCodTarifa.Text;

                // decimal.Parse uses the current culture and is not inside a try block, so invalid
                // discount or guarantee text raises an exception before Save.
                ob.AlbaranClientePorcDto = decimal.Parse(this.edtdesc.Text);
                ob.AlbaranclientePorcGarantia = decimal.Parse(this.editgarantia.Text);
                ob.AlbaranclienteUltCert = ultima_certificacion;

                //se calcula el total líquido

                ob.AlbaranclienteTotalLiquido = ob.AlbaranClienteTotalCobrar.GetValueOrDefault();

                // así el total líquido puede ser diferente del total a cobrar
                if (ob.AlbaranclientePorcGarantia.GetValueOrDefault() != 0)
                {
                    // The client is looked up by code; if it is not found the net total stays
                    // equal to the total to collect.
                    BusinessObjects.ErpCliente cliente =new BusinessObjects.ErpCliente();
                    cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(ob.AlbaranClienteCodCliente));
                    if(cliente.Query.Load()){
                        // A client whose guarantee applies to the base gets no deduction except on
                        // the last certification.
                        if (cliente.ClienteGarantiaBase.GetValueOrDefault()==true && ultima_certificacion==false)
                        {
                            ob.AlbaranclienteTotalLiquido = ob.AlbaranClienteTotalCobrar.GetValueOrDefault();
                        }
                        else
                        {
                            // The guarantee is deducted from either the total to collect or the
                            // taxable base; with total 1210, base 1000 and 5%, the net total is
                            // 1149.50 or 1160.
                            if (cliente.ClienteAplicaGarantiaTotal.GetValueOrDefault() == true)
                                ob.AlbaranclienteTotalLiquido = ob.AlbaranClienteTotalCobrar.GetValueOrDefault() - Math.Round(ob.AlbaranClienteTotalCobrar.GetValueOrDefault() * (ob.AlbaranclientePorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);
                            else
                            ob.AlbaranclienteTotalLiquido = ob.AlbaranClienteTotalCobrar.GetValueOrDefault() - Math.Round(ob.AlbaranClienteBaseImp.GetValueOrDefault() * (ob.AlbaranclientePorcGarantia.GetValueOrDefault() / 100),2, MidpointRounding.AwayFromZero);
                        }
                    }

                }
                // Saves all values even when no guarantee is deducted.
                ob.Save();
            }
        }
    }
}
