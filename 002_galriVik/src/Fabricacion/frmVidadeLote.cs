/*
 * Shows the movement history of either a batch ("Lote") or a serial number ("Serie") in a
 * read-only grid, with details of the selected movement's delivery note below it. comboBoxMetodo
 * picks the mode, and recarga_metodo binds bindingSource1 to a new, empty collection of the
 * matching view type. The search buttons then load that collection. Each change of the current
 * grid row routes through bindingSource1_CurrentChanged on the movement type. That handler fills
 * the purchase or sales tab, and in serial mode with KeyData.Soy_Extintor also the extinguisher
 * tab. The shared fields tab_selec, id_albaran_compra, id_albaran_venta and id_extintor carry the
 * chosen tab and the document ids from that handler to the tab-change handler and the "Ir al
 * Documento" buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using galriVik.Genericas;
using TiendaComun;
using BusinessObjects;


namespace galriVik.Fabricacion
{
	public partial class frmVidadeLote : ControlFormulario.FormBase
	{
        /// <summary>
        /// Tab index the tab control is held at; tabControl1_SelectedIndexChanged snaps any choice
        /// other than tab 2 back to this value.
        /// </summary>
        int tab_selec = 0;
        /// <summary>
        /// Id of the purchase delivery note found for the current row, or 0 when none matched;
        /// button2_Click opens it.
        /// </summary>
        int id_albaran_compra = 0;
        /// <summary>
        /// Id of the sales delivery note found for the current row, or 0 when none matched;
        /// button3_Click opens it.
        /// </summary>
        int id_albaran_venta = 0;
        /// <summary>
        /// Id of the extinguisher service loaded for the current serial row; button4_Click_1 opens
        /// a window only when this is nonzero.
        /// </summary>
        int id_extintor = 0;
        /// <summary>
        /// Nonzero makes frmVidadeLote_Load start in serial mode; 0 starts in batch mode.
        /// </summary>
        int tipo = 0;
        /// <summary>
        /// Tracks whether tabExtintor is currently in tabControl1.TabPages, so it is never added or
        /// removed twice; false matches the removal done in frmVidadeLote_Load.
        /// </summary>
        bool visibleDatosExtintor = false;
        /// <summary>
        /// Serial number to search automatically once the form is shown; an empty string skips the
        /// search.
        /// </summary>
        string numserie = "";

		/// <summary>
		/// Callers pass a nonzero _tipo together with _numserie to open straight into serial mode
		/// and run that search in frmVidadeLote_Shown.
		/// </summary>
		public frmVidadeLote(int _tipo = 0, string _numserie = "")
		{
			InitializeComponent();
            tipo = _tipo;
            numserie = _numserie;
		}

        /// <summary>
        /// A call with no arguments binds to this constructor rather than the optional-parameter
        /// one, so tipo stays 0 and numserie stays "".
        /// </summary>
        public frmVidadeLote()
        {
            InitializeComponent();
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Batch search: resolves the typed batch number to a single stock entry id, then loads
        /// every movement with that IdEntrada ordered by movement date.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.edtlote.Text.Trim() == "")
            {
                MessageBox.Show("Debe introducir un número de lote");
                return;
            }
            // Returns -1 when no stock entry matches or the duplicate picker is not confirmed, and
            // the query below then runs with -1.
            int id_lote = Busca_Duplicados(this.edtlote.Text.Trim());
            erpVistaVidaLoteCollection1.QueryReset();
            erpVistaVidaLoteCollection1.Query.Where(erpVistaVidaLoteCollection1.Query.IdEntrada == id_lote);
            erpVistaVidaLoteCollection1.Query.OrderBy(erpVistaVidaLoteCollection1.Query.FecMov.Ascending);
            // Load returns false when no rows match; the grid is refreshed either way, so it shows
            // the empty result.
            if (!erpVistaVidaLoteCollection1.Query.Load())
            {
                MessageBox.Show("No hay movimientos para el número de lote seleccionado");
            }
            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Fires whenever the grid's current row changes, including when the data source is
        /// replaced. The cast follows the combo mode, so the bound collection must match
        /// comboBoxMetodo.SelectedIndex. TMovi "1" loads purchase data and "2" loads sales data.
        /// Any other value only moves the selection to tab 3. When there is no current row in
        /// either mode, both detail tabs are cleared.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            ErpVistaVidaLote selec = null;
            ErpVistaVidaSerie sSelec = null;
            if (comboBoxMetodo.SelectedIndex == 0)
                selec = (ErpVistaVidaLote) bindingSource1.Current;
            else sSelec = (ErpVistaVidaSerie) bindingSource1.Current;
            if (selec != null)
            {
                switch (selec.TMovi)
                {
                    case "1":
                        Carga_datos_Alb_Proveedor(selec);
                        tab_selec = 0;
                        tabControl1.SelectedIndex = 0;
                        // Only batch mode toggles the "Ir al Documento" buttons; serial mode
                        // leaves their visibility as it was.
                        button2.Visible = true;
                        button3.Visible = false;
                        break;
                    case "2":
                        Carga_Datos_Alb_Cliente(selec);
                        tab_selec = 1;
                        tabControl1.SelectedIndex = 1;
                        button2.Visible = false;
                        button3.Visible = true;
                        break;
                    default:
                        tab_selec = 3;
                        tabControl1.SelectedIndex = 3;
                        button2.Visible = false;
                        button3.Visible = false;
                        break;
                }
            }
            else
            {
                if (sSelec != null)
                {
                    switch (sSelec.TMovi)
                    {
                        case "1":
                            Carga_datos_Alb_Proveedor_serie(sSelec);
                            tab_selec = 0;
                            tabControl1.SelectedIndex = 0;
                            break;
                        case "2":
                            Carga_Datos_Alb_Cliente_serie(sSelec);
                            tab_selec = 1;
                            tabControl1.SelectedIndex = 1;
                            break;
                        default:
                            tab_selec = 3;
                            tabControl1.SelectedIndex = 3;
                            break;
                    }
                    // For extinguisher installs, the article code is looked up to get the product
                    // id. CustomObtenerServicioExtintor then searches for a service matching that
                    // serial and product. Its result drives the extinguisher tab.
                    if (KeyData.Soy_Extintor)
                    {
                        ErpServicios servs = new ErpServicios();
                        ErpProducto prod = new ErpProducto();
                        prod.Query.Where(prod.Query.ProductoCodigo == sSelec.Articulo);
                        prod.Query.Load();
                        if (servs.CustomObtenerServicioExtintor(sSelec.NumSerie, prod.ProductoId.Value))
                        {
                            // When the movement had no purchase or sales note (tab 3), the
                            // extinguisher tab is shown instead; otherwise the document tab keeps
                            // the focus.
                            if (tab_selec == 3)
                            {
                                 tabControl1.SelectedIndex = 2;
                                 tab_selec = 2;
                            }
                            Carga_Datos_Extintor(servs);
                        }
                        else
                            reinicia_Extintor();
                    }
                }
                else
                {
                    reinicia_TabControl();
                    reinicia_Extintor();
                }
            }
        }

        /// <summary>
        /// Clears both delivery note tabs and their ids, so the document buttons no longer point at
        /// a previous row.
        /// </summary>
        private void reinicia_TabControl() 
        {
            lblalbaranproveedor.Text = "";
            lblproveedor.Text = "";
            lblfechaalbprov.Text = "";
            lblalmacenentrada.Text = "";
            lblcantentrada.Text = "";
            id_albaran_compra = 0;
            lblalbarancliente.Text = "";
            lblcliente.Text = "";
            lblfechaalbaran.Text = "";
            lblalmacensalida.Text = "";
            lblcantsalida.Text = "";
            lblcantsalidalinea.Text = "";
            id_albaran_venta = 0;
            tab_selec = 3;
            tabControl1.SelectedIndex = 3;
            
        }

        /// <summary>
        /// Clears the extinguisher tab; id_extintor = 0 also makes button4_Click_1 do nothing.
        /// </summary>
        private void reinicia_Extintor() 
        {
            labelModelo.Text = "";
            labelfabricante.Text = "";
            labelFechaFabrica.Text = "";
            labelpropietario.Text = "";
            labelcontclt.Text = "";
            labelultimarev.Text = "";
            id_extintor = 0;
        }


        /// <summary>
        /// Documento is expected as "number/series". For example, "150/B" with Ejercicio 5 gives
        /// d[0]="150" and d[1]="B". The note is then looked up by series B, number 150 and exercise
        /// 5, and shown as "B-150/5". A Documento without '/' makes d[1] throw.
        /// </summary>
        private void Carga_datos_Alb_Proveedor(ErpVistaVidaLote selec) 
        {
            string[] d = selec.Documento.Split('/');
            ErpAlbaranProveedor query = new ErpAlbaranProveedor();
            query.Query.Where(query.Query.AlbProveedorSerie == d[1] & query.Query.AlbProveedorNum == d[0] && query.Query.AlbProveedorEjercicio == selec.Ejercicio);
            if(query.Query.Load())
            {
                lblalbaranproveedor.Text = d[1] + "-" + d[0] + "/" + selec.Ejercicio;
                lblproveedor.Text = ProveedorCN.ProveedorToString(query.AlbProveedorCodProveedor);
                lblfechaalbprov.Text = query.AlbProveedorFecha.Value.ToLongDateString();
                lblalmacenentrada.Text = AlmacenCN.AlmacenToString(selec.Almacen);
                // In batch mode the batch total goes to the "Cantidad Lote" label and the
                // movement's own entry quantity to "Cantidad Línea".
                lblcantentrada.Text = selec.CantLote.Value.ToString();
                lblcantentlinea.Text = selec.CantEntrada.Value.ToString();
                id_albaran_compra = query.AlbProveedorId.Value;
            }
            else
                id_albaran_compra = 0;
            query = null;
        }

        /// <summary>
        /// Same lookup as the batch version, but it fills only lblcantentrada, which recarga_metodo
        /// hides in serial mode.
        /// </summary>
        private void Carga_datos_Alb_Proveedor_serie(ErpVistaVidaSerie selec)
        {
            string[] d = selec.Documento.Split('/');
            ErpAlbaranProveedor query = new ErpAlbaranProveedor();
            query.Query.Where(query.Query.AlbProveedorSerie == d[1] & query.Query.AlbProveedorNum == d[0] && query.Query.AlbProveedorEjercicio == selec.Ejercicio);
            if (query.Query.Load())
            {
                lblalbaranproveedor.Text = d[1] + "-" + d[0] + "/" + selec.Ejercicio;
                lblproveedor.Text = ProveedorCN.ProveedorToString(query.AlbProveedorCodProveedor);
                lblfechaalbprov.Text = query.AlbProveedorFecha.Value.ToLongDateString();
                lblalmacenentrada.Text = AlmacenCN.AlmacenToString(selec.Almacen);
                lblcantentrada.Text = selec.CantEntrada.Value.ToString();
                id_albaran_compra = query.AlbProveedorId.Value;
            }
            else
                id_albaran_compra = 0;
            query = null;
        }


        /// <summary>
        /// Sales counterpart of Carga_datos_Alb_Proveedor, with the same "number/series" split of
        /// Documento and the same label format. It stores the customer note id for button3_Click.
        /// </summary>
        private void Carga_Datos_Alb_Cliente(ErpVistaVidaLote selec) 
        {
            string[] d = selec.Documento.Split('/');
            ErpAlbaranCliente query = new ErpAlbaranCliente();
            query.Query.Where(query.Query.AlbaranClienteSerie == d[1] & query.Query.AlbaranClienteNum == d[0] && query.Query.AlbaranClienteEjercicio == selec.Ejercicio);
            if (query.Query.Load())
            {
                lblalbarancliente.Text = d[1] + "-" + d[0] + "/" + selec.Ejercicio;
                lblcliente.Text = ClienteCN.ClienteToString(query.AlbaranClienteCodCliente);
                lblfechaalbaran.Text = query.AlbaranClienteFecha.Value.ToLongDateString();
                lblalmacensalida.Text = AlmacenCN.AlmacenToString(selec.Almacen);
                lblcantsalida.Text = selec.CantLote.Value.ToString();
                lblcantsalidalinea.Text = selec.CantSalida.Value.ToString();
                id_albaran_venta = query.AlbaranClienteId.Value;
            }
            else
                id_albaran_venta = 0;
        }


        /// <summary>
        /// Any exception, including a Documento with no '/', is caught and ignored. The sales
        /// labels and id_albaran_venta then keep their previous values.
        /// </summary>
        private void Carga_Datos_Alb_Cliente_serie(ErpVistaVidaSerie selec)
        {
            try
            {
                string[] d = selec.Documento.Split('/');
                ErpAlbaranCliente query = new ErpAlbaranCliente();
                query.Query.Where(query.Query.AlbaranClienteSerie == d[1] & query.Query.AlbaranClienteNum == d[0] && query.Query.AlbaranClienteEjercicio == selec.Ejercicio);
                if (query.Query.Load())
                {
                    lblalbarancliente.Text = d[1] + "-" + d[0] + "/" + selec.Ejercicio;
                    lblcliente.Text = ClienteCN.ClienteToString(query.AlbaranClienteCodCliente);
                    lblfechaalbaran.Text = query.AlbaranClienteFecha.Value.ToLongDateString();
                    lblalmacensalida.Text = AlmacenCN.AlmacenToString(selec.Almacen);
                    lblcantsalidalinea.Text = selec.CantSalida.Value.ToString();
                    id_albaran_venta = query.AlbaranClienteId.Value;
                }
                else
                    id_albaran_venta = 0;
            }
            catch 
            {
            
            }
        }

        /// <summary>
        /// Fills the extinguisher tab from a loaded service record. ServicioFk gives the model
        /// description and ClienteFk the contract customer; both are read with .Value and so must
        /// be set. Manufacturer, owner and last revision are optional and show blank when missing.
        /// FechaFabricacion is also read with .Value.
        /// </summary>
        private void Carga_Datos_Extintor(ErpServicios servicio) 
        {
            ErpMaestroServicios maeserv = new ErpMaestroServicios();
            maeserv.LoadByPrimaryKey(servicio.ServicioFk.Value);
            ErpAux2 aux = new ErpAux2();
            if (servicio.FabricanteFk.HasValue)
            {
                aux.LoadByPrimaryKey(servicio.FabricanteFk.Value);
                labelfabricante.Text = aux.Descripcion;
            }
            else
                labelfabricante.Text = "";
            labelModelo.Text = maeserv.Descripcion;
            labelFechaFabrica.Text = servicio.FechaFabricacion.Value.ToShortDateString();
            ErpCliente cliente = new ErpCliente();
            if (servicio.PropietarioFk.HasValue)
            {
                cliente.LoadByPrimaryKey(servicio.PropietarioFk.Value);
                labelpropietario.Text = cliente.ClienteNombre;
            }
            else
                labelpropietario.Text = "";
            ErpCliente cliente2 = new ErpCliente();
            cliente2.LoadByPrimaryKey(servicio.ClienteFk.Value);
            labelcontclt.Text = cliente2.ClienteNombre;
            if (servicio.FechaUltimaRevision.HasValue)
                labelultimarev.Text = servicio.FechaUltimaRevision.Value.ToShortDateString();
            else
            labelultimarev.Text = "";
            // Stored so button4_Click_1 can open the contracts window for this service.
            id_extintor = servicio.Id.Value;
        }

        private void tabControl1_EnabledChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user freely view only the extinguisher tab (index 2). Any other selection is
        /// forced back to tab_selec, so the document tab stays tied to the current row. The
        /// reassignment re-raises this event once, and then the index already equals tab_selec.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(tabControl1.SelectedIndex != 2)
            {
                tabControl1.SelectedIndex = tab_selec;
            }
        }

        /// <summary>
        /// Loads the purchase note dataset for id_albaran_compra and opens its first header row in
        /// a modal window.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            TiendaDatos.AlbaranProvDS _dataset = new TiendaDatos.AlbaranProvDS();
            AlbaranProveedorCN.CargarAlbaran(_dataset, this.id_albaran_compra);
            galriVik.AlbaranProveedor.frmDatosAlbProv frm;
            frm = new galriVik.AlbaranProveedor.frmDatosAlbProv(_dataset.ERP_ALBARAN_PROVEEDOR[0]);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Opens the sales note window for id_albaran_venta modally and disposes it afterwards.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            galriVik.AlbaranCliente.frmDatosAlbaran frm;
            frm = new galriVik.AlbaranCliente.frmDatosAlbaran(this.id_albaran_venta );
            frm.ShowDialog();
            frm.Dispose();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Fills the saved-layout menu and applies the default layout. It removes the extinguisher
        /// tab so recarga_metodo can add it back only when needed, then selects the mode.
        /// </summary>
        private void frmVidadeLote_Load(object sender, EventArgs e)
        {
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, this.listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            tabControl1.TabPages.Remove(tabExtintor);
            if (tipo != 0)
            {
                // Changing SelectedIndex raises comboBoxMetodo_SelectedIndexChanged, which runs
                // recarga_metodo for serial mode.
                comboBoxMetodo.SelectedIndex = 1;
            }
            else
            {
                comboBoxMetodo.SelectedIndex = 0;
                recarga_metodo();
            }
        }
        /// <summary>
        /// Each menu item's Tag holds a grid configuration id. A non-null Tag unchecks every item.
        /// A non-empty Tag then restores the stored XML layout into gridView1 and checks the chosen
        /// item.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem ts = (ToolStripMenuItem)sender;
            if (ts.Tag != null)
            {
                foreach (ToolStripMenuItem t in listaConfiguraciones.DropDownItems)
                {
                    t.Checked = false;
                }
                if (ts.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA ad = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS tabla = new TiendaDatos.UsuarioDS();
                    ad.FillByLogin(tabla.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS conf = new TiendaDatos.ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(conf, int.Parse(ts.Tag.ToString()));
                    // The layout is read from the first row of the configuration table as a byte
                    // array.
                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream((byte[])(conf.ERP_CONFIGURACION_REJILLA.Rows[0][conf.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]));
                    this.gridView1.RestoreLayoutFromStream(memoryStream);
                    ErpConfiguracionRejilla vistaConf = new ErpConfiguracionRejilla();
                    if (vistaConf.LoadByPrimaryKey(int.Parse(ts.Tag.ToString())))
                    {
                        // The single stored row value sets both the row height and the footer
                        // height.
                        if (vistaConf.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = vistaConf.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = vistaConf.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    ts.Checked = true;
                }

            }
        }

        /// <summary>
        /// Saves the current grid layout through Funciones_Estandar and rebuilds the menu with the
        /// same click handler, so new entries can be loaded too.
        /// </summary>
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }

        private void bSelector_Click(object sender, EventArgs e)
        {

            // Opens the DevExpress column chooser, where hidden columns can be added back.
            gridView1.ShowCustomization();
        }

        private void btninserta_Click(object sender, EventArgs e)
        {

        }

        private void btnelimina_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every mode change rebinds the grid to an empty collection and clears both search boxes.
        /// </summary>
        private void comboBoxMetodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            recarga_metodo();
        }


        /// <summary>
        /// Switches the form between serial mode (index 1) and batch mode. It creates a fresh
        /// collection, binds it to bindingSource1, sets which columns and quantity labels show,
        /// swaps the search panels and adds or removes the extinguisher tab. The grid stays empty
        /// until a search loads data.
        /// </summary>
        private void recarga_metodo() 
        {
            if (comboBoxMetodo.SelectedIndex == 1)
            {
                //serie
                ErpVistaVidaSerieCollection datos = new ErpVistaVidaSerieCollection();
                colUbicacion.Visible = false;
                ColCantLote.Visible = false;
                ColCantLinea.Visible = false;
                ColFechaCad.Visible = false;
                ColNum.FieldName = "NumSerie";
                ColNum.Caption = "Num Serie";
                // The old collection's query is reset before the field is replaced, and later
                // searches then run on the new, bound collection.
                erpVistaVidaSerieCollection1.QueryReset();
                erpVistaVidaSerieCollection1 = datos;
                bindingSource1.DataSource = erpVistaVidaSerieCollection1;
                gridControl1.RefreshDataSource();
                panelSerie.Visible = true;
                panelLote.Visible = false;
                edtlote.Text = "";
                editserie.Text = "";
                this.labelcantlinea.Visible = false;
                this.labelcantlineaventa.Visible = false;
                this.lblcantentlinea.Visible = false;
                this.lblcantsalidalinea.Visible = false;
                this.labelcantlote.Visible = false;
                this.labelcantloteventa.Visible = false;
                this.lblcantentrada.Visible = false;
                this.lblcantsalida.Visible = false;
                // The extinguisher tab is present only in serial mode on extinguisher installs;
                // visibleDatosExtintor keeps the insert or remove from repeating.
                if (!KeyData.Soy_Extintor)
                {
                    if (visibleDatosExtintor)
                    {
                        tabControl1.TabPages.Remove(tabExtintor);
                        visibleDatosExtintor = false;
                    }
                }
                else 
                {
                    if (!visibleDatosExtintor)
                    {
                        // Inserted at index 2 so it follows the purchase and sales tabs, which is
                        // the index tabControl1_SelectedIndexChanged leaves free.
                        tabControl1.TabPages.Insert(2,tabExtintor);
                        visibleDatosExtintor = true;
                    }
                }
            }
            else 
            { 
            //lote
                ErpVistaVidaLoteCollection datos = new ErpVistaVidaLoteCollection();
                colUbicacion.Visible = true;
                ColCantLote.Visible = true;
                ColCantLinea.Visible = true;
                ColFechaCad.Visible = true;
                ColNum.FieldName = "NumSerie";
                ColNum.Caption = "Num Serie";
                erpVistaVidaLoteCollection1.QueryReset();
                erpVistaVidaLoteCollection1 = datos;
                bindingSource1.DataSource = erpVistaVidaLoteCollection1;
                gridControl1.RefreshDataSource();
                panelSerie.Visible = false;
                panelLote.Visible = true;
                edtlote.Text = "";
                editserie.Text = "";
                this.labelcantlinea.Visible = true;
                this.labelcantlineaventa.Visible = true;
                this.lblcantentlinea.Visible = true;
                this.lblcantsalidalinea.Visible = true;
                this.labelcantlote.Visible = true;
                this.labelcantloteventa.Visible = true;
                this.lblcantentrada.Visible = true;
                this.lblcantsalida.Visible = true;
                if (visibleDatosExtintor)
                {
                    tabControl1.TabPages.Remove(tabExtintor);
                    visibleDatosExtintor = false;
                }
            }
        }

        /// <summary>
        /// Opens the contracts window for the extinguisher service loaded by Carga_Datos_Extintor;
        /// it does nothing until one has been loaded.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            if (id_extintor != 0)
            {
                galriVik.Servicios.FrmContratos frm = new galriVik.Servicios.FrmContratos(id_extintor, -1, false, 0);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Serial search: loads every movement whose serial number equals the trimmed text, ordered
        /// by movement id. The grid is refreshed even when nothing matches.
        /// </summary>
        private void btnSerie_Click(object sender, EventArgs e)
        {
            if (this.editserie.Text.Trim() == "")
            {
                MessageBox.Show("Debe introducir un número de serie");
                return;
            }
            erpVistaVidaSerieCollection1.QueryReset();
            erpVistaVidaSerieCollection1.Query.Where(erpVistaVidaSerieCollection1.Query.NumSerie == this.editserie.Text.Trim());
            erpVistaVidaSerieCollection1.Query.OrderBy(erpVistaVidaSerieCollection1.Query.MovId.Ascending);
            if (!erpVistaVidaSerieCollection1.Query.Load())
            {
                MessageBox.Show("No hay movimientos para el número de serie seleccionado");
            }
            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Runs after Load, so the mode and the bound collection are already set before the search
        /// starts. A nonempty numserie is typed into the serial box and searched as if the button
        /// were pressed.
        /// </summary>
        private void frmVidadeLote_Shown(object sender, EventArgs e)
        {
            if (numserie != "")
            {
                editserie.Text = numserie;
                this.btnSerie_Click(sender, new EventArgs());
            }
        }
        /// <summary>
        /// Este procedimiento comprueba si existen lotes desdoblados y permite elegir cuál mostrar 
        /// </summary>
        private int Busca_Duplicados(string lote) 
        {
            // Stays -1 unless one stock entry is found or picked.
            int nEntrada = -1;
            ErpVistaStockLotesCollection entradas = new ErpVistaStockLotesCollection();
            entradas.Query.Where(entradas.Query.NumLote == lote);
            if (entradas.Query.Load())
            {
                // A single match is used directly; several matches (a split batch) open
                // frmLotesDuplicados so the user picks the entry.
                if (entradas.Count == 1)
                {
                    nEntrada = entradas[0].IDEntrada.Value;
                }
                else
                {
                    galriVik.GestLotes.frmLotesDuplicados frm;
                    frm = new galriVik.GestLotes.frmLotesDuplicados(entradas);
                    frm.ShowDialog();
                    frm.Dispose();
                    // Only an OK result takes the picked entry id; closing the picker any other
                    // way returns -1.
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        nEntrada = frm.idEntrada;
                    }
                }
            }
            return nEntrada;
        }

        /// <summary>
        /// Exports the grid's current contents to a spreadsheet through FuncionesComponentes.
        /// </summary>
        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }

        private void tabcompra_Click(object sender, EventArgs e)
        {

        }

        private void lblcantentlinea_Click(object sender, EventArgs e)
        {

        }
    }
}
