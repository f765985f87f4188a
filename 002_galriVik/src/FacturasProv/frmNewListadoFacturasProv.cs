/*
 * Lists supplier invoices and runs actions on the chosen rows. The invoices are loaded into the
 * FacPro collection, which is bound to gridView1, using the FiltroProv passed to the constructor
 * and the user's fiscal year. From the toolbar and context menu the user can open or create an
 * invoice, delete it after several checks, open or generate its due dates, pay one invoice or
 * several through TPV cash movements, set or clear the accounting mark, change the department,
 * send invoices to the liquidation draft, assign a contract and print the selected invoices. Every
 * reload does QueryReset, then CustomCargarObrasyDepartamentosFiltro, then RefreshDataSource. Most
 * edits change the bound row objects and then call FacPro.Save. The str stream keeps the designer
 * layout, captured at Load, so that desactivarVista can bring it back.
 */
using ControlFormulario;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using EntitySpaces.Interfaces;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TiendaComun;
using TiendaCorreo;
using TiendaNegocio;
using galriVik.Comunes;
using galriVik.Facturas;
using galriVik.FacturasProv.Vencimientos;
using galriVik.Genericas;
using galriVik.Informes2.PedidoProveedor;
using galriVik.Obras;
using galriVik.Proveedores;
using galriVik.TPV;
using Control = System.Windows.Forms.Control;

namespace galriVik.FacturasProv
{
    public partial class frmNewListadoFacturasProv : FormBase
    {
        /// <summary>
        /// Filter supplied by the caller. It is reused on every reload (Load, Refrescar and after
        /// creating an invoice), so all of them show the same subset.
        /// </summary>
        private BusinessObjects.FiltroProv filtro;
        /// <summary>
        /// InitializeComponent runs first so the grid and the FacPro collection exist. No data is
        /// queried here; the first load happens in frmNewListadoFacturasProv_Load.
        /// </summary>
        public frmNewListadoFacturasProv(BusinessObjects.FiltroProv _filtro)
        {
            InitializeComponent();
            this.filtro = _filtro;
        }

        /// <summary>
        /// Sends the current contents of ugFacturas to a spreadsheet through the shared
        /// FuncionesComponentes.ExportaExcel helper.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(ugFacturas, false, "", true);
        }

        /// <summary>
        /// The order matters. Data is loaded first. The designer layout is then copied into str
        /// before rellenaListaConfiguraciones and cargarCondefecto can apply a saved view, so str
        /// holds the untouched layout that desactivarVista restores later.
        /// </summary>
        private void frmNewListadoFacturasProv_Load(object sender, EventArgs e)
        {

            // Clears any earlier query on the collection so that the filter call below starts from
            // a fresh query.
            FacPro.QueryReset();
            // The result of Existe_cfg for "saldoprov.cfg" is passed as the third argument, so
            // whether that configuration file exists changes how the load is done.
            FacPro.CustomCargarObrasyDepartamentosFiltro(filtro, UsuarioData.Ejercicio, Existe_cfg("saldoprov.cfg"));
            gridView1.SaveLayoutToStream(str);
            // Rewinds the stream after writing so that the later RestoreLayoutFromStream reads
            // from the start.
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Fills the "Cargar vista" menu with this user's saved grid configurations and wires
            // each entry to listaConfiguraciones_Click_1.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");
            // Applies the configuration marked as default, if there is one, through the same click
            // handler, so the default view replaces the layout just saved to str.
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1));
        }

        /// <summary>
        /// Closes the listing form.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Saves the current grid layout as a named configuration. It passes the same menu and
        /// handler so that entries added to listaConfiguraciones respond like the existing ones.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new System.EventHandler(listaConfiguraciones_Click_1), "");
        }

        /// <summary>
        /// Applies a saved view from the menu. The entry's Tag holds the configuration id as text.
        /// A null Tag does nothing. An empty Tag only unchecks every entry. Any other Tag loads the
        /// stored layout bytes, restores them into gridView1, applies the stored row height and
        /// checks the clicked entry.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // Only menu entries are wired to this handler, so the cast always receives a
            // ToolStripMenuItem.
            ToolStripMenuItem itemclicado = (ToolStripMenuItem)sender;
            if (itemclicado.Tag != null)
            {
                // Unchecks every entry first, so that after 1443 only the applied view appears
                // checked.
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (itemclicado.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usertda = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usards = new TiendaDatos.UsuarioDS();
                    usertda.FillByLogin(usards.ERP_USUARIO, EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS dscr = new TiendaDatos.ConfiguracionRejillaDS();
                    // Int32.Parse throws if the Tag is not a whole number. The configuration id in
                    // the Tag selects the row that ObtenerConfiguracion fills into dscr.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dscr, Int32.Parse(itemclicado.Tag.ToString()));

                    // Expects ObtenerConfiguracion to return at least one row. If the table comes
                    // back empty, Rows[0] throws before any layout is changed.
                    System.IO.Stream configuracion = new System.IO.MemoryStream((byte[])dscr.ERP_CONFIGURACION_REJILLA.Rows[0][dscr.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(configuracion);


                    BusinessObjects.ErpConfiguracionRejilla conf = new BusinessObjects.ErpConfiguracionRejilla();
                    // Loads the same configuration through the business object to read its stored
                    // row-height value.
                    if (conf.LoadByPrimaryKey(Int32.Parse(itemclicado.Tag.ToString())))
                    {
                        if (conf.ConfiguracionRejillaRow != null)
                        {
                            // The same value is applied to both the row height and the footer
                            // panel height. GetValueOrDefault turns a null into 0.
                            gridView1.RowHeight = conf.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = conf.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    itemclicado.Checked = true;
                }
            }
        }
        

        /// <summary>
        /// Mails the stored documents of the given invoice ids, with one zip per supplier. It
        /// returns false when no document of type FACTUPROV exists for those ids. Otherwise it
        /// groups file ids by supplier code, shows the mail dialog and, on OK, builds the zips and
        /// sends a single mail with all of them attached. Example: invoices 10 and 11 of supplier
        /// P1 own files 5 and 6, and invoice 12 of supplier P2 owns file 7. The map becomes
        /// {P1:[5,6], P2:[7]} and two zips are produced.
        /// </summary>
        private bool Monta_y_Envia_Correo(List<int> facturas)
        {
            bool res = true;
            string registro_origen = "0";
            string ejercicio_origen = "0";      
            Dictionary<string, List<int>> diccionario = new Dictionary<string, List<int>>();

            BusinessObjects.ErpGestionDocumentalCollection ficheros = new BusinessObjects.ErpGestionDocumentalCollection();
            // Selects document-management rows whose IdDoc is one of the given invoice ids and
            // whose TipoDoc is FACTUPROV.
            ficheros.Query.Where(ficheros.Query.IdDoc.In(facturas) & ficheros.Query.TipoDoc.Equal("FACTUPROV"));

            if (ficheros.Query.Load())
            {
                foreach (BusinessObjects.ErpGestionDocumental item in ficheros)
                {
                    BusinessObjects.ErpFacturasProveedor factura = new BusinessObjects.ErpFacturasProveedor();
                    // Loads each file's invoice only to learn its supplier code, which becomes the
                    // grouping key.
                    factura.LoadByPrimaryKey(Convert.ToInt32(item.IdDoc.GetValueOrDefault()));
                    // The key is the supplier code string. Files of several invoices from one
                    // supplier end up in the same list.
                    if (diccionario.ContainsKey(factura.Proveedor))
                    {
                        diccionario[factura.Proveedor].Add(item.IdArchivo.GetValueOrDefault());
                    }
                    else
                    {
                        List<int> lista_temp = new List<int>();
                        lista_temp.Add(item.IdArchivo.GetValueOrDefault());
                        diccionario.Add(factura.Proveedor, lista_temp);
                    }
                }
            }
            else
            {
                return false;
            }


            // The mail dialog is opened with "0" as the origin record and fiscal year, and with a
            // fixed subject and body. The user fills in recipients and can edit the text before
            // accepting.
            frmCorreo f1 = new frmCorreo(registro_origen, false, ejercicio_origen);
            f1.correo = "";
            f1.asunto = "Documento adjunto Documentación: ";

            string cuerpo = "Envío automatizado, documento adjunto Documentación ";

            // Document files are stored in this per-company folder under the name
            // {IdArchivo}{Extension}. The zips and temporary copies are also written here.
            string folder = Application.StartupPath + "\\Gest_Documental_" + TiendaComun.UsuarioData.Empresa;
            f1.mensaje = cuerpo;
            List<string> lista_zips = new List<string>();
            List<string> lista_arch = new List<string>();
            f1.ShowDialog();
            f1.Dispose();
            if (f1.DialogResult == DialogResult.OK)
            {

                foreach (var item in diccionario)
                {

                    Ionic.Zip.ZipFile zz = new Ionic.Zip.ZipFile();
                    // Removes a zip of the same name left from an earlier send, so that Save below
                    // writes a fresh archive.
                    delete_zip(folder + "\\" + "Proveedor" + " - " + item.Key + " - " + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                   
                    //item.Key ==proveedor
                    //item.Value ==id de los documentos
                    foreach (var valores in item.Value)
                    {
                        BusinessObjects.ErpGestionDocumental objDoc = new BusinessObjects.ErpGestionDocumental();
                        objDoc.LoadByPrimaryKey(valores);

                        string nombre = folder + "\\" + valores + objDoc.Extension;
                        // Copies the stored file to a name built from its description so that the
                        // zip entry has a readable name. File.Copy without overwrite throws if
                        // that name already exists in the folder. The copy is outside the try
                        // block, so such an exception leaves this method.
                        System.IO.File.Copy(nombre, folder + "\\" + objDoc.DescripcionArchivo + objDoc.Extension);
                        lista_arch.Add(folder + "\\" + objDoc.DescripcionArchivo + objDoc.Extension);
                        // The empty directory argument places each file at the root of the zip.
                        zz.AddFile(folder + "\\" + objDoc.DescripcionArchivo + objDoc.Extension, "");
                    }


                    // The zip file name is made from the fixed word Proveedor, the supplier code
                    // and the current user id. Example: supplier P1 and user 3 give "Proveedor -
                    // P1 - 3.zip".
                    zz.Save(folder + "\\" + "Proveedor" + " - " + item.Key + " - " + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");
                    zz.Dispose();
                    zz = null;
                    lista_zips.Add(folder + "\\" + "Proveedor" + " - " + item.Key + " - " + TiendaComun.UsuarioData.Id_Usuario.ToString() + ".zip");

                }
                try
                {
                    // With both codes 0, Sustituye_Valores_Plantilla loads no customer or
                    // supplier, so the body comes back unchanged.
                    f1.mensaje = Sustituye_Valores_Plantilla(f1.mensaje, 0, 0);
                    // A single mail goes to the address entered in the dialog, with every supplier
                    // zip attached. An exception from sending is caught and ignored, so the method
                    // still returns true.
                    CorreoCN.EnviarCorreo(f1.correo, lista_zips, f1.mensaje, f1.asunto,
                        "Documentos", f1.cc, f1.bcc, -1, -1, f1.email_envio, -1);
                    // Only the renamed copies are deleted. The zips stay in the folder until the
                    // next send of the same supplier and user removes them at 1502.
                    foreach (string item in lista_arch)
                    {
                        delete_zip(item);
                    }
                }
                catch { }
            }
            // res is never changed, so the method returns true on every path that reaches this
            // line.
            return res;
        }

        public static string Sustituye_Valores_Plantilla(string cuerpo, int cod_cli, int cod_pro)
        {
            bool sustituir_bien = false;
            BusinessObjects.ErpCliente cli = null;
            BusinessObjects.ErpProveedor pro = null;
            // There are eleven keys. Indices 0 to 6 line up with the seven column names below.
            // Indices 7 to 10 are the bono keys, which never index divid2, so the shorter list is
            // never read past its end.
            string valores = "Codigo;Nombre;Razon_Social;Identificacion_Fiscal;Direccion;Poblacion;Provincia;" +
                "Cliente_Bono_Contratado;Cliente_Bono_Consumido;Cliente_Bono_Disponible;Cliente_Bono_Desglose";
            string valorescli = "cliente_codigo;cliente_nombre;cliente_razonSocial;cliente_identificacionFiscal;cliente_calleFact;" +
                "cliente_localidadFact;cliente_provinciaFact";
            string valorespro = "proveedor_codigo;proveedor_nombre;proveedor_razonSocial;proveedor_identificacionFiscal;proveedor_calle;" +
                "proveedor_localidad;proveedor_provincia";
            string[] divid = valores.Split(';');
            string[] divid2 = null;
            if (cod_cli != 0)
            {
                divid2 = valorescli.Split(';');
                cli = new BusinessObjects.ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo.Equal(cod_cli));
                sustituir_bien = cli.Query.Load();
            }
            // The supplier branch runs after the customer branch. When both codes are non-zero,
            // divid2 and sustituir_bien come from the supplier lookup.
            if (cod_pro != 0)
            {
                divid2 = valorespro.Split(';');
                pro = new BusinessObjects.ErpProveedor();
                pro.Query.Where(pro.Query.ProveedorCodigo.Equal(cod_pro));
                sustituir_bien = pro.Query.Load();
            }

            // Substitutes only when the last lookup actually found a record.
            if (sustituir_bien)
            {
                for (int i = 0; i < divid.Length; i++)
                {
                    if (divid[i] == "Cliente_Bono_Contratado" || divid[i] == "Cliente_Bono_Consumido" ||
                        divid[i] == "Cliente_Bono_Disponible" || divid[i] == "Cliente_Bono_Desglose")
                    {
                        if (cli != null)
                        {
                            // Available bono comes from ErpVistaBonoCliente. When the view has no
                            // row for the customer, the literal "0,00" is used.
                            if ("Cliente_Bono_Disponible" == divid[i])
                            {
                                BusinessObjects.ErpVistaBonoCliente disp = new BusinessObjects.ErpVistaBonoCliente();
                                disp.Query.Where(disp.Query.ClienteId.Equal(cli.ClienteId.GetValueOrDefault()));
                                if (disp.Query.Load())
                                {
                                    cuerpo = cuerpo.Replace("@_" + divid[i] + "_@",
                                    disp.BonoCliente.GetValueOrDefault().ToString("n2"));
                                }
                                else cuerpo = cuerpo.Replace("@_" + divid[i] + "_@", "0,00");
                            }
                            else
                            {
                                // Consumed bono comes from ErpVistaBonoConsumido and falls back to
                                // "0,00" in the same way.
                                if ("Cliente_Bono_Consumido" == divid[i])
                                {
                                    BusinessObjects.ErpVistaBonoConsumido consu = new BusinessObjects.ErpVistaBonoConsumido();
                                    consu.Query.Where(consu.Query.ClienteFk.Equal(cli.ClienteId.GetValueOrDefault()));
                                    if (consu.Query.Load())
                                    {
                                        cuerpo = cuerpo.Replace("@_" + divid[i] + "_@", consu.BonoConsumido.GetValueOrDefault().ToString("n2"));
                                    }
                                    else cuerpo = cuerpo.Replace("@_" + divid[i] + "_@", "0,00");

                                }
                                else
                                {
                                    // Contracted bono comes from ErpVistaBonoTotal and also falls
                                    // back to "0,00".
                                    if ("Cliente_Bono_Contratado" == divid[i])
                                    {
                                        BusinessObjects.ErpVistaBonoTotal total = new BusinessObjects.ErpVistaBonoTotal();
                                        total.Query.Where(total.Query.ClienteId.Equal(cli.ClienteId.GetValueOrDefault()));
                                        if (total.Query.Load())
                                        {
                                            cuerpo = cuerpo.Replace("@_" + divid[i] + "_@", total.TotalBono.GetValueOrDefault().ToString("n2"));
                                        }
                                        else cuerpo = cuerpo.Replace("@_" + divid[i] + "_@", "0,00");
                                    }
                                    else
                                    {
                                        // Builds an HTML breakdown for Cliente_Bono_Desglose. It
                                        // has one paragraph per service row, ordered by ascending
                                        // available bono. Each paragraph gives the master service
                                        // description, adds " Ref:" and the service's own
                                        // description when that is not blank, then lists
                                        // contracted, consumed and available hours, each formatted
                                        // with n2.
                                        BusinessObjects.ErpVistaBonoServiciosCollection servicios = new BusinessObjects.ErpVistaBonoServiciosCollection();
                                        servicios.Query.Where(servicios.Query.ClienteFk.Equal(cli.ClienteId.GetValueOrDefault()));
                                        servicios.Query.OrderBy(servicios.Query.Bonodisponible.Ascending);
                                        if (servicios.Query.Load())
                                        {
                                            string texto = "";
                                            foreach (BusinessObjects.ErpVistaBonoServicios item in servicios)
                                            {
                                                BusinessObjects.ErpServicios serv = new BusinessObjects.ErpServicios();
                                                serv.LoadByPrimaryKey(item.Id.GetValueOrDefault());

                                                BusinessObjects.ErpMaestroServicios servm = new BusinessObjects.ErpMaestroServicios();
                                                servm.LoadByPrimaryKey(serv.ServicioFk.GetValueOrDefault());
                                                if (serv.Descripcion != null && serv.Descripcion.Trim() != "")
                                                    texto = texto + "<p>"
                                                                    + servm.Descripcion + " Ref:"
                                                                    + serv.Descripcion + "<p>Bono Contratado: " + item.Bono.GetValueOrDefault().ToString("n2") + " Horas<br>"
                                                                    + "Bono Consumido: " + item.BonoConsumido.GetValueOrDefault().ToString("n2") + " Horas<br>"
                                                                    + "Bono Disponible: " + item.Bonodisponible.GetValueOrDefault().ToString("n2") + " Horas";
                                                else
                                                    texto = texto + "<p>"
                                                                    + servm.Descripcion + "<p>Bono Contratado: " + item.Bono.GetValueOrDefault().ToString("n2") + " Horas<br>"
                                                                    + "Bono Consumido: " + item.BonoConsumido.GetValueOrDefault().ToString("n2") + " Horas<br>"
                                                                    + "Bono Disponible: " + item.Bonodisponible.GetValueOrDefault().ToString("n2") + " Horas";

                                            }
                                            // If the customer has no service rows, the placeholder
                                            // is replaced with an empty string instead of zeros.
                                            cuerpo = cuerpo.Replace("@_" + divid[i] + "_@", texto);
                                        }
                                        else cuerpo = cuerpo.Replace("@_" + divid[i] + "_@", "");

                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Plain keys are filled from the loaded customer when there is one,
                        // otherwise from the supplier, using the column name at the same index.
                        if (cli != null)
                            cuerpo = cuerpo.Replace("@_" + divid[i] + "_@", cli.GetColumn(divid2[i]).ToString());
                        else if (pro != null)
                            cuerpo = cuerpo.Replace("@_" + divid[i] + "_@", pro.GetColumn(divid2[i]).ToString());
                    }
                }
            }
            // A body with no matching placeholders, or no loaded record, is returned as it came
            // in.
            return cuerpo;
        }

        /// <summary>
        /// Deletes the file only if it exists, so a missing path is not an error. It is used for
        /// both zips and temporary copies.
        /// </summary>
        private void delete_zip(string ruta)
        {
            if (File.Exists(ruta))
            {
                File.Delete(ruta);
            }
        }
     
        /// <summary>
        /// Opens the DevExpress column chooser so the user can show or hide grid columns.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Clicking the "Cargar vista" item itself does nothing. Its dropdown entries are wired to
        /// listaConfiguraciones_Click_1 instead.
        /// </summary>
        private void listaConfiguraciones_Click(object sender, EventArgs e)
        {


        }



        /// <summary>
        /// Deletes the focused invoice after confirmation and a series of checks. It refuses when
        /// the stored invoice is marked as accounted, when another invoice rectifies it, when it
        /// rectifies another invoice, or when cash movements exist for it. If due dates exist, a
        /// second confirmation is needed and they are deleted as well. Both branches then remove
        /// the invoice link, drop its works cost charges, write a log entry, detach it from
        /// expediente payments and save FacPro with the row deleted.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // The guard checks the selection, but the row acted on below is the focused one, even
            // when several rows are selected.
            if (gridView1.SelectedRowsCount > 0)
            {

                if (MessageBox.Show("¿Esta seguro de eliminar el registro?. Si continua quedará un registro de la operación de borrado realizada.", "Eliminar Factura Recibida", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    BusinessObjects.ErpFacturasProveedor factupro = (BusinessObjects.ErpFacturasProveedor)gridView1.GetFocusedRow();
                    BusinessObjects.ErpFacturasProveedor conta = new BusinessObjects.ErpFacturasProveedor();
                    // Reloads the invoice from the database so the accounting mark is checked
                    // against the stored value, not the possibly stale grid row.
                    conta.LoadByPrimaryKey(factupro.IdFactura.GetValueOrDefault());
                    if (conta.CecontaContab.GetValueOrDefault())
                    {
                        mbox.msgbox("La Factura está contabilizada No se Puede Eliminar", false);
                        return;
                    }
                    // Antes compruebo de no esté asignada a una rectif
                    BusinessObjects.ErpFacturasProveedorCollection col_rel = new BusinessObjects.ErpFacturasProveedorCollection();
                    // Looks for any invoice whose FacturaRectificaA points at this one. If such an
                    // invoice exists, this one cannot be deleted.
                    col_rel.Query.Where(col_rel.Query.FacturaRectificaA.Equal(conta.IdFactura.GetValueOrDefault()));
                    if (col_rel.Query.Load())
                    {
                        mbox.msgbox("Imposible Eliminar la Factura esta asignada a una rectificación, Cancele la rectificación para poder eliminar la factura", false);
                        return;
                    }
                    // Antes compruebo de no esté asignada a una rectif
                    if (conta.FacturaRectificaA.HasValue)
                    {
                        mbox.msgbox("Es Necesario Cancelar la Rectificación para poder eliminar la Factura", false);
                        return;
                    }
                    //comprobar de no se le haya hecho pagos
                    BusinessObjects.ErpMovimientoCajaCollection paopro = new BusinessObjects.ErpMovimientoCajaCollection();
                    // Cash movements are matched by a document text of the form
                    // "Centro\Registro\Ejercicio" together with the supplier code. Example: Centro
                    // "A", Registro 15 and Ejercicio 24 give "A\15\24". Any match stops the
                    // deletion.
                    paopro.Query.Where(paopro.Query.MovCajaDoc.Equal(factupro.Centro + "\\" + factupro.Registro.ToString() + "\\" + factupro.Ejercicio.ToString()) & paopro.Query.MovCajaCodProveedor.Equal(factupro.Proveedor));
                    if (paopro.Query.Load())
                    {
                        MessageBox.Show("Elimine los pagos asociados a la factura, antes de eliminar la factura");
                        return;
                    }
                    // Verifico si tiene vencimientos
                    if (TiendaNegocio.ReciboCN.Factura_Recibida_Tiene_Vencimientos(factupro.Centro, factupro.Registro.Value, factupro.Ejercicio.Value))
                    {//Si los tiene
                        // If the user answers No here, nothing has been changed and the invoice
                        // stays.
                        if (MessageBox.Show("La factura tiene emitidos vencimientos, si continua se eliminarán también ¿Desea Continuar?", "Eliminar Factura Recibida", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Removes the due dates before the invoice itself, so none are left
                            // pointing at a deleted invoice.
                            TiendaNegocio.ReciboCN.Eliminar_Vencimientos_Factura_Recibida(factupro.Centro, factupro.Registro.Value, factupro.Ejercicio.Value);
                            TiendaNegocio.FacturasProveedorCN.EliminaEnlaceFactura(factupro.Centro, factupro.Registro.Value, factupro.Ejercicio.Value);
                            BusinessObjects.ErpObrCargosGastosCollection cargos = new BusinessObjects.ErpObrCargosGastosCollection();
                            cargos.Query.Where(cargos.Query.FacturaProvFk.Equal(factupro.IdFactura.GetValueOrDefault()));
                            if (cargos.Query.Load())
                            {
                                foreach (BusinessObjects.ErpObrCargosGastos item in cargos)
                                {
                                    // Resets each charge's planned expense before marking it
                                    // deleted. cargos.Save then commits all those deletions
                                    // together.
                                    TiendaNegocio.CargoObraCN.reinicia_previsto_Gasto(item.Id.GetValueOrDefault());
                                    item.MarkAsDeleted();


                                }
                                cargos.Save();
                            }

                            // The log entry is written while factupro is still a live row, before
                            // MarkAsDeleted.
                            int log = Funciones_Estandar.Inserta_Registro_En_Log("cabfacturaspro", "Elimina", factupro, -1);
                            ExpedientesCN.quita_factura_recibida_de_pagos_de_expedientes(factupro.IdFactura.GetValueOrDefault());
                            // factupro comes from GetFocusedRow on a grid bound to FacPro, so
                            // saving FacPro persists this deletion.
                            factupro.MarkAsDeleted();
                            FacPro.Save();
                        }
                    }
                    else
                    {
                        // Sino procedo a eliminarla
                      
                        //Quitar enlace de factura si tiene un enlace
                        TiendaNegocio.FacturasProveedorCN.EliminaEnlaceFactura(factupro.Centro, factupro.Registro.Value, factupro.Ejercicio.Value);
                        BusinessObjects.ErpObrCargosGastosCollection cargos = new BusinessObjects.ErpObrCargosGastosCollection();
                        cargos.Query.Where(cargos.Query.FacturaProvFk.Equal(factupro.IdFactura.GetValueOrDefault()));
                        if (cargos.Query.Load())
                        {
                            foreach (BusinessObjects.ErpObrCargosGastos item in cargos)
                            {
                            // Same cleanup as the due-date branch: reset the planned expense, then
                            // delete each works charge of this invoice.
                            TiendaNegocio.CargoObraCN.reinicia_previsto_Gasto(item.Id.GetValueOrDefault());
                              item.MarkAsDeleted();

                                
                            }
                            cargos.Save(); 
                        }
                        int log = Funciones_Estandar.Inserta_Registro_En_Log("cabfacturaspro", "Elimina", factupro, -1);
                        ExpedientesCN.quita_factura_recibida_de_pagos_de_expedientes(factupro.IdFactura.GetValueOrDefault());
                        factupro.MarkAsDeleted();
                        // Saving the bound collection removes the row from the database and from
                        // the grid.
                        FacPro.Save();
                    }
                }
            }
            
        }

        /// <summary>
        /// Opens the focused invoice for editing, identified by Centro, Registro and Ejercicio. The
        /// list is not reloaded afterwards.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpFacturasProveedor factupro = (BusinessObjects.ErpFacturasProveedor)gridView1.GetFocusedRow();
                frmNuevaFacturaProveedor f1 = new frmNuevaFacturaProveedor(factupro.Centro, factupro.Registro.Value, factupro.Ejercicio.Value);
                f1.ShowDialog();
                f1.Dispose();
            }
        }

        /// <summary>
        /// Opens an empty invoice form, then reloads with the same filter so a newly created
        /// invoice shows up in the grid.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            frmNuevaFacturaProveedor f1 = new frmNuevaFacturaProveedor();
            f1.ShowDialog();
            f1.Dispose();
            FacPro.QueryReset();
            FacPro.CustomCargarObrasyDepartamentosFiltro(filtro, UsuarioData.Ejercicio, Existe_cfg("saldoprov.cfg"));
            ugFacturas.RefreshDataSource();
        }

        /// <summary>
        /// Handles due dates of the focused invoice. Existing due dates open
        /// frmVencimientosRecibidas with true as the last argument. When there are none and the
        /// payment method calls for them, the user is asked to generate them, and the form opens
        /// with false. Otherwise a message points to the payment method.
        /// </summary>
        private void tsbRecibo_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpFacturasProveedor factupro = (BusinessObjects.ErpFacturasProveedor)gridView1.GetFocusedRow();
                if (TiendaNegocio.ReciboCN.Factura_Recibida_Tiene_Vencimientos(factupro.Centro, factupro.Registro.Value, factupro.Ejercicio.Value))
                {
                    frmVencimientosRecibidas f1 = new frmVencimientosRecibidas(factupro.Registro.Value, factupro.Centro, factupro.Ejercicio.ToString(), true);
                    f1.ShowDialog();
                    f1.Dispose();
                }
                else
                {
                    // Passes the invoice's FPago as text together with "-1". A false result means
                    // the payment method has no number of instalments.
                    if (TiendaNegocio.AlbaranClienteCN.Debe_Generar_Vencimientos(factupro.FPago.ToString(), "-1"))
                    {
                        if (MessageBox.Show("La factura no tiene generado los vencimientos ¿Desea Generarlos ahora?", "Generar Vencimientos", MessageBoxButtons.YesNo
                            , MessageBoxIcon.Question)
                            == DialogResult.Yes)
                        {
                            frmVencimientosRecibidas f1 = new frmVencimientosRecibidas(factupro.Registro.Value, factupro.Centro, factupro.Ejercicio.ToString(), false);
                            f1.ShowDialog();
                            f1.Dispose();
                        }
                    }
                    else
                    {
                        MessageBox.Show("La forma de pago seleccionada en la factura no tiene un número de plazos, revise los datos de la factura");
                    }
                }

                // Only redraws the grid from the objects already loaded. It does not re-run the
                // query.
                ugFacturas.RefreshDataSource();
            }
        }

        /// <summary>
        /// Re-runs the same query as Load and redraws the grid. The saved layout is left as it is.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {
            FacPro.QueryReset();
            FacPro.CustomCargarObrasyDepartamentosFiltro(filtro, UsuarioData.Ejercicio, Existe_cfg("saldoprov.cfg"));
            ugFacturas.RefreshDataSource();
        }

        /// <summary>
        /// Wired to the print button, which the designer hides. A click does nothing.
        /// </summary>
        private void btnfactura_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Restores the designer layout captured at Load while a progress form is shown. The stream
        /// is rewound after reading so the view can be reset again later. FinalizarHilo(5000) is
        /// called on both the success and the error path, so the progress form is closed either
        /// way. Menu check marks are not touched.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, System.IO.SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// Colours cells per row. The pending-payment column turns red when nothing has been paid
        /// and yellow when part has been paid. Draft-liquidation ids are painted out in orange. The
        /// unbound operation-type name is filled from a lookup table.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == pendiente)
            {
                try
                {
                    // pendiente is the unbound column computed in the designer as TotalCobrar
                    // minus Pagado, with nulls treated as 0. Both display texts are formatted with
                    // n2 and parsed back using the current culture. A parse error is swallowed and
                    // the cell keeps its normal colour.
                    decimal cobrado = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, pendiente));
                    decimal total = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, coltotalcobrar));
                    // Example with TotalCobrar 100. Pagado 0 gives pending 100, equal to the
                    // total, so the cell is red. Pagado 40 gives 60, which differs, so it is
                    // yellow. Pagado 100 gives 0, which fails both tests, so there is no colour.
                    if (cobrado == total && cobrado != 0)
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    }
                    if (cobrado != total && cobrado != 0)
                    {
                        e.Appearance.BackColor = Color.Yellow;
                    }
                }
                catch { }

            }
            if (e.Column == colIdLiquidacion)
            {
                string valor = gridView1.GetRowCellDisplayText(e.RowHandle, colIdLiquidacion);
                // -1 is the value that the liquidation-draft action writes. Using the same colour
                // for text and background hides the -1 and leaves an orange block.
                if (valor == "-1")
                {
                    e.Appearance.BackColor = Color.Orange;
                    e.Appearance.ForeColor = Color.Orange;
                }
            }
            if (e.Column == NTipoOperacion)
            {
                // Reads the TipoOpera cell to find which entry of FacturasCN.Tipos_Operacion to
                // show.
                string valor = gridView1.GetRowCellDisplayText(e.RowHandle, colTipoOpera);
                int indice = 0;
                try
                {
                    // Text that is not a number leaves the index at 0, so the first entry of
                    // Tipos_Operacion is shown.
                    indice = int.Parse(valor);
                }
                catch { }
                // Only the parse is guarded. An index outside Tipos_Operacion throws from the
                // indexer.
                e.DisplayText = FacturasCN.Tipos_Operacion[indice];
            }
        }

        /// <summary>
        /// The TPV configuration is valid only when a cash register is set. An empty or "0"
        /// UsuarioData.Caja shows a message and returns false.
        /// </summary>
        private bool configuracionValida()
        {
            bool res = true;
            if (UsuarioData.Caja == "" || UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                res = false;
            }
            return res;
        }
        /// <summary>
        /// Checks a cashier's password. An empty code returns false. int.Parse throws on a
        /// non-numeric code. An unknown code returns false. A company without employee control
        /// returns true without asking. Otherwise the user is prompted, and cancelling the first
        /// prompt returns false.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool res = true;
            bool pass_correcto = false;
            int contador = 1;
            if (cod == "")
                return false;
            else
            {
                BusinessObjects.ErpDependientes dependie = new BusinessObjects.ErpDependientes();
                dependie.Query.Where(dependie.Query.Codigo.Equal(int.Parse(cod)));
                if (dependie.Query.Load())
                {
                    if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                    {
                        string contraseña = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                        if (contraseña != null)
                        {
                            // The loop runs while contador is below 3, so at most two typed
                            // passwords are compared. A wrong entry shows a message and prompts
                            // again.
                            while (!pass_correcto && contador < 3)
                            {
                                if (DependientesCN.Comprueba_Pass(dependie.Password, contraseña))
                                {
                                    pass_correcto = true;
                                    res = true;
                                }
                                else
                                {
                                    MessageBox.Show("La contraseña no es correcta");
                                    contraseña = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                                }
                                contador++;
                            }

                            if (!pass_correcto)
                                res = false;
                        }
                        else
                            res = false;
                    }
                    else res = true;
                }
                else
                    res = false;

                return res;

            }
        }

        /// <summary>
        /// Pays invoices through the TPV. The selection is expanded into selecrows by
        /// obtener_hijos_grid. Exactly one row pays the focused invoice through a cash-movement
        /// form. More than one row adds up what is still pending, takes a single payment method and
        /// marks each invoice as paid under one shared grouping record. Both paths first insist on
        /// a valid cash register and a verified cashier.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                int[] idx = gridView1.GetSelectedRows();
                List<int> selecrows = new List<int>();
                // The number of rows this fills decides between the single-payment and
                // multiple-payment paths below.
                Funciones_Estandar.obtener_hijos_grid(idx, ref this.gridView1, ref selecrows);
                if (selecrows.Count == 1)
                {
                    BusinessObjects.ErpFacturasProveedor conta = (BusinessObjects.ErpFacturasProveedor)gridView1.GetFocusedRow();
                    // Comparing absolute values allows payment of negative invoices too. Example:
                    // Total -50 and Pagado -20 give 20 < 50, so the payment is allowed. A fully
                    // paid invoice goes to the "Imposible" message instead.
                    if (Math.Abs(conta.Pagado.GetValueOrDefault()) < Math.Abs(conta.Total.GetValueOrDefault()))
                    {
                        //comprueba tpv
                        bool res = configuracionValida();
                        bool salir_forzado = false;
                        // Repeats until the register is valid or the user declines. Each Yes opens
                        // the user-data form and checks again.
                        while (!res)
                        {
                            DialogResult resultado = MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (resultado == DialogResult.Yes)
                            {
                                //Llamada a pantalla datos usuario.
                                galriVik.Administracion.frmDatosUsuario f1 = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                                f1.ShowDialog();
                                f1.Dispose();

                                res = configuracionValida();
                                salir_forzado = false;
                                this.Cursor = Cursors.Arrow;
                            }
                            else
                            {
                                // Declining ends the loop with res true but salir_forzado set, so
                                // the test below skips the payment.
                                res = true;
                                salir_forzado = true;
                                this.Cursor = Cursors.Arrow;
                            }

                        }
                        if (res && !salir_forzado)
                        {
                            string cajero = "";
                            BusinessObjects.ErpDependientes res1 = new BusinessObjects.ErpDependientes();
                            res1.Query.Where(res1.Query.Codigo.Equal(mainSGI.DependActual));
                            // If the current user is a cashier, that user's password is checked. A
                            // failed check closes this whole listing form, not just the payment.
                            if (res1.Query.Load() && res1.EsCajero.GetValueOrDefault())
                            {
                                cajero = mainSGI.DependActual.ToString();
                                if (!Comprueba_Pass(cajero))
                                {
                                    this.Close();
                                    return;
                                }
                            }
                            else
                            {
                                // Otherwise a cashier must be picked from the selector. A failed
                                // password empties the code, which forces the loop below.
                                cajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, cajero, true, false, true);
                                //Comprueba pass
                                if (!Comprueba_Pass(cajero))
                                {
                                    cajero = "";

                                }
                                // The loop keeps demanding a cashier until one passes the password
                                // check. A failed check inside the loop closes the form.
                                while (cajero == "")
                                {
                                    this.Tecla = true;

                                    mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                                    cajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);

                                    if (!Comprueba_Pass(cajero))
                                    {
                                        this.Close();
                                        return;
                                    }
                                }
                            }

                            string fact = "";
                            // Builds the movement description from "Pago Registro" and
                            // Centro\Registro\Ejercicio, adding " Factura" and the supplier's
                            // invoice number when Concepto is not blank.
                            if (conta.Concepto != null && conta.Concepto.Trim() != "")
                                fact = "Pago Registro " + conta.Centro + "\\" + conta.Registro.ToString() + "\\" + conta.Ejercicio.ToString() + " Factura " + conta.Concepto;
                            else
                                fact = "Pago Registro " + conta.Centro + "\\" + conta.Registro.ToString() + "\\" + conta.Ejercicio.ToString();
                            // configuracionValida has already rejected "" and "0". Convert.ToInt32
                            // still throws on other non-numeric text.
                            int caja = Convert.ToInt32(UsuarioData.Caja);

                            // The cash-movement form receives the invoice id so the payment can be
                            // tied to it. The grid is not refreshed afterwards.
                            frmGenMovimiento f1 = new frmGenMovimiento(cajero, caja, false, fact,conta.IdFactura.Value); ;
                            f1.ShowDialog();
                            f1.Dispose();





                        }
                    
                    

                    }
                    else System.Windows.Forms.MessageBox.Show("Imposible Realizar el Pago.");
                }
                else
                {
                    if (selecrows.Count > 1)
                    {
                        decimal total_seleccionado = 0;
                        //obtener total de los documentos seleccionados
                        List<int> facturas = new List<int>();
                        // Reloads each selected invoice by the id shown in its IdFactura cell.
                        // Invoices with nothing pending are skipped. Example: A has 100 to pay and
                        // 40 paid, B has 50 and 50, C has 30 and 0. The total is 60 + 30 = 90 and
                        // facturas holds A and C.
                        for (int i = 0; i < selecrows.Count; i++)
                        {
                            BusinessObjects.ErpFacturasProveedor factura = new BusinessObjects.ErpFacturasProveedor();
                            factura.LoadByPrimaryKey(Int32.Parse(gridView1.GetRowCellDisplayText(selecrows[i],colIdFactura)));
                            if (factura.TotalCobrar.GetValueOrDefault() - factura.Pagado.GetValueOrDefault() != 0)
                            {
                                total_seleccionado = total_seleccionado + factura.TotalCobrar.GetValueOrDefault() - factura.Pagado.GetValueOrDefault();
                                facturas.Add(factura.IdFactura.GetValueOrDefault());
                            }
                        }
                        // When every selected invoice is fully paid, nothing happens except the
                        // final message.
                        if (facturas.Count > 0)
                        {
                            //comprueba tpv
                            bool res = configuracionValida();
                            bool salir_forzado = false;
                            while (!res)
                            {
                                DialogResult resultado = MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                                if (resultado == DialogResult.Yes)
                                {
                                    //Llamada a pantalla datos usuario.
                                    galriVik.Administracion.frmDatosUsuario f1 = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                                    f1.ShowDialog();
                                    f1.Dispose();

                                    res = configuracionValida();
                                    salir_forzado = false;
                                    this.Cursor = Cursors.Arrow;
                                }
                                else
                                {
                                    res = true;
                                    salir_forzado = true;
                                    this.Cursor = Cursors.Arrow;
                                }

                            }
                            if (res && !salir_forzado)
                            {
                                string cajero = "";
                                BusinessObjects.ErpDependientes res1 = new BusinessObjects.ErpDependientes();
                                res1.Query.Where(res1.Query.Codigo.Equal(mainSGI.DependActual));
                                if (res1.Query.Load() && res1.EsCajero.GetValueOrDefault())
                                {
                                    cajero = mainSGI.DependActual.ToString();
                                    if (!Comprueba_Pass(cajero))
                                    {
                                        this.Close();
                                        return;
                                    }
                                }
                                else
                                {
                                    cajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, cajero, true, false, true);
                                    //Comprueba pass
                                    if (!Comprueba_Pass(cajero))
                                    {
                                        cajero = "";
                                        
                                    }
                                    while (cajero == "")
                                    {
                                        this.Tecla = true;
                                        
                                        mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, false);
                                        cajero = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);
                                       
                                        if (!Comprueba_Pass(cajero))
                                        {
                                            this.Close();
                                            return;
                                        }
                                    }
                                }
                                int caja = Convert.ToInt32(UsuarioData.Caja);
                                // The payment-method form receives the summed pending amount.
                                // Nothing is recorded unless it returns OK.
                                FrmSeleccionaMetodoPagoFactura f1 = new FrmSeleccionaMetodoPagoFactura(cajero, caja, total_seleccionado, 1);
                                if (f1.ShowDialog() == DialogResult.OK)
                                {
                                    BusinessObjects.ErpAgrupaCobrosPagosCollection col_agru = new BusinessObjects.ErpAgrupaCobrosPagosCollection();
                                    // One grouping record ("PAGO MULTIPLE", type 2) is created for
                                    // the whole batch. It is saved first so that its database Id
                                    // exists before it is passed for each invoice.
                                    BusinessObjects.ErpAgrupaCobrosPagos agrup = col_agru.AddNew();
                                    agrup.Descripcion = "PAGO MULTIPLE";
                                    agrup.TipoAgrupa = 2;
                                    col_agru.Save();
                                    int id_agrupa = agrup.Id.Value;
                                    foreach (int item in facturas)
                                    {
                                        BusinessObjects.ErpFacturasProveedor factura = new BusinessObjects.ErpFacturasProveedor();
                                        factura.LoadByPrimaryKey(item);
                                        BusinessObjects.VencimientoRecibidasCollection venci = new BusinessObjects.VencimientoRecibidasCollection();
                                        venci.Query.Where(venci.Query.FacturaSerie.Equal(factura.Centro) &
                                            venci.Query.FacturaRegistro.Equal(factura.Registro.GetValueOrDefault()) & venci.Query.FacturaEjercicio.Equal(factura.Ejercicio.GetValueOrDefault()));
                                        if (venci.Query.Load())
                                        {
                                            // Every due date of the invoice, matched by series,
                                            // register and fiscal year, is marked as collected
                                            // before the document itself is set as paid.
                                            foreach (BusinessObjects.VencimientoRecibidas item2 in venci)
                                            {
                                                item2.Cobrado = true;
                                            }
                                            venci.Save();
                                        }
                                        // Records each invoice as paid using the data from the
                                        // payment-method form and the shared grouping id. The grid
                                        // is not reloaded afterwards.
                                        TiendaNegocio.ReciboCN.Dar_Documento_prov_Por_Pagado(item, mainSGI.UsuarioActual, f1.DatosMovimiento["observaciones"], f1.DatosMovimiento, id_agrupa);

                                    }
                                }
                                f1.Dispose();
                            }
                           

                        }
                        else System.Windows.Forms.MessageBox.Show("Los Documentos Seleccionados No Tienen Nada Pendiente De Pagar"); 
                    }
                }
            }
        }

        /// <summary>
        /// Selects every row in the view so that the bulk actions apply to all of them.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        /// <summary>
        /// Opens the supplier balance of the focused invoice's supplier as a modeless child of the
        /// same MDI parent.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpFacturasProveedor factulin = (BusinessObjects.ErpFacturasProveedor)gridView1.GetFocusedRow();
                frmSaldoProveedor f1 = new frmSaldoProveedor(factulin.Proveedor);
                f1.MdiParent = this.MdiParent;
                f1.Show();
            }
        }

        /// <summary>
        /// Ctrl+F10 toggles the two accounting-mark buttons, which the designer hides, so they only
        /// appear on demand.
        /// </summary>
        private void frmNewListadoFacturasProv_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.F10)
                {
                    btnmarcaconta.Visible = !btnmarcaconta.Visible;
                    btnconta.Visible = !btnconta.Visible;
                }
            }
        }

        /// <summary>
        /// Sets the accounting mark on every selected invoice and saves FacPro in one call. With no
        /// selection, the message is shown and the loop then runs zero times before the save and
        /// the final message.
        /// </summary>
        private void btnconta_Click(object sender, EventArgs e)
        {
            
            if (gridView1.SelectedRowsCount == 0)
                MessageBox.Show("No se ha seleccionado ningún recibo");
            else
            {
                if (MessageBox.Show("Se va a poner la marca de contabilizado a las facturas seleccionadas y esto puede provocar errores en la contabilidad, ¿Está seguro de continuar?", "Poner marca de contabilizado", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            int[] filasseleccionadas = gridView1.GetSelectedRows();
            // filasseleccionadas has SelectedRowsCount entries, so each index in this loop is
            // within the array.
            for (int i = 0; i < this.gridView1.SelectedRowsCount; i++)
            {
                BusinessObjects.ErpFacturasProveedor rf = (BusinessObjects.ErpFacturasProveedor)gridView1.GetRow(filasseleccionadas[i]);
                rf.CecontaContab = true;
            }
            FacPro.Save();
            MessageBox.Show("Proceso finalizado");
        }

        /// <summary>
        /// Clears the accounting mark on every selected invoice. It follows the same steps as
        /// btnconta_Click, with false written instead of true.
        /// </summary>
        private void btnmarcaconta_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
                MessageBox.Show("No se ha seleccionado ningún recibo");
            else
            {
                if (MessageBox.Show("Se va a quitar la marca de contabilizado a las facturas seleccionadas y esto puede provocar errores en la contabilidad, ¿Está seguro de continuar?", "Poner marca de contabilizado", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }
            int[] filasseleccionadas = gridView1.GetSelectedRows();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                BusinessObjects.ErpFacturasProveedor rf = (BusinessObjects.ErpFacturasProveedor)gridView1.GetRow(filasseleccionadas[i]);
                rf.CecontaContab = false;
            }
            FacPro.Save();
            MessageBox.Show("Proceso finalizado");

            

        }

        /// <summary>
        /// Moves the selected invoices to a department the user picks. The first pass stops the
        /// whole action, before any change, if any selected invoice is marked as accounted.
        /// Cancelling the picker, or a picked value of -1, leaves every invoice unchanged.
        /// </summary>
        private void toolStripButtondepar_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
                MessageBox.Show("No se ha seleccionado ninguna factura");
            else
            {
                if (MessageBox.Show("Se va cambiar el departamento de las facturas seleccionadas , ¿Está seguro de continuar?", "Cambiar Departamento", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

            }
            int[] filasseleccionadas = gridView1.GetSelectedRows();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                BusinessObjects.ErpFacturasProveedor rf = (BusinessObjects.ErpFacturasProveedor)gridView1.GetRow(filasseleccionadas[i]);
                //comprobamos que esté contabilizado
                if (rf.CecontaContab.GetValueOrDefault())
                {
                    MessageBox.Show("La Factura está contabilizada, imposible realizar la operación, Factura: " + rf.Centro + " - " + rf.Registro.ToString() + " / " + rf.Ejercicio.ToString());
                    return;
                }
            }

            int codigo_dep = -1;
            galriVik.Obras.FrmSeleccionaDepartamentoCargo f = new FrmSeleccionaDepartamentoCargo(-1, -1, true,false,false,-1);
            if (f.ShowDialog() == DialogResult.OK && f.departamento != -1)
            {
                codigo_dep = f.departamento;
            }
            else MessageBox.Show("Proceso cancelado");
            f.Dispose();
            if (codigo_dep == -1)
                return;

            // Writes the chosen department on each selected row. A single FacPro.Save then
            // persists them all.
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                BusinessObjects.ErpFacturasProveedor rf = (BusinessObjects.ErpFacturasProveedor)gridView1.GetRow(filasseleccionadas[i]);
                rf.IdDepartamento = codigo_dep;
            }
            FacPro.Save();
            MessageBox.Show("Proceso finalizado");
         
        }

        /// <summary>
        /// Puts the selected invoices into the liquidation draft by setting IdLiquidacion to -1. If
        /// any selected row already belongs to a liquidation, meaning an id above 0, nothing is
        /// changed and a message explains why. Rows that are already -1, or that have no value,
        /// pass the check.
        /// </summary>
        private void pasarLosSeleccionadosAlBorradorDeLiquidacionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea pasar las facturas seleccionadas al borrador de liquidaciones?", "Borrador de Liquidaciones", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new frmBarraProgreso("Pasando facturas al borrador de liquidaciones..."));

            try
            {
                BusinessObjects.ErpFacturasProveedor rf = new BusinessObjects.ErpFacturasProveedor();
                string mensaje = "";
                bool correcto = true;

                if (gridView1.SelectedRowsCount > 0)
                {
                    //compruebo que no estén ya introducidos
                    int[] filas = gridView1.GetSelectedRows();
                    for (int i = 0; i < filas.Length; i++)
                    {
                        // GetRowCellValue returns the boxed cell value. A null or non-int value
                        // fails the is-int test and is treated as not yet liquidated.
                        object valorcelda = gridView1.GetRowCellValue(filas[i], colIdLiquidacion);
                        if (valorcelda is int) // comprueba que el valor de la celda es de tipo Int para convertirlo
                        {
                            if ((int)valorcelda > 0)
                            {
                                correcto = false;
                                mensaje = "Alguna/s de las factura/s seleccionada/s está ya incluida en una liquidación y no se puede incluir en el borrador de liquidaciones, proceso cancelado";
                                break;
                            }
                        }

                    }

                    if (correcto)
                    {
                        for (int i = 0; i < filas.Length; i++)
                        {
                            rf = (BusinessObjects.ErpFacturasProveedor)gridView1.GetRow(filas[i]);
                            // -1 is the draft marker that gridView1_CustomDrawCell paints orange.
                            rf.IdLiquidacion = -1;
                        }
                        FacPro.Save();
                        ugFacturas.RefreshDataSource();
                    }
                }

                //eliminamos la pantalla de carga    
                hilo.FinalizarHilo(5000);
                if (!correcto)
                    mbox.msgbox(mensaje, false);
            }
            catch (Exception ex)
            {
                //eliminamos la pantalla de carga    
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado, " + ex.Message);
            }
        }

        /// <summary>
        /// Prints the selected invoices. The integer IdFactura of each selected row is collected,
        /// those invoices are loaded, and they are bound to an infPedidoProveedor report.
        /// ImprimirInformeProveedor then opens with the same id list. Rows whose id cell is not an
        /// int are left out.
        /// </summary>
        private void enviarDocumentaciónAdjuntaDeLosSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {

            List<int> facturas = new List<int>();
            if (gridView1.SelectedRowsCount > 0)
            {

                int[] filas = gridView1.GetSelectedRows();
                for (int i = 0; i < filas.Length; i++)
                {
                    object valorcelda = gridView1.GetRowCellValue(filas[i], colIdFactura);
                    if (valorcelda is int) // comprueba que el valor de la celda es de tipo Int para convertirlo
                    {
                        facturas.Add((int)valorcelda);
                    }
                }


                BusinessObjects.ErpFacturasProveedorCollection faccli = new BusinessObjects.ErpFacturasProveedorCollection();
                faccli.Query.Where(faccli.Query.IdFactura.In(facturas));
                if (faccli.Query.Load())
                {
                    infPedidoProveedor xrep = new infPedidoProveedor();

                    xrep.DataSource = faccli;

                    ImprimirInformeProveedor f1 = new ImprimirInformeProveedor(xrep,"FacturasProveedor");
                        f1.facturas = facturas;
                        f1.ShowDialog();
                        f1.Dispose();
                }
            }
        }

        /// <summary>
        /// Expands every group row in the view.
        /// </summary>
        private void expandirContraerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ExpandAllGroups();
        }

        /// <summary>
        /// Collapses every group row in the view.
        /// </summary>
        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.CollapseAllGroups();
        }

        /// <summary>
        /// Wired to the filter button, which the designer hides. A click does nothing.
        /// </summary>
        private void tsbFiltro_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Assigns one contract to the selected invoices and to their delivery notes. All selected
        /// invoices must share one supplier. That supplier's id is passed to FrmCambioContrato. On
        /// OK, each invoice gets the chosen contract and so does every delivery note whose invoice
        /// reference is "Centro/Registro/Ejercicio". A contrato of -1 clears the link to null on
        /// both invoices and notes.
        /// </summary>
        private void btnasignacontrato_Click(object sender, EventArgs e)
        {
            if (gridView1.DataRowCount > 0)
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    if (MessageBox.Show("Sí Continua los albaranes asociados obtendrán el contrato seleccionado." +
                        " ¿ Deseas Asignar el Contrato a las Facturas Seleccionadas ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        List<int> conta = new List<int>();
                        List<string> diferentes = new List<string>();
                        bool error = false;
                        //comprueba que no se haya mezclado facturas de distintos proveedores
                        int[] idx = gridView1.GetSelectedRows();
                        List<int> selecrows = new List<int>();
                        Funciones_Estandar.obtener_hijos_grid(idx, ref this.gridView1, ref selecrows);
                        // The loop stops once a second distinct supplier is found. Example:
                        // suppliers P1, P1, P2, P1 stop after the third row, with diferentes
                        // holding [P1, P2].
                        for (int i = 0; i < selecrows.Count && !error && diferentes.Count <= 1; i++)
                        {
                            BusinessObjects.ErpFacturasProveedor fac = new BusinessObjects.ErpFacturasProveedor();
                            fac.LoadByPrimaryKey(Int32.Parse(gridView1.GetRowCellDisplayText(selecrows[i], colIdFactura)));
                            if (!diferentes.Contains(fac.Proveedor))
                            {
                                diferentes.Add(fac.Proveedor);
                            }

                            conta.Add(fac.IdFactura.GetValueOrDefault());
                        }
                        if (diferentes.Count > 1)
                        {
                            MessageBox.Show("No Se pueden Asignar un Contrato de Distinto Proveedor");
                            return;
                        }
                        // Int32.Parse throws if the supplier code is not numeric.
                        int cusento = Int32.Parse(diferentes[0]);
                        //recupero Id_Proveedor
                        BusinessObjects.ErpProveedor cli = new BusinessObjects.ErpProveedor();
                        // Looks up the supplier by its code to get the internal ProveedorId that
                        // FrmCambioContrato expects.
                        cli.Query.Where(cli.Query.ProveedorCodigo.Equal(diferentes[0]));
                        cli.Query.Load();

                        FrmCambioContrato f1 = new FrmCambioContrato(cli.ProveedorId.GetValueOrDefault());
                        if (f1.ShowDialog() == DialogResult.OK)
                        {
                            BusinessObjects.ErpFacturasProveedorCollection datcab = new BusinessObjects.ErpFacturasProveedorCollection();
                            datcab.Query.Where(datcab.Query.IdFactura.In(conta));
                            if (datcab.Query.Load())
                            {
                                foreach (BusinessObjects.ErpFacturasProveedor item in datcab)
                                { //si es -1 pone a null
                                    if (f1.contrato == -1)
                                    {
                                        item.ContratoFk = null;

                                        BusinessObjects.ErpAlbaranProveedorCollection datalb = new BusinessObjects.ErpAlbaranProveedorCollection();
                                        // Delivery notes refer to their invoice with slashes, for
                                        // example "A/15/24", unlike the backslash form used for
                                        // cash movements.
                                        datalb.Query.Where(datalb.Query.AlbProveedorFactProveedor.Equal(item.Centro + '/' + item.Registro.GetValueOrDefault().ToString()
                                            + '/' + item.Ejercicio.GetValueOrDefault().ToString()));
                                        if (datalb.Query.Load())
                                        {
                                            foreach (BusinessObjects.ErpAlbaranProveedor itemalb in datalb)
                                            {
                                                itemalb.AlbproveedorContrato = null;
                                            }
                                            // Each invoice's delivery notes are saved in their own
                                            // call. The invoices are saved together at 2483.
                                            datalb.Save();
                                        }


                                    }
                                    else
                                    {
                                        item.ContratoFk = f1.contrato;

                                        BusinessObjects.ErpAlbaranProveedorCollection datalb = new BusinessObjects.ErpAlbaranProveedorCollection();
                                        datalb.Query.Where(datalb.Query.AlbProveedorFactProveedor.Equal(item.Centro + '/' + item.Registro.GetValueOrDefault().ToString()
                                            + '/' + item.Ejercicio.GetValueOrDefault().ToString()));
                                        if (datalb.Query.Load())
                                        {
                                            foreach (BusinessObjects.ErpAlbaranProveedor itemalb in datalb)
                                            {
                                                itemalb.AlbproveedorContrato = f1.contrato;
                                            }
                                            datalb.Save();
                                        }


                                    }
                                }
                                // The invoices are loaded fresh by id, not taken from the grid, so
                                // the grid does not show the new contract until it is reloaded.
                                datcab.Save();
                            }



                        }
                        f1.Dispose();
                    }
                }
            }


        }



        /// <summary>
        /// Handles clicks on the two hyperlink columns. The mouse position is hit-tested. If the
        /// click landed in a cell of COLRECTIFICAA or COLCONCEPTOA, the invoice that the focused
        /// row rectifies is opened for editing. Clicks elsewhere, or on a row with no
        /// FacturaRectificaA, do nothing.
        /// </summary>
        private void ugFacturas_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
                return;
            Point point = ugFacturas.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView1.CalcHitInfo(point);
            if (info.InRowCell)
            {
                int selectedRowHandle = info.RowHandle;
                GridColumn focusedColumn = info.Column;
                // Columns are told apart by their Name strings as set in the designer. Renaming
                // those columns would stop the links from working.
                if (focusedColumn.Name == "COLRECTIFICAA")
                {
                    // Reads the focused row, not info.RowHandle, as the source of
                    // FacturaRectificaA.
                    BusinessObjects.ErpFacturasProveedor factura = (BusinessObjects.ErpFacturasProveedor)gridView1.GetFocusedRow();
                    if (factura.FacturaRectificaA.HasValue)
                    {
                        BusinessObjects.ErpFacturasProveedor factura2 = new BusinessObjects.ErpFacturasProveedor();
                        if (factura2.LoadByPrimaryKey(factura.FacturaRectificaA.GetValueOrDefault()))
                        {
                            frmNuevaFacturaProveedor f1 = new frmNuevaFacturaProveedor(factura2.Centro, factura2.Registro.Value, factura2.Ejercicio.Value);
                            f1.ShowDialog();
                            f1.Dispose();
                        }
                    }
                }
                else
                {
                    // The second hyperlink column performs the same lookup and opens the same
                    // rectified invoice.
                    if (focusedColumn.Name == "COLCONCEPTOA")
                    {
                        BusinessObjects.ErpFacturasProveedor factura = (BusinessObjects.ErpFacturasProveedor)gridView1.GetFocusedRow();
                        if (factura.FacturaRectificaA.HasValue)
                        {
                            BusinessObjects.ErpFacturasProveedor factura2 = new BusinessObjects.ErpFacturasProveedor();
                            if (factura2.LoadByPrimaryKey(factura.FacturaRectificaA.GetValueOrDefault()))
                            {
                                frmNuevaFacturaProveedor f1 = new frmNuevaFacturaProveedor(factura2.Centro, factura2.Registro.Value, factura2.Ejercicio.Value);
                                f1.ShowDialog();
                                f1.Dispose();
                            }
                        }
                    }
                    
                }
            }
        }


    }
}
