/*
 * Column handles for building dynamic queries on the comparativa obra table. Each property returns
 * an esQueryItem bound to this query, carrying the database column name and system type. Meta
 * supplies the table's metadata from ErpComparativaObraMetadata. The entity's
 * LoadByPrimaryKeyDynamic uses ComparativaId in an equality Where.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpComparativaObraQuery : esDynamicQuery
	{
		/// <summary>
		/// Metadata is fetched from ErpComparativaObraMetadata.Meta() instead of being held by the
		/// query.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpComparativaObraMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each read creates a new item tied to the column. The column strings here must match
		/// those the entity's getters and setters use.
		/// </summary>
		public esQueryItem ComparativaId
		{
			get
			{
				return new esQueryItem(this, "comparativa_id", esSystemType.Int32);
			}
		}
		
		public esQueryItem ComparativaProductoFk
		{
			get
			{
				return new esQueryItem(this, "comparativa_producto_fk", esSystemType.Int32);
			}
		}
		
		public esQueryItem ComparativaPresupuestado
		{
			get
			{
				// Decimal columns are tagged esSystemType.Decimal, so comparisons built on them
				// carry that type.
				return new esQueryItem(this, "comparativa_presupuestado", esSystemType.Decimal);
			}
		}
		
		public esQueryItem ComparativaEjecutado
		{
			get
			{
				return new esQueryItem(this, "comparativa_ejecutado", esSystemType.Decimal);
			}
		}
		
		public esQueryItem ComparativaDiferencia
		{
			get
			{
				return new esQueryItem(this, "comparativa_diferencia", esSystemType.Decimal);
			}
		}
		
		public esQueryItem ComparativaUsuario
		{
			get
			{
				return new esQueryItem(this, "comparativa_usuario", esSystemType.Int32);
			}
		}
		
		public esQueryItem ComparativaObra
		{
			get
			{
				return new esQueryItem(this, "comparativa_obra", esSystemType.Int32);
			}
		}
		
		public esQueryItem ComparativaEjecucion
		{
			get
			{
				return new esQueryItem(this, "comparativa_ejecucion", esSystemType.Decimal);
			}
		}
		
		public esQueryItem ComparativaPrecioPresupuesto
		{
			get
			{
				return new esQueryItem(this, "comparativa_precio_presupuesto", esSystemType.Decimal);
			}
		}
		
		public esQueryItem ComparativaCostoPresupuesto
		{
			get
			{
				return new esQueryItem(this, "comparativa_costo_presupuesto", esSystemType.Decimal);
			}
		}
		
		public esQueryItem ComparativaPrecioRealizado
		{
			get
			{
				return new esQueryItem(this, "comparativa_precio_realizado", esSystemType.Decimal);
			}
		}
		
		public esQueryItem ComparativaCostoRealizado
		{
			get
			{
				return new esQueryItem(this, "comparativa_costo_realizado", esSystemType.Decimal);
			}
		}
		
		public esQueryItem ComparativaPrecioFacturable
		{
			get
			{
				return new esQueryItem(this, "comparativa_precio_facturable", esSystemType.Decimal);
			}
		}
		
		public esQueryItem ComparativaCostoFacturable
		{
			get
			{
				return new esQueryItem(this, "comparativa_costo_facturable", esSystemType.Decimal);
			}
		}
		
	}
}
