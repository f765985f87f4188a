using System;
using System.Data;
using System.Data.OleDb;

namespace TiendaDatos
{
	///<summary>
	///
	///  class FuncionesDS
	///  Contiene las funciones comunes a las diferentes clases de la capa Datos, si procede.
	///
	///</summary>

	internal class FuncionesDS
	{

		#region Compara un valor nuevo con el valor original de una DataRow

		 public static bool IgualValorOriginalDataRow(DataRow fila, string sColumnName,
		                                                   object nuevoValor)
		                                                   {

			if (fila.RowState != DataRowState.Deleted)
			{
				// En los adaptadores no definidos con Parameters.Add sal¨ªa error: DeletedRowInaccessibleException para DELETE

				if (fila.HasVersion(DataRowVersion.Original))
				{

                    if (fila[sColumnName, DataRowVersion.Original] != System.DBNull.Value)
					{

						// nuevoValor must not be null, since GetType would then throw. Other types
						// compare by ToString, so the int 5 equals the string "5".
						if (nuevoValor != System.DBNull.Value)
						{

							// Only the day is compared, formatted with the current culture's short
							// date, so 10:00 and 18:30 on the same day count as equal.
							if (nuevoValor.GetType() == typeof(System.DateTime))
								return System.Convert.ToDateTime(nuevoValor).ToShortDateString() == System.Convert.ToDateTime(fila[sColumnName, DataRowVersion.Original]).ToShortDateString();
							else
								return nuevoValor.ToString() == fila[sColumnName, DataRowVersion.Original].ToString();
						}
						else return false;

					}

					else
					{
						// DBNull equals only DBNull.
						if (nuevoValor != System.DBNull.Value) return false; else return true;
					}

				}
				else
				{
					// Added rows have no original version, so any value counts as unchanged.
					return true;
				}
			}
			else
			{
				return true;
			}

		}

	   #endregion //Compara un valor nuevo con el valor original de una DataRow

	}
}
