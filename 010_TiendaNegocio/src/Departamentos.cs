using System;
using System.Data;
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

        /// <summary>
        /// Department of a stock regularization of the type given (ERP_TIPO_REGULARIZACION): the
        /// node whose income account is the type's income account for an entry (iSalida 0), or
        /// whose account is the type's expense account for an exit (any other value); -1 when the
        /// company keeps no departmental control, the type is unknown or no node carries it.
        /// sCodAlmacen is the warehouse the regularization moves.
        /// </summary>
        public static int devuelve_departamento_compuesto_regularizacion(string sCodAlmacen, int iTipoRegularizacion, int iSalida)
        {
            if (!EmpresaCN.EmpresaControlDep(EmpresaData.Empresa)) return -1;
            object cuenta = ConsultaCN.Escalar(ConfigSQL.Empresa, iSalida == 0
                ? "SELECT tipo_regularizacion_ingreso FROM ERP_TIPO_REGULARIZACION WHERE tipo_regularizacion_id = @p0"
                : "SELECT tipo_regularizacion_gasto FROM ERP_TIPO_REGULARIZACION WHERE tipo_regularizacion_id = @p0", iTipoRegularizacion);
            if (cuenta == null || cuenta == DBNull.Value || cuenta.ToString().Trim() == "") return -1;
            object id = ConsultaCN.Escalar(ConfigSQL.Empresa, iSalida == 0
                ? "SELECT MIN(Id_Depart) FROM ERP_DEPARTAMENTOS WHERE Cuenta_C_Ingresos = @p0"
                : "SELECT MIN(Id_Depart) FROM ERP_DEPARTAMENTOS WHERE Cuenta_C = @p0", cuenta.ToString().Trim());
            return id == null || id == DBNull.Value ? -1 : Convert.ToInt32(id);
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

        /// <summary>
        /// Rebuilds the departmental control (ERP_CONTROL_DEPARTAMENTAL) for the year, or for one of
        /// its months (mes 1-12; 0 = the whole year): a row per department with its parent; its
        /// income (bases of its issued invoices), real expense (bases of its supplier invoices),
        /// executed expense (its job charges at cost) and job work done (its job charges at sale
        /// price); the year's planned cost and income (ERP_PRESUPUESTARIA, a twelfth of them for a
        /// month); and the profits and deviations between them, rounded to decimales.
        /// </summary>
        public static void recalculacontroldepartamental(string sEjercicio, int iMes, int iDecimales)
        {
            int anio = int.Parse(sEjercicio);
            DateTime desde = iMes > 0 ? new DateTime(anio, iMes, 1) : new DateTime(anio, 1, 1);
            DateTime hasta = iMes > 0 ? desde.AddMonths(1) : desde.AddYears(1);
            string conexion = ConfigSQL.Empresa;
            ConsultaCN.Ejecutar(conexion, "DELETE FROM ERP_CONTROL_DEPARTAMENTAL");
            foreach (DataRow d in ConsultaCN.Tabla(conexion, "SELECT Id_Depart, Codigo, Nombre, Id_Padre FROM ERP_DEPARTAMENTOS").Rows)
            {
                int id = Convert.ToInt32(d["Id_Depart"]);
                Func<string, decimal> suma = sql => { object o = ConsultaCN.Escalar(conexion, sql, id, desde, hasta); return o == null ? 0 : Convert.ToDecimal(o); };
                decimal ingresos = suma("SELECT SUM(ISNULL(Base1,0)+ISNULL(Base2,0)+ISNULL(Base3,0)+ISNULL(Base4,0)+ISNULL(Base5,0)+ISNULL(base_exenta,0)) FROM ERP_FACTURAS_EMITIDAS WHERE id_departamento = @p0 AND Fecha_Factura >= @p1 AND Fecha_Factura < @p2");
                decimal gastoReal = suma("SELECT SUM(ISNULL(Base1,0)+ISNULL(Base2,0)+ISNULL(Base3,0)+ISNULL(Base4,0)+ISNULL(Base5,0)+ISNULL(Exenta,0)) FROM ERP_FACTURAS_PROVEEDOR WHERE id_departamento = @p0 AND Fecha >= @p1 AND Fecha < @p2");
                decimal gastoEjecutado = suma("SELECT SUM(ISNULL(Cantidad,0)*ISNULL(Precio_Costo,0)) FROM ERP_OBR_CARGOS_MATERIALES WHERE departamento_fk = @p0 AND Fecha >= @p1 AND Fecha < @p2")
                    + suma("SELECT SUM(ISNULL(Cantidad,0)*ISNULL(Costo,0)) FROM ERP_OBR_CARGOS_MANO_OBRA WHERE departamento_fk = @p0 AND Fecha >= @p1 AND Fecha < @p2")
                    + suma("SELECT SUM(ISNULL(Cantidad,0)*ISNULL(Costo,0)) FROM ERP_OBR_CARGOS_GASTOS WHERE departamento_fk = @p0 AND Fecha >= @p1 AND Fecha < @p2");
                decimal realizadoObra = suma("SELECT SUM(ISNULL(Cantidad,0)*ISNULL(Precio,0)) FROM ERP_OBR_CARGOS_MATERIALES WHERE departamento_fk = @p0 AND Fecha >= @p1 AND Fecha < @p2")
                    + suma("SELECT SUM(ISNULL(Cantidad,0)*ISNULL(Precio,0)) FROM ERP_OBR_CARGOS_MANO_OBRA WHERE departamento_fk = @p0 AND Fecha >= @p1 AND Fecha < @p2")
                    + suma("SELECT SUM(ISNULL(Cantidad,0)*ISNULL(Precio,0)) FROM ERP_OBR_CARGOS_GASTOS WHERE departamento_fk = @p0 AND Fecha >= @p1 AND Fecha < @p2");
                DataTable pres = ConsultaCN.Tabla(conexion, "SELECT SUM(ISNULL(coste_total,0)), SUM(ISNULL(ingreso_total,0)) FROM ERP_PRESUPUESTARIA WHERE id_departamento = @p0 AND ejercicio = @p1", id, sEjercicio);
                decimal costePres = pres.Rows.Count == 0 || pres.Rows[0][0] == DBNull.Value ? 0 : Convert.ToDecimal(pres.Rows[0][0]);
                decimal ingresoPres = pres.Rows.Count == 0 || pres.Rows[0][1] == DBNull.Value ? 0 : Convert.ToDecimal(pres.Rows[0][1]);
                if (iMes > 0) { costePres /= 12; ingresoPres /= 12; }
                Func<decimal, decimal> r = v => Math.Round(v, iDecimales, MidpointRounding.AwayFromZero);
                ConsultaCN.Ejecutar(conexion,
                    "INSERT INTO ERP_CONTROL_DEPARTAMENTAL (controldepartamental_iddepartamento, controldepartamental_codigodepartamento, controdepartamental_nombre, controldepartamental_departamentopadre, " +
                    "controldepartamental_realizadoobra, controldepartamental_gastoreal, controldepartamental_gastoejecutado, controldepartamental_desviaciongasto, controldepartamental_ingresos, " +
                    "controldepartamental_beneficioreal, controldepartamental_beneficioejecutado, controldepartamental_desviacionbeneficio, controldepartamental_gastoprevisto, " +
                    "controldepartamental_CostesPresupuestados, controldepartamental_IngresosPresupuestados, controldepartamental_PorcDiferenciaPresupuesto, " +
                    "controldepartamental_deviacioncostepresupuestoasignado, controldepartamental_desviacioncostepresupuestoejecutado, controldepartamental_desviacioningresopresupuestado) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18)",
                    id, d["Codigo"], d["Nombre"], d["Id_Padre"], r(realizadoObra), r(gastoReal), r(gastoEjecutado), r(gastoReal - gastoEjecutado), r(ingresos),
                    r(ingresos - gastoReal), r(ingresos - gastoEjecutado), r((ingresos - gastoReal) - (ingresos - gastoEjecutado)), r(costePres),
                    r(costePres), r(ingresoPres), ingresoPres == 0 ? 0 : r((ingresos - ingresoPres) * 100 / ingresoPres),
                    r(gastoReal - costePres), r(gastoEjecutado - costePres), r(ingresos - ingresoPres));
            }
        }

            /// <summary>The business unit (department id) the document series belongs to (serie_unidad_negocio), -1 when none.</summary>
        public static int devuelve_unidad_negocio_Serie(string sSerie)
        {
            object o = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT serie_unidad_negocio FROM ERP_SERIES WHERE serie_codigo = @p0", (sSerie ?? "").Trim());
            return o == null ? -1 : Convert.ToInt32(o);
        }

        /// The business unit a new document takes: the clerk's (depen, its code) unit for that
        /// side (columna: unidad_negocio_venta or unidad_negocio_compra), else the series'
        /// (serie_unidad_negocio). Returns its code ("" when none), its name and id (-1).
        /// </summary>
        private static string unidad_negocio(string sSerie, string sDependiente, string columna, out string nombre, out int id)
        {
            nombre = "";
            id = -1;
            object o = null;
            int iDep;
            if (int.TryParse(sDependiente, out iDep))
                o = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT " + columna + " FROM ERP_DEPENDIENTES WHERE Codigo = @p0", iDep);
            if (o == null || o == DBNull.Value)
                o = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT serie_unidad_negocio FROM ERP_SERIES WHERE serie_codigo = @p0", sSerie ?? "");
            if (o == null || o == DBNull.Value)
                return "";
            ErpDepartamentos d = PorId(Convert.ToInt32(o));
            if (d == null)
                return "";
            nombre = d.Nombre;
            id = d.IdDepart.GetValueOrDefault();
            return d.Codigo;
        }

        /// <summary>The business unit of a new purchase document (see unidad_negocio).</summary>
        public static string devuelve_unidad_negocio_compras(string sSerie, string sDependiente, out string nombre, out int id)
        {
            return unidad_negocio(sSerie, sDependiente, "unidad_negocio_compra", out nombre, out id);
        }

        /// <summary>The business unit of a new sales document (see unidad_negocio).</summary>
        public static string devuelve_unidad_negocio_ingreso(string sSerie, string sDependiente, out string nombre, out int id)
        {
            return unidad_negocio(sSerie, sDependiente, "unidad_negocio_venta", out nombre, out id);
        }

        // The cost (quantity x cost) of a job's charges in one charge table dated in the year.
        private static decimal gasto_ejecutado(string tabla, string costo, int iIdObra, string sEjercicio)
        {
            int anio = int.Parse(sEjercicio);
            object o = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(ISNULL(Cantidad,0)*ISNULL(" + costo + ",0)) FROM " + tabla + " WHERE Obra = @p0 AND Fecha >= @p1 AND Fecha < @p2",
                iIdObra, new DateTime(anio, 1, 1), new DateTime(anio + 1, 1, 1));
            return o == null ? 0 : Convert.ToDecimal(o);
        }

        /// <summary>The executed cost of a job in the year: all its charges (materials, labour, machinery, expenses, subcontractors) at cost, rounded to decimales.</summary>
        public static decimal calcula_gasto_ejecutado_total(int iIdObra, string sEjercicio, int iDecimales)
        {
            decimal total = gasto_ejecutado("ERP_OBR_CARGOS_MATERIALES", "Precio_Costo", iIdObra, sEjercicio)
                + gasto_ejecutado("ERP_OBR_CARGOS_MANO_OBRA", "Costo", iIdObra, sEjercicio)
                + gasto_ejecutado("ERP_OBR_CARGOS_MAQUINARIA", "Costo", iIdObra, sEjercicio)
                + gasto_ejecutado("ERP_OBR_CARGOS_GASTOS", "Costo", iIdObra, sEjercicio)
                + gasto_ejecutado("ERP_OBR_CARGOS_TERCERO", "Costo", iIdObra, sEjercicio);
            return Math.Round(total, iDecimales, MidpointRounding.AwayFromZero);
        }

        /// <summary>The executed labour cost of a job in the year (its labour charges at cost), rounded to decimales.</summary>
        public static decimal calcula_gasto_ejecutado_mano(int iIdObra, string sEjercicio, int iDecimales)
        {
            return Math.Round(gasto_ejecutado("ERP_OBR_CARGOS_MANO_OBRA", "Costo", iIdObra, sEjercicio), iDecimales, MidpointRounding.AwayFromZero);
        }
    }
}
