/*
 * Sends payment notices for service due dates (vencimientos) by email. Each inner list holds the
 * vencimiento ids of one group, and the number of groups picks the path. With one group, the
 * report already on screen (reporte) goes to that client's service email. With several groups,
 * each client gets a report rebuilt from the design picked in cmbDisenos. After each send, the
 * records are marked as notified, or cleared if the send threw, so Avisado and FechaAviso follow
 * the result of the last attempt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaComun;
using TiendaCorreo;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;

namespace galriVik.Informes2
{
    public partial class ImprimirInforme : ControlFormulario.FormBase
    {
        #region Envio_Avisos_Cobros
        /// <summary>
        /// vencimiento_Cli must not be empty: a count of zero takes the multi-client branch and
        /// sends nothing. Each inner list is loaded as one collection, and the first row of that
        /// collection gives the client.
        /// </summary>
        private void Envio_Avisos_Cobros(List<List<int>> vencimiento_Cli,string diseño)
        {
            // One group means the on-screen report is exactly what gets attached, so no layout is
            // loaded here.
            if (vencimiento_Cli.Count==1)
            {
                ErpVencimientosServiciosCollection coleccion = new ErpVencimientosServiciosCollection();
                // If loading fails the method returns quietly, before any dialog or file is
                // created.
                if (!coleccion.CustomCargarVencimientosGeneradorInformes(vencimiento_Cli[0])) return;
                int cliente = coleccion[0].CltFk.Value;

                ErpCliente reg = ClienteCN.Devuelve_Cliente_x_id(cliente);

                Comunes.frmCorreo frm = new galriVik.Comunes.frmCorreo(reg.ClienteCodigo, false);
                frm.modo_documento = 11;
                try
                {
                    // GetColumn may throw when the loaded data has no Emailservicio column; the
                    // catch then leaves the address blank for the user to type in the dialog.
                    frm.correo = (string) coleccion[0].GetColumn("Emailservicio");
                }
                catch
                {
                    frm.correo = "";
                }

                frm.asunto = "Documento adjunto: " + subcarpeta;
                string mensaje = "Envío automatizado, documento adjunto " + subcarpeta;
                string mensaje2 = devuelve_cuerpo_mensaje(subcarpeta);
                // A non-blank body from devuelve_cuerpo_mensaje for this subfolder replaces the
                // generic text, and a blank one keeps it.
                if (mensaje2.Trim() != "") mensaje = mensaje2;
                frm.mensaje = mensaje;
                List<string> ficheros = new List<string>();

                // The user may edit address, subject, body, cc and bcc here. Only an OK result
                // goes on to create files or send.
                frm.ShowDialog();
                frm.Dispose();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    string fichero = "";
                    // The temp name holds the client code and the current user id, so users
                    // sharing the install folder don't overwrite each other. Example: client 123
                    // and user 7 give Aviso_Serv_123_tmp7.pdf.
                    fichero = Application.StartupPath + "\\Aviso_Serv_" + reg.ClienteCodigo.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                    if (System.IO.File.Exists(fichero))
                    {
                        System.IO.File.Delete(fichero);
                    }
                    // Any older file is deleted first, so the export writes a fresh PDF of the
                    // report currently shown.
                    reporte.ExportToPdf(fichero);
                    // For clients flagged for zip, the PDF is wrapped in a zip of the same base
                    // name and only the zip is attached. The "" path puts the PDF at the root of
                    // the archive.
                    if (ClienteCN.Es_Cliente_zip(reg.ClienteCodigo.ToString()))
                    {
                        fichero = Application.StartupPath + "\\Aviso_Serv_" + reg.ClienteCodigo.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip";
                        Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile();
                        delete_zip(Application.StartupPath + "\\Aviso_Serv_" + reg.ClienteCodigo.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                        zip.AddFile(Application.StartupPath + "\\Aviso_Serv_" + reg.ClienteCodigo.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf","");
                        zip.Save(fichero);
                    }
                    ficheros.Add(fichero);
                    lblmsg.Text = "Enviando correo a : " + frm.correo;
                    // DoEvents lets the status label repaint before the send, which may be slow.
                    Application.DoEvents();
                    try
                    {
                        // Template placeholders are filled from the client code, which must parse
                        // as an int or the catch below treats it as a failed send.
                        frm.mensaje = Sustituye_Valores_Plantilla(frm.mensaje, int.Parse(reg.ClienteCodigo), 0, -1);
                        CorreoCN.EnviarCorreo(frm.correo, ficheros, frm.mensaje, frm.asunto, subcarpeta, frm.cc, frm.bcc, reg.ClienteId.Value, -1, frm.email_envio);
                        lblmsg.Text = "Correo enviado";

                        //Marcamos los vencimientos como avisados
                        for (int i = 0; i < vencimiento_Cli[0].Count; i++)
                        {
                            ErpVencimientosServicios v = new ErpVencimientosServicios();
                            v.LoadByPrimaryKey(vencimiento_Cli[0][i]);
                            v.FechaAviso = DateTime.Now;
                            v.Avisado = true;
                            v.Save();
                        }
                    }
                    catch
                    {
                        // Any exception, whether from the template step or from the send, resets
                        // every vencimiento in the group to not notified with no date.
                        lblmsg.Text = "Correo no enviado";

                        for (int i = 0; i < vencimiento_Cli[0].Count; i++)
                        {
                            ErpVencimientosServicios v = new ErpVencimientosServicios();
                            v.LoadByPrimaryKey(vencimiento_Cli[0][i]);
                            v.FechaAviso = null;
                            v.Avisado = false;
                            v.Save();
                        }
                    }
                    Application.DoEvents();
                }
            }
            else
            {
                // A dialog with no client and the flag set to true gathers one shared subject,
                // body, cc and bcc. The address is set per client later.
                galriVik.Comunes.frmCorreo frm = new galriVik.Comunes.frmCorreo("", true);
                frm.correo = "";
                frm.modo_documento = 11;
                frm.asunto = "Documento adjunto: " + subcarpeta;
                string mensaje = "Envío automatizado, documento adjunto " + subcarpeta;
                string mensaje2 = devuelve_cuerpo_mensaje(subcarpeta);
                if (mensaje2.Trim() != "") mensaje = mensaje2;
                frm.mensaje = mensaje;
                List<string> ficheros = new List<string>();

                frm.ShowDialog();
                frm.Dispose();

                // frm2 gathers one OK or ERROR line per recipient and is shown at the end only if
                // frm2.muestra is set.
                Genericas.frmVisorErrores frm2 = new galriVik.Genericas.frmVisorErrores();
                frm2.Errores.Clear();

                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    string nom_fichero_pdf = "";
                    // A single report object is reused for every client. Its content is cleared
                    // and its layout reloaded on each pass.
                    Servicios.VencimientosServicios rpt = new galriVik.Informes2.Servicios.VencimientosServicios();
                    ErpVencimientosServiciosCollection coleccion = new ErpVencimientosServiciosCollection();

                    lblmsg.Text = "Enviando correos...";
                    for (int i = 0; i < vencimiento_Cli.Count; i++)
                    {
                        // QueryReset clears the previous client's query before the next load. A
                        // failed load returns at once and skips the final status and error list.
                        coleccion.QueryReset();
                        if (!coleccion.CustomCargarVencimientosGeneradorInformes(vencimiento_Cli[i])) return;
                        int cliente = coleccion[0].CltFk.Value;
                        ErpCliente reg = ClienteCN.Devuelve_Cliente_x_id(cliente);
                        ficheros.Clear();
                        nom_fichero_pdf = Application.StartupPath + "\\vencimiento_Serv_" + reg.ClienteCodigo.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf";
                        if (System.IO.File.Exists(nom_fichero_pdf))
                        {
                            System.IO.File.Delete(nom_fichero_pdf);
                        }
                        rpt.DataSource = coleccion;
                        rpt.RequestParameters = false;

                        rpt.PrintingSystem.ClearContent();
                        ErpFormatosImpresos formatos = new ErpFormatosImpresos();
                        // The layout comes from the stored format whose id sits at the same index
                        // as the selected design. If it is missing, the message shows and the
                        // whole run stops, leaving earlier sends as they are.
                        if (formatos.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                        {
                            System.IO.MemoryStream ms = new System.IO.MemoryStream(formatos.Archivo);
                            rpt.LoadLayout(ms);
                        }
                        else
                        {
                            MessageBox.Show("Error cargando formato");
                            return;
                        }

                        // The printer is copied from the on-screen report so the export uses the
                        // same page settings.
                        rpt.PrinterName = reporte.PrinterName;


                        //Generamos el pdf
                        delete_zip(Application.StartupPath + "\\vencimiento_Serv_" + reg.ClienteCodigo.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                        // The name pattern is vencimiento_Serv_<client>_tmp<user>, separate from
                        // the single-client Aviso_Serv files, and any stale zip is deleted first.
                        rpt.ExportToPdf(nom_fichero_pdf);

                        if (ClienteCN.Es_Cliente_zip(reg.ClienteCodigo.ToString()))
                        {
                            nom_fichero_pdf = Application.StartupPath + "\\vencimiento_Serv_" + reg.ClienteCodigo.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip";
                            Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile();
                            zip.AddFile(Application.StartupPath + "\\vencimiento_Serv_" + reg.ClienteCodigo.ToString() + "_tmp" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".pdf","");
                            zip.Save(nom_fichero_pdf);
                        }

                        // ficheros was cleared at the top of the loop, so each mail carries only
                        // this client's file.
                        ficheros.Add(nom_fichero_pdf);

                        //Enviamos el fichero por correo
                        frm.correo = Devuelve_Correo_Defecto_Cliente(reg.ClienteCodigo);
                        lblmsg.Text = "Enviando correo A:" + frm.correo;
                        Application.DoEvents();
                        try
                        {
                            frm.mensaje = Sustituye_Valores_Plantilla(frm.mensaje, int.Parse(reg.ClienteCodigo), 0, -1);
                            // The recipient is the client's default address, not the one typed in
                            // the dialog.
                            CorreoCN.EnviarCorreo(frm.correo, ficheros, frm.mensaje, frm.asunto, subcarpeta, frm.cc, frm.bcc, reg.ClienteId.Value, -1, frm.email_envio);
                            frm2.Nueva_Linea(frm.correo + "-> Envío OK");

                            //Marcamos los vencimientos como avisados
                            for (int j = 0; j < coleccion.Count; j++)
                            {
                                ErpVencimientosServicios v = new ErpVencimientosServicios();
                                // Records are reloaded by the Id of each loaded row rather than
                                // taken from the inner list, and are then saved one by one.
                                v.LoadByPrimaryKey(coleccion[j].Id.Value);
                                v.FechaAviso = DateTime.Now;
                                v.Avisado = true;
                                v.Save();

                            }
                        }
                        catch
                        {
                            // A failed client is logged and reset, and the loop goes on to the
                            // next client.
                            frm2.Nueva_Linea(frm.correo + "-> ERROR enviando el correo ");
                            for (int j = 0; j < coleccion.Count; j++)
                            {
                                ErpVencimientosServicios v = new ErpVencimientosServicios();
                                v.LoadByPrimaryKey(coleccion[j].Id.Value);
                                v.FechaAviso = null;
                                v.Avisado = false;
                                v.Save();
                            }
                        }

                    }

                }
                // This status is also set when the dialog was cancelled, because it sits outside
                // the OK check.
                lblmsg.Text = "Envío de correo finalizado";
                Application.DoEvents();
                if (frm2.muestra)
                {
                    frm2.ShowDialog();
                    frm2.Dispose();
                }
                frm2 = null;
            }
        }
        #endregion
    }
}
