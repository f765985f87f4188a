/*
 * Holds the filter state of the customer delivery-note search, plus two loaders for till sales.
 * cargarBusquedaTicket fills ERP_ALBARAN_CLIENTE through a Busqueda, with every value sent as a
 * parameter. CargarVentasCaja fills a DataSet the caller passes in with one session's sales joined
 * to their payments. Callers set the properties first and then call a loader. obtenerHijas walks
 * the family tree depth-first, running one query per family it visits.
 */
namespace TiendaDatos {

    /// <summary>
    /// The search filters that CargarBusqueda (AlbaranClienteDS.Designer.cs) reads, set by the
    /// delivery-note lists before they call it, with the same defaults as PedClienteDS's.
    /// </summary>
    public partial class AlbaranClienteDS {
        /// <summary>
        /// MinValue is the value Busqueda.Comunes reads as "no date bound", so a search with
        /// FiltroFechas on and no dates set keeps every date.
        /// </summary>
        private System.DateTime _dtFDesde = System.DateTime.MinValue;
        private System.DateTime _dtFHasta = System.DateTime.MinValue;
        private string _sFiltroCliente = "";
        private string _sFiltroSerie = "";
        private string _sFiltroNumDoc = "";
        /// <summary>
        /// When the amounts reach Busqueda.Comunes, zero leaves that bound off, the same way
        /// MinValue does for dates.
        /// </summary>
        private decimal dbImporteDesde = 0;
        private decimal dbImporteHasta = 0;
        /// <summary>
        /// This is the only search flag that starts on. A search is limited to the years
        /// ejerDesde..ejerHasta until a caller clears it.
        /// </summary>
        private bool _bBuscaEjercicio = true;
        private bool _bBuscaFechas = false;
        private bool _bBuscaCliente = false;
        private bool _bBuscaSerie = false;
        private bool _bBuscaImportes = false;
        private bool _bBuscaPagados = false;
        private bool _bBuscaImPagados = false;
        private bool _bBuscaFacturados = false;
        private bool _bBuscaNoFacturados = false;

        /// <summary>
        /// The year bounds are text. Busqueda.Comunes sends them as NVarChar parameters and puts
        /// the current year in place of an empty string.
        /// </summary>
        public string ejerDesde { get; set; } = System.DateTime.Today.Date.Year.ToString();
        public string ejerHasta { get; set; } = System.DateTime.Today.Date.Year.ToString();
        public int limiteResultados { get; set; }
        public bool FiltrarFamilia { get; set; }
        public string FamiliaCodigo { get; set; }
        public bool FiltraNumero { get; set; }
        public bool FiltraEjercicio { get { return _bBuscaEjercicio; } set { _bBuscaEjercicio = value; } }
        public System.DateTime FechaDesde { get { return _dtFDesde; } set { _dtFDesde = value; } }
        public System.DateTime FechaHasta { get { return _dtFHasta; } set { _dtFHasta = value; } }
        public string CodigoCliente { get { return _sFiltroCliente; } set { _sFiltroCliente = value; } }
        public string Serie { get { return _sFiltroSerie; } set { _sFiltroSerie = value; } }
        public string NumDocumento { get { return _sFiltroNumDoc; } set { _sFiltroNumDoc = value; } }
        public decimal ImporteDesde { get { return dbImporteDesde; } set { dbImporteDesde = value; } }
        public decimal ImporteHasta { get { return dbImporteHasta; } set { dbImporteHasta = value; } }
        public bool FiltroFechas { get { return _bBuscaFechas; } set { _bBuscaFechas = value; } }
        public bool FiltroCliente { get { return _bBuscaCliente; } set { _bBuscaCliente = value; } }
        public bool FiltroSerie { get { return _bBuscaSerie; } set { _bBuscaSerie = value; } }
        public bool FiltraImportes { get { return _bBuscaImportes; } set { _bBuscaImportes = value; } }
        public bool FiltroPagados { get { return _bBuscaPagados; } set { _bBuscaPagados = value; } }
        public bool FiltroImPagados { get { return _bBuscaImPagados; } set { _bBuscaImPagados = value; } }
        public bool FiltroFacturados { get { return _bBuscaFacturados; } set { _bBuscaFacturados = value; } }
        public bool FiltroNoFacturados { get { return _bBuscaNoFacturados; } set { _bBuscaNoFacturados = value; } }

        public int Caja { get; set; }
        public int DetalleCaja { get; set; }
        public bool FiltraCaja { get; set; }
        /// <summary>
        /// The session filter starts on but FiltraCaja does not. So cargarBusquedaTicket with
        /// nothing set keeps only the sales whose session id equals DetalleCaja's default, 0.
        /// </summary>
        public bool FiltraDetalleCaja { get; set; } = true;
        public bool FiltraArqueados { get; set; } = true;
        public bool FiltraTickets { get; set; } = true;
        public bool FiltraDevolucion { get; set; } = true;
        public bool FiltraAlbCredito { get; set; } = true;
        public bool FiltrarSeriesOcultas { get; set; }

        /// <summary>Loads ERP_ALBARAN_CLIENTE with the sales of the till Caja and of its session DetalleCaja, as the filters set.</summary>
        public void cargarBusquedaTicket() {
            Busqueda b = new Busqueda(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_ALBARAN_CLIENTE");
            // The till and the session are separate conditions joined by AND, so with both flags
            // on a sale must match both.
            if (FiltraCaja)
                b.Y("albaranCliente_Caja = {0}", Caja);
            if (FiltraDetalleCaja)
                b.Y("albaranCliente_detallecaja_fk = {0}", DetalleCaja);
            // Cargar clears the table before loading, so a second call replaces the rows. Notes
            // with the same date come out in number order.
            b.Cargar(this, ERP_ALBARAN_CLIENTE, "albaranCliente_Fecha, albaranCliente_Num");
        }

        /// <summary>Fills ventas with the sales of the till session detalleCaja, one row a payment of each sale.</summary>
        public void CargarVentasCaja(System.Data.DataSet ventas, int detalleCaja) {
            Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase sqlDb = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase(TiendaComun.ConfigSQL.Empresa);
            System.Data.SqlClient.SqlCommand cmd = (System.Data.SqlClient.SqlCommand)sqlDb.DbProviderFactory.CreateCommand();
            // The LEFT JOIN keeps sales that have no till movement, with null payment columns. It
            // repeats a sale once per movement row, so a sale paid half in cash and half by card
            // gives two rows.
            cmd.CommandText = "SELECT ERP_ALBARAN_CLIENTE.*, ERP_ALB_CLIENTE_MOV_CAJA.fPago_fk, ERP_ALB_CLIENTE_MOV_CAJA.albCliCaja_cantidad, ERP_ALB_CLIENTE_MOV_CAJA.albCliCaja_fecha" +
                " FROM ERP_ALBARAN_CLIENTE LEFT JOIN ERP_ALB_CLIENTE_MOV_CAJA ON ERP_ALB_CLIENTE_MOV_CAJA.albaranCliente_fk = ERP_ALBARAN_CLIENTE.albaranCliente_Id" +
                " WHERE albaranCliente_detallecaja_fk = @detallecaja ORDER BY albaranCliente_Fecha, albaranCliente_Num";
            // The session id goes in as an Int parameter, not as part of the query text.
            sqlDb.AddInParameter(cmd, "@detallecaja", System.Data.SqlDbType.Int, detalleCaja);
            // Rows go into the table VentasCaja of the DataSet passed in, not into this data set.
            sqlDb.LoadDataSet(cmd, ventas, "VentasCaja");
        }

        /// <summary>Adds to hijas every subfamily below the family idFamilia, at any depth.</summary>
        private void obtenerHijas(int idFamilia, ref System.Collections.ArrayList hijas) {
            FamiliaDS subfamilias = new FamiliaDS();
            new FamiliaDSTableAdapters.FamiliaDA().FillSubFamilias(subfamilias.ERP_FAMILIA, idFamilia);
            // Each child is added before its own children, so a family's whole subtree comes
            // before its next sibling. One query runs for every family visited, leaves included.
            foreach (FamiliaDS.ERP_FAMILIARow fila in subfamilias.ERP_FAMILIA) {
                hijas.Add(fila);
                obtenerHijas(fila.familia_id, ref hijas);
            }
        }
    }
}
