/*
 * Sends customer invoices by email as PDF attachments, either one invoice or a batch grouped by
 * customer. The user first edits the recipient, subject and body in a modal mail dialog. Each
 * invoice is then exported to a PDF in the application folder, with the current user id in the
 * file name. For customers flagged for zip delivery, the files are packed into archives. When
 * incluyealbaran.cfg is present, the delivery notes linked to each invoice are exported and
 * attached as well. After each send the invoices are marked as sent, and in batch mode a
 * per-customer result log is shown at the end.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;



using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using BusinessObjects;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Security.Policy;
using Ionic.Zip;
namespace galriVik.Informes2
{
    public partial class ImprimirInforme : ControlFormulario.FormBase
    {
        /// <summary>
        /// Takes invoice ids in ids_Docs with customer codes at the same index in the Cod_clientes
        /// field, so both lists must line up. It branches on the count: exactly one id uses the
        /// form's current report, while any other count builds a report per invoice and sends one
        /// mail per customer group. Output goes to the mail service, the sent marks and temp files
        /// under Application.StartupPath.
        /// </summary>
        private void Envio_de_Facturas(List<int> ids_Docs, String diseño)
        {
            // Checked once here and reused by both branches to decide whether delivery notes are
            // added to each invoice's attachments.
            bool incluye=Existe_cfg("incluyealbaran.cfg");
            if (ids_Docs.Count == 1)
            {
                // Stores the document type and id in class fields before the dialog opens; only
                // this single-invoice branch sets them.
                TipoDocplantilla = "FACTUCLI";
                id_doc_plantilla = ids_Docs[0];
                // The dialog is bound to the first customer code, which in this branch is the code
                // that pairs with ids_Docs[0].
                galriVik.Comunes.frmCorreo correo = new galriVik.Comunes.frmCorreo(Cod_clientes[0],false);
                correo.correo = "";
                correo.modo_documento = 3;
                correo.asunto = "Documento adjunto: " + subcarpeta;
                String cuerpo = "Envío automatizado, documento adjunto " + subcarpeta;
                // The fixed body text is kept only when devuelve_cuerpo_mensaje returns blank or
                // whitespace for subcarpeta.
                String texto = devuelve_cuerpo_mensaje(subcarpeta);
                if (texto.Trim() != "")
                    cuerpo = texto;
                correo.mensaje = cuerpo;
                List<String> archivos_adjuntos_Response = new List<string>();
                List<String> archivos_adjuntos_actividades_a_borrar = new List<string>();
                // Fills two lists before the dialog: files to attach, and files deleted by the
                // cleanup loop at the end whatever the dialog result.
                comprueba_documental(ids_Docs[0],"FACTUCLI",archivos_adjuntos_Response, archivos_adjuntos_actividades_a_borrar);
                // The form is disposed right away, yet its DialogResult and its address, message,
                // subject, cc, bcc and sender fields are still read below.
                correo.ShowDialog();
                correo.Dispose();

                // On cancel nothing is exported or sent, but the cleanup loop after this block
                // still runs.
                if (correo.DialogResult == DialogResult.OK)
                {

                   
                    String archivo = "";
                    ErpFacturasEmitidas fc = new ErpFacturasEmitidas();
                    // The PDF name is built from series, number, year and user id, e.g. series A,
                    // number 15, user 3 gives Factura_A_15_<year>_tmp3.pdf. If the invoice does
                    // not load, the name falls back to subcarpeta plus the user suffix.
                    if (fc.LoadByPrimaryKey(ids_Docs[0]))
                        archivo = Application.StartupPath + "\\Factura_" + fc.SerieFactura + "_" + fc.NumeroFactura.ToString() + "_" + fc.EjercicioFactura.ToString()+"_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                    else
                        archivo = Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                    // Removes a leftover file of the same name so the export writes a fresh PDF.
                    if (File.Exists(archivo))
                    {
                        File.Delete(archivo);
                    }
                    
                    // Deletes an earlier zip built from number, year and user id before any new
                    // archive is created.
                    delete_zip(Application.StartupPath + "\\Factura_" + fc.NumeroFactura.ToString() + "_" + fc.EjercicioFactura.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                    // Exports the report already held by the form, not a newly built invoice
                    // report, so the PDF matches what reporte contains at this point.
                    reporte.ExportToPdf(archivo);
                    int id_cliente;
                    List<int> docs;

                    // For zip-delivery customers, archivo is reassigned to the zip path, so the
                    // zip takes the PDF's place in the attachment list.
                    if (fc.CodCliente.HasValue && TiendaNegocio.ClienteCN.Es_Cliente_zip(fc.CodCliente.ToString()) )
                    {

                        archivo = Application.StartupPath + "\\Factura_" + fc.SerieFactura + "_" + fc.NumeroFactura.ToString() + "_" + fc.EjercicioFactura.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip";
                        
                        ZipFile zip = new ZipFile();
                        // The empty directory argument places the PDF at the root of the archive.
                        zip.AddFile(Application.StartupPath + "\\Factura_" + fc.SerieFactura + "_" + fc.NumeroFactura.ToString() + "_" + fc.EjercicioFactura.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf","");
                        zip.Save(archivo);
                    }
                    
                    archivos_adjuntos_Response.Add( archivo);
                    if (incluye)//incluimos albaran
                    {
                        // Selects delivery notes whose invoice foreign key equals this invoice id;
                        // a null id becomes 0.
                        ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();
                        albaranes.Query.Where(albaranes.Query.AlbaranClienteFacturaFk.Equal(fc.IdFactura.GetValueOrDefault()));

                        // Delivery notes are processed only when Load reports that it found rows.
                        if (albaranes.Query.Load())
                        {
                            // Collects delivery-note PDFs for zip customers only; non-zip
                            // customers get each PDF attached directly.
                            ZipFile zipalb= new ZipFile();
                            delete_zip(Application.StartupPath + "\\Albaranes_Factura_" + fc.NumeroFactura.ToString() + "_" + fc.EjercicioFactura.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                            String archivoalb = Application.StartupPath + "\\Albaranes_Factura_" + fc.NumeroFactura.ToString() + "_" + fc.EjercicioFactura.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip";
                            foreach (ErpAlbaranCliente alb in albaranes)
	                      {
		
                            
                            ErpAlbaranClienteCollection caAlb1 = new ErpAlbaranClienteCollection();
                            // Reloads the note with its delegation data, turns code columns into
                            // text for printing, and loads the cash movements of the first row.
                            if (caAlb1.CustomCargaAlbaran_y_Delegaciones_por_id(alb.AlbaranClienteId.GetValueOrDefault()))
                            {
                                foreach (ErpAlbaranCliente alb_temp in caAlb1)
                                {
                                    alb_temp.cambiaCodigosPorTexto();
                                }
                                caAlb1[0].ErpAlbClienteMovCajaCollectionByAlbaranClienteFk.LoadAll();
                            }
                            
                            
                            // The document is created before the saved layout is loaded;
                            // ClearContent below drops those pages so the export uses the stored
                            // layout.
                            DevExpress.XtraReports.UI.XtraReport reporteAlb = new DevExpress.XtraReports.UI.XtraReport();
                            reporteAlb.DataSource = caAlb1;
                            reporteAlb.ShowPrintMarginsWarning = false;
                            reporteAlb.CreateDocument();
                            ErpFormatosImpUsuariosCollection coleccionAlb = new ErpFormatosImpUsuariosCollection();

                            ErpFormatosImpresos formatoAlb = new ErpFormatosImpresos();

                            // Looks for the current user's delivery-note format, excluding
                            // IdFormato -1, and the first match is used. With no match, no PDF is
                            // produced for this note.
                            coleccionAlb.Query.Where(coleccionAlb.Query.TipoFormato.Equal("AlbaranCliente") & coleccionAlb.Query.IdUsuario.Equal( TiendaComun.UsuarioData.Id_Usuario) & coleccionAlb.Query.IdFormato.NotEqual(-1));
                            if (coleccionAlb.Query.Load())
                            {
                                formatoAlb.LoadByPrimaryKey(coleccionAlb[0].IdFormato.GetValueOrDefault());

                                // The stored layout is kept as bytes in Archivo and read into the
                                // report through a stream.
                                var memoryStream = new MemoryStream(formatoAlb.Archivo);
                                reporteAlb.LoadLayout(memoryStream);
                                reporteAlb.PrintingSystem.ClearContent();
                                // Disabling parameter requests keeps the export from asking the
                                // user for report parameters.
                                reporteAlb.RequestParameters = false;
                                String archivoAlb = "";
                                    // Named from the note's own series, number, year and user id,
                                    // so each note gets a separate file.
                                    archivoAlb = Application.StartupPath + "\\Albaran_" + caAlb1[0].AlbaranClienteSerie + "_" + caAlb1[0].AlbaranClienteNum.ToString() + "_" + caAlb1[0].AlbaranClienteEjercicio.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                                if (File.Exists(archivoAlb))
                                {
                                    File.Delete(archivoAlb);
                                }
                                reporteAlb.ExportToPdf(archivoAlb);
                                    // Checked again for each note, always with the invoice's
                                    // customer, so every note of one invoice takes the same route.
                                    if (fc.CodCliente.HasValue && TiendaNegocio.ClienteCN.Es_Cliente_zip(fc.CodCliente.ToString()))
                                    {
                                        zipalb.AddFile(archivoAlb,"");
                                    }
                                    else
                                    archivos_adjuntos_Response.Add(archivoAlb);
                                
                            }
                            }
                            // The delivery-note zip is written and attached only if at least one
                            // note PDF went into it.
                            if ( zipalb.Count > 0)
                            {
                                zipalb.Save(archivoalb);
                                archivos_adjuntos_Response.Add(archivoalb);
                                
                            }
                        }
                    }
                    // DoEvents lets the status label repaint before the send call blocks the UI
                    // thread.
                    lblmsg.Text = "Enviando correo a : " + correo.correo;
                    Application.DoEvents();

                    // Replaces template placeholders in the edited message using the invoice's
                    // customer code; the substituted text overwrites correo.mensaje.
                    correo.mensaje = Sustituye_Valores_Plantilla(correo.mensaje, (fc.CodCliente.Value), 0, -1);
                    id_cliente = TiendaNegocio.ClienteCN.devuelve_id_cliente(fc.CodCliente.Value.ToString());
                    // When imaldanex.cfg is present, the fixed conditions PDF is attached, but
                    // only if that file exists in the application folder.
                    if (Existe_cfg("imaldanex.cfg"))
                    {
                        String archivoaldanex = Application.StartupPath + "\\Condiciones Factura.pdf";
                        if (File.Exists(archivoaldanex))
                        {
                            archivos_adjuntos_Response.Add(archivoaldanex);
                        }
                    }
                    // Sends one mail with every collected attachment and links it to the customer
                    // id found from the code.
                    TiendaCorreo.CorreoCN.EnviarCorreo(correo.correo, archivos_adjuntos_Response, correo.mensaje, correo.asunto, subcarpeta, correo.cc, correo.bcc, id_cliente, -1, correo.email_envio,-1);


                    // Marks only this invoice as sent, and this step is reached only if the send
                    // call returned without throwing.
                    docs = new List<int>();
                    docs.Add(fc.IdFactura.GetValueOrDefault());
                    TiendaCorreo.CorreoCN.MarcaEnvio(docs);
                    lblmsg.Text = "Correo enviado";
                    Application.DoEvents();

                }
                // Deletes the files listed by comprueba_documental; a file that cannot be deleted
                // is skipped so the rest are still tried.
                foreach (String archivo_borrar in archivos_adjuntos_actividades_a_borrar)
                {
                    try
                    {
                        File.Delete(archivo_borrar);
                    }
                    catch
                    { }
                }
            }
            else
            {
                ErpFacturasEmitidasCollection FacturasEmitidas = new ErpFacturasEmitidasCollection();
                // The result decides how the dialog is opened. When false, it opens with no
                // customer and the true flag, and the address is set per group further down. When
                // true, it is bound to the first customer and the one address entered is used for
                // every group.
                bool clientes_distintos = FacturasEmitidas.CustomClienteUnico(ids_Docs);
                galriVik.Comunes.frmCorreo correo;
                if (!clientes_distintos)
                    correo = new galriVik.Comunes.frmCorreo("",true);
                else
                correo = new galriVik.Comunes.frmCorreo(Cod_clientes[0],false);
                correo.modo_documento = 3;
                correo.correo = "";
                correo.asunto = "Documento adjunto: " + subcarpeta;
                String cuerpo = "Envío automatizado, documento adjunto " + subcarpeta;
                String texto = devuelve_cuerpo_mensaje(subcarpeta);
                if (texto.Trim() != "")
                    cuerpo = texto;
                correo.mensaje = cuerpo;
                List<String> archivos_adjuntos_Response = new List<string>();
                correo.ShowDialog();
                correo.Dispose();
                // Collects one result line per customer group; it is shown after the loop only if
                // muestra is set.
                galriVik.Genericas.frmVisorErrores visor = new galriVik.Genericas.frmVisorErrores();
                visor.Errores.Clear();
                if (correo.DialogResult == DialogResult.OK)
                {
                    // Keeps the unsubstituted body, because each group's placeholder substitution
                    // overwrites correo.mensaje and must start again from the template.
                    String cuerpo_mail = correo.mensaje;
                    String archivo = "";
                    // One invoice report instance is reused for every document; its content is
                    // cleared before each export.
                    galriVik.Informes2.FacturaCliente.InformeFacturaCliente rep2 = new galriVik.Informes2.FacturaCliente.InformeFacturaCliente();
                    ErpFacturasEmitidasCollection caPres = new ErpFacturasEmitidasCollection();
                    lblmsg.Text = "Enviando correos...";
                    // Holds document ids, not customer codes, and the check below looks up
                    // ids_Docs[c] in it.
                    List<int> clientes_procesados = new List<int>();
                    for (int c = 0; c < ids_Docs.Count; c++)
                    {
                        if (clientes_procesados.IndexOf(ids_Docs[c]) == -1)
                        {
                            // Gathers the documents of the customer at index c. All of them are
                            // added to clientes_procesados after the send, so later entries of the
                            // same group are skipped.
                            List<int> docs_mismo_Cliente = devuelve_ids_mismo_Cliente(Cod_clientes[c], Cod_clientes, ids_Docs);
                            caPres.QueryReset();
                            List<int> ids_magufaturas_cliente = new List<int>();
                            correo.mensaje = cuerpo_mail;
                            archivos_adjuntos_Response.Clear();
                            // Each group reuses one zip name built from subcarpeta and the user
                            // id, so the previous group's archive is deleted first.
                            delete_zip(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                              
                            ZipFile zip= new ZipFile();
                            for (int d = 0; d < docs_mismo_Cliente.Count; d++)
                            {

                                  
                              
                                // Loads the invoice with its delegation data into caPres, which
                                // then serves as the report's data source.
                                if (caPres.Custom_Carga_Lista_Facturas_Delegaciones_por_id( docs_mismo_Cliente[d].ToString()))
                                {
                                    archivo = Application.StartupPath + "\\Factura_" + caPres[0].SerieFactura + "_" + caPres[0].NumeroFactura.ToString() + "_" + caPres[0].EjercicioFactura.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                                    try
                                    {
                                        // Collects ids only for invoices that loaded, and only
                                        // these are marked as sent for the group.
                                        ids_magufaturas_cliente.Add(caPres[0].IdFactura.GetValueOrDefault());
                                    }
                            catch { }
                                }
                                else
                                archivo = Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                                if (File.Exists(archivo))
                                {
                                    File.Delete(archivo);
                                }
                                rep2.DataSource = caPres;
                                rep2.RequestParameters = false;
                                rep2.PrintingSystem.ClearContent();
                                BusinessObjects.ErpFormatosImpresos format = new BusinessObjects.ErpFormatosImpresos();
                                // The same design, picked by the combo index into ids_formatos, is
                                // used for every invoice. If it fails to load, the method returns
                                // at once: later groups are not sent and the result log is not
                                // shown.
                                if (format.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                                {
                                    var memoryStream = new MemoryStream(format.Archivo);
                                    rep2.LoadLayout(memoryStream);
                                }
                                else
                                {
                                    MessageBox.Show("Error cargando formato");
                                    return;
                                }
                                // Sends the export to the same printer as the form's report.
                                rep2.PrinterName = reporte.PrinterName;
                                rep2.ExportToPdf(archivo);
                                // For zip customers the PDF also goes into the group zip. It is
                                // still added to the attachments below, but that list is replaced
                                // when the zip is not empty.
                                if (caPres[0].CodCliente.HasValue && TiendaNegocio.ClienteCN.Es_Cliente_zip(caPres[0].CodCliente.ToString()))
                                {
                                    zip.AddFile(archivo,"");
                                }
                                // Works like the single-invoice branch, except that the notes' zip
                                // is nested inside the group zip instead of being attached.
                                if (incluye)//incluimos albaran
                                {
                                    ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();
                                    albaranes.Query.Where(albaranes.Query.AlbaranClienteFacturaFk.Equal(caPres[0].IdFactura.GetValueOrDefault()));
                                    
                                    if (albaranes.Query.Load())
                                    {
                                        ZipFile zipalb= new ZipFile();
                                        delete_zip(Application.StartupPath + "\\Albaranes_Factura_" + caPres[0].NumeroFactura.ToString() + "_" + caPres[0].EjercicioFactura.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                            String archivoalb = Application.StartupPath + "\\Albaranes_Factura_" + caPres[0].NumeroFactura.ToString() + "_" + caPres[0].EjercicioFactura.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip";
                                        foreach (ErpAlbaranCliente alb in albaranes)
	                                    {
		
                                            
                                            ErpAlbaranClienteCollection caAlb1 = new ErpAlbaranClienteCollection();
                                            if (caAlb1.CustomCargaAlbaran_y_Delegaciones_por_id(alb.AlbaranClienteId.GetValueOrDefault()))
                                            {
                                                foreach (ErpAlbaranCliente alb_temp in caAlb1)
                                                {
                                                    alb_temp.cambiaCodigosPorTexto();
                                                }
                                                caAlb1[0].ErpAlbClienteMovCajaCollectionByAlbaranClienteFk.LoadAll();
                                            }
                                            
                                            
                                            DevExpress.XtraReports.UI.XtraReport reporteAlb = new DevExpress.XtraReports.UI.XtraReport();
                                            reporteAlb.DataSource = caAlb1;
                                            reporteAlb.ShowPrintMarginsWarning = false;
                                            reporteAlb.CreateDocument();
                                            ErpFormatosImpUsuariosCollection coleccionAlb = new ErpFormatosImpUsuariosCollection();

                                            ErpFormatosImpresos formatoAlb = new ErpFormatosImpresos();

                                            coleccionAlb.Query.Where(coleccionAlb.Query.TipoFormato.Equal("AlbaranCliente") & coleccionAlb.Query.IdUsuario.Equal( TiendaComun.UsuarioData.Id_Usuario) & coleccionAlb.Query.IdFormato.NotEqual(-1));
                                            if (coleccionAlb.Query.Load())
                                            {
                                                formatoAlb.LoadByPrimaryKey(coleccionAlb[0].IdFormato.GetValueOrDefault());

                                                var memoryStream = new MemoryStream(formatoAlb.Archivo);
                                                reporteAlb.LoadLayout(memoryStream);
                                                reporteAlb.PrintingSystem.ClearContent();
                                                reporteAlb.RequestParameters = false;
                                                String archivoAlb = "";
                                                archivoAlb = Application.StartupPath + "\\Albaran_" + caAlb1[0].AlbaranClienteSerie + "_" + caAlb1[0].AlbaranClienteNum.ToString() + "_" + caAlb1[0].AlbaranClienteEjercicio.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                                                if (File.Exists(archivoAlb))
                                                {
                                                    File.Delete(archivoAlb);
                                                }
                                                reporteAlb.ExportToPdf(archivoAlb);
                                                
                                                if (caPres[0].CodCliente.HasValue && TiendaNegocio.ClienteCN.Es_Cliente_zip(caPres[0].CodCliente.ToString()))
                                                {
                                                    zipalb.AddFile(archivoAlb,"");
                                                }
                                                else
                                                    archivos_adjuntos_Response.Add(archivoAlb);
                                                
                                            }
	                                    }
                                        if ( zipalb.Count > 0)
                                        {
                                            zipalb.Save(archivoalb);
                                            // The delivery-note archive becomes an entry of the
                                            // customer's zip, so the mail carries a zip inside a
                                            // zip.
                                            zip.AddFile(archivoalb,"");
			                                
                                        }
                            }
                                }
                                archivos_adjuntos_Response.Add(archivo);
                            }
                            // A non-empty zip replaces every attachment gathered so far. For
                            // example, two invoices for a zip customer turn [pdf1, pdf2] into a
                            // single subcarpeta zip that holds both PDFs and any delivery-note
                            // zip.
                            if (zip.Count > 0)
                            {
                                archivos_adjuntos_Response.Clear();
                                zip.Save(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                                zip.Dispose();
                                zip = null;
                                archivos_adjuntos_Response.Add( Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                                
                             }

                            // In the per-customer mode the recipient becomes that customer's
                            // default address, found by code.
                            if (!clientes_distintos)
                                correo.correo = Devuelve_Correo_Defecto_Cliente(Cod_clientes[c]);
                            lblmsg.Text = "Enviando correo A:" + correo.correo;
                            Application.DoEvents();
                            // int.Parse throws on a non-numeric customer code; that error and any
                            // send failure end up in the catch block and are logged as an error
                            // for the group.
                            try
                            {
                                correo.mensaje = Sustituye_Valores_Plantilla(correo.mensaje, int.Parse(Cod_clientes[c]), 0, -1);
                                int id_cliente = TiendaNegocio.ClienteCN.devuelve_id_cliente(Cod_clientes[c]);
                                if (Existe_cfg("imaldanex.cfg"))
                                {
                                    String archivoaldanex = Application.StartupPath + "\\Condiciones Factura.pdf";
                                    if (File.Exists(archivoaldanex))
                                    {
                                        archivos_adjuntos_Response.Add(archivoaldanex);
                                    }
                                }
                                // The send is attempted even with a blank address. The blank case
                                // is then logged as an error, and those invoices are not marked as
                                // sent.
                                TiendaCorreo.CorreoCN.EnviarCorreo(correo.correo, archivos_adjuntos_Response, correo.mensaje, correo.asunto, subcarpeta, correo.cc, correo.bcc, id_cliente, -1, correo.email_envio,-1);
                                if (correo.correo != null && correo.correo.Trim() != "")
                                {
                                    visor.Nueva_Linea(correo.correo + "-> Envío OK");
                                    // Marks every invoice of the group that loaded, after a send
                                    // to a non-blank address.
                                    TiendaCorreo.CorreoCN.MarcaEnvio(ids_magufaturas_cliente);
                                }
                                else
                                {
                                    if (!clientes_distintos)
                                    {
                                        // The error line uses the company name looked up by
                                        // customer code; if no customer matches, no line is
                                        // written.
                                        BusinessObjects.ErpCliente cliente_temp = new BusinessObjects.ErpCliente();
                                        cliente_temp.Query.Where(cliente_temp.Query.ClienteCodigo.Equal(Cod_clientes[c]));
                                        if (cliente_temp.Query.Load())
                                        {
                                            visor.Nueva_Linea(cliente_temp.ClienteRazonSocial + "-> ERROR enviando el correo ");
                                        }
                                    }
                                    else
                                    {
                                        visor.Nueva_Linea("Correo Vacio-> ERROR enviando el correo ");
                                    }

                                }
                            }
                            catch
                            {
                                // Same reporting as the blank-address case, except that a
                                // non-blank address is logged with an error text.
                                if (correo.correo != null && correo.correo.Trim() != "")
                                {
                                    visor.Nueva_Linea(correo.correo + "-> ERROR enviando el correo ");
                                }
                                else
                                {
                                    if (!clientes_distintos)
                                    {
                                        BusinessObjects.ErpCliente cliente_temp = new BusinessObjects.ErpCliente();
                                        cliente_temp.Query.Where(cliente_temp.Query.ClienteCodigo.Equal(Cod_clientes[c]));
                                        if (cliente_temp.Query.Load())
                                        {
                                            visor.Nueva_Linea(cliente_temp.ClienteRazonSocial + "-> ERROR enviando el correo ");
                                        }
                                    }
                                    else
                                    {
                                        visor.Nueva_Linea("Correo Vacio-> ERROR enviando el correo ");
                                    }

                                }
                               
                            }

                            // Adds the whole group's ids, including on failure, so no document of
                            // this group triggers another mail.
                            clientes_procesados.AddRange(docs_mismo_Cliente);
                        }
                    }
                    lblmsg.Text = "Envío de correo finalizado";
                    Application.DoEvents();
                    // The log appears only when visor.muestra is set; the viewer is then disposed
                    // and the reference cleared.
                    if (visor.muestra)
                    {
                        visor.ShowDialog();
                        visor.Dispose();
                    }
                    visor = null;
                }
            }
       
        }
    }
}
