/*
 * Prints, emails and archives a report built from a stored layout for the current data. Each path
 * drops the previous XtraReport and makes a new one bound to the data source. It then loads the
 * layout bytes kept under ids_formatos for the selected cmbDisenos entry. For printing, it also
 * copies the old report's parameters by position before calling Opcion_Impresion. Printer names
 * listed in impresoras_sin_redirec are swapped for the entry at the same index in
 * impresoras_redirec. The email handler calls one Envio_ routine, chosen by the first id list that
 * has entries, and closing the form can save the report as a PDF in the document archive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Linq;
using System.IO;
using Ionic.Zip;
using System.Management;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using DevExpress.XtraPrinting.Drawing;
using System.Drawing.Drawing2D;
using ControlFormulario;


namespace galriVik.Informes2
{
    public partial class ImprimirInforme :  ControlFormulario.FormBase
    {
        
        /// <summary>
        /// Prints the current data with the selected layout and closes the form with OK. filename
        /// goes to Opcion_Impresion only in the interactive (non-automatico) branch; automatic mode
        /// always passes an empty name. An exception from any step is caught at the end and shown
        /// with mbox. If the failing step comes before a Close call, the form stays open.
        /// </summary>
        private void impresiondirecta(string filename="")
        {
          
            try
            {




                // impresoras_sin_redirec and impresoras_redirec are parallel lists: a match at
                // index 2 replaces impresora with impresoras_redirec[2]. The field itself is
                // overwritten, so later calls keep the redirected name.
                int diferente = impresoras_sin_redirec.IndexOf(this.impresora);

                if (diferente != -1)
                {
                    this.impresora = impresoras_redirec[diferente];


                }

                // ids_formatos is indexed with cmbDisenos.SelectedIndex further down, so an empty
                // design list is stopped here with a message.
                if (this.cmbDisenos.Items.Count == 0)
                {
                    MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                    return;

                }
                actual = 0;


                // In automatic mode copias keeps whatever value it already had; only interactive
                // mode reads it from tCopias. Convert.ToInt16 throws on non-numeric text, which
                // ends in the catch at the bottom.
                if (!automatico)
                    copias = Convert.ToInt16(tCopias.Text);


                //  Cargar el informe
                if (automatico == true)
                {



                    // The path is rutacompleta, then the type subfolder when cmbTipos is enabled
                    // with a selection, then archivorepxsinruta. For example, C:\R with type
                    // Ventas and X.repx gives C:\R\Ventas\X.repx. With no file name the path is
                    // emptied.
                    string archivo = "";
                    if (cmbTipos.Enabled == true && cmbTipos.SelectedIndex > -1)
                    {
                        archivo = rutacompleta + @"\" + cmbTipos.SelectedItem.ToString() + @"\";
                    }
                    else
                    {
                        archivo = rutacompleta + @"\";
                    }


                    if (this.archivorepxsinruta != "")
                    {
                        archivo += this.archivorepxsinruta;
                    }
                    else
                    {
                        archivo = "";
                    }

                    // Keeps a copy of every parameter of the current report before the report is
                    // replaced. The array always has at least one slot, so when the report has no
                    // parameters it holds a single null entry.
                    DevExpress.XtraReports.Parameters.Parameter[] param = new DevExpress.XtraReports.Parameters.Parameter[1];
                    if (reporte.Parameters.Count > 0)
                        param = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];
                    int i = 0;
                    foreach (DevExpress.XtraReports.Parameters.Parameter par in reporte.Parameters)
                    {
                        param[i] = new DevExpress.XtraReports.Parameters.Parameter();
                        param[i].Description = par.Description;
                        param[i].Name = par.Name;
                        param[i].ParameterType = par.ParameterType;
                        param[i].Site = par.Site;
                        param[i].Value = par.Value;
                        param[i].Visible = par.Visible;
                        i++;

                    }


                    // A fresh report replaces the old one, so no layout or pages from an earlier
                    // run remain. The StartPrint handler is attached again because the new
                    // instance has its own printing system.
                    reporte = new DevExpress.XtraReports.UI.XtraReport();
                    reporte.DataSource = Origen_Datos;
                    reporte.PrintingSystem.ClearContent();
                    reporte.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

                    //Ahora asignaremos el formato

                    BusinessObjects.ErpFormatosImpresos o = new BusinessObjects.ErpFormatosImpresos();
                    // The layout is stored as bytes in the ErpFormatosImpresos row. If that row
                    // does not load, the method stops with a message and the form stays open.
                    if (o.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
                    {
                        // LoadLayout reads from a stream, so the stored bytes are wrapped in a
                        // MemoryStream.
                        MemoryStream ms = new MemoryStream(o.Archivo);
                        reporte.LoadLayout(ms);

                    }
                    else
                    {

                        MessageBox.Show("Error cargando formato");
                        return;


                    }

                    //Ahora asignar los paramáteros que tenía

                    i = 0;
                    // Saved values are written back by position, not by name: the i-th saved
                    // parameter overwrites the i-th parameter of the loaded layout, including its
                    // Name. Any exception stops the copy silently and keeps what was written so
                    // far. This happens when the new layout has fewer parameters, or when the
                    // saved array holds only the null entry.
                    if (reporte.Parameters.Count > 0)
                    {

                        try
                        {
                            foreach (DevExpress.XtraReports.Parameters.Parameter par in param)
                            {
                                reporte.Parameters[i].Description = par.Description;
                                reporte.Parameters[i].Name = par.Name;
                                reporte.Parameters[i].ParameterType = par.ParameterType;
                                reporte.Parameters[i].Site = par.Site;
                                reporte.Parameters[i].Value = par.Value;
                                reporte.Parameters[i].Visible = par.Visible;
                                i++;



                            }
                        }
                        catch { }


                    }

                    // Both branches create the document, print through Opcion_Impresion with an
                    // empty name and close with OK. The only difference is that a named printer is
                    // set on the report first.
                    if (this.impresora != "")
                    {
                        reporte.PrinterName = impresora;
                        // Turning off the margins warning stops DevExpress from asking about
                        // margins outside the printable area when printing.
                        reporte.ShowPrintMarginsWarning = false;
                        reporte.CreateDocument();
                        Opcion_Impresion("");
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();


                    }
                    else
                    {
                        reporte.ShowPrintMarginsWarning = false;
                        reporte.CreateDocument();
                        Opcion_Impresion("");
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();

                    }

                }
                else
                {

                    // Interactive branch: the path ends with the selected design's text instead of
                    // archivorepxsinruta.
                    string archivo = "";
                    if (cmbTipos.Enabled == true && cmbTipos.SelectedIndex > -1)
                    {
                        archivo = rutacompleta + @"\" + cmbTipos.SelectedItem.ToString() + @"\";
                    }
                    else
                    {
                        archivo = rutacompleta + @"\";
                    }


                    // The design's text is added only when cmbDisenos is enabled with a selection;
                    // otherwise the path is emptied.
                    if (cmbDisenos.Enabled == true && cmbDisenos.SelectedIndex > -1)
                        archivo += cmbDisenos.SelectedItem.ToString();
                    else
                        archivo = "";


                    DevExpress.XtraReports.Parameters.Parameter[] param = new DevExpress.XtraReports.Parameters.Parameter[1];
                    if (reporte.Parameters.Count > 0)
                        param = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];
                    int i = 0;
                    foreach (DevExpress.XtraReports.Parameters.Parameter par in reporte.Parameters)
                    {
                        param[i] = new DevExpress.XtraReports.Parameters.Parameter();
                        param[i].Description = par.Description;
                        param[i].Name = par.Name;
                        param[i].ParameterType = par.ParameterType;
                        param[i].Site = par.Site;
                        param[i].Value = par.Value;
                        param[i].Visible = par.Visible;
                        i++;

                    }


                    reporte = new DevExpress.XtraReports.UI.XtraReport();
                    reporte.DataSource = Origen_Datos;
                    reporte.PrintingSystem.ClearContent();
                    reporte.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

                    //Ahora asignaremos el formato

                    BusinessObjects.ErpFormatosImpresos o = new BusinessObjects.ErpFormatosImpresos();
                    if (o.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
                    {
                        MemoryStream ms = new MemoryStream(o.Archivo);
                        reporte.LoadLayout(ms);

                    }
                    else
                    {

                        MessageBox.Show("Error cargando formato");
                        return;


                    }
                    //Ahora asignar los paramáteros que tenía

                    i = 0;
                    if (reporte.Parameters.Count > 0)
                    {

                        try
                        {
                            foreach (DevExpress.XtraReports.Parameters.Parameter par in param)
                            {
                                reporte.Parameters[i].Description = par.Description;
                                reporte.Parameters[i].Name = par.Name;
                                reporte.Parameters[i].ParameterType = par.ParameterType;
                                reporte.Parameters[i].Site = par.Site;
                                reporte.Parameters[i].Value = par.Value;
                                reporte.Parameters[i].Visible = par.Visible;
                                i++;



                            }
                        }
                        catch { }


                    }


                    // Copy count prepared before the print calls below; for example, tCopias 3
                    // gives copias_new 3 when no watermark applies. Int16.Parse throws on
                    // non-numeric text.
                    copias_new = Int16.Parse(tCopias.Text);





                    // When the company has copy marking turned on for this document kind, the
                    // first print call is a single unmarked original.
                    if (copia_marca_de_agua() != null)
                    {
                        copias_new = 1;

                    }


                    // filename is passed only to this first print call; the marked copies below
                    // are printed with an empty name.
                    Opcion_Impresion(filename);


                    // The remaining copies get the watermark text drawn diagonally behind the
                    // content in large light grey Arial. With 3 requested copies that is 1
                    // original plus copias - 1 = 2 marked copies; with 1 requested copy,
                    // copias_new becomes 0. copia_marca_de_agua queries the company again on each
                    // call.
                    if (copia_marca_de_agua() != null)
                    {
                        copias_new = this.copias-1;
                        reporte.Watermark.Text = copia_marca_de_agua();
                        reporte.Watermark.TextDirection = DirectionMode.ForwardDiagonal;
                        reporte.Watermark.ShowBehind = true;
                        reporte.Watermark.Font = new System.Drawing.Font(new System.Drawing.FontFamily("Arial"), 70);
                        reporte.Watermark.ForeColor = System.Drawing.Color.LightGray;
                        Opcion_Impresion("");
                    }
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();

                }
              
            }

            catch ( Exception exception)
            {
                // The exception message is added straight after the fixed text, with no separator.
                mbox.msgbox("Se ha producido un error al imprimir" +exception.Message, false);
            }


        }

        /// <summary>
        /// Returns the copy watermark text for the current document kind, or null when none
        /// applies. The company row for UsuarioData.Empresa is loaded on every call. Each of the
        /// three document kinds maps to its own copy flag, and a null flag counts as false.
        /// subcarpeta is matched case-sensitively against the three keys, and any other value gives
        /// null.
        /// </summary>
        string copia_marca_de_agua()
        {
            BusinessObjects.ErpVistaEmpresa vistaemp = new BusinessObjects.ErpVistaEmpresa();
            vistaemp.Query.Where(vistaemp.Query.EmpresaCodigo == UsuarioData.Empresa).Load();

            Dictionary<string, bool> data = new Dictionary<string, bool>()
            {

                 {"AlbaranCliente",vistaemp.EmpresaAlbaranCopia.GetValueOrDefault()},{"PedidoCliente",vistaemp.EmpresaPedidoCopia.GetValueOrDefault()},{"FacturaCliente",vistaemp.EmpresaFacturaCopia.GetValueOrDefault()},


            };

            if (data.ContainsKey(subcarpeta))
            {
                if (data[subcarpeta] == true)
                {
                    return vistaemp.EmpresaTextoCopia;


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

        /// <summary>
        /// Runs the same flow as impresiondirecta for a single item: the report gets the given name
        /// and data source, and name_fila goes to Opcion_Impresion in both modes. Returns false
        /// when no layout exists, when the layout fails to load, or when an exception occurs;
        /// otherwise returns true. The Origen_Datos parameter hides the field of the same name, so
        /// the report is bound to the argument.
        /// </summary>
        private bool impresion_uno_a_uno(string name, object Origen_Datos, string name_fila)
        {




            try
            {


                int diferente = impresoras_sin_redirec.IndexOf(this.impresora);

                if (diferente != -1)
                {
                    this.impresora = impresoras_redirec[diferente];


                }

                // This is parsed before the design check, so a non-numeric copy count already ends
                // in the catch and returns false.
                copias_new = Int16.Parse(tCopias.Text);

                if (this.cmbDisenos.Items.Count == 0)
                {
                    MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                    return false;

                }
                actual = 0;


                if (!automatico)
                    copias = Convert.ToInt16(tCopias.Text);


                //  Cargar el informe
                if (automatico == true)
                {



                    string archivo = "";
                    if (cmbTipos.Enabled == true && cmbTipos.SelectedIndex > -1)
                    {
                        archivo = rutacompleta + @"\" + cmbTipos.SelectedItem.ToString() + @"\";
                    }
                    else
                    {
                        archivo = rutacompleta + @"\";
                    }


                    if (this.archivorepxsinruta != "")
                    {
                        archivo += this.archivorepxsinruta;
                    }
                    else
                    {
                        archivo = "";
                    }

          

                    DevExpress.XtraReports.Parameters.Parameter[] param = new DevExpress.XtraReports.Parameters.Parameter[1];
                    if (reporte.Parameters.Count > 0)
                        param = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];
                    int i = 0;
                    foreach (DevExpress.XtraReports.Parameters.Parameter par in reporte.Parameters)
                    {
                        param[i] = new DevExpress.XtraReports.Parameters.Parameter();
                        param[i].Description = par.Description;
                        param[i].Name = par.Name;
                        param[i].ParameterType = par.ParameterType;
                        param[i].Site = par.Site;
                        param[i].Value = par.Value;
                        param[i].Visible = par.Visible;
                        i++;

                    }


                    // Besides the new instance, the report takes the caller's name before its
                    // layout is loaded.
                    reporte = new DevExpress.XtraReports.UI.XtraReport();
                    reporte.Name = name;
                    reporte.DataSource = Origen_Datos;
                    reporte.PrintingSystem.ClearContent();
                    reporte.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

                    //Ahora asignaremos el formato

                    BusinessObjects.ErpFormatosImpresos o = new BusinessObjects.ErpFormatosImpresos();
                    if (o.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
                    {
                        MemoryStream ms = new MemoryStream(o.Archivo);
                        reporte.LoadLayout(ms);

                    }
                    else
                    {

                        MessageBox.Show("Error cargando formato");
                        return false;


                    }

                    //Ahora asignar los paramáteros que tenía

                    i = 0;
                    if (reporte.Parameters.Count > 0)
                    {

                        try
                        {
                            foreach (DevExpress.XtraReports.Parameters.Parameter par in param)
                            {
                                reporte.Parameters[i].Description = par.Description;
                                reporte.Parameters[i].Name = par.Name;
                                reporte.Parameters[i].ParameterType = par.ParameterType;
                                reporte.Parameters[i].Site = par.Site;
                                reporte.Parameters[i].Value = par.Value;
                                reporte.Parameters[i].Visible = par.Visible;
                                i++;



                            }
                        }
                        catch { }


                    }

                    if (this.impresora != "")
                    {
                        reporte.PrinterName = impresora;
                        reporte.ShowPrintMarginsWarning = false;
                        reporte.CreateDocument();
                        // name_fila takes the place of the empty name that impresiondirecta uses
                        // in automatic mode.
                        Opcion_Impresion(name_fila);
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();


                    }
                    else
                    {
                        reporte.ShowPrintMarginsWarning = false;
                        reporte.CreateDocument();
                        Opcion_Impresion(name_fila);
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();

                    }





                }
                else
                {

                    string archivo = "";

                    if (cmbTipos.Enabled == true && cmbTipos.SelectedIndex > -1)
                    {
                        archivo = rutacompleta + @"\" + cmbTipos.SelectedItem.ToString() + @"\";
                    }
                    else
                    {
                        archivo = rutacompleta + @"\";
                    }


                    if (cmbDisenos.Enabled == true && cmbDisenos.SelectedIndex > -1)
                        archivo += cmbDisenos.SelectedItem.ToString();
                    else
                        archivo = "";


                    DevExpress.XtraReports.Parameters.Parameter[] param = new DevExpress.XtraReports.Parameters.Parameter[1];
                    if (reporte.Parameters.Count > 0)
                        param = new DevExpress.XtraReports.Parameters.Parameter[reporte.Parameters.Count];
                    int i = 0;
                    foreach (DevExpress.XtraReports.Parameters.Parameter par in reporte.Parameters)
                    {
                        param[i] = new DevExpress.XtraReports.Parameters.Parameter();
                        param[i].Description = par.Description;
                        param[i].Name = par.Name;
                        param[i].ParameterType = par.ParameterType;
                        param[i].Site = par.Site;
                        param[i].Value = par.Value;
                        param[i].Visible = par.Visible;
                        i++;

                    }

                    reporte = new DevExpress.XtraReports.UI.XtraReport();
                    // The interactive branch also names the report and binds it to the argument,
                    // not to the form's field.
                    reporte.Name = name;
                    reporte.DataSource = Origen_Datos;

                    reporte.PrintingSystem.ClearContent();
                    reporte.PrintingSystem.StartPrint += new DevExpress.XtraPrinting.PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

                    //Ahora asignaremos el formato

                    BusinessObjects.ErpFormatosImpresos o = new BusinessObjects.ErpFormatosImpresos();
                    if (o.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
                    {
                        MemoryStream ms = new MemoryStream(o.Archivo);
                        reporte.LoadLayout(ms);

                    }
                    else
                    {

                        MessageBox.Show("Error cargando formato");
                        return false;


                    }
                    //Ahora asignar los paramáteros que tenía

                    i = 0;
                    if (reporte.Parameters.Count > 0)
                    {

                        try
                        {
                            foreach (DevExpress.XtraReports.Parameters.Parameter par in param)
                            {
                                reporte.Parameters[i].Description = par.Description;
                                reporte.Parameters[i].Name = par.Name;
                                reporte.Parameters[i].ParameterType = par.ParameterType;
                                reporte.Parameters[i].Site = par.Site;
                                reporte.Parameters[i].Value = par.Value;
                                reporte.Parameters[i].Visible = par.Visible;
                                i++;



                            }
                        }
                        catch { }


                    }
                  
                    // This branch adds no watermark copies; copias_new stays at the value parsed
                    // at the top.
                    Opcion_Impresion(name_fila);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }

            }

            catch (Exception exception)
            {
                mbox.msgbox("Se ha producido un error al imprimir" + exception.Message, false);

                return false;


            }



            // True means the print call ran and the form was asked to close.
            return true;



        }



        /// <summary>
        /// Builds the report from the selected layout and hands it to one sending routine. The
        /// routine depends on which id collection has entries, checked in this order: ids_Docs,
        /// ids_Docs_alb, Servicio_Cli, vencimiento_Cli, ids_clientes, then a single document.
        /// Parameters are not carried over here, and no StartPrint handler is attached.
        /// </summary>
        private void tsEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // When email is true, sending is blocked with a message about open orders.
                if (email == true)
            {
                System.Windows.Forms.MessageBox.Show("Existen Pedido/ s en la selección abiertos, imposible el envío por Email.");
                return;
            }
                if (this.cmbDisenos.Items.Count == 0)
                {
                    MessageBox.Show("No hay ningún formato definido , pulse en la opción de administrar formatos para crear alguno");
                    return;

                }

                actual = 0;


                if (!automatico)
                    copias = Convert.ToInt16(tCopias.Text);

                // archivo ends up as rutacompleta, an optional type subfolder and the design's
                // text, or empty when no design is selected. It is passed to every Envio_ routine
                // below except Envio_Documento_Unico.
                string archivo = "";
                if (cmbTipos.Enabled == true && cmbTipos.SelectedIndex > -1)
                {
                    archivo = rutacompleta + @"\" + cmbTipos.SelectedItem.ToString() + @"\";
                }
                else
                {
                    archivo = rutacompleta + @"\";
                }

                if (cmbDisenos.Enabled == true && cmbDisenos.SelectedIndex > -1)
                    archivo += cmbDisenos.SelectedItem.ToString();
                else
                    archivo = "";




                // A new report bound to the form's data source replaces the current one before the
                // layout is loaded.
                reporte = new DevExpress.XtraReports.UI.XtraReport();

                reporte.DataSource = Origen_Datos;
                reporte.PrintingSystem.ClearContent();
                //Ahora asignaremos el formato

                BusinessObjects.ErpFormatosImpresos o = new BusinessObjects.ErpFormatosImpresos();
                if (o.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
                {
                    MemoryStream ms = new MemoryStream(o.Archivo);
                    reporte.LoadLayout(ms);

                }
                else
                {

                    MessageBox.Show("Error cargando formato");
                    return;


                }

                // Here the printer comes from cmbImpresoras instead of the impresora field, with
                // the same redirection lookup. With nothing selected, PrinterName keeps the new
                // report's default.
                if (cmbImpresoras.SelectedIndex > -1)
                {
                    int diferente = impresoras_sin_redirec.IndexOf(this.cmbImpresoras.SelectedItem.ToString());

                    if (diferente != -1)
                    {

                        reporte.PrinterName = impresoras_redirec[diferente];


                    }
                    else{


                        reporte.PrinterName = this.cmbImpresoras.SelectedItem.ToString();

                    }
                }

                // Preguntar por el Envío en caso de pedidos generados anteriormente

                if (ids_Docs.Count > 0)
                {
                    // A non-empty cod_proveedores marks ids_Docs as supplier orders; otherwise
                    // they are budgets or invoices, depending on presupuestos.
                    if (cod_proveedores.Count > 0)
                    {
                        string texto = "";
                        List<int> paraEnviar = new List<int>();

                        foreach (int i in ids_Docs)
                        {
                            BusinessObjects.ErpPedidoProveedor r = new BusinessObjects.ErpPedidoProveedor();
                            r.LoadByPrimaryKey(i);

                            BusinessObjects.ErpEnviosCollection envi = new BusinessObjects.ErpEnviosCollection();
                            // Looks up the send records for the order with TipoDoc 0. A true
                            // result from Load adds the order once to paraEnviar and one line per
                            // record to texto, in the form date ------ series - number / year.
                            envi.Query.Where(envi.Query.IdDoc == i & envi.Query.TipoDoc == 0);

                            if (envi.Query.Load())
                            {
                                paraEnviar.Add(i);
                                foreach (BusinessObjects.ErpEnvios en in envi)
                                {
                                    texto += "Fecha Envío. " + en.Fecha.GetValueOrDefault().ToShortDateString() + " ------ "  + r.PedProveedorSerie + " - " + r.PedProveedorNum.GetValueOrDefault().ToString() + " / " + r.PedProveedorEjercicio + System.Environment.NewLine;

                                }

                            }
                        }
                        // Answering No cancels the whole send. Answering Yes resends every order
                        // in ids_Docs, not only the ones listed.
                        if (paraEnviar.Count > 0)
                        {

                            if (MessageBox.Show("Estos Pedidos ya se Enviaron al Proveedor. Si Continuas se Reenviarán ¿Deseas Continuar?" + System.Environment.NewLine + texto, "Generación de Pedidos", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                            {
                                return;


                            }

                        }

                        // Every id in ids_Docs is passed on together with the layout path.
                        Envio_de_Pedidos(ids_Docs, archivo);

                    }
                    else
                    {
                        if (presupuestos)
                        {
                            // agrupado_email selects the grouped routine; the same flag makes the
                            // same choice for delivery notes below.
                            if (!agrupado_email)
                                Envio_de_Presupuestos(ids_Docs, archivo);
                            else
                                Envio_de_Presupuestos_agrupados_por_email(ids_Docs, archivo);
                        }
                        else
                        {

                            if (!agrupado_email)
                                Envio_de_Facturas(ids_Docs, archivo);
                            else
                                Envio_de_Facturas_agrupadas_por_email(ids_Docs, archivo);
                        }
                    }
                }
                else
                    if (ids_Docs_alb.Count > 0)
                    {
                        // Delivery notes are used only when ids_Docs is empty.
                        if (!agrupado_email)
                            Envio_de_Albaranes(ids_Docs_alb, archivo);
                        else
                            Envio_de_Albaranes_agrupados_por_email(ids_Docs_alb, archivo);
                    }
                    else
                        if (this.Servicio_Cli.Count > 0)
                            Envio_Contrato_Servicios(Servicio_Cli, archivo);
                        else
                            if (this.vencimiento_Cli.Count > 0)
                                Envio_Avisos_Cobros(vencimiento_Cli, archivo);
                            else
                                if (this.ids_clientes.Count > 0)
                                    Envio_de_Cliente(ids_clientes, archivo);
                                else
                                {
                                    // Fallback for a single document. The customer id is used only
                                    // when Cod_clientes has exactly one entry, and the supplier id
                                    // only when codigo_Proveedor is not blank; otherwise each
                                    // stays 0. int.Parse throws FormatException on non-numeric
                                    // text.
                                    int id_documento=0;
                                    int id_documento_proveedor = 0;

                                    if (Cod_clientes.Count == 1)
                                        id_documento = int.Parse(Cod_clientes[0]);

                                    if (codigo_Proveedor.Trim() != "")
                                        id_documento_proveedor = int.Parse(codigo_Proveedor);

                                    Envio_Documento_Unico(id_documento, id_documento_proveedor, true);
                                }
            }


            catch (System.ApplicationException w)
            {

                // Only ApplicationException is handled here, and the message shows its Source.
                // Other exceptions, such as a FormatException from int.Parse, leave the handler.
                string s = "Se ha producido un error al imprimir";
                mbox.msgbox(w.Source, false);

            }
        }

        /// <summary>
        /// Keyboard shortcuts for the form's buttons. Each test is a separate if, not else-if, so a
        /// key that matches more than one constant runs each matching action.
        /// </summary>
        private void ImprimirInforme_KeyUp(object sender, KeyEventArgs e)
        {
            // tguarda without Ctrl runs toolStripButton4_Click and then closes the form.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {

                e.Handled = true;
                toolStripButton4_Click(sender, e);
                this.Close();

            }

            // tinserta acts only while bVistaPrevia is enabled, and then runs the print button
            // handler.
            if (e.KeyCode == KeyData.tinserta && this.bVistaPrevia.Enabled)
            {
                e.Handled = true;
                this.bImprimir_Click(sender, e);
            }

            // tedita starts the email path only while the email button is enabled.
            if (e.KeyCode == KeyData.tedita && this.tsEmail.Enabled)
            {
                e.Handled = true;

                tsEmail_Click(sender, e);
            }



            // Escape closes with Cancel, so the caller can tell it apart from the OK set by the
            // print paths.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                e.Handled = true;
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }

            // Return and Down both call mcontrol(1), and Up calls mcontrol(-1); these keys are not
            // marked as handled.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                mcontrol(1);
            }


            if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                mcontrol(1);
            }


            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                mcontrol(-1);
            }

        }

        /// <summary>
        /// Runs on every close, including the Close calls after printing and after Escape. When
        /// guarda_alquiler is set and the delivery note id_alquiler loads, the user can store the
        /// report as a PDF in the document archive. Nothing here cancels the close.
        /// </summary>
        private void ImprimirInforme_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(guarda_alquiler == true)
            {


                BusinessObjects.ErpAlbaranCliente alquiler = new BusinessObjects.ErpAlbaranCliente();
                if (alquiler.LoadByPrimaryKey(id_alquiler))
                {



                    if (mbox.msgbox("¿ Deseas Guardar el Documento en la Gestión Documental del Albarán para el Formato Seleccionado ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                    {
                        try
                        {

                            // Each company gets its own archive folder under the application's
                            // startup path, created on first use.
                            string folder = Application.StartupPath + @"\Gest_Documental_" + UsuarioData.Empresa;

                            if (!Directory.Exists(folder))
                            {
                                System.IO.Directory.CreateDirectory(folder);
                            }

                            DevExpress.XtraReports.Parameters.Parameter[] param = new DevExpress.XtraReports.Parameters.Parameter[1];

                            // A separate report instance is built from the selected layout without
                            // copying parameters. Setting RequestParameters to false stops
                            // CreateDocument from prompting for them.
                            reporte = new DevExpress.XtraReports.UI.XtraReport();
                            reporte.DataSource = Origen_Datos;
                            //Ahora asignaremos el formato

                            BusinessObjects.ErpFormatosImpresos o = new BusinessObjects.ErpFormatosImpresos();
                            if (o.LoadByPrimaryKey(ids_formatos[this.cmbDisenos.SelectedIndex]))
                            {
                                MemoryStream ms = new MemoryStream(o.Archivo);
                                reporte.LoadLayout(ms);

                            }
                            else
                            {

                                MessageBox.Show("Error cargando formato");
                                // A failed layout load returns before any archive record is saved.
                                return;


                            }
                            reporte.PrintingSystem.ClearContent();
                            reporte.RequestParameters = false;
                            reporte.ShowPrintMarginsWarning = false;
                            reporte.CreateDocument();

                            // The description suffix is the current local date and time as text,
                            // formatted by the current culture.
                            string guid = System.DateTime.Now.ToString();


                            BusinessObjects.ErpGestionDocumental archivo = new BusinessObjects.ErpGestionDocumental();
                            archivo.AddNew();
                            // The record links the PDF to the delivery note through IdDoc and
                            // tipo_doc_documental. It is marked as not private, not signed and
                            // with no signature request.
                            archivo.DescripcionArchivo = texto_documental + "-" + guid;
                            archivo.IdDoc = this.id_alquiler;
                            archivo.TipoDoc = tipo_doc_documental;
                            archivo.Fecha = System.DateTime.Now;
                            archivo.Usuario = mainSGI.DependActual;
                            archivo.Privado = false;
                            archivo.SolicitaFirma = false;
                            archivo.Firmado = false;
                            archivo.Extension = ".Pdf";

                            // Saving first gives the record its IdArchivo, which then names the
                            // PDF file; for example, IdArchivo 57 gives folder\57.Pdf.
                            archivo.Save();


                            // An existing file with the same id is deleted before the export
                            // writes the new one.
                            if (File.Exists(folder + @"\" + archivo.IdArchivo.Value.ToString() + ".Pdf"))
                            {
                                File.Delete(folder + @"\" + archivo.IdArchivo.Value.ToString() + ".Pdf");
                            }

                            reporte.ExportToPdf(folder + @"\" + archivo.IdArchivo.Value.ToString() + ".Pdf");
                        }
                        catch
                        {
                            // Any failure in this block only shows a message, and the form still
                            // closes.
                            mbox.msgbox("Error al Guardar en la Gestión Documental", false);
                        }


}
            }
            }
        }

        /// <summary>
        /// Closes the form with OK without printing anything.
        /// </summary>
        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
