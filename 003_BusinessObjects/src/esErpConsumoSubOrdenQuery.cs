/*
 * Provides typed column handles for building dynamic queries against the consumption table. Each
 * property returns a new esQueryItem that binds this query to the column's database name from
 * ColumnNames and to its system type. Expressions such as Query.IdConsumo == 5 can then be
 * composed into where clauses. The concrete ErpConsumoSubOrdenQuery can carry a join alias for use
 * in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConsumoSubOrdenQuery : esDynamicQuery
	{
		protected esErpConsumoSubOrdenQuery()
		{
		}

		/// <summary>
		/// Shares the single metadata instance with the entity.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpConsumoSubOrdenMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Each access creates a fresh item, so no state carries over between expressions.
		/// </summary>
		public esQueryItem IdConsumo
		{
			get { return new esQueryItem(this, ErpConsumoSubOrdenMetadata.ColumnNames.IdConsumo, esSystemType.Int32); }
		} 
		
		public esQueryItem MedidaPieza
		{
			get { return new esQueryItem(this, ErpConsumoSubOrdenMetadata.ColumnNames.MedidaPieza, esSystemType.Int32); }
		} 
		
		public esQueryItem ConsumoPieza
		{
			get { return new esQueryItem(this, ErpConsumoSubOrdenMetadata.ColumnNames.ConsumoPieza, esSystemType.Int32); }
		} 
		
		public esQueryItem SobrantePieza
		{
			get { return new esQueryItem(this, ErpConsumoSubOrdenMetadata.ColumnNames.SobrantePieza, esSystemType.Int32); }
		} 
		
		public esQueryItem TipoSobrante
		{
			get { return new esQueryItem(this, ErpConsumoSubOrdenMetadata.ColumnNames.TipoSobrante, esSystemType.Int32); }
		} 
		
		public esQueryItem SubOrdenFk
		{
			get { return new esQueryItem(this, ErpConsumoSubOrdenMetadata.ColumnNames.SubOrdenFk, esSystemType.Int32); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, ErpConsumoSubOrdenMetadata.ColumnNames.Cantidad, esSystemType.Int32); }
		} 
		
		public esQueryItem PaqueteFk
		{
			get { return new esQueryItem(this, ErpConsumoSubOrdenMetadata.ColumnNames.PaqueteFk, esSystemType.Int32); }
		} 
		
		public esQueryItem CodArticulo
		{
			get { return new esQueryItem(this, ErpConsumoSubOrdenMetadata.ColumnNames.CodArticulo, esSystemType.String); }
		} 
		
		public esQueryItem CodAlmacen
		{
			get { return new esQueryItem(this, ErpConsumoSubOrdenMetadata.ColumnNames.CodAlmacen, esSystemType.String); }
		} 
		
		public esQueryItem PaqueteNombre
		{
			get { return new esQueryItem(this, ErpConsumoSubOrdenMetadata.ColumnNames.PaqueteNombre, esSystemType.String); }
		} 
		
		public esQueryItem SeCobraAlmacen
		{
			get { return new esQueryItem(this, ErpConsumoSubOrdenMetadata.ColumnNames.SeCobraAlmacen, esSystemType.Boolean); }
		} 
		
	}

	[Serializable]
	public class ErpConsumoSubOrdenQuery : esErpConsumoSubOrdenQuery
	{
		public ErpConsumoSubOrdenQuery()
		{
		}

		/// <summary>
		/// Sets the alias through es, so this query's columns can be told apart when it is joined
		/// with other queries.
		/// </summary>
		public ErpConsumoSubOrdenQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
