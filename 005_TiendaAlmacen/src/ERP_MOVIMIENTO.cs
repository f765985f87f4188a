/*
 * Wraps the _ERP_MOVIMIENTO base entity with constructors that set the connection string (the
 * company default or a given one), plus To_String, which lists the current row's non-null columns.
 */
namespace TiendaAlmacen {
  using MyGeneration.dOOdads;


  using System.Runtime.CompilerServices;

  using Microsoft.VisualBasic;


	public class ERP_MOVIMIENTO : _ERP_MOVIMIENTO
	{
        public ERP_MOVIMIENTO() => base.ConnectionString = TiendaComun.ConfigSQL.Empresa;

        public ERP_MOVIMIENTO(string s) => base.ConnectionString = s;
        public string To_String()
		{
			int i;
			string s="";

			for (i = 0; i <=(base.DataTable.Columns.Count-1); i++)
			{
				// As in ERP_ACUMULADO, null and DBNull values are left out, and every kept pair
				// ends with a comma, the last one included.
				if (Information.IsNothing(RuntimeHelpers.GetObjectValue(base.DataRow[base.DataTable.Columns[i].ColumnName])) == false && Information.IsDBNull(RuntimeHelpers.GetObjectValue(base.DataRow[base.DataTable.Columns[i].ColumnName])) == false)
					s=s+base.DataTable.Columns[i].ColumnName+"="+base.DataRow[base.DataTable.Columns[i].ColumnName]+",";
			}
			return s;

		}
	}
}
