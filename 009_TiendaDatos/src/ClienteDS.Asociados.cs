/*
 * Lets a customer's row read the records linked to it, each filtered by the customer's code and
 * read from the database configured as TiendaComun.ConfigSQL.Empresa. Bank accounts are kept in a
 * field after the first read and fetched again only while RefrescaDatosBanco is true. Every other
 * property builds a new dataset and queries again on each get, so a caller that needs the result
 * twice should keep it rather than read the property again. CodigoSiguienteCliente scans every
 * customer code to propose the next free number.
 */
namespace TiendaDatos
{
    /// <summary>
    /// What the customer card reads through the customer's row: its bank accounts (read again when
    /// RefrescaDatosBanco is set), its invoices, delivery notes, quotes, orders, opportunities and tasks.
    /// </summary>
    public partial class ClienteDS
    {
        public partial class ERP_CLIENTERow
        {
            /// <summary>
            /// Null until CargarBancosCliente is first read; after that it holds the last bank
            /// table loaded for this customer's cliente_id.
            /// </summary>
            private ERP_CLIENTE_BANCODataTable _bancos;

            public bool RefrescaDatosBanco { get; set; }
            public bool RefrescaDatosContacto { get; set; }
            public bool RefrescaDatosPedCliente { get; set; }
            public bool RefrescaDatosPresup { get; set; }

            public ERP_CLIENTE_BANCODataTable CargarBancosCliente {
                get {
                    // The getter never clears RefrescaDatosBanco, so while it stays true every
                    // read replaces the table and earlier references keep the old rows.
                    if (_bancos == null || RefrescaDatosBanco) {
                        _bancos = new ERP_CLIENTE_BANCODataTable();
                        new ClienteDSTableAdapters.ERP_CLIENTE_BANCOTableAdapter().FillByCliente(_bancos, this.cliente_id);
                    }
                    return _bancos;
                }
            }

            public FacturaDS CargarFacturasAsociadas {
                get {
                    // The filter properties are set before CargarBusqueda, which fills this new
                    // dataset; nothing is cached on the row.
                    FacturaDS facturas = new FacturaDS();
                    facturas.FiltraEjercicio = false;
                    facturas.FiltroCliente = true;
                    facturas.CodigoCliente = this.cliente_codigo;
                    facturas.CargarBusqueda();
                    return facturas;
                }
            }

            public AlbaranClienteDS CargarAlbaranesAsociados {
                get {
                    AlbaranClienteDS albaranes = new AlbaranClienteDS();
                    albaranes.CargarBusqueda(this.cliente_codigo);
                    return albaranes;
                }
            }

            /// <summary>The customer's quotes, newest first.</summary>
            public PresupuestoDS PresupuestosAsociados {
                get {
                    PresupuestoDS presupuestos = new PresupuestoDS();
                    // Y adds a condition with the code as its argument, and Cargar fills the named
                    // table in the order given.
                    Busqueda b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_PRESUPUESTO");
                    b.Y("presupuesto_CodCliente = {0}", this.cliente_codigo);
                    b.Cargar(presupuestos, presupuestos.ERP_PRESUPUESTO, "presupuesto_Fecha DESC");
                    return presupuestos;
                }
            }

            /// <summary>The customer's sales opportunities (ClienteCod set to its code), newest first.</summary>
            public OportunidadDS CargarOportunidadesCliente {
                get {
                    OportunidadDS oportunidades = new OportunidadDS();
                    // ClienteCod is set on the dataset as well as being used in the query's
                    // condition.
                    oportunidades.ClienteCod = this.cliente_codigo;
                    Busqueda b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_OPORTUNIDAD");
                    b.Y("Oportunidad_cliente_fk = {0}", this.cliente_codigo);
                    b.Cargar(oportunidades, oportunidades.ERP_OPORTUNIDAD, "Oportunidad_fecha DESC");
                    return oportunidades;
                }
            }

            /// <summary>Whether the card shows all the customer's delivery notes / invoices, not only the year's.</summary>
            public bool VerTodosAlbCliente { get; set; }
            public bool VerTodasFactCliente { get; set; }

            /// <summary>The code a new customer takes with automatic numbering: one more than the highest numeric code.</summary>
            public string CodigoSiguienteCliente {
                get {
                    int maximo = 0, n;
                    // Opens its own connection and reads every cliente_codigo on each get; the
                    // result is not stored.
                    using (System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(TiendaComun.ConfigSQL.Empresa))
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SELECT cliente_codigo FROM ERP_CLIENTE", c)) {
                        c.Open();
                        using (System.Data.SqlClient.SqlDataReader r = cmd.ExecuteReader())
                            while (r.Read())
                                if (!r.IsDBNull(0) && int.TryParse(System.Convert.ToString(r.GetValue(0)), out n) && n > maximo) maximo = n;
                    }
                    return (maximo + 1).ToString();
                }
            }

            /// <summary>The customer's receipts.</summary>
            public ReciboDS CargarRecibosCliente {
                get {
                    ReciboDS recibos = new ReciboDS();
                    Busqueda b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_RECIBO");
                    b.Y("recibo_cliente = {0}", this.cliente_codigo);
                    // Receipts come in recibo_id order, not by date like the quotes and
                    // opportunities.
                    b.Cargar(recibos, recibos.ERP_RECIBO, "recibo_id");
                    return recibos;
                }
            }

            /// <summary>The customer's contacts (contacto_cliente_fk holds its code).</summary>
            public ContactoDS CargarContactosCliente {
                get {
                    ContactoDS contactos = new ContactoDS();
                    int codigo;
                    // contacto_cliente_fk is matched as a number, so a code that doesn't parse,
                    // such as "C-01", gets an empty ContactoDS without any query.
                    if (!int.TryParse(this.cliente_codigo, out codigo)) return contactos;
                    Busqueda b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_CONTACTO");
                    b.Y("contacto_cliente_fk = {0}", codigo);
                    b.Cargar(contactos, contactos.ERP_CONTACTO, "contacto_nombre");
                    return contactos;
                }
            }

            public TareaDS CargarTareasCliente {
                get {
                    TareaDS tareas = new TareaDS();
                    // Loading is left to TareaDS.CargaTareasCliente, given the customer's code.
                    tareas.CargaTareasCliente(this.cliente_codigo);
                    return tareas;
                }
            }

            public PedClienteDS CargarPedidosAsociados {
                get {
                    PedClienteDS pedidos = new PedClienteDS();
                    // The customer's code is passed to CargarBusqueda, as for the delivery notes.
                    pedidos.CargarBusqueda(this.cliente_codigo);
                    return pedidos;
                }
            }
        }
    }
}
