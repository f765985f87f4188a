using System;
using TiendaDatos;
using TiendaDatos.ContaSecDSTableAdapters;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;

namespace TiendaNegocio
{
    public class ContaSecCN
    {
        /// <summary>
        /// Saves every pending change in the dataset through one adapter; no exception handling is
        /// done here.
        /// </summary>
        public static void ActualizarDatos(TiendaDatos.ContaSecDS secciones)
        {
            ContaSecDA contaSecAdapter = new ContaSecDA();
            contaSecAdapter.Update(secciones);
        }

        /// <summary>
        /// Carga las secciones.
        /// </summary>
        /// <param name="secciones">DataSet donde se cargaran.</param>
        /// <param name="filtro">Algun filtro que se quiera aplicar.</param>
        public static void CargaTodas(TiendaDatos.ContaSecDS secciones, string filtro="")
        {
            ContaSecDA contaSecAdapter = new ContaSecDA();
            // An empty, blank or null filter loads every section. Otherwise it becomes an extra
            // "like" clause, with single quotes doubled so a value such as O'Brien stays one
            // literal.
            if (filtro != null && filtro.Trim() != "")
                filtro = " and seccion_desc like '%" + filtro.Replace("'", "''") + "%' ";
            contaSecAdapter.Fill(secciones.ERP_CONTASEC, filtro);
        }


        /// <summary>
        /// Indica si existe una seccion.
        /// </summary>
        /// <param name="codseccion">Codigo de la seccion</param>
        public static bool ExisteSeccion(string codseccion)
        {
            ContaSecDA contaSecAdapter = new ContaSecDA();
            // ExisteCodigo returns an object that is unboxed straight to int, so the query must
            // yield an int; the section exists when the count is above zero.
            return (int)contaSecAdapter.ExisteCodigo(codseccion) > 0;
        }

        /// <summary>
        /// Carga una seccion.
        /// </summary>
        /// <param name="secciones">DataSet donde se cargara.</param>
        /// <param name="codigo">Codigo de la seccion.</param>
        public static void CargaSeccion(TiendaDatos.ContaSecDS secciones, string codigo)
        {
            ContaSecDA contaSecAdapter = new ContaSecDA();
            contaSecAdapter.FillByCodigo(secciones.ERP_CONTASEC, codigo);
        }

        /// <summary>
        /// Devuelve la descripcion de una seccion.
        /// </summary>
        /// <param name="codigo">Codigo de la seccion.</param>
        public static string SeccionToString(string codigo)
        {
            ContaSecDA contaSecAdapter = new ContaSecDA();
            ContaSecDS secciones = new ContaSecDS();
            contaSecAdapter.FillByCodigo(secciones.ERP_CONTASEC, codigo);
            // An unknown code gives the fixed text "Sin Sección" instead of null, so callers can
            // display the result directly.
            if (secciones.ERP_CONTASEC.Count > 0)
                return secciones.ERP_CONTASEC[0].seccion_desc;
            else
                return "Sin Sección";
        }
    }
}
