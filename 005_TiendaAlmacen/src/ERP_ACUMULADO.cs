/*
 * Wraps the _ERP_ACUMULADO base entity: constructors set its connection string, AddNew gives each
 * new row zero amounts, prices and stocks plus a false recalculation flag, and To_String dumps the
 * current row.
 */
namespace TiendaAlmacen {
  using MyGeneration.dOOdads;


  using System.Runtime.CompilerServices;

  using Microsoft.VisualBasic;


	public class ERP_ACUMULADO : _ERP_ACUMULADO
	{
        public ERP_ACUMULADO() => base.ConnectionString = TiendaComun.ConfigSQL.Empresa;

        public ERP_ACUMULADO(string s) => base.ConnectionString = s;

        public override void AddNew()
		{
			base.AddNew();
			Acumulado_importeEntrada=0;
			Acumulado_importeSalida=0;
			Acumulado_precioMedioEntrada=0;
			Acumulado_precioUltimaEntrada=0;
			Acumulado_precioUltimaSalida=0;
			Acumulado_statusRecalculo=false;
			Acumulado_totalEntrada=0;
			Acumulado_totalSalida=0;
			Acumulado_stockReal=0;
			Acumulado_StockVirtual=0;
		}
		public string To_String()
		{
			int i;
			string s="";

			for (i = 0; i <=(base.DataTable.Columns.Count-1); i++)
			{
				// Null and DBNull values are skipped, so a row with A=5 and B=DBNull yields
				// "A=5,". The trailing comma is kept, and a row whose values are all null gives an
				// empty string.
				if (Information.IsNothing(RuntimeHelpers.GetObjectValue(base.DataRow[base.DataTable.Columns[i].ColumnName])) == false && Information.IsDBNull(RuntimeHelpers.GetObjectValue(base.DataRow[base.DataTable.Columns[i].ColumnName])) == false)
					s=s+base.DataTable.Columns[i].ColumnName+"="+base.DataRow[base.DataTable.Columns[i].ColumnName]+",";
			}
			return s;

		}
	}
}
