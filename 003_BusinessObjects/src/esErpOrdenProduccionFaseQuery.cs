/*
 * Builds the column handles for dynamic queries on the ordenfase table: each property yields an
 * esQueryItem tying a column name to its EntitySpaces type, and those items form conditions such
 * as query.Where(query.OrdenfaseId == id), which the entity's dynamic primary-key load uses. Table
 * metadata comes from ErpOrdenProduccionFaseMetadata.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so the instance returned by the entity's GetDynamicQuery comes from a derived
	/// query class.
	/// </summary>
	[Serializable]
	abstract public class esErpOrdenProduccionFaseQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the table metadata to the base query by calling
		/// ErpOrdenProduccionFaseMetadata.Meta() on each access.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpOrdenProduccionFaseMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each access builds a new esQueryItem bound to this query, the column ordenfase_id and
		/// type Int32; comparing it with == produces the condition LoadByPrimaryKeyDynamic passes
		/// to Where.
		/// </summary>
		public esQueryItem OrdenfaseId
		{
			get
			{
				return new esQueryItem(this, "ordenfase_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem OrdenfaseOrdenid
		{
			get
			{
				return new esQueryItem(this, "ordenfase_ordenid", esSystemType.Int32);
			}
		} 
		
		public esQueryItem OrdenfaseFase
		{
			get
			{
				return new esQueryItem(this, "ordenfase_fase", esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// String-typed item; its column name matches the one the entity's OrdenfaseCodigofase
		/// property reads and writes.
		/// </summary>
		public esQueryItem OrdenfaseCodigofase
		{
			get
			{
				return new esQueryItem(this, "ordenfase_codigofase", esSystemType.String);
			}
		} 
		
		public esQueryItem OrdenfaseDescripcion
		{
			get
			{
				return new esQueryItem(this, "ordenfase_descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem OrdenfasePasiva
		{
			get
			{
				return new esQueryItem(this, "ordenfase_pasiva", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem OrdenfaseCostehora
		{
			get
			{
				return new esQueryItem(this, "ordenfase_costehora", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenfaseCostemateriales
		{
			get
			{
				return new esQueryItem(this, "ordenfase_costemateriales", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenfaseCostemanoobra
		{
			get
			{
				return new esQueryItem(this, "ordenfase_costemanoobra", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenfaseDuraciontotalhoras
		{
			get
			{
				return new esQueryItem(this, "ordenfase_duraciontotalhoras", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenfaseCostepasiva
		{
			get
			{
				return new esQueryItem(this, "ordenfase_costepasiva", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenfaseCostetotal
		{
			get
			{
				return new esQueryItem(this, "ordenfase_costetotal", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenfaseIniciada
		{
			get
			{
				return new esQueryItem(this, "ordenfase_iniciada", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem OrdenfaseFinalizada
		{
			get
			{
				return new esQueryItem(this, "ordenfase_finalizada", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem OrdenfaseFechainicio
		{
			get
			{
				return new esQueryItem(this, "ordenfase_fechainicio", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem OrdenfaseFechafin
		{
			get
			{
				return new esQueryItem(this, "ordenfase_fechafin", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem OrdenfaseCantidadinicio
		{
			get
			{
				return new esQueryItem(this, "ordenfase_cantidadinicio", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenfaseCantidadfin
		{
			get
			{
				return new esQueryItem(this, "ordenfase_cantidadfin", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenfasePorcentajecompletado
		{
			get
			{
				return new esQueryItem(this, "ordenfase_porcentajecompletado", esSystemType.Int32);
			}
		} 
		
	}
}
