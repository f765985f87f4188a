/*
 * Defines the base query type for ErpPropuestaCargaDetalleCarga. It binds to that entity's
 * metadata and exposes one query item per column. LoadByPrimaryKeyDynamic in the entity base uses
 * these items, for example Id, to build its filter.
 */
#region Namespaces

using System;

using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPropuestaCargaDetalleCargaQuery : esDynamicQuery
	{		
		override protected IMetadata Meta
		{
			get 
			{ 
				return ErpPropuestaCargaDetalleCargaMetadata.Meta();
			}
		}	
		 
		public esQueryItem Id
		{
			get
			{
				// Each access builds a fresh item bound to this query, using the database column
				// name and its EntitySpaces type. The Decimal columns use esSystemType.Decimal.
				return new esQueryItem(this, ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}
		
		public esQueryItem IdPropuestaFk
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.IdPropuestaFk, esSystemType.Int32);
			}
		}
		
		public esQueryItem CodArticulo
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.CodArticulo, esSystemType.String);
			}
		}
		
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.Cantidad, esSystemType.Decimal);
			}
		}
		
		public esQueryItem DescArti
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.DescArti, esSystemType.String);
			}
		}
		
		public esQueryItem Envases
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.Envases, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Cajas
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.Cajas, esSystemType.Decimal);
			}
		}
		
		public esQueryItem IdDetPropuesta
		{
			get
			{
				return new esQueryItem(this, ErpPropuestaCargaDetalleCargaMetadata.ColumnNames.IdDetPropuesta, esSystemType.Int32);
			}
		}
		
	}
}
