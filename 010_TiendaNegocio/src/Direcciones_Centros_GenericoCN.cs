using BusinessObjects;

namespace TiendaNegocio
{
    /// <summary>
    /// The administrative centres of a customer for electronic invoicing: its delegations
    /// (ERP_DELEGACIONES) marked for e-invoices (factura_e) with their role (rol_centro "01" accounting
    /// office, "02" managing body, "03" processing unit), as FacturaXMLv32 reads them.
    /// </summary>
    public static class Direcciones_Centros_GenericoCN
    {
        /// <summary>
        /// The customer's e-invoice centre with that role ("3" or "03"), or null when it has none.
        /// soloFacturaE false takes a delegation of that role whether it is marked for e-invoices or not.
        /// </summary>
        public static ErpDelegaciones Get_Dir_Generica(int id_cliente, string rol, bool soloFacturaE)
        {
            string rolCentro = (rol ?? "").Trim().PadLeft(2, '0');
            ErpDelegacionesCollection centros = new ErpDelegacionesCollection();
            if (soloFacturaE)
                centros.Query.Where(centros.Query.ClienteFk == id_cliente & centros.Query.RolCentro == rolCentro & centros.Query.FacturaE == true);
            else
                centros.Query.Where(centros.Query.ClienteFk == id_cliente & centros.Query.RolCentro == rolCentro);
            if (!centros.Query.Load() || centros.Count == 0) return null;
            return centros[0];
        }
    }
}
