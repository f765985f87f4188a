/*
 * Fills HTML/text templates with customer or supplier data, prepaid hour-voucher balances and
 * work-order ("parte") details. It also turns decimal hours into HH:MM strings and runs the
 * print-format picker of this touch printing form. Sustituye_Valores_Plantilla finds each
 * placeholder of the form @_Name_@ and replaces it, using formato_hora and formato_hora_resta for
 * every time value. recarga_formatos fills cmbDisenos and ids_formatos in lock-step, so a combo
 * index doubles as an index into the list of format ids. selecciona_Informe and
 * imprime_desde_demon depend on that pairing to choose and print a design. obtener_datos reads the
 * series shared by the report's rows so a default format can be matched by centre.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using TiendaNegocio;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using TiendaComun;
using System.Security.Cryptography.X509Certificates;
using iTextSharp.text.pdf;
using iTextSharp.text;
using Ionic.Zip;
using ControlFormulario;


namespace galriVik.TPV
{
    public partial class ImprimirInformeTactil : FormBase
    {
        /// <summary>
        /// Returns cuerpo with its placeholders replaced, or unchanged when no customer or supplier
        /// record loads. A code of 0 means "not given". A parte of -1 blanks every work-order
        /// placeholder. Each name in nada is handled in one of three ways: voucher fields (customer
        /// only), work-order fields, or plain record columns.
        /// </summary>
        public static string Sustituye_Valores_Plantilla(string cuerpo, int cod_cli, int cod_pro, int parte = -1)
        {
            // Holds the result of the last lookup run, so a supplier lookup overrides a customer
            // lookup's result when both codes are non-zero.
            bool datos = false;
            ErpCliente cliente = null;
            ErpProveedor proveedor = null;
            // Placeholder names as they appear in templates between "@_" and "_@". The first seven
            // line up by position with the column lists below.
            string nada_cliente = "Codigo;Nombre;Razon_Social;Identificacion_Fiscal;Direccion;Poblacion;Provincia;Cliente_Bono_Contratado;Cliente_Bono_Consumido;Cliente_Bono_Disponible;Cliente_Bono_Desglose;numero_parte;fecha_parte;contacto_parte;tipo_parte;parte_trabajo;parte_duracion;parte_atiende;parte_realiza";
            // Column names read through GetColumn. Entry i here answers placeholder nada[i] for i
            // from 0 to 6, the only indexes that reach the generic branch.
            string nada_cliente_bd = "cliente_codigo;cliente_nombre;cliente_razonSocial;cliente_identificacionFiscal;cliente_calleFact;cliente_localidadFact;cliente_provinciaFact";
            string nada_proveedor_bd = "proveedor_codigo;proveedor_nombre;proveedor_razonSocial;proveedor_identificacionFiscal;proveedor_calle;proveedor_localidad;proveedor_provincia";

            string[] nada = nada_cliente.Split(new char[] { ';' });
            string[] nada_bd = null;

            // The customer lookup runs before the supplier one, so with both codes set nada_bd
            // ends up as the supplier column list.
            if (cod_cli != 0)
            {
                nada_bd = nada_cliente_bd.Split(new char[] { ';' });
                cliente = new ErpCliente();
                cliente.Query.Where(cliente.Query.ClienteCodigo == cod_cli);
                datos = cliente.Query.Load();

            }

            if (cod_pro != 0)
            {
                nada_bd = nada_proveedor_bd.Split(new char[] { ';' });
                proveedor = new ErpProveedor();
                proveedor.Query.Where(proveedor.Query.ProveedorCodigo == cod_pro);
                datos = proveedor.Query.Load();
            }

            // With nothing loaded the loop is skipped entirely and every placeholder, including
            // work-order ones, stays in the text.
            if (datos)
            {

                for (int i = 0; i < nada.Length; i++)
                {
                    // Voucher placeholders are replaced only when a customer was requested. With a
                    // supplier alone they are left as written.
                    if (nada[i] == "Cliente_Bono_Contratado" || nada[i] == "Cliente_Bono_Consumido" || nada[i] == "Cliente_Bono_Disponible" || nada[i] == "Cliente_Bono_Desglose")
                    {
                        if (cliente != null)
                        {
                            // Remaining hours are total contracted minus total consumed, each read
                            // from its own view. A missing view row counts as 0.
                            if ("Cliente_Bono_Disponible" == nada[i])
                            {

                                decimal disponible = (decimal)0;
                                ErpVistaBonoTotal bt = new ErpVistaBonoTotal();
                                bt.Query.Where(bt.Query.ClienteId == cliente.ClienteId.GetValueOrDefault());
                                if (bt.Query.Load())
                                {
                                    disponible = bt.TotalBono.GetValueOrDefault();
                                }

                                decimal consumido = (decimal)0;
                                ErpVistaBonoConsumido bc = new ErpVistaBonoConsumido();
                                bc.Query.Where(bc.Query.ClienteFk == cliente.ClienteId.GetValueOrDefault());
                                if (bc.Query.Load())
                                {
                                    consumido = bc.BonoConsumido.GetValueOrDefault();
                                }


                                // A zero difference goes straight to "00:00". A negative one also
                                // prints "00:00" because formato_hora_resta floors at zero.
                                // Example: 10 contracted and 2.75 consumed gives "07:15".
                                if (disponible - consumido != 0)
                                {
                                    // Both amounts go through the "n4" format and are parsed back
                                    // by formato_hora_resta with the same current culture, so
                                    // group separators and decimal marks round-trip.
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", formato_hora_resta(disponible.ToString("n4"), consumido.ToString("n4")));
                                }
                                else
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", formato_hora("0"));


                            }
                            else if ("Cliente_Bono_Consumido" == nada[i])
                            {
                                ErpVistaBonoConsumido bc = new ErpVistaBonoConsumido();
                                bc.Query.Where(bc.Query.ClienteFk == cliente.ClienteId.GetValueOrDefault());
                                if (bc.Query.Load())
                                {
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", formato_hora(bc.BonoConsumido.GetValueOrDefault().ToString("n4")));
                                }
                                else
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", formato_hora("0"));
                            }
                            else if ("Cliente_Bono_Contratado" == nada[i])
                            {
                                ErpVistaBonoTotal bt = new ErpVistaBonoTotal();
                                bt.Query.Where(bt.Query.ClienteId == cliente.ClienteId.GetValueOrDefault());
                                if (bt.Query.Load())
                                {
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", formato_hora(bt.TotalBono.GetValueOrDefault().ToString("n4")));
                                }
                                else
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", formato_hora("0"));
                            }
                            else
                            {
                                // Breakdown per contracted service, ordered by available hours
                                // ascending. Each row loads its service record and that service's
                                // master record to get the two descriptions shown.
                                ErpVistaBonoServiciosCollection bs = new ErpVistaBonoServiciosCollection();
                                bs.Query.Where(bs.Query.ClienteFk == cliente.ClienteId.GetValueOrDefault());
                                bs.Query.OrderBy(bs.Query.Bonodisponible.Ascending);
                                if (bs.Query.Load())
                                {
                                    string cadena = "";
                                    foreach (ErpVistaBonoServicios item in bs)
                                    {
                                        ErpServicios servicio = new ErpServicios();
                                        servicio.LoadByPrimaryKey(item.Id.GetValueOrDefault());
                                        ErpMaestroServicios maeserv = new ErpMaestroServicios();
                                        maeserv.LoadByPrimaryKey(servicio.ServicioFk.GetValueOrDefault());

                                        // The "Ref:" part with the service's own description is
                                        // added only when that description is non-blank. Otherwise
                                        // only the master description heads the block.
                                        if (servicio.Descripcion != "" && servicio.Descripcion != null && servicio.Descripcion.Trim() != "")
                                            cadena += "<p>" + maeserv.Descripcion + " Ref:" + servicio.Descripcion + "<p>Bono Contratado: " + formato_hora(item.Bono.GetValueOrDefault().ToString("n4")) + "<br>Bono Consumido: " + formato_hora(item.BonoConsumido.GetValueOrDefault().ToString("n4")) + "<br>Bono Disponible: " + formato_hora_resta(item.Bono.GetValueOrDefault().ToString("n4"), item.BonoConsumido.GetValueOrDefault().ToString("n4"));
                                        else
                                            cadena += "<p>" + maeserv.Descripcion + "<p>Bono Contratado: " + formato_hora(item.Bono.GetValueOrDefault().ToString("n4")) + "<br>Bono Consumido: " + formato_hora(item.BonoConsumido.GetValueOrDefault().ToString("n4")) + "<br>Bono Disponible: " + formato_hora_resta(item.Bono.GetValueOrDefault().ToString("n4"), item.BonoConsumido.GetValueOrDefault().ToString("n4"));

                                    }
                                    // The fragment is built as HTML paragraphs and breaks, so the
                                    // template is expected to render HTML. No rows leaves the
                                    // placeholder empty.
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", cadena);
                                }
                                else
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");
                            }
                        }
                    }
                    else if (nada[i] == "numero_parte" || nada[i] == "fecha_parte" || nada[i] == "contacto_parte" || nada[i] == "tipo_parte" || nada[i] == "parte_trabajo" || nada[i] == "parte_duracion" || nada[i] == "parte_atiende" || nada[i] == "parte_realiza")
                    {
                        // The work order is loaded again for each of the eight work-order names it
                        // meets, not once per call.
                        if (parte != -1)
                        {
                            ErpPartesAviso ParteAviso = new ErpPartesAviso();
                            ParteAviso.LoadByPrimaryKey(parte);

                            switch (nada[i])
                            {

                                case "numero_parte":

                                    // GetValueOrDefault means a work order that fails to load
                                    // prints "0" here rather than failing.
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", ParteAviso.ParteId.GetValueOrDefault().ToString());
                                    break;

                                case "fecha_parte":

                                    if (ParteAviso.ParteFechaalta != null)
                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", ParteAviso.ParteFechaalta.GetValueOrDefault().ToShortDateString());
                                    else
                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");

                                    break;

                                case "contacto_parte":

                                    if (ParteAviso.PartePersonaAvisa != null)
                                    {
                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", ParteAviso.PartePersonaAvisa.ToString());
                                    }
                                    else
                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");

                                    break;

                                case "tipo_parte":
                                    if (ParteAviso.ParteTipoFk != null)
                                    {

                                        ErpTipoParte tipo = new ErpTipoParte();
                                        tipo.LoadByPrimaryKey(ParteAviso.ParteTipoFk.GetValueOrDefault());

                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", tipo.TipoParteNombre);
                                    }
                                    else
                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");


                                    break;

                                case "parte_trabajo":
                                    if (ParteAviso.ParteSolucion != null)
                                    {
                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", ParteAviso.ParteSolucion);
                                    }
                                    else
                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");

                                    break;

                                case "parte_duracion":

                                    if (ParteAviso.ParteTiempo != null)
                                    {
                                        // Duration is stored as decimal hours. Example: 1.5
                                        // becomes "01:30".
                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", formato_hora(ParteAviso.ParteTiempo.GetValueOrDefault().ToString("n4")) ?? "");
                                    }
                                    else
                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");

                                    break;

                                case "parte_atiende":
                                    if (ParteAviso.ParteUsuarioCreaId != null)
                                    {
                                        string ncompleto = "";
                                        // Devuelve_datos_empleado hands back the employee's name
                                        // through the out parameter. That name, possibly still "",
                                        // replaces the placeholder.
                                        EmpleadosCN.Devuelve_datos_empleado((int)ParteAviso.ParteUsuarioCreaId.GetValueOrDefault(), out ncompleto);
                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", ncompleto);
                                    }
                                    else
                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");
                                    break;

                                case "parte_realiza":
                                    if (ParteAviso.ParteUsuarioRealizaId != null)
                                    {
                                        string ncompleto = "";
                                        EmpleadosCN.Devuelve_datos_empleado((int)ParteAviso.ParteUsuarioRealizaId.GetValueOrDefault(), out ncompleto);
                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", ncompleto);
                                    }
                                    else
                                        cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");
                                    break;

                            }

                        }
                        else
                        {
                            // Without a work order every work-order placeholder is removed, so no
                            // raw @_..._@ marker reaches the printout.
                            switch (nada[i])
                            {

                                case "numero_parte":
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");
                                    break;

                                case "fecha_parte":
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");
                                    break;

                                case "contacto_parte":
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");
                                    break;

                                case "tipo_parte":
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");
                                    break;

                                case "parte_trabajo":
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");
                                    break;

                                case "parte_duracion":
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");
                                    break;

                                case "parte_atiende":
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");
                                    break;

                                case "parte_realiza":
                                    cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", "");
                                    break;

                            }
                        }
                    }
                    else
                    {
                        // Customer wins over supplier when both objects exist. The column name
                        // comes from nada_bd at the same index as the placeholder.
                        if (cliente != null)
                            cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", cliente.GetColumn(nada_bd[i]).ToString());
                        else if (proveedor != null)
                            cuerpo = cuerpo.Replace("@_" + nada[i] + "_@", proveedor.GetColumn(nada_bd[i]).ToString());
                    }
                }
            }



            return cuerpo;
        }

        /// <summary>
        /// Converts a decimal-hours string to "HH:MM", returning "00:00" for zero or negative
        /// input. Any leftover whole seconds round the minutes up. Example: "0.2505" is 15 min 1.8
        /// s, Seconds is 1, so the result is "00:16". Hours are taken from TotalHours, so values
        /// over a day keep counting, e.g. 30.25 gives "30:15".
        /// </summary>
        public static string formato_hora(string hora)
        {
            // Parsing uses the current culture, matching the "n4" strings callers build. A
            // non-numeric string throws a FormatException here.
            if (Convert.ToDecimal(hora) <= 0)
            {
                return "00:00";
            }
            else
            {
                TimeSpan horas_t = TimeSpan.FromHours(Convert.ToDouble(hora));

                // Only the Seconds component is checked, so a remainder under one second does not
                // bump the minute.
                if (horas_t.Seconds > 0)
                    horas_t = horas_t.Add(TimeSpan.FromMinutes(1));

                return string.Format("{0:00}:{1:00}", (int)horas_t.TotalHours, horas_t.Minutes);
            }
        }


        /// <summary>
        /// Same HH:MM formatting as formato_hora, applied to contracted minus consumed. Any result
        /// at or below zero becomes "00:00". Example: "8.0000" and "3.2500" give 4.75 h, shown as
        /// "04:45".
        /// </summary>
        public static string formato_hora_resta(string hora_contrato, string hora_consumo)
        {
            double contrato = Convert.ToDouble(hora_contrato);
            double consumo = Convert.ToDouble(hora_consumo);

            double resta = contrato - consumo;

            if (resta <= 0)
                return "00:00";
            else
            {
                TimeSpan horas_t = TimeSpan.FromHours(resta);

                if (horas_t.Seconds > 0)
                    horas_t = horas_t.Add(TimeSpan.FromMinutes(1));

                return string.Format("{0:00}:{1:00}", (int)horas_t.TotalHours, horas_t.Minutes);
            }

        }



        /// <summary>
        /// Opens the format administration dialog modally and disposes it. It then reloads the
        /// format list so designs added or removed there show up in cmbDisenos.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Configuracion.frmAdminFormatosImpresos frm = new Configuracion.frmAdminFormatosImpresos();
            frm.ShowDialog();
            frm.Dispose();
            recarga_formatos();
        }

        /// <summary>
        /// Rebuilds the format list for the current subcarpeta. ids_formatos and the combo items
        /// are always appended together, so index i in one matches index i in the other.
        /// </summary>
        private void recarga_formatos()
        {
            ids_formatos.Clear();
            cmbDisenos.Properties.Items.Clear();
            ErpFormatosImpresosCollection formatos = new ErpFormatosImpresosCollection();
            // Only Id and NombreArchivo are selected here. This is why invoice formats are
            // reloaded in full below to read FacturaSinDetalle.
            formatos.Query.Select(formatos.Query.Id, formatos.Query.NombreArchivo);
            formatos.Query.Where(formatos.Query.TipoFormato == subcarpeta);
            if (formatos.Query.Load())
            {
                foreach (ErpFormatosImpresos fm in formatos)
                {
                    // Invoice formats are split by the sin_detalle flag. In "without detail" mode
                    // only formats marked FacturaSinDetalle are listed. Otherwise those marked
                    // true are left out, and null counts as false.
                    if (subcarpeta == "FacturaCliente")
                    {
                        ErpFormatosImpresos ffi = new ErpFormatosImpresos();
                        ffi.LoadByPrimaryKey(fm.Id.GetValueOrDefault());
                        if (sin_detalle)
                        {
                            if (ffi.FacturaSinDetalle.GetValueOrDefault() == true)
                            {
                                ids_formatos.Add(fm.Id.Value);
                                cmbDisenos.Properties.Items.Add(fm.NombreArchivo);
                            }
                        }
                        else
                        {
                            if (ffi.FacturaSinDetalle.GetValueOrDefault() != true)
                            {
                                ids_formatos.Add(fm.Id.Value);
                                cmbDisenos.Properties.Items.Add(fm.NombreArchivo);
                            }
                        }
                    }
                    else
                    {
                        ids_formatos.Add(fm.Id.Value);
                        cmbDisenos.Properties.Items.Add(fm.NombreArchivo);
                    }
                }
                // The first listed design becomes the default and seleccionado is reset to match.
                // This happens only when the query returned rows.
                cmbDisenos.SelectedIndex = 0;
                seleccionado = 0;
            }
        }

        /// <summary>
        /// Keeps seleccionado in step with the user's choice, since other code reads the index from
        /// that field.
        /// </summary>
        private void cmbDisenos_SelectedIndexChanged(object sender, EventArgs e)
        {
            seleccionado = cmbDisenos.SelectedIndex;
        }

        /// <summary>
        /// Picks the default design in cmbDisenos. In "without detail" mode the first format
        /// flagged DefectoSinDetalle is used. Otherwise a user-specific format for this type is
        /// tried first, then one tied to the centre, taken as the series shared by the report's
        /// rows. A format id not in the current list leaves the selection unchanged.
        /// </summary>
        private void selecciona_Informe(int usuario, string tipo)
        {
            ErpFormatosImpUsuariosCollection col;

            if (sin_detalle)
            {
                ErpFormatosImpresos xxx = new ErpFormatosImpresos();
                xxx.Query.es.Top = 1;
                xxx.Query.Where(xxx.Query.DefectoSinDetalle == true && xxx.Query.DefectoSinDetalle.IsNotNull());
                if (xxx.Query.Load())
                {
                    int idx = ids_formatos.IndexOf(xxx.Id.Value);
                    if (idx != -1)
                        cmbDisenos.SelectedIndex = idx;
                }
            }
            else
            {
                col = new ErpFormatosImpUsuariosCollection();
                // IdFormato -1 rows are excluded, so such entries never act as a user preference.
                // When several match, col[0] is used.
                col.Query.Where(col.Query.TipoFormato == tipo && col.Query.IdUsuario == usuario && col.Query.IdFormato != -1);

                if (col.Query.Load())
                {

                    int idx = ids_formatos.IndexOf(col[0].IdFormato.Value);
                    if (idx != -1)
                        cmbDisenos.SelectedIndex = idx;
                }
                else
                {
                    // obtener_datos returns "" when the rows have mixed series, and the centre
                    // lookup is then skipped.
                    string centro = obtener_datos(reporte, subcarpeta).Trim();

                    if (centro != "")
                    {
                        col.QueryReset();
                        col.Query.Where(col.Query.TipoFormato == tipo && col.Query.Centro == centro && col.Query.IdFormato != -1);
                        if (col.Query.Load())
                        {
                            int idx = ids_formatos.IndexOf(col[0].IdFormato.Value);
                            if (idx != -1)
                                cmbDisenos.SelectedIndex = idx;
                        }
                    }


                }
                // For work orders the order's state decides the design after the user or centre
                // choice, so it replaces that choice when a flagged format exists. A finished
                // order uses the AvisoCerrado format and any other state uses the AvisoAbierto
                // one.
                if ("PartesAviso" == subcarpeta)
                {

                    if (parte_id != -1)
                    {
                        ErpPartesAviso parte = new ErpPartesAviso();
                        parte.LoadByPrimaryKey(parte_id);

                        if (EstadoPartesAvisoCN.EstadoFinalizado() == parte.ParteEstadoId.GetValueOrDefault())
                        {
                            ErpFormatosImpresos ffi = new ErpFormatosImpresos();
                            ffi.Query.es.Top = 1;
                            ffi.Query.Where(ffi.Query.AvisoCerrado == true && ffi.Query.AvisoCerrado.IsNotNull());
                            if (ffi.Query.Load())
                            {
                                int idx = ids_formatos.IndexOf(ffi.Id.Value);
                                cmbDisenos.SelectedIndex = idx;

                            }
                        }
                        else
                        {
                            ErpFormatosImpresos ffi = new ErpFormatosImpresos();
                            ffi.Query.es.Top = 1;
                            ffi.Query.Where(ffi.Query.AvisoAbierto == true && ffi.Query.AvisoCerrado.IsNotNull());
                            if (ffi.Query.Load())
                            {
                                int idx = ids_formatos.IndexOf(ffi.Id.Value);
                                cmbDisenos.SelectedIndex = idx;
                            }


                        }

                    }


                }
            }
        }
        /// <summary>
        /// After the user confirms DialogoAbre, scans the current user's personal certificate store
        /// read-only. It takes the first certificate that has a private key, or shows a message
        /// when none exists.
        /// </summary>
        private void Firma_PDF(string Origen)
        {
            if (DialogoAbre.ShowDialog() == DialogResult.OK)
            {
                X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2 certificate = null;
                if (store.Certificates != null)
                {

                    X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        X509Certificate2 current = enumerator.Current;
                        if (current.HasPrivateKey)
                        {
                            certificate = current;
                            break;
                        }
                    }
                }

                if (certificate == null)
                    MessageBox.Show("No posee certificados personal con clave privada");
                else
                {

                    MessageBox.Show("Proceso finalizado");
                }


            }
        }

        /// <summary>
        /// Returns the series shared by every row in the report's DataSource for the given document
        /// type, or "" when rows differ, the collection is empty or the type is not handled.
        /// Example: series "A","A" gives "A", and "A","B" gives "". Because "" means "not set yet",
        /// a leading row with a blank series is skipped over.
        /// </summary>
        private string obtener_datos(XtraReport reporte, string subcarpeta)
        {
            string retorno = "";

            switch (subcarpeta)
            {
                case "AlbaranCliente":

                    // The cast assumes the report was bound to this collection type. A different
                    // DataSource type throws InvalidCastException.
                    ErpAlbaranClienteCollection alb = (ErpAlbaranClienteCollection)reporte.DataSource;
                    foreach (ErpAlbaranCliente item in alb)
                    {
                        if (retorno == "")
                            retorno = item.AlbaranClienteSerie;
                        else
                        {
                            if (retorno != item.AlbaranClienteSerie)
                            {
                                retorno = "";
                                break;
                            }
                        }
                    }

                    break;
                case "PedidoCliente":
                    ErpPedidoClienteCollection ped = (ErpPedidoClienteCollection)reporte.DataSource;
                    foreach (ErpPedidoCliente item in ped)
                    {
                        if (retorno == "")
                            retorno = item.PedidoClienteSerie;
                        else
                        {
                            if (retorno != item.PedidoClienteSerie)
                            {
                                retorno = "";
                                break;
                            }
                        }
                    }
                    break;
                case "Presupuesto":
                    // Quotes may be bound either to the plain quote collection or to the breakdown
                    // view. The failed cast is what sends control to the catch block, which reads
                    // the view instead.
                    try
                    {
                        ErpPresupuestoCollection presu = (ErpPresupuestoCollection)reporte.DataSource;
                        foreach (ErpPresupuesto item in presu)
                        {
                            if (retorno == "")
                                retorno = item.PresupuestoSerie;
                            else
                            {
                                if (retorno != item.PresupuestoSerie)
                                {
                                    retorno = "";
                                    break;
                                }
                            }
                        }
                    }
                    catch
                    {
                        ErpVistaPresupuestoDesgloseCollection presu = (ErpVistaPresupuestoDesgloseCollection)reporte.DataSource;
                        foreach (ErpVistaPresupuestoDesglose item in presu)
                        {
                            if (retorno == "")
                                retorno = item.PresupuestoSerie;
                            else
                            {
                                if (retorno != item.PresupuestoSerie)
                                {
                                    retorno = "";
                                    break;
                                }
                            }
                        }
                    }
                    break;

                // Invoices use SerieFactura instead of a "...Serie" property but follow the same
                // all-rows-agree rule.
                case "FacturaCliente":
                    ErpFacturasEmitidasCollection fac = (ErpFacturasEmitidasCollection)reporte.DataSource;
                    foreach (ErpFacturasEmitidas item in fac)
                    {
                        if (retorno == "")
                            retorno = item.SerieFactura;
                        else
                        {
                            if (retorno != item.SerieFactura)
                            {
                                retorno = "";
                                break;
                            }
                        }
                    }
                    break;
            }

            return retorno;
        }

        /// <summary>
        /// Asks for the number of copies on the touch numeric keypad. entero limits input to whole
        /// numbers, and tCopias changes only when the keypad closes with OK.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.FrmTecladoNumerico frm = new Genericas.FrmTecladoNumerico();
            frm.entero = true;
            if (frm.ShowDialog()== DialogResult.OK)
            {
                tCopias.Text = frm.numero;
            }
            frm.Dispose();
        }
        /// <summary>
        /// Prints without user interaction. It selects the design whose file name equals
        /// archivorepxsinruta and targets the stored printer with the margin warning off. It then
        /// loads the layout bytes of the format whose id sits at the same index in ids_formatos.
        /// Finally it forces the printer option and closes the form with OK.
        /// </summary>
        private void imprime_desde_demon()
        {
            // IndexOf returns -1 when that file name is not listed, and the ids_formatos lookup
            // below then uses that index.
            int idx = cmbDisenos.Properties.Items.IndexOf(archivorepxsinruta);
            cmbDisenos.SelectedIndex = idx;
            reporte.PrinterName = impresora;
            reporte.ShowPrintMarginsWarning = false;
            reporte.CreateDocument();
            ErpFormatosImpresos tFormatosimpresos = new ErpFormatosImpresos();
            if (tFormatosimpresos.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
            {
                // The format's layout is kept in the database as a byte array and handed to the
                // report through a memory stream.
                MemoryStream ms = new MemoryStream(tFormatosimpresos.Archivo);
                reporte.LoadLayout(ms);

            }

            // Checking RadioImpresora before calling Opcion_Impresion selects the printer route.
            // Setting DialogResult tells the caller the print ran.
            RadioImpresora.Checked = true;
            Opcion_Impresion("");
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }


   
        /// <summary>
        /// Standard form cleanup. The container holding designer components is released only when
        /// disposing managed resources, then the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
