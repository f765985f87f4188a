/*
 * Builds the current user's rows in a temporary load sheet (ErpTmpHojaCarga) from the
 * presupuestos, pedidos, albaranes or facturas whose ids the caller passes. With document type -1
 * it lists only a route's stops. bGenerar_Click deletes the user's earlier rows and then calls
 * Genera_Hoja_Carga. That method loads document headers and lines under shared column aliases and
 * hands them to one fill method, chosen by the selected route, the route's Tipo and the two check
 * boxes. Each fill method appends to the shared Hoja_Carga collection and saves it. frmHojaCarga
 * then shows the result together with no_existen, a list of customers left out of the route.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using TiendaNegocioAlmacen;
using TiendaNegocio;
using BusinessObjects;
using EntitySpaces.Core;



namespace galriVik.Rutas
{
    /// <summary>
    /// Gets lblTitulo, gradientPanel1, pannel3, Titulo and _cambiatitulo from
    /// ControlFormulario.FormBase. InitializeComponent places this form's own controls inside
    /// gradientPanel1 and adds none of its own containers.
    /// </summary>
    public class FrmSelRuta : ControlFormulario.FormBase
    {
        private Label label2;
        private Label label1;
        private ComboBox cmbrutas;
        /// <summary>
        /// Serves only as a toolbar for the Generar and Salir buttons. InitializeComponent sets
        /// every navigation item of this BindingNavigator to null, so it never navigates a binding
        /// source.
        /// </summary>
        private BindingNavigator ERP_OBRAS_BindingNavigator;
        private ToolStripButton bGenerar;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton bSalir;
        /// <summary>
        /// When checked, each document gives one sheet row per document line, with article code,
        /// quantity and description, instead of a single row. FrmSelRuta_Load disables it when a
        /// route is preset.
        /// </summary>
        private CheckBox chkdesglose;
        private ProgressBar progreso;
        /// <summary>
        /// When checked, each document's route comes from the customer's own route detail rather
        /// than from the combo. chkCargaTodas_CheckedChanged disables the combo while it is
        /// checked.
        /// </summary>
        private CheckBox chkCargaTodas;
        /// <summary>
        /// Route ids kept index-aligned with cmbrutas.Items, so lrutas[cmbrutas.SelectedIndex]
        /// gives the chosen RutaId. Index 0 holds -1 for the "Sin Seleccionar Ruta" entry, and
        /// Genera_Hoja_Carga treats -1 as "no route".
        /// </summary>
        private List<int> lrutas = new List<int>();
        /// <summary>
        /// Customer descriptions passed to frmHojaCarga. comprueba_No_Existen,
        /// comprueba_No_Existen_Pob and Rellena_Temporal_Todas replace it.
        /// Rellena_Temporal_Sin_Ruta and Carga_Detalle_Ruta leave it as it was, which is initially
        /// an empty list.
        /// </summary>
        private List<String> no_existen = new List<String>();
        /// <summary>
        /// Document kind, as mapped in Genera_Hoja_Carga and bGenerar_Click: 0 presupuestos, 1
        /// pedidos de clientes, 2 albaranes, 3 facturas, and -1 route detail only. Any other value
        /// makes Genera_Hoja_Carga add nothing and leaves the header text's document word empty.
        /// </summary>
        private int tipo_doc = 0;
        /// <summary>
        /// Preset route id. -1 means the user picks the route; any other value makes
        /// FrmSelRuta_Load select that route and lock the combo.
        /// </summary>
        private int idruta = -1;
        /// <summary>
        /// Document ids separated by ';'. For example "12;15;40" is split into {"12","15","40"} and
        /// used both for header ids and for the lines' foreign keys. An empty string splits into a
        /// single empty element.
        /// </summary>
        private String Ldocs = "";
        /// <summary>
        /// One collection for the form's lifetime. bGenerar_Click reloads it with the current
        /// user's rows and deletes them, then every fill method calls AddNew on it and Saves it, so
        /// it always carries this user's new sheet.
        /// </summary>
        ErpTmpHojaCargaCollection Hoja_Carga = new ErpTmpHojaCargaCollection();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmSelRuta(int _tipo_doc, String _Ldocs , int _idruta = -1)
        {
            // Controls must exist before the load handler runs. _tipo_doc selects the document
            // kind, _Ldocs the ';'-separated ids, and _idruta an optional route to preselect and
            // lock.
            InitializeComponent();
            tipo_doc = _tipo_doc;
            Ldocs = _Ldocs;
            idruta = _idruta;
        }
        /// <summary>
        /// Runs when the form loads: it fills the route combo, then applies the preset route if one
        /// was passed.
        /// </summary>
        private void FrmSelRuta_Load(object sender, EventArgs e)
        {
            Carga_Rutas();

            // With a preset route the combo and the desglose box are locked. If the id is not in
            // lrutas, IndexOf returns -1 and the combo stays on the placeholder, still disabled.
            if (idruta != -1)
            {
                int i = lrutas.IndexOf(idruta);
                if (i != -1) cmbrutas.SelectedIndex = i;
                cmbrutas.Enabled = false;
                chkdesglose.Enabled = false;


            }
        }

        /// <summary>
        /// Rebuilds cmbrutas and lrutas together so that a combo index always maps to the route id
        /// at the same position in lrutas.
        /// </summary>
        private void Carga_Rutas()
        {
            ErpRutasCollection trutas = new ErpRutasCollection();
            trutas.LoadAll();
            cmbrutas.Items.Clear();
            lrutas.Clear();
            // The placeholder is added first and paired with -1, so real routes start at index 1
            // in both lists.
            cmbrutas.Items.Add("Sin Seleccionar Ruta");
            lrutas.Add(-1);
            foreach (ErpRutas rutas in trutas)
            {
                // GetValueOrDefault turns a null RutaId into 0, which keeps the two lists the same
                // length.
                lrutas.Add(rutas.RutaId.GetValueOrDefault());
                cmbrutas.Items.Add(rutas.RutaNombre);
            }
            if (cmbrutas.Items.Count > 0) cmbrutas.SelectedIndex = 0;
            else bGenerar.Enabled = false;
        }

        /// <summary>
        /// Loads the chosen documents and routes them to a fill method. Each case selects its
        /// table's columns under the same aliases (iddoc, fecha, cliente, delega, serie, numero,
        /// ejercicio, importe) and its lines as articulo, desc, cantidad, idcab. This lets the fill
        /// methods read any document kind through GetColumn by alias and match a line to its header
        /// by idcab = iddoc using in-memory Filter.
        /// </summary>
        private void Genera_Hoja_Carga()
        {
            switch (tipo_doc)
            {
                case 0:
                    ErpPresupuestoCollection cp = new ErpPresupuestoCollection();
                    cp.Query.Select(cp.Query.PresupuestoId.As("iddoc"), cp.Query.PresupuestoFecha.As("fecha"), cp.Query.PresupuestoCodCliente.As("cliente"), cp.Query.PresupuestoIdDelegacion.As("delega"), cp.Query.PresupuestoSerie.As("serie"), cp.Query.PresupuestoNum.As("numero"), cp.Query.PresupuestoEjercicio.As("ejercicio"), cp.Query.PresupuestoImporte.As("importe"));
                    // Headers and lines are both restricted by the same split id list, so only
                    // lines of the chosen documents are loaded.
                    cp.Query.Where(cp.Query.PresupuestoId.In(Ldocs.Split(';')));
                    cp.Query.Load();
                    ErpPresupuestoLineasCollection dp = new ErpPresupuestoLineasCollection();
                    dp.Query.Select(dp.Query.PresLineaCodArticulo.As("articulo"), dp.Query.PreslineaProdDescripcion.As("desc"), dp.Query.PresLineaCantidad.As("cantidad"), dp.Query.PresLineaPresupuestoFk.As("idcab"));
                    dp.Query.Where(dp.Query.PresLineaPresupuestoFk.In(Ldocs.Split(';')));
                    dp.Query.Load();
                    // For presupuestos the placeholder route always leads to
                    // Rellena_Temporal_Sin_Ruta; chkCargaTodas is not looked at here.
                    if (lrutas[cmbrutas.SelectedIndex] == -1 )
                        Rellena_Temporal_Sin_Ruta(cp, dp , "Presup. :");
                    else 
                        Rellena_Temporal(cp, dp, lrutas[cmbrutas.SelectedIndex], "Presup. :");
                    break;
                case 1:
                    ErpPedidoClienteCollection pc = new ErpPedidoClienteCollection();
                    pc.Query.Select(pc.Query.PedidoClienteId.As("iddoc"), pc.Query.PedidoClienteFecha.As("fecha"), pc.Query.PedidoClienteCodCliente.As("cliente"), pc.Query.PedidoClienteIdDelegacion.As("delega"), pc.Query.PedidoClienteSerie.As("serie"), pc.Query.PedidoClienteNum.As("numero"), pc.Query.PedidoClienteEjercicio.As("ejercicio"), pc.Query.PedidoClienteImporte.As("importe"));
                    pc.Query.Where(pc.Query.PedidoClienteId.In(Ldocs.Split(';')));
                    pc.Query.Load();
                    ErpPedidoClienteLineasCollection dpc = new ErpPedidoClienteLineasCollection();
                    dpc.Query.Select(dpc.Query.PedCliLineaCodArticulo.As("articulo"), dpc.Query.PedCliLineaProdDescripcion.As("desc"), dpc.Query.PedCliLineaCantidad.As("cantidad"), dpc.Query.PedCliLineaPedidoFk.As("idcab"));
                    dpc.Query.Where(dpc.Query.PedCliLineaPedidoFk.In(Ldocs.Split(';')));
                    dpc.Query.Load();
                    // For pedidos, a checked chkCargaTodas sends the documents to Rellena_Temporal
                    // even with the placeholder selected. That method then goes to
                    // Rellena_Temporal_Todas without using the -1 route id.
                    if (lrutas[cmbrutas.SelectedIndex] == -1 && !chkCargaTodas.Checked)
                        Rellena_Temporal_Sin_Ruta(pc, dpc, "Pedido :");
                    else
                    {
                        Rellena_Temporal(pc, dpc, lrutas[cmbrutas.SelectedIndex], "Pedido :");
                    }
                    break;
                case 2:
                    ErpAlbaranClienteCollection ac = new ErpAlbaranClienteCollection();
                    ac.Query.Select(ac.Query.AlbaranClienteId.As("iddoc"), ac.Query.AlbaranClienteFecha.As("fecha"), ac.Query.AlbaranClienteCodCliente.As("cliente"), ac.Query.AlbaranClienteIdDelegacion.As("delega"), ac.Query.AlbaranClienteSerie.As("serie"), ac.Query.AlbaranClienteNum.As("numero"), ac.Query.AlbaranClienteEjercicio.As("ejercicio"), ac.Query.AlbaranClienteImporte.As("importe"));
                    ac.Query.Where(ac.Query.AlbaranClienteId.In(Ldocs.Split(';')));
                    ac.Query.Load();
                    ErpAlbaranClienteLineasCollection dac = new ErpAlbaranClienteLineasCollection();
                    dac.Query.Select(dac.Query.AlbCliLineaCodArticulo.As("articulo"), dac.Query.AlbCliLineaProdDescripcion.As("desc"), dac.Query.AlbCliLineaCantidad.As("cantidad"), dac.Query.AlbCliLineaAlbaranFk.As("idcab"));
                    dac.Query.Where(dac.Query.AlbCliLineaAlbaranFk.In(Ldocs.Split(';')));
                    dac.Query.Load();
                    // Albaranes follow the same rule as pedidos: without a route and without
                    // chkCargaTodas, rows are filled in document order with no route.
                    if (lrutas[cmbrutas.SelectedIndex] == -1 && !chkCargaTodas.Checked)
                        Rellena_Temporal_Sin_Ruta(ac, dac , "Albarán :");
                    else
                        Rellena_Temporal(ac, dac, lrutas[cmbrutas.SelectedIndex], "Albarán :");
                    break;
                case 3:
                    ErpFacturasEmitidasCollection fc = new ErpFacturasEmitidasCollection();
                    fc.Query.Select(fc.Query.IdFactura.As("iddoc"), fc.Query.FechaFactura.As("fecha"), fc.Query.CodCliente.As("cliente"), fc.Query.IdDelegacion.As("delega"), fc.Query.SerieFactura.As("serie"), fc.Query.NumeroFactura.As("numero"), fc.Query.EjercicioFactura.As("ejercicio"), fc.Query.TotalCobrar.As("importe"));
                    fc.Query.Where(fc.Query.IdFactura.In(Ldocs.Split(';')));
                    fc.Query.Load();
                    ErpFacturasEmitidasLineasCollection fdc = new ErpFacturasEmitidasLineasCollection();
                    fdc.Query.Select(fdc.Query.CodArticulo.As("articulo"), fdc.Query.Descripcion.As("desc"), fdc.Query.Cantidad.As("cantidad"), fdc.Query.IdCabeceraFk.As("idcab"));
                    fdc.Query.Where(fdc.Query.IdCabeceraFk.In(Ldocs.Split(';')));
                    fdc.Query.Load();
                    // For facturas, as for presupuestos, only the selected route decides; the
                    // placeholder always leads to Rellena_Temporal_Sin_Ruta.
                    if (lrutas[cmbrutas.SelectedIndex] == -1)
                        Rellena_Temporal_Sin_Ruta(fc, fdc , "Factura :");
                    else
                        Rellena_Temporal(fc, fdc, lrutas[cmbrutas.SelectedIndex], "Factura :");
                    break;
            }
        }

        /// <summary>
        /// Fills the sheet for one route. With chkCargaTodas checked it hands over to
        /// Rellena_Temporal_Todas. Otherwise it loads the route and, if its Tipo is 1, uses
        /// locality matching. Any other Tipo walks the route's customer stops in order and writes
        /// rows for each stop's documents.
        /// </summary>
        private void Rellena_Temporal(esEntityCollection cabeceras, esEntityCollection Detalles, int IdRuta , String documento)
        {
            if (chkCargaTodas.Checked)
            {
                Rellena_Temporal_Todas(cabeceras, Detalles, documento);
            }
            else
            {
                ErpRutas r = new ErpRutas();
                r.Query.Where(r.Query.RutaId.Equal(IdRuta)).Load();


                // Tipo 1 marks a locality route. A null Tipo counts as 0 through
                // GetValueOrDefault(0) and takes the customer-stop path.
                if (r.Tipo.GetValueOrDefault(0) == 1)
                {
                    Rellena_Temporal_Poblacion(cabeceras, Detalles, IdRuta, documento);

                }
                else
                {

                    ErpCliente c = new ErpCliente();
                    ErpDetalleRutaCollection dr = new ErpDetalleRutaCollection();
                    dr.Query.Where(dr.Query.RutadetalleRutaFk.Equal(IdRuta));
                    // Sorting by RutadetalleOrden makes rows and their Orden numbers follow the
                    // route's stop order.
                    dr.Query.OrderBy(dr.Query.RutadetalleOrden.Ascending);

                    // If the route has no detail rows, nothing is added or saved and no_existen
                    // keeps its earlier value.
                    if (dr.Query.Load())
                    {
                        Int32 orden = 1;
                        progreso.Value = 0;
                        progreso.Maximum = dr.Count;
                        foreach (ErpDetalleRuta droc in dr)
                        {
                            // DoEvents lets the form repaint the progress bar during this long
                            // loop on the UI thread.
                            Application.DoEvents();
                            c.QueryReset();
                            // The same ErpCliente is reused, so QueryReset runs before each load.
                            // RutadetalleClienteFk.Value throws if a stop has no customer.
                            if (c.LoadByPrimaryKey(droc.RutadetalleClienteFk.Value))
                            {


                                // The customer code goes unquoted into the filter. A stop without
                                // a delegation matches all of that customer's documents whatever
                                // their delega. A stop with one matches only documents whose
                                // delega equals it.
                                if (droc.RutadetalleDelegacionFk.GetValueOrDefault(0) == 0)
                                    cabeceras.Filter = "cliente=" + c.ClienteCodigo;
                                else
                                    cabeceras.Filter = "cliente=" + c.ClienteCodigo + " and delega=" + droc.RutadetalleDelegacionFk.GetValueOrDefault().ToString();

                                // Orden advances only for stops that matched at least one
                                // document. For example, stops A (2 documents), B (none) and C (1
                                // document) give A's rows Orden 1 and C's row Orden 2.
                                if (cabeceras.Count > 0)
                                {
                                    foreach (esEntity ent in cabeceras)
                                    {
                                        Application.DoEvents();
                                        String calle = "";
                                        String Localidad = "";
                                        String Provincia = "";
                                        String Cpostal = "";
                                        // A stop without a delegation uses the customer's shipping
                                        // address. If ClienteLocalidadEnv holds a code it is
                                        // resolved through ObtenerLocalidad; otherwise the
                                        // free-text ClienteOLocalidadEnv is used.
                                        if (droc.RutadetalleDelegacionFk.GetValueOrDefault(0) == 0)
                                        {
                                            calle = c.ClienteCalleEnv;
                                            if (c.ClienteLocalidadEnv.Trim() != "")
                                                Localidad = DBHelperBusiness.ObtenerLocalidad(c.ClienteLocalidadEnv);
                                            else Localidad = c.ClienteOLocalidadEnv;
                                            Provincia = DBHelperBusiness.ObtenerProvincia(c.ClienteProvEnvio);
                                            Cpostal = c.ClienteCodPostalEnvio;
                                        }
                                        else
                                        {
                                            // The delegation is found by customer id and its
                                            // Delegacion number. If none is found, all four
                                            // address fields stay empty strings.
                                            ErpDelegaciones de = new ErpDelegaciones();
                                            de.Query.Where(de.Query.ClienteFk.Equal(c.ClienteId.Value) & de.Query.Delegacion.Equal(droc.RutadetalleDelegacionFk.GetValueOrDefault()));
                                            if (de.Query.Load())
                                            {
                                                calle = de.Direccion;
                                                Localidad = de.Poblacion;
                                                Provincia = de.Provincia;
                                                Cpostal = de.CodigoPostal;
                                            }
                                        }

                                        // Number of rows for this document. Without desglose it is
                                        // one. With desglose it is one per line, so a document
                                        // with 3 lines gives 3 rows. A document with no lines
                                        // falls back to one row without article data, because
                                        // nr_veces becomes false.
                                        Int32 nr_de_veces = 1;
                                        Boolean nr_veces = chkdesglose.Checked;
                                        if (chkdesglose.Checked)
                                        {
                                            // Detalles[nj] below is read after this filter, so the
                                            // loop relies on the indexer returning the lines of
                                            // this document only.
                                            Detalles.Filter = "idcab=" + ent.GetColumn("iddoc").ToString();
                                            nr_de_veces = Detalles.Count;
                                            if (nr_de_veces == 0)
                                            {
                                                nr_de_veces = 1;
                                                nr_veces = false;
                                            }
                                        }
                                        
                                        for (int nj = 0; nj < nr_de_veces; nj++)
                                        {
                                            // Each row carries mainSGI.UsuarioActual, which is
                                            // what bGenerar_Click uses to find and delete this
                                            // user's previous sheet.
                                            ErpTmpHojaCarga h = Hoja_Carga.AddNew();
                                            h.IdUsuario = mainSGI.UsuarioActual;
                                            h.IdDoc = int.Parse(ent.GetColumn("iddoc").ToString());
                                            // Documento is the caller's prefix followed by
                                            // serie-numero/ejercicio, for example "Pedido : " +
                                            // serie + "-" + numero + "/" + ejercicio.
                                            h.Documento = documento + " " + ent.GetColumn("Serie").ToString() + "-" + ent.GetColumn("numero").ToString() + "/" + ent.GetColumn("ejercicio").ToString();
                                            h.Nombre = c.ClienteNombre;
                                            h.Direccion = calle;
                                            h.Poblacion = Localidad;
                                            h.Provincia = Provincia;
                                            h.CodPostal = Cpostal;
                                            // Importe is rebuilt from the column's string form
                                            // with decimal.Parse, which uses the current culture's
                                            // number format.
                                            h.Importe = decimal.Parse(ent.GetColumn("importe").ToString());
                                            if (nr_veces)
                                            {
                                                esEntity e = (esEntity)Detalles[nj];
                                                h.CodArticulo = e.GetColumn("articulo").ToString();
                                                h.Cantidad = decimal.Parse(e.GetColumn("cantidad").ToString());
                                                h.Descripcion = e.GetColumn("desc").ToString();
                                            }
                                            h.Idcliente = c.ClienteId.GetValueOrDefault();
                                            h.Orden = orden;
                                            h.Ruta = IdRuta;
                                        }
                                    }
                                    // Incremented once per stop after all its documents, so every
                                    // row of one stop shares the same Orden.
                                    orden++;
                                }
                            }
                            progreso.Value = progreso.Value + 1;
                        }
                        // The collection is saved once after every stop is processed.
                        // comprueba_No_Existen then clears the header filter and checks all loaded
                        // documents against the route.
                        Hoja_Carga.Save();
                        no_existen = comprueba_No_Existen(cabeceras, dr);                        
                    }
                }
            }
        }

        /// <summary>
        /// Fills the sheet when each document chooses its own route. The first pass finds, for
        /// every document's customer (and delegation when delega is set), a route detail and groups
        /// customer codes by that route's id. Customers with no detail go into sinRuta. The second
        /// pass processes each route group like Rellena_Temporal, restarting Orden at 1 for every
        /// route.
        /// </summary>
        private void Rellena_Temporal_Todas(esEntityCollection cabeceras, esEntityCollection Detalles ,String documento)
        {
            ErpDetalleRutaCollection dr = new ErpDetalleRutaCollection();
            Dictionary<int, List<String>> Lrutas_x_cliente = new Dictionary<int, List<String>>();
            HashSet<String> sinRuta = new HashSet<String>();
            foreach (esEntity entity in cabeceras)
            {
              
                // dr is reused for every header, so QueryReset drops the previous header's
                // criteria before the new Where.
                dr.QueryReset();
                // The header stores the customer code. The matching ErpCliente supplies the
                // ClienteId that route details refer to.
                ErpCliente c = TiendaNegocio.ClienteCN.Devuelve_Cliente_x_codigo(Int32.Parse(entity.GetColumn("cliente").ToString()));

                // An empty delega makes the search use only the customer. Otherwise the detail
                // must also match the header's delegation.
                if (entity.GetColumn("delega").ToString() =="")
                {
                    dr.Query.Where(dr.Query.RutadetalleClienteFk.Equal(Int32.Parse(c.ClienteId.ToString())));
                    if (dr.Query.Load())
                    {                        
                        // Only dr[0], the first detail returned, decides the route. A customer
                        // listed on several routes is grouped under that one, and the same code
                        // may be added several times when it has several documents.
                        if (!Lrutas_x_cliente.ContainsKey(dr[0].RutadetalleRutaFk.GetValueOrDefault()))                            
                            Lrutas_x_cliente.Add(dr[0].RutadetalleRutaFk.GetValueOrDefault(), new List<string>(){c.ClienteCodigo.ToString()});                           
                        else
                        {
                            Lrutas_x_cliente[dr[0].RutadetalleRutaFk.GetValueOrDefault()].Add(c.ClienteCodigo.ToString());
                        }
                    }
                    else
                    {
                        // sinRuta is a HashSet, so a customer with several unrouted documents
                        // appears only once, as "RazonSocial : Nombre".
                        ErpCliente C1 = TiendaNegocio.ClienteCN.Devuelve_Cliente_x_id(Int32.Parse(c.ClienteId.ToString()));
                        sinRuta.Add(C1.ClienteRazonSocial + " : " + C1.ClienteNombre);
                    }
                }
                else
                {
                    dr.Query.Where(dr.Query.RutadetalleClienteFk.Equal(Int32.Parse(c.ClienteId.ToString())) & dr.Query.RutadetalleDelegacionFk.Equal(Int32.Parse(entity.GetColumn("delega").ToString())));
                    if (dr.Query.Load())
                    {
                        if (!Lrutas_x_cliente.ContainsKey(dr[0].RutadetalleRutaFk.GetValueOrDefault()))
                            Lrutas_x_cliente.Add(dr[0].RutadetalleRutaFk.GetValueOrDefault(), new List<string>() {c.ClienteCodigo.ToString()});
                        else
                        {
                            Lrutas_x_cliente[dr[0].RutadetalleRutaFk.GetValueOrDefault()].Add(c.ClienteCodigo.ToString());
                        }
                    }
                    else
                    {
                        ErpCliente C2 = TiendaNegocio.ClienteCN.Devuelve_Cliente_x_id(Int32.Parse(c.ClienteId.ToString()));
                        ErpDelegaciones de = new ErpDelegaciones();
                        // The header's delega is loaded as a delegation primary key here, only to
                        // add the delegation's name to the sinRuta entry.
                        de.LoadByPrimaryKey(Int32.Parse(entity.GetColumn("delega").ToString()));
                        sinRuta.Add(C2.ClienteRazonSocial + " : "+ C2.ClienteNombre + "  Dlg:"+ de.Nombre );

                    }



                }
      
            }
            // Each entry pairs a route id with the customer codes grouped under it during the
            // first pass.
            foreach (KeyValuePair<int, List<String>> role in Lrutas_x_cliente)
            {
                int RutaId = role.Key;
                // Builds a filter over the group's customers. For codes {"5","9"} the result is
                // "cliente=5 or cliente= 9".
                String Lclientes = String.Join(" or cliente= " , role.Value.ToArray());
                cabeceras.Filter = "cliente=" + Lclientes;
  
                ErpRutas r = new ErpRutas();
                r.Query.Where(r.Query.RutaId.Equal(RutaId)).Load();


                // A Tipo 1 route goes to Rellena_Temporal_Poblacion with the headers filtered to
                // this group, and return then leaves the method. Any routes left in the dictionary
                // are not processed, and no_existen keeps what Rellena_Temporal_Poblacion set
                // instead of sinRuta.
                if (r.Tipo.GetValueOrDefault(0) == 1)
                {
                    Rellena_Temporal_Poblacion(cabeceras, Detalles, RutaId , documento);
                    return;

                }
                else
                {

                    // Same stop walk as Rellena_Temporal. The group filter set above is replaced
                    // per stop, so the route picks up the documents of its own stops.
                    ErpCliente c = new ErpCliente();
                    ErpDetalleRutaCollection drd = new ErpDetalleRutaCollection();
                    drd.Query.Where(drd.Query.RutadetalleRutaFk.Equal(RutaId));
                    drd.Query.OrderBy(drd.Query.RutadetalleOrden.Ascending);

                    if (drd.Query.Load())
                    {
                        Int32 orden = 1;
                        progreso.Value = 0;
                        // The progress bar restarts for every route, measured in that route's
                        // stops.
                        progreso.Maximum = drd.Count;
                        foreach (ErpDetalleRuta droc in drd)
                        {
                            Application.DoEvents();
                            c.QueryReset();
                            if (c.LoadByPrimaryKey(droc.RutadetalleClienteFk.Value))
                            {


                                if (droc.RutadetalleDelegacionFk.GetValueOrDefault(0) == 0)
                                    cabeceras.Filter = "cliente=" + c.ClienteCodigo;
                                else
                                    cabeceras.Filter = "cliente=" + c.ClienteCodigo + " and delega=" + droc.RutadetalleDelegacionFk.GetValueOrDefault().ToString();

                                if (cabeceras.Count > 0)
                                {
                                    foreach (esEntity ent in cabeceras)
                                    {
                                        Application.DoEvents();
                                        String calle = "";
                                        String Localidad = "";
                                        String Provincia = "";
                                        String Cpostal = "";
                                        if (droc.RutadetalleDelegacionFk.GetValueOrDefault(0) == 0)
                                        {
                                            calle = c.ClienteCalleEnv;
                                            if (c.ClienteLocalidadEnv.Trim() != "")
                                                Localidad = DBHelperBusiness.ObtenerLocalidad(c.ClienteLocalidadEnv);
                                            else Localidad = c.ClienteOLocalidadEnv;
                                            Provincia = DBHelperBusiness.ObtenerProvincia(c.ClienteProvEnvio);
                                            Cpostal = c.ClienteCodPostalEnvio;
                                        }
                                        else
                                        {
                                            ErpDelegaciones de = new ErpDelegaciones();
                                            de.Query.Where(de.Query.ClienteFk.Equal(c.ClienteId.Value) & de.Query.Delegacion.Equal(droc.RutadetalleDelegacionFk.GetValueOrDefault()));
                                            if (de.Query.Load())
                                            {
                                                calle = de.Direccion;
                                                Localidad = de.Poblacion;
                                                Provincia = de.Provincia;
                                                Cpostal = de.CodigoPostal;
                                            }
                                        }

                                        Int32 nr_de_veces = 1;
                                        Boolean nr_veces = chkdesglose.Checked;
                                        if (chkdesglose.Checked)
                                        {
                                            Detalles.Filter = "idcab=" + ent.GetColumn("iddoc").ToString();
                                            nr_de_veces = Detalles.Count;
                                            if (nr_de_veces == 0)
                                            {
                                                nr_de_veces = 1;
                                                nr_veces = false;
                                            }
                                        }

                                        for (int nj = 0; nj < nr_de_veces; nj++)
                                        {
                                            ErpTmpHojaCarga h = Hoja_Carga.AddNew();
                                            h.IdUsuario = mainSGI.UsuarioActual;
                                            h.IdDoc = int.Parse(ent.GetColumn("iddoc").ToString());
                                            h.Documento = documento + " " + ent.GetColumn("Serie").ToString() + "-" + ent.GetColumn("numero").ToString() + "/" + ent.GetColumn("ejercicio").ToString();
                                            h.Nombre = c.ClienteNombre;
                                            h.Direccion = calle;
                                            h.Poblacion = Localidad;
                                            h.Provincia = Provincia;
                                            h.CodPostal = Cpostal;
                                            h.Importe = decimal.Parse(ent.GetColumn("importe").ToString());
                                            if (nr_veces)
                                            {
                                                esEntity e = (esEntity)Detalles[nj];
                                                h.CodArticulo = e.GetColumn("articulo").ToString();
                                                h.Cantidad = decimal.Parse(e.GetColumn("cantidad").ToString());
                                                h.Descripcion = e.GetColumn("desc").ToString();
                                            }
                                            h.Idcliente = c.ClienteId.GetValueOrDefault();
                                            h.Orden = orden;
                                            // Ruta comes from the loaded ErpRutas record; for the
                                            // route keyed RutaId this matches the dictionary key.
                                            h.Ruta = r.RutaId;
                                        }
                                    }
                                    orden++;
                                }
                            }
                            progreso.Value = progreso.Value + 1;
                        }
                        // Saves after each route, so rows of earlier routes are already stored
                        // when a later one is processed.
                        Hoja_Carga.Save();
                    }
                }
            }
            // Reached only when no Tipo 1 route returned early. The result lists the deduplicated
            // customers that had no route detail.
            no_existen = new List<String>(sinRuta);
        }








        /// <summary>
        /// Fills the sheet for a locality route, whose details name a locality in
        /// RutadetalleLocalidadFk instead of a customer. Headers are split into those with a
        /// delegation and those without. Then, for each stop in order, customers shipping to that
        /// locality and delegations located there are matched, and the RellenaClientePob and
        /// RellenaDelegaPob helpers write their rows, passing Orden from one call to the next.
        /// </summary>
        private void Rellena_Temporal_Poblacion(esEntityCollection cabeceras, esEntityCollection Detalles, int IdRuta, String documento)
        {
            ErpClienteCollection Iclientes = new ErpClienteCollection();
            ErpDelegacionesCollection Idelegaiones = new ErpDelegacionesCollection();

            ErpDetalleRutaCollection dr = new ErpDetalleRutaCollection();
            dr.Query.Where(dr.Query.RutadetalleRutaFk.Equal(IdRuta));
            dr.Query.OrderBy(dr.Query.RutadetalleOrden.Ascending);
            // A route without detail rows adds nothing and leaves no_existen unchanged.
            if (dr.Query.Load())
            {
                Int32 orden = 1;
                progreso.Value = 0;
                progreso.Maximum = dr.Count;

                List<String> clientes = new List<string>();
                List<String> delegaciones = new List<String>();
                List<String> listado_clientes = new List<string>();


                // Iterates the headers under whatever filter the caller left, which in
                // Rellena_Temporal_Todas is the group's customers.
                foreach (esEntity ent in cabeceras)
                {

                    if (ent.GetColumn("delega").ToString() != "")
                    {
                        ErpDelegaciones d = new ErpDelegaciones();
                        // Here the header's delega is a delegation primary key. Its Delegacion
                        // number and the customer's id are collected for the locality query.
                        d.LoadByPrimaryKey(Int32.Parse(ent.GetColumn("delega").ToString()));
                        delegaciones.Add(d.Delegacion.ToString());
                        ErpCliente c = TiendaNegocio.ClienteCN.Devuelve_Cliente_x_codigo(Int32.Parse(ent.GetColumn("cliente").ToString()));
                        listado_clientes.Add(c.ClienteId.ToString());
                    }
                    else
                    {
                        // Documents without a delegation contribute only their customer code.
                        clientes.Add(ent.GetColumn("cliente").ToString());
                    }
                }

                foreach (ErpDetalleRuta detalle in dr)
                {
                    Application.DoEvents();

                   
                    
                    if (clientes.Count > 0)
                    {
                        Iclientes.QueryReset();
                        // In with a single locality acts as an equality test. The query returns
                        // the listed customers whose shipping locality is this stop's locality.
                        Iclientes.Query.Where(Iclientes.Query.ClienteLocalidadEnv.In(detalle.RutadetalleLocalidadFk) & Iclientes.Query.ClienteCodigo.In(clientes));
                        Iclientes.Query.Load();
                        // The helper returns the next Orden, so numbering continues across stops
                        // and across the customer and delegation passes.
                        orden = RellenaClientePob(cabeceras, Detalles, documento, Iclientes, orden, detalle, IdRuta);
                    }
                    if(listado_clientes.Count > 0)
                    {
                        Idelegaiones.QueryReset();
                        // The customer and delegation lists are matched independently: a
                        // delegation qualifies when its customer is any listed one and its number
                        // any collected one. RellenaDelegaPob then keeps only documents whose
                        // cliente and delega match that delegation.
                        Idelegaiones.Query.Where(Idelegaiones.Query.CodLocalidad.In(detalle.RutadetalleLocalidadFk) & Idelegaiones.Query.ClienteFk.In(listado_clientes) & Idelegaiones.Query.Delegacion.In(delegaciones));
                        Idelegaiones.Query.Load();
                        orden = RellenaDelegaPob(cabeceras, Detalles, documento, Idelegaiones, orden, detalle, IdRuta);

                    }
                    
                    // Advances once per stop, matching the Maximum of dr.Count set above.
                    progreso.Value = progreso.Value + 1;
                }


                Hoja_Carga.Save();
                // comprueba_No_Existen_Pob clears the header filter and lists documents whose
                // customer or delegation is not in any of this route's localities.
                no_existen = comprueba_No_Existen_Pob(cabeceras, dr);
            }
        }

        /// <summary>
        /// Writes rows for each matched customer's documents, using the customer's shipping
        /// address, and returns the next Orden. Here Orden grows per document: starting at 3, a
        /// customer with 2 documents gets Orden 3 and 4, and 5 is returned.
        /// </summary>
        private int RellenaClientePob(esEntityCollection cabeceras, esEntityCollection Detalles, String documento, ErpClienteCollection clientes, Int32 orden, ErpDetalleRuta dr, int IdRuta)
        {
            foreach (ErpCliente c in clientes)
            {
                // The filter narrows the caller's headers to this customer by code. It replaces
                // any earlier filter, including the group filter from Rellena_Temporal_Todas.
                cabeceras.Filter = "cliente=" + c.ClienteCodigo;

                if (cabeceras.Count > 0)
                {
                    foreach (esEntity ent in cabeceras)
                    {
                        Application.DoEvents();
                        String calle = "";
                        String Localidad = "";
                        String Provincia = "";
                        String Cpostal = "";

                        calle = c.ClienteCalleEnv;
                        if (c.ClienteLocalidadEnv.Trim() != "")
                            Localidad = DBHelperBusiness.ObtenerLocalidad(c.ClienteLocalidadEnv);
                        else Localidad = c.ClienteOLocalidadEnv;
                        Provincia = DBHelperBusiness.ObtenerProvincia(c.ClienteProvEnvio);
                        Cpostal = c.ClienteCodPostalEnvio;


                        Int32 nr_de_veces = 1;
                        Boolean nr_veces = chkdesglose.Checked;
                        if (chkdesglose.Checked)
                        {
                            Detalles.Filter = "idcab=" + ent.GetColumn("iddoc").ToString();
                            nr_de_veces = Detalles.Count;
                            if (nr_de_veces == 0)
                            {
                                nr_de_veces = 1;
                                nr_veces = false;
                            }
                        }

                        for (int nj = 0; nj < nr_de_veces; nj++)
                        {
                            ErpTmpHojaCarga h = Hoja_Carga.AddNew();
                            h.IdUsuario = mainSGI.UsuarioActual;
                            h.IdDoc = int.Parse(ent.GetColumn("iddoc").ToString());
                            h.Documento = documento + " " + ent.GetColumn("Serie").ToString() + "-" + ent.GetColumn("numero").ToString() + "/" + ent.GetColumn("ejercicio").ToString();
                            h.Nombre = c.ClienteNombre;
                            h.Direccion = calle;
                            h.Poblacion = Localidad;
                            h.Provincia = Provincia;
                            h.CodPostal = Cpostal;
                            h.Importe = decimal.Parse(ent.GetColumn("importe").ToString());
                            if (nr_veces)
                            {
                                esEntity e = (esEntity)Detalles[nj];
                                h.CodArticulo = e.GetColumn("articulo").ToString();
                                h.Cantidad = decimal.Parse(e.GetColumn("cantidad").ToString());
                                h.Descripcion = e.GetColumn("desc").ToString();
                            }
                            h.Idcliente = c.ClienteId.GetValueOrDefault();
                            h.Orden = orden;
                            h.Ruta = IdRuta;
                        }
                        // Incremented inside the document loop, so each document gets its own
                        // Orden, unlike RellenaDelegaPob.
                        orden++;
                    }
                }
            }
            return orden;
        }
        /// <summary>
        /// Writes rows for each matched delegation's documents, using the delegation's address and
        /// its customer's name, and returns the next Orden. Orden grows once per delegation that
        /// had documents.
        /// </summary>
        private int RellenaDelegaPob(esEntityCollection cabeceras, esEntityCollection Detalles, String documento, ErpDelegacionesCollection delegaciones , Int32 orden, ErpDetalleRuta dr, int IdRuta)
        {
            ErpCliente c = new ErpCliente();
            foreach (ErpDelegaciones d in delegaciones)
            {
                c.QueryReset();
                // The reused ErpCliente is reset and reloaded for each delegation's ClienteFk,
                // because the delegation does not carry the customer code needed for the filter.
                c.Query.Where(c.Query.ClienteId.Equal(d.ClienteFk)).Load();
                // The delegation's Id is compared with the header's delega, which treats delega as
                // the delegation primary key, as Rellena_Temporal_Poblacion does.
                cabeceras.Filter = "cliente=" + c.ClienteCodigo + " and delega=" + d.Id.ToString();

                if (cabeceras.Count > 0)
                {
                    foreach (esEntity ent in cabeceras)
                    {
                        Application.DoEvents();
                        String calle = "";
                        String Localidad = "";
                        String Provincia = "";
                        String Cpostal = "";


                        calle = d.Direccion;
                        Localidad = d.Poblacion;
                        Provincia = d.Provincia;
                        Cpostal = d.CodigoPostal;
                      

                        Int32 nr_de_veces = 1;
                        Boolean nr_veces = chkdesglose.Checked;
                        if (chkdesglose.Checked)
                        {
                            Detalles.Filter = "idcab=" + ent.GetColumn("iddoc").ToString();
                            nr_de_veces = Detalles.Count;
                            if (nr_de_veces == 0)
                            {
                                nr_de_veces = 1;
                                nr_veces = false;
                            }
                        }

                        for (int nj = 0; nj < nr_de_veces; nj++)
                        {
                            ErpTmpHojaCarga h = Hoja_Carga.AddNew();
                            h.IdUsuario = mainSGI.UsuarioActual;
                            h.IdDoc = int.Parse(ent.GetColumn("iddoc").ToString());
                            h.Documento = documento + " " + ent.GetColumn("Serie").ToString() + "-" + ent.GetColumn("numero").ToString() + "/" + ent.GetColumn("ejercicio").ToString();
                            h.Nombre = c.ClienteNombre;
                            h.Direccion = calle;
                            h.Poblacion = Localidad;
                            h.Provincia = Provincia;
                            h.CodPostal = Cpostal;
                            h.Importe = decimal.Parse(ent.GetColumn("importe").ToString());
                            if (nr_veces)
                            {
                                esEntity e = (esEntity)Detalles[nj];
                                h.CodArticulo = e.GetColumn("articulo").ToString();
                                h.Cantidad = decimal.Parse(e.GetColumn("cantidad").ToString());
                                h.Descripcion = e.GetColumn("desc").ToString();
                            }
                            h.Idcliente = c.ClienteId.GetValueOrDefault();
                            h.Orden = orden;
                            h.Ruta = IdRuta;

                        }
                    }
                    // Incremented after all documents of one delegation, so they share a single
                    // Orden.
                    orden++;
                }
            }
          
            return orden;
        }

        /// <summary>
        /// Fills the sheet with no route, in the order the headers were loaded. Each document's
        /// address comes from its customer or its delegation, Ruta is never set, and no_existen is
        /// not touched.
        /// </summary>
        private void Rellena_Temporal_Sin_Ruta(esEntityCollection cabeceras, esEntityCollection Detalles , String documento)
        {
            ErpCliente c = new ErpCliente();
            Int32 orden = 1;
            progreso.Value = 0;
            progreso.Maximum = cabeceras.Count;
            foreach (esEntity ent in cabeceras)
            {
                Application.DoEvents();
                String calle = "";
                String Localidad = "";
                String Provincia = "";
                String Cpostal = "";
                c.QueryReset();
                // The customer is looked up by the header's code. If none is found, no row is
                // written, but Orden still advances below.
                c.Query.Where(c.Query.ClienteCodigo.Equal(ent.GetColumn("cliente").ToString()));
                if (c.Query.Load())
                {
                    int delega = 0;
                    // An empty or non-numeric delega makes int.Parse throw. The empty catch keeps
                    // delega at 0, which selects the customer's shipping address.
                    try
                    {
                        delega = int.Parse(ent.GetColumn("delega").ToString());
                    }
                    catch
                    {
                    }
                    if (delega == 0)
                    {
                        calle = c.ClienteCalleEnv;
                        if (c.ClienteLocalidadEnv.Trim() != "")
                            Localidad = DBHelperBusiness.ObtenerLocalidad(c.ClienteLocalidadEnv);
                        else Localidad = c.ClienteOLocalidadEnv;
                        Provincia = DBHelperBusiness.ObtenerProvincia(c.ClienteProvEnvio);
                        Cpostal = c.ClienteCodPostalEnvio;
                    }
                    else
                    {
                        ErpDelegaciones de = new ErpDelegaciones();
                        // Here the delegation is found by customer id and its Delegacion number
                        // equal to the header's delega.
                        de.Query.Where(de.Query.ClienteFk.Equal(c.ClienteId.Value) & de.Query.Delegacion.Equal(delega));
                        if (de.Query.Load())
                        {
                            calle = de.Direccion;
                            Localidad = de.Poblacion;
                            Provincia = de.Provincia;
                            Cpostal = de.CodigoPostal;
                        }
                    }

                    Int32 nr_de_veces = 1;
                    Boolean nr_veces = chkdesglose.Checked;
                    if (chkdesglose.Checked)
                    {
                        Detalles.Filter = "idcab=" + ent.GetColumn("iddoc").ToString() ;
                        nr_de_veces = Detalles.Count;
                        if (nr_de_veces == 0)
                        {
                            nr_de_veces = 1;
                            nr_veces = false;
                        }
                    }
                    
                    for (int nj = 0 ; nj < nr_de_veces ; nj++)
                    {
                        ErpTmpHojaCarga h = Hoja_Carga.AddNew();
                        h.IdUsuario = mainSGI.UsuarioActual;
                        h.IdDoc = int.Parse(ent.GetColumn("iddoc").ToString());
                        h.Documento = documento + " " + ent.GetColumn("Serie").ToString() + "-" + ent.GetColumn("numero").ToString() + "/" + ent.GetColumn("ejercicio").ToString();
                        h.Nombre = c.ClienteNombre;
                        h.Direccion = calle;
                        h.Poblacion = Localidad;
                        h.Provincia = Provincia;
                        h.CodPostal = Cpostal;
                        h.Importe = decimal.Parse(ent.GetColumn("importe").ToString());
                        if (nr_veces)
                        {
                            esEntity e = (esEntity)Detalles[nj];
                            h.CodArticulo = e.GetColumn("articulo").ToString();
                            h.Cantidad = decimal.Parse(e.GetColumn("cantidad").ToString());
                            h.Descripcion = e.GetColumn("desc").ToString();
                        }
                        h.Idcliente = c.ClienteId.GetValueOrDefault();
                        // No Ruta is assigned, because these rows belong to no route.
                        h.Orden = orden;
                    }
                }
                // Advances per header, even for a header whose customer was not found. With three
                // headers where the second customer is missing, rows get Orden 1 and 3.
                orden++;
                progreso.Value = progreso.Value + 1;
            }
            Hoja_Carga.Save();
        }
        /// <summary>
        /// Used when tipo_doc is -1. It writes one row per stop of the route, in RutadetalleOrden
        /// order, with the stop's customer name and address and no document data.
        /// </summary>
        private void Carga_Detalle_Ruta(int IdRuta)
        {
            ErpCliente c = new ErpCliente();
            ErpDetalleRutaCollection dr = new ErpDetalleRutaCollection();
            dr.Query.Where(dr.Query.RutadetalleRutaFk.Equal(IdRuta));
            dr.Query.OrderBy(dr.Query.RutadetalleOrden.Ascending);

            if (dr.Query.Load())
            {
                Int32 orden = 1;
                progreso.Value = 0;
                progreso.Maximum = dr.Count;
                foreach (ErpDetalleRuta droc in dr)
                {
                    Application.DoEvents();
                    c.QueryReset();
                    // A stop whose customer does not load adds no row, yet Orden still advances,
                    // leaving a gap in numbering.
                    if (c.LoadByPrimaryKey(droc.RutadetalleClienteFk.Value))
                    {
                        Application.DoEvents();
                        String calle = "";
                        String Localidad = "";
                        String Provincia = "";
                        String Cpostal = "";

                        if (droc.RutadetalleDelegacionFk.GetValueOrDefault(0) == 0)
                        {
                            calle = c.ClienteCalleEnv;
                            if (c.ClienteLocalidadEnv.Trim() != "")
                                Localidad = DBHelperBusiness.ObtenerLocalidad(c.ClienteLocalidadEnv);
                            else Localidad = c.ClienteOLocalidadEnv;
                            Provincia = DBHelperBusiness.ObtenerProvincia(c.ClienteProvEnvio);
                            Cpostal = c.ClienteCodPostalEnvio;
                        }
                        else
                        {
                            ErpDelegaciones de = new ErpDelegaciones();
                            de.Query.Where(de.Query.ClienteFk.Equal(c.ClienteId.Value) & de.Query.Delegacion.Equal(droc.RutadetalleDelegacionFk.GetValueOrDefault()));
                            if (de.Query.Load())
                            {
                                calle = de.Direccion;
                                Localidad = de.Poblacion;
                                Provincia = de.Provincia;
                                Cpostal = de.CodigoPostal;
                            }
                        }

                        // Only customer, address, Orden and Ruta are set; IdDoc, Documento and
                        // Importe stay unset in this mode.
                        ErpTmpHojaCarga h = Hoja_Carga.AddNew();
                        h.IdUsuario = mainSGI.UsuarioActual;
                        h.Nombre = c.ClienteNombre;
                        h.Direccion = calle;
                        h.Poblacion = Localidad;
                        h.Provincia = Provincia;
                        h.CodPostal = Cpostal;
                        h.Idcliente = c.ClienteId.GetValueOrDefault();
                        h.Orden = orden;
                        h.Ruta = IdRuta;
                    }
                    orden++;
                    progreso.Value = progreso.Value + 1;
                }
                Hoja_Carga.Save();
            }
        }
        /// <summary>
        /// Lists the documents whose customer or delegation lies outside the localities of a
        /// locality route. It collects the route's localities, then checks each header against
        /// them. Entries are added per document, so a customer with several outside documents
        /// appears several times.
        /// </summary>
        private List<string> comprueba_No_Existen_Pob(esEntityCollection cabeceras, ErpDetalleRutaCollection detalleRuta)
        {
            List<string> no_existen = new List<string>();
            List<int> clientes_encontrados = new List<int>();
            // Clearing the filter set by the fill helpers makes the check cover every loaded
            // document.
            cabeceras.Filter = "";

            ErpClienteCollection c = new ErpClienteCollection();
            ErpDelegacionesCollection d = new ErpDelegacionesCollection();
            ErpCliente cc = new ErpCliente();
            progreso.Value = 0;
            progreso.Maximum = cabeceras.Count;
            List<string> lpoblacion = new List<string>();

            foreach (ErpDetalleRuta item in detalleRuta)
            {
                lpoblacion.Add(item.RutadetalleLocalidadFk);
            }
            
            foreach (esEntity ent in cabeceras)
            {
                Application.DoEvents();
                if (ent.GetColumn("delega").ToString() != "")
                {
                    ErpDelegaciones dele = new ErpDelegaciones();
                    dele.LoadByPrimaryKey(Int32.Parse(ent.GetColumn("delega").ToString()));
                    ErpCliente cli = TiendaNegocio.ClienteCN.Devuelve_Cliente_x_codigo(Int32.Parse(ent.GetColumn("cliente").ToString()));
                    
                    d.QueryReset();
                    // Looks for the header's delegation, identified by customer id and Delegacion
                    // number, among delegations whose CodLocalidad is one of the route's
                    // localities.
                    d.Query.Where(d.Query.CodLocalidad.In(lpoblacion) & d.Query.ClienteFk.Equal(cli.ClienteId.ToString()) & d.Query.Delegacion.In(dele.Delegacion.ToString()));
                    d.Query.Load();

                    cc.QueryReset();
                    cc.Query.Where(cc.Query.ClienteCodigo.Equal(ent.GetColumn("cliente").ToString()));
                    cc.Query.Load();

                    // No delegation in the route's localities: the entry is "code : name Dlg:
                    // delegation name".
                    if (d.Count == 0)
                    {
                        no_existen.Add(cc.ClienteCodigo + " : " + cc.ClienteNombre + " Dlg: " + dele.Nombre);
                    }                    
                }
                else
                {
                    c.QueryReset();                   
                    // Looks for the header's customer among customers whose ClienteLocalidadEnv is
                    // one of the route's localities.
                    c.Query.Where(c.Query.ClienteLocalidadEnv.In(lpoblacion) & c.Query.ClienteCodigo.Equal(ent.GetColumn("cliente").ToString()));
                    c.Query.Load();

                    cc.QueryReset();
                    cc.Query.Where(cc.Query.ClienteCodigo.Equal(ent.GetColumn("cliente").ToString()));
                    cc.Query.Load();

                    if (c.Count == 0)
                    {
                        no_existen.Add(cc.ClienteCodigo + " : " + cc.ClienteNombre);
                    }                    
                }
                progreso.Value = progreso.Value + 1;
            }
            return no_existen;
        }

        /// <summary>
        /// Lists the customers of the loaded documents that appear on no stop of a customer route.
        /// Each customer is checked once, as "code : name".
        /// </summary>
        private List<String> comprueba_No_Existen(esEntityCollection cabeceras, ErpDetalleRutaCollection detalleRuta)
        {
            List<String> no_existen = new List<String>();
            List<Int32> clientes_encontrados = new List<Int32>();
            // Clears the header filter left by the stop loop, so all loaded documents are checked.
            cabeceras.Filter = "";

            ErpCliente c = new ErpCliente();
            progreso.Value = 0;
            progreso.Maximum = cabeceras.Count;
            foreach (esEntity ent in cabeceras)
            {
                Application.DoEvents();
                c.QueryReset();
                c.Query.Where(c.Query.ClienteCodigo.Equal(ent.GetColumn("cliente").ToString()));
                if (c.Query.Load())
                {
                    // clientes_encontrados holds customers already checked, so a customer with
                    // several documents is looked up and listed only once.
                    if (clientes_encontrados.IndexOf(c.ClienteId.GetValueOrDefault()) == -1)
                    {
                        // The route detail filter uses the underlying column name
                        // rutadetalle_cliente_fk. If no stop remains after filtering, the customer
                        // is off the route.
                        detalleRuta.Filter = "rutadetalle_cliente_fk=" + c.ClienteId.ToString();
                        if (detalleRuta.Count == 0)
                        {
                            no_existen.Add(c.ClienteCodigo + " : " + c.ClienteNombre);
                        }
                        clientes_encontrados.Add(c.ClienteId.GetValueOrDefault());
                    }
                }
                progreso.Value = progreso.Value + 1;
            }
            return no_existen;

        }
        /// <summary>
        /// After the user confirms, deletes this user's previous sheet, fills a new one and opens
        /// frmHojaCarga with the header text and no_existen. The two branches differ in whether
        /// tipo_doc -1 is honoured, in the header text, and in the third constructor argument
        /// (false for one route, true for all routes).
        /// </summary>
        private void bGenerar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea Generar una nueva Hoja de Carga?", "Hoja de Carga", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
           
                if (!chkCargaTodas.Checked)
                {
                    // Loads all of the current user's rows into the shared collection.
                    // MarkAllAsDeleted followed by Save removes them, so the new sheet starts
                    // empty for this user only.
                    Hoja_Carga.QueryReset();
                    Hoja_Carga.Query.Where(Hoja_Carga.Query.IdUsuario.Equal(mainSGI.UsuarioActual));
                    if (Hoja_Carga.Query.Load())
                    {
                        Hoja_Carga.MarkAllAsDeleted();
                    }
                    Hoja_Carga.Save();
                    // Type -1 only lists the selected route's stops; every other type goes through
                    // Genera_Hoja_Carga.
                    if (tipo_doc == -1)
                        Carga_Detalle_Ruta(lrutas[cmbrutas.SelectedIndex]);
                    else
                        Genera_Hoja_Carga();
                    String foc = "";

                    bool es_albaran = false;
                    bool es_pedido = false;
                    switch (tipo_doc)
                    {
                        case 0: foc = "presupuestos";
                            break;
                        case 1:
                            foc = "pedidos de clientes";
                            es_pedido = true;
                            break;
                        case 2: foc = "albaranes";
                            es_albaran = true;
                            break;
                        case 3: foc = "facturas";
                            break;
                    }


                    // The header names the route shown in the combo, which is "Sin Seleccionar
                    // Ruta" when no route was chosen.
                    String cabecera = "Detalle de la ruta :" + cmbrutas.Items[cmbrutas.SelectedIndex];
                    if (tipo_doc != -1)
                        cabecera = "Hoja de Carga de " + foc + " creada según la ruta :" + cmbrutas.Items[cmbrutas.SelectedIndex];

                    // The result form receives no_existen as the fill methods left it. The form is
                    // modal and is disposed right after it closes.
                    galriVik.Rutas.frmHojaCarga Hjc = new galriVik.Rutas.frmHojaCarga(no_existen, cabecera , false);
                    Hjc.es_albaran = es_albaran;
                    Hjc.es_pedido = es_pedido;
                    
                    Hjc.desglose = chkdesglose.Checked;
                    Hjc.ShowDialog();
                    Hjc.Dispose();
                    progreso.Value = 0;
                }
                else
                {
                    // Same clearing as the single-route branch. Genera_Hoja_Carga is always called
                    // here, and its switch has no case for -1, so route-detail mode adds no rows
                    // in this branch.
                    Hoja_Carga.QueryReset();
                    Hoja_Carga.Query.Where(Hoja_Carga.Query.IdUsuario.Equal(mainSGI.UsuarioActual));
                    if (Hoja_Carga.Query.Load())
                    {
                        Hoja_Carga.MarkAllAsDeleted();
                    }
                    Hoja_Carga.Save();
                    Genera_Hoja_Carga();
                    String foc = "";

                    bool es_albaran = false;
                    bool es_pedido = false;
                    switch (tipo_doc)
                    {
                        case 0: foc = "presupuestos";
                            break;
                        case 1: foc = "pedidos de clientes";
                            es_pedido = true;
                            break;
                        case 2: foc = "albaranes";
                            es_albaran = true;
                            break;
                        case 3: foc = "facturas";
                            break;
                    }


                    // The header says all routes instead of naming the combo's selection.
                    String cabecera = "Detalle de la ruta : Todas las rutas";
                    if (tipo_doc != -1)
                        cabecera = "Hoja de Carga de " + foc + " creada según la ruta :Todas las rutas";

                    galriVik.Rutas.frmHojaCarga Hjc = new galriVik.Rutas.frmHojaCarga(no_existen, cabecera , true);
                    Hjc.es_albaran = es_albaran;
                    Hjc.es_pedido = es_pedido;

                    Hjc.desglose = chkdesglose.Checked;
                    Hjc.ShowDialog();
                    Hjc.Dispose();
                    progreso.Value = 0;
                }
            }
        }

        /// <summary>
        /// Closes the form without generating anything.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps the combo in step with chkCargaTodas: the route list is disabled while every
        /// document takes its route from its customer.
        /// </summary>
        private void chkCargaTodas_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCargaTodas.Checked)
            {
                cmbrutas.Enabled = false;
            }
            else
            {
                cmbrutas.Enabled = true;   
            }
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form's
        /// own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the labels, route combo, two check boxes, progress bar and the toolbar with
        /// Generar and Salir. It wires bGenerar_Click, bSalir_Click, chkCargaTodas_CheckedChanged
        /// and FrmSelRuta_Load, and sets the inherited title and panel sizes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelRuta));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.bGenerar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.cmbrutas = new System.Windows.Forms.ComboBox();
            this.chkdesglose = new System.Windows.Forms.CheckBox();
            this.progreso = new System.Windows.Forms.ProgressBar();
            this.chkCargaTodas = new System.Windows.Forms.CheckBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.chkCargaTodas);
            this.gradientPanel1.Controls.Add(this.progreso);
            this.gradientPanel1.Controls.Add(this.chkdesglose);
            this.gradientPanel1.Controls.Add(this.cmbrutas);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Size = new System.Drawing.Size(516, 264);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbrutas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkdesglose, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.progreso, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkCargaTodas, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(516, 33);
            this.lblTitulo.Text = "Seleccionar Ruta";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(516, 264);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(516, 50);
            this.label1.TabIndex = 28;
            this.label1.Text = "Seleccione la ruta que va a utilizar para generar el informe";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(53, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Ruta :";
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGenerar,
            this.toolStripSeparator3,
            this.bSalir});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 235);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(516, 29);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 76;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bGenerar
            // 
            this.bGenerar.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bGenerar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGenerar.Name = "bGenerar";
            this.bGenerar.RightToLeftAutoMirrorImage = true;
            this.bGenerar.Size = new System.Drawing.Size(74, 26);
            this.bGenerar.Text = "Generar";
            this.bGenerar.Click += new System.EventHandler(this.bGenerar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // cmbrutas
            // 
            this.cmbrutas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbrutas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbrutas.FormattingEnabled = true;
            this.cmbrutas.Location = new System.Drawing.Point(99, 111);
            this.cmbrutas.Name = "cmbrutas";
            this.cmbrutas.Size = new System.Drawing.Size(355, 21);
            this.cmbrutas.TabIndex = 77;
            // 
            // chkdesglose
            // 
            this.chkdesglose.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkdesglose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkdesglose.Location = new System.Drawing.Point(56, 153);
            this.chkdesglose.Name = "chkdesglose";
            this.chkdesglose.Size = new System.Drawing.Size(168, 17);
            this.chkdesglose.TabIndex = 78;
            this.chkdesglose.Text = "Desglosar por Artículos :";
            this.chkdesglose.UseVisualStyleBackColor = true;
            // 
            // progreso
            // 
            this.progreso.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.progreso.Location = new System.Drawing.Point(12, 186);
            this.progreso.Name = "progreso";
            this.progreso.Size = new System.Drawing.Size(492, 23);
            this.progreso.Step = 1;
            this.progreso.TabIndex = 79;
            // 
            // chkCargaTodas
            // 
            this.chkCargaTodas.AutoSize = true;
            this.chkCargaTodas.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.chkCargaTodas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCargaTodas.Location = new System.Drawing.Point(278, 153);
            this.chkCargaTodas.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkCargaTodas.Name = "chkCargaTodas";
            this.chkCargaTodas.Size = new System.Drawing.Size(194, 17);
            this.chkCargaTodas.TabIndex = 80;
            this.chkCargaTodas.Text = "Cargar todas las rutas posible";
            this.chkCargaTodas.UseVisualStyleBackColor = true;
            this.chkCargaTodas.CheckedChanged += new System.EventHandler(this.chkCargaTodas_CheckedChanged);
            // 
            // FrmSelRuta
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 264);
            this.Name = "FrmSelRuta";
            this.Titulo = "Seleccionar Ruta";
            this.Load += new System.EventHandler(this.FrmSelRuta_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
