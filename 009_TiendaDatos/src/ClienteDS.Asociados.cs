namespace TiendaDatos
{
    /// <summary>
    /// What the customer card reads through the customer's row: its bank accounts (read again when
    /// RefrescaDatosBanco is set), its invoices and its orders.
    /// </summary>
    public partial class ClienteDS
    {
        public partial class ERP_CLIENTERow
        {
            private ERP_CLIENTE_BANCODataTable _bancos;

            public bool RefrescaDatosBanco { get; set; }
            public bool RefrescaDatosContacto { get; set; }
            public bool RefrescaDatosPedCliente { get; set; }
            public bool RefrescaDatosPresup { get; set; }

            public ERP_CLIENTE_BANCODataTable CargarBancosCliente {
                get {
                    if (_bancos == null || RefrescaDatosBanco) {
                        _bancos = new ERP_CLIENTE_BANCODataTable();
                        new ClienteDSTableAdapters.ERP_CLIENTE_BANCOTableAdapter().FillByCliente(_bancos, this.cliente_id);
                    }
                    return _bancos;
                }
            }

            public FacturaDS CargarFacturasAsociadas {
                get {
                    FacturaDS facturas = new FacturaDS();
                    facturas.FiltraEjercicio = false;
                    facturas.FiltroCliente = true;
                    facturas.CodigoCliente = this.cliente_codigo;
                    facturas.CargarBusqueda();
                    return facturas;
                }
            }

            public PedClienteDS CargarPedidosAsociados {
                get {
                    PedClienteDS pedidos = new PedClienteDS();
                    pedidos.CargarBusqueda(this.cliente_codigo);
                    return pedidos;
                }
            }
        }
    }
}
