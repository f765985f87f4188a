/*
 * An abstract query class that builds query conditions on the same columns the entity exposes.
 * Each property returns a new esQueryItem bound to this query, holding a column name and its
 * esSystemType. Column metadata comes from ErpVistaOrdenesProduccionFasesMetadata.Meta().
 */
using System;
using System.Data.Common;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
    abstract public class esErpVistaOrdenesProduccionFasesQuery : esDynamicQuery
	{
		/// <summary>
		/// Gives the query base class its column metadata, which is fetched on every access.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaOrdenesProduccionFasesMetadata.Meta(); }
		}

		public esQueryItem OrdenId
		{
			get
			{
				// A new item is built on every read, so separate reads return separate objects.
				// Column names and types must match the literals the entity uses.
				return new esQueryItem(this, "orden_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem OrdenCodigoproducto
		{
			get
			{
				return new esQueryItem(this, "orden_codigoproducto", esSystemType.String);
			}
		} 
		
		public esQueryItem OrdenDescripcionproducto
		{
			get
			{
				return new esQueryItem(this, "orden_descripcionproducto", esSystemType.String);
			}
		} 
		
		public esQueryItem OrdenFecha
		{
			get
			{
				return new esQueryItem(this, "orden_fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem OrdenCantidad
		{
			get
			{
				return new esQueryItem(this, "orden_cantidad", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenLote
		{
			get
			{
				return new esQueryItem(this, "orden_lote", esSystemType.String);
			}
		} 
		
		public esQueryItem OrdenfaseFase
		{
			get
			{
				return new esQueryItem(this, "ordenfase_fase", esSystemType.Int32);
			}
		} 
		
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
				// Typed as Boolean, matching the entity's nullable bool property for the same
				// column.
				return new esQueryItem(this, "ordenfase_pasiva", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem OrdenfaseDuraciontotalhoras
		{
			get
			{
				return new esQueryItem(this, "ordenfase_duraciontotalhoras", esSystemType.Decimal);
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
				// An Int32 column, like the entity property that the text wrapper parses with
				// Convert.ToInt32.
				return new esQueryItem(this, "ordenfase_porcentajecompletado", esSystemType.Int32);
			}
		} 

	}
}
