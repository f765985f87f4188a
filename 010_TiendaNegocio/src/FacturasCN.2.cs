/*
 * Builds one issued invoice (ErpFacturasEmitidas) from every delivery note that is already flagged
 * as invoiced under the given series, number and fiscal year, with the notes loaded oldest first.
 * Header data comes from the first note, or from the customer record when cod_cliente resolves to
 * a customer. Each note line is copied into an invoice line while base, VAT and surcharge amounts
 * build up in parallel per-rate lists. Those lists then pass through asigna_valores,
 * Ordena_Arrays_Iva and a balancing step before they fill up to five rate slots in the header; a
 * single note is instead copied from its own stored totals. After saving, the code links the
 * notes, budget due dates and receipts to the invoice, may post cash movements for collection
 * differences, and may submit the invoice automatically according to company settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace TiendaNegocio
{
    public partial class FacturasCN
    {
       /// <summary>
       /// Returns nothing; when no note matches the key, nothing is created or saved. cod_cliente
       /// defaults to -1, which means the billing data comes from the first note. A code that
       /// resolves to an existing customer bills that customer instead and turns on the
       /// per-customer tracking of collected notes. Tpv set to true skips both post-rounding
       /// balancing routines.
       /// </summary>
       public static void Genera_Nueva_Factura(String serie, Int32 numero,Int32 ejercicio,Int32 cod_cliente=-1, Boolean Tpv=false)
        {

            // The five lists are parallel: index i holds the base, VAT percent, VAT amount,
            // surcharge percent and surcharge amount of one VAT rate. Every new rate appends to
            // all five lists, so they always have the same length. For example, lines at 21% and
            // then 10% give ivas1 = [21, 10] until Ordena_Arrays_Iva reorders all five lists
            // together.
            List<Decimal> bases1 = new List<Decimal>();
            List<Decimal> ivas1 = new List<Decimal>();
            List<Decimal> impiva1 = new List<Decimal>();
            List<Decimal> recs1 = new List<Decimal>();
            List<Decimal> imprec1 = new List<Decimal>();

            // Collects data about each note through add_datos_Albaran and is then passed to
            // asigna_valores after all lines have been read.
            List<RegistroAlbaranes> String_Fechas_Albaranes = new List<RegistroAlbaranes>();
            // Maps each note's customer code to its note references in "serie\num\ejercicio" form.
            // It is filled only when a billing customer was resolved from cod_cliente, and it
            // drives the recovery cash movements near the end.
            Dictionary<Int32, List<String>> doc_cobrados_x_clave = new Dictionary<Int32, List<String>>();
            
            ErpAlbaranClienteCollection colAlbaranes = new ErpAlbaranClienteCollection();
            // The notes must already carry the invoice series, number and fiscal year and be
            // flagged as invoiced before this method runs. Otherwise nothing is found.
            colAlbaranes.Query.Where(colAlbaranes.Query.AlbaranClienteStatusFacturado == true && colAlbaranes.Query.AlbaranClienteSerieFactura.Equal(serie) 
                && colAlbaranes.Query.AlbaranClienteNumeroFactura.Equal(numero) && colAlbaranes.Query.AlbaranClienteFacturaEjercicio.Equal(ejercicio));
            // Date order makes colAlbaranes[0] the oldest note, and every header field that is
            // copied "from the first note" below comes from it.
            colAlbaranes.Query.OrderBy(colAlbaranes.Query.AlbaranClienteFecha.Ascending);

            ErpFacturasEmitidasCollection colFacturas = new ErpFacturasEmitidasCollection();
            ErpAlbaranClienteLineasCollection colAlbaranesLineas = new ErpAlbaranClienteLineasCollection();

            // Load returns false when no rows match, and then the whole method ends without
            // writing anything.
            if (colAlbaranes.Query.Load())
            {
                //Creamos el encabezado de la factura a partir del albarán
                ErpFacturasEmitidas nueva_factura = colFacturas.AddNew();
                //Inicializamos los campos tipo decimal
                //
                nueva_factura.Base1 = 0;
                // All rate, surcharge and gross slots start at zero, so slots that the mapping
                // loop never reaches are stored as 0 rather than null. Later totals also add them
                // through GetValueOrDefault.
                nueva_factura.Iva1 = 0;
                nueva_factura.ImpIva1 = 0;
                nueva_factura.Rec1 = 0;
                nueva_factura.ImpRec1 = 0;
                //
                nueva_factura.Base2 = 0;
                nueva_factura.Iva2 = 0;
                nueva_factura.ImpIva2 = 0;
                nueva_factura.Rec2 = 0;
                nueva_factura.ImpRec2 = 0;
                //
                nueva_factura.Base3 = 0;
                nueva_factura.Iva3 = 0;
                nueva_factura.ImpIva3 = 0;
                nueva_factura.Rec3 = 0;
                nueva_factura.ImpRec3 = 0;
                //
                nueva_factura.Base4 = 0;
                nueva_factura.Iva4 = 0;
                nueva_factura.ImpIva4 = 0;
                nueva_factura.Rec4 = 0;
                nueva_factura.ImpRec4 = 0;
                //
                nueva_factura.ImpFinanciero = 0;
                nueva_factura.PorcFinanciero = 0;
                nueva_factura.BaseExenta = 0;
                //
                nueva_factura.Base5 = 0;
                nueva_factura.BaseExenta = 0;
                nueva_factura.Iva5 = 0;
                nueva_factura.ImpIva5 = 0;
                nueva_factura.Rec5 = 0;
                nueva_factura.ImpRec5 = 0;
                nueva_factura.BrutoExento = 0;
                nueva_factura.Bruto1 = 0;
                nueva_factura.Bruto2 = 0;
                nueva_factura.Bruto3 = 0;
                nueva_factura.Bruto4 = 0;
                nueva_factura.Bruto5 = 0;

                // The guarantee slots keep these zeros on the multi-note path. Only the
                // single-note path copies real values into them.
                nueva_factura.Garan0 = 0;
                nueva_factura.Garan1 = 0;
                nueva_factura.Garan2 = 0;
                nueva_factura.Garan3 = 0;
                nueva_factura.Garan4 = 0;
                nueva_factura.Garan5 = 0;
                
                //Campos de la primera cabecera del albarán

                nueva_factura.SerieFactura = colAlbaranes[0].AlbaranClienteSerieFactura;
                // The invoice's own identity (number, date, fiscal year) is taken from the oldest
                // note. All matched notes share the same series, number and year because of the
                // query filter.
                nueva_factura.NumeroFactura = colAlbaranes[0].AlbaranClienteNumeroFactura;
                nueva_factura.FechaFactura = colAlbaranes[0].AlbaranClienteFechaFactura;
                nueva_factura.EjercicioFactura = System.Convert.ToInt32(colAlbaranes[0].AlbaranClienteFacturaEjercicio);

                // A non-zero PorcGarantia later reduces TotalLiquido, both in the multi-note
                // totals and again after financial charges are added.
                nueva_factura.PorcGarantia = colAlbaranes[0].AlbaranclientePorcGarantia.GetValueOrDefault();

                // Rectification data (the referenced invoice, its type and whether it is total) is
                // copied as-is from the first note.
                nueva_factura.RectificaFk = colAlbaranes[0].AlbaranclienteRectificaFk;
                nueva_factura.TipoRectifica = colAlbaranes[0].AlbaranclienteTipoRectifica;
                nueva_factura.RectificaTotal = colAlbaranes[0].AlbaranclienteTotalRectifica.GetValueOrDefault();

                nueva_factura.FacturaTitulo = colAlbaranes[0].AlbaranclienteTitulo;
                nueva_factura.FacturaReferencia = colAlbaranes[0].AlbaranclienteReferencia;
                nueva_factura.FacturaLicitacion = colAlbaranes[0].AlbaranclienteLicitacion;
                nueva_factura.FacturaAcuenta = colAlbaranes[0].AlbaranclienteFacturaAcuenta.GetValueOrDefault();

                nueva_factura.FechaEnvio = colAlbaranes[0].AlbaranclienteFechaEnvio;
                nueva_factura.FechaRecepcion = colAlbaranes[0].AlbaranclienteFechaRecepcion;

                //Campos de clave tributaria
                if (colAlbaranes[0].AlbaranclienteTipoOpera != null)
                {
                    // The note's own operation type takes priority. Only when it is null is the
                    // customer master read, and if that customer is not found, TipoOpera is left
                    // unassigned.
                    nueva_factura.TipoOpera = colAlbaranes[0].AlbaranclienteTipoOpera.GetValueOrDefault();
                }
                else
                {


                    ErpCliente con_cliente = new ErpCliente();
                    con_cliente.Query.Where(con_cliente.Query.ClienteCodigo == colAlbaranes[0].AlbaranClienteCodCliente);
                    if (con_cliente.Query.Load())
                    {
                        nueva_factura.TipoOpera = con_cliente.ClienteTipoOpera.GetValueOrDefault();

                    }
                }
                // For this operation type the invoice also records the range of note references it
                // covers.
                if (nueva_factura.TipoOpera == 15)
                {
                    // This repeats the same filter but orders by note number, because colAlbaranes
                    // is ordered by date and the oldest note need not have the lowest number. For
                    // example, note A\7 dated earlier and note A\5 dated later give RangoIni
                    // "A\5\year" and RangoFin "A\7\year".
                    ErpAlbaranClienteCollection todoslosalbaranes = new ErpAlbaranClienteCollection();
                    todoslosalbaranes.Query.Where(todoslosalbaranes.Query.AlbaranClienteStatusFacturado == true && 
                        todoslosalbaranes.Query.AlbaranClienteSerieFactura.Equal(serie)
                        && todoslosalbaranes.Query.AlbaranClienteNumeroFactura.Equal(numero) && todoslosalbaranes.Query.AlbaranClienteFacturaEjercicio.Equal(ejercicio));
                    todoslosalbaranes.Query.OrderBy(todoslosalbaranes.Query.AlbaranClienteNum.Ascending);
                    if (todoslosalbaranes.Query.Load())
                    {
                        nueva_factura.RangoIni = todoslosalbaranes[0].AlbaranClienteSerie + "\\" + todoslosalbaranes[0].AlbaranClienteNum + "\\" + todoslosalbaranes[0].AlbaranClienteEjercicio;
                        nueva_factura.RangoFin = todoslosalbaranes[todoslosalbaranes.Count-1].AlbaranClienteSerie + "\\" +
                            todoslosalbaranes[todoslosalbaranes.Count - 1].AlbaranClienteNum + "\\" + todoslosalbaranes[todoslosalbaranes.Count - 1].AlbaranClienteEjercicio;
                    }
                }
                
                // Holds the billing customer only when cod_cliente was supplied and found. Several
                // later steps test it for null to choose between note-based and customer-based
                // behaviour.
                ErpCliente con_conocimiento = null;
                
                    //campos agrupacion fiscal
                    
                    if (cod_cliente != -1)
                    {
                        // If the lookup returns null, cod_cliente is reset to -1, so the
                        // note-based branch below runs instead of leaving the header empty.
                        con_conocimiento = ClienteCN.Devuelve_Cliente_x_codigo(cod_cliente);
                        if (con_conocimiento == null)
                            cod_cliente = -1;
                        
                    }
                //
                
                if (cod_cliente == -1)
                {
                            // Note-based branch: billing name, address, payment terms, agent and
                            // related fields are all copied from the oldest note.
                            nueva_factura.CliNombre = colAlbaranes[0].AlbaranClienteClinombre;
                            nueva_factura.CliRazonSocial = colAlbaranes[0].AlbaranClienteClirazonSocial;
                            // A missing or whitespace-only fiscal id on the note is replaced by
                            // the one in the customer master. If the customer is not found either,
                            // the field stays unset.
                            if (colAlbaranes[0].AlbaranClienteCliidentificacionFiscal == null || colAlbaranes[0].AlbaranClienteCliidentificacionFiscal.Trim() == "")
                            {
                                ErpCliente cliente = new ErpCliente();
                                cliente.Query.Where(cliente.Query.ClienteCodigo == colAlbaranes[0].AlbaranClienteCodCliente);
                                if (cliente.Query.Load())
                                {
                                    nueva_factura.CliIdentificacionFiscal = cliente.ClienteIdentificacionFiscal;
                                }
                            }
                            else
                                nueva_factura.CliIdentificacionFiscal = colAlbaranes[0].AlbaranClienteCliidentificacionFiscal;

                            // FormaPagoFk is a string here, and the port branch below parses it
                            // back to an integer to look up the payment condition.
                            nueva_factura.FormaPagoFk = colAlbaranes[0].AlbaranClienteFactCondPagoFk;
                            nueva_factura.CliCalleFac = colAlbaranes[0].AlbaranClienteClicalleFact;
                            nueva_factura.CliLocalidadFac = colAlbaranes[0].AlbaranClienteClilocalidadFact;
                            nueva_factura.CliProvinciaFac = colAlbaranes[0].AlbaranClienteCliprovinciaFact;
                            nueva_factura.CliPaisFac = colAlbaranes[0].AlbaranClienteClipaisFact;
                            // Province and locality names are resolved from the stored codes
                            // through DBHelperBusiness, so the printed names follow the current
                            // lookup tables.
                            nueva_factura.CliNombreProvincia = DBHelperBusiness.ObtenerProvincia(colAlbaranes[0].AlbaranClienteCliprovinciaFact);
                            nueva_factura.CLiNombreLocalidad = DBHelperBusiness.ObtenerLocalidad(colAlbaranes[0].AlbaranClienteClilocalidadFact);
                            nueva_factura.CliCodPostalFac = colAlbaranes[0].AlbaranClienteClicodPostalFact;
                            nueva_factura.CliTipoCalleFac = colAlbaranes[0].AlbaranClienteClitipoCalleFact;
                            nueva_factura.CliOLocalidadFac = colAlbaranes[0].AlbaranClienteClioLocalidadFact;
                            nueva_factura.CodCliente = System.Convert.ToInt32(colAlbaranes[0].AlbaranClienteCodCliente);
                            nueva_factura.CliPrefijo = colAlbaranes[0].AlbaranclientePrefijoFac;

                            nueva_factura.Agente = colAlbaranes[0].AlbaranClienteAgenteFk;
                            // The delegation is set only when the note has a non-zero one, so a 0
                            // or null on the note leaves the invoice field untouched.
                            if(colAlbaranes[0].AlbaranClienteIdDelegacion.GetValueOrDefault()!=0)
                                nueva_factura.IdDelegacion = colAlbaranes[0].AlbaranClienteIdDelegacion.GetValueOrDefault();

                            //Comprobar si tiene obra
                            if (colAlbaranes[0].AlbaranClienteNumObra != null)
                            {
                                // The note stores a work code, but the invoice stores the work's
                                // id, so the code is looked up in ErpObras. If no work matches,
                                // IdObra stays unset.
                                ErpObras con_obra = new ErpObras();
                                con_obra.Query.Where(con_obra.Query.ObraCodigo.Equal(colAlbaranes[0].AlbaranClienteNumObra.Value));
                                if (con_obra.Query.Load())
                                {
                                    nueva_factura.IdObra = con_obra.ObraId.Value;
                                }
                            }
                            //
                            //Datos puerto
                            if (TiendaComun.KeyData.Soy_Buque)
                            {
                                // With the Soy_Buque setting, port data is copied and the payment
                                // date is derived from the payment condition's first-term days.
                                nueva_factura.CodPuerto = colAlbaranes[0].AlbaranClientePuertoCod;
                                nueva_factura.NomPuerto = colAlbaranes[0].AlbaranClientePuertoNombre;
                                nueva_factura.FechaLlegada = colAlbaranes[0].AlbaranClienteFllegada;
                                nueva_factura.FechaSalida = colAlbaranes[0].AlbaranClienteFsalida;
                                //si es con penalizacion calcularlo en el traspaso
                                nueva_factura.Penalizacion = 0;
                                // If FormaPagoFk is not numeric, TryParse leaves id_condicion at
                                // 0, and the lookup runs with condicion_id=0.
                                Int32 id_condicion = 0;
                                Int32.TryParse(nueva_factura.FormaPagoFk, out id_condicion);
                                Object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_diasPrimerPlazo", "condicion_id=" + id_condicion);
                                Int32 diasPago = 0;
                                try
                                {
                                    // Any failure of this cast, for example when the lookup
                                    // returns something that is not a boxed Int32, is swallowed
                                    // and leaves diasPago at 0, so FechaPago equals FechaFactura.
                                    // With 30 days and an invoice dated on the 1st, FechaPago
                                    // falls on the 31st.
                                    diasPago = (Int32)valor;
                                }
                                catch
                                {
                                }
                                //
                                nueva_factura.FechaPago = nueva_factura.FechaFactura.Value.AddDays(Convert.ToDouble(diasPago));
                            }
                            //
                            if (TiendaComun.KeyData.Existe_cfg("rios.cfg"))
                            {
                                // With rios.cfg present, only the port name is copied, whether or
                                // not Soy_Buque is set.
                                nueva_factura.NomPuerto = colAlbaranes[0].AlbaranClientePuertoNombre;
                            }
                            //
                }
                else
                {

                    //Campos de la primera cabecera del albarán
                    if (con_conocimiento != null)
                    {
                        // Customer-based branch: the billing identity comes from the customer
                        // master rather than from the notes, which may belong to other customers.
                        nueva_factura.CliNombre = con_conocimiento.ClienteNombre;
                        nueva_factura.CliRazonSocial = con_conocimiento.ClienteRazonSocial;
                        nueva_factura.CliIdentificacionFiscal = con_conocimiento.ClienteIdentificacionFiscal;

                        // The customer's payment condition is stored as text so it matches the
                        // string field filled in the note-based branch.
                        nueva_factura.FormaPagoFk = con_conocimiento.ClienteCondicionPagoFk.ToString();
                        nueva_factura.CliCalleFac = con_conocimiento.ClienteCalleFact;
                        nueva_factura.CliLocalidadFac = con_conocimiento.ClienteLocalidadFact;
                        nueva_factura.CliProvinciaFac = con_conocimiento.ClienteProvinciaFact;
                        nueva_factura.CliPaisFac = con_conocimiento.ClientePaisFact;
                        nueva_factura.CliNombreProvincia = DBHelperBusiness.ObtenerProvincia(nueva_factura.CliProvinciaFac);
                        nueva_factura.CLiNombreLocalidad = DBHelperBusiness.ObtenerLocalidad(nueva_factura.CliLocalidadFac);
                        nueva_factura.CliCodPostalFac = con_conocimiento.ClienteCodPostalFact;
                        nueva_factura.CliTipoCalleFac = con_conocimiento.ClienteTipoCalleFact;
                        nueva_factura.CliOLocalidadFac = con_conocimiento.ClienteOLocalidadFact;
                        nueva_factura.CliPrefijo = con_conocimiento.ClientePrefijoFac;
                        // CodCliente becomes the requested customer, not the note's customer. The
                        // financial-charge and guarantee lookups later read this value.
                        nueva_factura.CodCliente = cod_cliente;

                        nueva_factura.Agente = con_conocimiento.ClienteAgente1Fk;

                        //Datos puerto
                        if (TiendaComun.KeyData.Soy_Buque)
                        {
                            // Same port handling as the note-based branch, but the payment
                            // condition now comes from the customer master.
                            nueva_factura.CodPuerto = colAlbaranes[0].AlbaranClientePuertoCod;
                            nueva_factura.NomPuerto = colAlbaranes[0].AlbaranClientePuertoNombre;
                            nueva_factura.FechaLlegada = colAlbaranes[0].AlbaranClienteFllegada;
                            nueva_factura.FechaSalida = colAlbaranes[0].AlbaranClienteFsalida;
                            //si es con penalizacion calcularlo en el traspaso
                            nueva_factura.Penalizacion = 0;
                            Int32 id_condicion = 0;
                            Int32.TryParse(nueva_factura.FormaPagoFk, out id_condicion);
                            Object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_diasPrimerPlazo", "condicion_id=" + id_condicion);
                            // In this branch the looked-up value is cast directly to Int32, with
                            // no fallback to 0.
                            Int32 diasPago = (Int32)valor;
                            //
                            nueva_factura.FechaPago = nueva_factura.FechaFactura.Value.AddDays(Convert.ToDouble(diasPago));
                        }
                        //
                    }
                }


                //Inicializamos variables de control
                Decimal total = 0;
                // tot_ConIva adds up, per note, TotalCobrar minus Pendiente, which is the amount
                // already collected. A note totalling 121 with 21 pending adds 100. It becomes
                // Cobrado on the multi-note path.
                Decimal tot_ConIva = 0;
                // The invoice is marked as posted if any one of its notes is posted.
                Boolean contabilizada = false;
                // A single running order counter across all notes, so the invoice lines keep note
                // order first and then line order within each note, heading lines included.
                Int32 linea_text = 0;

                Boolean Soy_Iva_Exento = false;
                // The retention base and amount add up over lines whose retention percent is
                // non-zero. They feed the multi-note retention fields and the choice of balancing
                // routine.
                Decimal Base_Retencion = 0;
                Decimal Imp_Retencion = 0;
                // Keeps the first non-zero retention percent found. Later lines with a different
                // percent do not change it.
                Decimal PorcentRetencion = 0;
               
                nueva_factura.Observaciones = "";
                //
                List<Int32> lista_albaranFK = new List<Int32>();
                // Receives one department id per note, with 0 for none. It is used after the
                // totals to decide whether the invoice gets a department.
                lista_albaranFK.Clear();
                // acumTotal adds each non-chapter line's total with VAT, rounded to 2 decimals. It
                // is compared later with the rounded bases plus VAT to detect a rounding mismatch.
                Decimal acumTotal=0;
                // Per-VAT-percent sum of rounded line totals with VAT. It is the input for
                // recalcula_bases_y_cuotas when prices include VAT.
                Dictionary<Decimal,Decimal> totalesconivaxporciva = new Dictionary<decimal,decimal>();

                foreach (ErpAlbaranCliente albaran in colAlbaranes)
                {
                    // Chapter ordering of each note is recalculated before its lines are read,
                    // because the lines are then processed in AlbCliLineaOrden order.
                    CapitulosCN.Recalcula_Capitulos_Orden(1, albaran.AlbaranClienteId.GetValueOrDefault());
                   
                    // GetValueOrDefault stores 0 for a note without a department, and that 0 then
                    // prevents a shared department from being assigned.
                    lista_albaranFK.Add(albaran.AlbaranclienteIdDepartamento.GetValueOrDefault());
                    
                    if (con_conocimiento != null)
                    { 
                        // The note's customer code must parse as an integer, or int.Parse throws.
                        // Notes for customers 10, 10 and 12 give {10: [ref1, ref2], 12: [ref3]}.
                        if(doc_cobrados_x_clave.ContainsKey(int.Parse(albaran.AlbaranClienteCodCliente)))
                        {
                            doc_cobrados_x_clave[int.Parse(albaran.AlbaranClienteCodCliente)].Add(albaran.AlbaranClienteSerie + "\\" + Convert.ToString(albaran.AlbaranClienteNum) + "\\" + albaran.AlbaranClienteEjercicio);
                        }
                        else
                        {
                            List<string> doc_re = new List<string>();
                            doc_re.Add(albaran.AlbaranClienteSerie + "\\" + Convert.ToString(albaran.AlbaranClienteNum) + "\\" + albaran.AlbaranClienteEjercicio);
                            doc_cobrados_x_clave.Add(int.Parse(albaran.AlbaranClienteCodCliente), doc_re);
                        }
                    }
                    //Añadimos los datos a la lista de albaranes

                    add_datos_Albaran(albaran, ref String_Fechas_Albaranes, Soy_Iva_Exento);

                    //Calculo de totales

                    if (albaran.CecontaContab == true)
                        contabilizada = true;
                    
                    // total adds up each note's amount to collect. It is the target for
                    // Funcion_de_Cuadre and the reference in the Acb.cfg collection check.
                    total += albaran.AlbaranClienteTotalCobrar.Value;
                    tot_ConIva += albaran.AlbaranClienteTotalCobrar.GetValueOrDefault() - albaran.AlbaranClientePendiente.GetValueOrDefault();


                    // With a single note, its observation is copied verbatim, even when blank.
                    // With several notes, each non-blank observation is appended after an
                    // "Albarán: serie-num/ejercicio" heading, and each part ends with a CRLF.
                    if (colAlbaranes.Count == 1) // Si solo hay un albaran no hace falta poner separador
                    {
                        if (albaran.AlbaranClienteObservacion != null) 
                        { 
                            nueva_factura.Observaciones = albaran.AlbaranClienteObservacion; 
                        }
                    }
                    else  // En caso contrario, se separan las observaciones de cada albarán
                    {
                        // Sólo lo ponemos si hay contenido en la observacion
                        if (albaran.AlbaranClienteObservacion != null)
                        {
                            if (albaran.AlbaranClienteObservacion.Trim() != "")
                        {
                                nueva_factura.Observaciones += "Albarán: " + albaran.AlbaranClienteSerie + "-" + Convert.ToString(albaran.AlbaranClienteNum) + "/" + albaran.AlbaranClienteEjercicio + "\r\n" +
                                                        " -Obser: " + albaran.AlbaranClienteObservacion + "\r\n";
                        }
                    }
                    }
                    //
                    if (TiendaComun.KeyData.Soy_Descriptiva_LineaFactura)
                    {
                        // With Soy_Descriptiva_LineaFactura set, every note gets a zero-valued
                        // heading line with code "-" before its own lines. That line also takes
                        // one slot of the order counter.
                        ErpFacturasEmitidasLineas albaran_factura_linea = nueva_factura.ErpFacturasEmitidasLineasCollectionByIdCabeceraFk.AddNew();

                        albaran_factura_linea.CodArticulo = "-";
                        // The heading text combines the note series, the number and the note date
                        // in short-date form of the current culture.
                        albaran_factura_linea.Descripcion = "ALBARAN " + albaran.AlbaranClienteSerie + "-" + Convert.ToString(albaran.AlbaranClienteNum) + "  " + albaran.AlbaranClienteFecha.Value.ToShortDateString();
                        albaran_factura_linea.LoteProducto = "";
                        albaran_factura_linea.Precio = 0;
                        albaran_factura_linea.PrecioCosto = 0;
                        albaran_factura_linea.Cantidad = 0;
                        albaran_factura_linea.PorcIva = 0;

                        albaran_factura_linea.PorcDto = 0;
                        albaran_factura_linea.DtoCantidad = 0;
                        albaran_factura_linea.CodFamilia = "";
                        albaran_factura_linea.DescFamilia = "";
                        albaran_factura_linea.Almacen = "";
                        albaran_factura_linea.AlmacenNombre = "";
                        albaran_factura_linea.Orden = linea_text;
                        albaran_factura_linea.CodBarras = "";
                        albaran_factura_linea.PrecioIva = 0;
                        albaran_factura_linea.CuotaIva = 0;
                        albaran_factura_linea.CuotaIvaTotal = 0;
                        albaran_factura_linea.Total = 0;
                        albaran_factura_linea.TotalLinea = 0;
                        //
                        linea_text++;
                    }
                    //
                 
                   
                    colAlbaranesLineas.QueryReset();
                    // The same collection object is reused for every note, so the previous note's
                    // filter is reset before this note's lines are queried.
                    colAlbaranesLineas.Query.Where(colAlbaranesLineas.Query.AlbCliLineaAlbaranFk.Equal(albaran.AlbaranClienteId));
                    colAlbaranesLineas.Query.OrderBy(colAlbaranesLineas.Query.AlbCliLineaOrden.Ascending); //para agrupar por capitulos
                    
                    
                    // If the note has no lines, Load returns false and the inner loop simply does
                    // not run.
                    colAlbaranesLineas.Query.Load();
                    foreach (ErpAlbaranClienteLineas albaranLinea in colAlbaranesLineas)
                    {
                        // Each invoice line is created in the header's child collection, so saving
                        // colFacturas also inserts it and assigns its IdLinea.
                        ErpFacturasEmitidasLineas factura_linea = nueva_factura.ErpFacturasEmitidasLineasCollectionByIdCabeceraFk.AddNew();

                        factura_linea.CodArticulo = albaranLinea.AlbCliLineaCodArticulo;
                        factura_linea.Descripcion = albaranLinea.AlbCliLineaProdDescripcion;
                        factura_linea.DescripcionLarga = albaranLinea.AlbCliLineaDescLarga;
                        // When the line is flagged as serial-numbered, the lot text goes into
                        // NumSeria. Otherwise it goes into LoteProducto, never into both.
                        if(albaranLinea.AlbCliLineaProdNumSerie.GetValueOrDefault())
                            factura_linea.NumSeria = albaranLinea.AlbCliLineaLoteProducto;
                        else
                            factura_linea.LoteProducto = albaranLinea.AlbCliLineaLoteProducto;
                        factura_linea.PrecioCosto = albaranLinea.AlbCliLineaPrecioCosto.Value;
                        factura_linea.Cantidad = albaranLinea.AlbCliLineaCantidad.Value;
                        factura_linea.PorcDto = albaranLinea.AlbCliLineaPorcDto;
                        factura_linea.DtoCantidad = albaranLinea.AlbCliLineaDctoLineal.Value;
                        factura_linea.CodFamilia = albaranLinea.AlbCliLineaProdcodFamilia;
                        factura_linea.DescFamilia = albaranLinea.AlbCliLineaProdFamiliaDescripcion;
                        factura_linea.Almacen = albaranLinea.AlbCliLineaCodAlmacen;
                        factura_linea.AlmacenNombre = albaranLinea.AlbCliLineaAlmacenNombre;
                        factura_linea.Orden = linea_text;
                        factura_linea.CodBarras = albaranLinea.AlbCliLineaProdCodBarras;
                        factura_linea.CantAlquiler = albaranLinea.AlbcliLineaUndesAlquiler.GetValueOrDefault();
                        
                        if (TiendaComun.KeyData.Existe_cfg("rios.cfg"))
                        {
                            // With rios.cfg present, the two product characteristic names are
                            // stored in the invoice line's from and to date fields.
                            factura_linea.RiosFechaDesde = albaranLinea.AlbCliLineaProdCaracteristica1Nombre;
                            factura_linea.RiosFechaHasta = albaranLinea.AlbCliLineaProdCaracteristica2Nombre;
                        }
                       
                            // In the exempt case, VAT fields are zeroed and the price with VAT
                            // equals the price, with TotalLinea kept net. Otherwise VAT data is
                            // copied, with Total as the net amount and TotalLinea as the line
                            // total with VAT.
                            if (Soy_Iva_Exento)
                            {
                                factura_linea.Precio = albaranLinea.AlbCliLineaPrecio;
                                factura_linea.PorcIva = 0;
                                factura_linea.PrecioIva = albaranLinea.AlbCliLineaPrecio;
                                factura_linea.CuotaIva = 0;
                                factura_linea.CuotaIvaTotal = 0;
                                factura_linea.Total = albaranLinea.AlbCliLineaTotal;
                        factura_linea.TotalLinea = albaranLinea.AlbCliLineaTotal;
                            }
                            else
                            {
                                factura_linea.Precio = albaranLinea.AlbCliLineaPrecio;
                                factura_linea.PorcIva = albaranLinea.AlbCliLineaPorcIVA;
                                factura_linea.PrecioIva = albaranLinea.AlbCliLineaPrecioIva;
                                factura_linea.CuotaIva = albaranLinea.AlbCliLineaCuotaIva;
                                factura_linea.CuotaIvaTotal = albaranLinea.AlbCliLineaCuotaIvaTotal;
                        factura_linea.Total = albaranLinea.AlbCliLineaTotal;
                        factura_linea.TotalLinea = albaranLinea.AlbCliLineaTotalIva;
                            }
                        
                       
                       

                        // Each copied line takes the next order number, after any heading line
                        // this note received.
                        linea_text++;

                        // Retention fields default to 0 when the note line has none, so the
                        // comparisons with zero below never see null.
                        if (albaranLinea.AlbCliLineaPorcentRet != null)
                            factura_linea.PorcentRet = albaranLinea.AlbCliLineaPorcentRet.GetValueOrDefault();
                        else
                            factura_linea.PorcentRet = 0;

                        if(albaranLinea.AlbCliLineaImpRetencion!=null)
                            factura_linea.ImporteRet = albaranLinea.AlbCliLineaImpRetencion.GetValueOrDefault();
                        else
                            factura_linea.ImporteRet = 0;

                        // el porcentaje de retención de la factura es el de la primera línea que lo tenga
                        if (PorcentRetencion == 0 && factura_linea.PorcentRet != 0)
                            PorcentRetencion = factura_linea.PorcentRet.Value;


                        // Only lines with a retention percent add to the retention base and
                        // amount. Two lines of 100 and 50 at 15% with retentions of 15 and 7.5
                        // give a base of 150 and an amount of 22.5.
                        if (factura_linea.PorcentRet != 0)
                        {
                            if (factura_linea.Total != null)
                                Base_Retencion += factura_linea.Total.GetValueOrDefault();
                            if (factura_linea.ImporteRet != null)
                                Imp_Retencion += factura_linea.ImporteRet.GetValueOrDefault();
                        }
                        //

                        if (factura_linea.CodArticulo != TiendaComun.EmpresaData.CODIGOCAPITULO) 
                        {
                            // Lines whose article code equals the chapter code are kept on the
                            // invoice but excluded from every total, bucket and balancing figure
                            // below.
                            acumTotal += System.Math.Round(albaranLinea.AlbCliLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
                            // Adds the line's rounded total with VAT under its VAT percent,
                            // creating the key the first time that percent appears.
                            if (totalesconivaxporciva.ContainsKey(factura_linea.PorcIva.GetValueOrDefault()))
                                totalesconivaxporciva[factura_linea.PorcIva.GetValueOrDefault()] += System.Math.Round(albaranLinea.AlbCliLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
                            else
                                totalesconivaxporciva.Add(factura_linea.PorcIva.GetValueOrDefault(), System.Math.Round(albaranLinea.AlbCliLineaTotalIva.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero));

                            // Finds the slot for this VAT percent. A result of -1 means a new
                            // rate, and one entry is appended to each of the five lists so that
                            // they stay aligned.
                            Int32 pos = ivas1.IndexOf(factura_linea.PorcIva.Value);
                            if (pos == -1)
                            {
                                bases1.Add(factura_linea.Total.Value);
                                if (Soy_Iva_Exento)
                                {
                                    ivas1.Add(0);
                                    //valores para descompuestos iva
                                    impiva1.Add(0);
                                    //
                                }
                                else
                                {
                                    ivas1.Add(factura_linea.PorcIva.Value);
                                    //valores para descompuestos iva
                                    impiva1.Add(factura_linea.TotalLinea.GetValueOrDefault() - factura_linea.Total.GetValueOrDefault() + factura_linea.ImporteRet.GetValueOrDefault());
                                    //
                                }

                                //Campos de control de los cuadres

                                if (albaran.AlbaranClienteCliaplicaRE.Value == true)
                                {
                                    if (Soy_Iva_Exento)
                                    {
                                        recs1.Add(0);
                                        imprec1.Add(0);
                                    }
                                    else
                                    {
                                        // The surcharge percent comes from TipoIvaCN for the VAT
                                        // rate. Its amount is Total times that percent, rounded to
                                        // 2 decimals per line: a base of 100 with a 5.2 surcharge
                                        // gives 5.20.
                                        recs1.Add(TipoIvaCN.ObtenerPorcentajeRE(factura_linea.PorcIva.Value));
                                        imprec1.Add(System.Math.Round(factura_linea.Total.Value * (TipoIvaCN.ObtenerPorcentajeRE(factura_linea.PorcIva.Value) / 100), 2, MidpointRounding.AwayFromZero));
                                    }
                                }
                                else
                                {
                                    // Notes for customers without the surcharge still append
                                    // zeros, so recs1 and imprec1 stay the same length as the
                                    // other lists.
                                    recs1.Add(0);
                                    imprec1.Add(0);
                                }
                                
                            }
                            else
                            {
                                // For an existing rate, the base and VAT amount are added into the
                                // same slot.
                                bases1[pos] = bases1[pos] + factura_linea.Total.Value;
                                if (Soy_Iva_Exento)
                                {
                                    //valores para descompuestos iva
                                    impiva1[pos] = impiva1[pos] + 0;
                                    //
                                    recs1[pos] = 0;
                                    imprec1[pos] = imprec1[pos] + 0;
                                }
                                else
                                {
                                    //valores para descompuestos iva
                                    impiva1[pos] = impiva1[pos] + (factura_linea.TotalLinea.GetValueOrDefault() - factura_linea.Total.GetValueOrDefault() + factura_linea.ImporteRet.GetValueOrDefault());
                                    //
                                    if (albaran.AlbaranClienteCliaplicaRE.Value == true)
                                    {
                                        // A slot first created by a note without surcharge has a
                                        // surcharge percent of 0. The first note that applies
                                        // surcharge sets the percent there.
                                        if (recs1[pos] == 0)
                                        {

                                            recs1[pos] = TipoIvaCN.ObtenerPorcentajeRE(factura_linea.PorcIva.Value);
                                        }

                                        // Surcharge amounts are rounded per line and then summed,
                                        // so the slot total can differ by a cent from rounding the
                                        // summed base once.
                                        imprec1[pos] = imprec1[pos] + System.Math.Round(factura_linea.Total.Value * (TipoIvaCN.ObtenerPorcentajeRE(factura_linea.PorcIva.Value) / 100), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                        }
                        //
                        colFacturas.Save();
                        //Guardar valores importantes (registro de relaciones)
                        albaranLinea.AlbCliLineaLineafacFk = factura_linea.IdLinea;
                        // The save just above gave factura_linea its IdLinea, which is written
                        // back to the note line as its invoice-line link. AlbclilineaNumPercha is
                        // cleared at the same moment.
                        albaranLinea.AlbclilineaNumPercha = null;
                        //
                        //
                        foreach (ErpAlbCliLineaLotes Linea_Lote in albaranLinea.ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea)
                        {
                            // Every lot row of the note line is pointed at the new invoice line
                            // id, and each line's lots are saved right away.
                            Linea_Lote.LineaLoteIdLineaFac = factura_linea.IdLinea;
                        }
                        albaranLinea.ErpAlbCliLineaLotesCollectionByLineaLoteIdLinea.Save();
                        //
                    }
                    // The note lines, now carrying their invoice-line links, are saved once per
                    // note after all of its lines are processed.
                    colAlbaranesLineas.Save();
                }
                //

                Decimal Total_Bases = 0;
                Decimal Total_Impuestos = 0;

                for (Int32 i = 0; i < bases1.Count; i++)
                {
                    // Each pass overwrites the previous value, so after the loop Total_Impuestos
                    // equals the last slot's surcharge amount, or 0 when there are no slots. The
                    // conditions below only compare it with zero.
                    Total_Impuestos = imprec1[i];
                }

                // The flag passed to asigna_valores is true with ConfiBI.cfg, VAT-inclusive
                // prices, any retention, or a non-zero Total_Impuestos. All lists and both
                // retention totals are passed by reference and may come back changed.
                asigna_valores(String_Fechas_Albaranes, (TiendaComun.KeyData.Existe_cfg("ConfiBI.cfg") || TiendaComun.KeyData.Iva_Inc_Precios
                    || Imp_Retencion != 0 || Total_Impuestos != 0), ref bases1, ref ivas1, ref impiva1, ref recs1, ref imprec1, ref Base_Retencion, ref Imp_Retencion);
                // The five lists are reordered together. After this step, the index order decides
                // which header slot, Base1 to Base5 or BaseExenta, each rate fills.
                Ordena_Arrays_Iva(ref bases1, ref ivas1, ref impiva1, ref recs1, ref imprec1);

                Decimal total_acu_impuestos_y_bases = 0;
                // Each slot is rounded to 2 decimals away from zero, so 10.005 becomes 10.01. The
                // rounded bases plus VAT amounts are summed for the comparison below.
                for (Int32 i = 0; i < bases1.Count; i++)
                {
                    bases1[i] = System.Math.Round(bases1[i], 2, MidpointRounding.AwayFromZero);
                    impiva1[i] = System.Math.Round(impiva1[i], 2, MidpointRounding.AwayFromZero);
                    imprec1[i] = System.Math.Round(imprec1[i], 2, MidpointRounding.AwayFromZero);
                    total_acu_impuestos_y_bases += bases1[i] + impiva1[i];
                }

                // When prices include VAT and there is no ConfiBI.cfg, no retention, no surcharge
                // and no TPV, a mismatch such as 120.99 against an acumTotal of 121.00 triggers
                // recalculation from the per-rate totals with VAT.
                if (TiendaComun.KeyData.Iva_Inc_Precios && !TiendaComun.KeyData.Existe_cfg("ConfiBI.cfg") &&
                        Imp_Retencion == 0 && Total_Impuestos == 0 && Tpv == false)
                {
                    if (total_acu_impuestos_y_bases != acumTotal)
                    {
                        // The per-rate totals with VAT are copied into a list and passed in the
                        // surcharge-amount position, so Ordena_Arrays_Iva reorders them in step
                        // with the rates. recalcula_bases_y_cuotas then rebuilds the bases and VAT
                        // amounts from them.
                        List<decimal> casted = new List<decimal>();
                        foreach (Decimal decital in totalesconivaxporciva.Values) 
                        {
                            casted.Add(decital);
                        }
                        Ordena_Arrays_Iva(ref bases1, ref ivas1, ref impiva1, ref recs1, ref casted);
                        recalcula_bases_y_cuotas(ref bases1, ref ivas1, ref impiva1, ref casted);
                    }
                }
                else if (!TiendaComun.KeyData.Existe_cfg("ConfiBI.cfg") && Imp_Retencion == 0 && Total_Impuestos == 0 && Tpv == false)
                {
                    // In the remaining cases without ConfiBI.cfg, retention, surcharge or TPV,
                    // Funcion_de_Cuadre adjusts the bases and amounts against total, the sum of
                    // the notes' amounts to collect.
                    Funcion_de_Cuadre(ref bases1, ivas1, ref impiva1, recs1, ref imprec1, total);
                }

                //
                Boolean hayiva_0 = false;

                // Slot i fills header rate i+1. A 0% rate instead fills BaseExenta, and only the
                // first one found is used. For example, ivas1 = [0, 21] gives BaseExenta =
                // bases1[0], and Base2 = bases1[1] with Iva2 = 21, while Base1 stays 0.
                for (Int32 i = 0; i < bases1.Count;++i)
                {
                    if (i == 0)
                    {
                        if (ivas1[0] != 0)
                        {
                            nueva_factura.Base1 = bases1[0];
                            nueva_factura.Bruto1 = nueva_factura.Base1;
                           
                            //

                            nueva_factura.Iva1 = ivas1[0];
                            nueva_factura.ImpIva1 = impiva1[0];
                            nueva_factura.Rec1 = recs1[0];
                            nueva_factura.ImpRec1 = imprec1[0];
                            //Calculo de totales
                            Total_Bases += bases1[0] + impiva1[0] + imprec1[0];
                        }
                        else
                        {
                            nueva_factura.Base1 = 0;
                            nueva_factura.Bruto1 = nueva_factura.Base1;
                            //
                            nueva_factura.Iva1 = 0;
                            nueva_factura.ImpIva1 = 0;
                            nueva_factura.Rec1 = 0;
                            nueva_factura.ImpRec1 = 0;
                            //
                            nueva_factura.BaseExenta = bases1[0];
                            nueva_factura.BrutoExento = nueva_factura.BaseExenta;
                            Total_Bases += nueva_factura.BaseExenta.GetValueOrDefault();
                            // Once an exempt base is set, later 0% slots are skipped entirely, so
                            // their bases are not added to Total_Bases either.
                            hayiva_0 = true;
                        }
                    }


                    if (i == 1)
                    {
                        if (ivas1[1] != 0)
                        {
                            nueva_factura.Base2 = bases1[1];
                            nueva_factura.Bruto2 = nueva_factura.Base2;
                            //

                            nueva_factura.Iva2 = ivas1[1];
                            nueva_factura.ImpIva2 = impiva1[1];
                            nueva_factura.Rec2 = recs1[1];
                            nueva_factura.ImpRec2 = imprec1[1];
                            //Calculo de totales
                            Total_Bases += bases1[1] + impiva1[1] + imprec1[1];
                        }
                        else
                        {
                            if (!hayiva_0) // Si ya hubo un tipo de iva 0, su importe ya está en la base exenta.
                                           // Así se evita imprimir dos líneas de iva 0 con el mismo importe.
                            {
                                nueva_factura.Base2 = 0;
                                nueva_factura.Bruto2 = nueva_factura.Base2;
                                //
                                nueva_factura.Iva2 = 0;
                                nueva_factura.ImpIva2 = 0;
                                nueva_factura.Rec2 = 0;
                                nueva_factura.ImpRec2 = 0;

                                nueva_factura.BaseExenta = bases1[1];
                                nueva_factura.BrutoExento = nueva_factura.BaseExenta;
                                hayiva_0 = true;
                                Total_Bases += nueva_factura.BaseExenta.GetValueOrDefault();
                            }
                        }
                    }


                    if (i == 2)
                    {
                        if (ivas1[2] != 0)
                        {
                            nueva_factura.Base3 = bases1[2];
                            nueva_factura.Bruto3 = nueva_factura.Base3;
                            //

                            nueva_factura.Iva3 = ivas1[2];
                            nueva_factura.ImpIva3 = impiva1[2];
                            nueva_factura.Rec3 = recs1[2];
                            nueva_factura.ImpRec3 = imprec1[2];
                            //Calculo de totales
                            Total_Bases += bases1[2] + impiva1[2] + imprec1[2];
                        }
                        else
                        {
                            if (!hayiva_0)
                            {
                                nueva_factura.Base3 = 0;
                                nueva_factura.Bruto3 = nueva_factura.Base3;
                                //
                                nueva_factura.Iva3 = 0;
                                nueva_factura.ImpIva3 = 0;
                                nueva_factura.Rec3 = 0;
                                nueva_factura.ImpRec3 = 0;

                                nueva_factura.BaseExenta = bases1[2];
                                nueva_factura.BrutoExento = nueva_factura.BaseExenta;
                                hayiva_0 = true;
                                Total_Bases += nueva_factura.BaseExenta.GetValueOrDefault();
                            }
                        }
                    }


                    if (i == 3)
                    {
                        if (ivas1[3] != 0)
                        {
                            nueva_factura.Base4 = bases1[3];
                            nueva_factura.Bruto4 = nueva_factura.Base4;
                            //

                            nueva_factura.Iva4 = ivas1[3];
                            nueva_factura.ImpIva4 = impiva1[3];
                            nueva_factura.Rec4 = recs1[3];
                            nueva_factura.ImpRec4 = imprec1[3];
                            //Calculo de totales
                            Total_Bases += bases1[3] + impiva1[3] + imprec1[3];
                        }
                        else
                        {
                            if (!hayiva_0)
                            {
                                nueva_factura.Base4 = 0;
                                nueva_factura.Bruto4 = nueva_factura.Base4;
                                //
                                nueva_factura.Iva4 = 0;
                                nueva_factura.ImpIva4 = 0;
                                nueva_factura.Rec4 = 0;
                                nueva_factura.ImpRec4 = 0;

                                nueva_factura.BaseExenta = bases1[3];
                                nueva_factura.BrutoExento = nueva_factura.BaseExenta;
                                hayiva_0 = true;
                                Total_Bases += nueva_factura.BaseExenta.GetValueOrDefault();
                            }
                        }
                    }


                    if (i == 4)
                    {
                        if (ivas1[4] != 0)
                        {
                            nueva_factura.Base5 = bases1[4];
                            nueva_factura.Bruto5 = nueva_factura.Base5;
                            //

                            nueva_factura.Iva5 = ivas1[4];
                            nueva_factura.ImpIva5 = impiva1[4];
                            nueva_factura.Rec5 = recs1[4];
                            nueva_factura.ImpRec5 = imprec1[4];
                            //Calculo de totales
                            Total_Bases += bases1[4] + impiva1[4] + imprec1[4];
                        }
                        else
                        {
                            if (!hayiva_0)
                            {
                                nueva_factura.Base5 = 0;
                                nueva_factura.Bruto5 = 0;
                                //
                                nueva_factura.Iva5 = 0;
                                nueva_factura.ImpIva5 = 0;
                                nueva_factura.Rec5 = 0;
                                nueva_factura.ImpRec5 = 0;

                                nueva_factura.BaseExenta = bases1[4];
                                nueva_factura.BrutoExento = nueva_factura.BaseExenta;
                                Total_Bases += nueva_factura.BaseExenta.GetValueOrDefault();
                                hayiva_0 = true;
                            }
                        }
                    }
                     
                    // A sixth slot is used only as an exempt base, with its rate ignored, and only
                    // if no 0% slot was found earlier. Slots beyond the sixth are never mapped.
                    if (i == 5)
                    {
                        if (bases1[5] != 0)
                        {
                            if (!hayiva_0) // Para ordena listado en impresion
                            {
                                nueva_factura.BaseExenta = bases1[5];
                                nueva_factura.BrutoExento = nueva_factura.BaseExenta;
                                Total_Bases += nueva_factura.BaseExenta.GetValueOrDefault();
                            }
                        }
                    }
                }


                //
                nueva_factura.CecontaContab = contabilizada;

                // TieneGarantia and Total_Garantia are set only by the Acb.cfg collection check
                // below. They decide whether a cash movement for the difference is posted.
                Boolean TieneGarantia = false;
                Decimal Total_Garantia = 0;
                //

                if (colAlbaranes.Count != 1)
                {
                    // Multi-note path: the invoice total is the rounded sum of each mapped slot's
                    // base, VAT and surcharge, plus the exempt base.
                    Total_Bases = System.Math.Round(Total_Bases, 2, MidpointRounding.AwayFromZero);

                    // The collected amount is the sum, over all notes, of the amount to collect
                    // minus the amount pending.
                    nueva_factura.Cobrado = tot_ConIva;

                    //Datos de Retencion
                    nueva_factura.BaseRetencion = System.Math.Round(Base_Retencion, 2, MidpointRounding.AwayFromZero);
                    nueva_factura.PorcentRetencion = PorcentRetencion;
                    nueva_factura.ImporteRetencion = System.Math.Round(Imp_Retencion, 2, MidpointRounding.AwayFromZero);

                    //

                    nueva_factura.Total = Total_Bases;
                    // The amount to collect is the total minus the retention, so a total of 121
                    // with a retention of 15 gives 106.
                    nueva_factura.TotalCobrar = nueva_factura.Total - nueva_factura.ImporteRetencion;
                    nueva_factura.TotalLiquido = nueva_factura.TotalCobrar.GetValueOrDefault();

                    //Caso de aplicar la retención de garantia

                    if (nueva_factura.PorcGarantia.GetValueOrDefault() != 0)
                    {
                        // The customer master decides whether the guarantee applies to the whole
                        // amount or to the bases only. With 106 to collect and 5%, the
                        // whole-amount rule gives 100.70, while bases of 100 give 101.00.
                        ErpCliente cli_garantia = new ErpCliente();
                        cli_garantia.Query.Where(cli_garantia.Query.ClienteCodigo == nueva_factura.CodCliente);
                        if (cli_garantia.Query.Load())
                        {
                            if (cli_garantia.ClienteAplicaGarantiaTotal.GetValueOrDefault())
                            {
                                nueva_factura.TotalLiquido = nueva_factura.TotalCobrar.GetValueOrDefault() - System.Math.Round(nueva_factura.TotalCobrar.GetValueOrDefault() * (nueva_factura.PorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                nueva_factura.TotalLiquido = nueva_factura.TotalCobrar.GetValueOrDefault() - System.Math.Round((nueva_factura.Base1.GetValueOrDefault() +
                                    nueva_factura.Base2.GetValueOrDefault() + nueva_factura.Base3.GetValueOrDefault() + nueva_factura.Base4.GetValueOrDefault() + nueva_factura.Base5.GetValueOrDefault()
                                    + nueva_factura.BaseExenta.GetValueOrDefault()) * (nueva_factura.PorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    //Cuadre de lo cobrado con el total recalculado
                    if (((TiendaComun.KeyData.Existe_cfg("ConfiBI.cfg") && !TiendaComun.KeyData.Iva_Inc_Precios) ||
                        nueva_factura.ImporteRetencion.GetValueOrDefault() != 0 || Total_Impuestos != 0) && TiendaComun.KeyData.Existe_cfg("Acb.cfg"))
                    {
                        // With Acb.cfg and an unbalanced total, the collected amount is moved to
                        // TotalCobrar when it is non-zero and at least as close to TotalCobrar as
                        // total is. For example, total 121.00, TotalCobrar 121.02 and Cobrado
                        // 121.00 give a Total_Garantia of 0.02.
                        if (total != nueva_factura.TotalCobrar.GetValueOrDefault())
                        {
                            Boolean cuadrar = false;
                            if (nueva_factura.Cobrado.GetValueOrDefault() != 0 && nueva_factura.TotalCobrar.GetValueOrDefault() != nueva_factura.Cobrado.GetValueOrDefault())
                            {
                                cuadrar = System.Math.Abs(nueva_factura.TotalCobrar.GetValueOrDefault() - nueva_factura.Cobrado.GetValueOrDefault()) <=
                                    System.Math.Abs(nueva_factura.TotalCobrar.GetValueOrDefault() - total);
                            }

                            if (cuadrar)
                            {
                                TieneGarantia = true;
                                Total_Garantia = nueva_factura.TotalCobrar.GetValueOrDefault() - nueva_factura.Cobrado.GetValueOrDefault();
                                nueva_factura.Cobrado = nueva_factura.TotalCobrar.GetValueOrDefault();
                            }

                            // Once the invoice counts as fully collected, every note's pending
                            // amount is set to 0 and the notes are saved.
                            if (nueva_factura.TotalCobrar.GetValueOrDefault() == nueva_factura.Cobrado.GetValueOrDefault())
                            {
                                foreach (ErpAlbaranCliente albaran_cobrado in colAlbaranes)
                                {
                                    albaran_cobrado.AlbaranClientePendiente = 0;
                                }
                                colAlbaranes.Save();
                            }
                        }
                    }
                }
                else
                {
                    //interpreta el albarán como si fuera una factura normal (ya que no se le han sumado otros albaranes en el array)
                    //mapea los campos de iva, bases, recargo y todo lo demás


                    //No Aceptamos Sumatorios Manuales
                    AlbaranClienteCN.Actualiza_Info_Iva_Cabecera_solo_bases(colAlbaranes[0], Tpv);
                    // Single-note path: the note's header amounts are first recalculated by
                    // AlbaranClienteCN, then copied slot by slot. The per-rate lists built above
                    // are not used for these header amounts, although the invoice lines were still
                    // created.
                    nueva_factura.BaseExenta = colAlbaranes[0].AlbaranClienteExenta.GetValueOrDefault();
                    nueva_factura.BrutoExento = colAlbaranes[0].AlbaranClienteBrutoExento.GetValueOrDefault();

                    nueva_factura.Garan0 = colAlbaranes[0].AlbaranclienteGaran0.GetValueOrDefault();

                    nueva_factura.Base1 = colAlbaranes[0].AlbaranClienteBase1.GetValueOrDefault();
                    nueva_factura.Bruto1 = colAlbaranes[0].AlbaranclienteBruto1.GetValueOrDefault();
                    nueva_factura.Garan1 = colAlbaranes[0].AlbaranclienteGaran1.GetValueOrDefault();
                    nueva_factura.Iva1 = colAlbaranes[0].AlbaranClientePorcIva1.GetValueOrDefault();
                    nueva_factura.ImpIva1 = colAlbaranes[0].AlbaranClienteImpIva1.GetValueOrDefault();
                    nueva_factura.Rec1 = colAlbaranes[0].AlbaranClientePorcRec1.GetValueOrDefault();
                    nueva_factura.ImpRec1 = colAlbaranes[0].AlbaranClienteImpRec1.GetValueOrDefault();

                    nueva_factura.Base2 = colAlbaranes[0].AlbaranClienteBase2.GetValueOrDefault();
                    nueva_factura.Bruto2 = colAlbaranes[0].AlbaranclienteBruto2.GetValueOrDefault();
                    nueva_factura.Garan2 = colAlbaranes[0].AlbaranclienteGaran2.GetValueOrDefault();
                    nueva_factura.Iva2 = colAlbaranes[0].AlbaranClientePorcIva2.GetValueOrDefault();
                    nueva_factura.ImpIva2 = colAlbaranes[0].AlbaranClienteImpIva2.GetValueOrDefault();
                    nueva_factura.Rec2 = colAlbaranes[0].AlbaranClientePorcRec2.GetValueOrDefault();
                    nueva_factura.ImpRec2 = colAlbaranes[0].AlbaranClienteImpRec2.GetValueOrDefault();

                    nueva_factura.Base3 = colAlbaranes[0].AlbaranClienteBase3.GetValueOrDefault();
                    nueva_factura.Bruto3 = colAlbaranes[0].AlbaranclienteBruto3.GetValueOrDefault();
                    nueva_factura.Garan3 = colAlbaranes[0].AlbaranclienteGaran3.GetValueOrDefault();
                    nueva_factura.Iva3 = colAlbaranes[0].AlbaranClientePorcIva3.GetValueOrDefault();
                    nueva_factura.ImpIva3 = colAlbaranes[0].AlbaranClienteImpIva3.GetValueOrDefault();
                    nueva_factura.Rec3 = colAlbaranes[0].AlbaranClientePorcRec3.GetValueOrDefault();
                    nueva_factura.ImpRec3 = colAlbaranes[0].AlbaranClienteImpRec3.GetValueOrDefault();

                    nueva_factura.Base4 = colAlbaranes[0].AlbaranClienteBase4.GetValueOrDefault();
                    nueva_factura.Bruto4 = colAlbaranes[0].AlbaranclienteBruto4.GetValueOrDefault();
                    nueva_factura.Garan4 = colAlbaranes[0].AlbaranclienteGaran4.GetValueOrDefault();
                    nueva_factura.Iva4 = colAlbaranes[0].AlbaranClientePorcIva4.GetValueOrDefault();
                    nueva_factura.ImpIva4 = colAlbaranes[0].AlbaranClienteImpIva4.GetValueOrDefault();
                    nueva_factura.Rec4 = colAlbaranes[0].AlbaranClientePorcRec4.GetValueOrDefault();
                    nueva_factura.ImpRec4 = colAlbaranes[0].AlbaranClienteImpRec4.GetValueOrDefault();

                    nueva_factura.Base5 = colAlbaranes[0].AlbaranclienteBase5.GetValueOrDefault();
                    nueva_factura.Bruto5 = colAlbaranes[0].AlbaranclienteBruto5.GetValueOrDefault();
                    nueva_factura.Garan5 = colAlbaranes[0].AlbaranclienteGaran5.GetValueOrDefault();
                    nueva_factura.Iva5 = colAlbaranes[0].AlbaranClientePorcIva5.GetValueOrDefault();
                    nueva_factura.ImpIva5 = colAlbaranes[0].AlbaranClienteImpIva5.GetValueOrDefault();
                    nueva_factura.Rec5 = colAlbaranes[0].AlbaranClientePorcRec5.GetValueOrDefault();
                    nueva_factura.ImpRec5 = colAlbaranes[0].AlbaranClienteImpRec5.GetValueOrDefault();

                    // Collected amount for a single note: its amount to collect minus its pending
                    // amount, the same rule as tot_ConIva.
                    nueva_factura.Cobrado = colAlbaranes[0].AlbaranClienteTotalCobrar.GetValueOrDefault() - colAlbaranes[0].AlbaranClientePendiente.GetValueOrDefault();

                    //Datos de Retencion
                    nueva_factura.BaseRetencion = colAlbaranes[0].AlbaranClienteBaseRetencion.GetValueOrDefault();
                    nueva_factura.PorcentRetencion = colAlbaranes[0].AlbaranClientePorcRetencion.GetValueOrDefault();
                    nueva_factura.ImporteRetencion = colAlbaranes[0].AlbaranClienteImporteRetencion.GetValueOrDefault();
                    //

                    nueva_factura.TotalCobrar = colAlbaranes[0].AlbaranClienteTotalCobrar.GetValueOrDefault();
                    nueva_factura.TotalLiquido = colAlbaranes[0].AlbaranclienteTotalLiquido.GetValueOrDefault();
                    // Here Total takes the note's Importe, while TotalCobrar and TotalLiquido keep
                    // the note's own values.
                    nueva_factura.Total = colAlbaranes[0].AlbaranClienteImporte.GetValueOrDefault();
                    
                }
                //Si todos los albaranes tienen el mismo departamento, se asigna a la factura
                Int32 dptopredominante = -1;
                // The department is set only when every note has the same id and that id is above
                // 0. [3, 3, 3] gives 3, [3, 0] gives none, and an empty list leaves the value at
                // -1, so nothing is set.
                Boolean primervalor = true;
               
                Boolean iguales=true;
                foreach (Int32 valor in lista_albaranFK)
                {
                    if (primervalor)
                    {
                        dptopredominante=valor;
                        primervalor=false;
                    }
                    else
                    {
                        if (dptopredominante != valor)
                        { 
                            iguales = false;
                            break;
                        }
                    }
                }

                if (iguales && dptopredominante>0)
                    nueva_factura.IdDepartamento = dptopredominante;
                //

                //Gastos financieros del cliente
                ErpCliente con_cliente_factura = new ErpCliente();
                // The financial charge is read from the invoice's customer, which is the resolved
                // customer or the first note's customer.
                con_cliente_factura.Query.Where(con_cliente_factura.Query.ClienteCodigo == nueva_factura.CodCliente);
                if (con_cliente_factura.Query.Load())
                {
                    if (con_cliente_factura.ClienteGastoFinanciero.GetValueOrDefault() != 0)
                    {
                        // The charge is the sum of all bases times the customer percent, rounded
                        // to 2 decimals. Bases of 200 at 2% add 4.00 to TotalCobrar.
                        nueva_factura.ImpFinanciero = System.Math.Round(((nueva_factura.Base1.GetValueOrDefault() + nueva_factura.Base2.GetValueOrDefault() + nueva_factura.Base3.GetValueOrDefault() +
                                                nueva_factura.Base4.GetValueOrDefault() + nueva_factura.Base5.GetValueOrDefault() + nueva_factura.BaseExenta.GetValueOrDefault()) * (con_cliente_factura.ClienteGastoFinanciero.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
                        nueva_factura.PorcFinanciero = con_cliente_factura.ClienteGastoFinanciero.GetValueOrDefault();
                        nueva_factura.TotalCobrar = nueva_factura.TotalCobrar.GetValueOrDefault() + nueva_factura.ImpFinanciero.GetValueOrDefault();
                        // Total, TotalCobrar and TotalLiquido all become the new amount to
                        // collect, which discards any guarantee deduction computed earlier.
                        nueva_factura.Total = nueva_factura.TotalCobrar.GetValueOrDefault();
                        nueva_factura.TotalLiquido = nueva_factura.TotalCobrar.GetValueOrDefault();
                        if (nueva_factura.PorcGarantia.GetValueOrDefault() != 0)
                        {
                            // The guarantee is recomputed on the new amount only when the first
                            // note's amount to collect differs from its net amount, using the same
                            // whole-amount or bases-only rule as above.
                            if (colAlbaranes[0].AlbaranClienteTotalCobrar.GetValueOrDefault() != colAlbaranes[0].AlbaranclienteTotalLiquido.GetValueOrDefault())
                            {
                                if (con_cliente_factura.ClienteAplicaGarantiaTotal.GetValueOrDefault())
                                {
                                    nueva_factura.TotalLiquido = nueva_factura.TotalCobrar.GetValueOrDefault() - System.Math.Round(nueva_factura.TotalCobrar.GetValueOrDefault() * (nueva_factura.PorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    nueva_factura.TotalLiquido = nueva_factura.TotalCobrar.GetValueOrDefault() - System.Math.Round((nueva_factura.Base1.GetValueOrDefault() +
                                        nueva_factura.Base2.GetValueOrDefault() + nueva_factura.Base3.GetValueOrDefault() + nueva_factura.Base4.GetValueOrDefault() + nueva_factura.Base5.GetValueOrDefault()
                                        + nueva_factura.BaseExenta.GetValueOrDefault()) * (nueva_factura.PorcGarantia.GetValueOrDefault() / 100), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }
                    }
                }
                //

                //Guardamos la cabecera de la factura
                colFacturas.Save();
                // This save writes the header and any lines not yet saved. The new id is kept for
                // the automatic submission at the end.
                Int32 id_factura = colFacturas[0].IdFactura.GetValueOrDefault();
                //
                //Guardar los datos en los albaranes.
                foreach (ErpAlbaranCliente albaran_actual in colAlbaranes)
                {
                    // Each note is linked to the invoice by id. Budgets referenced by the note
                    // then get their due dates and receipts re-pointed to the invoice number,
                    // series and year.
                    albaran_actual.AlbaranClienteFacturaFk = colFacturas[0].IdFactura;
                    if (albaran_actual.AlbaranClienteNumPresup.GetValueOrDefault()>0)//si hay presupuesto buscamos vencimientos y los ponemos en facturas
                    {
                        ErpPresupuesto presupuestos = new ErpPresupuesto();
                        presupuestos.Query.Where(presupuestos.Query.PresupuestoNum.Equal(albaran_actual.AlbaranClienteNumPresup) &
                            presupuestos.Query.PresupuestoSerie.Equal(albaran_actual.AlbaranClienteSeriePresup) &
                            presupuestos.Query.PresupuestoEjercicio.Equal(albaran_actual.AlbaranClienteEjercicioPresup));
                        if (presupuestos.Query.Load())
                        {
                            VencimientoEmitidasCollection vencimientoEmitidasEditar = new VencimientoEmitidasCollection();
                            vencimientoEmitidasEditar.Query.es.Connection.CommandTimeout = 0;
                            vencimientoEmitidasEditar.Query.Where(vencimientoEmitidasEditar.Query.PresupFk.Equal(presupuestos.PresupuestoId.GetValueOrDefault()));
                            if (vencimientoEmitidasEditar.Query.Load())
                            {
                                foreach (VencimientoEmitidas vencimientoEmitida in vencimientoEmitidasEditar)
                                {
                                    vencimientoEmitida.FacturaNum = colFacturas[0].NumeroFactura;
                                    vencimientoEmitida.FacturaSerie = colFacturas[0].SerieFactura;
                                    vencimientoEmitida.FacturaEjercicio = colFacturas[0].EjercicioFactura.ToString();
                                }
                                vencimientoEmitidasEditar.Save();
                            }

                            ErpReciboCollection recibos = new ErpReciboCollection();
                            recibos.Query.es.Connection.CommandTimeout = 0;
                            recibos.Query.Where(recibos.Query.ReciboPresupFk.Equal(presupuestos.PresupuestoId.GetValueOrDefault()));
                            if (recibos.Query.Load())
                            {
                                ErpReciboCollection actualizarRecibos = new ErpReciboCollection();
                                foreach (ErpRecibo recibo in recibos)
                                {
                                    // A fresh collection is used only to call
                                    // Actualiza_Documento_Recibos once for each receipt of the
                                    // budget.
                                    actualizarRecibos.Actualiza_Documento_Recibos(recibo.ReciboId.GetValueOrDefault(), colFacturas[0].NumeroFactura.GetValueOrDefault(), colFacturas[0].SerieFactura, colFacturas[0].EjercicioFactura.ToString());
                                }
                            }
                        }
                    }
                   
                }
                // This save persists the invoice link on every note. Pending amounts that were
                // cleared earlier were already saved separately.
                colAlbaranes.Save();
                //
                //Movimiento de caja por la diferencia del cuadre de lo cobrado
                if (TieneGarantia)
                {
                    // The cash movement for the collection difference takes its cash register and
                    // cashier from the current user's record. If the register lookup returns an
                    // empty string, no register is set.
                    ErpMovimientoCaja movimiento_caja = new ErpMovimientoCaja();
                    movimiento_caja.AddNew();
                    movimiento_caja.MovCajaArqueo = false;
                    Object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_Caja_fk", "usuario_id=" + Convert.ToString(TiendaComun.UsuarioData.Id_Usuario));
                    if (Convert.ToString(valor) != "")
                        movimiento_caja.MovCajaCajaFk = (Int32)valor;

                    valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_codCajero", "usuario_id=" + Convert.ToString(TiendaComun.UsuarioData.Id_Usuario));
                    movimiento_caja.MovCajaCodCajero = (String)valor;
                    movimiento_caja.MovCajaDetalleCajaFk = null;
                    movimiento_caja.MovCajaCantidad = Total_Garantia;
                    movimiento_caja.MovCajaDoc = colFacturas[0].SerieFactura + "\\" + Convert.ToString(colFacturas[0].NumeroFactura) + "\\" + colFacturas[0].EjercicioFactura;
                    movimiento_caja.MovcajaIdFacturaOtroClt = colFacturas[0].IdFactura.GetValueOrDefault();
                    movimiento_caja.MovCajaCodCliente = colFacturas[0].CodCliente.ToString();
                    movimiento_caja.MovCajaEjercicio = colFacturas[0].EjercicioFactura.ToString();
                    movimiento_caja.MovCajaFCreacion = System.DateTime.Now;
                    // The date is stored as short-date text in the current culture, and the hour
                    // as unpadded "H:M", so 09:05 is stored as "9:5".
                    movimiento_caja.MovCajaFecha = System.DateTime.Now.ToShortDateString();
                    movimiento_caja.MovCajaFpagoFk = FormasPagoCN.FormaPagoEfectivo();
                    movimiento_caja.MovCajaHora = System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString();
                    movimiento_caja.MovCajaObservacion = "Cuadre Recálculo de Bases - Doc: " + colFacturas[0].SerieFactura + "\\" + Convert.ToString(colFacturas[0].NumeroFactura) + "\\" + colFacturas[0].EjercicioFactura;
                    movimiento_caja.MovCajaTipo = (int)FormasPagoCN.TipoMovimientoPagoRecibido.Normal;
                    movimiento_caja.MovCajaTipoDoc = (int)TipoDocCaja.Factura;
                    movimiento_caja.CecontaContab = false;
                    movimiento_caja.Save();

                }
                // Recovery movements apply only when the invoice was billed to a resolved customer
                // and its notes were grouped by customer code.
                if (con_conocimiento != null)
                { 
                    #region creo movimiento de caja de recuperación para los albaranes a los que no se les aplica y regularización

                    Decimal valorRecuperacion, sumaealbaranesOrigenFKactual;
                    valorRecuperacion = 0;
                    sumaealbaranesOrigenFKactual = 0;

                    // The block is skipped when every note belongs to the billed customer alone.
                    // Otherwise, for notes of customers 10 (collected 50) and 12 (collected 30)
                    // billed to 20, it posts -50 for 10, -30 for 12, and one +80 regularisation
                    // for 20.
                    if (doc_cobrados_x_clave.Count != 1 || ! doc_cobrados_x_clave.ContainsKey(Int32.Parse(con_conocimiento.ClienteCodigo)))
                    {
                        foreach (KeyValuePair<Int32, List<String>> par_cliente_albaranlist in doc_cobrados_x_clave)
                        {
                            
                            // Lists, separated by " | ", the note references whose collected sum
                            // is non-zero, for the observation text. It and valorRecuperacion are
                            // reset for each customer.
                            String docs_sin_saldar = "";
                            valorRecuperacion = 0;
                            foreach (String cod_doc in par_cliente_albaranlist.Value)
                            {
                               
                                ErpMovimientoCaja movimientocaja = new ErpMovimientoCaja();
                                movimientocaja.CustomSumaCobradoAlbaran(cod_doc);

                                Object resultado = movimientocaja.GetColumn("suma");
                                // The "suma" column filled by CustomSumaCobradoAlbaran is cast
                                // straight to Decimal, so the query must return a decimal for
                                // every reference.
                                Decimal suma = (Decimal)resultado;
                                //
                                if (suma != 0)
                                   docs_sin_saldar = docs_sin_saldar + " | " + cod_doc;
                                //
                                valorRecuperacion+=suma;
                               
                            }
                            if (valorRecuperacion != 0)
                            {
                                ErpMovimientoCaja movimiento_caja_recuperacion_de_contaplus = new ErpMovimientoCaja();
                                movimiento_caja_recuperacion_de_contaplus.AddNew();
                                movimiento_caja_recuperacion_de_contaplus.MovCajaArqueo = false;
                                Object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_Caja_fk", "usuario_id=" + Convert.ToString(TiendaComun.UsuarioData.Id_Usuario));
                                if (Convert.ToString(valor) != "")
                                    movimiento_caja_recuperacion_de_contaplus.MovCajaCajaFk = (Int32)valor;

                                valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_codCajero", "usuario_id=" + Convert.ToString(TiendaComun.UsuarioData.Id_Usuario));
                                movimiento_caja_recuperacion_de_contaplus.MovCajaCodCajero = (String)valor;
                                movimiento_caja_recuperacion_de_contaplus.MovCajaDetalleCajaFk = null;
                                // Each source customer's collected sum is posted negated, as a
                                // debt-recovery document, and linked to this invoice's id.
                                movimiento_caja_recuperacion_de_contaplus.MovCajaCantidad = valorRecuperacion * -1;
                                movimiento_caja_recuperacion_de_contaplus.MovcajaIdFacturaOtroClt = colFacturas[0].IdFactura.GetValueOrDefault();
                                movimiento_caja_recuperacion_de_contaplus.MovCajaCodCliente = Convert.ToString(par_cliente_albaranlist.Key);
                                movimiento_caja_recuperacion_de_contaplus.MovCajaEjercicio = colFacturas[0].EjercicioFactura.ToString();
                                movimiento_caja_recuperacion_de_contaplus.MovCajaFCreacion = System.DateTime.Now;
                                movimiento_caja_recuperacion_de_contaplus.MovCajaFecha = System.DateTime.Now.ToShortDateString();
                                movimiento_caja_recuperacion_de_contaplus.MovCajaFpagoFk = FormasPagoCN.FormaPagoEfectivo();
                                movimiento_caja_recuperacion_de_contaplus.MovCajaHora = System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString();
                                movimiento_caja_recuperacion_de_contaplus.MovCajaObservacion = "Cuadre de Cobros Traspasados - Fecha " + System.DateTime.Now.ToShortDateString() + "\r\n Referencia a Doc: (" + docs_sin_saldar + ")";
                                movimiento_caja_recuperacion_de_contaplus.MovCajaTipo = (int)FormasPagoCN.TipoMovimientoPagoRecibido.Normal;
                                movimiento_caja_recuperacion_de_contaplus.MovCajaTipoDoc = (int)TipoDocCaja.RecuperacionDeDeuda;
                                movimiento_caja_recuperacion_de_contaplus.CecontaContab = false;
                                movimiento_caja_recuperacion_de_contaplus.Save();
                            }
                            // Adds every customer's recovered amount so that one balancing
                            // movement can be posted to the billed customer.
                            sumaealbaranesOrigenFKactual += valorRecuperacion;
                        }

                       
                        if (sumaealbaranesOrigenFKactual != 0)
                        { 
                            ErpMovimientoCaja movimiento_caja_regul_recuperacion_de_contaplus = new ErpMovimientoCaja();
                            movimiento_caja_regul_recuperacion_de_contaplus.AddNew();
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaArqueo = false;
                            Object valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_Caja_fk", "usuario_id=" + Convert.ToString(TiendaComun.UsuarioData.Id_Usuario));
                            if (Convert.ToString(valor) != "")
                                movimiento_caja_regul_recuperacion_de_contaplus.MovCajaCajaFk = (Int32)valor;

                            valor = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_codCajero", "usuario_id=" + Convert.ToString(TiendaComun.UsuarioData.Id_Usuario));
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaCodCajero = (String)valor;
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaDetalleCajaFk = null;
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaCantidad = sumaealbaranesOrigenFKactual;
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaDoc = colFacturas[0].SerieFactura + "\\" + Convert.ToString(colFacturas[0].NumeroFactura) + "\\" + colFacturas[0].EjercicioFactura;
                            movimiento_caja_regul_recuperacion_de_contaplus.MovcajaIdFacturaOtroClt = colFacturas[0].IdFactura.GetValueOrDefault();
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaCodCliente = con_conocimiento.ClienteCodigo;
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaEjercicio = colFacturas[0].EjercicioFactura.ToString();
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaFCreacion = System.DateTime.Now;
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaFecha = System.DateTime.Now.ToShortDateString();
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaFpagoFk = FormasPagoCN.FormaPagoEfectivo();
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaHora = System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString();
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaObservacion = "Cuadre de Cobros Traspasados - Fecha " + System.DateTime.Now.ToShortDateString();
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaTipo = (int)FormasPagoCN.TipoMovimientoPagoRecibido.Normal;
                            // The balancing movement is positive and typed as an invoice document,
                            // with the billed customer's code and the invoice reference.
                            movimiento_caja_regul_recuperacion_de_contaplus.MovCajaTipoDoc = (int)TipoDocCaja.Factura;
                            movimiento_caja_regul_recuperacion_de_contaplus.CecontaContab = false;
                            movimiento_caja_regul_recuperacion_de_contaplus.Save();
                        }
                    }

                    #endregion
                }
                //
                
                //Intentamos la conclusión de los presupuestos de la factura
                try
                {
                    // Exceptions from closing the invoice's budgets are swallowed, so the invoice
                    // and its links stay saved even if that step fails.
                    PresupuestoCN.presupuestos_concluidos(colFacturas[0].IdFactura.GetValueOrDefault());
                }
                catch { 
                
                }
                //





                //Si Opcion Confi envia directamente las facturas a verifactu
                object valor_envio_auto_verifac = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_envio_auto_verifactu", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                // Automatic submission needs the company flag stored as a bool set to true and a
                // send type stored as an int. Any other type, or a value of another stored type,
                // sends nothing.
                if (valor_envio_auto_verifac is bool)
                {
                    if ((bool)valor_envio_auto_verifac == true)
                    {
                        //Miramos tipo de conexion
                         valor_envio_auto_verifac = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_tipo_envio_auto_verifactu", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                         if (valor_envio_auto_verifac is int)
                         {
                             switch ((int)valor_envio_auto_verifac)
                             {
                                 // Type 0 sends the invoice directly by id.
                                 case 0:
                                     envia_factura_verifactu(id_factura);
                                     break;
                                 // Type 1 needs a non-zero integer port, and otherwise nothing is
                                 // sent.
                                 case 1: //UDP
                                     valor_envio_auto_verifac = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_puerto_verifactu", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                                     if (valor_envio_auto_verifac is int)
                                     {
                                         if ((int)valor_envio_auto_verifac != 0)
                                         {
                                             envia_factura_verifactu_UDP(id_factura, (int)valor_envio_auto_verifac);
                                         }
                                     }
                                     break;
                                 // Type 2 needs a non-blank web service address, which is trimmed
                                 // before LlamarPresentaFac is called.
                                 case 2: //Metodo EspecialClt
                                     valor_envio_auto_verifac = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_ip_webservice_verifactu", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                                     if (valor_envio_auto_verifac is string)
                                     {
                                         if (((string)valor_envio_auto_verifac).Trim() != "")
                                         {
                                             LlamarPresentaFac(((string)valor_envio_auto_verifac).Trim(), id_factura);
                                         }
                                     }
                                     break;
                             }

                         }
                             
                        
                    }
                }
                //
            }
        }
    }
}
