/*
 * Loads a stored print layout into a new DevExpress report bound to Origen_Datos, then either
 * opens it in a restricted designer or hands it to Opcion_Impresion for output. The layout bytes
 * come from ErpFormatosImpresos, looked up through ids_formatos at the position selected in
 * cmbDisenos, so that list and the combo must stay in step. Parameter values of the previous
 * report instance are copied out before it is replaced and written back into the new one. The
 * toolbar print handler either prints once through impresiondirecta or, when invoice or
 * delivery-note ids are queued and the multi-document config exists, prints each one in turn
 * through impresion_uno_a_uno. For client delivery notes, orders and invoices, company settings
 * can add a second pass of copies that carry a watermark.
 */
using System;
using KeyData = TiendaComun.KeyData;
using DevExpress.XtraPrinting.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using ControlFormulario;
using System.Drawing;
using System.Windows.Forms;
using galriVik.Genericas;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

using System.Resources;
using DevExpress.XtraPrinting;
using DevExpress.Drawing;
using System.IO;
using BusinessObjects;
using TiendaComun;
using System.Linq.Expressions;
using galriVik.Informes2;
using DevExpress.XtraReports;
using System.CodeDom.Compiler;
using DevExpress.XtraReports.UserDesigner;
using EntitySpaces.Interfaces;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Skins;

namespace galriVik.TPV
{
    public partial class ImprimirInformeTactil : FormBase
    {
        #region declaracion

        /// <summary>
        /// Format ids in the same order as the entries of cmbDisenos; the selected combo index is
        /// used directly as an index into this list, so both must be filled together. Being static,
        /// it is shared by every instance of the form.
        /// </summary>
        private static List<int> ids_formatos = new List<int>();
        /// <summary>
        /// Id of the format last opened in the designer: reset to 0 at the start of bDisenar_Click,
        /// set once the layout loads, and left at 0 when loading fails. Being public and static, it
        /// outlives the form.
        /// </summary>
        public static int id_formato = 0;

        #endregion

        #region Eventos

        private void bDisenar_Click(object sender, EventArgs e)
        {
            id_formato = 0;

            // Without any format there is nothing to load, so the designer is not opened.
            if (cmbDisenos.Properties.Items.Count == 0)
            {
                MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                return;
            }

            string archivo = "";

            if (cmbTipos.Enabled && cmbTipos.SelectedIndex > -1) archivo = rutacompleta + "\\" + cmbTipos.SelectedItem.ToString() + "\\";
            else archivo = rutacompleta + "\\";

            if (cmbDisenos.Enabled && cmbDisenos.SelectedIndex > -1) archivo += cmbDisenos.SelectedItem.ToString();
            else archivo = "";

           
            int j = 0;
            // The array gets one slot even when the report has no parameters; that slot then stays
            // null, and the restore loop below reaches the empty catch for it.
            DevExpress.XtraReports.Parameters.Parameter[] parametros = new DevExpress.XtraReports.Parameters.Parameter[1];

            if (reporte.Parameters.Count > 0) parametros = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];

            // Only the Generador subfolder carries its parameters across the reload; for other
            // subfolders the new report keeps whatever parameters its stored layout defines.
            if (subcarpeta == "Generador")
            {
                foreach (DevExpress.XtraReports.Parameters.Parameter r in reporte.Parameters)
                {
                    // Values are copied field by field because the current report object is
                    // replaced a few steps later.
                    parametros[j] = new DevExpress.XtraReports.Parameters.Parameter();
                    parametros[j].Description = r.Description;
                    parametros[j].Name = r.Name;
                    parametros[j].ParameterType = r.ParameterType;
                    parametros[j].Site = r.Site;
                    parametros[j].Value = r.Value;
                    parametros[j].Visible = r.Visible;
                    j++;
                }

            }

            // A new report object is built each time, so nothing from the previous layout remains
            // before LoadLayout.
            reporte = new DevExpress.XtraReports.UI.XtraReport();
            reporte.DataSource = Origen_Datos;

            reporte.PrintingSystem.ClearContent();

            // The schema is read before LoadLayout and written back afterwards, so the report
            // keeps the schema taken from Origen_Datos, whatever the loaded layout sets.
            string s = reporte.DataSourceSchema;

            ErpFormatosImpresos formato = new ErpFormatosImpresos();

            // The primary key comes from ids_formatos at the selected combo position; Archivo
            // holds the layout bytes that LoadLayout reads.
            if (formato.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
            { 
		        MemoryStream ms= new MemoryStream(formato.Archivo);
                reporte.LoadLayout(ms);

            }else
            {
                MessageBox.Show("Error cargando formato");
                return;
            }
            

            // Id is nullable, and a missing value leaves id_formato at 0.
            id_formato = formato.Id.GetValueOrDefault();
          
            reporte.DataSourceSchema = s;

            j = 0;

            if (subcarpeta == "Generador")
            {
                // The loaded layout's own parameters are dropped and replaced by copies of the
                // saved ones; a copy that throws is skipped and the rest are still added.
                reporte.Parameters.Clear();

                foreach (DevExpress.XtraReports.Parameters.Parameter r in parametros)
                {
                    try
                    {
                        DevExpress.XtraReports.Parameters.Parameter par = new DevExpress.XtraReports.Parameters.Parameter();

                        par.Description = r.Description;
                        par.Name = r.Name;
                        par.ParameterType = r.ParameterType;
                        par.Site = r.Site;
                        par.Value = r.Value;
                        par.Visible = r.Visible;

                        reporte.Parameters.Add(par);

                    }
                    catch
                    {
                    }

                    j++;
                }
            }

            // Stops the report from prompting for parameter values, since they are set in code.
            reporte.RequestParameters = false;

            // The shipping data is written by position, so the loaded layout must define at least
            // eleven parameters in the order fecha, provincia, destinatario, domicilio,
            // codigopostal, telefono, poblacion, bultos, kilos, observaciones, portespagados. With
            // fewer, the indexer throws, and no catch here handles it.
            if (albenv != null)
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

            // The designer is limited to saving in place. Choosing a report type, Save As, opening
            // files, viewing code and the extensions gallery are hidden; Save stays visible and
            // goes through the handler added in mdiController_DesignPanelLoaded.
            DevExpress.XtraReports.UserDesigner.XRDesignForm designForm1 = new DevExpress.XtraReports.UserDesigner.XRDesignForm();
            DevExpress.XtraReports.UserDesigner.XRDesignMdiController mdiController = designForm1.DesignMdiController;
            // Subscribed before OpenReport, so the handler is in place when the design panel for
            // this report loads.
            mdiController.DesignPanelLoaded += mdiController_DesignPanelLoaded;                         
            mdiController.SetCommandVisibility(DevExpress.XtraReports.UserDesigner.ReportCommand.SelectReportType, DevExpress.XtraReports.UserDesigner.CommandVisibility.None);           
            mdiController.SetCommandVisibility(DevExpress.XtraReports.UserDesigner.ReportCommand.SaveFileAs, DevExpress.XtraReports.UserDesigner.CommandVisibility.None);
            mdiController.SetCommandVisibility(DevExpress.XtraReports.UserDesigner.ReportCommand.OpenFile, DevExpress.XtraReports.UserDesigner.CommandVisibility.None);
            mdiController.SetCommandVisibility(DevExpress.XtraReports.UserDesigner.ReportCommand.ViewCode, DevExpress.XtraReports.UserDesigner.CommandVisibility.None);
            mdiController.SetCommandVisibility(DevExpress.XtraReports.UserDesigner.ReportCommand.ExtensionsGallery, DevExpress.XtraReports.UserDesigner.CommandVisibility.None);
            mdiController.SetCommandVisibility(DevExpress.XtraReports.UserDesigner.ReportCommand.SaveFile, DevExpress.XtraReports.UserDesigner.CommandVisibility.All);
            designForm1.OpenReport(reporte);
            // ShowDialog blocks until the designer closes; only then is the form disposed, while
            // id_formato keeps the loaded format's id.
            designForm1.ShowDialog();
            designForm1.Dispose();
            designForm1 = null;
        }
       

        private void mdiController_DesignPanelLoaded(object sender, DevExpress.XtraReports.UserDesigner.DesignerLoadedEventArgs e)
        {

            // The event's sender is used as the design panel, so the save handler is registered on
            // the panel that actually loaded.
            DevExpress.XtraReports.UserDesigner.XRDesignPanel panel = (DevExpress.XtraReports.UserDesigner.XRDesignPanel)sender;
            // Add a new Save command handler to the XRDesignPanel.
            panel.AddCommandHandler(new SaveCommandHandler(panel));
           
        }

      

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
          

            // With no invoice or delivery-note ids queued, the current data source is printed as a
            // single report.
            if (ids_Docs.Count == 0 && ids_Docs_alb.Count == 0)
            {
                selecciona_directorio = false; 
               
                impresiondirecta();
            }
            else
            {
                // Per-document printing needs imp_multi_doc.cfg and an empty supplier list;
                // otherwise the whole data source goes through impresiondirecta as one report.
                if (Funciones_Estandar.existe_cfg("imp_multi_doc.cfg")  && cod_proveedores.Count == 0 )
                { 
                // For Word, Excel or PDF output a target folder is requested, unless a general or
                // per-user PlusCloud config exists, in which case selecciona_directorio is
                // switched back off and no folder is asked for.
                if(RadioWord.Checked || RadioExcell.Checked || RadioPDF.Checked)
                {
                        selecciona_directorio = true;
                        if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario.ToString() + ".cfg"))
                        {
                            selecciona_directorio = false;
                         }
                         else
                         {
                            //seleccionamos el directorio de exportación
                            folderBrowserDialog1.Description = "Seleccione un directorio";
                            folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.Desktop;
                            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                            {
                                ruta_directorio = folderBrowserDialog1.SelectedPath;
                            }
                            else
                            {
                                // Cancelling the folder dialog ends the whole run before any
                                // document is printed.
                                selecciona_directorio = false;
                                return;
                            }
                        }
                }
                else selecciona_directorio = false;


                // Invoices take precedence: when ids_Docs has entries, the delivery-note list is
                // not printed at all, even if it also holds ids.
                if (ids_Docs.Count > 0)
                {
                    // sin_detalle selects the loader that fetches the invoice without its detail
                    // lines; otherwise the two loops are identical.
                    if (!sin_detalle)
                    {
                        foreach (int i in ids_Docs)
                        {
                            ErpFacturasEmitidasCollection v = new ErpFacturasEmitidasCollection();
                            v.Custom_Carga_Lista_Facturas_Delegaciones_por_id(i.ToString());

                            // Each invoice is loaded on its own and passed with a key "id-fac" and
                            // a label "serie - numero - ejercicio"; for id 57, series A, number
                            // 12, ejercicio 7 that gives "57-fac" and "A - 12 - 7". v[0] needs the
                            // loader to return at least one row, and a false result stops the
                            // remaining documents.
                            if (!impresion_uno_a_uno(i.ToString() + "-fac", v, v[0].SerieFactura + " - " + v[0].NumeroFactura.GetValueOrDefault().ToString() + " - " + v[0].EjercicioFactura.GetValueOrDefault().ToString())) break;
                        }
                    }
                    else
                    {
                        foreach (int i in ids_Docs)
                        {
                            ErpFacturasEmitidasCollection v = new ErpFacturasEmitidasCollection();
                            v.Custom_Carga_Lista_Facturas_Delegaciones_por_id_sin_detalle(i.ToString());

                            if (!impresion_uno_a_uno(i.ToString() + "-fac", v, v[0].SerieFactura + " - " + v[0].NumeroFactura.GetValueOrDefault().ToString() + " - " + v[0].EjercicioFactura.GetValueOrDefault().ToString())) break;
                        }
                    }

                }
                else
                {
                    // Delivery notes are loaded one at a time through a single-item list and keyed
                    // "id-alb", with the same stop-on-false rule as invoices.
                    foreach (int i in ids_Docs_alb)
                    {
                        ErpAlbaranClienteCollection v = new ErpAlbaranClienteCollection();
                        List<int> li = new List<int>();

                        li.Add(i);
                        v.CustomCargaAlbaran_y_Delegaciones_por_id(li);

                        if (!impresion_uno_a_uno(i.ToString() + "-alb", v, v[0].AlbaranClienteSerie + " - " + v[0].AlbaranClienteNum.GetValueOrDefault().ToString() + " - " + v[0].AlbaranClienteEjercicio.ToString())) break;
                    }
                }
                }
                else
                {
                    selecciona_directorio = false;

                    impresiondirecta();
                }
            }
        }


        #endregion


        #region Impresion
        private void impresiondirecta()
        {
            // Any exception below, including a non-numeric copies field, ends in one error message
            // and skips closing the form.
            try
            {
                if (cmbDisenos.Properties.Items.Count == 0)
                {
                    MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                    return;
                }

                actual = 0;

                // In automatic mode tCopias is not read, so copias keeps its current value;
                // Convert.ToInt16 throws on text that is not a number in the Int16 range.
                if (!automatico) copias = Convert.ToInt16(tCopias.Text);

                // The automatic path has no watermark pass and calls CreateDocument itself before
                // Opcion_Impresion; the manual path below does not call CreateDocument.
                if (automatico)
                { 
                string archivo = "";

                if (cmbTipos.Enabled && cmbTipos.SelectedIndex > -1) archivo = rutacompleta + "\\" + cmbTipos.SelectedItem.ToString() + "\\";
                else archivo = rutacompleta + "\\";

                if (archivorepxsinruta != "")  archivo += archivorepxsinruta;
                else archivo = "";

                    
                    // Unlike bDisenar_Click, parameters are saved here whatever the subfolder, and
                    // DataSourceSchema is not carried over.
                    DevExpress.XtraReports.Parameters.Parameter[] parametros = new DevExpress.XtraReports.Parameters.Parameter[1];

                    if (reporte.Parameters.Count > 0) parametros = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];


                    int j = 0;
                    foreach (DevExpress.XtraReports.Parameters.Parameter r in reporte.Parameters)
                    {
                        parametros[j] = new DevExpress.XtraReports.Parameters.Parameter();
                        parametros[j].Description = r.Description;
                        parametros[j].Name = r.Name;
                        parametros[j].ParameterType = r.ParameterType;
                        parametros[j].Site = r.Site;
                        parametros[j].Value = r.Value;
                        parametros[j].Visible = r.Visible;

                        j++;
                    }

                    reporte = new DevExpress.XtraReports.UI.XtraReport();
                    reporte.DataSource = Origen_Datos;

                    reporte.PrintingSystem.ClearContent();

                    // The StartPrint handler is attached to the new report's printing system,
                    // since the earlier report object and its subscription are replaced.
                    reporte.PrintingSystem.StartPrint += PrintingSystem_StartPrint;

                    ErpFormatosImpresos formato = new ErpFormatosImpresos();

                    if (formato.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                    {
                        MemoryStream ms = new MemoryStream(formato.Archivo);
                        reporte.LoadLayout(ms);

                    }
                    else
                    {
                        MessageBox.Show("Error cargando formato");
                        return;
                    }


                    j = 0;

                    // Saved values are written back by position onto the parameters defined by the
                    // loaded layout, names included. If the layout has fewer parameters, the
                    // indexer throws and the empty catch ends the copy there, keeping the ones
                    // already written.
                    if (reporte.Parameters.Count>0)
                    {
                        try
                        {
                            foreach (DevExpress.XtraReports.Parameters.Parameter par in parametros)
                            {

                                reporte.Parameters[j].Description = par.Description;
                                reporte.Parameters[j].Name = par.Name;
                                reporte.Parameters[j].ParameterType = par.ParameterType;
                                reporte.Parameters[j].Site = par.Site;
                                reporte.Parameters[j].Value = par.Value;
                                reporte.Parameters[j].Visible = par.Visible;

                                j++;
                            }

                        }
                        catch
                        {
                        }
                    }


                    // A non-empty impresora sends the job to that printer; otherwise PrinterName
                    // is left unset on the new report.
                    if (impresora != "")
                    {
                        reporte.PrinterName = impresora;
                        // Suppresses the margins warning, so the automatic run is not interrupted
                        // by a prompt.
                        reporte.ShowPrintMarginsWarning = false;
                        reporte.CreateDocument();
                        Opcion_Impresion("");
                        // Closing with OK after printing lets the caller tell a finished print
                        // from a cancelled form.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                            reporte.ShowPrintMarginsWarning = false;

                            reporte.CreateDocument();
                        

                            Opcion_Impresion("");

                            DialogResult = DialogResult.OK;
                            Close();
                    }

                }
                else
                {
                    string archivo = "";

                    if (cmbTipos.Enabled && cmbTipos.SelectedIndex > -1) archivo = rutacompleta + "\\" + cmbTipos.SelectedItem.ToString() + "\\";
                    else archivo = rutacompleta + "\\";

                    if (cmbDisenos.Enabled && cmbDisenos.SelectedIndex > -1) archivo += cmbDisenos.SelectedItem.ToString();
                    else archivo = "";


                    DevExpress.XtraReports.Parameters.Parameter[] parametros = new DevExpress.XtraReports.Parameters.Parameter[1];

                    if (reporte.Parameters.Count > 0) parametros = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];


                    int j = 0;
                    foreach (DevExpress.XtraReports.Parameters.Parameter r in reporte.Parameters)
                    {
                        parametros[j] = new DevExpress.XtraReports.Parameters.Parameter();
                        parametros[j].Description = r.Description;
                        parametros[j].Name = r.Name;
                        parametros[j].ParameterType = r.ParameterType;
                        parametros[j].Site = r.Site;
                        parametros[j].Value = r.Value;
                        parametros[j].Visible = r.Visible;

                        j++;
                    }

                    reporte = new DevExpress.XtraReports.UI.XtraReport();
                    reporte.DataSource = Origen_Datos;

                    reporte.PrintingSystem.ClearContent();

                    reporte.PrintingSystem.StartPrint += PrintingSystem_StartPrint;

                    ErpFormatosImpresos formato = new ErpFormatosImpresos();

                    if (formato.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                    {
                        MemoryStream ms = new MemoryStream(formato.Archivo);
                        reporte.LoadLayout(ms);

                    }
                    else
                    {
                        MessageBox.Show("Error cargando formato");
                        return;
                    }


                    j = 0;

                    if (reporte.Parameters.Count > 0)
                    {
                       

                        try
                        {
                            foreach (DevExpress.XtraReports.Parameters.Parameter par in parametros)
                            {

                                reporte.Parameters[j].Description = par.Description;
                                reporte.Parameters[j].Name = par.Name;
                                reporte.Parameters[j].ParameterType = par.ParameterType;
                                reporte.Parameters[j].Site = par.Site;
                                reporte.Parameters[j].Value = par.Value;
                                reporte.Parameters[j].Visible = par.Visible;

                                j++;
                            }

                        }
                        catch
                        {
                        }
                    }

                    
                    // Int16.Parse throws on non-numeric text, which the outer catch reports.
                    copias_new = Int16.Parse(tCopias.Text);

                    // When the company wants a copy, the first pass prints one clean original and
                    // the rest carry the watermark. For example, with 3 in tCopias the first
                    // Opcion_Impresion prints 1 copy and the second prints 2 showing the copy
                    // text; without a copy text, one pass prints all 3. Each call to
                    // copia_marca_de_agua queries the database again.
                    if (copia_marca_de_agua() != null)
                    {
                        copias_new = 1;
                    }

                    Opcion_Impresion("");
                    if (copia_marca_de_agua() != null)
                    {
                        // copias was read from tCopias at the start of this method, so this is the
                        // total less the clean original.
                        copias_new = copias - 1;

                        // The watermark is drawn behind the content, diagonally, in large
                        // light-gray Arial so the printed data stays readable.
                        reporte.Watermark.Text = copia_marca_de_agua();
                        reporte.Watermark.TextDirection = DirectionMode.ForwardDiagonal;
                        reporte.Watermark.ShowBehind = true;
                        reporte.Watermark.Font = new Font(new FontFamily("Arial"), 70);
                        reporte.Watermark.ForeColor = Color.LightGray;

                        Opcion_Impresion("");
                    }


                    DialogResult = DialogResult.OK;
                    Close();
                }
                
            }
            catch (Exception ex)
            {
                galriVik.Genericas.mbox.msgbox("Se ha producido un error al imprimir" + ex.Message, false);
            }

        }
        
        
        
        /// <summary>
        /// Returns the company's copy text when the copy flag for the current subcarpeta is on,
        /// otherwise null. Only AlbaranCliente, PedidoCliente and FacturaCliente have flags, so any
        /// other subfolder, Generador included, gets null. The company row is reloaded on every
        /// call.
        /// </summary>
        private string copia_marca_de_agua()
        {
            //comprueblo si se saca copia
            ErpVistaEmpresa empresa = new ErpVistaEmpresa();
            empresa.Query.Where(empresa.Query.EmpresaCodigo == UsuarioData.Empresa);
            empresa.Query.Load();


            // A missing flag reads as false through GetValueOrDefault, so an unset setting means
            // no copy.
            Dictionary<string, bool> dictionary = new Dictionary<string, bool>
            {
                {"AlbaranCliente", empresa.EmpresaAlbaranCopia.GetValueOrDefault() },
                {"PedidoCliente", empresa.EmpresaPedidoCopia.GetValueOrDefault() },
                {"FacturaCliente", empresa.EmpresaFacturaCopia.GetValueOrDefault() }
            };

            if (dictionary.ContainsKey(subcarpeta))
            {
                if (dictionary[subcarpeta])
                {
                    // A null EmpresaTextoCopia also counts as no copy, because callers test the
                    // result against null.
                    return empresa.EmpresaTextoCopia;

                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion


    }
}
