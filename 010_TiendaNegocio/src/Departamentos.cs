using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// The department (cost centre) tree of ERP_DEPARTAMENTOS. A node under a business unit
    /// (Unidad_negocio) carries the accounting accounts it collects: Cuenta_C_Ingresos for
    /// income, Cuenta_C for expense. The composite department of a document line is the node
    /// below the document's department whose account is the article's account.
    /// </summary>
    public static class Departamentos
    {
        private static ErpDepartamentos PorCodigo(string sCodigo)
        {
            ErpDepartamentos d = new ErpDepartamentos();
            d.Query.Where(d.Query.Codigo == (sCodigo ?? "").Trim());
            return d.Query.Load() ? d : null;
        }

        private static ErpDepartamentos PorId(int iId)
        {
            ErpDepartamentos d = new ErpDepartamentos();
            return d.LoadByPrimaryKey(iId) ? d : null;
        }

        /// <summary>Id of the department with that code, or -1.</summary>
        public static int devuelve_id_por_codigo(string sCodigo)
        {
            ErpDepartamentos d = PorCodigo(sCodigo);
            return d == null ? -1 : d.IdDepart.GetValueOrDefault();
        }

        /// <summary>Id of the charge classification (ERP_CLASIFICACION_CARGOS) with that code, or -1.</summary>
        public static int devuelve_id_por_codigo_clasificacion(string sCodigo)
        {
            ErpClasificacionCargos c = new ErpClasificacionCargos();
            c.Query.Where(c.Query.Codigo.Equal(sCodigo));
            return c.Query.Load() ? c.Id.GetValueOrDefault() : -1;
        }

        public static string devuelveNombre(string sCodigo)
        {
            ErpDepartamentos d = PorCodigo(sCodigo);
            return d == null ? "" : d.Nombre;
        }

        /// <summary>Name of the department with that id, or "".</summary>
        public static string devuelveNombre(int iId)
        {
            ErpDepartamentos d = PorId(iId);
            return d == null ? "" : d.Nombre;
        }

        public static string devuelvecodigo(int iId)
        {
            ErpDepartamentos d = PorId(iId);
            return d == null ? "" : d.Codigo;
        }

        public static bool es_unidad_negocio(string sCodigo)
        {
            ErpDepartamentos d = PorCodigo(sCodigo);
            return d != null && d.UnidadNegocio.GetValueOrDefault();
        }

        /// <summary>The nearest business unit at or above the node, or -1.</summary>
        public static int unidad_de_negocio_padre(int iId)
        {
            ErpDepartamentos d = PorId(iId);
            int vueltas = 0;
            while (d != null && vueltas++ < 100)
            {
                if (d.UnidadNegocio.GetValueOrDefault()) return d.IdDepart.GetValueOrDefault();
                d = d.IdPadre.HasValue ? PorId(d.IdPadre.Value) : null;
            }
            return -1;
        }

        /// <summary>The ids of every node below the given one (not the node itself).</summary>
        public static List<int> devuelve_hijos(int iId)
        {
            List<int> hijos = new List<int>();
            Dictionary<int, List<int>> arbol = Arbol();
            Queue<int> pendientes = new Queue<int>();
            pendientes.Enqueue(iId);
            while (pendientes.Count > 0)
            {
                int actual = pendientes.Dequeue();
                if (!arbol.ContainsKey(actual)) continue;
                foreach (int h in arbol[actual])
                    if (!hijos.Contains(h)) { hijos.Add(h); pendientes.Enqueue(h); }
            }
            return hijos;
        }

        /// <summary>True when iId hangs (at any depth) from iPadre.</summary>
        public static bool es_descendente(int iPadre, int iId)
        {
            return devuelve_hijos(iPadre).Contains(iId);
        }

        public static bool existe_cuenta_de_ingreso(string sCuenta)
        {
            ErpDepartamentosCollection col = new ErpDepartamentosCollection();
            col.Query.Where(col.Query.CuentaCIngresos == sCuenta);
            return col.Query.Load();
        }

        public static bool existe_cuenta_de_gasto(string sCuenta)
        {
            ErpDepartamentosCollection col = new ErpDepartamentosCollection();
            col.Query.Where(col.Query.CuentaC == sCuenta);
            return col.Query.Load();
        }

        /// <summary>Children of each node, from the whole table.</summary>
        private static Dictionary<int, List<int>> Arbol()
        {
            Dictionary<int, List<int>> arbol = new Dictionary<int, List<int>>();
            ErpDepartamentosCollection col = new ErpDepartamentosCollection();
            if (col.LoadAll())
                foreach (ErpDepartamentos d in col)
                {
                    if (!d.IdPadre.HasValue) continue;
                    if (!arbol.ContainsKey(d.IdPadre.Value)) arbol[d.IdPadre.Value] = new List<int>();
                    arbol[d.IdPadre.Value].Add(d.IdDepart.GetValueOrDefault());
                }
            return arbol;
        }

        /// <summary>
        /// The node at or below iDepartamento whose account (income or expense) is the article's
        /// accounting account; -1 when the company keeps no departmental control, the document
        /// has no department (-1), the article has no account or no node carries it.
        /// </summary>
        private static int compuesto(int iDepartamento, string sCodArticulo, bool bIngreso)
        {
            if (iDepartamento == -1 || !EmpresaCN.EmpresaControlDep(EmpresaData.Empresa)) return -1;
            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo == sCodArticulo);
            if (!producto.Query.Load() || string.IsNullOrEmpty(producto.ProductoCuentaContable)) return -1;
            string cuenta = producto.ProductoCuentaContable.Trim();
            List<int> candidatos = devuelve_hijos(iDepartamento);
            candidatos.Insert(0, iDepartamento);
            foreach (int id in candidatos)
            {
                ErpDepartamentos d = PorId(id);
                if (d == null) continue;
                string cuentaNodo = bIngreso ? d.CuentaCIngresos : d.CuentaC;
                if (!string.IsNullOrEmpty(cuentaNodo) && cuentaNodo.Trim() == cuenta) return id;
            }
            return -1;
        }

        /// <summary>Income department of a sale line (the VAT rate does not change the account).</summary>
        public static int devuelve_departamento_compuesto_de_ingreso(int iDepartamento, string sCodArticulo, decimal dPorcIva)
        {
            return compuesto(iDepartamento, sCodArticulo, true);
        }

        /// <summary>
        /// Expense department of a line that moved stock; bCompra tells a purchase from the cost
        /// of a sale, both booked on the article's account.
        /// </summary>
        public static int devuelve_departamento_compuesto_de_gasto(int iDepartamento, string sCodArticulo, bool bCompra, decimal dPorcIva)
        {
            return compuesto(iDepartamento, sCodArticulo, false);
        }

        /// <summary>Adds to hijos the ids of every node below iId (FrmAdmDepartamentos, on removing a
        /// department or turning its control off).</summary>
        public static void obten_nodo_hijo_presupuesto(int iId, ref List<int> hijos)
        {
            foreach (int h in devuelve_hijos(iId))
                if (!hijos.Contains(h)) hijos.Add(h);
        }

        /// <summary>
        /// Copies the nodes below iOrigen, at every depth, under iDestino: the copy of a node keeps its
        /// name, accounts and flags, and its code starts with sCodDestino where the original's started
        /// with sCodOrigen (FrmAdmDepartamentos, copying a business unit).
        /// </summary>
        public static void inserta_hijos(int iOrigen, int iDestino, string sCodOrigen, string sCodDestino)
        {
            ErpDepartamentosCollection hijos = new ErpDepartamentosCollection();
            hijos.Query.Where(hijos.Query.IdPadre == iOrigen);
            if (!hijos.Query.Load()) return;
            foreach (ErpDepartamentos h in hijos)
            {
                string codigo = h.Codigo ?? "";
                if (!string.IsNullOrEmpty(sCodOrigen) && codigo.StartsWith(sCodOrigen))
                    codigo = sCodDestino + codigo.Substring(sCodOrigen.Length);
                ErpDepartamentos copia = new ErpDepartamentos();
                copia.Codigo = codigo;
                copia.Nombre = h.Nombre;
                copia.CuentaCIngresos = h.CuentaCIngresos;
                copia.CuentaC = h.CuentaC;
                copia.CentroContable = h.CentroContable;
                copia.DiarioContable = h.DiarioContable;
                copia.ControlDepartamental = h.ControlDepartamental;
                copia.UnidadNegocio = h.UnidadNegocio;
                copia.IdPadre = iDestino;
                copia.Save();
                inserta_hijos(h.IdDepart.GetValueOrDefault(), copia.IdDepart.GetValueOrDefault(), sCodOrigen, sCodDestino);
            }
        }
    }
}
