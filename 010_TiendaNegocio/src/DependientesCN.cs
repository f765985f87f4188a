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

        /// <summary>Ids of the departments the assistant (by id) is responsible for (ERP_DEPENDIENTES_DEPARTAMENTOS).</summary>
        public static System.Collections.Generic.List<int> Listado_departamentos(int iIdDependiente)
        {
            System.Collections.Generic.List<int> lista = new System.Collections.Generic.List<int>();
            ErpDependientesDepartamentosCollection col = new ErpDependientesDepartamentosCollection();
            col.Query.Where(col.Query.DepDepartResFk == iIdDependiente);
            if (col.Query.Load())
                foreach (ErpDependientesDepartamentos d in col)
                    if (d.DepDepartDptoFk.HasValue && !lista.Contains(d.DepDepartDptoFk.Value)) lista.Add(d.DepDepartDptoFk.Value);
            return lista;
        }

        /// <summary>Codes of the warehouses the assistant (by id) is responsible for (ERP_DEPENDIENTE_ALMACEN).</summary>
        public static System.Collections.Generic.List<string> Listado_almacenes(int iIdDependiente)
        {
            System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>();
            ErpDependienteAlmacenCollection col = new ErpDependienteAlmacenCollection();
            col.Query.Where(col.Query.DepAlmResFk == iIdDependiente);
            if (col.Query.Load())
                foreach (ErpDependienteAlmacen a in col)
                    if (!string.IsNullOrEmpty(a.DepAlmAlmacenCod) && !lista.Contains(a.DepAlmAlmacenCod)) lista.Add(a.DepAlmAlmacenCod);
            return lista;
        }

        /// <summary>
        /// True when the assistant (by id) is responsible for the department of a request; a request
        /// without department falls to the one responsible for its origin warehouse.
        /// </summary>
        public static bool Es_Responsable_departamento(int iIdDepartamento, int iIdDependiente, string sCodAlmacen)
        {
            if (iIdDepartamento > 0) return Listado_departamentos(iIdDependiente).Contains(iIdDepartamento);
            return !string.IsNullOrEmpty(sCodAlmacen) && Listado_almacenes(iIdDependiente).Contains(sCodAlmacen);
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
