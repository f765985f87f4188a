/*
 * Builds, previews and opens for design the report layouts stored for this form, using DevExpress
 * XtraReports. vista_uno_a_uno and bDisenar_Click both replace the shared reporte field with a new
 * report. Each loads its layout from the database under the id chosen in cmbDisenos. When
 * subcarpeta is "Generador", each carries over the parameters of the previous reporte.
 * bDisenar_Click then opens that report in a modal designer whose Save command goes through
 * SaveCommandHandler. toolStripButton4_Click either prints one document directly or loops over the
 * selected budgets, invoices, delivery notes or orders, passing each one to impresion_uno_a_uno.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using System.IO;
using BusinessObjects;
using galriVik.Genericas;
using TiendaNegocio;
using DevExpress.XtraReports.Parameters;

namespace galriVik.Informes2
{
    public partial class ImprimirInforme : ControlFormulario.FormBase
    {        
        /// <summary>
        /// Builds a new report for Origen_Datos from the layout selected in cmbDisenos and shows
        /// its preview. It returns false when no format exists or the layout cannot be loaded, so a
        /// caller can stop, and true once the preview has been shown.
        /// </summary>
        private bool vista_uno_a_uno(string name, object Origen_Datos)
        {
            // With an empty design list there is no id to look up in ids_formatos, so the user is
            // told to create a format through the administration option and nothing is built.
            if (cmbDisenos.Items.Count == 0)
            {
                MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                return false; ;
            }

            // actual restarts at 0, and for a manual run copias is read from tCopias.
            // Convert.ToInt16 throws on text that is not a whole number in the Int16 range, such
            // as "abc" or "40000".
            actual = 0;
            if (!automatico)
                copias = Convert.ToInt16(tCopias.Text);

            // The path joins rutacompleta, the type folder when cmbTipos is enabled with a
            // selection, and the chosen design name. For example "R", type "T" and design "D" give
            // "R\T\D". Without an enabled selection in cmbDisenos the path ends up empty.
            string ruta_per_layout = "";

            if (cmbTipos.Enabled && cmbTipos.SelectedIndex > -1)
            {
                ruta_per_layout = rutacompleta + "\\" + cmbTipos.SelectedItem.ToString() + "\\";
            }
            else
            {
                ruta_per_layout = rutacompleta + "\\" ;
            }

            if (cmbDisenos.Enabled && cmbDisenos.SelectedIndex > -1)
            {
                ruta_per_layout += cmbDisenos.SelectedItem.ToString();
            }
            else
            {
                ruta_per_layout = "";
            }

            int con = 0;
            // Snapshot of the current report's parameters, taken before reporte is replaced. It is
            // filled only for Generador, where it is sized to the parameter count, so three
            // parameters fill indexes 0 to 2 in collection order. With no parameters the single
            // slot stays null.
            Parameter[] parametros = new Parameter[1];
            if (subcarpeta == "Generador")
            {
                if(reporte.Parameters.Count>0)
                    parametros = new Parameter[reporte.Parameters.Count];
                foreach (Parameter p in reporte.Parameters)
                {
                    // Each parameter is copied field by field into a new Parameter object, so the
                    // snapshot keeps the values once reporte points at the new report.
                    parametros[con] = new DevExpress.XtraReports.Parameters.Parameter();
                    parametros[con].Description = p.Description;
                    parametros[con].Name = p.Name;
                    parametros[con].ParameterType = p.ParameterType;
                    parametros[con].Site = p.Site;
                    parametros[con].Value = p.Value;
                    parametros[con].Visible = p.Visible;
                    con++;
                }
            }

            // The shared field now holds a fresh XtraReport, so later uses of reporte in this form
            // see this one. Its name and data source are set before the layout is loaded.
            reporte = new DevExpress.XtraReports.UI.XtraReport();

            reporte.Name = name;
            reporte.DataSource = Origen_Datos;

            ErpFormatosImpresos formato = new BusinessObjects.ErpFormatosImpresos();

            // ids_formatos is read at the position selected in cmbDisenos, so both must list
            // formats in the same order and an item must be selected. The bytes in Archivo are
            // loaded as the layout through a MemoryStream.
            if (formato.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
            {
                MemoryStream buffer = new MemoryStream(formato.Archivo);
                reporte.LoadLayout(buffer);
            }
            else
            {
                MessageBox.Show("Error cargando formato");
                return false;
            }

            // Clears any document content already in the printing system so the preview is
            // produced from the layout just loaded.
            reporte.PrintingSystem.ClearContent();
            con = 0;
            // Writes the snapshot back by position, so parameter 0 of the loaded layout gets the
            // name, type and value of the old parameter 0, and so on. If the layout has fewer
            // parameters, or the snapshot holds a null slot, the exception ends the loop and the
            // empty catch leaves the rest as loaded.
            if (subcarpeta == "Generador")
            {
                try
                {
                    foreach (Parameter p in parametros)
                    {
                        reporte.Parameters[con].Description = p.Description;
                        reporte.Parameters[con].Name = p.Name;
                        reporte.Parameters[con].ParameterType = p.ParameterType;
                        reporte.Parameters[con].Site = p.Site;
                        reporte.Parameters[con].Value = p.Value;
                        reporte.Parameters[con].Visible = p.Visible;
                        con++;
                    }
                }
                catch { }
            }
            // Turning off RequestParameters keeps the preview from prompting for parameter values,
            // so the values copied above are used as they stand.
            reporte.RequestParameters = false;

            reporte.ShowPreview();

            return true;
        }

        /// <summary>
        /// Loads the selected layout into a new report bound to Origen_Datos and opens it in the
        /// DevExpress end-user designer as a modal dialog. The loading steps mirror
        /// vista_uno_a_uno, but the parameter collection is rebuilt instead of overwritten by
        /// position.
        /// </summary>
        private void bDisenar_Click(object sender, EventArgs e)
        {
            // id_formato is cleared first so it holds an id only after a layout has been loaded; a
            // load failure returns with it still at 0.
            id_formato = 0;
            if (cmbDisenos.Items.Count == 0)
            {
                MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
            }
            else
            {
                string ruta_per_layout = "";
                if (cmbTipos.Enabled && cmbTipos.SelectedIndex > -1)
                {
                    ruta_per_layout = rutacompleta + "\\" + cmbTipos.SelectedItem.ToString() + "\\" ;
                }
                else
                {
                    ruta_per_layout = rutacompleta + "\\" ;
                }
                if (cmbDisenos.Enabled && cmbDisenos.SelectedIndex > -1)
                {
                    ruta_per_layout += cmbDisenos.SelectedItem.ToString();
                }
                else
                {
                    ruta_per_layout = "";
                }
                
                int con = 0;
                // Same parameter snapshot as in vista_uno_a_uno: filled only for Generador, one
                // new Parameter per existing one, in collection order.
                DevExpress.XtraReports.Parameters.Parameter[] parametros = new DevExpress.XtraReports.Parameters.Parameter[1];
                if (subcarpeta == "Generador")
                {
                    if (reporte.Parameters.Count > 0)
                        parametros = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];
                    foreach (DevExpress.XtraReports.Parameters.Parameter p in reporte.Parameters)
                    {
                        parametros[con] = new DevExpress.XtraReports.Parameters.Parameter();
                        parametros[con].Description = p.Description;
                        parametros[con].Name = p.Name;
                        parametros[con].ParameterType = p.ParameterType;
                        parametros[con].Site = p.Site;
                        parametros[con].Value = p.Value;
                        parametros[con].Visible = p.Visible;
                        con++;
                    }
                }
                reporte = new DevExpress.XtraReports.UI.XtraReport();

                reporte.DataSource = Origen_Datos;
                reporte.PrintingSystem.ClearContent();
                // The schema of the newly bound report is captured before LoadLayout and written
                // back after it, replacing whatever schema the stored layout sets.
                string schema = reporte.DataSourceSchema;

                ErpFormatosImpresos formato = new BusinessObjects.ErpFormatosImpresos();

                if (formato.LoadByPrimaryKey(ids_formatos[cmbDisenos.SelectedIndex]))
                {
                    MemoryStream buffer = new MemoryStream(formato.Archivo);
                    reporte.LoadLayout(buffer);
                }
                else
                {
                    MessageBox.Show("Error cargando formato");
                    return;
                }
                // Id is nullable; GetValueOrDefault turns a missing id into 0.
                id_formato = formato.Id.GetValueOrDefault();
                reporte.DataSourceSchema = schema;

                con = 0;
                // For Generador the loaded parameters are discarded and rebuilt from the snapshot,
                // so the designer shows the previous report's parameters. Each copy sits in its
                // own try, so a failing entry is skipped and the others are still added. The null
                // slot left when there were no parameters is one such entry.
                if (subcarpeta == "Generador")
                {
                    reporte.Parameters.Clear();
                    foreach (DevExpress.XtraReports.Parameters.Parameter p in parametros)
                    {
                        try
                        {
                            DevExpress.XtraReports.Parameters.Parameter p1 = new DevExpress.XtraReports.Parameters.Parameter();
                            p1.Description = p.Description;
                            p1.Name = p.Name;
                            p1.ParameterType = p.ParameterType;
                            p1.Site = p.Site;
                            p1.Value = p.Value;
                            p1.Visible = p.Visible;
                            reporte.Parameters.Add(p1);
                        }
                        catch { }
                        con++;
                    }
                }
                reporte.RequestParameters = false;
                // With albenv set, eleven values are assigned by position from its fields, fecha
                // at index 0 through portespagados at index 10, whatever subcarpeta is. The report
                // must already hold at least eleven parameters in that order.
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
                else
                {
                    // Without albenv and outside Generador, all parameters are replaced by a
                    // single PAGINA parameter with value 0.
                    if (subcarpeta != "Generador")
                    {
                        DevExpress.XtraReports.Parameters.Parameter p = new DevExpress.XtraReports.Parameters.Parameter();
                        reporte.Parameters.Clear();
                        p.Name = "PAGINA";
                        p.Value = 0;
                        reporte.Parameters.Add(p);
                    }
                }
                // The designer hides save, save as, open, new report and the report wizard, so
                // changes can be stored only through the Save command handled in
                // mdiController_DesignPanelLoaded. Adding a new data source stays available.
                XRDesignForm designForm = new XRDesignForm();

                XRDesignMdiController mdiController = designForm.DesignMdiController;
                // The handler is attached before OpenReport so it is in place when the report's
                // design panel loads.
                mdiController.DesignPanelLoaded += new DesignerLoadedEventHandler(mdiController_DesignPanelLoaded);
                mdiController.SetCommandVisibility(ReportCommand.SaveFile, CommandVisibility.None);

                mdiController.SetCommandVisibility(ReportCommand.SaveFileAs, CommandVisibility.None);

                mdiController.SetCommandVisibility(ReportCommand.OpenFile, CommandVisibility.None);
                mdiController.SetCommandVisibility(ReportCommand.NewReport, CommandVisibility.None);

                mdiController.SetCommandVisibility(ReportCommand.NewReportWizard, CommandVisibility.None);

                mdiController.SetCommandVisibility(ReportCommand.AddNewDataSource, CommandVisibility.All);

                designForm.OpenReport(reporte);

                // ShowDialog blocks until the designer is closed, and the form is disposed
                // afterwards.
                designForm.ShowDialog();
                designForm.Dispose();
                designForm = null;
            }
        }
  
        // Handle the DesignPanelLoaded event of the XRDesignMdiController.
        void mdiController_DesignPanelLoaded(object sender, DevExpress.XtraReports.UserDesigner.DesignerLoadedEventArgs e)
        {
            // In this event the sender is the design panel that just loaded, so the cast gives the
            // panel to attach the handler to.
            XRDesignPanel panel = (XRDesignPanel)sender;

            // Add a new command handler for the panel,
            // to override the default 'Save' action.
            panel.AddCommandHandler(new SaveCommandHandler(panel));
        }
  
        /// <summary>
        /// Prints the selected documents. When no list holds more than one id, it prints one
        /// document directly, titled from the first id. Otherwise, if imp_multi_doc.cfg exists, it
        /// prints each document separately; if not, it falls back to one direct print with an empty
        /// title.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (ids_Docs.Count <= 1 && ids_Docs_alb.Count <= 1 && !(ids_Docs_ped.Count > 1))
            {
                selecciona_directorio = false;
                String titulo = "";
                // The title follows a fixed priority. ids_Docs without supplier codes means a
                // budget when presupuestos is set, otherwise an invoice. Next comes the first
                // delivery note, then the first customer order, then ids_Docs as a supplier order.
                if (ids_Docs.Count > 0 && cod_proveedores.Count == 0) {
                    if (presupuestos)
                    {
                        // Each load is expected to return at least one row, since element 0 is
                        // read directly. The title joins a prefix with the series, number and
                        // ejercicio fields using " - ", and a null number shows as 0. For example,
                        // invoice series "B" number 42 gives "Fac B - 42 - " followed by the
                        // ejercicio value.
                        ErpPresupuestoCollection presu = new ErpPresupuestoCollection();
                        presu.CustomCargaPresu_y_Delegaciones_por_id(ids_Docs[0]);
                        titulo = "Pre " + presu[0].PresupuestoSerie + " - " + presu[0].PresupuestoNum.GetValueOrDefault() + " - " + presu[0].PresupuestoEjercicio;
                    }
                    else
                    {
                        // sin_detalle selects the alternative loader method; the title is built
                        // the same way from either result.
                        if (!sin_detalle)
                        {
                            ErpFacturasEmitidasCollection fac = new ErpFacturasEmitidasCollection();
                            fac.Custom_Carga_Lista_Facturas_Delegaciones_por_id(ids_Docs[0].ToString());
                            titulo = "Fac " + fac[0].SerieFactura + " - " + fac[0].NumeroFactura.GetValueOrDefault() + " - " + fac[0].EjercicioFactura.GetValueOrDefault();
                        }
                        else
                        {
                            ErpFacturasEmitidasCollection fac = new ErpFacturasEmitidasCollection();
                            fac.Custom_Carga_Lista_Facturas_Delegaciones_por_id_sin_detalle(ids_Docs[0].ToString());
                            titulo = "Fac " + fac[0].SerieFactura + " - " + fac[0].NumeroFactura.GetValueOrDefault() + " - " + fac[0].EjercicioFactura.GetValueOrDefault();
                        }
                    }
                }
                else
                {
                    if (ids_Docs_alb.Count > 0)
                    {
                        ErpAlbaranClienteCollection alb = new ErpAlbaranClienteCollection();
                        List<int> albs = new List<int>();
                        albs.Add(ids_Docs_alb[0]);
                        alb.CustomCargaAlbaran_y_Delegaciones_por_id(albs);
                        titulo = "Alb " + alb[0].AlbaranClienteSerie + " - " + alb[0].AlbaranClienteNum.GetValueOrDefault() + " - " + alb[0].AlbaranClienteEjercicio;
                    }
                    else
                    {
                        if (ids_Docs_ped.Count > 0)
                        {
                            ErpPedidoClienteCollection ped = new ErpPedidoClienteCollection();
                            List<int> peds = new List<int>();
                            peds.Add(ids_Docs_ped[0]);
                            ped.CustomCargaPedido_y_Delegaciones_por_ids(peds);
                            titulo = "Ped " + ped[0].PedidoClienteSerie + " - " + ped[0].PedidoClienteNum.GetValueOrDefault() + " - " + ped[0].PedidoClienteEjercicio;
                        }
                        else
                        {
                            if (ids_Docs.Count > 0)
                            {
                                ErpPedidoProveedorCollection ppro = new ErpPedidoProveedorCollection();
                                List<int> peds = new List<int>();
                                peds.Add(ids_Docs[0]);
                                ppro.CustomCargarPedidosProveedor(peds);
                                titulo = "PedProv " + ppro[0].PedProveedorSerie + " - " + ppro[0].PedProveedorNum.GetValueOrDefault() + " - " + ppro[0].PedProveedorEjercicio;
                            }
                        }
                    }
                }
                // If no branch matched, titulo stays empty and the direct print gets an empty
                // title.
                this.impresiondirecta(titulo);
            }
            else
            {
                // Per-document printing requires the imp_multi_doc.cfg configuration to exist;
                // without it the whole selection goes to a single direct print.
                if (Funciones_Estandar.existe_cfg("imp_multi_doc.cfg"))
                {
                    // Supplier codes with no document ids are printed directly as one job with an
                    // empty title.
                    if (cod_proveedores.Count != 0 && ids_Docs.Count == 0)
                    {
                        selecciona_directorio = false;
                        impresiondirecta("");
                    }
                    else
                    {
                        // Exporting to Word, Excel or PDF needs a target folder, so
                        // selecciona_directorio is set and the user picks ruta_directorio. If a
                        // PlusCloud configuration exists globally or for the current user id, no
                        // folder is asked for and the flag is cleared. Cancelling the folder
                        // dialog ends the method before any document is processed.
                        if (RadioWord.Checked || RadioExcell.Checked || RadioPDF.Checked)
                        {
                            selecciona_directorio = true;

                            if (TiendaComun.KeyData.Existe_cfg("PlusCloud.cfg") || TiendaComun.KeyData.Existe_cfg("PlusCloud" + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".cfg"))
                            {
                                selecciona_directorio = false;
                            }
                            else
                            {
                                folderBrowserDialog1.Description = "Seleccione un directorio";
                                folderBrowserDialog1.RootFolder = Environment.SpecialFolder.Desktop;
                                if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    ruta_directorio = folderBrowserDialog1.SelectedPath;
                                }
                                else
                                {
                                    selecciona_directorio = false;
                                    return;
                                }
                            }
                        }
                        else
                            selecciona_directorio = false;

                        // Each id is loaded on its own and goes to impresion_uno_a_uno. The name
                        // is the id plus a type suffix, so id 17 becomes "17-pre", and the title
                        // is the same series-number-ejercicio string as the single print. A false
                        // result breaks the loop, so the remaining documents are not printed.
                        if (ids_Docs.Count > 0 && cod_proveedores.Count == 0)
                        {
                            if (presupuestos)
                            {
                                foreach (int idpre in ids_Docs)
                                {
                                    ErpPresupuestoCollection presu = new ErpPresupuestoCollection();
                                    presu.CustomCargaPresu_y_Delegaciones_por_id(idpre);
                                    foreach (ErpPresupuesto pre in presu)
                                    {
                                        // cambiaCodigosPorTexto is applied to every loaded entity
                                        // before the collection is printed; the same step runs for
                                        // delivery notes and both kinds of order.
                                        pre.cambiaCodigosPorTexto();
                                    }
                                    if (!impresion_uno_a_uno(idpre.ToString() + "-pre", presu, presu[0].PresupuestoSerie + " - " + presu[0].PresupuestoNum.GetValueOrDefault() + " - " + presu[0].PresupuestoEjercicio))
                                        break;
                                }
                            }
                            else
                            {
                                // Invoices are passed on without calling cambiaCodigosPorTexto;
                                // sin_detalle again selects the loader method.
                                if (!sin_detalle)
                                {
                                    foreach (int idfac in ids_Docs)
                                    {
                                        ErpFacturasEmitidasCollection fac = new ErpFacturasEmitidasCollection();
                                        fac.Custom_Carga_Lista_Facturas_Delegaciones_por_id(idfac.ToString());
                                        if (!impresion_uno_a_uno(idfac.ToString() + "-fac", fac, fac[0].SerieFactura + " - " + fac[0].NumeroFactura.GetValueOrDefault() + " - " + fac[0].EjercicioFactura.GetValueOrDefault()))
                                            break;
                                    }
                                }
                                else
                                {
                                    foreach (int idfac in ids_Docs)
                                    {
                                        ErpFacturasEmitidasCollection fac = new ErpFacturasEmitidasCollection();
                                        fac.Custom_Carga_Lista_Facturas_Delegaciones_por_id_sin_detalle(idfac.ToString());
                                        if (!impresion_uno_a_uno(idfac.ToString() + "-fac", fac, fac[0].SerieFactura + " - " + fac[0].NumeroFactura.GetValueOrDefault() + " - " + fac[0].EjercicioFactura.GetValueOrDefault()))
                                            break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Delivery notes take precedence over customer orders, and customer
                            // orders over supplier orders, as in the single-document title choice.
                            if (ids_Docs_alb.Count > 0)
                            {
                                foreach (int idalb in ids_Docs_alb)
                                {
                                    ErpAlbaranClienteCollection alb = new ErpAlbaranClienteCollection();
                                    List<int> albs = new List<int>();
                                    albs.Add(idalb);
                                    alb.CustomCargaAlbaran_y_Delegaciones_por_id(albs);
                                    foreach (ErpAlbaranCliente a in alb)
                                    {
                                        a.cambiaCodigosPorTexto();
                                    }
                                    if (!impresion_uno_a_uno(idalb.ToString() + "-alb", alb, alb[0].AlbaranClienteSerie + " - " + alb[0].AlbaranClienteNum.GetValueOrDefault() + " - " + alb[0].AlbaranClienteEjercicio))
                                        break;
                                }
                            }
                            else
                            {
                                if (ids_Docs_ped.Count > 0)
                                {
                                    foreach (int idped in ids_Docs_ped)
                                    {
                                        ErpPedidoClienteCollection ped = new ErpPedidoClienteCollection();
                                        List<int> peds = new List<int>();
                                        peds.Add(idped);
                                        ped.CustomCargaPedido_y_Delegaciones_por_ids(peds);
                                        foreach (ErpPedidoCliente p in ped)
                                        {
                                            p.cambiaCodigosPorTexto();
                                        }
                                        if (!impresion_uno_a_uno(idped.ToString() + "-ped", ped, ped[0].PedidoClienteSerie + " - " + ped[0].PedidoClienteNum.GetValueOrDefault() + " - " + ped[0].PedidoClienteEjercicio))
                                            break;
                                    }
                                }
                                else
                                {
                                    // Supplier orders are the ids_Docs entries when supplier codes
                                    // are present, and their names use the "-pedprov" suffix.
                                    if (ids_Docs.Count > 0 && cod_proveedores.Count != 0)
                                    {
                                        foreach (int idppro in ids_Docs)
                                        {
                                            ErpPedidoProveedorCollection ppro = new ErpPedidoProveedorCollection();
                                            List<int> ppros = new List<int>();
                                            ppros.Add(idppro);
                                            ppro.CustomCargarPedidosProveedor(ppros);
                                            foreach (ErpPedidoProveedor pedp in ppro)
                                            {
                                                pedp.cambiaCodigosPorTexto();
                                            }
                                            if (!impresion_uno_a_uno(idppro.ToString() + "-pedprov", ppro, ppro[0].PedProveedorSerie + " - " + ppro[0].PedProveedorNum.GetValueOrDefault() + " - " + ppro[0].PedProveedorEjercicio))
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without the multi-document configuration no folder is selected, and the
                    // whole selection goes to one direct print with an empty title.
                    selecciona_directorio = false;
                    impresiondirecta("");
                }
            }
        }
    }
}
