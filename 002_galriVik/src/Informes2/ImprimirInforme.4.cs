/*
 * Emails printed reports from the ImprimirInforme form, either one document or a batch of client
 * statements. Envio_de_Cliente sends one client through Monta_y_Envia_Correo, or asks once for
 * subject and message and then renders, optionally zips and mails a PDF per client.
 * Monta_y_Envia_Correo gathers document-management attachments through comprueba_documental, shows
 * the mail dialog, exports the current report and sends it. These methods share form state such as
 * subcarpeta, reporte, lblmsg and the documental id and type. Temporary files sit under
 * Application.StartupPath and include the user id in their names, so each user's files are
 * distinct.
 */
using ControlFormulario;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime;
using System.Windows.Forms;
using TiendaComun;
using TiendaCorreo;
using TiendaNegocio;
using DevExpress.XtraPrinting;
using DevExpress.Data.Filtering;
using System.Linq;
using BusinessObjects;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using Ionic.Zip;


namespace galriVik.Informes2
{
    public partial class ImprimirInforme: ControlFormulario.FormBase
    {

        /// <summary>
        /// Each entry of clientes is a client code passed to CustomCargarClientesConSaldo. A single
        /// client goes through the interactive single-mail path. Any other count, including an
        /// empty list, goes through the batch path; an empty list still shows the mail dialog but
        /// sends nothing.
        /// </summary>
        private void Envio_de_Cliente(List<int> clientes, string diseño)
        {
            if (clientes.Count == 1)
            {
                ErpClienteCollection vcc = new ErpClienteCollection();
                // If the client cannot be loaded, nothing is shown or sent.
                if (!vcc.CustomCargarClientesConSaldo(clientes))
                    return;

                string correocli = "";

                // A failed default-address lookup leaves correocli empty, and Monta_y_Envia_Correo
                // then leaves the dialog's address blank for the user to fill in.
                try { correocli = Devuelve_Correo_Defecto_Cliente(vcc[0].ClienteCodigo); }
                catch { }

                // Requests the report attachment with no parte and mode 4. int.Parse needs the
                // client code to be numeric.
                Monta_y_Envia_Correo(int.Parse(vcc[0].ClienteCodigo), 0, false, true, correocli,-1,4);
                Application.DoEvents();
            }
            else
            {
                // Opened in masivo mode with no client code, so the user only edits the shared
                // subject, message, cc, bcc and sender. The address is set per client inside the
                // loop.
                galriVik.Comunes.frmCorreo vfrm = new galriVik.Comunes.frmCorreo("", true);
                vfrm.correo = "";
                vfrm.modo_documento = 4;
                vfrm.asunto = "Documento adjunto: " + subcarpeta;
                vfrm.mensaje = "Envío automatizado, documento adjunto " + subcarpeta;

                string mensaje = "Envío automatizado, documento adjunto " + subcarpeta;
                List<string> adjuntos = new List<string>();

                vfrm.ShowDialog();
                vfrm.Dispose();
                // Collects one result line per recipient. It is shown at the end only when its
                // muestra flag is set.
                galriVik.Genericas.frmVisorErrores vereror = new galriVik.Genericas.frmVisorErrores();
                vereror.Errores.Clear();

                // On cancel the loop is skipped, but the status label is still set to finished.
                if (vfrm.DialogResult == DialogResult.OK)
                {
                    string ruta = "";

                    galriVik.Informes2.Clientes.Clientes infor = new Clientes.Clientes();


                    ErpClienteCollection vcc = new ErpClienteCollection();
                    lblmsg.Text = "Enviando correos...";

                    // Each client is reloaded on its own after QueryReset, so vcc holds exactly
                    // one row. Because vcc is the report's DataSource, each PDF covers only that
                    // client.
                    for(int j =0; j < clientes.Count; j++)
                    {
                        vcc.QueryReset();
                        // A load failure returns from the whole method. The remaining clients are
                        // skipped, and so are the final label and the error viewer.
                        if (!vcc.CustomCargarClientesConSaldo(new List<int> { clientes[j] }))
                            return;

                        ErpCliente cliente = vcc[0];
                        adjuntos.Clear();


                        // For example, client code 123 and user 5 give
                        // StartupPath\Cliente_123_tmp5.pdf. Any leftover file with that name is
                        // removed before export.
                        ruta = Application.StartupPath + "\\Cliente_" + cliente.ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";
                        if (File.Exists(ruta))
                        {
                            File.Delete(ruta);
                        }

                        infor.DataSource = vcc;
                        infor.RequestParameters=false;


                        // Clears the pages rendered for the previous client before this one is
                        // generated.
                        infor.PrintingSystem.ClearContent();


                        ErpFormatosImpresos formatos = new ErpFormatosImpresos();
                        // The layout is chosen by the combo's selected index into ids_formatos and
                        // is reloaded on every pass. If it fails to load, a message is shown and
                        // the whole batch stops.
                        if (formatos.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                        {
                            MemoryStream array = new MemoryStream(formatos.Archivo);
                            infor.LoadLayout(array);
                        }
                        else
                        {
                            MessageBox.Show("Error cargando formato");
                            return;
                        }


                        infor.PrinterName = reporte.PrinterName;

                        infor.ExportToPdf(ruta);
                        

                        // Removes any stale zip first. If the client is marked for zip delivery,
                        // the PDF is stored at the archive root and ruta switches to the zip, so
                        // only the zip is attached.
                        delete_zip(Application.StartupPath + "\\Cliente_" + cliente.ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");
                        if (ClienteCN.Es_Cliente_zip(cliente.ClienteCodigo.ToString()))
                        {
                            ruta = Application.StartupPath + "\\Cliente_" + cliente.ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip";
                            Ionic.Zip.ZipFile zipfile = new Ionic.Zip.ZipFile();
                            zipfile.AddFile(Application.StartupPath + "\\Cliente_" + cliente.ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf", "");
                            ruta = Application.StartupPath + "\\Cliente_" + cliente.ClienteCodigo + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip";
                            zipfile.Save(ruta);
                        }
                        // adjuntos is cleared on each pass, so every mail carries exactly one
                        // attachment.
                        adjuntos.Add(ruta);
                        vfrm.correo = Devuelve_Correo_Defecto_Cliente(cliente.ClienteCodigo);


                        lblmsg.Text = "Enviando correo A:" + vfrm.correo;
                        Application.DoEvents();

                        try
                        {
                            // The message is run through Sustituye_Valores_Plantilla with this
                            // client's code, no supplier and no parte. The result is stored back
                            // into vfrm.mensaje.
                            vfrm.mensaje = Sustituye_Valores_Plantilla(vfrm.mensaje, int.Parse(cliente.ClienteCodigo), 0, -1);
                            // The client id and no parte or supplier (-1) are passed. Any
                            // exception, including a null ClienteId, is caught below and recorded
                            // as a failed line.
                            CorreoCN.EnviarCorreo(vfrm.correo, adjuntos, vfrm.mensaje, vfrm.asunto, subcarpeta, vfrm.cc, vfrm.bcc, cliente.ClienteId.Value,-1,vfrm.email_envio, -1);
                            vereror.Nueva_Linea(vfrm.correo + "-> Envío OK");
                        }
                        catch
                        {
                            // A failed send is only logged; the loop goes on with the next client.
                            vereror.Nueva_Linea(vfrm.correo + "-> ERROR enviando el correo ");
                        }
                    }
                }
                lblmsg.Text = "Envío de correo finalizado";
                Application.DoEvents();
                if (vereror.muestra)
                {
                    vereror.ShowDialog();
                    vereror.Dispose();
                }
                vereror = null;
            }
        }

        /// <summary>
        /// Adds stored document-management files for one document to adjuntos and elimina, which
        /// the caller uses to attach and later delete them. An id_doc of -1 means there is no
        /// document. Nothing is added if the company view fails to load, the company has sending
        /// disabled for this type, or the type code is not one of the six known ones.
        /// </summary>
        private void comprueba_documental(int id_doc, string tipo, List<string> adjuntos, List<string> elimina)
        {
            if (id_doc != -1)
            {
                string comprobante = "";
                int cod_cliente = 0;
                int cod_proveedor = 0;


                int _empresa;
                _empresa = EmpresaData.Empresa;
                ErpVistaEmpresa vista = new ErpVistaEmpresa();
                vista.Query.Where(vista.Query.EmpresaId == _empresa);
                // The company row gives the per-type sending flags checked next.
                if (!vista.Query.Load())
                {
                    return;
                }

                // A null flag counts as false, so sending must be switched on explicitly. Unknown
                // type codes return here, so the second switch only ever sees the six listed
                // types.
                switch (tipo)
                {
                    case "ALBACLI":
                        if (!vista.EmpresaEnvioAlbcli.GetValueOrDefault()) { return; }
                        break;
                    case "FACTUCLI":
                        if (!vista.EmpresaEnvioFac.GetValueOrDefault()) { return; }
                        break;
                    case "PEDCLI":
                        if (!vista.EmpresaEnvioPedcli.GetValueOrDefault()) { return; }
                        break;
                    case "PRESUP":
                        if (!vista.EmpresaEnvioPre.GetValueOrDefault()) { return; }
                        break;
                    case "ALBAPROV":
                        if (!vista.EmpresaEnvioAlbprov.GetValueOrDefault()) { return; }
                        break;
                    case "PEDPROV":
                        if (!vista.EmpresaEnvioPedprov.GetValueOrDefault()) { return; }
                        break;
                    default:
                        return;
                }


                // Builds the caption shown in the selection dialog and finds the client or
                // supplier code. For example, invoice series A, number 15 and ejercicio 7 give
                // "Factura A-15/7". If the document does not load, the caption stays empty and
                // both codes stay 0, so no zip is made.
                switch (tipo)
                {
                    case "ALBACLI":
                        ErpAlbaranCliente alb = new ErpAlbaranCliente();
                        if (alb.LoadByPrimaryKey(id_doc))
                        {
                            comprobante = "Albarán " + alb.AlbaranClienteSerie + "-" + alb.AlbaranClienteNum.GetValueOrDefault() + "/" + alb.AlbaranClienteEjercicio;
                            cod_cliente = int.Parse(alb.AlbaranClienteCodCliente);
                        }
                        break;
                    case "FACTUCLI":
                        ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
                        if (fac.LoadByPrimaryKey(id_doc))
                        {
                            comprobante = "Factura " + fac.SerieFactura + "-" + fac.NumeroFactura.GetValueOrDefault() + "/" + fac.EjercicioFactura.GetValueOrDefault();
                            cod_cliente = fac.CodCliente.GetValueOrDefault();
                        }
                        break;
                    case "PEDCLI":

                        ErpPedidoCliente ped = new ErpPedidoCliente();
                        if (ped.LoadByPrimaryKey(id_doc))
                        {
                            comprobante = "Pedido de Cliente " + ped.PedidoClienteSerie + "-" + ped.PedidoClienteNum.GetValueOrDefault() + "/" + ped.PedidoClienteEjercicio;
                            cod_cliente = int.Parse(ped.PedidoClienteCodCliente);
                        }

                        break;
                    case "PRESUP":
                        ErpPresupuesto pre = new ErpPresupuesto();
                        if (pre.LoadByPrimaryKey(id_doc))
                        {
                            comprobante = "Presupuesto " + pre.PresupuestoSerie + "-" + pre.PresupuestoNum + "/" + pre.PresupuestoEjercicio;
                            cod_cliente = int.Parse(pre.PresupuestoCodCliente);
                        }

                        break;
                    case "ALBAPROV":
                        ErpAlbaranProveedor albp = new ErpAlbaranProveedor();
                        if (albp.LoadByPrimaryKey(id_doc))
                        {
                            comprobante = "Albarán Proveedor " + albp.AlbProveedorSerie + "-" + albp.AlbProveedorNum.GetValueOrDefault() + "/" + albp.AlbProveedorEjercicio;
                            cod_proveedor = int.Parse(albp.AlbProveedorCodProveedor);
                        }

                        break;
                    case "PEDPROV":
                        ErpPedidoProveedor pedp = new ErpPedidoProveedor();
                        if (pedp.LoadByPrimaryKey(id_doc))
                        {
                            comprobante = "Pedido Proveedor " + pedp.PedProveedorSerie + "-" + pedp.PedProveedorNum.GetValueOrDefault() + "/" + pedp.PedProveedorEjercicio;
                            cod_proveedor = int.Parse(pedp.PedProveedorCodProveedor);
                        }
                        break;
                }



                // Stored files live in a per-company folder named by record id plus extension, for
                // example 42.pdf.
                rutacompleta = Application.StartupPath + "\\Gest_Documental_" + UsuarioData.Empresa;


                // Copies go into StartupPath\tmp, which is created when absent.
                string ruta2 = Application.StartupPath + "\\tmp";

                if (!Directory.Exists(ruta2))
                {
                    Directory.CreateDirectory(ruta2);
                }


                bool es_zip = false;

                // A client code takes precedence over a supplier code when deciding whether the
                // recipient wants a zip.
                if(cod_cliente != 0)
                    es_zip = ClienteCN.Es_Cliente_zip(cod_cliente.ToString());
                else if (cod_proveedor != 0)
                    es_zip = ProveedorCN.es_proveedor_zip(cod_proveedor.ToString());

                try
                {
                    // Any earlier archive for this user is removed; a failed delete is ignored.
                    if (File.Exists(ruta2 + "\\Documentos_" + UsuarioData.Id_Usuario.ToString() + ".zip"))
                        File.Delete(ruta2 + "\\Documentos_" + UsuarioData.Id_Usuario.ToString() + ".zip");
                }
                catch { }

                Ionic.Zip.ZipFile zipfile = new Ionic.Zip.ZipFile();

                ErpGestionDocumentalCollection gd = new ErpGestionDocumentalCollection();
                gd.Query.Where(gd.Query.IdDoc.Equal(id_doc) & gd.Query.TipoDoc.Equal(tipo));
                // The selection dialog appears only when records for this document id and type are
                // loaded.
                if (gd.Query.Load())
                {

                    Genericas.FrmAdjuntarDocumentosDocumental vdoc = new Genericas.FrmAdjuntarDocumentosDocumental(comprobante, tipo, id_doc);
                    vdoc.ShowDialog();
                    vdoc.Dispose();

                    if (vdoc.ids_devueltos.Count > 0)
                    {
                        ErpGestionDocumental docs = new ErpGestionDocumental();
                        // Each chosen record is copied from its id-based name to a readable name.
                        // For example, 42 with ".pdf" and description Contrato becomes
                        // tmp\Contrato.pdf.
                        foreach (int num in vdoc.ids_devueltos)
                        {
                            docs.QueryReset();
                            if (docs.LoadByPrimaryKey(num))
                            {
                                // File.Copy without overwrite throws when the target exists, so an
                                // old copy is removed first.
                                if (File.Exists(ruta2 + "\\" + docs.DescripcionArchivo + docs.Extension))
                                {
                                    try
                                    {
                                        File.Delete(ruta2 + "\\" + docs.DescripcionArchivo + docs.Extension);
                                    }
                                    catch { }
                                }

                                File.Copy(rutacompleta + "\\" + num.ToString() + docs.Extension, ruta2 + "\\" + docs.DescripcionArchivo + docs.Extension);
                                adjuntos.Add(ruta2 + "\\" + docs.DescripcionArchivo + docs.Extension);
                                elimina.Add(ruta2 + "\\" + docs.DescripcionArchivo + docs.Extension);
                                // Each copy is also added to the pending archive at its root, but
                                // that archive is only saved below.
                                if (es_zip)
                                    zipfile.AddFile(ruta2 + "\\" + docs.DescripcionArchivo + docs.Extension, "");
                            }
                        }

                        //RECONVIERTO a zip si procede
                        if (es_zip)
                        {
                            // In zip mode the individual entries are dropped from both lists. Only
                            // the single Documentos_<user>.zip is then attached and scheduled for
                            // deletion.
                            adjuntos.Clear();
                            elimina.Clear();
                            zipfile.Save(ruta2 + "\\Documentos_" + UsuarioData.Id_Usuario.ToString() + ".zip");
                            zipfile.Dispose();
                            zipfile = null;
                            adjuntos.Add(ruta2 + "\\Documentos_" + UsuarioData.Id_Usuario.ToString() + ".zip");
                            elimina.Add(ruta2 + "\\Documentos_" + UsuarioData.Id_Usuario.ToString() + ".zip");
                        }

                    }
                }
            }
        }

        /// <summary>
        /// cod_cli and cod_pro use 0 for absent. Returns false only when building or sending the
        /// mail throws; it also returns true when the user cancels the dialog. parte and modo_plan
        /// are handed to the dialog, and parte is also used for substitution.
        /// </summary>
        private bool Monta_y_Envia_Correo(int cod_cli, int cod_pro, bool masivo, bool adjunto, string correo="", int parte=-1, int modo_plan=-1)
        {
            bool flag = true;

            string cli_apasar = "";
            string pro_apasar = "";
            if (cod_cli != 0)
                cli_apasar = cod_cli.ToString();
            if (cod_pro != 0)
                pro_apasar = cod_pro.ToString();

            // The codes are passed as strings, with an empty string for a missing one.
            galriVik.Comunes.frmCorreo vfrm = new galriVik.Comunes.frmCorreo(cli_apasar, masivo, pro_apasar);
            vfrm.parte_id = parte;


            vfrm.modo_documento = modo_plan;
            vfrm.correo = "";
            vfrm.asunto = "Documento adjunto: " + subcarpeta;

            string mensaje = "Envío automatizado, documento adjunto " + subcarpeta;

            // A non-empty correo pre-fills the recipient; otherwise the dialog starts blank.
            if (correo != "")
                vfrm.correo = correo;

            vfrm.mensaje = mensaje;

            List<string> adjuntos = new List<string>();
            List<string> elimina = new List<string>();

            // Runs before the mail dialog, so the document selection dialog appears first and its
            // files lead the attachment list.
            comprueba_documental(id_doc_documental, tipo_doc_documental, adjuntos, elimina);


            vfrm.ShowDialog();
            vfrm.Dispose();

            // Only an accepted dialog exports and sends, but the cleanup at the end runs either
            // way.
            if (vfrm.DialogResult == DialogResult.OK)
            {
                if (adjunto)
                {
                    // For example, subcarpeta Facturas and user 5 give
                    // StartupPath\Facturas_tmp5.pdf. Any old PDF and zip with this name are
                    // removed before export.
                    string ruta= Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf";

                    if (File.Exists(Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf"))
                    {
                        File.Delete(Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf");
                    }

                    delete_zip(Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip");

                    reporte.ExportToPdf(Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf");
                    
                    // The client is checked before the supplier. When the recipient wants a zip,
                    // the PDF goes at the archive root and ruta becomes the zip, so only the zip
                    // is attached.
                    if (cod_cli != 0)
                    {
                        if (ClienteCN.Es_Cliente_zip(cod_cli.ToString()))
                        {
                            ruta = Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip";
                            Ionic.Zip.ZipFile zipfile = new Ionic.Zip.ZipFile();
                            zipfile.AddFile(Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf", "");
                            zipfile.Save(ruta);
                        }
                    }
                    else if (cod_pro != 0)
                    {
                        if (ProveedorCN.es_proveedor_zip(cod_pro.ToString()))
                        {
                            ruta = Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".zip";
                            Ionic.Zip.ZipFile zipfile = new Ionic.Zip.ZipFile();
                            zipfile.AddFile(Application.StartupPath + "\\" + subcarpeta + "_tmp" + UsuarioData.Id_Usuario.ToString() + ".pdf", "");
                            zipfile.Save(ruta);
                        }
                    }

                    // The report is appended after any document-management attachments.
                    adjuntos.Add(ruta);
                }
                lblmsg.Text = "Enviando ...";
                Application.DoEvents();



                try
                {
                    vfrm.mensaje = Sustituye_Valores_Plantilla(vfrm.mensaje, cod_cli, cod_pro, parte);

                    // Ids stay -1 when no client or supplier was given. A supplier code that does
                    // not load gives 0 through GetValueOrDefault.
                    int cli = -1;
                    int prov = -1;
                    if (cod_cli != 0)
                        cli = ClienteCN.devuelve_id_cliente(cod_cli.ToString());

                    if (cod_pro != 0)
                    {
                        ErpProveedor pro = new ErpProveedor();
                        pro.Query.Where(pro.Query.ProveedorCodigo == cod_pro);
                        pro.Query.Load();
                        prov = pro.ProveedorId.GetValueOrDefault();
                    }

                    CorreoCN.EnviarCorreo(vfrm.correo, adjuntos, vfrm.mensaje, vfrm.asunto, subcarpeta, vfrm.cc, vfrm.bcc,cli, -1, vfrm.email_envio, prov);
                    lblmsg.Text = "Correo enviado";

                }
                catch (Exception)
                {
                    flag = false;
                    lblmsg.Text = "Correo NO enviado";
                }
                Application.DoEvents();
            }



            // Deletes only the files listed in elimina, which are the document-management copies
            // or their zip. The exported report file is left in place, and failed deletes are
            // ignored.
            foreach (string elim in elimina)
            {
                try
                {
                    File.Delete(elim);
                }
                catch { }
            }

            return flag;
        }


        /// <summary>
        /// Removes a leftover file at ruta so the next zip is written fresh; a missing file is not
        /// an error.
        /// </summary>
        private void delete_zip(string ruta)
        {
            if (File.Exists(ruta))
            {
                File.Delete(ruta);
            }
        }


        private void comprime_zip(string ruta)
        {
          
        }

    }
}
