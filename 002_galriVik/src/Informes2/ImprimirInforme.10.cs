/*
 * Part of the ImprimirInforme form: it fills text templates, lists the print formats a report can
 * use, picks a default format and looks up a signing certificate. Sustituye_Valores_Plantilla
 * replaces "@_Name_@" markers in a template body with data from a client or provider, their hour
 * bonuses, a work order (parte) and a sales document chosen through class-level values.
 * formato_hora and formato_hora_resta turn decimal hour amounts into "HH:MM" text for those
 * markers. recarga_formatos fills cmbDisenos and ids_formatos in step, so a combo index also
 * indexes the format id list. selecciona_Informe reads ids_formatos to move the combo to a
 * default, so it needs recarga_formatos to have run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Resources;


using TiendaComun;
using DevExpress.Utils;
using BusinessObjects;
using CrystalDecisions.CrystalReports.Engine;

using System.Windows.Forms.ComponentModel;
using TiendaNegocio;

namespace galriVik.Informes2
{
    public partial class ImprimirInforme : ControlFormulario.FormBase
    {
        #region "Obtener datos cliente"
        public static string Sustituye_Valores_Plantilla(string cuerpo, int cod_cli, int cod_pro, int parte = -1)
        {
            // Holds the result of the last entity load. The provider load runs after the client
            // load, so when both codes are given, the provider result decides whether any
            // substitution happens.
            bool a = false;
            ErpCliente cli = null;
            ErpProveedor pro = null;
            // Marker names, in order. The first seven line up by index with campos and campos2, so
            // principal[i] for i 0..6 maps to the column campos_use[i]. For example, index 4
            // "Direccion" maps to cliente_calleFact or proveedor_calle.
            string[] principal = ("Codigo;Nombre;Razon_Social;Identificacion_Fiscal;Direccion;Poblacion;Provincia;Cliente_Bono_Contratado;Cliente_Bono_Consumido;Cliente_Bono_Disponible;Cliente_Bono_Desglose;numero_parte;fecha_parte;contacto_parte;tipo_parte;parte_trabajo;parte_duracion;parte_atiende;parte_realiza;Serie_Doc;Numero_Doc;Ejercicio_Doc").Split(';');
            // Client column names, read through GetColumn, in the same order as the first seven
            // marker names.
            string[] campos = ("cliente_codigo;cliente_nombre;cliente_razonSocial;cliente_identificacionFiscal;cliente_calleFact;cliente_localidadFact;cliente_provinciaFact").Split(';');
            // Provider column names, in the same order as the first seven marker names.
            string[] campos2 = ("proveedor_codigo;proveedor_nombre;proveedor_razonSocial;proveedor_identificacionFiscal;proveedor_calle;proveedor_localidad;proveedor_provincia").Split(';');

            // Set to the column list of whichever entity was requested. When both codes are
            // non-zero, the provider list is the one used.
            string[] campos_use = null;
            if (cod_cli != 0)
            {
                campos_use = campos;
                cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo == cod_cli);
                a = cli.Query.Load();
            }
            // This runs after the client block, so a provider code overrides campos_use and a,
            // while cli stays loaded.
            if (cod_pro != 0)
            {
                campos_use = campos2;
                pro = new ErpProveedor();
                pro.Query.Where(pro.Query.ProveedorCodigo == cod_pro);
                a = pro.Query.Load();
            }

            // With nothing loaded, every marker, including work order and document markers, is
            // left in the text as is.
            if (a == true)
            {
                for (int i = 0; i < principal.Length; i++)
                {
                    // Bonus markers are only replaced when a client was requested. For a provider
                    // they stay in the text.
                    if (principal[i] == "Cliente_Bono_Contratado" || principal[i] == "Cliente_Bono_Consumido" || principal[i] == "Cliente_Bono_Disponible" || principal[i]== "Cliente_Bono_Desglose")
                    {
                        if (cli != null)
                        {
                            // Available bonus is contracted total minus consumed total, each read
                            // from its own view. A view with no row counts as 0.
                            if ("Cliente_Bono_Disponible" == principal[i])
                            {
                                decimal totalbono = 0;
                                ErpVistaBonoTotal b = new ErpVistaBonoTotal();
                                b.Query.Where(b.Query.ClienteId == cli.ClienteId.GetValueOrDefault());
                                if (b.Query.Load())
                                {
                                    totalbono = b.TotalBono.GetValueOrDefault();
                                }

                                decimal totalconsumo = 0;
                                ErpVistaBonoConsumido bc = new ErpVistaBonoConsumido();
                                bc.Query.Where(bc.Query.ClienteFk == cli.ClienteId.GetValueOrDefault());
                                if (bc.Query.Load())
                                {
                                    totalconsumo = bc.BonoConsumido.GetValueOrDefault();
                                }

                                // For example, contracted 10 and consumed 12.5 give -2.5, which is
                                // non-zero, so formato_hora_resta is called and returns "00:00".
                                // Only an exact 0 skips that call.
                                if ((totalbono - totalconsumo) != 0)
                                {
                                    // Both totals go through "n4" strings, because
                                    // formato_hora_resta takes text and parses it back with the
                                    // current culture.
                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", formato_hora_resta(totalbono.ToString("n4"), totalconsumo.ToString("n4")));
                                }
                                else
                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "00:00");


                            }
                            else
                            {
                                // Consumed bonus is shown as HH:MM, or "00:00" when the view has
                                // no row for the client.
                                if ("Cliente_Bono_Consumido" == principal[i])
                                {
                                    ErpVistaBonoConsumido b = new ErpVistaBonoConsumido();
                                    b.Query.Where(b.Query.ClienteFk == cli.ClienteId.GetValueOrDefault());
                                    if (b.Query.Load())
                                    {
                                        cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", formato_hora(b.BonoConsumido.GetValueOrDefault().ToString("n4")));
                                    }
                                    else
                                        cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "00:00");

                                }
                                else
                                {
                                    // Contracted bonus is shown as HH:MM, or "00:00" when the view
                                    // has no row for the client.
                                    if ("Cliente_Bono_Contratado" == principal[i])
                                    {
                                        ErpVistaBonoTotal b = new ErpVistaBonoTotal();
                                        b.Query.Where(b.Query.ClienteId == cli.ClienteId.GetValueOrDefault());
                                        if (b.Query.Load())
                                        {
                                            cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", formato_hora(b.TotalBono.GetValueOrDefault().ToString("n4")));
                                        }
                                        else
                                            cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "00:00");
                                    }
                                    else
                                    {
                                        // The remaining case, Cliente_Bono_Desglose, builds an
                                        // HTML breakdown with one block per service the client has
                                        // a bonus on.
                                        ErpVistaBonoServiciosCollection bsC = new ErpVistaBonoServiciosCollection();

                                        bsC.Query.Where(bsC.Query.ClienteFk == cli.ClienteId.GetValueOrDefault());
                                        // Services come out with the smallest available bonus
                                        // first, so the breakdown follows that order.
                                        bsC.Query.OrderBy(bsC.Query.Bonodisponible.Ascending);

                                        if (bsC.Query.Load())
                                        {
                                            string desglose = "";
                                            // Each row costs two extra key loads: the service
                                            // record for its reference text, and the master
                                            // service record for its name.
                                            foreach (ErpVistaBonoServicios bs in bsC)
                                            {
                                                ErpServicios eServ = new ErpServicios();
                                                eServ.LoadByPrimaryKey(bs.Id.GetValueOrDefault());

                                                ErpMaestroServicios em = new ErpMaestroServicios();
                                                em.LoadByPrimaryKey(eServ.ServicioFk.GetValueOrDefault());

                                                // The " Ref:" part is only added when the service
                                                // description holds more than whitespace. Both
                                                // branches otherwise build the same contracted,
                                                // consumed and available lines.
                                                if (eServ.Descripcion != null && eServ.Descripcion.Trim() != "")
                                                    desglose += "<p>" + em.Descripcion + " Ref:" + eServ.Descripcion + "<p>Bono Contratado: " +
                                                               formato_hora(bs.Bono.GetValueOrDefault().ToString("n4")) +"<br>Bono Consumido: " +
                                                               formato_hora(bs.BonoConsumido.GetValueOrDefault().ToString("n4")) + "<br>Bono Disponible: " +
                                                               formato_hora_resta(bs.Bono.GetValueOrDefault().ToString("n4"), bs.BonoConsumido.GetValueOrDefault().ToString("n4"));
                                                else
                                                    desglose += "<p>" + em.Descripcion +  "<p>Bono Contratado: " +
                                                                    formato_hora(bs.Bono.GetValueOrDefault().ToString("n4")) + "<br>Bono Consumido: " +
                                                                   formato_hora(bs.BonoConsumido.GetValueOrDefault().ToString("n4")) + "<br>Bono Disponible: " +
                                                                   formato_hora_resta(bs.Bono.GetValueOrDefault().ToString("n4"),bs.BonoConsumido.GetValueOrDefault().ToString("n4"));



                                            }
                                            // With no service rows, the marker is replaced by an
                                            // empty string instead.
                                            cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", desglose);
                                        }
                                        else
                                            cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // Client or provider fields and work order fields go here. The three
                        // document markers go to the else branch further down.
                        if (principal[i] != "Serie_Doc" && principal[i] != "Numero_Doc" && principal[i] != "Ejercicio_Doc")
                        {
                            if (principal[i] == "numero_parte" || principal[i]== "fecha_parte" || principal[i] == "contacto_parte" ||
                                principal[i] == "tipo_parte" || principal[i] == "parte_trabajo" || principal[i] == "parte_duracion" ||
                                principal[i]== "parte_atiende" || principal[i] == "parte_realiza")
                            {
                                // parte -1 blanks all eight work order markers in the else branch
                                // below.
                                if (parte != -1)
                                {
                                    ErpPartesAviso p = new ErpPartesAviso();

                                    // The work order is reloaded by key for each of the eight work
                                    // order markers.
                                    p.LoadByPrimaryKey(parte);
                                    switch (principal[i])
                                    {
                                        case "numero_parte":
                                            cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", p.ParteId.GetValueOrDefault().ToString());
                                            break;
                                        case "fecha_parte":
                                            // A missing creation date gives an empty string.
                                            // Otherwise the date is shown in the current culture's
                                            // short date format.
                                            if (p.ParteFechaalta.HasValue)
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", p.ParteFechaalta.GetValueOrDefault().ToShortDateString());
                                            else
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                                break;
                                        case "contacto_parte":
                                            if (p.PartePersonaAvisa != null)
                                            {
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", p.PartePersonaAvisa.ToString());
                                            }
                                            else
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                        case "tipo_parte":
                                            // The type name comes from a separate key load of
                                            // ErpTipoParte, using the work order's type key.
                                            if (p.ParteTipoFk.HasValue)
                                            {
                                                ErpTipoParte et = new ErpTipoParte();
                                                et.LoadByPrimaryKey(p.ParteTipoFk.GetValueOrDefault());
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", et.TipoParteNombre);
                                            }
                                            else
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                        case "parte_trabajo":
                                            if (p.ParteSolucion != null)
                                            {
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", p.ParteSolucion);
                                            }
                                            else
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                        case "parte_duracion":
                                            // ParteTiempo is an hour amount, shown as HH:MM
                                            // through formato_hora.
                                            if (p.ParteTiempo.HasValue)
                                            {
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", formato_hora(p.ParteTiempo.GetValueOrDefault().ToString("n4")) ?? "");
                                            }
                                            else
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                        case "parte_atiende":
                                            if (p.ParteUsuarioCreaId.HasValue)
                                            {
                                                String nombreEmpleado = "";
                                                // The employee name comes back through the out
                                                // parameter and replaces the marker as returned.
                                                EmpleadosCN.Devuelve_datos_empleado(p.ParteUsuarioCreaId.GetValueOrDefault(), out nombreEmpleado);
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", nombreEmpleado);
                                            }
                                            else
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                        case "parte_realiza":
                                            if (p.ParteUsuarioRealizaId.HasValue)
                                            {
                                                String nombreEmpleado = "";
                                                // Same lookup as parte_atiende, but for the user who
                                                // did the work, not the one who created the order.
                                                EmpleadosCN.Devuelve_datos_empleado(p.ParteUsuarioRealizaId.GetValueOrDefault(), out nombreEmpleado);
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", nombreEmpleado);
                                            }
                                            else
                                                cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                    }

                                }
                                else
                                {
                                    // Without a work order, each of the eight work order markers
                                    // is replaced by an empty string.
                                    switch (principal[i])
                                    {
                                        case "numero_parte":
                                            cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                        case "fecha_parte":
                                            cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                        case "contacto_parte":
                                            cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                        case "tipo_parte":
                                            cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                        case "parte_trabajo":
                                            cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                        case "parte_duracion":
                                            cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                        case "parte_atiende":
                                            cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                        case "parte_realiza":
                                            cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", "");
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                


                                // Only indexes 0..6 reach this branch, which is the range
                                // campos_use covers. The client is checked first, so when both
                                // codes were given, the client entity is read using the column
                                // list chosen last.
                                if (cli != null)
                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", ((EntitySpaces.Core.esEntity)cli).GetColumn(campos_use[i]).ToString());
                                else
                                    if (pro != null)
                                        cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", ((EntitySpaces.Core.esEntity)pro).GetColumn(campos_use[i]).ToString());
                            }
                            
                        }
                        else
                        {
                            // id_doc_plantilla and TipoDocplantilla are class-level values read
                            // from this static method, so they must be set before the call. A
                            // value of -1 leaves the document markers in the text.
                            if (id_doc_plantilla != -1)
                            {
                                if (principal[i] == "Serie_Doc" || principal[i] == "Numero_Doc" || principal[i] == "Ejercicio_Doc")
                                {
                                    // Each supported type (FACTUCLI invoice, ALBACLI delivery
                                    // note, PEDCLI order, PRESUP quote) loads its own entity by
                                    // id_doc_plantilla. An unknown type, or an id that does not
                                    // load, leaves the markers as they are.
                                    if (TipoDocplantilla == "FACTUCLI")
                                    {
                                        ErpFacturasEmitidas fc = new ErpFacturasEmitidas();
                                        if (fc.LoadByPrimaryKey(id_doc_plantilla))
                                        {
                                            switch (principal[i])
                                            {
                                                case "Serie_Doc":
                                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", fc.SerieFactura);
                                                    break;
                                                case "Numero_Doc":
                                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", fc.NumeroFactura.GetValueOrDefault().ToString());
                                                    break;
                                                case "Ejercicio_Doc":
                                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", fc.EjercicioFactura.GetValueOrDefault().ToString());
                                                    break;
                                            }
                                        }

                                    }
                                    if (TipoDocplantilla == "ALBACLI")
                                    {
                                        ErpAlbaranCliente alb = new ErpAlbaranCliente();
                                        if (alb.LoadByPrimaryKey(id_doc_plantilla))
                                        {
                                            switch (principal[i])
                                            {
                                                case "Serie_Doc":
                                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", alb.AlbaranClienteSerie);
                                                    break;
                                                case "Numero_Doc":
                                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", alb.AlbaranClienteNum.GetValueOrDefault().ToString());
                                                    break;
                                                case "Ejercicio_Doc":
                                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", alb.AlbaranClienteEjercicio.ToString());
                                                    break;
                                            }
                                        }
                                    }
                                    if (TipoDocplantilla == "PEDCLI")
                                    {
                                        ErpPedidoCliente alb = new ErpPedidoCliente();
                                        if (alb.LoadByPrimaryKey(id_doc_plantilla))
                                        {
                                            switch (principal[i])
                                            {
                                                case "Serie_Doc":
                                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", alb.PedidoClienteSerie);
                                                    break;
                                                case "Numero_Doc":
                                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", alb.PedidoClienteNum.GetValueOrDefault().ToString());
                                                    break;
                                                case "Ejercicio_Doc":
                                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", alb.PedidoClienteEjercicio.ToString());
                                                    break;
                                            }
                                        }
                                    }
                                    if (TipoDocplantilla == "PRESUP")
                                    {
                                        ErpPresupuesto alb = new ErpPresupuesto();
                                        if (alb.LoadByPrimaryKey(id_doc_plantilla))
                                        {
                                            switch (principal[i])
                                            {
                                                case "Serie_Doc":
                                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", alb.PresupuestoSerie);
                                                    break;
                                                case "Numero_Doc":
                                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", alb.PresupuestoNum.GetValueOrDefault().ToString());
                                                    break;
                                                case "Ejercicio_Doc":
                                                    cuerpo = cuerpo.Replace("@_" + principal[i] + "_@", alb.PresupuestoEjercicio.ToString());
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            return cuerpo;
        }


        /// <summary>
        /// Turns a decimal hour amount in current-culture text into "HH:MM". For example, "1,5000"
        /// in a comma-decimal culture, or "1.5000" in a dot-decimal culture, gives "01:30". Zero or
        /// a negative amount gives "00:00".
        /// </summary>
        public static string formato_hora(string hora)
        {
            // Convert.ToDecimal parses with the current culture and accepts group separators, so
            // the "n4" text produced by callers can be read back.
            if (Convert.ToDecimal(hora) <= 0)
                return "00:00";
            else
            {
                TimeSpan ts = TimeSpan.FromHours(
                    System.Convert.ToDouble(hora));

                // Leftover whole seconds round the minutes up. For example, 0.2525 h is 15 min 9
                // s, which becomes "00:16". A remainder under one second is dropped.
                if (ts.Seconds > 0)
                    ts = ts.Add(TimeSpan.FromMinutes(1));
                // Hours use TotalHours, so amounts over a day do not wrap. For example, 30.25 h
                // gives "30:15".
                return string.Format("{0:00}:{1:00}",
                                (int)ts.TotalHours, ts.Minutes);
            }
            
            
        }

        /// <summary>
        /// Formats contracted minus consumed hours as "HH:MM", using the same rounding as
        /// formato_hora. For example, "10.0000" and "2.7500" give 7.25 h, shown as "07:15".
        /// </summary>
        public static string formato_hora_resta(string hora_contrato, string hora_consumo)
        {
            double horario_contrato = System.Convert.ToDouble(hora_contrato);
            double horario_consumido = System.Convert.ToDouble(hora_consumo);
            
            double total=horario_contrato-horario_consumido;
            // When consumption reaches or passes the contract, "00:00" is returned instead of a
            // negative time.
            if (total <= 0)
                return "00:00";
            else
            {
                TimeSpan ts = TimeSpan.FromHours(
                    total);

                if (ts.Seconds > 0)
                    ts = ts.Add(TimeSpan.FromMinutes(1));
                return string.Format("{0:00}:{1:00}",
                                (int)ts.TotalHours, ts.Minutes);
            }
        }

        #endregion

        /// <summary>
        /// Opens the print format admin window modally, and reloads the list once it closes so that
        /// changes made there show up in cmbDisenos.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            galriVik.Configuracion.frmAdminFormatosImpresos f = new galriVik.Configuracion.frmAdminFormatosImpresos();
            f.ShowDialog();
            f.Dispose();

            recarga_formatos();
        }


        /// <summary>
        /// Refills cmbDisenos and ids_formatos with the formats whose TipoFormato equals
        /// subcarpeta. Item k in the combo has the id ids_formatos[k], and selecciona_Informe and
        /// other index lookups rely on that.
        /// </summary>
        void recarga_formatos()
        {
            ids_formatos.Clear();
            cmbDisenos.Items.Clear();
            ErpFormatosImpresosCollection efc = new ErpFormatosImpresosCollection();
            // Only Id and NombreArchivo are selected, which is why the invoice branch below loads
            // each row again by key to read FacturaSinDetalle.
            efc.Query.Select(efc.Query.Id, efc.Query.NombreArchivo);
            efc.Query.Where(efc.Query.TipoFormato == subcarpeta);
            if (efc.Query.Load())
            {
                foreach (ErpFormatosImpresos e in efc)
                {
                    // Client invoice formats are split by the no-detail flag. Only formats whose
                    // FacturaSinDetalle matches sin_detalle are listed, with null counting as
                    // false.
                    if (subcarpeta == "FacturaCliente")
                    {
                        ErpFormatosImpresos f = new ErpFormatosImpresos();
                        f.LoadByPrimaryKey(e.Id.GetValueOrDefault());
                        if (sin_detalle == true)
                        {
                            if (f.FacturaSinDetalle.GetValueOrDefault() == true)
                            {
                                ids_formatos.Add(e.Id.Value);
                                cmbDisenos.Items.Add(e.NombreArchivo);
                            }
                        }
                        else
                        {
                            if (f.FacturaSinDetalle.GetValueOrDefault() != true)
                            {
                                ids_formatos.Add(e.Id.Value);
                                cmbDisenos.Items.Add(e.NombreArchivo);
                            }
                        }

                    }
                    else
                    {
                        ids_formatos.Add(e.Id.Value);
                        cmbDisenos.Items.Add(e.NombreArchivo);
                    }

                    
                }
                // The first format becomes the selection whenever the list is not empty.
                // seleccionado is reset to 0 either way, but only when the query returned rows.
                if (cmbDisenos.Items.Count > 0)
                    cmbDisenos.SelectedIndex = 0;
                seleccionado = 0;
            }
        }

        /// <summary>
        /// seleccionado mirrors the combo index, including changes made in code, such as those in
        /// recarga_formatos and selecciona_Informe.
        /// </summary>
        private void cmbDisenos_SelectedIndexChanged(object sender, EventArgs e)
        {
            seleccionado = cmbDisenos.SelectedIndex;
        }

        /// <summary>
        /// Moves cmbDisenos to a default format for the given user and format type. If no rule
        /// matches, the current selection stays. Format ids are mapped to combo positions through
        /// ids_formatos, so recarga_formatos must have filled it first.
        /// </summary>
        void selecciona_Informe(int usuario, string tipo)
        {
            ErpFormatosImpUsuariosCollection col;
            // In no-detail mode, the only rule is the first format marked DefectoSinDetalle. User
            // and centre preferences are not consulted.
            if (sin_detalle == true)
            {
                ErpFormatosImpresos f = new ErpFormatosImpresos();
                f.Query.es.Top = 1;
                f.Query.Where(f.Query.DefectoSinDetalle == true & f.Query.DefectoSinDetalle.IsNotNull());
                if (f.Query.Load())
                {
                    int pos = ids_formatos.IndexOf(f.Id.Value);
                    if (pos != -1)
                        cmbDisenos.SelectedIndex = pos;
                }

            }
            else
            {
                // First choice is the user's own saved format for this type. Rows with IdFormato
                // -1 are excluded, and the first loaded row is used.
                col = new ErpFormatosImpUsuariosCollection();
                col.Query.Where(col.Query.TipoFormato == tipo & col.Query.IdUsuario == usuario &
                                col.Query.IdFormato != -1);
                if (col.Query.Load())
                {
                    int pos = ids_formatos.IndexOf(col[0].IdFormato.Value);
                    if (pos != -1)
                        cmbDisenos.SelectedIndex = pos;
                }
                else
                {
                    // If the user has none, the centre returned by obtener_datos is tried. An
                    // empty centre, after trimming, skips this fallback.
                    string centro = obtener_datos(reporte, subcarpeta).Trim();
                    if (centro != "")
                    {
                        // QueryReset clears the user filter, so the centre query does not also
                        // require the user id.
                        col.QueryReset();
                        col.Query.Where(col.Query.TipoFormato == tipo & col.Query.Centro == centro &
                                        col.Query.IdFormato != -1);
                        if (col.Query.Load())
                        {
                            int pos = ids_formatos.IndexOf(col[0].IdFormato.Value);
                            if (pos != -1)
                                cmbDisenos.SelectedIndex = pos;
                        }
                    }
                }

                // For work orders, this runs after the user and centre rules and overrides them.
                // The format depends on whether the order's state equals the finished state.
                if ("PartesAviso" == subcarpeta)
                {
                    if (parte_id != -1)
                    {
                        ErpPartesAviso p = new ErpPartesAviso();
                        p.LoadByPrimaryKey(parte_id);
                        // A work order that fails to load gives a state of 0, so it takes the
                        // open-order branch unless the finished state is also 0.
                        if (EstadoPartesAvisoCN.EstadoFinalizado() == p.ParteEstadoId.GetValueOrDefault())
                        {

                            ErpFormatosImpresos f = new ErpFormatosImpresos();
                            f.Query.es.Top = 1;
                            f.Query.Where(f.Query.AvisoCerrado == true & f.Query.AvisoCerrado.IsNotNull());
                            if (f.Query.Load())
                            {
                                int pos = ids_formatos.IndexOf(f.Id.Value);

                                // The position from IndexOf is assigned without the -1 check used
                                // in the other rules.
                                cmbDisenos.SelectedIndex = pos;
                            }

                        }
                        else
                        {
                            ErpFormatosImpresos f = new ErpFormatosImpresos();
                            f.Query.es.Top = 1;
                            f.Query.Where(f.Query.AvisoAbierto == true & f.Query.AvisoCerrado.IsNotNull());
                            if (f.Query.Load())
                            {
                                int pos = ids_formatos.IndexOf(f.Id.Value);

                                cmbDisenos.SelectedIndex = pos;
                            }
                        }
                    }

                }

            }
        }

        #region "PDF"

        /// <summary>
        /// Once the open dialog returns OK, it searches the current user's personal certificate
        /// store for a certificate with a private key and reports whether one was found. Origen is
        /// not read here.
        /// </summary>
        private void Firma_PDF(string Origen)
        {
            if (DialogoAbre.ShowDialog() == DialogResult.OK)
            {
                // StoreName.My with StoreLocation.CurrentUser is the Windows personal store of the
                // logged-in user. It is opened read-only, since it is only enumerated.
                System.Security.Cryptography.X509Certificates.X509Store store = new System.Security.Cryptography.X509Certificates.X509Store(
                System.Security.Cryptography.X509Certificates.StoreName.My,
                System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
                store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly);

                System.Security.Cryptography.X509Certificates.X509Certificate2 pk12 = null;

                if (store.Certificates != null)
                {
                    System.Security.Cryptography.X509Certificates.X509Certificate2Enumerator en = store.Certificates.GetEnumerator();
                    while (en.MoveNext())
                    {
                        System.Security.Cryptography.X509Certificates.X509Certificate2 c = en.Current;
                        // The first certificate with a private key is taken. Any others are not
                        // considered.
                        if (c.HasPrivateKey == true)
                        {
                            pk12 = c;
                            break;
                        }
                    }
                }
                // A message is shown in both cases, with one text when no usable certificate was
                // found and another when one was.
                if (pk12 == null)
                    MessageBox.Show("No posee certificados personal con clave privada");
                else
                {
                    MessageBox.Show("Proceso finalizado");

                }
            }
        }
        #endregion

    }
}
