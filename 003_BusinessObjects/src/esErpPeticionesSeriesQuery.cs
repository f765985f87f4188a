/*
 * Query base for ErpPeticionesSeries that exposes each of the four columns as a query item for
 * building conditions, such as query.SeriePeticionId == id in LoadByPrimaryKeyDynamic. Each getter
 * returns a new item bound to this query, with the column name from the metadata constants and the
 * column's system type.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPeticionesSeriesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpPeticionesSeriesMetadata.Meta(); }
		}
		
		public esQueryItem SeriePeticionId
		{
			get { return new esQueryItem(this, ErpPeticionesSeriesMetadata.ColumnNames.SeriePeticionId, esSystemType.Int32); }
		} 
		
		public esQueryItem SeriePeticionProdserie
		{
			get { return new esQueryItem(this, ErpPeticionesSeriesMetadata.ColumnNames.SeriePeticionProdserie, esSystemType.Int32); }
		} 
		
		public esQueryItem SeriePeticionLineaFk
		{
			get { return new esQueryItem(this, ErpPeticionesSeriesMetadata.ColumnNames.SeriePeticionLineaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem SeriePeticionEntregado
		{
			get { return new esQueryItem(this, ErpPeticionesSeriesMetadata.ColumnNames.SeriePeticionEntregado, esSystemType.Boolean); }
		} 
	}
}
