using BusinessObjects;

namespace TiendaNegocio
{
    /// <summary>
    /// The CRM deals (CRM_NEGOCIOS) as the program's forms look them up; only the members its callers
    /// use (the works form finds the deal typed by code, alone or for the job's customer).
    /// </summary>
    public static partial class CRM
    {
        /// <summary>The deal with that code; an empty one (Id null) when there is none.</summary>
        public static CrmNegocios devuelve_negocio_x_codigo(int codigo)
        {
            CrmNegocios n = new CrmNegocios();
            n.Query.Where(n.Query.Codigo == codigo);
            n.Query.Load();
            return n;
        }

        /// <summary>The deal with that code for the customer with that code; an empty one (Id null) when there is none.</summary>
        public static CrmNegocios devuelve_negocio_x_codigo_x_cliente(int codigo, string cod_cliente)
        {
            int cliente;
            CrmNegocios n = new CrmNegocios();
            if (!int.TryParse((cod_cliente ?? "").Trim(), out cliente))
                return n;
            n.Query.Where(n.Query.Codigo == codigo & n.Query.CodCliente == cliente);
            n.Query.Load();
            return n;
        }
    }
}
