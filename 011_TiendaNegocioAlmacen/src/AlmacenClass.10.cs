/*
 * Deletes accumulated rows in ERP_ACUMULADO for one fiscal year, optionally narrowed by period,
 * product and warehouse; it returns true on success, or shows the error in a message box and
 * returns false.
 */
using System;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using TiendaNegocioAlmacen;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocioAlmacen
{
	public partial class AlmacenClass
	{
        public bool eliminaAcumulado(string ejer, string periodo= "", string codProducto = "", string codAlmacen="")
		{
			bool retorna;
			SqlConnection conAux = new SqlConnection(EmpresaData.CadenaConexion);
			conAux.Open();
			SqlCommand cmdAux = new SqlCommand("", conAux);
			string stringSql = "DELETE FROM ERP_ACUMULADO WHERE (acumulado_ejercicio = @ejer) ";
			// A null year is sent as an empty string, so it matches only rows with an empty year.
			cmdAux.Parameters.AddWithValue("@ejer", (object)ejer ?? "");
			// An empty filter adds no condition, so passing only the year deletes that year's rows
			// for every period, product and warehouse.
			if (Operators.CompareString(periodo, "", false) != 0)
			{
				stringSql = stringSql + " AND (acumulado_periodo = @periodo)";
				cmdAux.Parameters.AddWithValue("@periodo", periodo);
			}
			if (Operators.CompareString(codProducto, "", false) != 0)
			{
				stringSql = stringSql + " AND (acumulado_codProducto = @codProducto)";
				cmdAux.Parameters.AddWithValue("@codProducto", codProducto);
			}
			if (Operators.CompareString(codAlmacen, "", false) != 0)
			{
				// The warehouse filter also deletes rows whose warehouse code is '-1'.
				stringSql = stringSql + " AND ((acumulado_codAlmacen = @codAlmacen) OR (acumulado_codAlmacen = '-1')) ";
				cmdAux.Parameters.AddWithValue("@codAlmacen", codAlmacen);
			}
			try
			{
				cmdAux.CommandText = stringSql;
				cmdAux.ExecuteNonQuery();
				retorna = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Exception err = ex;
				Interaction.MsgBox(err.Message, MsgBoxStyle.OkOnly, "Eliminar acumulados");
				retorna = false;
				ProjectData.ClearProjectError();
			}
			finally
			{
				// The connection is closed whether the delete succeeded or failed.
				conAux.Close();
			}
			return retorna;
		}
	}
}
