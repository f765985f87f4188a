/*
 * Holds two sets of string constants for the nineteen columns of ERP_ORDEN_PRODUCCION_FASE: entity
 * property names and database column names, paired by member name. The metadata constructor reads
 * PropertyNames to label each column it registers. The column name literals it passes to
 * esColumnMetadata and AddTypeMap repeat the ColumnNames values, so a rename must touch both
 * places.
 */
using System.Data.SqlClient;
using System.Data.Common;

namespace BusinessObjects
{
	public partial class ErpOrdenProduccionFaseMetadata
	{
		/// <summary>
		/// Property names as the entity exposes them; each one is assigned to
		/// esColumnMetadata.PropertyName in the metadata constructor.
		/// </summary>
		public class PropertyNames
		{
			public const string OrdenfaseId = "OrdenfaseId";
			public const string OrdenfaseOrdenid = "OrdenfaseOrdenid";
			public const string OrdenfaseFase = "OrdenfaseFase";
			public const string OrdenfaseCodigofase = "OrdenfaseCodigofase";
			public const string OrdenfaseDescripcion = "OrdenfaseDescripcion";
			public const string OrdenfasePasiva = "OrdenfasePasiva";
			public const string OrdenfaseCostehora = "OrdenfaseCostehora";
			public const string OrdenfaseCostemateriales = "OrdenfaseCostemateriales";
			public const string OrdenfaseCostemanoobra = "OrdenfaseCostemanoobra";
			public const string OrdenfaseDuraciontotalhoras = "OrdenfaseDuraciontotalhoras";
			public const string OrdenfaseCostepasiva = "OrdenfaseCostepasiva";
			public const string OrdenfaseCostetotal = "OrdenfaseCostetotal";
			public const string OrdenfaseIniciada = "OrdenfaseIniciada";
			public const string OrdenfaseFinalizada = "OrdenfaseFinalizada";
			public const string OrdenfaseFechainicio = "OrdenfaseFechainicio";
			public const string OrdenfaseFechafin = "OrdenfaseFechafin";
			public const string OrdenfaseCantidadinicio = "OrdenfaseCantidadinicio";
			public const string OrdenfaseCantidadfin = "OrdenfaseCantidadfin";
			public const string OrdenfasePorcentajecompletado = "OrdenfasePorcentajecompletado";
		}

		/// <summary>
		/// Lower-case database column names. Each must equal the string given to the matching
		/// esColumnMetadata and AddTypeMap call, e.g. OrdenfaseId pairs with ordenfase_id.
		/// </summary>
		public class ColumnNames
		{
			public const string OrdenfaseId = "ordenfase_id";
			public const string OrdenfaseOrdenid = "ordenfase_ordenid";
			public const string OrdenfaseFase = "ordenfase_fase";
			public const string OrdenfaseCodigofase = "ordenfase_codigofase";
			public const string OrdenfaseDescripcion = "ordenfase_descripcion";
			public const string OrdenfasePasiva = "ordenfase_pasiva";
			public const string OrdenfaseCostehora = "ordenfase_costehora";
			public const string OrdenfaseCostemateriales = "ordenfase_costemateriales";
			public const string OrdenfaseCostemanoobra = "ordenfase_costemanoobra";
			public const string OrdenfaseDuraciontotalhoras = "ordenfase_duraciontotalhoras";
			public const string OrdenfaseCostepasiva = "ordenfase_costepasiva";
			public const string OrdenfaseCostetotal = "ordenfase_costetotal";
			public const string OrdenfaseIniciada = "ordenfase_iniciada";
			public const string OrdenfaseFinalizada = "ordenfase_finalizada";
			public const string OrdenfaseFechainicio = "ordenfase_fechainicio";
			public const string OrdenfaseFechafin = "ordenfase_fechafin";
			public const string OrdenfaseCantidadinicio = "ordenfase_cantidadinicio";
			public const string OrdenfaseCantidadfin = "ordenfase_cantidadfin";
			public const string OrdenfasePorcentajecompletado = "ordenfase_porcentajecompletado";
		}

	}
}
