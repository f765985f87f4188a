using BusinessObjects;

namespace TiendaNegocio
{
    /// <summary>
    /// Contracted services (ERP_SERVICIOS) and their states.
    /// </summary>
    public static class ServiciosCN
    {
        /// <summary>The state (ERP_ESTADO_SERVICIOS) with that id; an empty one when it does not exist.</summary>
        public static ErpEstadoServicios Devuelve_estado_Servicios(int id_estado)
        {
            ErpEstadoServicios estado = new ErpEstadoServicios();
            estado.LoadByPrimaryKey(id_estado);
            return estado;
        }
    }
}
