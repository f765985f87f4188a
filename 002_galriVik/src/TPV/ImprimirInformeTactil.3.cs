/*
 * Turns a stored report layout and a data source into printed pages, exported Word, Excel or PDF
 * files, or email sends for the touch-screen print form. impresion_uno_a_uno and tsEmail_Click
 * each build a fresh XtraReport in the shared field reporte, load its layout from the database by
 * the format id that matches the selected design, and then hand off. impresion_uno_a_uno passes
 * the report to Opcion_Impresion, which picks the output from the radio buttons. tsEmail_Click
 * passes the report to one of the Envio_ methods, chosen by which id lists are filled. State lives
 * in form fields (reporte, automatico, selecciona_directorio, ruta_directorio, rutacompleta, the
 * id lists and the combos), so a call reads whatever earlier calls or the form setup left there.
 * The helpers at the end return a default email address for a customer or supplier and the message
 * body text for a document folder.
 */
using System;
using KeyData = TiendaComun.KeyData;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BusinessObjects;
using Cybele.Thinfinity;
using ControlFormulario;
using TiendaComun;


namespace galriVik.TPV
{
    /// <summary>
    /// Formulario de impresión de 
    /// Albaranes / Facturas / Pedidos / Proveedores / Abonos
    /// </summary>
    public partial class ImprimirInformeTactil : FormBase
    {
        #region Funciones

   
        /// <summary>
        /// Prints one document with the chosen design and data source, and passes name_fila on as
        /// the file name used when exporting to a directory. It returns false when no format is
        /// defined, the layout record cannot be loaded, or any exception is raised; otherwise it
        /// closes the form with DialogResult.OK and returns true.
        /// </summary>
        private bool impresion_uno_a_uno(string name, object Origen_Datos, string name_fila)
        {
            try
            {
                     // Int16.Parse throws on empty or non-numeric text, so a bad copy count lands
                     // in the outer catch and the method returns false before anything is printed.
                     copias_new = Int16.Parse(tCopias.Text);

                     // Without at least one design the index into ids_formatos further down would
                     // have nothing to point at, so the method stops here.
                     if (cmbDisenos.Properties.Items.Count == 0)
                     {
                         MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                         return false;
                     }

                     // actual is reset before every run so the counting done elsewhere during
                     // printing starts from zero.
                     actual = 0;
                    // Si no nos viene en modo automático el número de copias lo cogemos del tcopias
                    if (!automatico) copias = Convert.ToInt16(tCopias.Text);

                    // Si la impresión es automática nos quedamos con las copias por defecto de cada informe
                    if (automatico)
                    {
                        //1º Creamos la ruta donde tenemos los informes
                        string rutacompleta_tmp = "";
                        // The type subfolder is only added when the type combo is enabled and has
                        // a selection; otherwise the path ends at the base folder with a trailing
                        // backslash.
                        if (cmbTipos.Enabled && cmbTipos.SelectedIndex > -1)
                        {
                            rutacompleta_tmp = rutacompleta + "\\" + cmbTipos.SelectedItem.ToString() + "\\";
                        }
                        else
                        {
                            rutacompleta_tmp = rutacompleta + "\\";
                        }

                        // In automatic mode the report file name comes from archivorepxsinruta
                        // rather than from the design combo; an empty name blanks the whole path.
                        if (archivorepxsinruta != "")
                        {
                        
                            rutacompleta_tmp += archivorepxsinruta;
                        }
                        else
                        {
                            rutacompleta_tmp = "";
                        }
                        // Siempre que hemos creado un nuevo formulario ...                      
                        DevExpress.XtraReports.Parameters.Parameter[] par_tmp = new DevExpress.XtraReports.Parameters.Parameter[1];

                        // The array gets one slot per parameter of the current report; with no
                        // parameters it keeps a single empty slot and the loop below does not run.
                        if (reporte.Parameters.Count > 0) par_tmp = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];
                       
                        int w = 0;

                        // Snapshots every parameter of the previous report before reporte is
                        // replaced, so values set earlier, for example by the caller, can be put
                        // back on the new layout.
                        foreach (DevExpress.XtraReports.Parameters.Parameter pa in reporte.Parameters)
                        {
                            par_tmp[w] = new DevExpress.XtraReports.Parameters.Parameter();
                            par_tmp[w].Description = pa.Description;
                            par_tmp[w].Name = pa.Name;
                            par_tmp[w].ParameterType = pa.ParameterType;
                            par_tmp[w].Site = pa.Site;
                            par_tmp[w].Value = pa.Value;
                            par_tmp[w].Visible = pa.Visible;
                       
                            w++;

                        }

                        // A new XtraReport is created for each document, so the StartPrint handler
                        // below is attached once per report object and the previous report's event
                        // wiring does not carry over.
                        reporte = new XtraReport();
                        reporte.Name = name;
                        reporte.DataSource = Origen_Datos;

                        // Clearing content first makes sure pages from an earlier document are not
                        // printed again with this one.
                        reporte.PrintingSystem.ClearContent(); // Siempre limpiamos la cola de impresión.
                        reporte.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);  // Nos controlamos el evento inicio de impresión.
                  
                       
              
               
                        BusinessObjects.ErpFormatosImpresos formatos = new BusinessObjects.ErpFormatosImpresos();
                        // The design is chosen by position: the combo's SelectedIndex indexes
                        // ids_formatos, so both lists must stay in the same order. A SelectedIndex
                        // of -1 throws and is caught by the outer handler. The layout is read from
                        // the Archivo bytes of the record.
                        if (formatos.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                        {
                            System.IO.MemoryStream stream = new System.IO.MemoryStream(formatos.Archivo); //obtener el archivo de un campo blob
                            reporte.LoadLayout(stream);
                        }
                        else
                        {
                            MessageBox.Show("Error cargando formato");
                            return false;
                        }

                        w = 0;
                        // Restores the saved values by position, not by name, so the new layout's
                        // parameters get them in the order the old report had them. When there are
                        // fewer new parameters, or the snapshot holds only its single empty slot,
                        // the copy stops at the first exception, the empty catch swallows it, and
                        // the remaining parameters keep the layout's own values.
                        if (reporte.Parameters.Count > 0)
                        {
                            try
                            {
                                foreach (DevExpress.XtraReports.Parameters.Parameter pa in par_tmp)
                                {
                                    reporte.Parameters[w].Description = pa.Description;
                                    reporte.Parameters[w].Name = pa.Name;
                                    reporte.Parameters[w].ParameterType = pa.ParameterType;
                                    reporte.Parameters[w].Site = pa.Site;
                                    reporte.Parameters[w].Value = pa.Value;
                                    reporte.Parameters[w].Visible = pa.Visible;
                                    w++;
                                }
                            }
                            catch
                            {
                            }
                        }

                        // With a printer name set, the report is sent there; otherwise the printer
                        // is left to Opcion_Impresion, which takes it from cmbImpresoras when the
                        // printer option is checked.
                        if (impresora != "")
                        {
                            reporte.PrinterName = impresora;
                            reporte.ShowPrintMarginsWarning = false;
                            // The document is generated here and again inside Opcion_Impresion,
                            // which also fills the delivery-note parameters before its own
                            // generation.
                            reporte.CreateDocument();
                            Opcion_Impresion(name_fila);
                            // Setting DialogResult and closing ends the dialog after this single
                            // document; the method still returns true to its caller.
                            DialogResult = DialogResult.OK; 
                            this.Close();
                        }
                        else
                        {
                            reporte.ShowPrintMarginsWarning = false;
                            reporte.CreateDocument();
                            Opcion_Impresion(name_fila);
                            DialogResult = DialogResult.OK; 
                            this.Close();
                        }
                    }
                    else
                    {
                           //1º Creamos la ruta donde tenemos los informes
                        string rutacompleta_tmp = "";
                        if (cmbTipos.Enabled && cmbTipos.SelectedIndex > -1)
                        {
                            rutacompleta_tmp = rutacompleta + "\\" + cmbTipos.SelectedItem.ToString() + "\\";
                        }
                        else
                        {
                            rutacompleta_tmp = rutacompleta + "\\";
                        }

                        // In manual mode the file part of the path is the design name shown in the
                        // combo, for example base "C:\Inf", type "Facturas" and design "Modelo1"
                        // give "C:\Inf\Facturas\Modelo1".
                        if (cmbDisenos.Enabled && cmbDisenos.SelectedIndex > -1)
                        {
                            rutacompleta_tmp += cmbDisenos.SelectedItem.ToString();
                        }
                        else
                        {
                            rutacompleta_tmp = "";
                        }

                        // Siempre que hemos creado un nuevo formulario ...
                        DevExpress.XtraReports.Parameters.Parameter[] par_tmp = new DevExpress.XtraReports.Parameters.Parameter[1];

                        // Same parameter snapshot as in the automatic branch, taken before reporte
                        // is replaced.
                        if (reporte.Parameters.Count > 0) par_tmp = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];

                        int w = 0;

                        foreach (DevExpress.XtraReports.Parameters.Parameter pa in reporte.Parameters)
                        {
                            par_tmp[w] = new DevExpress.XtraReports.Parameters.Parameter();
                            par_tmp[w].Description = pa.Description;
                            par_tmp[w].Name = pa.Name;
                            par_tmp[w].ParameterType = pa.ParameterType;
                            par_tmp[w].Site = pa.Site;
                            par_tmp[w].Value = pa.Value;
                            par_tmp[w].Visible = pa.Visible;

                            w++;
                        }

                        // A new report is built with the caller's data source, exactly as in the
                        // automatic branch.
                        reporte = new XtraReport();
                        reporte.Name = name;
                        reporte.DataSource = Origen_Datos;

                        reporte.PrintingSystem.ClearContent(); // Siempre limpiamos la cola de impresión.
                        reporte.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);  // Nos controlamos el evento inicio de impresión.


                        BusinessObjects.ErpFormatosImpresos formatos = new BusinessObjects.ErpFormatosImpresos();
                        // Same positional lookup of the format id as above; a missing record shows
                        // a message and returns false.
                        if (formatos.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                        {
                            System.IO.MemoryStream stream = new System.IO.MemoryStream(formatos.Archivo); //obtener el archivo de un campo blob
                            reporte.LoadLayout(stream);
                        }
                        else
                        {
                            MessageBox.Show("Error cargando formato");
                            return false;
                        }

                     
                        w = 0;
                        // Positional restore with the same swallowed exceptions as in the
                        // automatic branch.
                        if (reporte.Parameters.Count > 0)
                        {
                            try
                            {
                                foreach (DevExpress.XtraReports.Parameters.Parameter pa in par_tmp)
                                {
                                    reporte.Parameters[w].Description = pa.Description;
                                    reporte.Parameters[w].Name = pa.Name;
                                    reporte.Parameters[w].ParameterType = pa.ParameterType;
                                    reporte.Parameters[w].Site = pa.Site;
                                    reporte.Parameters[w].Value = pa.Value;
                                    reporte.Parameters[w].Visible = pa.Visible;
                                    w++;
                                }
                            }
                            catch
                            {
                            }
                        }
                        // Unlike the automatic branch, no printer name or document generation
                        // happens here; Opcion_Impresion does both according to the checked radio
                        // button.
                        Opcion_Impresion(name_fila);
                        DialogResult = DialogResult.OK; 
                        this.Close();
                    }
            

    
            }
            catch (Exception ex)
            {
                // Any failure in the steps above, including a bad copy count, a missing selection
                // or an export error, is shown to the user and turns into false.
                mbox.msgbox("Se ha producido un error al imprimir" + ex.Message, false);
                return false;
            }
            // Reached only after the form has been closed with DialogResult.OK.
            return true;
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Sends the selected documents by email instead of printing them. It builds the report
        /// from the form's data source and the selected design, then routes to the matching Envio_
        /// method according to which id lists hold entries.
        /// </summary>
        private void tsEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // The email flag blocks sending when open orders are in the selection; nothing is
                // built in that case.
                if (email)
                {
                    MessageBox.Show("Existen Pedido/ s en la selección abiertos, imposible el envío por Email.");
                    return;
                }

                if ((cmbDisenos.Properties.Items.Count == 0))
                {
                    MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                    return;
                }

                // Resets the counter shared with the printing code before the copy count is read.
                actual=0;
                // Si no nos viene en modo automático el número de copias lo cogemos del tcopias
                if (!automatico) copias = Convert.ToInt16(tCopias.Text);

                //1º Creamos la ruta donde tenemos los informes

                string rutacompleta_tmp = "";

                if (cmbTipos.Enabled && cmbTipos.SelectedIndex > -1)
                {
                    rutacompleta_tmp = rutacompleta + "\\" + cmbTipos.SelectedItem.ToString() + "\\";
                }
                else
                {
                    rutacompleta_tmp = rutacompleta + "\\";
                }

                // With no design selected the path is emptied, and the Envio_ methods receive an
                // empty string.
                if (cmbDisenos.Enabled && cmbDisenos.SelectedIndex > -1)
                {
                    rutacompleta_tmp += cmbDisenos.SelectedItem.ToString();
                }
                else
                {
                    rutacompleta_tmp = "";
                }


                // Here Origen_Datos is the form's own field, not a parameter, so the data must be
                // assigned before this handler runs.
                reporte = new XtraReport();
                reporte.DataSource = Origen_Datos;
                reporte.PrintingSystem.ClearContent(); // Siempre limpiamos la cola de impresión.



                BusinessObjects.ErpFormatosImpresos formatos = new BusinessObjects.ErpFormatosImpresos();
                // Loads the layout from the database record for the selected design; if it cannot
                // be loaded, nothing is sent.
                if (formatos.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                {
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(formatos.Archivo); //obtener el archivo de un campo blob
                    reporte.LoadLayout(stream);
                }
                else
                {
                    MessageBox.Show("Error cargando formato");
                    return;
                }

                // The printer name is set only when one is selected; it does not affect sending by
                // email.
                if (cmbImpresoras.SelectedIndex > -1)
                {
                    reporte.PrinterName = cmbImpresoras.SelectedItem.ToString();
                }
                 
                // Si en la lista viene con Id tenemos que tener cuidado con los correos enviados y ...
              
                if (ids_Docs.Count > 0)
                {
                    // Document ids together with supplier codes mean supplier orders. Document ids
                    // without supplier codes mean invoices, sent one per document or grouped per
                    // email address depending on agrupado_email.
                    if (cod_proveedores.Count > 0)
                    {
                        // pedimeya collects one text line per earlier send and enviados_ya the ids
                        // that have at least one send, so the user can be shown what would be sent
                        // again.
                        string pedimeya = "";
                        List<int> enviados_ya = new List<int> ();
                        //Comprobar los pedidos ya enviados
                        foreach (int noc in ids_Docs)
                        {
                            BusinessObjects.ErpPedidoProveedor operp = new ErpPedidoProveedor ();
                            // The order is loaded only to show its series, number and year in the
                            // warning text.
                            operp.LoadByPrimaryKey (noc);

                            BusinessObjects.ErpEnviosCollection enviados = new ErpEnviosCollection ();
                            // Earlier sends are looked up by document id with TipoDoc 0, which
                            // this code uses for supplier orders.
                            enviados.Query.Where(enviados.Query.IdDoc==noc & enviados.Query.TipoDoc==0);
                            // Load returns true only when at least one send row exists, so orders
                            // never sent add nothing to the warning.
                            if(enviados.Query.Load ()){
                                enviados_ya.Add(noc );
                                foreach(BusinessObjects.ErpEnvios env in enviados ){
                                    pedimeya += "Fecha Envío. " + env.Fecha.GetValueOrDefault().ToShortDateString() + " ------ " + operp.PedProveedorSerie + " - " + operp.PedProveedorNum.GetValueOrDefault().ToString() + " / " + operp.PedProveedorEjercicio + Environment.NewLine;
                                }
                                
                            }
                           
                        }
                        // When any order was already sent, answering No cancels the whole batch,
                        // including the orders that were never sent.
                        if (enviados_ya.Count >0)
                        {
                            if (MessageBox.Show("Estos Pedidos ya se Enviaron al Proveedor. Si Continuas se Reenviarán ¿Deseas Continuar?" + Environment.NewLine + pedimeya, "Generación de Pedidos", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // Reached when there are no earlier sends or the user chose to resend.
                        Envio_de_Pedidos(ids_Docs, rutacompleta_tmp);
                    }
                    else
                    {
                        // The grouped variant is chosen only when agrupado_email is set.
                        if (!agrupado_email)
                            Envio_de_Facturas(ids_Docs, rutacompleta_tmp);
                        else
                         Envio_de_Facturas_agrupadas_por_email(ids_Docs, rutacompleta_tmp);
                    }
                }
                else
                {
                    // Without document ids the lists are tried in a fixed order: service contracts
                    // first, then payment reminders for due dates, then customers, and only when
                    // all are empty a single document.
                    if (Servicio_Cli.Count > 0)
                        Envio_Contrato_Servicios(Servicio_Cli, rutacompleta_tmp);
                   else
                        if (vencimiento_Cli.Count > 0)
                            Envio_Avisos_Cobros(vencimiento_Cli, rutacompleta_tmp);
                        else
                        {
                             // Customer ids are used only when both the services list and the
                             // due-date list are empty.
                             if (ids_clientes.Count > 0)
                                Envio_de_Cliente(ids_clientes, rutacompleta_tmp);
                        else
                            {
                                // Both codes default to 0 when no customer or supplier code
                                // applies.
                                int codigocliente = 0;
                                int codigoproveedor = 0;
                            
                                // A customer code is taken only when exactly one is listed; with
                                // none or several, 0 is passed.
                                if (Cod_clientes.Count == 1)
                                    codigocliente = int.Parse(Cod_clientes[0]);
                                // int.Parse throws FormatException on a non-numeric code. That is
                                // not an ApplicationException, so it is not caught by this
                                // handler.
                                if (codigo_Proveedor.Trim() != "")
                                    codigoproveedor = int.Parse(codigo_Proveedor);
                                // The third argument is always true from this handler.
                                Envio_Documento_Unico(codigocliente, codigoproveedor, true);
                            }
                            
                        }

                }
            }
            catch (System.ApplicationException err)
            {
                // Only ApplicationException is caught here and the message shows its Source; other
                // exceptions, such as a bad copy count in Convert.ToInt16, leave the handler.
                String texto = "Se ha producido un error al imprimir" ;
                mbox.msgbox( err.Source , false);
            }
        }

        /// <summary>
        /// Maps keys to the form's buttons. Each check is its own if, so a key equal to more than
        /// one of the configured KeyData values runs every matching action.
        /// </summary>
        private void ImprimirInformeTactil_KeyUp(object sender, KeyEventArgs e)
        {
           
            // The save key without Control runs the toolStripButton4 action and then closes the
            // form.
            if (e.KeyCode == (TiendaComun.KeyData.tguarda) && e.Control == false)
            {
                e.Handled = true;
                toolStripButton4_Click(sender, e);                
               this.Close();
            }
            // The insert key prints only while the preview button is enabled, so a disabled button
            // also blocks its shortcut.
            if (e.KeyCode == (TiendaComun.KeyData.tinserta) && bVistaPrevia.Enabled)
            {
                e.Handled = true;
                bImprimir_Click(sender, e);
            }
            // The edit key sends by email only while the email button is enabled.
            if (e.KeyCode == (TiendaComun.KeyData.tedita) && tsEmail.Enabled)
            {
                e.Handled = true;
                tsEmail_Click(sender, e);
            }
            // Escape closes the form with DialogResult.Cancel, which callers can tell apart from
            // OK.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                DialogResult  = DialogResult.Cancel  ;
                this.Close();
            }

            // Return and Down move focus forward through mcontrol(1); Up moves it back with -1.
            if (e.KeyCode == System.Windows.Forms.Keys.Return) { mcontrol(1); }
            if (e.KeyCode == System.Windows.Forms.Keys.Down) { mcontrol(1); }
            if (e.KeyCode == System.Windows.Forms.Keys.Up) { mcontrol(-1); }
        }

        
        private void ImprimirInformeTactil_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

      
        /// <summary>
        /// Closes the dialog reporting OK without printing anything.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK; 
            this.Close();
        }

        /// <summary>
        /// Runs automatic printing and daemon printing once the form is shown. The flags are
        /// checked independently, so both run if both are set.
        /// </summary>
        private void ImprimirInformeTactil_Shown(object sender, EventArgs e)
        {
            if (automatico) impresiondirecta();
            if (desde_demon) imprime_desde_demon();
        }
        #endregion

        #region Funciones

        /// <summary>
        /// Outputs reporte according to the checked radio button: printer, Word, Excel or PDF. doc
        /// becomes the file name when exporting to ruta_directorio and part of the temporary PDF
        /// name in cloud mode.
        /// </summary>
        private void Opcion_Impresion(string doc="")
        {
            // With delivery-note data present, parameters 0 to 10 are filled by position, so the
            // layout must declare at least eleven parameters in this order; otherwise the indexer
            // throws and the exception goes to the caller.
            if(albenv !=null)
            {
                reporte.Parameters[0].Value = albenv.fecha.Value;
                reporte.Parameters[1].Value = albenv.provincia.Value;
                reporte.Parameters[2].Value = albenv.destinatario.Value;
                reporte.Parameters[3].Value = albenv.domicilio.Value;
                reporte.Parameters[4].Value = albenv.codigopostal.Value;
                reporte.Parameters[5].Value = albenv.telefono.Value;
                reporte.Parameters[6].Value = albenv.poblacion.Value;
                reporte.Parameters[7].Value = albenv.bultos.Value;
                reporte.Parameters[8].Value = albenv.kilos.Value;
                reporte.Parameters[9].Value = albenv.observaciones.Value;
                reporte.Parameters[10].Value = albenv.portespagados.Value;
            }
           
            // Margin warnings are switched off so exporting or printing does not stop on a layout
            // whose margins exceed the page.
            reporte.ShowPrintMarginsWarning = false;
            // With the printer option and no printer selected, nothing is printed or exported.
            if (RadioImpresora.Checked)
            {
                if (cmbImpresoras.SelectedIndex > -1)
                {
                    reporte.PrinterName = cmbImpresoras.SelectedItem.ToString();
                    reporte.CreateDocument();                    
                    reporte.Print();

                    // A non-zero clt_certificado customer id also files the printed certificate
                    // into the document store for that customer.
                    if(clt_certificado !=0){
                        // This overwrites the shared rutacompleta field with the document-store
                        // folder, and later path building on this form starts from the new value.
                        rutacompleta = System.Windows.Forms.Application.StartupPath + "\\Gest_Documental_" + TiendaComun.UsuarioData.Empresa;
                        if (!System.IO.Directory.Exists(rutacompleta))
                        {
                            System.IO.Directory.CreateDirectory(rutacompleta);
                        }

                        // Any earlier certificate file for the same customer is deleted first, so
                        // the export always writes a new file.
                        string ruta_save_cert = rutacompleta + "\\" + "Certificado" + clt_certificado.ToString() + ".doc";
                        if (System.IO.File.Exists(ruta_save_cert))
                        {
                            System.IO.File.Delete(ruta_save_cert);
                        }

                        // The export is RTF content saved under a .doc name.
                        reporte.ExportToRtf(ruta_save_cert);

                        // Guardar Datos Gestión Documental
                        BusinessObjects.ErpGestionDocumental ger = new ErpGestionDocumental();
                        BusinessObjects.ErpCliente cli = new ErpCliente();
                        cli.LoadByPrimaryKey(clt_certificado);
                        // The description combines the customer's name with the current date and
                        // time, so repeated certificates for one customer remain distinguishable.
                        ger.DescripcionArchivo ="Certificado " + cli.ClienteRazonSocial +". Fecha: " + System.DateTime.Now.ToShortDateString() +" "+ System.DateTime.Now.ToLongTimeString();
                        // int.Parse throws if the customer code is not numeric.
                        ger.IdDoc =int.Parse(cli.ClienteCodigo);
                        ger.TipoDoc = "CLIENTE";
                        string extension4 = System.IO.Path.GetExtension(ruta_save_cert);
                        ger.Extension = extension4;
                        // Save must come before the copy, because the stored file is named after
                        // the IdArchivo the save produces; with id 42 the copy becomes "42.doc".
                        ger.Save();
                        int Id = ger.IdArchivo.Value;
                        // File.Copy without overwrite throws if a file with that id already exists
                        // in the folder.
                        System.IO.File.Copy(ruta_save_cert, rutacompleta + "\\" + Id.ToString() + extension4);
                        if (System.IO.File.Exists(ruta_save_cert))
                        {
                            // The temporary certificate file is removed once the id-named copy
                            // exists.
                            System.IO.File.Delete(ruta_save_cert);
                        }

                    }

                }
            }
            else
            if (RadioWord.Checked)
            {
                // The document is generated before either the dialog or the directory path decides
                // where the RTF goes.
                reporte.CreateDocument();
                // Without a chosen directory the user picks the file; the export happens only when
                // the dialog leaves a file name.
                if (!selecciona_directorio)
                {
                    this.DialogoGuarda.Title = "Guardar archivo Word";
                    this.DialogoGuarda.DefaultExt = "doc";
                    this.DialogoGuarda.Filter = "Archivo Word|*.doc";
                    DialogoGuarda.ShowDialog();
                    DialogoGuarda.Dispose();
                    if (DialogoGuarda.FileName != "")
                    {
                        reporte.ExportToRtf(DialogoGuarda.FileName);
                    }
                }
                else
                {

                    // In directory mode the file is ruta_directorio plus doc plus ".doc", and an
                    // existing file with that name is replaced.
                    string ruta_guarda_file = ruta_directorio + "\\" + doc + ".doc";

                    if (System.IO.File.Exists(ruta_guarda_file))
                    {
                        System.IO.File.Delete(ruta_guarda_file);
                    }
                    reporte.ExportToRtf(ruta_guarda_file);

                  
                    // When either the shared or the per-user PlusCloud config file exists, the
                    // saved file is also passed to VirtualUI so the remote browser client can
                    // download it.
                    if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".cfg"))
                    {
                        VirtualUI VirtualUI = new VirtualUI();                     //instanciamos           
                        VirtualUI.DownloadFile(ruta_guarda_file);
                    }
                }
                

            }
            else
                if (RadioExcell.Checked)
                {
                    // Excel follows the same steps as Word, with ExportToXls and the .xls
                    // extension.
                    reporte.CreateDocument();
                    if (!selecciona_directorio)
                    {
                        this.DialogoGuarda.Title = "Guardar archivo Excell";
                        this.DialogoGuarda.DefaultExt = "xls";
                        this.DialogoGuarda.Filter = "Archivo Excell|*.xls";
                        DialogoGuarda.ShowDialog();
                        DialogoGuarda.Dispose();
                        if (DialogoGuarda.FileName != "")
                        {   
                            reporte.ExportToXls(DialogoGuarda.FileName);
                        }
                    }
                    else
                    {

                        // Example: ruta_directorio "C:\Out" and doc "A12" give "C:\Out\A12.xls".
                        string ruta_guarda_file = ruta_directorio + "\\" + doc + ".xls";

                        if (System.IO.File.Exists(ruta_guarda_file))
                        {
                            System.IO.File.Delete(ruta_guarda_file);
                        }
                        reporte.ExportToXls(ruta_guarda_file);

                        if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".cfg"))
                        {
                            VirtualUI VirtualUI = new VirtualUI();                     //instanciamos           
                            VirtualUI.DownloadFile(ruta_guarda_file);
                        }
                    }

                }
                else
                    if (RadioPDF.Checked)
                    {
                        
                        // PDF output is generated once, then routed either to the cloud client or
                        // to a local file.
                        reporte.CreateDocument();

                        // In cloud mode the PDF goes to a temporary file under the application
                        // folder and is printed through VirtualUI instead of being saved where the
                        // user chooses.
                        if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".cfg"))
                        {
                            string ruta_cloud = "";
                            // The temporary name joins subcarpeta, "_tmp" and the user id, plus
                            // "-" and doc in directory mode; for example "FacturaCliente", user 7
                            // and doc "F1" give "FacturaCliente_tmp7-F1.pdf".
                            if (!selecciona_directorio)
                                ruta_cloud = System.Windows.Forms.Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                            else
                                ruta_cloud = System.Windows.Forms.Application.StartupPath + "\\" + subcarpeta + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + "-" + doc + ".pdf";

                            if (System.IO.File.Exists(ruta_cloud))
                            {
                                System.IO.File.Delete(ruta_cloud);
                            }
                            // Deleting first keeps a file from an earlier run from being sent
                            // again.
                            reporte.ExportToPdf(ruta_cloud);

                            VirtualUI VirtualUI = new VirtualUI();                     //instanciamos           
                            // Prints the PDF on the remote client through VirtualUI.
                            VirtualUI.PrintPdf(ruta_cloud);
                        }
                        else
                        {
                            // Outside cloud mode the PDF is saved through the dialog or straight
                            // into ruta_directorio.
                            if (!selecciona_directorio)
                            {
                                this.DialogoGuarda.Title = "Guardar archivo Pdf";
                                this.DialogoGuarda.DefaultExt = "pdf";
                                this.DialogoGuarda.Filter = "Archivo Pdf|*.pdf";
                                DialogoGuarda.ShowDialog();
                                DialogoGuarda.Dispose();
                                if (DialogoGuarda.FileName != "")
                                {
                                    reporte.ExportToPdf(DialogoGuarda.FileName);
                                }
                            }
                            else
                            {
                                // The directory export uses the ".Pdf" extension, and an existing
                                // file with that name is deleted first.
                                if (System.IO.File.Exists(ruta_directorio + "\\" + doc + ".Pdf"))
                                {
                                    System.IO.File.Delete(ruta_directorio + "\\" + doc + ".Pdf");
                                }
                              
                                reporte.ExportToPdf(ruta_directorio + "\\" + doc + ".Pdf");
                            }
                           
                        }
                      

                    }
        }


        /// <summary>
        /// Devuelve el correo predeterminado del cliente
        /// </summary>
        /// <param name="cliente">código del cliente</param>
        /// <returns>devuelve el correo</returns>
        private string Devuelve_Correo_Defecto_Cliente(string cliente)
        {
            // Returns an empty string when the customer has no address at all. The customer's own
            // email field is read first and only used when it is not blank.
            string Emailcliente = "";

            BusinessObjects.ErpCliente Cliente = new ErpCliente();
            Cliente.Query.Where(Cliente.Query.ClienteCodigo==cliente);
            // The main email field is trimmed before use.
            if (Cliente.Query.Load())
            {
                if (Cliente.ClienteEmail != null)
                {
                    if (Cliente.ClienteEmail.Trim() != "") Emailcliente= Cliente.ClienteEmail.Trim();
                }
            }
            Cliente = null;

            BusinessObjects.ErpClienteEmailsCollection Emcol = new ErpClienteEmailsCollection();
            Emcol.Query.Where(Emcol.Query.CodCliente == cliente);
            // Any address flagged as default in the customer's email list replaces the main one;
            // if several are flagged, the last one loaded wins, and a null flag counts as not
            // default.
            if (Emcol.Query.Load())
            {
                foreach (BusinessObjects.ErpClienteEmails Ema in Emcol)
                {
                    if (Ema.Defecto.GetValueOrDefault())
                    {
                        // The default address is taken as stored, without trimming.
                        Emailcliente = Ema.Email;
                    }
                 
                }
            }
            return Emailcliente;
        }

        /// <summary>
        /// Devuelve el correo predeterminado del proveedor
        /// </summary>
        /// <param name="Proveedor">código del proveedor</param>
        /// <returns>devuelve el correo</returns>
        private string Devuelve_Correo_Defecto_Proveedor(string Proveedor)
        {
            // Same lookup for suppliers: the supplier's email field first, then any address
            // flagged as default, the last one loaded winning; an empty string means no address
            // was found.
            string Emailproveedor = "";

            BusinessObjects.ErpProveedor prov = new ErpProveedor();
            prov.Query.Where(prov.Query.ProveedorCodigo == Proveedor);
            if (prov.Query.Load())
            {
                if (prov.ProveedorEmail != null)
                {
                    if (prov.ProveedorEmail.Trim() != "") Emailproveedor = prov.ProveedorEmail.Trim();
                }
            }
            prov = null;

            BusinessObjects.ErpProveedorEmailsCollection Emcol = new ErpProveedorEmailsCollection();
            Emcol.Query.Where(Emcol.Query.CodProv== Proveedor);
            if (Emcol.Query.Load())
            {
                foreach (BusinessObjects.ErpProveedorEmails Ema in Emcol)
                {
                    if (Ema.Defecto.GetValueOrDefault())
                    {
                        // Unlike the customer version, the default supplier address is trimmed.
                        Emailproveedor = Ema.Email.Trim();
                    }
                }
            }
            return Emailproveedor;
        }

        /// <summary>
        /// obtenemos el cuerpo del correo
        /// </summary>
        /// <param name="subcarpeta">subcarpeta donde estan los archivos</param>
        /// <returns>Devuelve el texto</returns>
        private string devuelve_cuerpo_mensaje(string subcarpeta)
        {
            // Returns the email body text for a document folder, read whole as UTF-8 from a text
            // file in the application folder.
            string total = "";

            // Each known folder maps to one body file, for example "FacturaCliente" to
            // FacCli_Body.txt and "Vencimientos_Servicios" to VenCli_Body.txt.
            if (subcarpeta == "AlbaranCliente")
            {
                if (KeyData.existe_Archivo_sin_ruta("AlbCli_Body.txt"))
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\AlbCli_Body.txt", Encoding.UTF8))
                    {
                        total = sr.ReadToEnd();
                    }
                }
            }
            else
                if (subcarpeta == "AlbaranEnvio")
                {
                    if (KeyData.existe_Archivo_sin_ruta("AlbEnv_Body.txt"))
                    {
                        using (System.IO.StreamReader sr = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\AlbEnv_Body.txt", Encoding.UTF8))
                        {
                            total = sr.ReadToEnd();
                        }
                    }
                }
                else
                    if (subcarpeta == "CRM")
                    {
                        if (KeyData.existe_Archivo_sin_ruta("CRM_Body.txt"))
                        {
                            using (System.IO.StreamReader sr = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\CRM_Body.txt", Encoding.UTF8))
                            {
                                total = sr.ReadToEnd();
                            }
                        }
                    }
                    else
                        if (subcarpeta == "FacturaCliente")
                        {
                            if (KeyData.existe_Archivo_sin_ruta("FacCli_Body.txt"))
                            {
                                using (System.IO.StreamReader sr = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\FacCli_Body.txt", Encoding.UTF8))
                                {
                                    total = sr.ReadToEnd();
                                }
                            }
                        }
                        else
                            if (subcarpeta == "PedidoCliente")
                            {
                                if (KeyData.existe_Archivo_sin_ruta("PedCli_Body.txt"))
                                {
                                    using (System.IO.StreamReader sr = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\PedCli_Body.txt", Encoding.UTF8))
                                    {
                                        total = sr.ReadToEnd();
                                    }
                                }
                            }
                            else
                                if (subcarpeta == "PedidoProveedor")
                                {
                                    if (KeyData.existe_Archivo_sin_ruta("PedProv_Body.txt"))
                                    {
                                        using (System.IO.StreamReader sr = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\PedProv_Body.txt", Encoding.UTF8))
                                        {
                                            total = sr.ReadToEnd();
                                        }
                                    }
                                }
                                else
                                    if (subcarpeta == "Presupuesto")
                                    {
                                        if (KeyData.existe_Archivo_sin_ruta("PreCli_Body.txt"))
                                        {
                                            using (System.IO.StreamReader sr = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\PreCli_Body.txt", Encoding.UTF8))
                                            {
                                                total = sr.ReadToEnd();
                                            }
                                        }
                                    }
                                    else
                                        if (subcarpeta == "Servicios")
                                        {
                                            if (KeyData.existe_Archivo_sin_ruta("SerCli_Body.txt"))
                                            {
                                                using (System.IO.StreamReader sr = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\SerCli_Body.txt", Encoding.UTF8))
                                                {
                                                    total = sr.ReadToEnd();
                                                }
                                            }
                                        }
                                        else
                                            if (subcarpeta == "Vencimientos_Servicios")
                                            {
                                                if (KeyData.existe_Archivo_sin_ruta("VenCli_Body.txt"))
                                                {
                                                    using (System.IO.StreamReader sr = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\VenCli_Body.txt", Encoding.UTF8))
                                                    {
                                                        total = sr.ReadToEnd();
                                                    }
                                                }
                                            }

            // An unknown folder name, or a body file that KeyData.existe_Archivo_sin_ruta reports
            // as missing, gives an empty body.
            return total;
        }
        #endregion


    }
}
