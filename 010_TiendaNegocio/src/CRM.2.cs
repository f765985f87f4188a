using System;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// The CRM's lookups: names of activity types, states and places, of a potential customer, and
    /// the deal by its id (CRM_NEGOCIOS), an empty entity whose Id is null when there is none.
    /// </summary>
    public static partial class CRM
    {
        private static string Texto(object o) { return o == null ? "" : o.ToString(); }

        /// <summary>The activity type's name; agenda tells whether its activities go to the calendar.</summary>
        public static string Devuelve_Nombre_Tipo(int iCodigo, ref bool agenda)
        {
            System.Data.DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT Descripcion, Agenda FROM CRM_TIPOS WHERE Codigo = @p0", iCodigo);
            if (t.Rows.Count == 0) return "";
            agenda = t.Rows[0]["Agenda"] != DBNull.Value && Convert.ToBoolean(t.Rows[0]["Agenda"]);
            return Texto(t.Rows[0]["Descripcion"]);
        }

        /// <summary>The state's name; final tells whether it closes the activity.</summary>
        public static string Devuelve_Nombre_Estado(int iCodigo, ref bool final)
        {
            System.Data.DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT Descripcion, final FROM CRM_ESTADOS WHERE Codigo = @p0", iCodigo);
            if (t.Rows.Count == 0) return "";
            final = t.Rows[0]["final"] != DBNull.Value && Convert.ToBoolean(t.Rows[0]["final"]);
            return Texto(t.Rows[0]["Descripcion"]);
        }

        /// <summary>The place's name.</summary>
        public static string Devuelve_Nombre_Ubicacion(int iCodigo)
        {
            return Texto(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT descripcion FROM CRM_UBICACIONES WHERE Codigo = @p0", iCodigo));
        }

        /// <summary>The potential customer's name and surnames.</summary>
        public static string Devuelve_Nombre_Cliente_Crm(int iId)
        {
            CrmCliente c = new CrmCliente();
            if (!c.LoadByPrimaryKey(iId)) return "";
            return (Texto(c.Nombre) + " " + Texto(c.Apellidos)).Trim();
        }

        /// <summary>The deal with that id.</summary>
        public static CrmNegocios devuelve_negocio(int iId)
        {
            CrmNegocios n = new CrmNegocios();
            n.LoadByPrimaryKey(iId);
            return n;
        }
    }
}
