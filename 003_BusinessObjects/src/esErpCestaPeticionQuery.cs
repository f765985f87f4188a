/*
 * Defines the dynamic query type for ERP_CESTA_PETICION and exposes each column as a query item
 * for WHERE conditions such as CestaPeticionId == id. Column metadata comes from
 * ErpCestaPeticionMetadata.Meta().
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCestaPeticionQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpCestaPeticionMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each read returns a new esQueryItem bound to this query and to the column name, so it
		/// can be used directly in an expression.
		/// </summary>
		public esQueryItem CestaPeticionId
		{
			get
			{
				return new esQueryItem(this, ErpCestaPeticionMetadata.ColumnNames.CestaPeticionId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CestaPeticionLineaFk
		{
			get
			{
				return new esQueryItem(this, ErpCestaPeticionMetadata.ColumnNames.CestaPeticionLineaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CestaPeticionCestaFk
		{
			get
			{
				return new esQueryItem(this, ErpCestaPeticionMetadata.ColumnNames.CestaPeticionCestaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CestaPeticionCantidad
		{
			get
			{
				return new esQueryItem(this, ErpCestaPeticionMetadata.ColumnNames.CestaPeticionCantidad, esSystemType.Decimal);
			}
		} 

		protected esErpCestaPeticionQuery()
		{
		}
		
	}



	[Serializable]
	public partial class ErpCestaPeticionQuery : esErpCestaPeticionQuery
	{
		public ErpCestaPeticionQuery()
		{

		}		
		
		/// <summary>
		/// The alias names this query when it takes part in a join.
		/// </summary>
		public ErpCestaPeticionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
