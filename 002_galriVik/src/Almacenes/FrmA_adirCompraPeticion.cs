/*
 * Builds a purchase basket for one warehouse from a set of product ids. One of three constructors
 * seeds two dictionaries keyed by product id: the quantity to add and the line comment, and
 * optionally the request lines the products came from. On Load the form reads the company's
 * shared-basket flag, saves the default grid layout, finds the current dependent's id, then checks
 * the warehouse code and calls recarga. recarga reloads the grid rows for those ids and folds in
 * quantities and comments already sitting in unsent basket rows. Confirm checks projected stock
 * against the maximum, then updates or inserts basket rows and links them to any request lines;
 * the two stock-maximum actions fill Pedir from the same stock formulas.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using TiendaDatos;
using TiendaNegocio;

using ControlFormulario;
using System.IO.Ports;
using BusinessObjects;

namespace galriVik.Almacenes
{
    public partial class FrmAñadirCompraPeticion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Product id to quantity to add (Pedir). Its keys are the product list that recarga passes
        /// to CustomCargarAñadirCesta, so every row the grid shows comes from these keys; recarga
        /// rebuilds it from the grid before each reload so typed quantities survive a warehouse
        /// change.
        /// </summary>
        System.Collections.Generic.Dictionary<int, decimal> anadirant = new System.Collections.Generic.Dictionary<int, decimal>();
        /// <summary>
        /// Product id to line comment, kept with the same keys as anadirant; recarga writes these
        /// values back into Observacionlineacesta after each reload.
        /// </summary>
        Dictionary<int, string> anadirantobser = new Dictionary<int, string>();
        /// <summary>
        /// Product id to request line; filled only by the request-line constructor. When non-empty,
        /// bGuardar looks up each saved row's ProductoId here to link the basket row to its request
        /// line and mark that line with state 1.
        /// </summary>
        System.Collections.Generic.Dictionary<int,BusinessObjects.ErpVistaPeticionesLineas> lineas_peticiones = new System.Collections.Generic.Dictionary<int, BusinessObjects.ErpVistaPeticionesLineas>();
        /// <summary>
        /// Grid layout captured in Load before any saved view is applied; desactivarVista restores
        /// it and rewinds the stream so it can be read again.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        /// <summary>
        /// IdDependiente of the current dependent, or 0 when none is found; used as the owner of
        /// the basket rows this form reads and writes.
        /// </summary>
        int dep_user = 0;
        /// <summary>
        /// Set from the company record in Load; when true, recarga's basket lookups match on
        /// product and warehouse only and ignore the user.
        /// </summary>
        bool cesta_compartida = false;
        /// <summary>
        /// Every listed id starts with quantity 0 and an empty comment; a repeated id throws from
        /// Dictionary.Add.
        /// </summary>
        public FrmAñadirCompraPeticion(System.Collections.Generic.List<int> compra)
        {
            this.InitializeComponent();
            foreach (int inc in compra)
            {
                decimal val = new decimal();
                anadirant.Add(inc, val);
                anadirantobser.Add(inc, "");
            }
        }
        /// <summary>
        /// The caller's dictionary becomes anadirant itself, not a copy, so the Clear and refill in
        /// recarga also change the caller's object. Each product gets the same comment, with null
        /// turned into an empty string.
        /// </summary>
        public FrmAñadirCompraPeticion(Dictionary<int, decimal> compra,string comentario)
        {
            this.InitializeComponent();
            anadirant = compra;
            if (comentario == null) comentario = "";
            foreach (int inc in  compra.Keys)
            {
                anadirantobser.Add(inc, comentario);
            }
        }

        /// <summary>
        /// Quantities come from PeticionLineaCantidad (null becomes 0) and comments from
        /// PeticionLineaComentario (null becomes an empty string).
        /// </summary>
        public FrmAñadirCompraPeticion(Dictionary<int,BusinessObjects.ErpVistaPeticionesLineas> compra)
        {
            this.InitializeComponent();
            foreach (KeyValuePair<int, BusinessObjects.ErpVistaPeticionesLineas> inc in compra)
            {
                anadirant.Add(inc.Key, inc.Value.PeticionLineaCantidad.GetValueOrDefault());
                string com = "";
                if (inc.Value.PeticionLineaComentario != null) com = inc.Value.PeticionLineaComentario;
                anadirantobser.Add(inc.Key, com);
            }
            // The request lines are kept so bGuardar can update their state after saving.
            lineas_peticiones = compra;
        }
        /// <summary>
        /// An empty code cancels validation. The code "-1" shows a message, clears the box and
        /// cancels. Any other trimmed code must pass AlmacenCN.ExisteCodigo, whose out value fills
        /// the name box.
        /// </summary>
        private void edtalmorigen_Validating(object sender, CancelEventArgs e)
        {
            if (edtalmorigen.Text != "")
            {
                if (edtalmorigen.Text.Trim() != "-1")
                {
                    String n;
                    e.Cancel = (!AlmacenCN.ExisteCodigo(edtalmorigen.Text.Trim(), out n));
                    if (!e.Cancel)
                    {
                        edtinomalmor.Text = n;
                    }
                }
                else
                {
                    mbox.msgbox("Almacén Reservado", true);
                    edtalmorigen.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// WinForms raises Validated only when Validating did not cancel, so this reload only runs
        /// for an accepted warehouse code.
        /// </summary>
        private void edtalmorigen_Validated(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Commits pending edits, copies the grid's current quantities and comments back into the
        /// dictionaries, reloads the rows for the same product ids and the current warehouse, then
        /// adds each product's unsent basket totals and comments.
        /// </summary>
        private void recarga()
        {
            // Validate and EndEdit push a cell still in edit into its entity, so the Pedir read
            // below includes the last keystroke.
            this.Validate();
            bindingSource1.EndEdit();
            // On the first call from Load the collection is still empty, so the values the
            // constructor put in the dictionaries are kept as they are.
            if (erpVistaCestaCompraCollection1.Count > 0)
            {
                anadirant.Clear();
                anadirantobser.Clear();
                foreach (BusinessObjects.ErpVistaCestaCompra inc in erpVistaCestaCompraCollection1)
                {
                    // A null ProductoId becomes key 0; two rows that both lack an id would make
                    // Add throw.
                    anadirant.Add(inc.ProductoId.GetValueOrDefault(), inc.Pedir.GetValueOrDefault());
                    anadirantobser.Add(inc.ProductoId.GetValueOrDefault(), inc.Observacionlineacesta);
                }

            }

            // QueryReset clears the previous results before the custom load runs for the trimmed
            // warehouse code and a snapshot of the dictionary keys.
            erpVistaCestaCompraCollection1.QueryReset();
            erpVistaCestaCompraCollection1.CustomCargarAñadirCesta(edtalmorigen.Text.Trim(), new System.Collections.Generic.List<int>(anadirant.Keys));
            if (erpVistaCestaCompraCollection1.Count > 0)
            {
                if (anadirant.Count > 0)
                {
                    foreach (BusinessObjects.ErpVistaCestaCompra inc in erpVistaCestaCompraCollection1)
                    {
                        //sumamos si existe la historia de cantidades en cesta y pedidas no generadas
                        BusinessObjects.ErpVistaCestaNoGeneradaCollection prov = new BusinessObjects.ErpVistaCestaNoGeneradaCollection();
                        // Unsent basket quantities are matched by product and warehouse, and also
                        // by dep_user unless the basket is shared.
                        if(!cesta_compartida) prov.Query.Where(prov.Query.ProductoId == inc.ProductoId.GetValueOrDefault() && prov.Query.Usuario == dep_user  && prov.Query.Almacen == edtalmorigen.Text.Trim());
                        else prov.Query.Where(prov.Query.ProductoId == inc.ProductoId.GetValueOrDefault() && prov.Query.Almacen == edtalmorigen.Text.Trim());
                        // When the query returns nothing, Cantidadcesta is set to 0 rather than
                        // keeping the loaded value.
                        if (prov.Query.Load())
                        {
                            foreach (BusinessObjects.ErpVistaCestaNoGenerada sumar in prov)
                            {
                                // Sums onto whatever the loaded row already held: a loaded 2 plus
                                // basket rows of 3 and 5 gives 10.
                                inc.Cantidadcesta = inc.Cantidadcesta.GetValueOrDefault() + sumar.Cantidadcesta.GetValueOrDefault();
                            }
                        }
                        else
                        {
                            inc.Cantidadcesta = 0;
                        }
                        //añadimos
                        inc.Pedir = anadirant[inc.ProductoId.GetValueOrDefault()];
                        //Anañaddimos anteriores comentarios globales pertinentes de traza alguna razon especial del por que se pide el producto
                        string glovbales = "";
                        // Gathers the comments of unconfirmed basket rows (CestaCompraGenerado ==
                        // 0) for this product and warehouse, with the same user rule as above.
                        // Rows with a null comment are skipped; others are joined with a trailing
                        // separator, for example "a | b | ".
                        BusinessObjects.ErpCestaCompraCollection cestacompra = new ErpCestaCompraCollection();
                        if(!cesta_compartida) cestacompra.Query.Where(cestacompra.Query.CestaCompraGenerado == 0 && cestacompra.Query.CestaCompraProdFk == inc.ProductoId.GetValueOrDefault() && cestacompra.Query.CestaCompraUsuario == dep_user && cestacompra.Query.CestaCompraAlm == edtalmorigen.Text.Trim());
                        else cestacompra.Query.Where(cestacompra.Query.CestaCompraGenerado == 0 && cestacompra.Query.CestaCompraProdFk == inc.ProductoId.GetValueOrDefault() && cestacompra.Query.CestaCompraAlm == edtalmorigen.Text.Trim());
                        if(cestacompra.Query.Load())
                        {
                            foreach (BusinessObjects.ErpCestaCompra iva in cestacompra)
                            {
                                if (iva.CestaCompraObservacion != null)
                                {
                                    glovbales = glovbales + iva.CestaCompraObservacion + " | ";
                                }
                            }
                        }
                        // Observacioncesta shows the joined basket comments; Observacionlineacesta
                        // gets back the comment kept for this product.
                        inc.Observacioncesta = glovbales;
                        inc.Observacionlineacesta = anadirantobser[inc.ProductoId.GetValueOrDefault()];
                    }

                }
                // The binding source is given the collection only when rows loaded; the reset,
                // move to the first row and grid focus happen in both cases.
                bindingSource1.DataSource = erpVistaCestaCompraCollection1;
            }
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            gridView1.Focus();
        }

        /// <summary>
        /// Load order matters: the flags and the dependent id must be set before recarga runs its
        /// basket queries at the end.
        /// </summary>
        private void FrmAñadirCompraPeticion_Load(object sender, EventArgs e)
        {
            cesta_compartida = false;
            // Reads empresa_cesta_compartida for the current company; any result that is not a
            // bool, such as a missing value, counts as false.
            object cesta_comp = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cesta_compartida", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (cesta_comp is bool) cesta_compartida = (bool)cesta_comp;
            else cesta_compartida = false;
            // The layout is saved before the saved views are loaded below, so str holds the
            // designer layout; seeking to 0 lets the first restore read from the start.
            gridView1.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            BusinessObjects.ErpDependientes dep = new BusinessObjects.ErpDependientes();
            // Looks up the dependent by the current dependent code; if none loads,
            // GetValueOrDefault leaves dep_user at 0.
            dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);
            dep.Query.Load();
            dep_user = dep.IdDependiente.GetValueOrDefault();
            // Fills the "Cargar vista" submenu with saved grid views wired to
            // listaConfiguraciones_Click_1, then applies the default view.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, listaConfiguraciones_Click_1, "");
            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            // Excel export needs "EXPORTAR A EXCEL"; without "VER PRECIOS DE COMPRA" both the
            // pacts and supplier buttons are disabled.
            bExcel.Enabled = BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "EXPORTAR A EXCEL");
            if (!BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER PRECIOS DE COMPRA"))
            {
                btnpacto.Enabled = false;
                btnproveedor.Enabled = false;
            }
            // Validating is called directly to check the code and fill the warehouse name, but its
            // Cancel result is not read and Validated is not raised, so recarga is called
            // explicitly and runs even when the code was rejected.
            edtalmorigen.Text = TiendaComun.UsuarioData.Almacen;
            edtalmorigen_Validating(sender, new CancelEventArgs());
            recarga();

        }

        #region "Opciones estandar generadas"
        /// <summary>
        /// Each view item's Tag holds a configuration id. A null Tag does nothing; an empty Tag
        /// only unchecks every item; otherwise the saved layout is applied and the clicked item is
        /// checked.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem menuitem = (ToolStripMenuItem)sender;
            if (menuitem.Tag != null)
            {
                foreach (ToolStripMenuItem item in this.listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if(!menuitem.Tag.ToString().Equals(""))
                {
                    UsuarioDSTableAdapters.UsuarioDA daUsuario = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsUsuario = new UsuarioDS();
                    daUsuario.FillByLogin(dsUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS cfg = new ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(cfg, int.Parse(menuitem.Tag.ToString()));
                    // Reads the stored layout bytes from the first returned row, so the
                    // configuration id must exist or this line throws.
                    MemoryStream stream2 = new MemoryStream((byte[])cfg.ERP_CONFIGURACION_REJILLA.Rows[0][cfg.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(stream2);
                    BusinessObjects.ErpConfiguracionRejilla rej = new BusinessObjects.ErpConfiguracionRejilla();
                    if(rej.LoadByPrimaryKey(int.Parse(menuitem.Tag.ToString())))
                    {
                        // A stored row height, when present, is applied to both the row height and
                        // the footer height.
                        if (rej.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = rej.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = rej.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    menuitem.Checked = true;
                }
            }
        }

        /// <summary>
        /// Saves the current grid layout through the shared helper and rebuilds the view list with
        /// the same click handler.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, this.listaConfiguraciones, this.listaConfiguraciones_Click_1, "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        /// <summary>
        /// Shows a progress window on another thread while the default layout is restored.
        /// FinalizarHilo runs on both the success and the error path, so the window always closes.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            hilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                gridView1.RestoreLayoutFromStream(str);
                // Rewinding after the read lets a later restore read the whole layout again.
                str.Seek(0, SeekOrigin.Begin);
                hilo.FinalizarHilo(5000);
            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }
        #endregion

        //Confirmar
        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Stops before any change if a control fails validation.
            if (!this.Validate())
            {
                return;
            }
            this.bindingSource1.EndEdit();


            // The presence of multison.cfg selects the formula that counts pending supplier
            // orders; otherwise empresa_genera_virtual decides whether virtual stock counts.
            bool generameifre = FormBase.Existe_cfg("multison.cfg");
            bool genera_virtual = false;
            object gen_virtual = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (gen_virtual is bool) genera_virtual = (bool)gen_virtual;
            else genera_virtual = false;


            // After the user agrees, the stock check runs first and saving second, so answering No
            // to the excess warning leaves the database untouched.
            if (mbox.msgbox("¿Desea Confirmar los Cambios?", "Cesta de Compra", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                //comprobacion de stock maximo
                List<VistaProductosConStock> productosexceso = new List<VistaProductosConStock>();
                foreach (BusinessObjects.ErpVistaCestaCompra inc in erpVistaCestaCompraCollection1)
                {
                    // Only rows with something to add and a maximum above zero are checked,
                    // against the stock record for this product code and warehouse.
                    if (inc.Pedir > 0 && inc.Smaximo > 0)
                    {
                        VistaProductosConStock pro = new VistaProductosConStock();
                        pro.Query.Where(pro.Query.ProductoCodigo == inc.ProductoCodigo && pro.Query.AcumuladoCodAlmacen == edtalmorigen.Text.Trim());
                        if(pro.Query.Load())
                        {
                            if(!generameifre)
                            {
                                if (genera_virtual)
                                {
                                    // With virtual stock: real 4 + virtual 2 + basket 3 + Pedir 5
                                    // = 14 exceeds a maximum of 12. Without virtual stock the same
                                    // row gives 12, which does not exceed 12.
                                    if (((pro.AcumuladoStockReal.GetValueOrDefault() + pro.AcumuladoStockVirtual.GetValueOrDefault() + inc.Cantidadcesta.GetValueOrDefault()) + inc.Pedir.GetValueOrDefault()) > pro.ProductoStockMaximo.GetValueOrDefault())
                                    {
                                        productosexceso.Add(pro);
                                    }
                                }
                                else
                                {
                                    if (((pro.AcumuladoStockReal.GetValueOrDefault() + inc.Cantidadcesta.GetValueOrDefault()) + inc.Pedir.GetValueOrDefault()) > pro.ProductoStockMaximo.GetValueOrDefault())
                                    {
                                        productosexceso.Add(pro);
                                    }
                                }
                            }
                            else
                            {
                                // Sums the pending quantity of supplier order lines for this
                                // warehouse and article, skipping lines with zero pending; Top 1
                                // with Sum gives a single row, and penprov stays 0 when nothing
                                // loads.
                                decimal penprov = 0;
                                BusinessObjects.ErpPedProvLineasCollection pendpro = new ErpPedProvLineasCollection();
                                pendpro.Query.es.Top = 1;
                                pendpro.Query.Select(pendpro.Query.PPLineaPdteRecibir.Sum());
                                pendpro.Query.Where(pendpro.Query.PPLineaCodAlmacen == pro.AcumuladoCodAlmacen && pendpro.Query.PPLineaCodArticulo == pro.ProductoCodigo && pendpro.Query.PPLineaPdteRecibir != 0);
                                if (pendpro.Query.Load())
                                {
                                    penprov = pendpro[0].PPLineaPdteRecibir.GetValueOrDefault();
                                }
                                if (((pro.AcumuladoStockReal.GetValueOrDefault() + penprov + inc.Cantidadcesta.GetValueOrDefault()) + inc.Pedir.GetValueOrDefault()) > pro.ProductoStockMaximo.GetValueOrDefault())
                                {
                                    productosexceso.Add(pro);
                                }
                            }
                        }
                    }
                }
                // Lists the codes that exceed their maximum; answering No returns before anything
                // is saved.
                if (productosexceso.Count > 0)
                {
                    string exceso = "";
                    foreach (VistaProductosConStock inc in productosexceso)
                    {
                        exceso = exceso + "Cod. " + inc.ProductoCodigo + Environment.NewLine;
                    }
                    if (MessageBox.Show("Estos Artículos Superan el Stock Máximo ¿Deseas Continuar?" + Environment.NewLine + exceso, "Añadir a Cesta",MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }


                foreach (BusinessObjects.ErpVistaCestaCompra inc in erpVistaCestaCompraCollection1)
                {
                    // Only rows with Pedir above zero are written; rows at zero or null are
                    // skipped.
                    if (inc.Pedir.GetValueOrDefault() > 0)
                    {
                        int ids = 0;
                        BusinessObjects.ErpCestaCompra cesta = new BusinessObjects.ErpCestaCompra();
                        // The lookup for an unsent basket row always includes dep_user, whatever
                        // the shared-basket flag says, and compares the warehouse text without
                        // trimming.
                        cesta.Query.Where(cesta.Query.CestaCompraAlm == edtalmorigen.Text && cesta.Query.CestaCompraUsuario == dep_user && cesta.Query.CestaCompraProdFk == inc.ProductoId.GetValueOrDefault() && cesta.Query.CestaCompraGenerado == false);
                        if (cesta.Query.Load())
                        {
                            ids = cesta.CestaCompraId.GetValueOrDefault();
                            // An existing row gets the new quantity added, a non-empty line
                            // comment appended after " | " (or set when the old one is blank), and
                            // a new date.
                            cesta.CestaCompraCantidad = cesta.CestaCompraCantidad + inc.Pedir.GetValueOrDefault();
                            if (inc.Observacionlineacesta != null && inc.Observacionlineacesta.Trim() != "")
                            {
                                if(cesta.CestaCompraObservacion != null && cesta.CestaCompraObservacion.Trim() != "") cesta.CestaCompraObservacion = cesta.CestaCompraObservacion + " | " + inc.Observacionlineacesta;
                                else cesta.CestaCompraObservacion = inc.Observacionlineacesta;
                            }
                            cesta.CestaCompraFecha = DateTime.Now;
                            cesta.Save();
                        }
                        else
                        {
                            // With no unsent row, a new one is created for the trimmed warehouse
                            // and dep_user; its id is read after Save so the request link below
                            // can use it.
                            BusinessObjects.ErpCestaCompra nuevacesta = new ErpCestaCompra();
                            nuevacesta.AddNew();
                            nuevacesta.CestaCompraAlm = edtalmorigen.Text.Trim();
                            nuevacesta.CestaCompraCantidad = inc.Pedir.GetValueOrDefault();
                            nuevacesta.CestaCompraGenerado = false;
                            nuevacesta.CestaCompraProdFk = inc.ProductoId.GetValueOrDefault();
                            nuevacesta.CestaCompraUsuario = dep_user;
                            if (inc.Observacionlineacesta != null && inc.Observacionlineacesta.Trim() != "") nuevacesta.CestaCompraObservacion = inc.Observacionlineacesta;
                            nuevacesta.CestaCompraFecha = DateTime.Now;
                            nuevacesta.Save();
                            ids = nuevacesta.CestaCompraId.GetValueOrDefault();
                        }
                        // For request-line input, each saved row gets a link record holding the
                        // request line, the quantity and the basket id. The line is then given
                        // state 1 both in memory and in its stored ErpPeticionAlmacenLineas
                        // record.
                        if (lineas_peticiones.Count > 0)
                        {
                            BusinessObjects.ErpCestaPeticion cest_per = new BusinessObjects.ErpCestaPeticion();
                            cest_per.AddNew();
                            cest_per.CestaPeticionLineaFk = lineas_peticiones[inc.ProductoId.GetValueOrDefault()].PeticionLineaId.GetValueOrDefault();
                            cest_per.CestaPeticionCantidad = inc.Pedir.GetValueOrDefault();
                            cest_per.CestaPeticionCestaFk = ids;
                            cest_per.Save();
                            lineas_peticiones[inc.ProductoId.GetValueOrDefault()].PeticionLineaEstado = 1;
                            BusinessObjects.ErpPeticionAlmacenLineas busqueda = new BusinessObjects.ErpPeticionAlmacenLineas();
                            if (busqueda.LoadByPrimaryKey(cest_per.CestaPeticionLineaFk.GetValueOrDefault()))
                            {
                                busqueda.PeticionLineaEstado = 1;
                                busqueda.Save();
                            }
                        }
                    }
                }
                // Setting DialogResult closes the modal form and tells the caller the basket was
                // confirmed.
                base.DialogResult = DialogResult.OK;
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The selection count only gates the action; the product opened is the binding
            // source's current row, not necessarily a selected one.
            if (this.gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaCestaCompra lin = (BusinessObjects.ErpVistaCestaCompra)bindingSource1.Current;
                List<int> lista = new List<int>();
                lista.Add(lin.ProductoId.GetValueOrDefault());
                galriVik.Productos.frmNuevoProducto new1 = new galriVik.Productos.frmNuevoProducto(lista, lin.ProductoId.GetValueOrDefault());
                new1.CambioDatosProductos += new EventHandler(RecargaUI);
                new1.ShowDialog();
                new1.Dispose();
            }
        }
        void RecargaUI(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes the supplier code from the first selected row. Any exception, such as no selection
        /// or a null cell, is swallowed and leaves the code empty, so nothing opens.
        /// </summary>
        private void btnproveedor_Click(object sender, EventArgs e)
        {
            string cod = "";
            try
            {
                cod = this.gridView1.GetRowCellValue(this.gridView1.GetSelectedRows()[0], this.colprovcodigo).ToString();
            }
            catch { }
            if (cod != null && cod.Trim() != "")
            {
                BusinessObjects.ErpProveedor prov = new BusinessObjects.ErpProveedor();
                prov.Query.Where(prov.Query.ProveedorCodigo == cod);
                if (prov.Query.Load())
                {
                    // Opens the supplier found by code in edit mode, not as a new record.
                    galriVik.Proveedores.frmNuevoProveedor new1 = new galriVik.Proveedores.frmNuevoProveedor(prov.ProveedorId.GetValueOrDefault());
                    new1.modo_nuevo = false;
                    new1.ShowDialog();
                    new1.Dispose();
                }
            }
        }

        /// <summary>
        /// Opens the purchase pacts form with the literal "-1" and the current row's product code.
        /// </summary>
        private void btnpacto_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpVistaCestaCompra lin = (BusinessObjects.ErpVistaCestaCompra)bindingSource1.Current;
                galriVik.Pactos.Compras.frmPactoCompras new1 = new galriVik.Pactos.Compras.frmPactoCompras("-1", lin.ProductoCodigo);
                new1.ShowDialog();
                new1.Dispose();
            }
        }

        /// <summary>
        /// Exports gridControl1 through the shared helper; the button is enabled only with the
        /// export permission set in Load.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.gridControl1, false, "", true);
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region "Opciones ventana"
        /// <summary>
        /// Records the user as maximized for this form so that maximiza_ventana in Shown maximizes
        /// it again next time; restoring removes that record.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void FrmAñadirCompraPeticion_Shown(object sender, EventArgs e)
        {
            galriVik.Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
            gridControl1.Focus();
        }

        /// <summary>
        /// Escape anywhere on the form closes it without confirming.
        /// </summary>
        private void FrmAñadirCompraPeticion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();  
        }
        /// <summary>
        /// The configured search key opens the warehouse selector and keeps the current text if
        /// nothing is chosen; the new code is checked when focus leaves the box. Return calls
        /// mcontrol(1). Both keys are marked handled.
        /// </summary>
        private void edtalmorigen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                string cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
                if (cod != "")
                {
                    edtalmorigen.Text = cod;
                }
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }
        #endregion

        private void gridControl1_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Shows stock in every warehouse for the current row's product code; any exception is
        /// swallowed.
        /// </summary>
        private void consultarStockTodosLosAlmacenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.SelectedRowsCount > 0)
                {
                    BusinessObjects.ErpVistaCestaCompra lin = (BusinessObjects.ErpVistaCestaCompra)bindingSource1.Current;
                    galriVik.Productos.FrmStockArticulo frm = new galriVik.Productos.FrmStockArticulo(lin.ProductoCodigo);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            catch { }
        }

        /// <summary>
        /// Edits the current row's line comment, starting from its present value. recarga later
        /// copies it into anadirantobser, and bGuardar appends it to the basket row.
        /// </summary>
        private void modificarComentarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpVistaCestaCompra lin = (BusinessObjects.ErpVistaCestaCompra)bindingSource1.Current;
            if (lin == null) return;
            string ant = "";
            if (lin.Observacionlineacesta != null) ant = lin.Observacionlineacesta;
            string obser = galriVik.Genericas.InputBox.showInputBox("Modificar Comentario", "Introduzca comentario", ant, 250, false, false, false, false);
            lin.Observacionlineacesta = obser;
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Turns the selected row handles into a list of handles through obtener_hijos_grid and
        /// reads each product code. Annual statistics are loaded for those codes and the warehouse;
        /// if none load it returns, otherwise it opens the report. Exceptions are swallowed.
        /// </summary>
        private void imprimirEstadisticasAnualesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                try
                {
                    int[] dev = this.gridView1.GetSelectedRows();
                    System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
                    System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>();
                    galriVik.Genericas.Funciones_Estandar.obtener_hijos_grid(dev, ref gridView1, ref list);
                    for (int i = 0; i < list.Count; i++)
                    {
                        lista.Add((string)gridView1.GetRowCellValue(list[i], colCodigo));
                    }
                    BusinessObjects.VistaProductosCollection pro = new BusinessObjects.VistaProductosCollection();
                    pro.CustomCargarEstadisticasAnuales(lista, edtalmorigen.Text.Trim());
                    if (pro.Count == 0) { return; }
                    galriVik.Informes2.Productos.informeVistaProductos inf = new galriVik.Informes2.Productos.informeVistaProductos();
                    inf.DataSource = pro;
                    galriVik.Informes2.ImprimirInforme imprime = new galriVik.Informes2.ImprimirInforme(inf, "Productos");
                    imprime.ShowDialog();
                    imprime.Dispose();
                }
                catch { }
            }
        }

        /// <summary>
        /// For every row, whatever is selected, whose stock record loads with a maximum above zero,
        /// sets Pedir to the maximum minus projected stock, with a floor of 0. Rows without a
        /// record or without a maximum keep their Pedir.
        /// </summary>
        private void btnstokmax_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.bindingSource1.EndEdit();
            if (mbox.msgbox("¿Desea Pedir Hasta Llegar a Stock Máximo?", "Cesta de Compra", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                bool genera_virtual = false;
                object gen_virtual = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (gen_virtual is bool) genera_virtual = (bool)gen_virtual;
                else genera_virtual = false;
                foreach (BusinessObjects.ErpVistaCestaCompra inc in erpVistaCestaCompraCollection1)
                {
                    VistaProductosConStock pro = new VistaProductosConStock();
                    pro.Query.Where(pro.Query.ProductoCodigo == inc.ProductoCodigo && pro.Query.AcumuladoCodAlmacen == edtalmorigen.Text.Trim());
                    if (pro.Query.Load() && pro.ProductoStockMaximo.GetValueOrDefault() > 0)
                    {
                        decimal diferencia = 0;
                        if (!FormBase.Existe_cfg("multison.cfg"))
                        {
                            if (genera_virtual)
                            {
                                // Example: maximum 20, real 8, virtual 0, basket 5 gives 7; with
                                // real 18 the result -3 is raised to 0.
                                diferencia = pro.ProductoStockMaximo.GetValueOrDefault() - (pro.AcumuladoStockReal.GetValueOrDefault() + pro.AcumuladoStockVirtual.GetValueOrDefault() + inc.Cantidadcesta.GetValueOrDefault());
                                if (diferencia < 0) diferencia = 0;
                            }
                            else
                            {
                                diferencia = pro.ProductoStockMaximo.GetValueOrDefault() - (pro.AcumuladoStockReal.GetValueOrDefault() + inc.Cantidadcesta.GetValueOrDefault());
                                if (diferencia < 0) diferencia = 0;
                            }
                        }
                        else
                        {
                            // Under multison.cfg, pending supplier quantities take the place of
                            // virtual stock in the sum, using the same query as in confirm.
                            decimal penprov = 0;
                            BusinessObjects.ErpPedProvLineasCollection pendpro = new ErpPedProvLineasCollection();
                            pendpro.Query.es.Top = 1;
                            pendpro.Query.Select(pendpro.Query.PPLineaPdteRecibir.Sum());
                            pendpro.Query.Where(pendpro.Query.PPLineaCodAlmacen == pro.AcumuladoCodAlmacen && pendpro.Query.PPLineaCodArticulo == pro.ProductoCodigo && pendpro.Query.PPLineaPdteRecibir != 0);
                            if (pendpro.Query.Load())
                            {
                                penprov = pendpro[0].PPLineaPdteRecibir.GetValueOrDefault();
                            }
                            diferencia = pro.ProductoStockMaximo.GetValueOrDefault() - (pro.AcumuladoStockReal.GetValueOrDefault() + penprov + inc.Cantidadcesta.GetValueOrDefault());
                            if (diferencia < 0) diferencia = 0;
                        }
                        inc.Pedir = diferencia;
                    }
                }
                // Pedir is written straight to the entities, so the grid has to be reset to show
                // the new values and the unbound Total column.
                bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Applies the same stock-maximum formulas as btnstokmax, but only to the current row, and
        /// only when at least one row is selected.
        /// </summary>
        private void pedirHastaStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.bindingSource1.EndEdit();
            if (gridView1.SelectedRowsCount == 0) return;
            bool genera_virtual = false;
            object gen_virtual = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_genera_virtual", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (gen_virtual is bool) genera_virtual = (bool)gen_virtual;
            else genera_virtual = false;
            BusinessObjects.ErpVistaCestaCompra inc = (BusinessObjects.ErpVistaCestaCompra)bindingSource1.Current;
            VistaProductosConStock pro = new VistaProductosConStock();
            pro.Query.Where(pro.Query.ProductoCodigo == inc.ProductoCodigo && pro.Query.AcumuladoCodAlmacen == edtalmorigen.Text.Trim());
            if (pro.Query.Load() && pro.ProductoStockMaximo.GetValueOrDefault() > 0)
            {
                decimal diferencia = 0;
                if (!FormBase.Existe_cfg("multison.cfg"))
                {
                    if (genera_virtual)
                    {
                        diferencia = pro.ProductoStockMaximo.GetValueOrDefault() - (pro.AcumuladoStockReal.GetValueOrDefault() + pro.AcumuladoStockVirtual.GetValueOrDefault() + inc.Cantidadcesta.GetValueOrDefault());
                        if (diferencia < 0) diferencia = 0;
                    }
                    else
                    {
                        diferencia = pro.ProductoStockMaximo.GetValueOrDefault() - (pro.AcumuladoStockReal.GetValueOrDefault() + inc.Cantidadcesta.GetValueOrDefault());
                        if (diferencia < 0) diferencia = 0;
                    }
                }
                else
                {
                    decimal penprov = 0;
                    BusinessObjects.ErpPedProvLineasCollection pendpro = new ErpPedProvLineasCollection();
                    pendpro.Query.es.Top = 1;
                    pendpro.Query.Select(pendpro.Query.PPLineaPdteRecibir.Sum());
                    pendpro.Query.Where(pendpro.Query.PPLineaCodAlmacen == pro.AcumuladoCodAlmacen && pendpro.Query.PPLineaCodArticulo == pro.ProductoCodigo && pendpro.Query.PPLineaPdteRecibir != 0);
                    if (pendpro.Query.Load())
                    {
                        penprov = pendpro[0].PPLineaPdteRecibir.GetValueOrDefault();
                    }
                    diferencia = pro.ProductoStockMaximo.GetValueOrDefault() - (pro.AcumuladoStockReal.GetValueOrDefault() + penprov + inc.Cantidadcesta.GetValueOrDefault());
                    if (diferencia < 0) diferencia = 0;
                }
                inc.Pedir = diferencia;
            }
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Selects every row in the grid view, giving the statistics print all visible products.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }
    }
}
