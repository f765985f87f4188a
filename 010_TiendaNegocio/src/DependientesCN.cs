using System;
using BusinessObjects;

namespace TiendaNegocio
{
    /// <summary>
    /// The shop assistants and cashiers (ERP_DEPENDIENTES), known on screen by their numeric
    /// code, and their sales commissions (ERP_DEPENDIENTES_COMISIONES).
    /// </summary>
    public static class DependientesCN
    {
        private static ErpDependientes PorCodigo(int iCodigo)
        {
            ErpDependientes d = new ErpDependientes();
            d.Query.Where(d.Query.Codigo == iCodigo);
            return d.Query.Load() ? d : null;
        }

        public static bool existe_dependiente(int iCodigo)
        {
            return PorCodigo(iCodigo) != null;
        }

        /// <summary>Name of the assistant with that code; "" for an unknown or non-numeric code.</summary>
        public static string Dependiente_toString(string sCodigo)
        {
            int codigo;
            if (!int.TryParse((sCodigo ?? "").Trim(), out codigo)) return "";
            ErpDependientes d = PorCodigo(codigo);
            return d == null ? "" : d.Nombre;
        }

        /// <summary>Id of the assistant with that code, or -1.</summary>
        public static int devuelve_id(int iCodigo)
        {
            ErpDependientes d = PorCodigo(iCodigo);
            return d == null ? -1 : d.IdDependiente.GetValueOrDefault();
        }

        /// <summary>True when the assistant exists and may work the till.</summary>
        public static bool Comprueba_cajero(int iCodigo)
        {
            ErpDependientes d = PorCodigo(iCodigo);
            return d != null && d.EsCajero.GetValueOrDefault();
        }

        /// <summary>The typed password against the assistant's; a cancelled prompt (null) fails.</summary>
        public static bool Comprueba_Pass(string sPasswordDependiente, string sPasswordTecleada)
        {
            if (sPasswordTecleada == null) return false;
            return (sPasswordDependiente ?? "") == sPasswordTecleada;
        }

        /// <summary>True when the assistant is the manager (encargado) of the warehouse.</summary>
        public static bool Es_Responsable_almacen(string sCodAlmacen, int iIdDependiente)
        {
            ErpDependientes d = new ErpDependientes();
            if (!d.LoadByPrimaryKey(iIdDependiente)) return false;
            ErpAlmacen a = new ErpAlmacen();
            a.Query.Where(a.Query.AlmacenCodigo == sCodAlmacen);
            return a.Query.Load() && (a.AlmacenEncargado ?? "").Trim() == d.Codigo.GetValueOrDefault().ToString();
        }

        /// <summary>
        /// Removes the commissions worked out for a delivery note so they can be worked out again.
        /// Returns false, removing nothing, when any of them is already in a settlement.
        /// </summary>
        public static bool Eliminar_comisiones(int iIdAlbaran)
        {
            ErpDependientesComisionesCollection col = new ErpDependientesComisionesCollection();
            col.Query.Where(col.Query.IdAlbaran == iIdAlbaran);
            if (!col.Query.Load()) return true;
            foreach (ErpDependientesComisiones c in col)
                if (c.IdLiquidacion.GetValueOrDefault() > 0) return false;
            col.MarkAllAsDeleted();
            col.Save();
            return true;
        }
    }
}
