/*
 * Emails customer delivery notes from the print form, in two variants that share most of their
 * steps. With one document id, the form's class-level reporte is exported to a PDF in the startup
 * folder, wrapped in a zip for customers flagged for it, and sent together with any extra files
 * that comprueba_documental collects. With several ids, a local report is rebuilt for each note
 * from the layout chosen in cmbDisenos. The notes are then grouped into one email per customer
 * code in Envio_de_Albaranes, or one per address in Envio_de_Albaranes_agrupados_por_email, and
 * per-recipient results are gathered into an error viewer. Both methods read Cod_clientes and
 * Correos by the same index as ids_Docs, so those lists must line up with it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace galriVik.Informes2 {
    public partial class ImprimirInforme : FormBase {

        /// <summary>
        /// Sends delivery notes grouped by customer code. The email dialog opens only once, so the
        /// subject, body, cc, bcc and sender chosen there apply to every email this call sends.
        /// </summary>
        private void Envio_de_Albaranes(List<int> ids_Docs, string diseño) {
            // Single note: the class-level reporte is exported as is, so it must already hold this
            // note's content.
            if (ids_Docs.Count == 1) {
                // Records the document type and id in form state before the dialog is shown.
                TipoDocplantilla = "ALBACLI";
                id_doc_plantilla = ids_Docs[0];
                var frmcorreo = new galriVik.Comunes.frmCorreo(Cod_clientes[0], false);
                frmcorreo.correo = "";
                frmcorreo.modo_documento = 0;
                // The default subject and body both name subcarpeta. A body from
                // devuelve_cuerpo_mensaje replaces the default only when it is not blank after
                // Trim.
                frmcorreo.asunto = "Documento adjunto: " + subcarpeta;
                var mensaje = "Envío automatizado, documento adjunto " + subcarpeta;
                var dictamen = devuelve_cuerpo_mensaje(subcarpeta);
                if (dictamen.Trim() != "") mensaje = dictamen;
                frmcorreo.mensaje = mensaje;
                var documentos = new List<string>();
                var documentos2 = new List<string>();
                // Runs before the dialog and fills two lists. documentos later also gets the PDF
                // or zip and is sent as the attachments; every file in documentos2 is deleted at
                // the end, whether or not the user confirmed.
                comprueba_documental(ids_Docs[0], "ALBACLI", documentos, documentos2);
                // DialogResult is still readable after Dispose, so the result check below works on
                // the disposed dialog.
                frmcorreo.ShowDialog();
                frmcorreo.Dispose();
                if (frmcorreo.DialogResult == DialogResult.OK) {
                    var filename = "";
                    var albaran = new ErpAlbaranCliente();
                    // The temp name comes from the note's SeriePresup, Num and Ejercicio plus the
                    // current user id, e.g. A, 15, 24 and user 7 give Albaran_A_15_24_tmp7.pdf.
                    // The user id keeps different users' temp files apart. If the note cannot be
                    // loaded, the name falls back to subcarpeta.
                    if (albaran.LoadByPrimaryKey(ids_Docs[0]))
                        filename = Application.StartupPath + "\\Albaran_" + albaran.AlbaranClienteSeriePresup + "_" + albaran.AlbaranClienteNum +
                                   "_" + albaran.AlbaranClienteEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf";
                    else filename = Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf";
                    // A leftover PDF from an earlier send is removed before exporting.
                    if (File.Exists(filename)) {
                        File.Delete(filename);
                    }
                    // Removes any zip left by an earlier send of the same note by this user, so an
                    // old archive is not reused.
                    delete_zip(Application.StartupPath + "\\Albaran_" + albaran.AlbaranClienteSeriePresup + "_" + albaran.AlbaranClienteNum +
                               "_" + albaran.AlbaranClienteEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip");
                    reporte.ExportToPdf(filename);
                    // For customers flagged for zip, the PDF is packed at the archive root
                    // (directory "") and filename switches to the zip, so the archive is attached
                    // instead of the PDF.
                    if (TiendaNegocio.ClienteCN.Es_Cliente_zip(albaran.AlbaranClienteCodCliente.ToString())) {
                        filename = Application.StartupPath + "\\Albaran_" + albaran.AlbaranClienteSeriePresup + "_" + albaran.AlbaranClienteNum +
                                   "_" + albaran.AlbaranClienteEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip";
                        var zip = new Ionic.Zip.ZipFile();
                        zip.AddFile(Application.StartupPath + "\\Albaran_" + albaran.AlbaranClienteSeriePresup + "_" + albaran.AlbaranClienteNum +
                               "_" + albaran.AlbaranClienteEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf", "");
                        zip.Save(filename);
                    }
                    // The attachments are now the PDF or zip plus whatever comprueba_documental
                    // added.
                    documentos.Add(filename);
                    lblmsg.Text = "Enviando correo a : " + frmcorreo.correo;
                    // Lets the label repaint before the send, which blocks the UI thread.
                    Application.DoEvents();
                    //enviamos el correo
                    frmcorreo.mensaje = Sustituye_Valores_Plantilla(frmcorreo.mensaje, int.Parse(albaran.AlbaranClienteCodCliente), 0, -1);
                    var id_cliente = TiendaNegocio.ClienteCN.devuelve_id_cliente(albaran.AlbaranClienteCodCliente);
                    // Sends to the address, cc, bcc and sender chosen in the dialog, and passes
                    // the customer id looked up from the note's code.
                    TiendaCorreo.CorreoCN.EnviarCorreo(frmcorreo.correo, documentos, frmcorreo.mensaje, frmcorreo.asunto, subcarpeta, frmcorreo.cc, frmcorreo.bcc, id_cliente, -1, frmcorreo.email_envio, -1);
                    lblmsg.Text = "Correo enviado";
                    Application.DoEvents();
                }
                // Cleanup runs for both OK and cancel; delete errors are swallowed so that one
                // locked file does not stop the rest.
                foreach (var nfile in documentos2) {
                    try {
                        File.Delete(nfile);
                    } catch {

                    }
                }

            } else {
                // Decides whether every id belongs to one customer. With several customers, the
                // dialog opens without a customer code and each email's address is taken later
                // from that customer's default.
                var tmp = new ErpAlbaranClienteCollection();
                var mismo_cliente = tmp.CustomClienteUnico(ids_Docs);
                galriVik.Comunes.frmCorreo frmcorreo;
                if (!mismo_cliente) frmcorreo = new galriVik.Comunes.frmCorreo("", true);
                else frmcorreo = new galriVik.Comunes.frmCorreo(Cod_clientes[0], false);
                frmcorreo.correo = "";
                frmcorreo.modo_documento = 0;
                frmcorreo.asunto = "Documento adjunto: " + subcarpeta;
                var mensaje = "Envío automatizado, documento adjunto " + subcarpeta;
                var dictamen = devuelve_cuerpo_mensaje(subcarpeta);
                if (dictamen.Trim() != "") mensaje = dictamen;
                frmcorreo.mensaje = mensaje;
                var documentos = new List<string>();
                // Only one dialog is shown for the whole batch.
                frmcorreo.ShowDialog();
                frmcorreo.Dispose();
                // Collects one result line per email and is shown at the end only when muestra is
                // true.
                var frm = new galriVik.Genericas.frmVisorErrores();
                frm.Errores.Clear();
                if (frmcorreo.DialogResult == DialogResult.OK) {
                    // Keeps the body as typed in the dialog. Each group restores it before
                    // substitution, because Sustituye_Valores_Plantilla overwrites
                    // frmcorreo.mensaje with the previous customer's values.
                    var mensaje2 = frmcorreo.mensaje;
                    var filename = "";
                    // This local reporte hides the class field; ImprimirInforme.reporte below
                    // reaches the class-level one.
                    var reporte = new Presupuesto.InformePresupuesto();
                    var albaran = new ErpAlbaranClienteCollection();
                    lblmsg.Text = "Enviando correos...";
                    // Holds ids already sent in an earlier group, so each note is mailed once. For
                    // example, with ids 10, 11, 12 and customers C1, C2, C1: if the helper returns
                    // 10 and 12 for C1, then i=0 sends both, i=1 sends 11, and i=2 is skipped.
                    var ids_Correos_enviados = new List<int>();
                    for (var i = 0; i < ids_Docs.Count; i++) {
                        if (ids_Correos_enviados.IndexOf(ids_Docs[i]) == -1) {
                            // Finds the ids of every note for this customer code, matched through
                            // Cod_clientes and ids_Docs_alb.
                            var ids_correo = devuelve_ids_mismo_Cliente(Cod_clientes[i], Cod_clientes, ids_Docs_alb);
                            // Clears the previous note's query so the collection reloads cleanly.
                            albaran.QueryReset();
                            frmcorreo.mensaje = mensaje2;
                            documentos.Clear();
                            // The group zip has one fixed name per subcarpeta and user, so it is
                            // deleted before each group is built.
                            delete_zip(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip");
                            var zip = new Ionic.Zip.ZipFile();
                            for (var cnt = 0; cnt < ids_correo.Count; cnt++) {
                                // Loads the note and its rows into the collection. albaran[0]
                                // supplies the file name, and codes are turned into text on every
                                // row before the collection is bound to the report.
                                if (albaran.CustomCargaAlbaran_y_Delegaciones_por_id(ids_correo[cnt])) {
                                    filename = Application.StartupPath + "\\Albaran_" + albaran[0].AlbaranClienteSeriePresup + "_" + albaran[0].AlbaranClienteNum +
                                               "_" + albaran[0].AlbaranClienteEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf";
                                    foreach (var alb in albaran) {
                                        alb.cambiaCodigosPorTexto();
                                    }
                                }
                                else filename = Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf";
                                if (File.Exists(filename)) {
                                    File.Delete(filename);
                                }
                                // Binds the freshly loaded note, turns off the parameter prompt
                                // and clears earlier output, so each PDF holds only this note.
                                reporte.DataSource = albaran;
                                reporte.RequestParameters = false;
                                reporte.PrintingSystem.ClearContent();
                                var form = new ErpFormatosImpresos();
                                // The layout is the stored format matching the item selected in
                                // cmbDisenos, reloaded from the database for every note.
                                if (form.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex])) {
                                    MemoryStream stream = new MemoryStream(form.Archivo);
                                    reporte.LoadLayout(stream);
                                } else {
                                    // A missing layout returns from the whole method. Remaining
                                    // groups are not sent and the results viewer is not shown.
                                    MessageBox.Show("Error cargando formato");
                                    return;
                                }

                                // Copies the printer name from the class-level report onto the
                                // local one before exporting.
                                reporte.PrinterName = ImprimirInforme.reporte.PrinterName;
                                reporte.ExportToPdf(filename);
                                // The zip flag is checked per note and skipped when the customer
                                // code is null. Only flagged notes go into the group zip.
                                if (albaran[0].AlbaranClienteCodCliente != null)
                                    if (TiendaNegocio.ClienteCN.Es_Cliente_zip(albaran[0].AlbaranClienteCodCliente.ToString())) {
                                        zip.AddFile(filename, "");
                                    }
                                // Every PDF is listed as an attachment; the list is replaced below
                                // if anything was zipped.
                                documentos.Add(filename);
                            }
                            // If any note was zipped, the attachment list becomes that single
                            // archive instead of the separate PDFs.
                            if (zip.Count > 0) {
                                documentos.Clear();
                                zip.Save(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip");
                                zip.Dispose();
                                zip = null;
                                documentos.Add(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip");
                            }
                            // With several customers, the recipient becomes this customer's
                            // default address; with one customer, the address from the dialog
                            // stays.
                            if (!mismo_cliente) frmcorreo.correo = Devuelve_Correo_Defecto_Cliente(Cod_clientes[i]);
                            lblmsg.Text = "Enviando correo A:" + frmcorreo.correo;
                            Application.DoEvents();
                            try {
                                //enviamos el correo
                                frmcorreo.mensaje = Sustituye_Valores_Plantilla(frmcorreo.mensaje, int.Parse(Cod_clientes[i]), 0, -1);
                                var id_cliente = TiendaNegocio.ClienteCN.devuelve_id_cliente(Cod_clientes[i]);
                                TiendaCorreo.CorreoCN.EnviarCorreo(frmcorreo.correo, documentos, frmcorreo.mensaje, frmcorreo.asunto, subcarpeta, frmcorreo.cc, frmcorreo.bcc, id_cliente, -1, frmcorreo.email_envio, -1);
                                // A send that raises no exception counts as OK only when there is
                                // an address. Otherwise an error line names the customer, found by
                                // code, or says the address was empty. If that customer lookup
                                // finds nothing, no line is added.
                                if (frmcorreo.correo != null && frmcorreo.correo.Trim() != "") {
                                    frm.Nueva_Linea(frmcorreo.correo + "-> Envío OK");
                                } else {
                                    if (!mismo_cliente) {
                                        var cli = new ErpCliente();
                                        cli.Query.Where(cli.Query.ClienteCodigo == Cod_clientes[i]);
                                        if (cli.Query.Load()) {
                                            frm.Nueva_Linea(cli.ClienteRazonSocial + "-> ERROR enviando el correo ");
                                        }
                                    } else {
                                        frm.Nueva_Linea("Correo Vacio-> ERROR enviando el correo ");
                                    }
                                }
                            } catch {
                                if (frmcorreo.correo != null && frmcorreo.correo.Trim() != "") {
                                    frm.Nueva_Linea(frmcorreo.correo + "-> ERROR enviando el correo ");
                                } else {
                                    if (!mismo_cliente) {
                                        var cli = new ErpCliente();
                                        cli.Query.Where(cli.Query.ClienteCodigo == Cod_clientes[i]);
                                        if (cli.Query.Load()) {
                                            frm.Nueva_Linea(cli.ClienteRazonSocial + "-> ERROR enviando el correo ");
                                        }
                                    } else {
                                        frm.Nueva_Linea("Correo Vacio-> ERROR enviando el correo ");
                                    }
                                }
                            }
                            // Marks every id in this group as sent so later indexes skip them.
                            ids_Correos_enviados.AddRange(ids_correo);
                        }
                    }
                    lblmsg.Text = "Envío de correo finalizado";
                    Application.DoEvents();
                    if (frm.muestra) {
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    frm = null;
                }
            }
        }

        /// <summary>
        /// Same flow, but notes are grouped by email address, so one email can cover several
        /// customers. Every PDF is zipped unless sin_comprimir is set, and the body is sent without
        /// template substitution in the multi-note path.
        /// </summary>
        private void Envio_de_Albaranes_agrupados_por_email(List<int> ids_Docs, string diseño) {
            // The single-note path repeats Envio_de_Albaranes step for step.
            if (ids_Docs.Count == 1) {
                TipoDocplantilla = "ALBACLI";
                id_doc_plantilla = ids_Docs[0];
                var frmcorreo = new galriVik.Comunes.frmCorreo(Cod_clientes[0], false);
                frmcorreo.correo = "";
                frmcorreo.modo_documento = 0;
                frmcorreo.asunto = "Documento adjunto: " + subcarpeta;
                var mensaje = "Envío automatizado, documento adjunto " + subcarpeta;
                var dictamen = devuelve_cuerpo_mensaje(subcarpeta);
                if (dictamen.Trim() != "") mensaje = dictamen;
                frmcorreo.mensaje = mensaje;
                var documentos = new List<string>();
                var documentos2 = new List<string>();
                comprueba_documental(ids_Docs[0], "ALBACLI", documentos, documentos2);
                frmcorreo.ShowDialog();
                frmcorreo.Dispose();
                if (frmcorreo.DialogResult == DialogResult.OK) {
                    var filename = "";
                    var albaran = new ErpAlbaranCliente();
                    if (albaran.LoadByPrimaryKey(ids_Docs[0]))
                        filename = Application.StartupPath + "\\Albaran_" + albaran.AlbaranClienteSeriePresup + "_" + albaran.AlbaranClienteNum +
                                   "_" + albaran.AlbaranClienteEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf";
                    else filename = Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf";
                    if (File.Exists(filename)) {
                        File.Delete(filename);
                    }
                    delete_zip(Application.StartupPath + "\\Albaran_" + albaran.AlbaranClienteSeriePresup + "_" + albaran.AlbaranClienteNum +
                               "_" + albaran.AlbaranClienteEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip");
                    reporte.ExportToPdf(filename);
                    if (TiendaNegocio.ClienteCN.Es_Cliente_zip(albaran.AlbaranClienteCodCliente.ToString())) {
                        filename = Application.StartupPath + "\\Albaran_" + albaran.AlbaranClienteSeriePresup + "_" + albaran.AlbaranClienteNum +
                                   "_" + albaran.AlbaranClienteEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip";
                        var zip = new Ionic.Zip.ZipFile();
                        zip.AddFile(Application.StartupPath + "\\Albaran_" + albaran.AlbaranClienteSeriePresup + "_" + albaran.AlbaranClienteNum +
                               "_" + albaran.AlbaranClienteEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf", "");
                        zip.Save(filename);
                    }
                    documentos.Add(filename);
                    lblmsg.Text = "Enviando correo a : " + frmcorreo.correo;
                    Application.DoEvents();
                    //enviamos el correo
                    frmcorreo.mensaje = Sustituye_Valores_Plantilla(frmcorreo.mensaje, int.Parse(albaran.AlbaranClienteCodCliente), 0, -1);
                    var id_cliente = TiendaNegocio.ClienteCN.devuelve_id_cliente(albaran.AlbaranClienteCodCliente);
                    TiendaCorreo.CorreoCN.EnviarCorreo(frmcorreo.correo, documentos, frmcorreo.mensaje, frmcorreo.asunto, subcarpeta, frmcorreo.cc, frmcorreo.bcc, id_cliente, -1, frmcorreo.email_envio, -1);
                    lblmsg.Text = "Correo enviado";
                    Application.DoEvents();
                }
                foreach (var nfile in documentos2) {
                    try {
                        File.Delete(nfile);
                    } catch {

                    }
                }

            } else {
                var tmp = new ErpAlbaranClienteCollection();
                var mismo_cliente = tmp.CustomClienteUnico(ids_Docs);
                galriVik.Comunes.frmCorreo frmcorreo;
                if (!mismo_cliente) frmcorreo = new galriVik.Comunes.frmCorreo("", true);
                else frmcorreo = new galriVik.Comunes.frmCorreo(Cod_clientes[0], false);
                frmcorreo.modo_documento = 0;
                frmcorreo.correo = "";
                frmcorreo.asunto = "Documento adjunto: " + subcarpeta;
                var mensaje = "Envío automatizado, documento adjunto " + subcarpeta;
                var dictamen = devuelve_cuerpo_mensaje(subcarpeta);
                if (dictamen.Trim() != "") mensaje = dictamen;
                frmcorreo.mensaje = mensaje;
                var documentos = new List<string>();
                frmcorreo.ShowDialog();
                frmcorreo.Dispose();
                var frm = new galriVik.Genericas.frmVisorErrores();
                frm.Errores.Clear();
                if (frmcorreo.DialogResult == DialogResult.OK) {
                    var mensaje2 = frmcorreo.mensaje;
                    var filename = "";
                    var reporte = new Presupuesto.InformePresupuesto();
                    var albaran = new ErpAlbaranClienteCollection();
                    lblmsg.Text = "Enviando correos...";
                    var ids_Correos_enviados = new List<int>();
                    // The outer loop and skip list work as in Envio_de_Albaranes, keyed by
                    // Correos[i] instead of the customer code.
                    for (var i = 0; i < ids_Docs.Count; i++) {
                        if (ids_Correos_enviados.IndexOf(ids_Docs[i]) == -1) {
                            // Collects the distinct customer ids behind this address, because one
                            // address can cover several customers; the whole list goes to
                            // EnviarCorreo.
                            var ids_clientes = new List<int>();
                            // Groups the notes whose entry in Correos matches this address, looked
                            // up through ids_Docs_alb.
                            var ids_correo = devuelve_ids_mismo_Correo(Correos[i], Correos, ids_Docs_alb);
                            albaran.QueryReset();
                            frmcorreo.mensaje = mensaje2;
                            documentos.Clear();
                            delete_zip(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip");
                            var zip = new Ionic.Zip.ZipFile();
                            for (var cnt = 0; cnt < ids_correo.Count; cnt++) {
                                if (albaran.CustomCargaAlbaran_y_Delegaciones_por_id(ids_correo[cnt])) {
                                    filename = Application.StartupPath + "\\Albaran_" + albaran[0].AlbaranClienteSeriePresup + "_" + albaran[0].AlbaranClienteNum +
                                               "_" + albaran[0].AlbaranClienteEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf";
                                    var cli = new ErpCliente();
                                    // GetValueOrDefault turns a null ClienteId into 0, so such
                                    // customers add a single 0 to the list.
                                    cli.Query.Where(cli.Query.ClienteCodigo == albaran[0].AlbaranClienteCodCliente);
                                    if (cli.Query.Load()) {
                                        if (!ids_clientes.Contains(cli.ClienteId.GetValueOrDefault())) ids_clientes.Add(cli.ClienteId.GetValueOrDefault());
                                    }
                                    foreach (var alb in albaran) {
                                        alb.cambiaCodigosPorTexto();
                                    }
                                }
                                else filename = Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf";
                                if (File.Exists(filename)) {
                                    File.Delete(filename);
                                }
                                reporte.DataSource = albaran;
                                reporte.RequestParameters = false;
                                reporte.PrintingSystem.ClearContent();
                                var form = new ErpFormatosImpresos();
                                if (form.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex])) {
                                    MemoryStream stream = new MemoryStream(form.Archivo);
                                    reporte.LoadLayout(stream);
                                } else {
                                    MessageBox.Show("Error cargando formato");
                                    return;
                                }

                                reporte.PrinterName = ImprimirInforme.reporte.PrinterName;
                                reporte.ExportToPdf(filename);
                                documentos.Add(filename);
                                // Unlike the per-customer variant, every note goes into the zip
                                // whatever the customer's zip flag.
                                zip.AddFile(filename, "");
                            }
                            // When sin_comprimir is set, the separate PDFs stay attached.
                            // Otherwise one zip replaces them: three notes for one address become
                            // one archive holding three PDFs.
                            if (zip.Count > 0 && !sin_comprimir) {
                                documentos.Clear();
                                zip.Save(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip");
                                zip.Dispose();
                                zip = null;
                                documentos.Add(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip");
                            }
                            // With several customers, the grouping address itself becomes the
                            // recipient.
                            if (!mismo_cliente) frmcorreo.correo = Correos[i];
                            lblmsg.Text = "Enviando correo A:" + frmcorreo.correo;
                            Application.DoEvents();
                            // The body goes out exactly as typed in the dialog, with no
                            // per-customer substitution.
                            try {
                                //enviamos el correo
                                TiendaCorreo.CorreoCN.EnviarCorreo(frmcorreo.correo, documentos, frmcorreo.mensaje, frmcorreo.asunto, subcarpeta, frmcorreo.cc, frmcorreo.bcc, ids_clientes, -1, frmcorreo.email_envio, -1);
                                // The OK line is written even when the address is blank; only an
                                // exception produces an error line.
                                frm.Nueva_Linea(frmcorreo.correo + "-> Envío OK");
                            } catch {
                                frm.Nueva_Linea(frmcorreo.correo + "-> ERROR enviando el correo ");
                            }
                            ids_Correos_enviados.AddRange(ids_correo);
                        }
                    }
                    lblmsg.Text = "Envío de correo finalizado";
                    Application.DoEvents();
                    if (frm.muestra) {
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    frm = null;
                }
            }
        }
    }
}
