using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>
    /// Customer contracts (ERP_CONTRATO_CLIENTE), their lines (ERP_CONTRATO_CLIENTE_LINEAS, by
    /// ContCliLinea_albaran_fk) and their billing periods (ERP_CONTRATO_PERIODOS), as the
    /// contract list and the customer's card load, save and bill them.
    /// </summary>
    public static class ContratosCN
    {
        private const string Cabeceras = "SELECT * FROM ERP_CONTRATO_CLIENTE";

        public static void ObtenerTodosContratos(ContratosDS ds)
        {
            ds.FiltroCliente = false;
            ConsultaCN.Rellenar(ds.ERP_CONTRATO_CLIENTE, ConfigSQL.Empresa, Cabeceras + " ORDER BY contratoCliente_Id DESC");
        }

        /// <summary>The contracts whose customer code, name or business name holds the text searched.</summary>
        public static void ObtenerContratosFiltro(ContratosDS ds, string sFiltro)
        {
            ds.FiltroCliente = false;
            ConsultaCN.Rellenar(ds.ERP_CONTRATO_CLIENTE, ConfigSQL.Empresa, Cabeceras
                + " WHERE contratoCliente_CodCliente LIKE @p0 OR contratoCliente_clinombre LIKE @p0 OR contratoCliente_clirazonSocial LIKE @p0 ORDER BY contratoCliente_Id DESC",
                "%" + sFiltro + "%");
        }

        public static void ObtenerContratosCliente(ContratosDS ds, string sCodCliente)
        {
            ds.FiltroCliente = true;
            ds.CodigoCliente = sCodCliente;
            ConsultaCN.Rellenar(ds.ERP_CONTRATO_CLIENTE, ConfigSQL.Empresa, Cabeceras + " WHERE contratoCliente_CodCliente = @p0 ORDER BY contratoCliente_Id DESC", sCodCliente);
        }

        /// <summary>One contract with its lines and its periods.</summary>
        public static void CargarContrato(ContratosDS ds, int iIdContrato)
        {
            ConsultaCN.Rellenar(ds.ERP_CONTRATO_CLIENTE, ConfigSQL.Empresa, Cabeceras + " WHERE contratoCliente_Id = @p0", iIdContrato);
            ConsultaCN.Rellenar(ds.ERP_CONTRATO_CLIENTE_LINEAS, ConfigSQL.Empresa, "SELECT * FROM ERP_CONTRATO_CLIENTE_LINEAS WHERE ContCliLinea_albaran_fk = @p0 ORDER BY ContCliLinea_orden, ContCliLinea_Id", iIdContrato);
            ConsultaCN.Rellenar(ds.ERP_CONTRATO_PERIODOS, ConfigSQL.Empresa, "SELECT * FROM ERP_CONTRATO_PERIODOS WHERE contfact_contrato_fk = @p0 ORDER BY contfact_fecha", iIdContrato);
        }

        /// <summary>The periods of every contract due up to the date that have no delivery note yet.</summary>
        public static void ObtenerPendientes(ContratosDS ds, DateTime dtFecha)
        {
            ConsultaCN.Rellenar(ds.ERP_CONTRATO_PERIODOS, ConfigSQL.Empresa,
                "SELECT * FROM ERP_CONTRATO_PERIODOS WHERE contfact_fecha <= @p0 AND (contfact_albarannum IS NULL OR contfact_albarannum = 0) ORDER BY contfact_fecha", dtFecha);
        }

        /// <summary>The same, for one contract.</summary>
        public static void ObtenerPendientesContrato(ContratosDS ds, DateTime dtFecha, int iIdContrato)
        {
            ConsultaCN.Rellenar(ds.ERP_CONTRATO_PERIODOS, ConfigSQL.Empresa,
                "SELECT * FROM ERP_CONTRATO_PERIODOS WHERE contfact_contrato_fk = @p1 AND contfact_fecha <= @p0 AND (contfact_albarannum IS NULL OR contfact_albarannum = 0) ORDER BY contfact_fecha",
                dtFecha, iIdContrato);
        }

        /// <summary>How many of the contract's periods already have a delivery note.</summary>
        public static int ExistenPlazosCobrados(int iIdContrato)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_CONTRATO_PERIODOS WHERE contfact_contrato_fk = @p0 AND contfact_albarannum IS NOT NULL AND contfact_albarannum <> 0", iIdContrato) ?? 0);
        }

        public static void BorrarPeriodos(int iIdContrato)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_CONTRATO_PERIODOS WHERE contfact_contrato_fk = @p0", iIdContrato);
        }

        /// <summary>
        /// Saves the contracts, their lines (a new contract's lines then point at its id) and the
        /// periods in the dataset.
        /// </summary>
        public static void ActualizarDatos(ContratosDS ds)
        {
            try
            {
                ConsultaCN.GuardarDocumento(ds.ERP_CONTRATO_CLIENTE, "contratoCliente_Id", ds.ERP_CONTRATO_CLIENTE_LINEAS, "ContCliLinea_albaran_fk",
                    filas => Guardar("ERP_CONTRATO_CLIENTE", "contratoCliente_Id", filas),
                    filas => Guardar("ERP_CONTRATO_CLIENTE_LINEAS", "ContCliLinea_Id", filas));
                Guardar("ERP_CONTRATO_PERIODOS", "contfact_id", ds.ERP_CONTRATO_PERIODOS.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted));
                ds.AcceptChanges();
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
            }
        }

        /// <summary>
        /// The contract lines' VAT breakdown: one row per VAT rate with its base and its tax.
        /// dBase gets the total base and dCuota the total tax.
        /// </summary>
        public static DataSet ObtenerDesgloseIva(ContratosDS.ERP_CONTRATO_CLIENTE_LINEASDataTable lineas, ref decimal dBase, ref decimal dCuota)
        {
            DataTable t = new DataTable("DesgloseIva");
            t.Columns.Add("PorcIVA", typeof(decimal));
            t.Columns.Add("Base", typeof(decimal));
            t.Columns.Add("Cuota", typeof(decimal));
            foreach (var grupo in lineas.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
                .GroupBy(r => Decimal(r, "ContCliLinea_PorcIVA")))
            {
                decimal baseIva = grupo.Sum(r => Decimal(r, "ContCliLinea_Total"));
                decimal cuota = Math.Round(baseIva * grupo.Key / 100, 2);
                t.Rows.Add(grupo.Key, baseIva, cuota);
                dBase += baseIva;
                dCuota += cuota;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        private static decimal Decimal(DataRow r, string columna)
        {
            return r.Table.Columns.Contains(columna) && r[columna] != DBNull.Value ? Convert.ToDecimal(r[columna]) : 0m;
        }

        /// <summary>
        /// Writes the given rows to the table: deleted ones by their key, changed ones column by
        /// column, new ones with every non-empty column (the key then takes the new identity).
        /// </summary>
        private static int Guardar(string tabla, string clave, DataRow[] filas)
        {
            foreach (DataRow r in filas)
            {
                DataColumn[] columnas = r.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != clave).ToArray();
                if (r.RowState == DataRowState.Deleted)
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM " + tabla + " WHERE " + clave + " = @p0", r[clave, DataRowVersion.Original]);
                else if (r.RowState == DataRowState.Modified)
                {
                    List<object> valores = new List<object> { r[clave] };
                    string sets = string.Join(", ", columnas.Select((c, i) => { valores.Add(r[c]); return c.ColumnName + " = @p" + (i + 1); }));
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE " + tabla + " SET " + sets + " WHERE " + clave + " = @p0", valores.ToArray());
                }
                else if (r.RowState == DataRowState.Added)
                {
                    DataColumn[] llenas = columnas.Where(c => r[c] != DBNull.Value).ToArray();
                    string sql = "INSERT INTO " + tabla + " (" + string.Join(", ", llenas.Select(c => c.ColumnName)) + ") VALUES ("
                        + string.Join(", ", llenas.Select((c, i) => "@p" + i)) + "); SELECT SCOPE_IDENTITY()";
                    object id = ConsultaCN.Escalar(ConfigSQL.Empresa, sql, llenas.Select(c => r[c]).ToArray());
                    DataColumn k = r.Table.Columns[clave];
                    bool soloLectura = k.ReadOnly;
                    k.ReadOnly = false;
                    r[k] = Convert.ChangeType(id, k.DataType);
                    k.ReadOnly = soloLectura;
                }
            }
            return filas.Length;
        }
    }
}
