using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	public partial class ErpPeriodoMetadata 
	{
		/// <summary>
		/// Database column names, read by the entity getters and setters, the query items and the
		/// metadata constructor.
		/// </summary>
		public class ColumnNames
		{
			 public const string Id = "id";
			 public const string Codigo = "codigo";
			 public const string Periodo = "periodo";
			 public const string Dias = "dias";
			 public const string ServicioMes = "servicio_mes";
		}
		
		/// <summary>
		/// Entity property names; the metadata constructor pairs each one with the column of the
		/// same constant name.
		/// </summary>
		public class PropertyNames
		{
			 public const string Id = "Id";
			 public const string Codigo = "Codigo";
			 public const string Periodo = "Periodo";
			 public const string Dias = "Dias";
			 public const string ServicioMes = "ServicioMes";
		}
	}
}
