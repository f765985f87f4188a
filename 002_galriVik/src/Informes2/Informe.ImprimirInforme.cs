/*
 * Emails customer invoices as PDF attachments in one of three ways. With one id, the report
 * already held in reporte is exported and sent, zipped for customers that ClienteCN.Es_Cliente_zip
 * flags. With several ids, each invoice is rendered with a fresh InformeFacturaCliente from the
 * layout chosen in cmbDisenos, either one email per invoice (sin_agrupacion) or one email per
 * group of invoices sharing an address, bundled into a zip unless sin_comprimir is set. Form state
 * read throughout includes subcarpeta, Cod_clientes, ids_formatos and Correos, which is read at
 * the same index as ids_Docs. Multi-invoice results are gathered line by line in frmVisorErrores
 * and shown at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraReports.UI;

using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraScheduler;
using System.Management;
using System.Drawing.Printing;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraPrinting;
using galriVik.Comunes;
using TiendaCorreo;
using DevExpress.XtraRichEdit;
using BusinessObjects;
using Ionic.Zip;


namespace galriVik.Informes2 {
    public partial class ImprimirInforme : ControlFormulario.FormBase {

        /// <summary>
        /// In every path the frmCorreo dialog is shown before any mail goes out, and nothing is
        /// sent unless the user confirms it with OK.
        /// </summary>
        private void Envio_de_Facturas_agrupadas_por_email(List<int> ids_Docs, string diseño)
        {
            // With a single id the existing reporte is exported as it stands; no layout is loaded
            // from ErpFormatosImpresos.
            if (ids_Docs.Count == 1)
            {
                TipoDocplantilla = "FACTUCLI";
                id_doc_plantilla = ids_Docs[0];
                // For one invoice the dialog is opened for the customer code in Cod_clientes[0]
                // with false, whereas the multi-customer case below passes an empty code and true.
                galriVik.Comunes.frmCorreo fcorreo = new galriVik.Comunes.frmCorreo(Cod_clientes[0],false);
                fcorreo.correo = "";
                fcorreo.asunto = "Documento adjunto: " + subcarpeta;
                // The default body is replaced only when devuelve_cuerpo_mensaje returns something
                // other than blanks; a result of "   " keeps the default text.
                string texto = "Envío automatizado, documento adjunto " + subcarpeta;
                string cuerpo = devuelve_cuerpo_mensaje(subcarpeta);
                if (cuerpo.Trim() != "") texto = cuerpo;
                fcorreo.mensaje = texto;
                List<string> ficheros = new List<string>();
                List<string> ficheros_tmp = new List<string>();
                // Both lists go in empty; ficheros then serves as the attachment list, and every
                // path left in ficheros_tmp is deleted at the end of this branch, whether the mail
                // is sent or cancelled.
                comprueba_documental(ids_Docs[0], "FACTUCLI", ficheros, ficheros_tmp);
                fcorreo.ShowDialog();
                fcorreo.Dispose();
                if (fcorreo.DialogResult == DialogResult.OK)
                {
                    string ruta_tmp = "";
                    ErpFacturasEmitidas fact = new ErpFacturasEmitidas();
                    // When the invoice loads, the temp name is built from series, number,
                    // ejercicio and user id, e.g. series A, number 15, ejercicio 3, user 4 gives
                    // Factura_A_15_3_tmp4.pdf in the startup folder. The user suffix keeps users
                    // who share that folder from writing the same file.
                    if (fact.LoadByPrimaryKey(ids_Docs[0])) ruta_tmp = Application.StartupPath + @"\Factura_" + fact.SerieFactura + "_" + fact.NumeroFactura.ToString() + "_" + fact.EjercicioFactura.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
                    else ruta_tmp = Application.StartupPath + @"\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
                    // Any file left with this name is removed first, so ExportToPdf writes a new
                    // file.
                    if (File.Exists(ruta_tmp))
                    {
                        File.Delete(ruta_tmp);
                    }
                    delete_zip(Application.StartupPath + @"\Factura_" + fact.NumeroFactura.ToString() + "_" + fact.EjercicioFactura.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
                    reporte.ExportToPdf(ruta_tmp);

                    // For zip customers the PDF is packed at the root of the archive (the empty
                    // folder argument to AddFile), and ruta_tmp is switched to the .zip path, so
                    // only the zip is attached, not the PDF.
                    if(fact.CodCliente.HasValue && ClienteCN.Es_Cliente_zip(fact.CodCliente.ToString())){
                        ruta_tmp = Application.StartupPath + @"\Factura_" + fact.SerieFactura + "_" + fact.NumeroFactura.ToString() + "_" + fact.EjercicioFactura.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip";
                        ZipFile zips = new ZipFile();
                        zips.AddFile(Application.StartupPath + @"\Factura_" + fact.SerieFactura + "_" + fact.NumeroFactura.ToString() + "_" + fact.EjercicioFactura.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf", "");
                        zips.Save(ruta_tmp);
                    }

                    ficheros.Add(ruta_tmp);

                    // DoEvents lets the label repaint before the send call blocks the UI thread.
                    lblmsg.Text = "Enviando correo a : " + fcorreo.correo;
                    Application.DoEvents();

                    // Template values in the body are filled for this invoice's customer code
                    // before sending.
                    fcorreo.mensaje = Sustituye_Valores_Plantilla(fcorreo.mensaje, fact.CodCliente.Value, 0, -1);

                    // EnviarCorreo wants the numeric customer id, so it is looked up from the
                    // customer code.
                    int id_cli = TiendaNegocio.ClienteCN.devuelve_id_cliente(fact.CodCliente.Value.ToString());
                    // When Existe_cfg finds imaldanex.cfg, Condiciones Factura.pdf in the startup
                    // folder is attached too; if that file is missing it is simply left out.
                    if (Existe_cfg("imaldanex.cfg"))
                    {
                        string nom_condiciones = Application.StartupPath + @"\Condiciones Factura.pdf";
                        if (File.Exists(nom_condiciones))
                        {
                            ficheros.Add(nom_condiciones);
                        }
                    }
                    // No try block wraps this send, so an exception leaves the method here and the
                    // ficheros_tmp cleanup below does not run.
                    CorreoCN.EnviarCorreo(fcorreo.correo, ficheros, fcorreo.mensaje, fcorreo.asunto, subcarpeta,  fcorreo.cc, fcorreo.bcc,  id_cli, -1, fcorreo.email_envio);
                    lblmsg.Text = "Correo enviado";

                    // MarcaEnvio takes a list, so the single id is wrapped; a null IdFactura
                    // becomes 0.
                    List<int> seleccionados = new List<int>();
                    seleccionados.Add(fact.IdFactura.GetValueOrDefault());
                    TiendaCorreo.CorreoCN.MarcaEnvio(seleccionados);
                    Application.DoEvents();
                }
                // Each delete sits in its own try, so one locked or missing file does not stop the
                // rest from being removed.
                foreach (string str in ficheros_tmp)
                {
                    try
                    {
                        File.Delete(str);
                    }
                    catch
                    {
                    }
                }
            }
            else //Agrupación de facturas por emails
            {
                // The layout bytes are loaded once into this stream and reused for every invoice
                // in the loop.
                MemoryStream gridStream;

                // sin_agrupacion sends one email per invoice; the else branch merges invoices that
                // share an address into one email.
                if (sin_agrupacion)
                {
                    ErpFormatosImpresos form = new ErpFormatosImpresos();

                    // The layout id is picked from ids_formatos by the combo's selected index. If
                    // it fails to load, the method returns before any dialog or send.
                    if (form.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                    {
                        gridStream = new MemoryStream(form.Archivo);
                    }
                    else
                    {
                        MessageBox.Show("Error cargando formato");
                        return;
                    }

                    ErpFacturasEmitidasCollection con = new ErpFacturasEmitidasCollection();
                    // When every id belongs to one customer, the dialog opens for Cod_clientes[0]
                    // and the address the user enters is used for every mail. Otherwise each mail
                    // goes to Correos[x].
                    bool hay_un_mismo_cliente = con.CustomClienteUnico(ids_Docs);

                    galriVik.Comunes.frmCorreo fcorreo;
                    if (!hay_un_mismo_cliente) fcorreo = new galriVik.Comunes.frmCorreo("",true);
                    else fcorreo = new galriVik.Comunes.frmCorreo(Cod_clientes[0],false);

                    fcorreo.correo = "";
                    fcorreo.asunto = "Documento adjunto: " + subcarpeta;
                    string texto = "Envío automatizado, documento adjunto " + subcarpeta;
                    string cuerpo = devuelve_cuerpo_mensaje(subcarpeta);
                    if (cuerpo.Trim() != "") texto = cuerpo;
                    fcorreo.mensaje = texto;

                    List<string> ficheros = new List<string>();

                    fcorreo.ShowDialog();
                    fcorreo.Dispose();

                    // The viewer collects one line per send attempt and is shown after the loop
                    // only when its muestra flag is set.
                    galriVik.Genericas.frmVisorErrores visorerrores = new galriVik.Genericas.frmVisorErrores();
                    visorerrores.Errores.Clear();

                    if (fcorreo.DialogResult == DialogResult.OK)
                    {
                        // The confirmed body is kept apart because fcorreo.mensaje is reset from
                        // it at the start of each pass.
                        string cuerpociclo = fcorreo.mensaje;
                        string ruta = "";
                        // One report object serves the whole loop. ClearContent and a fresh
                        // LoadLayout on each pass keep the previous invoice's pages out of the
                        // next PDF.
                        galriVik.Informes2.FacturaCliente.InformeFacturaCliente reporteNew2 = new Informes2.FacturaCliente.InformeFacturaCliente();
                        ErpFacturasEmitidasCollection facturas = new ErpFacturasEmitidasCollection();
                        lblmsg.Text = "Enviando correos...";

                        for (int x = 0; x < ids_Docs.Count; x++)
                        {

                            // QueryReset drops the previous query, so the collection then holds
                            // only the invoice loaded for this pass.
                            facturas.QueryReset();
                            List<int> lst_fac_tmp = new List<int>();
                            fcorreo.mensaje = cuerpociclo;
                            ficheros.Clear();
                            // If the invoice cannot be loaded, the path falls back to the
                            // subcarpeta name and lst_fac_tmp stays empty, so nothing is marked as
                            // sent for that pass.
                            if (facturas.Custom_Carga_Lista_Facturas_Delegaciones_por_id(ids_Docs[x].ToString()))
                            {
                                ruta = Application.StartupPath + @"\Factura_" + ((ErpFacturasEmitidas)facturas[0]).SerieFactura + "_" + ((ErpFacturasEmitidas)facturas[0]).NumeroFactura.ToString() + "_" + ((ErpFacturasEmitidas)facturas[0]).EjercicioFactura.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
                                try { lst_fac_tmp.Add(((ErpFacturasEmitidas)facturas[0]).IdFactura.GetValueOrDefault()); } catch { }
                            }
                            else
                            {
                                ruta = Application.StartupPath + @"\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
                            }

                            if (File.Exists(ruta))
                            {
                                File.Delete(ruta);
                            }

                            reporteNew2.DataSource = facturas;
                            reporteNew2.RequestParameters = false;
                            reporteNew2.PrintingSystem.ClearContent();
                            // LoadLayout reads from the stream's current position, so the stream
                            // is rewound to the start before every load.
                            gridStream.Position = 0;
                            reporteNew2.LoadLayout(gridStream);
                            // Each PDF uses the same printer setting as the main reporte.
                            reporteNew2.PrinterName = reporte.PrinterName;
                            reporteNew2.ExportToPdf(ruta);
                            ficheros.Add(ruta);

                            // Correos is read at index x, so it must line up entry by entry with
                            // ids_Docs.
                            if (!hay_un_mismo_cliente) fcorreo.correo = Correos[x];
                            lblmsg.Text = "Enviando correo A:  " + fcorreo.correo + ".   Fac:  " + ((ErpFacturasEmitidas)facturas[0]).SerieFactura + "_" + ((ErpFacturasEmitidas)facturas[0]).NumeroFactura.ToString() + "_" + ((ErpFacturasEmitidas)facturas[0]).EjercicioFactura.ToString();
                            Application.DoEvents();


                            // A failed send is written to the viewer and the loop moves on.
                            // MarcaEnvio is reached only after EnviarCorreo returns without
                            // throwing.
                            try
                            {
                                if (Existe_cfg("imaldanex.cfg"))
                                {
                                    string nom_condiciones = Application.StartupPath + @"\Condiciones Factura.pdf";
                                    if (File.Exists(nom_condiciones))
                                    {
                                        ficheros.Add(nom_condiciones);
                                    }
                                }
                                // The customer id comes from the first row of the loaded
                                // collection.
                                int clie = TiendaNegocio.ClienteCN.devuelve_id_cliente(((ErpFacturasEmitidas)facturas[0]).CodCliente.Value.ToString());


                                CorreoCN.EnviarCorreo(fcorreo.correo, ficheros, fcorreo.mensaje, fcorreo.asunto, subcarpeta,  fcorreo.cc, fcorreo.bcc,  clie, -1, fcorreo.email_envio);
                                visorerrores.Nueva_Linea(fcorreo.correo + "-> Envío OK");

                                CorreoCN.MarcaEnvio(lst_fac_tmp);
                            }
                            catch
                            {
                                visorerrores.Nueva_Linea(fcorreo.correo + "-> ERROR enviando el correo ");
                            }
                        }

                        lblmsg.Text = "Envío de correo finalizado";
                        Application.DoEvents();
                        // The viewer is disposed only when it was shown.
                        if (visorerrores.muestra)
                        {
                            visorerrores.ShowDialog();
                            visorerrores.Dispose();
                        }
                        visorerrores = null;
                    }
                }
                else
                {
                    ErpFacturasEmitidasCollection con = new ErpFacturasEmitidasCollection();
                    bool hay_un_mismo_cliente = con.CustomClienteUnico(ids_Docs);

                    galriVik.Comunes.frmCorreo fcorreo;
                    if (!hay_un_mismo_cliente) fcorreo = new galriVik.Comunes.frmCorreo("",true);
                    else fcorreo = new galriVik.Comunes.frmCorreo(Cod_clientes[0],false);

                    fcorreo.correo = "";
                    fcorreo.asunto = "Documento adjunto: " + subcarpeta;
                    string texto = "Envío automatizado, documento adjunto " + subcarpeta;
                    string cuerpo = devuelve_cuerpo_mensaje(subcarpeta);
                    if (cuerpo.Trim() != "") texto = cuerpo;
                    fcorreo.mensaje = texto;

                    List<string> ficheros = new List<string>();

                    fcorreo.ShowDialog();
                    fcorreo.Dispose();

                    galriVik.Genericas.frmVisorErrores visorerrores = new galriVik.Genericas.frmVisorErrores();
                    visorerrores.Errores.Clear();

                    if (fcorreo.DialogResult == DialogResult.OK)
                    {
                        string cuerpociclo = fcorreo.mensaje;
                        string ruta = "";
                        galriVik.Informes2.FacturaCliente.InformeFacturaCliente reporteNew2 = new Informes2.FacturaCliente.InformeFacturaCliente();
                        ErpFacturasEmitidasCollection facturas = new ErpFacturasEmitidasCollection();
                        lblmsg.Text = "Enviando correos...";

                        // Holds the ids already covered by an earlier group, so each invoice goes
                        // out in at most one email.
                        List<int> ids_solo_enviados = new List<int>();

                        for (int x = 0; x < ids_Docs.Count; x++)
                        {

                            // devuelve_ids_mismo_Correo receives Correos[x], the full Correos list
                            // and ids_Docs, and its result is added to ids_solo_enviados after the
                            // send. For example, if for ids [10,11,12] with addresses [a,b,a] it
                            // returns [10,12] at x=0, then x=2 is skipped and only x=1 sends
                            // again.
                            if (ids_solo_enviados.IndexOf(ids_Docs[x])==-1)
                            {
                                // Distinct customer ids in the group are gathered here and passed
                                // as a list to EnviarCorreo.
                                List<int> ids_clientes = new List<int>();
                                List<int> mismo_correo = devuelve_ids_mismo_Correo(Correos[x], Correos, ids_Docs);
                                facturas.QueryReset();
                                List<int> lst_fac_tmp = new List<int>();
                                fcorreo.mensaje = cuerpociclo;
                                ficheros.Clear();
                                // Each group reuses one zip name per user, so the previous group's
                                // archive is cleared before a new ZipFile is built.
                                delete_zip(Application.StartupPath + @"\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
                                ZipFile zips = new ZipFile();

                                for (int y = 0; y < mismo_correo.Count; y++)
                                {
                                    if (facturas.Custom_Carga_Lista_Facturas_Delegaciones_por_id(mismo_correo[y].ToString()))
                                    {
                                        ruta = Application.StartupPath + @"\Factura_" + ((ErpFacturasEmitidas)facturas[0]).SerieFactura + "_" + ((ErpFacturasEmitidas)facturas[0]).NumeroFactura.ToString() + "_" + ((ErpFacturasEmitidas)facturas[0]).EjercicioFactura.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
                                        try { lst_fac_tmp.Add(((ErpFacturasEmitidas)facturas[0]).IdFactura.GetValueOrDefault()); } catch { }
                                        ErpCliente cli = new ErpCliente();
                                        // The customer record is looked up by code to get its
                                        // ClienteId. Contains stops a customer with several
                                        // invoices in the group from being added twice.
                                        cli.Query.Where(cli.Query.ClienteCodigo == ((ErpFacturasEmitidas)facturas[0]).CodCliente);
                                        if (cli.Query.Load())
                                        {
                                            if (!ids_clientes.Contains(cli.ClienteId.GetValueOrDefault())) ids_clientes.Add(cli.ClienteId.GetValueOrDefault());
                                        }
                                    }
                                    else ruta = Application.StartupPath + @"\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
                                    if (File.Exists(ruta))
                                    {
                                        File.Delete(ruta);
                                    }

                                    reporteNew2.DataSource = facturas;
                                    reporteNew2.RequestParameters = false;
                                    reporteNew2.PrintingSystem.ClearContent();
                                    // Here the layout is read from the database again for every
                                    // invoice. A load failure returns from the whole method
                                    // mid-run, so later groups are not sent and the viewer is not
                                    // shown.
                                    ErpFormatosImpresos form = new ErpFormatosImpresos();
                                    if (form.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                                    {
                                        MemoryStream gridStream3 = new MemoryStream(form.Archivo);
                                        reporteNew2.LoadLayout(gridStream3);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Error cargando formato");
                                        return;
                                    }
                                    reporteNew2.PrinterName = reporte.PrinterName;
                                    reporteNew2.ExportToPdf(ruta);

                                    ficheros.Add(ruta);
                                    // Each PDF is listed as an attachment and also added at the
                                    // root of the group's zip.
                                    zips.AddFile(ruta, "");
                                }
                                // When at least one PDF was added and sin_comprimir is off, the
                                // separate PDFs are dropped from the attachments in favour of the
                                // single saved zip. With sin_comprimir set, the PDFs are attached
                                // one by one.
                                if (zips.Count > 0 && !sin_comprimir)
                                {
                                    ficheros.Clear();
                                    zips.Save(Application.StartupPath + @"\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
                                    zips.Dispose();
                                    zips = null;
                                    ficheros.Add(Application.StartupPath + @"\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
                                }

                                // When the group spans several customers, the address comes from
                                // the first id of the group at index x.
                                if (!hay_un_mismo_cliente) fcorreo.correo = Correos[x];
                                lblmsg.Text = "Enviando correo A:" + fcorreo.correo;
                                Application.DoEvents();


                                try
                                {
                                    if (Existe_cfg("imaldanex.cfg"))
                                    {
                                        string nom_condiciones = Application.StartupPath + @"\Condiciones Factura.pdf";
                                        if (File.Exists(nom_condiciones))
                                        {
                                            ficheros.Add(nom_condiciones);
                                        }
                                    }

                                    // This overload takes the group's list of customer ids rather
                                    // than a single id.
                                    CorreoCN.EnviarCorreo(fcorreo.correo, ficheros, fcorreo.mensaje, fcorreo.asunto, subcarpeta,  fcorreo.cc, fcorreo.bcc,  ids_clientes, -1, fcorreo.email_envio);
                                    visorerrores.Nueva_Linea(fcorreo.correo + "-> Envío OK");
                                    CorreoCN.MarcaEnvio(lst_fac_tmp);
                                }
                                catch
                                {
                                    visorerrores.Nueva_Linea(fcorreo.correo + "-> ERROR enviando el correo ");
                                }
                                // The whole group is recorded as handled even when its send
                                // failed, so a failed group is not tried again at a later index.
                                ids_solo_enviados.AddRange(mismo_correo);
                            }
                        }

                        lblmsg.Text = "Envío de correo finalizado";
                        Application.DoEvents();
                        if (visorerrores.muestra)
                        {
                            visorerrores.ShowDialog();
                            visorerrores.Dispose();
                        }
                        visorerrores = null;
                    }
                }
            }
        }
    }
}
