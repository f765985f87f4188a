/*
 * Sends emails with PDF attachments for two kinds of records: service due-date notices and issued
 * invoices. Each method branches on how many items it gets. With one item, it exports the report
 * already built on the form (reporte) and sends one mail to the address in the mail dialog. With
 * several, it rebuilds a report for each client, using the layout chosen in cmbDisenos, and sends
 * each client a separate mail, logging each outcome in a frmVisorErrores list. Both methods read
 * shared form state: subcarpeta for subject, body and file names, reporte for export and printer,
 * lblmsg for progress, and Cod_clientes, which is indexed in step with ids_Docs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using TiendaNegocio;
using TiendaComun;
using ControlFormulario;
using BusinessObjects;
using galriVik.Comunes;
using TiendaCorreo;
using galriVik.Genericas;
namespace galriVik.TPV
{
    /// <summary>
    /// Clase de impresion para los tpv-tactiles
    /// </summary>
    public partial class ImprimirInformeTactil : FormBase
    {
        /// <summary>
        /// envio de avisos de cobros
        /// </summary>
        /// <param name="vencimiento_Cli"></param>
        /// <param name="diseño"></param>
        private void Envio_Avisos_Cobros(List<List<int>> vencimiento_Cli, string diseño)
        {
            // enviar los correos en rígido
            if (vencimiento_Cli.Count == 1)
            {
                // vencimiento_Cli holds one list of notice ids per client, so this branch has a
                // single group. If its rows do not load, the method returns before any dialog is
                // shown.
                ErpVencimientosServiciosCollection BILL = new ErpVencimientosServiciosCollection();
                if (!BILL.CustomCargarVencimientosGeneradorInformes(vencimiento_Cli[0]))
                    return;

                // Only the first loaded row's client is used for the whole group, both for the
                // dialog and for the attachment name.
                int CltFk = BILL[0].CltFk.Value;
                ErpCliente CLIENT = ClienteCN.Devuelve_Cliente_x_id(CltFk);

                // The dialog opens for this client's code with false. The multi-client branch
                // passes an empty code and true instead.
                frmCorreo FRM = new frmCorreo(CLIENT.ClienteCodigo,false);

                // Any exception while reading the "Emailservicio" column leaves the recipient
                // empty, so the user has to type it in the dialog.
                try
                {
                    string CorreoServicio = (string)BILL[0].GetColumn("Emailservicio");
                    FRM.correo = CorreoServicio;
                }
                catch
                {
                    FRM.correo = "";
                }

                // Subject and default body both name subcarpeta. A non-blank body returned by
                // devuelve_cuerpo_mensaje replaces the default text.
                FRM.asunto = "Documento adjunto: " + this.subcarpeta;
                string mes = "Envío automatizado, documento adjunto " + this.subcarpeta;

                string CuerpoModificado = devuelve_cuerpo_mensaje(this.subcarpeta);

                if (CuerpoModificado.Trim() != "")
                    mes = CuerpoModificado;

                FRM.mensaje = mes;

                List<string> lista = new List<string>();


                // The dialog is modal. Its correo, mensaje, cc, bcc and email_envio values are
                // read after it closes, and only an OK result goes on to build and send.
                FRM.ShowDialog();
                FRM.Dispose();
                if (FRM.DialogResult == DialogResult.OK)
                {

                    string ruta = "";
                    // The temp name is built from the startup folder, "Aviso_Serv_", the client
                    // code, "_tmp" and the user id. For example, client 1234 and user 7 give
                    // "Aviso_Serv_1234_tmp7.pdf". A leftover file is deleted before export.
                    ruta = System.Windows.Forms.Application.StartupPath + "\\Aviso_Serv_" + CLIENT.ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
                    if (File.Exists(ruta))
                    {
                        File.Delete(ruta);
                    }
                    // This exports the report currently loaded on the form; no new report is built
                    // in this branch.
                    reporte.ExportToPdf(ruta);
                    // For zip clients the PDF is packed at the archive root (empty directory name)
                    // into a zip with the same base name. ruta then points at the zip, so only the
                    // archive is attached.
                    if (ClienteCN.Es_Cliente_zip(CLIENT.ClienteCodigo.ToString()))
                    {
                        ruta = Application.StartupPath + "\\Aviso_Serv_" + CLIENT.ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip";
                        Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile();
                        delete_zip(Application.StartupPath + "\\Aviso_Serv_" + CLIENT.ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
                        zip.AddFile(Application.StartupPath + "\\Aviso_Serv_" + CLIENT.ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf", "");
                        zip.Save(ruta);

                    }
                    lista.Add(ruta);


                    // DoEvents lets the label repaint before the send call blocks the UI thread.
                    lblmsg.Text = "Enviando correo a : " + FRM.correo;
                    Application.DoEvents();
                    try
                    {
                        // Placeholders in the body are filled for this client. ClienteCodigo is
                        // parsed as an int, so a non-numeric code throws and lands in the catch
                        // below.
                        FRM.mensaje = Sustituye_Valores_Plantilla(FRM.mensaje, int.Parse(CLIENT.ClienteCodigo), 0);

                        CorreoCN.EnviarCorreo(FRM.correo, lista, FRM.mensaje, FRM.asunto, this.subcarpeta, FRM.cc, FRM.bcc, CLIENT.ClienteId.Value, -1, FRM.email_envio);
                        lblmsg.Text = "Correo enviado";


                        // On success, each notice id in the group is reloaded, stamped with the
                        // current time and Avisado = true, and saved one at a time.
                        for (int i = 0; i < vencimiento_Cli[0].Count; i++)
                        {
                            ErpVencimientosServicios BILLHISTORY = new ErpVencimientosServicios();
                            BILLHISTORY.LoadByPrimaryKey(vencimiento_Cli[0][i]);
                            BILLHISTORY.FechaAviso = DateTime.Now;
                            BILLHISTORY.Avisado = true;
                            BILLHISTORY.Save();
                        }


                    }
                    catch
                    {
                        // Any failure in substitution, sending or the marking loop resets every
                        // notice in the group to not notified with no FechaAviso. This includes
                        // rows that were already marked before the error.
                        lblmsg.Text = "Correo no enviado";

                        for (int i = 0; i < vencimiento_Cli[0].Count; i++)
                        {
                            ErpVencimientosServicios BILLHISTORY = new ErpVencimientosServicios();
                            BILLHISTORY.LoadByPrimaryKey(vencimiento_Cli[0][i]);
                            BILLHISTORY.FechaAviso = null;
                            BILLHISTORY.Avisado = false;
                            BILLHISTORY.Save();
                        }

                    }



                    Application.DoEvents();
                }
            }
            else
            {

                // With several groups, one dialog with an empty client and a blank recipient
                // supplies a shared subject, body template, cc, bcc and sender for all mails.
                frmCorreo FRM = new frmCorreo("", true);
                FRM.correo = "";

                FRM.asunto = "Documento adjunto: " + this.subcarpeta;
                string mes = "Envío automatizado, documento adjunto " + this.subcarpeta;


                string CuerpoModificado = devuelve_cuerpo_mensaje(this.subcarpeta);

                if (CuerpoModificado.Trim() != "")
                    mes = CuerpoModificado;

                FRM.mensaje = mes;

                List<string> lista = new List<string>();

                FRM.ShowDialog();
                FRM.Dispose();

                // Visor collects one line per mail. It is shown at the end only when its muestra
                // flag is set.
                Genericas.frmVisorErrores Visor = new frmVisorErrores();
                Visor.Errores.Clear();
                if (FRM.DialogResult == DialogResult.OK)
                {

                    // men_old keeps the template with its placeholders. Substitution overwrites
                    // FRM.mensaje for each client, so the template is restored at the start of
                    // every pass.
                    string men_old = FRM.mensaje;

                    string ruta = "";

                    // One report instance is reused for all clients. Its data source is reassigned
                    // and its previous content cleared on every pass.
                    galriVik.Informes2.Servicios.VencimientosServicios VencimientosServiciosInformeDevExpress = new galriVik.Informes2.Servicios.VencimientosServicios();

                    ErpVencimientosServiciosCollection BILL = new ErpVencimientosServiciosCollection();
                    lblmsg.Text = "Enviando correos...";
                    for (int i = 0; i < vencimiento_Cli.Count; i++)
                    {
                        // QueryReset clears the previous group's query before reloading. If a
                        // group fails to load, the method returns at once: later groups are not
                        // sent and the summary and viewer at the end are skipped.
                        BILL.QueryReset();
                        if (!BILL.CustomCargarVencimientosGeneradorInformes(vencimiento_Cli[i]))
                            return;


                        int CltFk = BILL[0].CltFk.Value;
                        ErpCliente CLIENT = ClienteCN.Devuelve_Cliente_x_id(CltFk);

                        FRM.mensaje = men_old;
                        lista.Clear();
                        // This branch uses the prefix "vencimiento_Serv_" rather than
                        // "Aviso_Serv_" for its temp files.
                        ruta = Application.StartupPath + "\\vencimiento_Serv_" + CLIENT.ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";

                        if (File.Exists(ruta))
                        {
                            File.Delete(ruta);
                        }

                        // RequestParameters = false lets the export run without asking the user
                        // for report parameters.
                        VencimientosServiciosInformeDevExpress.DataSource = BILL;
                        VencimientosServiciosInformeDevExpress.RequestParameters = false;
                        VencimientosServiciosInformeDevExpress.PrintingSystem.ClearContent();


                        ErpFormatosImpresos DISENO_FACTURA = new ErpFormatosImpresos();

                        // The layout bytes come from the ErpFormatosImpresos row whose id sits at
                        // the combo's selected index in ids_formatos, and they are reloaded for
                        // every client. If that row fails to load, a message box appears and all
                        // remaining clients are abandoned.
                        if (DISENO_FACTURA.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                        {
                            MemoryStream stream = new MemoryStream(DISENO_FACTURA.Archivo);
                            VencimientosServiciosInformeDevExpress.LoadLayout(stream);
                        }
                        else
                        {
                            MessageBox.Show("Error cargando formato");
                            return;
                        }


                        // The printer name is copied from the form's report so that layout and
                        // page settings resolve against the same printer.
                        VencimientosServiciosInformeDevExpress.PrinterName = reporte.PrinterName;


                        // The client's previous zip is removed before export, whether or not the
                        // client is flagged for zipping.
                        delete_zip(System.Windows.Forms.Application.StartupPath + "\\vencimiento_Serv_" + CLIENT.ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
                        VencimientosServiciosInformeDevExpress.ExportToPdf(ruta);

                        if (ClienteCN.Es_Cliente_zip(CLIENT.ClienteCodigo.ToString()))
                        {
                            ruta = Application.StartupPath + "\\vencimiento_Serv_" + CLIENT.ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip";
                            Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile();
                            zip.AddFile(Application.StartupPath + "\\vencimiento_Serv_" + CLIENT.ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf", "");
                            zip.Save(ruta);
                        }
                        lista.Add(ruta);


                        // The recipient comes from Devuelve_Correo_Defecto_Cliente for each
                        // client, so an address typed in the dialog is not used here. Subject, cc
                        // and bcc still come from the dialog.
                        FRM.correo = Devuelve_Correo_Defecto_Cliente(CLIENT.ClienteCodigo);
                        lblmsg.Text = "Enviando correo A:" + FRM.correo;
                        Application.DoEvents();
                        try
                        {
                            FRM.mensaje = Sustituye_Valores_Plantilla(FRM.mensaje, int.Parse(CLIENT.ClienteCodigo), 0);

                            CorreoCN.EnviarCorreo(FRM.correo, lista, FRM.mensaje, FRM.asunto, this.subcarpeta, FRM.cc, FRM.bcc, CLIENT.ClienteId.Value, -1, FRM.email_envio);
                            Visor.Nueva_Linea(FRM.correo + "-> Envío OK");


                            // Marking uses the Id of each loaded row in BILL rather than the ids
                            // passed in.
                            for (int k = 0; k < BILL.Count; k++)
                            {
                                ErpVencimientosServicios BILLHISTORY = new ErpVencimientosServicios();
                                BILLHISTORY.LoadByPrimaryKey(((ErpVencimientosServicios)BILL[k]).Id.Value);
                                BILLHISTORY.FechaAviso = DateTime.Now;
                                BILLHISTORY.Avisado = true;
                                BILLHISTORY.Save();

                            }

                        }
                        catch
                        {
                            // A failed send is logged with its address, and the group's notices
                            // are reset to not notified.
                            Visor.Nueva_Linea(FRM.correo + "-> ERROR enviando el correo ");


                            for (int k = 0; k < BILL.Count; k++)
                            {
                                ErpVencimientosServicios BILLHISTORY = new ErpVencimientosServicios();
                                BILLHISTORY.LoadByPrimaryKey(((ErpVencimientosServicios)BILL[k]).Id.Value);
                                BILLHISTORY.FechaAviso = null;
                                BILLHISTORY.Avisado = false;
                                BILLHISTORY.Save();

                            }

                        }
                    }

                }
                // This summary sits outside the OK block, so it runs even when the dialog was
                // cancelled.
                lblmsg.Text = "Envío de correo finalizado";
                Application.DoEvents();
                if (Visor.muestra)
                {
                    Visor.ShowDialog();
                    Visor.Dispose();
                }
                Visor = null;
            }
        }

        /// <summary>
        /// Envio de facturas
        /// </summary>
        /// <param name="ids_Docs"></param>
        /// <param name="diseño"></param>
        private void Envio_de_Facturas(List<int> ids_Docs, string diseño)
        {
            // enviar los correos en rígido
            if (ids_Docs.Count == 1)
            {
                // Cod_clientes[0] is the client code of the only document, because Cod_clientes is
                // read in step with ids_Docs. The recipient starts blank.
                frmCorreo FRM = new frmCorreo(Cod_clientes[0],false);
                FRM.correo = "";

                FRM.asunto = "Documento adjunto: " + this.subcarpeta;
                string mes = "Envío automatizado, documento adjunto " + this.subcarpeta;

                string CuerpoModificado = devuelve_cuerpo_mensaje(this.subcarpeta);

                if (CuerpoModificado.Trim() != "")
                    mes = CuerpoModificado;

                FRM.mensaje = mes;

                List<string> lista = new List<string>();


                FRM.ShowDialog();
                FRM.Dispose();
                if (FRM.DialogResult == DialogResult.OK)
                {

                    string ruta = "";
                    // The name comes from series, number and fiscal year, so series "A", number
                    // 15, year E and user 7 give "Factura_A_15_E_tmp7.pdf". If the invoice does
                    // not load, the name falls back to subcarpeta.
                    ErpFacturasEmitidas FACTURA = new ErpFacturasEmitidas();
                    if (FACTURA.LoadByPrimaryKey(ids_Docs[0]))
                        ruta = Application.StartupPath + "\\Factura_" + FACTURA.SerieFactura + "_" + FACTURA.NumeroFactura.ToString() + "_" + FACTURA.EjercicioFactura.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
                    else
                        ruta = Application.StartupPath + "\\" + this.subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";

                    if (File.Exists(ruta))
                    {
                        File.Delete(ruta);
                    }
                    // The zip name removed here leaves out the series, unlike the zip name saved
                    // below.
                    delete_zip(System.Windows.Forms.Application.StartupPath + "\\Factura_" + FACTURA.NumeroFactura.ToString() + "_" + FACTURA.EjercicioFactura.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
                    reporte.ExportToPdf(ruta);
                    // Zipping happens only when the invoice has a client code and that client is
                    // flagged for zip delivery.
                    if (FACTURA.CodCliente.HasValue && ClienteCN.Es_Cliente_zip(FACTURA.CodCliente.ToString()))
                    {

                        ruta = Application.StartupPath + "\\Factura_" + FACTURA.SerieFactura + "_" + FACTURA.NumeroFactura.ToString() + "_" + FACTURA.EjercicioFactura.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip";
                        Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile();
                        zip.AddFile(Application.StartupPath + "\\Factura_" + FACTURA.SerieFactura + "_" + FACTURA.NumeroFactura.ToString() + "_" + FACTURA.EjercicioFactura.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf", "");
                        zip.Save(ruta);

                    }
                    lista.Add(ruta);


                    lblmsg.Text = "Enviando correo a : " + FRM.correo;
                    Application.DoEvents();

                    // CodCliente.Value feeds both the template substitution and the lookup of the
                    // client id passed to EnviarCorreo.
                    FRM.mensaje = Sustituye_Valores_Plantilla(FRM.mensaje, FACTURA.CodCliente.Value, 0);

                    int id_cliente = ClienteCN.devuelve_id_cliente(FACTURA.CodCliente.Value.ToString());
                    CorreoCN.EnviarCorreo(FRM.correo, lista, FRM.mensaje, FRM.asunto, this.subcarpeta, FRM.cc, FRM.bcc, id_cliente, -1, FRM.email_envio);


                    // MarcaEnvio receives a list holding this one invoice id, or 0 if IdFactura is
                    // null. Nothing here catches exceptions, so a send failure goes to the caller
                    // and the invoice is not marked.
                    List<int> Ids = new List<int>();
                    Ids.Add(FACTURA.IdFactura.GetValueOrDefault());
                    CorreoCN.MarcaEnvio(Ids);

                    lblmsg.Text = "Correo enviado";
                    Application.DoEvents();
                }
            }
            else
            {
                ErpFacturasEmitidasCollection FACTURAS = new ErpFacturasEmitidasCollection();
                // Comprobamos si son todas del mismo cliente

                bool mismo_cliente = FACTURAS.CustomClienteUnico(ids_Docs);

                // When all documents share one client, the dialog opens for the first client's
                // code and its typed recipient is kept for every mail. Otherwise the recipient is
                // blank and per-client defaults are filled in later.
                frmCorreo FRM;
                if (!mismo_cliente)
                    FRM = new frmCorreo("", true);
                else
                    FRM = new frmCorreo(Cod_clientes[0],false);


                FRM.correo = "";

                FRM.asunto = "Documento adjunto: " + this.subcarpeta;
                string mes = "Envío automatizado, documento adjunto " + this.subcarpeta;

                string CuerpoModificado = devuelve_cuerpo_mensaje(this.subcarpeta);

                if (CuerpoModificado.Trim() != "")
                    mes = CuerpoModificado;

                FRM.mensaje = mes;

                List<string> lista = new List<string>();

                FRM.ShowDialog();
                FRM.Dispose();

                Genericas.frmVisorErrores Visor = new frmVisorErrores();
                Visor.Errores.Clear();
                if (FRM.DialogResult == DialogResult.OK)
                {

                    string men_old = FRM.mensaje;

                    string ruta = "";

                    galriVik.Informes2.FacturaCliente.InformeFacturaCliente InformeDevExpress = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();

                    ErpFacturasEmitidasCollection facturaEmitida_varios = new ErpFacturasEmitidasCollection();
                    lblmsg.Text = "Enviando correos...";


                    // Recorre los documentos y compara si el codigo de cliente es el mismo
                    List<int> procesados = new List<int>();
                    // Each document not yet processed starts a group of the ids returned by
                    // devuelve_ids_mismo_Cliente for its client code, and the whole group goes in
                    // one mail. For example, ids [10,11,12] with codes ["5","8","5"] send 10 and
                    // 12 at i = 0 (if the helper returns the ids matching "5") and 11 at i = 1,
                    // and i = 2 is skipped because 12 is already in procesados.
                    for (int i = 0; i < ids_Docs.Count; i++)
                    {
                        if (procesados.IndexOf(ids_Docs[i])==-1)
                        {
                            List<int> mismos = devuelve_ids_mismo_Cliente(Cod_clientes[i], Cod_clientes, ids_Docs);
                            facturaEmitida_varios.QueryReset();

                            List<int> codigos_factura = new List<int>();

                            FRM.mensaje = men_old;
                            lista.Clear();

                            // Every group reuses the same zip name, built from subcarpeta and the
                            // user id, so the previous group's archive is deleted first.
                            delete_zip(System.Windows.Forms.Application.StartupPath + "\\" + this.subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");

                            Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile();

                            for (int j = 0; j < mismos.Count; j++)
                            {


                                // Each invoice id is loaded on its own, and item [0] of the
                                // collection supplies the name, id and client code for that
                                // invoice's PDF.
                                if (facturaEmitida_varios.Custom_Carga_Lista_Facturas_Delegaciones_por_id(mismos[j].ToString()))
                                {
                                    ruta = Application.StartupPath + "\\Factura_" + ((ErpFacturasEmitidas)facturaEmitida_varios[0]).SerieFactura + "_" + ((ErpFacturasEmitidas)facturaEmitida_varios[0]).NumeroFactura.ToString() + "_" + ((ErpFacturasEmitidas)facturaEmitida_varios[0]).EjercicioFactura.ToString() + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";

                                    // Only invoices that loaded are added to codigos_factura, so
                                    // only they are marked as sent later. Exceptions reading the
                                    // id are ignored.
                                    try
                                    {
                                        codigos_factura.Add(((ErpFacturasEmitidas)facturaEmitida_varios[0]).IdFactura.GetValueOrDefault());
                                    }
                                    catch
                                    {

                                    }

                                }
                                else
                                    ruta = Application.StartupPath + "\\" + this.subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";


                                if (File.Exists(ruta))
                                {
                                    File.Delete(ruta);
                                }

                                // The report is rebound and its layout reloaded for every invoice,
                                // so each invoice gets its own PDF.
                                InformeDevExpress.DataSource = facturaEmitida_varios;
                                InformeDevExpress.RequestParameters = false;
                                InformeDevExpress.PrintingSystem.ClearContent();


                                ErpFormatosImpresos DISENO_FACTURA = new ErpFormatosImpresos();

                                if (DISENO_FACTURA.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                                {
                                    MemoryStream stream = new MemoryStream(DISENO_FACTURA.Archivo);
                                    InformeDevExpress.LoadLayout(stream);
                                }
                                else
                                {
                                    MessageBox.Show("Error cargando formato");
                                    return;
                                }


                                InformeDevExpress.PrinterName = reporte.PrinterName;

                                // Each PDF goes into the group zip when its invoice's client is a
                                // zip client, and is always added to lista as well.
                                InformeDevExpress.ExportToPdf(ruta);
                                if (((ErpFacturasEmitidas)facturaEmitida_varios[0]).CodCliente.HasValue && ClienteCN.Es_Cliente_zip(((ErpFacturasEmitidas)facturaEmitida_varios[0]).CodCliente.ToString()))
                                {
                                    zip.AddFile(ruta, "");
                                }
                                lista.Add(ruta);

                            }


                            // If the zip holds any files, the individual PDFs are dropped from
                            // lista and replaced by the single saved archive.
                            if (zip.Count > 0)
                            {
                                lista.Clear();
                                zip.Save(Application.StartupPath + "\\" + this.subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
                                zip.Dispose();
                                zip = null;
                                lista.Add(Application.StartupPath + "\\" + this.subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
                            }

                            // With mixed clients, each group's mail goes to the default address of
                            // the client at index i.
                            if (!mismo_cliente)
                                FRM.correo = Devuelve_Correo_Defecto_Cliente(Cod_clientes[i]);
                            lblmsg.Text = "Enviando correo A:" + FRM.correo;
                            Application.DoEvents();
                            try
                            {
                                // Cod_clientes[i] is parsed as an int for substitution. A
                                // non-numeric code throws and is logged as an error for this
                                // group.
                                FRM.mensaje = Sustituye_Valores_Plantilla(FRM.mensaje, int.Parse(Cod_clientes[i]), 0);

                                int id_cliente = ClienteCN.devuelve_id_cliente(Cod_clientes[i]);
                                CorreoCN.EnviarCorreo(FRM.correo, lista, FRM.mensaje, FRM.asunto, this.subcarpeta, FRM.cc, FRM.bcc, id_cliente, -1, FRM.email_envio);
                                Visor.Nueva_Linea(FRM.correo + "-> Envío OK");
                                // Invoices are marked only after a successful send. On failure the
                                // error is logged and nothing is marked or reset.
                                CorreoCN.MarcaEnvio(codigos_factura);
                            }
                            catch
                            {
                                Visor.Nueva_Linea(FRM.correo + "-> ERROR enviando el correo ");
                            }
                            // Adding the whole group to procesados stops later indexes of the same
                            // client from being sent again.
                            procesados.AddRange(mismos);
                        }
                    }
                    // Here the summary and viewer are inside the OK block, so a cancelled dialog
                    // shows nothing further.
                    lblmsg.Text = "Envío de correo finalizado";
                    Application.DoEvents();
                    if (Visor.muestra)
                    {
                        Visor.ShowDialog();
                        Visor.Dispose();
                    }
                    Visor = null;
                }
            }
        }
    }
}
