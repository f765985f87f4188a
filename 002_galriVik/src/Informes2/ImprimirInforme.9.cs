/*
 * Emails supplier purchase orders as PDF attachments and records each send in ErpEnvios. With a
 * single order id, it exports the form's already built `reporte` and sends it to the supplier in
 * cod_proveedores[0]. With several ids, it groups the orders by supplier code and renders each
 * order with its own infPedidoProveedor, using the layout chosen in cmbDisenos. For suppliers
 * flagged by ProveedorCN.Es_Proveedor_zip, the PDFs are packed into one zip before sending. It
 * relies on form state shared across the class: subcarpeta, reporte, lblmsg, and the lists
 * cod_proveedores and ids_formatos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using DevExpress.XtraPrinting;
using BusinessObjects;
using System.IO;
using TiendaCorreo;
using TiendaNegocioAlmacen;
using Ionic.Zip;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraLayout;
using System.IO.Ports;
using TipoDocumento = TiendaComun.Enumerados.TipoDocumentos;
namespace galriVik.Informes2
{
    public partial class ImprimirInforme : ControlFormulario.FormBase
    {
        /// <summary>
        /// Both branches build the frmCorreo dialog the same way and do nothing further unless the
        /// user confirms it with OK. cod_proveedores is indexed by the same positions as ids_Docs.
        /// The diseño argument is not read here.
        /// </summary>
        void Envio_de_Pedidos(List<int> ids_Docs, string diseño)
        {
            // Obtener todos los documentos del mismo proveedor
            if (ids_Docs.Count == 1)
            {
                // Envío a un solo proveedor
                galriVik.Comunes.frmCorreo correo_form = new galriVik.Comunes.frmCorreo("", false, cod_proveedores[0]);
                correo_form.modo_documento = (int)Treinta.ModoEnvioDocumentos.PedidosProveedor;
                correo_form.correo = "";
                correo_form.asunto = "Documento adjunto: " + subcarpeta;
                string strmensaje = "Envío automatizado, documento adjunto " + subcarpeta;
                // A non-blank body from devuelve_cuerpo_mensaje replaces the default automated
                // text; a blank or whitespace one keeps the default.
                string cuerpo_correo = devuelve_cuerpo_mensaje(subcarpeta);
                if (cuerpo_correo.Trim() != "")
                    strmensaje = cuerpo_correo;
                correo_form.mensaje = strmensaje;
                List<string> ficheros_TMP_BORRAR = new List<string>();
                List<string> ficheros_tmp_zip_borrar = new List<string>();
                // Both lists are filled before the dialog opens. ficheros_TMP_BORRAR ends up as
                // the attachment list. ficheros_tmp_zip_borrar is only walked at the end for
                // deletion, whether or not the user confirmed.
                comprueba_documental(ids_Docs[0], "PEDPROV", ficheros_TMP_BORRAR, ficheros_tmp_zip_borrar);
                correo_form.ShowDialog();
                correo_form.Dispose();
                if (correo_form.DialogResult == DialogResult.OK)
                {
                    //Obtenemos el fichero
                    string archivo = "";
                    ErpPedidoProveedor pedido = new ErpPedidoProveedor();
                    // The file name carries series, number, fiscal year and the user id, e.g.
                    // series A, number 15, year 2023, user 4 gives Pedido_A_15_2023_tmp4.pdf. If
                    // the order does not load, the name falls back to subcarpeta plus the same
                    // _tmp suffix.
                    if (pedido.LoadByPrimaryKey(ids_Docs[0]))
                        archivo = Application.StartupPath + @"\Pedido_" + pedido.PedProveedorSerie + "_" + pedido.PedProveedorNum.ToString() + "_" + pedido.PedProveedorEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                    else
                        archivo = Application.StartupPath + @"\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
                    //Si el archivo ya existe lo eliminamos para el correcto funcionamiento del exportar
                    if (File.Exists(archivo))
                    {
                        File.Delete(archivo);
                    }
                    // Clears a zip left by an earlier send of the same order, so the archive built
                    // below starts fresh.
                    delete_zip(Application.StartupPath + @"\Pedido_" + pedido.PedProveedorSerie + "_" + pedido.PedProveedorNum.ToString() + "_" + pedido.PedProveedorEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                    // This branch exports the report already shown on the form, not a freshly
                    // loaded one.
                    reporte.ExportToPdf(archivo);
                    // For zip suppliers, archivo is switched to the .zip path, so the list gets
                    // the archive in place of the PDF. The PDF is stored at the archive root
                    // because the directory argument is empty.
                    if (pedido.PedProveedorCodProveedor != null && ProveedorCN.Es_Proveedor_zip(pedido.PedProveedorCodProveedor))
                    {
                        archivo = Application.StartupPath + @"\Pedido_" + pedido.PedProveedorSerie + "_" + pedido.PedProveedorNum.ToString() + "_" + pedido.PedProveedorEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip";
                        ZipFile zip = new ZipFile();
                        zip.AddFile(Application.StartupPath + @"\Pedido_" + pedido.PedProveedorSerie + "_" + pedido.PedProveedorNum.ToString() + "_" + pedido.PedProveedorEjercicio + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf", "");
                        zip.Save(archivo);
                    }
                    // Exactly one attachment is added by this branch: either the PDF or the zip.
                    ficheros_TMP_BORRAR.Add(archivo);
                    lblmsg.Text = "Enviando correo a : " + correo_form.correo;
                    Application.DoEvents();
                    // The supplier code string is parsed as an int for the template substitution,
                    // so a code that is not numeric throws here.
                    correo_form.mensaje = Sustituye_Valores_Plantilla(correo_form.mensaje, 0, int.Parse(pedido.PedProveedorCodProveedor));
                    int id_proveedor = ProveedorCN.devuelve_id_proveedor(pedido.PedProveedorCodProveedor);
                    CorreoCN.EnviarCorreo(correo_form.correo, ficheros_TMP_BORRAR, correo_form.mensaje, correo_form.asunto, where: subcarpeta, cc: correo_form.cc, bcc: correo_form.bcc, email_envio: correo_form.email_envio, proveedor: id_proveedor);
                    lblmsg.Text = "Correo enviado";
                    // One ErpEnvios row per sent order is stored, with the current time, the
                    // document type and the order id.
                    ErpEnvios envios = new ErpEnvios();
                    envios.AddNew();
                    envios.Fecha = DateTime.Now;
                    envios.TipoDoc = (int)TipoDocumento.PedidosProveedor;
                    envios.IdDoc = ids_Docs[0];
                    envios.Save();
                    Application.DoEvents();
                }
                // Deletion errors are swallowed, so a locked file does not stop the method.
                foreach (string fichero_tmp in ficheros_tmp_zip_borrar)
                {
                    try
                    {
                        File.Delete(fichero_tmp);
                    }
                    catch { }
                }
            }
            else
            {
                ErpPedidoProveedorCollection pedidos = new ErpPedidoProveedorCollection();
                //CodProveedorUnico:True todos los pedidos del mismo proveedor se mandan juntos.
                bool CodProveedorUnico = pedidos.CustomProveedorUnico(ids_Docs);
                galriVik.Comunes.frmCorreo correo_form;
                if (!CodProveedorUnico)
                    correo_form = new galriVik.Comunes.frmCorreo("", true);
                else
                    correo_form = new galriVik.Comunes.frmCorreo("", false, cod_proveedores[0]);
                correo_form.modo_documento = (int)Treinta.ModoEnvioDocumentos.PedidosProveedor;
                correo_form.correo = "";
                correo_form.asunto = "Documento adjunto: " + subcarpeta;
                string strmensaje = "Envío automatizado, documento adjunto " + subcarpeta;
                string cuerpo_correo = devuelve_cuerpo_mensaje(subcarpeta);
                if (cuerpo_correo.Trim() != "")
                    strmensaje = cuerpo_correo;
                correo_form.mensaje = strmensaje;
                List<string> ficheros_TMP_BORRAR = new List<string>();
                correo_form.ShowDialog();
                correo_form.Dispose();
                galriVik.Genericas.frmVisorErrores visor_errores = new galriVik.Genericas.frmVisorErrores();
                visor_errores.Errores.Clear();
                if (correo_form.DialogResult == DialogResult.OK)
                {
                    // The typed body is kept apart because correo_form.mensaje is overwritten by
                    // the template substitution for each supplier. It is restored at the start of
                    // each group.
                    string cuerpo_mensaje = correo_form.mensaje;
                    string archivo = "";
                    galriVik.Informes2.PedidoProveedor.infPedidoProveedor infpedido = new PedidoProveedor.infPedidoProveedor();
                    ErpPedidoProveedorCollection pedido = new ErpPedidoProveedorCollection();

                    lblmsg.Text = "Enviando correos...";
                    // Holds every id already mailed as part of a supplier group, so each order is
                    // sent once.
                    List<int> ids_enviados = new List<int>();
                    for (int i = 0; i < ids_Docs.Count; i++)
                    {
                        if (ids_enviados.IndexOf(ids_Docs[i]) == -1)
                        {
                            // If the codes were "5","7","5" for ids 10,11,12 and this call
                            // returned [10,12] at i=0, those two would go in one email. i=1 would
                            // then send 11, and i=2 would be skipped by the IndexOf check.
                            List<int> ids_mismo_Proveedor = devuelve_ids_mismo_Proveedor(cod_proveedores[i], cod_proveedores, ids_Docs);

                            pedido.QueryReset();
                            correo_form.mensaje = cuerpo_mensaje;
                            ficheros_TMP_BORRAR.Clear();
                            //Borramos el fichero tmp si existe
                            delete_zip(Application.StartupPath + @"\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
                            ZipFile zip = new ZipFile();
                            for (int j = 0; j < ids_mismo_Proveedor.Count; j++)
                            {
                                List<int> ids_temp = new List<int>();
                                ids_temp.Add(ids_mismo_Proveedor[j]);
                                // Loads one order at a time into the shared collection, so the
                                // report below always renders a single order as pedido[0].
                                if (pedido.CustomCargarPedidosProveedor(ids_temp))
                                {
                                    pedido[0].cambiaCodigosPorTexto();
                                    archivo = Application.StartupPath + @"\Pedido_" + pedido[0].PedProveedorSerie + "_" + pedido[0].PedProveedorNum.ToString() + "_" + pedido[0].PedProveedorEjercicio + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
                                }
                                else
                                    archivo = Application.StartupPath + @"\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
                                if (File.Exists(archivo))
                                {
                                    File.Delete(archivo);
                                }
                                // The same report instance is reused for each order. Clearing the
                                // printing system content and reloading the layout stops output
                                // from the previous order being carried over.
                                infpedido.DataSource = pedido;
                                infpedido.RequestParameters = false;
                                infpedido.PrintingSystem.ClearContent();
                                ErpFormatosImpresos formato_impreso = new ErpFormatosImpresos();
                                // The selected combo index picks the layout id from ids_formatos.
                                if (formato_impreso.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                                {
                                    MemoryStream ms = new MemoryStream(formato_impreso.Archivo);
                                    infpedido.LoadLayout(ms);
                                }
                                else
                                {
                                    MessageBox.Show("Error cargando formato");
                                    // A missing layout ends the whole method: later groups are not
                                    // sent and the error viewer is not shown.
                                    return;
                                }
                                infpedido.PrinterName = reporte.PrinterName;
                                infpedido.ExportToPdf(archivo);
                                // Only zip suppliers' PDFs are added to the archive. The PDF paths
                                // still go into the attachment list in every case.
                                if (pedido[0].PedProveedorCodProveedor != null && ProveedorCN.Es_Proveedor_zip(pedido[0].PedProveedorCodProveedor))
                                {
                                    zip.AddFile(archivo, "");
                                }
                                ficheros_TMP_BORRAR.Add(archivo);
                            }
                            // A non-empty archive replaces the group's separate PDFs with that
                            // single zip as the only attachment.
                            if (zip.Count > 0)
                            {
                                ficheros_TMP_BORRAR.Clear();
                                zip.Save(Application.StartupPath + @"\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
                                zip.Dispose();
                                zip = null;
                                ficheros_TMP_BORRAR.Add(Application.StartupPath + @"\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
                            }
                            if (!CodProveedorUnico)
                                correo_form.correo = Devuelve_Correo_Defecto_Proveedor(cod_proveedores[i]);//Mail del proveedor seleccionado
                            lblmsg.Text = "Enviando correo A:" + correo_form.correo;
                            Application.DoEvents();
                            try
                            {
                                // A failure in substitution, address lookup or sending falls to
                                // the catch below. It logs an error line for that address and
                                // skips the ErpEnvios rows for that group.
                                correo_form.mensaje = Sustituye_Valores_Plantilla(correo_form.mensaje, 0, int.Parse(cod_proveedores[i]));
                                int id_proveedor = ProveedorCN.devuelve_id_proveedor(cod_proveedores[i]);
                                CorreoCN.EnviarCorreo(correo_form.correo, ficheros_TMP_BORRAR, correo_form.mensaje, correo_form.asunto, where: subcarpeta, cc: correo_form.cc, bcc: correo_form.bcc, email_envio: correo_form.email_envio, proveedor: id_proveedor);
                                visor_errores.Nueva_Linea(correo_form.correo + "-> Envío OK");
                                // The send is recorded for every order in the group, since they
                                // all travelled in one email.
                                foreach (int id in ids_mismo_Proveedor)
                                {
                                    ErpEnvios envios = new ErpEnvios();
                                    envios.AddNew();
                                    envios.Fecha = DateTime.Now;
                                    envios.TipoDoc = (int)TipoDocumento.PedidosProveedor;
                                    envios.IdDoc = id;
                                    envios.Save();
                                }
                            }
                            catch
                            {
                                visor_errores.Nueva_Linea(correo_form.correo + "-> ERROR enviando el correo ");
                            }
                            // Ids are marked as handled even when sending failed, so a failed
                            // group is not retried within this loop.
                            ids_enviados.AddRange(ids_mismo_Proveedor);
                        }
                    }
                    lblmsg.Text = "Envío de correo finalizado";
                    Application.DoEvents();
                    // The viewer is opened only when its muestra flag is set after the OK and
                    // error lines are added.
                    if (visor_errores.muestra)
                    {
                        visor_errores.ShowDialog();
                        visor_errores.Dispose();
                    }
                    visor_errores = null;
                }
            }
        }
    }
}
