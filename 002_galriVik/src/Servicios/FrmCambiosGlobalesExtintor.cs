/*
 * Moves a batch of extinguisher service records to another client, optionally with one of that
 * client's obras and apartados, and then writes warehouse movements for each extinguisher's serial
 * number. The caller passes the service ids to the constructor. Validating a typed or searched
 * client code fills the name fields and rebuilds the obra combo, and the obra combo in turn
 * rebuilds the apartado combo. Aceptar runs form validation and then hands procesa_elementos to a
 * shared helper along with a confirmation question. For each service, procesa_elementos rewrites
 * the client, obra and phase keys, copies them onto unresolved vencimientos and deletes the
 * service's extinguisher movements. It then picks warehouse entries and exits from the
 * ClienteYoMismo flags of the old and new clients, drawing document numbers from secuenciaDOC.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using BusinessObjects;
using TiendaDatos;
using TiendaComun;
using static TiendaComun.Enumerados;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using galriVik.Genericas;
using EntitySpaces.Interfaces;

namespace galriVik.Servicios
{
    public partial class FrmCambiosGlobalesExtintor : ControlFormulario.FormBase
    {
        /// <summary>
        /// Receives the ids of the services to change. The form keeps this list in place of the
        /// empty list the field starts with, so procesa_elementos works through whatever ids the
        /// list holds when Aceptar runs.
        /// </summary>
        public FrmCambiosGlobalesExtintor(List<int> _servicios)
        {
            InitializeComponent();
            servicios = _servicios;
        }

        #region Eventos Formulario

        private void editpropietario_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Fills comboBoxApartado with the phases whose ObraFaseObraFk equals the given obra id. An
        /// unsaved entry with id -1 and text "Ninguno" is added at the end. procesa_elementos reads
        /// -1 as no phase and stores a null FaseFk. This runs from Inicializar_Combo_Obras and
        /// whenever the user picks another obra, so the list always matches the obra shown.
        /// </summary>
        private void Inicializar_Combo_Apartado(int obra)
        {

            ErpObrasFaseCollection eRP_OBRAFASECOLLECTION = new ErpObrasFaseCollection();
            eRP_OBRAFASECOLLECTION.Query.Where(eRP_OBRAFASECOLLECTION.Query.ObraFaseObraFk == obra);
            eRP_OBRAFASECOLLECTION.Query.Load();
            ErpObrasFase eRP_OBRAFASE = eRP_OBRAFASECOLLECTION.AddNew();
            eRP_OBRAFASE.ObraFaseId = -1;
            eRP_OBRAFASE.ObraFaseDescripcion = "Ninguno";

            // Binding replaces the previous DataSource, so any earlier phase choice is lost each
            // time the obra changes.
            comboBoxApartado.DataSource = eRP_OBRAFASECOLLECTION;
            comboBoxApartado.DisplayMember = "ObraFaseDescripcion";
            comboBoxApartado.ValueMember = "ObraFaseId";
        }

        private void Inicializar_Combo_estado()
        {
            
        }

        private void FrmCambiosGlobalesExtintor_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Closes the form without touching any service.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate() validates the focused control. If the client code is still focused and
            // unknown, editcodclt_Validating cancels and the batch never starts.
            if (this.Validate() == false)
                return;

            // procesa_elementos is passed as the work to run, together with the text shown while
            // it runs and the confirmation question. What happens when the user declines is
            // decided inside that helper.
            Genericas.Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Modificando Servicios, Por Favor Espere", procesa_elementos, "¿Estás seguro que deseas realizar los cambios en todos los servicios seleccionados?", true);
            
            // The form closes after the helper returns, whatever the helper did.
            this.Close();
        }

        /// <summary>
        /// Handles the ids in servicios one at a time. Each service and its related rows are saved
        /// by separate calls, so an exception part way through leaves the earlier services already
        /// changed.
        /// </summary>
        private void procesa_elementos()
        {
            ErpServicios eRPServicios = new ErpServicios();
            for (int i = 0; i < servicios.Count; i++)
            {
                // The code check sits inside the loop, so an empty client code skips every service
                // instead of stopping early.
                if (editcodclt.Text.Trim() != "")
                {
                    // The same entity object is reused for each id, so its query is reset before
                    // the next primary key is loaded.
                    eRPServicios.QueryReset();
                    eRPServicios.LoadByPrimaryKey(servicios[i]);
                    // idservicio is 0 when the loaded row has no Id. It is the key used below to
                    // find vencimientos and extinguisher movements.
                    int idservicio = eRPServicios.Id.GetValueOrDefault();
                    
                    ErpServicios ERP_SERVICIOSANTERIOR = new ErpServicios();
                    ERP_SERVICIOSANTERIOR = eRPServicios;
                    ErpCliente ERP_CLIENTE = new ErpCliente();
                    // The old client is loaded before ClienteFk is overwritten. Its code and its
                    // ClienteYoMismo flag decide the movement texts and the warehouse branch
                    // below. ClienteFk must have a value, because .Value is read directly.
                    ERP_CLIENTE.LoadByPrimaryKey(ERP_SERVICIOSANTERIOR.ClienteFk.Value);
                    string ClienteAntes = ERP_CLIENTE.ClienteCodigo;
                    string ObraAntes = "";
                    // ObraAntes stays empty when the service had no obra, and that later selects
                    // the shorter "Cliente: X. ENTRADA" text.
                    if (ERP_SERVICIOSANTERIOR.ObraFk.HasValue )
                    {

                        ErpObras ERP_OBRA = new ErpObras();
                        ERP_OBRA.LoadByPrimaryKey(ERP_SERVICIOSANTERIOR.ObraFk.Value );
                        ObraAntes = Convert.ToString (ERP_OBRA.ObraCodigo .Value );
                    }
                    // The product is reached through the master service: the service's ServicioFk
                    // gives the master row, and its ProductoFk gives the product whose code and
                    // prices every movement uses.
                    ErpMaestroServicios ERPSERVICIO_POSTERIOR = new ErpMaestroServicios();
                    ERPSERVICIO_POSTERIOR.LoadByPrimaryKey(ERP_SERVICIOSANTERIOR.ServicioFk.Value);
                    ErpProducto ERP_PRODUCTO = new ErpProducto();
                    ERP_PRODUCTO.LoadByPrimaryKey(ERPSERVICIO_POSTERIOR.ProductoFk.Value);

                    ErpCliente ERP_CLIENTE_DESTINO = new ErpCliente();
                    // The destination client is looked up by the trimmed code from the edit box.
                    // Its ClienteId must be present, since .Value is read when the service is
                    // reassigned.
                    ERP_CLIENTE_DESTINO.Query.Where(ERP_CLIENTE_DESTINO.Query.ClienteCodigo == editcodclt.Text.Trim());
                    ERP_CLIENTE_DESTINO.Query.Load();
                    string cliente = ERP_CLIENTE_DESTINO.ClienteCodigo;
                    string obra = "";
                    ERP_SERVICIOSANTERIOR.ClienteFk = ERP_CLIENTE_DESTINO.ClienteId.Value;
                    // A SelectedValue of -1 is the "Ninguna" entry added in
                    // Inicializar_Combo_Obras and clears the obra. Any other value becomes the new
                    // ObraFk, and that obra's ObraCodigo goes into the exit text.
                    if (Convert.ToInt32(comboBoxObra.SelectedValue) == -1)
                    {
                        ERP_SERVICIOSANTERIOR.ObraFk = null;
                    }
                    else
                    {
                        ERP_SERVICIOSANTERIOR.ObraFk = Convert.ToInt32(comboBoxObra.SelectedValue);
                        ErpObras ERP_OBRA = new ErpObras();
                        ERP_OBRA.LoadByPrimaryKey(Convert.ToInt32(comboBoxObra.SelectedValue));
                        obra = Convert.ToString(ERP_OBRA.ObraCodigo.Value);
                    }
                    // Phases follow the same rule: -1 is the "Ninguno" entry and stores null.
                    if (Convert.ToInt32(comboBoxApartado.SelectedValue) == -1)
                    {
                        ERP_SERVICIOSANTERIOR.FaseFk = null;
                    }
                    else
                    {
                        ERP_SERVICIOSANTERIOR.FaseFk = Convert.ToInt32(comboBoxApartado.SelectedValue);
                    }

                    // Only vencimientos of this service that are not yet resolved receive the new
                    // client, obra and phase; resolved ones keep their old keys. When none match,
                    // Load returns false and nothing is saved.
                    ErpVencimientosServiciosCollection erpvenimientos = new ErpVencimientosServiciosCollection();

                    erpvenimientos.Query.Where(erpvenimientos.Query.ServicioCltFk == idservicio & erpvenimientos.Query.Resuelto == false);

                    if (erpvenimientos.Query.Load())
                    {
                        foreach (ErpVencimientosServicios v in erpvenimientos)
                        {
                            v.CltFk = ERP_SERVICIOSANTERIOR.ClienteFk;
                            v.ObraFk = ERP_SERVICIOSANTERIOR.ObraFk;
                            v.FaseFk = ERP_SERVICIOSANTERIOR.FaseFk;
                        }

                        erpvenimientos.Save();
                    }

                    // Every extinguisher movement whose ContratoFk is this service is marked
                    // deleted and removed with a single Save.
                    ErpMovimientosExtintoresCollection mov = new ErpMovimientosExtintoresCollection();

                    mov.Query.Where(mov.Query.ContratoFk == idservicio);
                    if (mov.Query.Load())
                    {
                        mov.MarkAllAsDeleted();
    
                        mov.Save();
                    }
                    // A document number is drawn from the MovimientosAlmacén_orden counter for the
                    // current year before any branch runs. It is drawn even when no branch ends up
                    // writing a movement. A failed draw gives -1, which is passed on unchanged.
                    int doc = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MovimientosAlmacén_orden, System.DateTime.Now.Year.ToString());

                    // The service is saved after its vencimientos and movements and before any
                    // warehouse movement is generated.
                    ERP_SERVICIOSANTERIOR.Save();

                    // Neither client is flagged ClienteYoMismo: the extinguisher enters and then
                    // leaves the same default warehouse, so the pair records the transfer under
                    // the old client's text and then the new client's. When both clients are
                    // flagged, no branch matches and no movement is written.
                    if (ERP_CLIENTE.ClienteYoMismo != true && ERP_CLIENTE_DESTINO.ClienteYoMismo != true)
                    {
                        ErpAlmacen ERP_ALMACEN = new ErpAlmacen();
                        // The warehouse with AlmacenPredeterminado true supplies the code for both
                        // the entry and the exit.
                        ERP_ALMACEN.Query.Where(ERP_ALMACEN.Query.AlmacenPredeterminado == true);
                        ERP_ALMACEN.Query.Load();
                        
                        string ClienteAlmacenEOrigen = ERP_ALMACEN.AlmacenCodigo;
                        string ClienteAlmacenEDestino = ERP_ALMACEN.AlmacenCodigo;
                        
                        string codancho = "";
                        string PrecioMantenimiento = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioVenta1SinIva.Value);
                        string PrecioVenta = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioVenta1.Value);
                        string codigo_impuesto = "";
                        string desc_impuesto = "";

                        string observacionesorigen = "Entrada en almacen Extintor " + ERP_SERVICIOSANTERIOR.NumSerie;
                        string observaciondestino = "Salida en almacen Extintor " + ERP_SERVICIOSANTERIOR.NumSerie;
                        string[] series = { ERP_SERVICIOSANTERIOR.NumSerie };
                        string precio = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioCompraSinIva.Value);

                        TiposPrecioMvto tp_precio = TiendaComun.Enumerados.TiposPrecioMvto.TipoFijo;
                        int identificador;
                        string Cadena_Inicial;

                        // Example: old client "C1" with obra code 12 gives "Cliente: C1 - Obra:
                        // 12. ENTRADA". Without an obra it gives "Cliente: C1. ENTRADA".
                        if (ObraAntes.Trim() != "")
                        {
                            Cadena_Inicial = "Cliente: " + ClienteAntes + " - Obra: " + ObraAntes + ". ENTRADA";
                        }
                        else
                            Cadena_Inicial = "Cliente: " + ClienteAntes + ". ENTRADA";
// ESTA SERIA LA ENTRADA
                        TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(doc, ERP_PRODUCTO.ProductoCodigo , ClienteAlmacenEDestino, codancho, PrecioMantenimiento, PrecioVenta, codigo_impuesto,
                            desc_impuesto, observacionesorigen, 1, series, tp_precio, System.DateTime.MinValue, precio, System.DateTime.Now, out identificador,
                            AlmacenClass.enuOrigenMovimiento.OrigenServicio, Cadena_Inicial);

                        // SALIDA EN EL ALMACEN

                        doc = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MovimientosAlmacén, System.DateTime.Now.Year.ToString());


                        // The exit text names the new client and, when one was chosen, its obra
                        // code. The exit uses a number from the MovimientosAlmacén counter drawn
                        // just above, not the _orden counter used for the entry.
                        if (obra.Trim() != "")
                        {
                            Cadena_Inicial = "Cliente: " + cliente + " - Obra: " + obra + ". SALIDA";
                        }
                        else
                            Cadena_Inicial = "Cliente: " + cliente + ". SALIDA";



                        // One unit of the single serial leaves the warehouse it has just entered.
                        TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(doc, ERP_PRODUCTO.ProductoCodigo, ClienteAlmacenEOrigen, codancho, PrecioMantenimiento, PrecioVenta, codigo_impuesto,
                            desc_impuesto, observaciondestino, 1, series, tp_precio, System.DateTime.MinValue, System.DateTime.Now, out identificador, 
                            AlmacenClass.enuOrigenMovimiento.OrigenServicioSalida, Cadena_Inicial, 0);
                    }
                    else if (ERP_CLIENTE.ClienteYoMismo == true && ERP_CLIENTE_DESTINO.ClienteYoMismo != true)
                    {
                        // Old client flagged ClienteYoMismo and new one not: the serial is looked
                        // for in the old client's ClienteAlmacenEntrada warehouse with
                        // ProdSerieEstado 0. When such a row exists, this branch writes nothing at
                        // all.
                        ErpProductoSerie ERP_ENTRADA_SERIE = new ErpProductoSerie();
                        ERP_ENTRADA_SERIE.Query.es.Top = 1;
                        ERP_ENTRADA_SERIE.Query.Where(ERP_ENTRADA_SERIE.Query.ProdSerieCodProducto == ERP_PRODUCTO.ProductoCodigo & ERP_ENTRADA_SERIE.Query.ProdSerieNumSerie == ERP_SERVICIOSANTERIOR.NumSerie & ERP_ENTRADA_SERIE.Query.ProdSerieCodAlmacen == Convert.ToString(ERP_CLIENTE.ClienteAlmacenEntrada) & ERP_ENTRADA_SERIE.Query.ProdSerieEstado == 0);

                        if (ERP_ENTRADA_SERIE.Query.Load() == true)
                        {
                            //No Hace falta generar la entrada en el almacen
                        }
                        else
                        {
                            // Otherwise the serial is looked for in that warehouse with any
                            // estado. Trace: a row with estado 0 gives no movements; a row with
                            // another estado gives only the exit; no row at all gives an entry and
                            // then the exit.
                            ErpProductoSerie ERP_SALIDA_SERIE = new ErpProductoSerie();
                            ERP_SALIDA_SERIE.Query.es.Top = 1;
                            ERP_SALIDA_SERIE.Query.Where(ERP_SALIDA_SERIE.Query.ProdSerieCodProducto == ERP_PRODUCTO.ProductoCodigo & ERP_SALIDA_SERIE.Query.ProdSerieNumSerie == ERP_SERVICIOSANTERIOR.NumSerie & ERP_SALIDA_SERIE.Query.ProdSerieCodAlmacen == Convert.ToString(ERP_CLIENTE.ClienteAlmacenEntrada));
                            if (ERP_SALIDA_SERIE.Query.Load() == false)
                            {
                                // generamos la entrada en el almacen
                                string ClienteAlmacenEOrigen = Convert.ToString(ERP_CLIENTE.ClienteAlmacenEntrada);

                                string codancho = "";
                                string PrecioMantenimiento = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioVenta1SinIva.Value);
                                string PrecioVenta = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioVenta1.Value);
                                string codigo_impuesto = "";
                                string desc_impuesto = "";

                                string observacionesorigen = "Entrada en almacen, Extintor " + ERP_SERVICIOSANTERIOR.NumSerie;

                                string[] series = { ERP_SERVICIOSANTERIOR.NumSerie };
                                string precio = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioCompraSinIva.Value);

                                TiendaComun.Enumerados.TiposPrecioMvto tp_precio = TiendaComun.Enumerados.TiposPrecioMvto.TipoFijo;
                                int identificador;
                                string Cadena_Inicial;

                                if (ObraAntes.Trim() != "")
                                {
                                    Cadena_Inicial = "Cliente: " + ClienteAntes + " - Obra: " + ObraAntes + ". ENTRADA";
                                }
                                else
                                    Cadena_Inicial = "Cliente: " + ClienteAntes + ". ENTRADA";

                                // The entry uses the number drawn before the branches, and a fresh
                                // _orden number is then drawn for the exit.
                                TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(doc, ERP_PRODUCTO.ProductoCodigo, ClienteAlmacenEOrigen, codancho, PrecioMantenimiento, PrecioVenta, codigo_impuesto,
                                    desc_impuesto, observacionesorigen, 1, series, tp_precio, System.DateTime.MinValue, precio, System.DateTime.Now, out identificador,
                                    AlmacenClass.enuOrigenMovimiento.OrigenServicio, Cadena_Inicial);

                                doc = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MovimientosAlmacén_orden, System.DateTime.Now.Year.ToString());
                            }
                            // The exit always comes from the old client's entry warehouse and
                            // carries the new client's text.
                            string ClienteAlmacenEOrigen2 = Convert.ToString(ERP_CLIENTE.ClienteAlmacenEntrada);
                            

                            string codancho2 = "";
                            string PrecioMantenimiento2 = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioVenta1SinIva.Value);
                            string PrecioVenta2 = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioVenta1.Value);
                            string codigo_impuesto2 = "";
                            string desc_impuesto2 = "";

                            string observacionesorigen2 = "Salida en almacen, Extintor " + ERP_SERVICIOSANTERIOR.NumSerie;
                            


                            string[] series2 = { ERP_SERVICIOSANTERIOR.NumSerie };
                            string precio2 = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioCompraSinIva.Value);

                            TiendaComun.Enumerados.TiposPrecioMvto tp_precio2 = TiendaComun.Enumerados.TiposPrecioMvto.TipoFijo;

                            string Cadena_Inicial2;

                            if (obra.Trim() != "")
                            {
                                Cadena_Inicial2 = "Cliente: " + cliente + " - Obra: " + obra + ". SALIDA";
                            }
                            else
                                Cadena_Inicial2 = "Cliente: " + cliente + ". SALIDA";


                            int identificador2;
// SALIDA EN EL ALMACEN
                            TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(doc, ERP_PRODUCTO.ProductoCodigo, ClienteAlmacenEOrigen2, codancho2, PrecioMantenimiento2, PrecioVenta2, codigo_impuesto2,
                                desc_impuesto2, observacionesorigen2, 1, series2, tp_precio2, System.DateTime.MinValue, System.DateTime.Now, out identificador2,
                                AlmacenClass.enuOrigenMovimiento.OrigenServicioSalida, Cadena_Inicial2, 0);

                        }
                    }
                    else if (ERP_CLIENTE.ClienteYoMismo != true && ERP_CLIENTE_DESTINO.ClienteYoMismo == true)
                    {
                        // Old client not flagged and new one flagged ClienteYoMismo: when the
                        // serial already sits in the new client's ClienteAlmacenEntrada warehouse
                        // with ProdSerieEstado 1, nothing is written.
                        ErpProductoSerie ERP_ENTRADA_SERIE = new ErpProductoSerie();
                        ERP_ENTRADA_SERIE.Query.es.Top = 1;
                        ERP_ENTRADA_SERIE.Query.Where(ERP_ENTRADA_SERIE.Query.ProdSerieCodProducto == ERP_PRODUCTO.ProductoCodigo
                                                    & ERP_ENTRADA_SERIE.Query.ProdSerieNumSerie == ERP_SERVICIOSANTERIOR.NumSerie
                                                    & ERP_ENTRADA_SERIE.Query.ProdSerieCodAlmacen == Convert.ToString(ERP_CLIENTE_DESTINO.ClienteAlmacenEntrada)
                                                    & ERP_ENTRADA_SERIE.Query.ProdSerieEstado == 1);

                        if (ERP_ENTRADA_SERIE.Query.Load() == true)
                        {
                            //No Hace falta generar la entrada en el almacen
                        }
                        else
                        {
                            // Otherwise the serial is first taken out of the new client's
                            // ClienteAlmacenClientes warehouse if a row with estado 1 exists
                            // there. A fresh document number is drawn after that exit.
                            // ClienteAlmacenClientes must have a value, because .Value is read in
                            // the query.
                            ErpProductoSerie ERP_SALIDA_SERIE = new ErpProductoSerie();
                            ERP_SALIDA_SERIE.Query.es.Top = 1;
                            ERP_SALIDA_SERIE.Query.Where(ERP_SALIDA_SERIE.Query.ProdSerieCodProducto == ERP_PRODUCTO.ProductoCodigo
                                                         & ERP_SALIDA_SERIE.Query.ProdSerieNumSerie == ERP_SERVICIOSANTERIOR.NumSerie
                                                         & ERP_SALIDA_SERIE.Query.ProdSerieCodAlmacen == Convert.ToString(ERP_CLIENTE_DESTINO.ClienteAlmacenClientes.Value)
                                                         & ERP_SALIDA_SERIE.Query.ProdSerieEstado == 1);
                            if (ERP_SALIDA_SERIE.Query.Load() == true)
                            {
                                // generamos la salida en el almacen
                                string ClienteAlmacenEOrigen = Convert.ToString(ERP_CLIENTE_DESTINO.ClienteAlmacenClientes);
                                string codancho = "";
                                string PrecioMantenimiento = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioVenta1SinIva.Value);
                                string PrecioVenta = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioVenta1.Value);
                                string codigo_impuesto = "";
                                string desc_impuesto = "";

                                string observacionesorigen = "Salida en almacen, Extintor " + ERP_SERVICIOSANTERIOR.NumSerie;

                                string[] series = { ERP_SERVICIOSANTERIOR.NumSerie };
                                string precio = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioCompraSinIva.Value);

                                TiendaComun.Enumerados.TiposPrecioMvto tp_precio = TiendaComun.Enumerados.TiposPrecioMvto.TipoFijo;
                                int identificador;
                                string Cadena_Inicial;

                                if (ObraAntes.Trim() != "")
                                {
                                    Cadena_Inicial = "Cliente: " + ClienteAntes + " - Obra: " + ObraAntes + ". ENTRADA";
                                }
                                else
                                    Cadena_Inicial = "Cliente: " + ClienteAntes + ". ENTRADA";
                                TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(doc, ERP_PRODUCTO.ProductoCodigo, ClienteAlmacenEOrigen, codancho, PrecioMantenimiento, PrecioVenta, codigo_impuesto,
                                    desc_impuesto, observacionesorigen, 1, series, tp_precio, System.DateTime.MinValue, System.DateTime.Now, out identificador,
                                    AlmacenClass.enuOrigenMovimiento.OrigenServicioSalida, Cadena_Inicial, 0);

                                doc = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MovimientosAlmacén_orden, System.DateTime.Now.Year.ToString());
                            }

                            // The same check and exit are repeated for the ClienteAlmacenDesposito
                            // warehouse. Both exits can happen for one serial, and each uses its
                            // own document number.
                            ErpProductoSerie ERP_DEPOSITO_SERIE = new ErpProductoSerie();
                            ERP_DEPOSITO_SERIE.Query.es.Top = 1;
                            ERP_DEPOSITO_SERIE.Query.Where(ERP_DEPOSITO_SERIE.Query.ProdSerieCodProducto == ERP_PRODUCTO.ProductoCodigo
                                                           & ERP_DEPOSITO_SERIE.Query.ProdSerieNumSerie == ERP_SERVICIOSANTERIOR.NumSerie
                                                           & ERP_DEPOSITO_SERIE.Query.ProdSerieCodAlmacen == Convert.ToString(ERP_CLIENTE_DESTINO.ClienteAlmacenDesposito.Value)
                                                           & ERP_DEPOSITO_SERIE.Query.ProdSerieEstado == 1);
                            if (ERP_DEPOSITO_SERIE.Query.Load() == true)
                            {
                                // generamos la salida en el almacen de deposito
                                string ClienteAlmacenEOrigen = Convert.ToString(ERP_CLIENTE_DESTINO.ClienteAlmacenDesposito);
                                string codancho = "";
                                string PrecioMantenimiento = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioVenta1SinIva.Value);
                                string PrecioVenta = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioVenta1.Value);
                                string codigo_impuesto = "";
                                string desc_impuesto = "";

                                string observacionesorigen = "Salida en almacen, Extintor " + ERP_SERVICIOSANTERIOR.NumSerie;

                                string[] series = { ERP_SERVICIOSANTERIOR.NumSerie };
                                string precio = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioCompraSinIva.Value);

                                TiendaComun.Enumerados.TiposPrecioMvto tp_precio = TiendaComun.Enumerados.TiposPrecioMvto.TipoFijo;
                                int identificador;
                                string Cadena_Inicial;

                                if (ObraAntes.Trim() != "")
                                {
                                    Cadena_Inicial = "Cliente: " + ClienteAntes + " - Obra: " + ObraAntes + ". ENTRADA";
                                }
                                else
                                    Cadena_Inicial = "Cliente: " + ClienteAntes + ". ENTRADA";
                                TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(doc, ERP_PRODUCTO.ProductoCodigo, ClienteAlmacenEOrigen, codancho, PrecioMantenimiento, PrecioVenta, codigo_impuesto,
                                    desc_impuesto, observacionesorigen, 1, series, tp_precio, System.DateTime.MinValue, System.DateTime.Now, out identificador,
                                    AlmacenClass.enuOrigenMovimiento.OrigenServicioSalida, Cadena_Inicial, 0);

                                doc = secuenciaDOC(TiendaComun.Enumerados.TipoContador.MovimientosAlmacén_orden, System.DateTime.Now.Year.ToString());
                            }
                            // Last, the serial is entered into the new client's entry warehouse
                            // with the most recent document number. Example: estado-1 rows in the
                            // clientes and deposito warehouses but none in the entry warehouse
                            // give exit, exit, entry, using three numbers.
                            string ClienteAlmacenEOrigen2 = Convert.ToString(ERP_CLIENTE_DESTINO.ClienteAlmacenEntrada);


                            string codancho2 = "";
                            string PrecioMantenimiento2 = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioVenta1SinIva.Value);
                            string PrecioVenta2 = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioVenta1.Value);
                            string codigo_impuesto2 = "";
                            string desc_impuesto2 = "";

                            string observacionesorigen2 = "Entrada en almacen, Extintor " + ERP_SERVICIOSANTERIOR.NumSerie;
                            string[] series2 = { ERP_SERVICIOSANTERIOR.NumSerie };

                            string precio2 = System.Convert.ToString(ERP_PRODUCTO.ProductoPrecioCompraSinIva.Value);

                            TiendaComun.Enumerados.TiposPrecioMvto tp_precio2 = TiendaComun.Enumerados.TiposPrecioMvto.TipoFijo;

                            string Cadena_Inicial2;

                            if (ObraAntes.Trim() != "")
                            {
                                Cadena_Inicial2 = "Cliente: " + ClienteAntes + " - Obra: " + ObraAntes + ". ENTRADA";
                            }
                            else
                                Cadena_Inicial2 = "Cliente: " + ClienteAntes + ". ENTRADA";


                            int identificador2;
                            // ESTA SERIA LA ENTRADA EN EL ALMACEN
                            TiendaNegocio.AlmacenCN.GenerarEntradaAlmacen(doc, ERP_PRODUCTO.ProductoCodigo, ClienteAlmacenEOrigen2, codancho2, PrecioMantenimiento2, PrecioVenta2, codigo_impuesto2,
                                desc_impuesto2, observacionesorigen2, 1, series2, tp_precio2, System.DateTime.MinValue, precio2, System.DateTime.Now, out identificador2,
                                AlmacenClass.enuOrigenMovimiento.OrigenServicio, Cadena_Inicial2);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the next number of the given counter for the given year (ejercicio) and the
        /// current empresa, inside a transaction on a new connection to
        /// TiendaComun.ConfigSQL.Comun. Any exception rolls back the transaction if it was started
        /// and returns -1, so callers get -1 instead of an error.
        /// </summary>
        private static int secuenciaDOC(TipoContador contador, string sEjercicio)
        {
            int numero = -1;
            SqlTransaction multiActualizacion = null;

            try
            {
                SqlConnection cn = new SqlConnection(TiendaComun.ConfigSQL.Comun);
                cn.Open();
                multiActualizacion = cn.BeginTransaction();

                ContadorDSTableAdapters.ContadorDA da = new ContadorDSTableAdapters.ContadorDA();
                // The adapter is bound to the transaction so SiguienteNumero runs inside it and is
                // committed or rolled back with it.
                da._estableceTransaccionAdapter(multiActualizacion);

                numero = da.SiguienteNumero(contador, sEjercicio, "", TiendaComun.EmpresaData.Empresa);

                multiActualizacion.Commit();
            }
            catch
            {
                if (multiActualizacion != null) multiActualizacion.Rollback();
                numero = -1;
            }

            return numero;
        }

        #endregion

        /// <summary>
        /// Hides the search button, which also turns off the key search in
        /// FrmCambiosGlobalesExtintor_KeyUp.
        /// </summary>
        private void editpropietario_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;

        }

        /// <summary>
        /// Shows the search button. It starts hidden, and while it is hidden neither the key nor
        /// the toolbar can start a search.
        /// </summary>
        private void editpropietario_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        /// <summary>
        /// Starts the search only while bBuscar is visible. e.Handled is set before the search
        /// runs.
        /// </summary>
        private void FrmCambiosGlobalesExtintor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Visible == true)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
        }
        /// <summary>
        /// Picks the lookup by the name of the active control's parent, so focus inside the
        /// editcodclt editor matches "editcodclt". Any other name does nothing. An empty code from
        /// Selecciona_cliente leaves the box as it was, and the new text is checked only the next
        /// time editcodclt_Validating runs.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string codigo;
            switch (ActiveControl.Parent.Name)
            {
                case "editcodclt":
                    codigo = Genericas.Funciones_Estandar.Selecciona_cliente();
                    if (codigo != "")
                    {
                        editcodclt.Text = codigo;
                    }
                    break;
            }
        }
        /// <summary>
        /// Checks the typed code against clients with that ClienteCodigo. A match fills the name
        /// and razón social and rebuilds both combos. No match clears the fields, shows an error,
        /// returns focus and cancels, which also makes Validate() in btnacepta_Click return false.
        /// An empty code clears the fields and passes validation, and procesa_elementos then
        /// changes nothing.
        /// </summary>
        private void editcodclt_Validating(object sender, CancelEventArgs e)
        {
            if (editcodclt.Text.Trim() != "")
            {
                ErpCliente eRP_CLIENTE = new ErpCliente();
                eRP_CLIENTE.Query.Where(eRP_CLIENTE.Query.ClienteCodigo == editcodclt.Text);
                if (eRP_CLIENTE.Query.Load() == true)
                {
                    editnombreclt.Text = eRP_CLIENTE.ClienteNombre;
                    edt_razon.Text = eRP_CLIENTE.ClienteRazonSocial;
                    Inicializar_Combo_Obras(editcodclt.Text);
                    e.Cancel = false;
                }
                else
                {
                    editnombreclt.Text = "";
                    edt_razon.Text = "";
                    MessageBox.Show("Error, cliente no válido");
                    editcodclt.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                editnombreclt.Text = "";
                edt_razon.Text = "";
            }
        }
        /// <summary>
        /// Loads the obras whose ObraCodCliente equals the client code, adds an unsaved "Ninguna"
        /// entry with id -1 at the end and binds them to comboBoxObra. It then loads the apartados
        /// for whichever obra the binding leaves selected.
        /// </summary>
        private void Inicializar_Combo_Obras(string cliente)
        {
            // validando is set while DataSource is replaced so that
            // comboBoxObra_SelectedIndexChanged, which binding can fire, does not reload the
            // apartados during binding. They are loaded once at the end instead.
            validando = true;
            ErpObrasCollection eRP_OBRACOLLECTION = new ErpObrasCollection();
            eRP_OBRACOLLECTION.Query.Where(eRP_OBRACOLLECTION.Query.ObraCodCliente == cliente);
            eRP_OBRACOLLECTION.Query.Load();
            ErpObras ERP_OBRA = eRP_OBRACOLLECTION.AddNew();
            ERP_OBRA.ObraId = -1;
            ERP_OBRA.ObraNombre = "Ninguna";

            comboBoxObra.DataSource = eRP_OBRACOLLECTION;
            comboBoxObra.DisplayMember = "obraNombre";
            comboBoxObra.ValueMember = "obraId";
            // Example: a client with no obras gets only "Ninguna", so SelectedValue is -1 and the
            // apartado combo receives the phases whose obra key is -1, plus "Ninguno".
            Inicializar_Combo_Apartado(Convert.ToInt32(comboBoxObra.SelectedValue));
            validando = false;
        }

        /// <summary>
        /// Reloads the apartados for the newly chosen obra, which resets the phase choice. This is
        /// skipped while Inicializar_Combo_Obras is rebinding.
        /// </summary>
        private void comboBoxObra_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (validando == false)
            {
                Inicializar_Combo_Apartado(Convert.ToInt32(comboBoxObra.SelectedValue));
            }
        }
    }
}
