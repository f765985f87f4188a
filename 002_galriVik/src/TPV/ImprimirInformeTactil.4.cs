/*
 * Emails printed documents from the touch report screen, either one at a time through an
 * interactive mail dialog or in bulk with one attachment per customer. Single sends go through
 * Monta_y_Envia_Correo, which exports the form's current report. Bulk sends rebuild a report per
 * customer from the layout chosen in cmbDisenos. Temporary PDFs are written to the application
 * folder with the user id in their names, and are wrapped in a zip when the customer or supplier
 * is flagged for it. Every path shares form state: subcarpeta for subjects and file names,
 * reporte, lblmsg for progress, and ids_formatos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Ionic.Zip;

using TiendaNegocioAlmacen;

namespace galriVik.TPV {
public partial class ImprimirInformeTactil : ControlFormulario.FormBase {

    private void PrintingSystem_AfterBuildPages(object sender, EventArgs e) {


    }


    /// <summary>
    /// Devuelve los ids de los documentos del mismo cliente
    /// </summary>
    /// <param name="cliente">Cod cliente</param>
    /// <param name="cod_clientes">Lista de cod Clientes</param>
    /// <param name="ids_docs">Lista de ids de documentos</param>
    /// <returns>Ids de los documentos del cliente</returns>
    private List<int> devuelve_ids_mismo_Cliente(string cliente, List<string> cod_clientes, List<int> ids_docs) {

        // The three lists are read as parallel by index, so cod_clientes[i] describes ids_docs[i].
        // Ids whose code equals cliente by exact string comparison are kept in their original
        // order, and no match gives an empty list.
        List<int> lst = new List<int>();

        for (int i = 0; i < ids_Docs.Count; i++) {
            if (cod_clientes[i] == cliente) {
                lst.Add(ids_docs[i]);
            }
        }


        return lst;
    }

    /// <summary>
    /// Same parallel-list filter as the customer variant, keeping the ids_docs entries whose
    /// address in correos equals correo exactly, so differences in letter case do not match.
    /// </summary>
    private List<int> devuelve_ids_mismo_Correo(string correo, List<string> correos, List<int> ids_docs) {

        List<int> lst = new List<int>();

        for (int i = 0; i < ids_Docs.Count; i++) {
            if (correos[i] == correo) {
                lst.Add(ids_docs[i]);
            }
        }


        return lst;
    }

    /// <summary>
    /// Same parallel-list filter again, keeping the ids_docs entries whose supplier code equals
    /// proveedor.
    /// </summary>
    private List<int> devuelve_ids_mismo_Proveedor(string proveedor, List<string> cod_proveedores, List<int> ids_docs) {

        List<int> lst = new List<int>();

        for (int i = 0; i < ids_Docs.Count; i++) {
            if (cod_proveedores[i] == proveedor) {
                lst.Add(ids_docs[i]);
            }
        }


        return lst;
    }

    /// <summary>
    /// Sends the current report to one customer or supplier, where 0 means none. No preset address
    /// is given, and the form's parte_id is passed so the dialog and the template substitution can
    /// use it.
    /// </summary>
    private void Envio_Documento_Unico(int cod_cli, int cod_pro, bool archivo_adjunto) {
       
        Monta_y_Envia_Correo(cod_cli, cod_pro, false, archivo_adjunto, "", parte_id);

    }

    /// <summary>
    /// Servicio_Cli holds one list of service ids per customer. A single list takes the interactive
    /// path with its own dialog, while several lists share one dialog and are sent in a loop.
    /// </summary>
    private void Envio_Contrato_Servicios(List<List<int>> Servicio_Cli, string diseño) {

        if (Servicio_Cli.Count == 1) { //un solo

            BusinessObjects.ErpServiciosCollection Reg = new BusinessObjects.ErpServiciosCollection();

            // If the services cannot be loaded, the method returns without any message.
            if (!Reg.CustomCargarServiciosGeneradorInformes(Servicio_Cli[0], false)) return;

            // The customer is read only from the first loaded row. sercltfk holds the internal id,
            // which is converted to the customer record and then to its ClienteCodigo.
            Object ogCod = Reg[0].GetColumn("sercltfk");
            int cod_cli = (int) ogCod;
            BusinessObjects.ErpCliente Cli = TiendaNegocio.ClienteCN.Devuelve_Cliente_x_id(cod_cli);


            string correocontra = "";
            #region Correo contrato

            // Any exception while reading or casting Emailservicio leaves correocontra empty, and
            // the dialog then opens without a preset address.
            try {
                Object ogcorreo = Reg[0].GetColumn("Emailservicio");
                correocontra = (string)ogcorreo;
            } catch {
                
            }

            #endregion

            
            // Monta_y_Envia_Correo returns false only when sending throws. Every other outcome,
            // including a dialog that is not confirmed, leads to FechaAviso being stamped on each
            // service.
            if (Monta_y_Envia_Correo(int.Parse(Cli.ClienteCodigo), 0, false, true, correocontra)) { //los marco
                for (int i = 0; i < Servicio_Cli[0].Count; i++) {
                    BusinessObjects.ErpServicios Serv = new BusinessObjects.ErpServicios();
                   
                    // Each service is reloaded by primary key and saved on its own, so a failure
                    // part-way leaves earlier services already stamped.
                    Serv.LoadByPrimaryKey(Servicio_Cli[0][i]);

                    Serv.FechaAviso = DateTime.Now;
                    Serv.Save();


                }
            }

            Application.DoEvents();
        } else {//masivo

            // In bulk mode one dialog collects the subject, message, cc, bcc and sender for all
            // customers. The recipient field is overwritten for each customer further down.
            galriVik.Comunes.frmCorreo ofCorreo = new galriVik.Comunes.frmCorreo("",true);

            ofCorreo.correo = "";
            ofCorreo.asunto = "Documento adjunto: " + subcarpeta;
            ofCorreo.mensaje = "Envío automatizado, documento adjunto " + subcarpeta;


            string msg_defecto = "Envío automatizado, documento adjunto " + subcarpeta;

            List<string> witz = new List<string>();

            ofCorreo.ShowDialog();
            ofCorreo.Dispose();

            // The error viewer gathers one line per recipient, whether OK or ERROR, and is shown
            // at the end only if errores.muestra is set.
            galriVik.Genericas.frmVisorErrores errores = new galriVik.Genericas.frmVisorErrores();
            errores.Errores.Clear();


            if (ofCorreo.DialogResult == DialogResult.OK) {

                string ruta = "";

                galriVik.Informes2.Servicios.ServiciosContratados  ofDocFactura = new galriVik.Informes2.Servicios.ServiciosContratados();
                BusinessObjects.ErpServiciosCollection facturas = new BusinessObjects.ErpServiciosCollection();

                lblmsg.Text = "Enviando correos...";

                for (int i = 0; i < Servicio_Cli.Count; i++) {
                    
                    facturas.QueryReset();
                    // A failed load returns from the whole method at once. Later customers are
                    // skipped, the progress label is left as is, and no summary is shown.
                    if (!facturas.CustomCargarServiciosGeneradorInformes(Servicio_Cli[i], false)) return;

                    Object ogCod = facturas[0].GetColumn("sercltfk");
                    int cod_cli = (int) ogCod;
                    BusinessObjects.ErpCliente Cli = TiendaNegocio.ClienteCN.Devuelve_Cliente_x_id(cod_cli);

                    //Cargamos el documento y lo enviamos
                    witz.Clear();
                    // For example, customer code 123 and user id 5 give
                    // StartupPath\Contrato_Serv_123_tmp5.pdf. Any leftover file of that name is
                    // deleted first.
                    ruta = Application.StartupPath + "\\Contrato_Serv_" + Cli.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf";
                    if (File.Exists(ruta)) {
                        File.Delete(ruta);
                    }
                    // The same report object is reused for every customer. ClearContent drops the
                    // pages of the previous customer before the new data is rendered.
                    ofDocFactura.DataSource = facturas;
                    ofDocFactura.RequestParameters = false;
                    ofDocFactura.PrintingSystem.ClearContent();

                    //cargamos diseño
                    BusinessObjects.ErpFormatosImpresos formimpreso = new BusinessObjects.ErpFormatosImpresos();
                    // The layout is looked up by the combo's selected index in ids_formatos, so
                    // both must stay in the same order. It is reloaded for every customer, and a
                    // missing format stops the whole bulk send.
                    if (formimpreso.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex])) {
                        MemoryStream ms = new MemoryStream(formimpreso.Archivo);
                        ofDocFactura.LoadLayout(ms);
                    } else {
                        MessageBox.Show("Error cargando formato");
                        return;
                    }
                    // The printer is copied from the form's current report so the rebuilt report
                    // matches it.
                    ofDocFactura.PrinterName = reporte.PrinterName;



                    ofDocFactura.ExportToPdf(ruta, null);




                    // Any archive left from an earlier run with the same name is removed before a
                    // new one may be created.
                    delete_zip(Application.StartupPath + "\\Contrato_Serv_" + Cli.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip");
                    if (TiendaNegocio.ClienteCN.Es_Cliente_zip(Cli.ClienteCodigo.ToString())) {
                        // For customers flagged for zip, the PDF is added at the root of the
                        // archive (empty directory name). ruta then points to the zip, so the zip
                        // is attached instead of the PDF, which stays on disk.
                        string rutactavirus = Application.StartupPath + "\\Contrato_Serv_" + Cli.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf";
                        ZipFile zip_antivirus = new ZipFile();
                        zip_antivirus.AddFile(rutactavirus, "");
                        ruta = Application.StartupPath + "\\Contrato_Serv_" + Cli.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip";
                        zip_antivirus.Save(ruta);
                    }

                    witz.Add(ruta);


                    // Each customer gets its default address, replacing whatever was typed in the
                    // shared dialog.
                    ofCorreo.correo = Devuelve_Correo_Defecto_Cliente(Cli.ClienteCodigo);

                    lblmsg.Text = "Enviando correo A:" + ofCorreo.correo;
                    Application.DoEvents();

                    try {
                        // Placeholders are filled for this customer, with supplier 0 and part -1
                        // meaning none. ClienteId.Value, the internal id, is what gets logged with
                        // the mail.
                        ofCorreo.mensaje = Sustituye_Valores_Plantilla(ofCorreo.mensaje, int.Parse(Cli.ClienteCodigo), 0, -1);
                        TiendaCorreo.CorreoCN.EnviarCorreo(ofCorreo.correo, witz, ofCorreo.mensaje, ofCorreo.asunto, subcarpeta, ofCorreo.cc, ofCorreo.bcc, Cli.ClienteId.Value,-1,ofCorreo.email_envio, -1);
                        errores.Nueva_Linea(ofCorreo.correo + "-> Envío OK");

                        // Only after a send that does not throw are all services loaded for this
                        // customer stamped with FechaAviso. An exception while stamping is also
                        // reported as a send error.
                        for (int i_ = 0; i_ < facturas.Count; i_++) {

                            BusinessObjects.ErpServicios reg1 = new BusinessObjects.ErpServicios();
                            Object valor = facturas[i_].GetColumn("IdSer");
                            int cod1 = (int)valor;
                            reg1.LoadByPrimaryKey(cod1);
                            reg1.FechaAviso = DateTime.Now;
                            
                            reg1.Save();
                        }


                    } catch {
                        // Any exception is swallowed here and recorded as a line for this address,
                        // and the loop goes on with the next customer.
                        errores.Nueva_Linea(ofCorreo.correo + "-> ERROR enviando el correo ");
                    }

                }


            }

            lblmsg.Text = "Envío de correo finalizado";
            Application.DoEvents();

            if (errores.muestra) {
                errores.ShowDialog();
                errores.Dispose();
            }

            errores = null;

        }

    }



    /// <summary>
    /// Sends a customer report built from CustomCargarClientesConSaldo. One customer goes through
    /// the interactive dialog, several go through the bulk loop. Unlike the service path, nothing
    /// is stamped after sending.
    /// </summary>
    private void Envio_de_Cliente(List<int> clientes, string diseño) {



        if (clientes.Count == 1) { //un solo

            BusinessObjects.ErpClienteCollection coll = new BusinessObjects.ErpClienteCollection();

            // If the load fails, the method returns silently.
            if (!coll.CustomCargarClientesConSaldo(clientes)) return;

            string correocontra = "";
            #region Correo contrato

            try {
                // Any exception while looking up the default address leaves the dialog without a
                // preset recipient.
                correocontra = Devuelve_Correo_Defecto_Cliente(coll[0].ClienteCodigo);
            } catch {
            }

            #endregion


            // The result is not used, since there is nothing to mark for customers.
            Monta_y_Envia_Correo(int.Parse(coll[0].ClienteCodigo), 0, false, true, correocontra);

            Application.DoEvents();
        } else {//masivo

            galriVik.Comunes.frmCorreo ofCorreo = new galriVik.Comunes.frmCorreo("",true);

            ofCorreo.correo = "";
            ofCorreo.asunto = "Documento adjunto: " + subcarpeta;
            ofCorreo.mensaje = "Envío automatizado, documento adjunto " + subcarpeta;



            string msg_defecto = "Envío automatizado, documento adjunto " + subcarpeta;

            List<string> witz = new List<string>();

            ofCorreo.ShowDialog();
            ofCorreo.Dispose();

            galriVik.Genericas.frmVisorErrores errores = new galriVik.Genericas.frmVisorErrores();
            errores.Errores.Clear();


            if (ofCorreo.DialogResult == DialogResult.OK) {

                string ruta = "";

                galriVik.Informes2.Clientes.Clientes ofDocFactura = new galriVik.Informes2.Clientes.Clientes();
                BusinessObjects.ErpClienteCollection facturas = new BusinessObjects.ErpClienteCollection();

                lblmsg.Text = "Enviando correos...";

                // Each customer is loaded on its own, so every report and attachment holds exactly
                // one customer.
                for (int i = 0; i < clientes.Count; i++) {
                    facturas.QueryReset();
                    if (!facturas.CustomCargarClientesConSaldo(new List<int> { clientes[i] })) return;


                    BusinessObjects.ErpCliente Reg = facturas[0];

                    //Cargamos el documento y lo enviamos
                    witz.Clear();
                    // For example, code 123 and user 5 give StartupPath\Cliente_123_tmp5.pdf.
                    ruta = Application.StartupPath + "\\Cliente_" + Reg.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf";
                    if (File.Exists(ruta)) {
                        File.Delete(ruta);
                    }
                    ofDocFactura.DataSource = facturas;
                    ofDocFactura.RequestParameters = false;
                    ofDocFactura.PrintingSystem.ClearContent();

                    //cargamos diseño
                    BusinessObjects.ErpFormatosImpresos formimpreso = new BusinessObjects.ErpFormatosImpresos();
                    if (formimpreso.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex])) {
                        MemoryStream ms = new MemoryStream(formimpreso.Archivo);
                        ofDocFactura.LoadLayout(ms);
                    } else {
                        MessageBox.Show("Error cargando formato");
                        return;
                    }
                    ofDocFactura.PrinterName = reporte.PrinterName;



                    ofDocFactura.ExportToPdf(ruta, null);




                    // Same zip handling as for contracts. The archive replaces the PDF as the
                    // attachment only for flagged customers.
                    delete_zip(Application.StartupPath + "\\Cliente_" + Reg.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip");
                    if (TiendaNegocio.ClienteCN.Es_Cliente_zip(Reg.ClienteCodigo.ToString())) {
                        string rutactavirus = Application.StartupPath + "\\Cliente_" + Reg.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf";
                        ZipFile zip_antivirus = new ZipFile();
                        zip_antivirus.AddFile(rutactavirus, "");
                        ruta = Application.StartupPath + "\\Cliente_" + Reg.ClienteCodigo + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip";
                        zip_antivirus.Save(ruta);
                    }

                    witz.Add(ruta);


                    ofCorreo.correo = Devuelve_Correo_Defecto_Cliente(Reg.ClienteCodigo);

                    lblmsg.Text = "Enviando correo A:" + ofCorreo.correo;
                    Application.DoEvents();

                    try {
                        ofCorreo.mensaje = Sustituye_Valores_Plantilla(ofCorreo.mensaje, int.Parse(Reg.ClienteCodigo), 0, -1);
                        TiendaCorreo.CorreoCN.EnviarCorreo(ofCorreo.correo, witz, ofCorreo.mensaje, ofCorreo.asunto, subcarpeta, ofCorreo.cc, ofCorreo.bcc, Reg.ClienteId.Value,-1,ofCorreo.email_envio, -1);
                        errores.Nueva_Linea(ofCorreo.correo + "-> Envío OK");

                    } catch {
                        errores.Nueva_Linea(ofCorreo.correo + "-> ERROR enviando el correo ");
                    }

                }


            }

            lblmsg.Text = "Envío de correo finalizado";
            Application.DoEvents();

            if (errores.muestra) {
                errores.ShowDialog();
                errores.Dispose();
            }

            errores = null;

        }
    }


    /// <summary>
    /// Shows the mail dialog preset for one customer or supplier and, if confirmed, exports reporte
    /// as the attachment and sends the mail. It returns false only when sending throws. It also
    /// returns true when the dialog is not confirmed or when nothing is attached.
    /// </summary>
    private bool Monta_y_Envia_Correo(int cod_cli, int cod_pro, bool masivo, bool adjunto, string correo = "", int parte = -1) {

        bool no_ok = true;
        string cod_cli_ = "";
        string cod_pro_ = "";

        // 0 means none, and the dialog receives an empty string in that case.
        if (cod_cli != 0) cod_cli_ = cod_cli.ToString();
        if (cod_pro != 0) cod_pro_ = cod_pro.ToString();

        galriVik.Comunes.frmCorreo ofCorreo = new galriVik.Comunes.frmCorreo(cod_cli_, masivo, cod_pro_);
        ofCorreo.parte_id = parte;

        ofCorreo.correo = "";
        ofCorreo.asunto = "Documento adjunto: " + subcarpeta;
        string msg_defecto = "Envío automatizado, documento adjunto " + subcarpeta;

        // A supplied address is preset only when it is not empty, otherwise the recipient starts
        // blank.
        if (correo != "") ofCorreo.correo = correo;
        ofCorreo.mensaje = msg_defecto;
        
        

        List<string> witz = new List<string>();

        ofCorreo.ShowDialog();
        ofCorreo.Dispose();

        if (ofCorreo.DialogResult == DialogResult.OK) {
            string ruta = "";
            if (adjunto) {
                //Cargamos el documento y lo enviamos

                ruta = Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf";
                // The file name comes from subcarpeta and the user id, for example subcarpeta
                // "Factura" and user 5 give Factura_tmp5.pdf. The stale PDF and zip are both
                // removed before exporting.
                if (File.Exists(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf")) {
                    File.Delete(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf");
                }

                delete_zip(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip");
                // This exports the form's current report as it stands; no layout is reloaded here.
                reporte.ExportToPdf(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf", null);


                // The customer check comes first, so the supplier's zip flag is read only when
                // cod_cli is 0.
                if (cod_cli != 0) {
                    if (TiendaNegocio.ClienteCN.Es_Cliente_zip(cod_cli.ToString())) {
                        ruta = Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip";
                        ZipFile zip_antivirus = new ZipFile();
                        zip_antivirus.AddFile(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf", "");
                        zip_antivirus.Save(ruta);
                    }
                } else if (cod_pro != 0) {
                    if (TiendaNegocio.ProveedorCN.es_proveedor_zip(cod_pro.ToString())) {
                        ruta = Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".zip";
                        ZipFile zip_antivirus = new ZipFile();
                        zip_antivirus.AddFile(Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario + ".pdf", "");
                        zip_antivirus.Save(ruta);
                    }
                }

                // Depending on the zip flag, the single attachment is either the PDF or the zip.
                witz.Add(ruta);
            }

            lblmsg.Text = "Enviando ...";
            Application.DoEvents();

            try {
                ofCorreo.mensaje = Sustituye_Valores_Plantilla(ofCorreo.mensaje, cod_cli, cod_pro, parte);
                int cliente_id = -1;
                int proveedor_id = -1;
                // Internal ids stay -1 when no customer or supplier was given.
                if (cod_cli != 0) cliente_id = TiendaNegocio.ClienteCN.devuelve_id_cliente(cod_cli.ToString());
                if (cod_pro != 0) {
                    BusinessObjects.ErpProveedor prov = new BusinessObjects.ErpProveedor();
                    prov.Query.Where(prov.Query.ProveedorCodigo.Equal(cod_pro));
                    prov.Query.Load();
                    // The supplier is found by code, and a missing ProveedorId becomes 0.
                    proveedor_id = prov.ProveedorId.GetValueOrDefault();

                }

                TiendaCorreo.CorreoCN.EnviarCorreo(ofCorreo.correo, witz, ofCorreo.mensaje, ofCorreo.asunto, subcarpeta, ofCorreo.cc, ofCorreo.bcc, cliente_id,-1,ofCorreo.email_envio, proveedor_id);
                lblmsg.Text = "Correo enviado";
            } catch {
                // Any exception from template substitution, id lookup or sending marks the result
                // as failed.
                no_ok = false;
                lblmsg.Text = "Correo NO enviado";
            }
            Application.DoEvents();

        }

        return no_ok;

    }


    /// <summary>
    /// Removes the file at ruta if it exists. It is used to clear leftover archives before a new
    /// zip may be saved under the same name.
    /// </summary>
    private void delete_zip(string ruta) {

        if (File.Exists(ruta)) {
            File.Delete(ruta);
        }
        
    }

    private void comprime_zip(string ruta) {
        
    }

}

}
