/*
 * Abstract base of the dynamic query for the liquidaciones table. It exposes each column as an
 * esQueryItem for building conditions such as query.IdLiquidacion == 5. Its metadata comes from
 * the shared ErpDependientesLiquidacionesMetadata instance. The constructor is protected, so only
 * derived queries are created.
 */
using System;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDependientesLiquidacionesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get	{ return ErpDependientesLiquidacionesMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Each access returns a new item bound to this query, carrying the database column name
		/// and its type.
		/// </summary>
		public esQueryItem IdLiquidacion
		{
			get	{ return new esQueryItem(this, ErpDependientesLiquidacionesMetadata.ColumnNames.IdLiquidacion, esSystemType.Int32); }
		} 
		
		public esQueryItem IdDependiente
		{
			get	{ return new esQueryItem(this, ErpDependientesLiquidacionesMetadata.ColumnNames.IdDependiente, esSystemType.Int32); }
		} 
		
		public esQueryItem FechaLiq
		{
			get	{ return new esQueryItem(this, ErpDependientesLiquidacionesMetadata.ColumnNames.FechaLiq, esSystemType.DateTime); }
		} 
		
		public esQueryItem Importe
		{
			get	{ return new esQueryItem(this, ErpDependientesLiquidacionesMetadata.ColumnNames.Importe, esSystemType.Decimal); }
		} 
		
		protected esErpDependientesLiquidacionesQuery()
		{
		}
	}
}
