using TiendaComun;

namespace TiendaDatos.CertificacionDSTableAdapters
{
    /// <summary>
    /// Table adapter for ERP_CERTIFICACION using the company connection string.
    /// </summary>
    public class CertificacionDA : ERP_CERTIFICACIONTableAdapter
    {
        #region [Constructores]
        /// <summary>
        /// Initializes a new instance of the CertificacionDA class.
        /// </summary>
        public CertificacionDA()
        {
            // The Connection property of a designer-generated typed adapter creates its connection
            // on first access, so this assignment replaces the designer's default connection
            // string before any Fill or Update runs.
            Connection.ConnectionString = ConfigSQL.Empresa;
        }
        #endregion
    }

    /// <summary>
    /// Table adapter for ERP_CERTIFICACION_LINEAS using the company connection string.
    /// </summary>
    public class CertificacionLineasDA : ERP_CERTIFICACION_LINEASTableAdapter
    {
        #region [Constructores]
        /// <summary>
        /// Initializes a new instance of the CertificacionLineasDA class.
        /// </summary>
        public CertificacionLineasDA()
        {
            // Same rule as the header adapter: every query on this table uses ConfigSQL.Empresa as
            // read at construction.
            Connection.ConnectionString = ConfigSQL.Empresa;
        }
        #endregion
    }

    /// <summary>
    /// Table adapter for ERP_CERTIFICACION_DETALLE using the company connection string.
    /// </summary>
    public class CertificacionDetalleDA : ERP_CERTIFICACION_DETALLETableAdapter
    {
        #region [Constructores]
        /// <summary>
        /// Initializes a new instance of the CertificacionDetalleDA class.
        /// </summary>
        public CertificacionDetalleDA()
        {
            // The string is copied once here, so a later change to ConfigSQL.Empresa affects only
            // adapters created afterwards.
            Connection.ConnectionString = ConfigSQL.Empresa;
        }
        #endregion
    }
}
