using System;
using TiendaDatos.TablasDSTableAdapters;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using TiendaDatos;

namespace TiendaNegocio
{
    public class TablasCN
    {
        /// <summary>
        /// Actualiza los cambios en las Tablas.
        /// </summary>
        /// <param name="tablas">Cargado de los datos.</param>
        public static void ActualizarTabla(TiendaDatos.TablasDS tablas)
        {
            TablasDA tablasAdapter = new TablasDA();
            ColumnasTablaDA ColumnasAdapter = new ColumnasTablaDA();
            // Tables are saved before columns, so new column rows can refer to tables that have
            // just been inserted.
            tablasAdapter.Update(tablas);
            ColumnasAdapter.Update(tablas);
        }

        /// <summary>
        /// Borra todas las tablas y columnas.
        /// </summary>
        public static void BorrarTodo()
        {
            TablasDA tablasAdapter = new TablasDA();
            ColumnasTablaDA ColumnasAdapter = new ColumnasTablaDA();
            // Columns are deleted first, because they reference their tables.
            ColumnasAdapter.BorrarColumnas();
            tablasAdapter.BorrarTablas();
        }

        /// <summary>
        /// Cargar la DataSet solo con la tabala que se le indique.
        /// </summary>
        /// <param name="dsTab">DataSet donde se cargara la tablas.</param>
        /// <param name="nombre">Nombre de la tabla a cargar.</param>
        public static int obtenerTabla(TiendaDatos.TablasDS dsTab, string nombre)
        {
            TablasDA tablasAdapter = new TablasDA();
            ColumnasTablaDA ColumnasAdapter = new ColumnasTablaDA();
            tablasAdapter.FillByNombre(dsTab.ERP_TABLAS, nombre);
            int idTabla = -1;
            if (dsTab.ERP_TABLAS.Rows.Count > 0)
            {
                // Only the first matching row is used; -1 means the name was not found and the
                // columns are left unloaded.
                idTabla = Int32.Parse(dsTab.ERP_TABLAS.Rows[0][dsTab.ERP_TABLAS.tabla_idColumn].ToString());
                ColumnasAdapter.FillByTabla(dsTab.ERP_COLUMNAS_TABLA, idTabla);
            }
            return idTabla;
        }

        /// <summary>
        /// Cargar la DataSet solo con la tabala que se le indique.
        /// </summary>
        /// <param name="dsTab">DataSet donde se cargara la tablas.</param>
        /// <param name="nombre">Nombre de la tabla a cargar.</param>
        public static int obtenerTablaInforme(TiendaDatos.TablasDS dsTab, string nombre)
        {
            TablasDA tablasAdapter = new TablasDA();
            ColumnasTablaDA ColumnasAdapter = new ColumnasTablaDA();
            tablasAdapter.FillByNombre(dsTab.ERP_TABLAS, nombre);
            int idTabla = -1;
            if (dsTab.ERP_TABLAS.Rows.Count > 0)
            {
                // Same as obtenerTabla, but the columns come from the report-specific query.
                idTabla = Int32.Parse(dsTab.ERP_TABLAS.Rows[0][dsTab.ERP_TABLAS.tabla_idColumn].ToString());
                ColumnasAdapter.FillByTablaInformes(dsTab.ERP_COLUMNAS_TABLA, idTabla);
            }
            return idTabla;
        }

        /// <summary>
        /// Obtener las tablas visibles.
        /// </summary>
        public static void obtenerTablasVisibles(TiendaDatos.TablasDS dsTab)
        {
            TablasDA tablasAdapter = new TablasDA();
            tablasAdapter.FillByVisibles(dsTab.ERP_TABLAS);
        }

        /// <summary>
        /// cargar un DataSet con todas las tablas.
        /// </summary>
        /// <param name="dsTab">DataSet donde cargaremos los datos.</param>
        public static void obtenerTablas(TiendaDatos.TablasDS dsTab)
        {
            TablasDA tablasAdapter = new TablasDA();
            ColumnasTablaDA ColumnasAdapter = new ColumnasTablaDA();
            tablasAdapter.Fill(dsTab.ERP_TABLAS);
        }

        /// <summary>
        /// Obtiene todas las columnas del DataSet.
        /// </summary>
        /// <param name="dsTab">DataSet con las columnas.</param>
        public static void obtenerColumnas(TiendaDatos.TablasDS dsTab)
        {
            TablasDA tablasAdapter = new TablasDA();
            ColumnasTablaDA ColumnasAdapter = new ColumnasTablaDA();
            tablasAdapter.Fill(dsTab.ERP_TABLAS);
            ColumnasAdapter.Fill(dsTab.ERP_COLUMNAS_TABLA);
        }

        /// <summary>
        /// Guarda los cambios realizados en las tablas y columnas.
        /// </summary>
        /// <param name="dsTab">DataSet donde estan las tablas y columnas.</param>
        public static void guardarTabla(TiendaDatos.TablasDS dsTab)
        {
            TablasDA tablasAdapter = new TablasDA();
            ColumnasTablaDA ColumnasAdapter = new ColumnasTablaDA();
            SqlTransaction trans = null;
            SqlConnection conn = new SqlConnection(TiendaComun.ConfigSQL.Comun);
            try
            {
                conn.Open();
                trans = conn.BeginTransaction();
                // Parents are inserted and updated before children, and children are deleted
                // before parents, so foreign keys hold at every step.
                tablasAdapter.Update(dsTab.ERP_TABLAS.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                ColumnasAdapter.Update(dsTab.ERP_COLUMNAS_TABLA.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                ColumnasAdapter.Update(dsTab.ERP_COLUMNAS_TABLA.Select("", "", DataViewRowState.Deleted));
                tablasAdapter.Update(dsTab.ERP_TABLAS.Select("", "", DataViewRowState.Deleted));
                trans.Commit();
            }
            catch (Exception e)
            {
                // The transaction stays null if opening the connection fails, so there is nothing
                // to roll back.
                if (trans!= null)
                {
                    trans.Rollback();
                }
                // When the helper returns false the failure is swallowed and the caller sees no
                // error.
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(e))
                    throw;
            }
        }
        /// <summary>
        /// obtiene la columna con su descripción
        /// </summary>
        public static string obtenerColuma(TiendaDatos.TablasDS dstTab, string columna)
        {

            foreach (TiendaDatos.TablasDS.ERP_COLUMNAS_TABLARow columrow in dstTab.ERP_COLUMNAS_TABLA)
            {
                if (columrow.columna_valor == columna)
                {
                    return columrow.columna_descripcion;
                }
            }
            // A column with no configured row falls back to its own name as the description.
            return columna;

        }

        /// <summary>
        /// A column with no configured row is shown by default.
        /// </summary>
        public static bool Columaconfigurable(TiendaDatos.TablasDS dstTab, string columna)
        {

            foreach (TiendaDatos.TablasDS.ERP_COLUMNAS_TABLARow columrow in dstTab.ERP_COLUMNAS_TABLA)
            {
                if (columrow.columna_valor == columna)
                {
                    return columrow.columna_mostrar;
                }
            }
            return true;

        }

        public static TiendaDatos.TablasDS.ERP_COLUMNAS_TABLARow obtenerColumaRow(TiendaDatos.TablasDS dstTab, string columna)
        {

            foreach (TiendaDatos.TablasDS.ERP_COLUMNAS_TABLARow columrow in dstTab.ERP_COLUMNAS_TABLA)
            {
                if (columrow.columna_valor == columna)
                {
                    return columrow;
                }
            }
            return null;

        }

        public static TiendaDatos.TablasDS.ERP_COLUMNAS_TABLARow DameColumna(string columna)
        {

            TiendaDatos.TablasDS ds = new TiendaDatos.TablasDS();
            // Constraints are turned off so the column row loads without its parent table row.
            ds.EnforceConstraints = false;
            ColumnasTablaDA ColumnasAdapter = new ColumnasTablaDA();
            ColumnasAdapter.DameColumna(ds.ERP_COLUMNAS_TABLA, columna);
            
            if (ds.ERP_COLUMNAS_TABLA.Count == 0)
                return null;
            return ds.ERP_COLUMNAS_TABLA[0];

        }

        /// <summary>
        /// Indica si existe la tabla que se le ha pasado.
        /// </summary>
        /// <param name="dsTab">DataSet donde comprobará.</param>
        /// <param name="nombre">Nombre de la tabla a comprobar.</param>
        /// <returns>Cierto si existe la tabla.</returns>
        public static bool existeTabla(TiendaDatos.TablasDS dsTab, string nombre)
        {
            if (obtenerTabla(dsTab, nombre) != -1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Indica si existe la columna en la Table.
        /// </summary>
        /// <param name="dsTab">DataSet donde comprobara.</param>
        /// <param name="columna">Nombre de la columna a comprobar.</param>
        /// <returns>Si existe o no la columna.</returns>
        public static bool existeColumna(TiendaDatos.TablasDS dsTab, string columna)
        {
            foreach (TiendaDatos.TablasDS.ERP_COLUMNAS_TABLARow columrow in dsTab.ERP_COLUMNAS_TABLA)
            {
                if (columrow.columna_valor == columna)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Aniadir una tabla al DataSet.
        /// </summary>
        /// <param name="dsTab">DataSet donde se aniadira la tabla.</param>
        /// <param name="tabla">Nombre de la tabla.</param>
        public static bool nuevaTabla(TiendaDatos.TablasDS dsTab, string tabla)
        {
            TiendaDatos.TablasDS.ERP_TABLASRow tablaRow = dsTab.ERP_TABLAS.NewERP_TABLASRow();
            tablaRow.tabla_nombre = tabla;
            dsTab.ERP_TABLAS.AddERP_TABLASRow(tablaRow);
            return true;
        }

        /// <summary>
        /// Aniade una columna al DataSet de Columnas.
        /// </summary>
        /// <param name="dsTab">DataSet donde se aniadira la columna.</param>
        /// <param name="tabla">Tabla a la que pertenece la columna.</param>
        /// <param name="columna">Nombre de la columna</param>
        /// <param name="columnabd">Nombre de la base de datos para la columna</param>
        /// <returns>Si se aniade o no la nueva columna.</returns>
        public static bool nuevaColumna(TiendaDatos.TablasDS dsTab, int tabla, string columna, string columnabd)
        {
            TiendaDatos.TablasDS.ERP_COLUMNAS_TABLARow columrow = dsTab.ERP_COLUMNAS_TABLA.NewERP_COLUMNAS_TABLARow();
            columrow.columna_descripcion = columna;
            columrow.columna_valor = columnabd;
            columrow.columna_mostrar = true;
            // The column is always attached to the first table row in the dataset, whatever the
            // tabla argument says, so the right table must be loaded at row 0.
            columrow.columna_tabla_fk = Int32.Parse(dsTab.ERP_TABLAS.Rows[0][dsTab.ERP_TABLAS.tabla_idColumn].ToString());
            dsTab.ERP_COLUMNAS_TABLA.AddERP_COLUMNAS_TABLARow(columrow);
            return true;
        }
    }
}
