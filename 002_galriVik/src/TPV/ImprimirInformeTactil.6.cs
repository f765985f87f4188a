/*
 * Emails issued invoices and supplier orders as PDF attachments, either one document or one
 * message per group of documents that share an address or supplier. Each path first shows
 * frmCorreo so the user can set the recipient, subject, body, cc, bcc and sending account. It then
 * writes temporary PDFs, and sometimes zips, in the startup folder; each file name includes the
 * current user id, so two users write different files. The single-document paths export the report
 * already held in reporte, while the multi-document paths render each document again with the
 * layout chosen in cmbDisenos. After a send, invoices are marked through CorreoCN.MarcaEnvio and
 * orders get ErpEnvios rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using BusinessObjects;
using Ionic.Zip;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using ControlFormulario;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using TiendaDatos;
using galriVik.Genericas;
using galriVik.Comunes;
using galriVik.Informes;
using EntitySpaces.Interfaces;

namespace galriVik.TPV
{
    public partial class ImprimirInformeTactil : FormBase
    {
        /// <summary>
        /// Sends one or more issued invoices by email. With several ids, invoices are grouped by
        /// the address at the same position in Correos. For example, ids 1, 2, 3 with addresses A,
        /// B, A give two messages: one zip holding invoices 1 and 3 sent to A, and one holding
        /// invoice 2 sent to B.
        /// </summary>
        private void Envio_de_Facturas_agrupadas_por_email(System.Collections.Generic.List<int> ids_Docs, string diseño)
        {
            // Single invoice: the first entry of Cod_clientes is used to set up the dialog.
            if (ids_Docs.Count == 1)
            {
                frmCorreo v_correo = new frmCorreo(this.Cod_clientes[0], false);
                v_correo.correo = "";
                v_correo.asunto = "Documento adjunto: " + subcarpeta;
                string s_cuerpo = "Envío automatizado, documento adjunto " + subcarpeta;
                // The default body is replaced by the body stored for this subcarpeta, unless that
                // text is blank or only whitespace.
                string s_cuerpo_mod = this.devuelve_cuerpo_mensaje(subcarpeta);
                if (s_cuerpo_mod.Trim() != "")
                    s_cuerpo = s_cuerpo_mod;
                v_correo.mensaje = s_cuerpo;
                List<string> adjuntos = new List<string>();
                v_correo.ShowDialog();
                v_correo.Dispose();
                // Only an OK result from the dialog sends anything; any other result returns
                // without writing files or marking invoices.
                if (v_correo.DialogResult == DialogResult.OK)
                {
                    string s_tmp = "";
                    ErpFacturasEmitidas f_correo = new ErpFacturasEmitidas();
                    // The PDF name holds series, number, year and user id, for example
                    // Factura_A_15_24_tmp7.pdf for user 7. If the invoice cannot be loaded, the
                    // name falls back to the subcarpeta.
                    if (f_correo.LoadByPrimaryKey(ids_Docs[0]))
                        s_tmp = Application.StartupPath + "\\Factura_" + f_correo.SerieFactura + "_" +
                                f_correo.NumeroFactura.ToString() + "_"
                               + f_correo.EjercicioFactura.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                    else
                        s_tmp = Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                    // A file left by an earlier run under the same name is removed before the
                    // export writes it again.
                    if (File.Exists(s_tmp))
                    {
                        File.Delete(s_tmp);
                    }
                    delete_zip(Application.StartupPath + "\\Factura_" + f_correo.NumeroFactura.ToString() + "_"
                               + f_correo.EjercicioFactura.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                    // Exports reporte, the report this form already holds, rather than loading and
                    // rendering the invoice again.
                    reporte.ExportToPdf(s_tmp, null);
                    // Clients flagged by Es_Cliente_zip get the PDF inside a zip with the same
                    // base name. s_tmp is switched to the zip, so only the zip is attached. The
                    // empty directory argument puts the PDF at the archive root.
                    if (f_correo.CodCliente.HasValue && TiendaNegocio.ClienteCN.Es_Cliente_zip(f_correo.CodCliente.ToString()))
                    {
                        s_tmp = Application.StartupPath + "\\Factura_" + f_correo.SerieFactura + "_" +
                                f_correo.NumeroFactura.ToString() + "_"
                               + f_correo.EjercicioFactura.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip";
                        ZipFile zip_t = new ZipFile();
                        zip_t.AddFile(Application.StartupPath + "\\Factura_" + f_correo.SerieFactura + "_" +
                                f_correo.NumeroFactura.ToString() + "_"
                               + f_correo.EjercicioFactura.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf", "");
                        zip_t.Save(s_tmp);
                    }
                    adjuntos.Add(s_tmp);
                    // The label is set and DoEvents is called so the form can repaint before the
                    // blocking send.
                    lblmsg.Text = "Enviando correo a : " + v_correo.correo;
                    Application.DoEvents();

                    // Template placeholders are filled using the invoice's client code as the
                    // second argument.
                    v_correo.mensaje = Sustituye_Valores_Plantilla(v_correo.mensaje, f_correo.CodCliente.Value, 0, -1);
                    int cliente_id = TiendaNegocio.ClienteCN.devuelve_id_cliente(f_correo.CodCliente.Value.ToString());

                    // EnviarCorreo receives the client id looked up from the code, along with the
                    // cc, bcc and sending account chosen in the dialog.
                    TiendaCorreo.CorreoCN.EnviarCorreo(v_correo.correo, adjuntos, v_correo.mensaje,
                        v_correo.asunto, subcarpeta, v_correo.cc, v_correo.bcc,cliente_id, -1, v_correo.email_envio, -1);
                  
                    lblmsg.Text = "Correo enviado";
                    
                    // MarcaEnvio takes a list, so the single invoice id is wrapped in one; a
                    // missing IdFactura becomes 0.
                    List<int> ids = new List<int>();
                    ids.Add(f_correo.IdFactura.GetValueOrDefault());

                    TiendaCorreo.CorreoCN.MarcaEnvio(ids);

                    Application.DoEvents();
                }
            }
            else
            {
                // Several invoices: CustomClienteUnico decides how the dialog opens. If the
                // invoices do not share one client, it opens with an empty client and true;
                // otherwise it opens preset to the first client.
                ErpFacturasEmitidasCollection f = new ErpFacturasEmitidasCollection();
                bool unico = f.CustomClienteUnico(ids_Docs);
                frmCorreo v_correo;
                if (!unico)
                    v_correo = new frmCorreo("", true);
                else
                    v_correo = new frmCorreo(this.Cod_clientes[0], false);
                v_correo.correo = "";
                v_correo.asunto = "Documento adjunto: " + subcarpeta;
                string s_cuerpo = "Envío automatizado, documento adjunto " + subcarpeta;
                string s_cuerpo_mod = this.devuelve_cuerpo_mensaje(subcarpeta);
                if (s_cuerpo_mod.Trim() != "")
                    s_cuerpo = s_cuerpo_mod;
                v_correo.mensaje = s_cuerpo;
                List<string> adjuntos = new List<string>();
                v_correo.ShowDialog();
                v_correo.Dispose();
                // The viewer collects one line for each message, sent or failed, and is shown
                // after the loop.
                frmVisorErrores visor = new frmVisorErrores();
                visor.Errores.Clear();
                if (v_correo.DialogResult == DialogResult.OK)
                {
                    // The body from the dialog is kept so that every group starts from the same
                    // text.
                    string s_texto_original = v_correo.mensaje;
                    string s_tmp = "";
                    // One report instance is reused for every invoice; its data source and layout
                    // are set again on each pass.
                    Informes2.FacturaCliente.InformeFacturaCliente r_tmp = new Informes2.FacturaCliente.InformeFacturaCliente();
                    f = new ErpFacturasEmitidasCollection();
                    lblmsg.Text = "Enviando correos...";

                    // Ids already covered by an earlier group are recorded here, so each invoice
                    // is sent in at most one message.
                    List<int> enviados = new List<int>();

                    for (int i = 0; i < ids_Docs.Count; i++)
                    {
                        if (enviados.IndexOf(ids_Docs[i]) == -1)
                        {
                            List<int> cliente_ids = new List<int>();

                            // Correos is indexed like ids_Docs, so Correos[i] is the address for
                            // ids_Docs[i]; the helper returns the ids that share that address.
                            List<int> ids_con_mismo_Correo = this.devuelve_ids_mismo_Correo(
                                this.Correos[i], this.Correos, ids_Docs);
                            f.QueryReset();
                            List<int> ids_emitidas = new List<int>();
                            v_correo.mensaje = s_texto_original;
                            adjuntos.Clear();

                            // Every group saves its archive to the same subcarpeta-based zip name,
                            // so the previous group's zip is deleted first.
                            delete_zip(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");


                            ZipFile zip_t = new ZipFile();
                            for (int j = 0; j < ids_con_mismo_Correo.Count; j++)
                            {
                                // Loads one invoice into f. On success, f[0] is that invoice, and
                                // its id and client are recorded for marking and for the send.
                                if (f.Custom_Carga_Lista_Facturas_Delegaciones_por_id(ids_con_mismo_Correo[j].ToString()))
                                {
                                    s_tmp = Application.StartupPath + "\\Factura_" + f[0].SerieFactura + "_" +
                                    f[0].NumeroFactura.ToString() + "_"
                                   + f[0].EjercicioFactura.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                                    try
                                    {

                                        ids_emitidas.Add(f[0].IdFactura.GetValueOrDefault());
                                    }
                                    catch { }

                                    // Client ids are kept distinct, so two invoices of the same
                                    // client add only one id to cliente_ids.
                                    ErpCliente cl = new ErpCliente();
                                    cl.Query.Where(cl.Query.ClienteCodigo.Equal(f[0].CodCliente));
                                    if (cl.Query.Load())
                                    {
                                        if (!cliente_ids.Contains(cl.ClienteId.GetValueOrDefault()))
                                            cliente_ids.Add(cl.ClienteId.GetValueOrDefault());
                                    }
                                }
                                else
                                    s_tmp = Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                                // A leftover PDF with the same name is deleted before the export.
                                if (File.Exists(s_tmp))
                                {
                                    File.Delete(s_tmp);
                                }
                                // The report is bound to the loaded collection, parameter prompts
                                // are turned off, and earlier content is cleared, so the PDF holds
                                // only the current invoice.
                                r_tmp.DataSource = f;
                                r_tmp.RequestParameters = false;
                                r_tmp.PrintingSystem.ClearContent();
                                //  ' =cargar el diseño del informe y pasarlo
                                ErpFormatosImpresos ff = new ErpFormatosImpresos();
                                // The layout is read from ErpFormatosImpresos using the id in
                                // ids_formatos at the combo's selected index. If that fails, the
                                // whole method returns: groups already sent stay sent, the rest
                                // are not sent, and the viewer is not shown.
                                if (ff.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                                {
                                    System.IO.MemoryStream ms = new System.IO.MemoryStream(ff.Archivo);
                                    r_tmp.LoadLayout(ms);
                                }
                                else
                                {
                                    MessageBox.Show("Error cargando formato");
                                    return;
                                }
                                // The printer name is copied from reporte before each export.
                                r_tmp.PrinterName = reporte.PrinterName;
                                r_tmp.ExportToPdf(s_tmp, null);
                                // Every exported PDF goes into the zip, so in this branch the
                                // attachments are always zipped whatever the client's zip setting.
                                zip_t.AddFile(s_tmp, "");

                            }
                            // The archive is saved and attached only if it has entries; otherwise
                            // this message goes out with no attachment.
                            if (zip_t.Count > 0)
                            {
                              
                                zip_t.Save(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                                zip_t.Dispose();
                                zip_t = null;
                                adjuntos.Add(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                            }

                            
                            // In multi-recipient mode each group goes to its address from Correos.
                            // With a single client, the address entered in the dialog is used for
                            // every group.
                            if (!unico)
                                v_correo.correo = Correos[i];
                            
                            lblmsg.Text = "Enviando correo A:" + v_correo.correo;
                            Application.DoEvents();
                            // A failed send is logged in the viewer and the loop continues; that
                            // group's invoices are then not passed to MarcaEnvio.
                            try
                            {
                                TiendaCorreo.CorreoCN.EnviarCorreo(v_correo.correo, adjuntos, v_correo.mensaje,
                                v_correo.asunto, subcarpeta, v_correo.cc, v_correo.bcc, cliente_ids, -1, v_correo.email_envio, -1);

                                visor.Nueva_Linea(v_correo.correo + "-> Envío OK");

                                // Only the ids loaded for this group are marked, and only after
                                // EnviarCorreo returns without throwing.
                                TiendaCorreo.CorreoCN.MarcaEnvio(ids_emitidas);

                            }
                            catch
                            {
                                visor.Nueva_Linea(v_correo.correo + "-> ERROR enviando el correo ");
                            }

                          
                            // Group ids are recorded whether or not the send succeeded, so a
                            // failed group is not sent again later in the loop.
                            enviados.AddRange(ids_con_mismo_Correo);
                        }
                    }
                    lblmsg.Text = "Envío de correo finalizado";
                    Application.DoEvents();
                    // The viewer is shown only when its muestra flag is set.
                    if (visor.muestra)
                    {
                        visor.ShowDialog();
                        visor.Dispose();
                    }

                    visor = null;
                  

                }
            }
        }


        /// <summary>
        /// Sends supplier orders by email, following the same steps as the invoice method. One
        /// order uses reporte directly. Several orders are rendered again with the selected layout
        /// and grouped by supplier code in cod_proveedores. Each successful send stores an
        /// ErpEnvios row with TipoDoc 0 for each order instead of calling MarcaEnvio.
        /// </summary>
        private void Envio_de_Pedidos(System.Collections.Generic.List<int> ids_Docs, string diseño)
        {
            if (ids_Docs.Count == 1)
            {
                // The supplier code goes in the third argument and the client argument stays
                // empty.
                frmCorreo v_correo = new frmCorreo("", false,cod_proveedores[0]);
                v_correo.correo = "";
                v_correo.asunto = "Documento adjunto: " + subcarpeta;
                string s_cuerpo = "Envío automatizado, documento adjunto " + subcarpeta;
                string s_cuerpo_mod = this.devuelve_cuerpo_mensaje(subcarpeta);
                if (s_cuerpo_mod.Trim() != "")
                    s_cuerpo = s_cuerpo_mod;
                v_correo.mensaje = s_cuerpo;
                List<string> adjuntos = new List<string>();
                v_correo.ShowDialog();
                v_correo.Dispose();
                if (v_correo.DialogResult == DialogResult.OK)
                {
                    string s_tmp = "";
                    ErpPedidoProveedor f_correo = new ErpPedidoProveedor();
                    // The PDF name holds series, number, year and user id under a Pedido_ prefix,
                    // or the subcarpeta if the order cannot be loaded.
                    if (f_correo.LoadByPrimaryKey(ids_Docs[0]))
                        s_tmp = Application.StartupPath + "\\Pedido_" + f_correo.PedProveedorSerie + "_" +
                                f_correo.PedProveedorNum.ToString() + "_"
                               + f_correo.PedProveedorEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                    else
                        s_tmp = Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                    if (File.Exists(s_tmp))
                    {
                        File.Delete(s_tmp);
                    }
                    delete_zip(Application.StartupPath + "\\Pedido_" + f_correo.PedProveedorSerie + "_" +
                                f_correo.PedProveedorNum.ToString() + "_"
                               + f_correo.PedProveedorEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                    // Exports reporte, the report this form already holds, to the temporary PDF.
                    reporte.ExportToPdf(s_tmp, null);
                    // Suppliers flagged by Es_Proveedor_zip get the PDF inside a zip with the same
                    // base name, and the zip is attached in its place.
                    if (f_correo.PedProveedorCodProveedor!=null && TiendaNegocio.ProveedorCN.Es_Proveedor_zip(f_correo.PedProveedorCodProveedor))
                    {
                        s_tmp = Application.StartupPath + "\\Pedido_" + f_correo.PedProveedorSerie + "_" +
                                f_correo.PedProveedorNum.ToString() + "_"
                               + f_correo.PedProveedorEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip";
                        ZipFile zip_t = new ZipFile();
                        zip_t.AddFile(Application.StartupPath + "\\Pedido_" + f_correo.PedProveedorSerie + "_" +
                                f_correo.PedProveedorNum.ToString() + "_"
                               + f_correo.PedProveedorEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf", "");
                        zip_t.Save(s_tmp);
                    }
                    adjuntos.Add(s_tmp);
                    lblmsg.Text = "Enviando correo a : " + v_correo.correo;
                    Application.DoEvents();

                    // int.Parse throws if the supplier code is not numeric. This runs before the
                    // send, so in that case no mail goes out and no ErpEnvios row is written.
                    v_correo.mensaje = Sustituye_Valores_Plantilla(v_correo.mensaje, 0,int.Parse(f_correo.PedProveedorCodProveedor), -1);
                    int proveedor_id = TiendaNegocio.ProveedorCN.devuelve_id_proveedor(f_correo.PedProveedorCodProveedor);

                    // The client id argument gets -1 and the supplier id goes in the last
                    // argument.
                    TiendaCorreo.CorreoCN.EnviarCorreo(v_correo.correo, adjuntos, v_correo.mensaje,
                        v_correo.asunto, subcarpeta, v_correo.cc, v_correo.bcc, -1, -1, v_correo.email_envio,proveedor_id);

                    lblmsg.Text = "Correo enviado";
                    // The send is recorded as an ErpEnvios row with the current time, TipoDoc 0
                    // and the order id.
                    ErpEnvios envios = new ErpEnvios();
                    envios.AddNew();
                    envios.Fecha = DateTime.Now;
                    envios.TipoDoc = 0;
                    envios.IdDoc = ids_Docs[0];
                    envios.Save();
                    Application.DoEvents();
                }
            }
            else
            {
                // CustomProveedorUnico decides whether the dialog opens in multi-recipient mode or
                // preset to the first supplier.
                ErpPedidoProveedorCollection f = new ErpPedidoProveedorCollection();
                bool unico = f.CustomProveedorUnico(ids_Docs);
                frmCorreo v_correo;
                if (!unico)
                    v_correo = new frmCorreo("", true);
                else
                    v_correo = new frmCorreo("", false,cod_proveedores[0]);
                v_correo.correo = "";
                v_correo.asunto = "Documento adjunto: " + subcarpeta;
                string s_cuerpo = "Envío automatizado, documento adjunto " + subcarpeta;
                string s_cuerpo_mod = this.devuelve_cuerpo_mensaje(subcarpeta);
                if (s_cuerpo_mod.Trim() != "")
                    s_cuerpo = s_cuerpo_mod;
                v_correo.mensaje = s_cuerpo;
                List<string> adjuntos = new List<string>();
                v_correo.ShowDialog();
                v_correo.Dispose();
                frmVisorErrores visor = new frmVisorErrores();
                visor.Errores.Clear();
                if (v_correo.DialogResult == DialogResult.OK)
                {
                    // The dialog body is kept so each supplier group starts from the unsubstituted
                    // text.
                    string s_texto_original = v_correo.mensaje;
                    string s_tmp = "";
                   
                    Informes2.PedidoProveedor.infPedidoProveedor r_tmp = new Informes2.PedidoProveedor.infPedidoProveedor();
                    f = new ErpPedidoProveedorCollection();
                    lblmsg.Text = "Enviando correos...";

                    List<int> enviados = new List<int>();

                    for (int i = 0; i < ids_Docs.Count; i++)
                    {
                        if (enviados.IndexOf(ids_Docs[i]) == -1)
                        {                         

                            // cod_proveedores runs parallel to ids_Docs; the helper returns the
                            // ids of the orders for the supplier at position i.
                            List<int> ids_con_mismo_Proveedor = this.devuelve_ids_mismo_Proveedor(
                                this.cod_proveedores[i], this.cod_proveedores, ids_Docs);

                            f.QueryReset();
                            
                            v_correo.mensaje = s_texto_original;
                            adjuntos.Clear();

                            // Every group saves to the same subcarpeta-based zip name, so the
                            // previous archive is deleted first.
                            delete_zip(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");

                            ZipFile zip_t = new ZipFile();
                            for (int j = 0; j < ids_con_mismo_Proveedor.Count; j++)
                            {
                                // CustomCargarPedidosProveedor takes a list, so each order is
                                // loaded alone; cambiaCodigosPorTexto is called on it before
                                // rendering.
                                List<int> ids_tmp = new List<int>();
                                ids_tmp.Add(ids_con_mismo_Proveedor[j]);
                               
                                if (f.CustomCargarPedidosProveedor(ids_tmp))
                                {
                                    f[0].cambiaCodigosPorTexto();
                                    s_tmp = Application.StartupPath + "\\Pedido_" + f[0].PedProveedorSerie + "_" +
                                    f[0].PedProveedorNum.ToString() + "_"
                                   + f[0].PedProveedorEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";                                  
                                }
                                else
                                    s_tmp = Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                                if (File.Exists(s_tmp))
                                {
                                    File.Delete(s_tmp);
                                }
                                // The report is bound to the single loaded order, prompts are
                                // turned off and old content cleared before the layout is loaded.
                                r_tmp.DataSource = f;
                                r_tmp.RequestParameters = false;
                                r_tmp.PrintingSystem.ClearContent();
                                //  ' =cargar el diseño del informe y pasarlo
                                ErpFormatosImpresos ff = new ErpFormatosImpresos();
                                // The layout is reloaded for each order. If it cannot be loaded,
                                // the method returns, leaving later groups unsent and the viewer
                                // unshown.
                                if (ff.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                                {
                                    System.IO.MemoryStream ms = new System.IO.MemoryStream(ff.Archivo);
                                    r_tmp.LoadLayout(ms);
                                }
                                else
                                {
                                    MessageBox.Show("Error cargando formato");
                                    return;
                                }
                                r_tmp.PrinterName = reporte.PrinterName;
                                r_tmp.ExportToPdf(s_tmp, null);
                                // Unlike invoices, only orders of zip suppliers go into the
                                // archive; every PDF is also added to adjuntos.
                                if (f[0].PedProveedorCodProveedor != null && TiendaNegocio.ProveedorCN.Es_Proveedor_zip(f[0].PedProveedorCodProveedor))
                                {
                                    zip_t.AddFile(s_tmp, "");
                                }
                                adjuntos.Add(s_tmp);
                            }
                            // When the archive has entries, the separate PDFs are dropped and only
                            // the zip is attached; otherwise the message carries one PDF per
                            // order.
                            if (zip_t.Count > 0)
                            {
                                adjuntos.Clear();
                                zip_t.Save(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                                zip_t.Dispose();
                                zip_t = null;
                                adjuntos.Add(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                            }


                            // In multi-recipient mode the address is the supplier's default
                            // address; with a single supplier, the dialog's address is kept.
                            if (!unico) 
                                v_correo.correo = Devuelve_Correo_Defecto_Proveedor(cod_proveedores[i]);                            
                            lblmsg.Text = "Enviando correo A:" + v_correo.correo;
                            Application.DoEvents();
                            try
                            {
                                // Substitution runs on the text reset at the start of this group,
                                // so one supplier's values do not carry into the next. A
                                // non-numeric code throws here and is logged as a send error.
                                v_correo.mensaje = Sustituye_Valores_Plantilla(v_correo.mensaje, 0,int.Parse(cod_proveedores[i]), -1);
                                int proveedor_id = TiendaNegocio.ProveedorCN.devuelve_id_proveedor(cod_proveedores[i]);

                                TiendaCorreo.CorreoCN.EnviarCorreo(v_correo.correo, adjuntos, v_correo.mensaje,
                                v_correo.asunto, subcarpeta, v_correo.cc, v_correo.bcc, -1, -1, v_correo.email_envio, proveedor_id);
                                visor.Nueva_Linea(v_correo.correo + "-> Envío OK");

                                // One ErpEnvios row is stored for each order in the group, and
                                // only after the send succeeded.
                                foreach (int id_ped_prov in ids_con_mismo_Proveedor)
                                {

                                    ErpEnvios envios = new ErpEnvios();
                                    envios.AddNew();
                                    envios.Fecha = DateTime.Now;
                                    envios.TipoDoc = 0;
                                    envios.IdDoc = id_ped_prov;
                                    envios.Save();
                                }
                            }
                            catch
                            {
                                visor.Nueva_Linea(v_correo.correo + "-> ERROR enviando el correo ");
                            }

                            //Marcamos pedidos.
                            enviados.AddRange(ids_con_mismo_Proveedor);
                        }
                    }
                    lblmsg.Text = "Envío de correo finalizado";
                    Application.DoEvents();
                    // The collected results are shown only when the viewer's muestra flag is set.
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
