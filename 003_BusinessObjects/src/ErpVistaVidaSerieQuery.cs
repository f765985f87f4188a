/*
 * Typed dynamic query over ERP_VISTA_VIDA_SERIE. Each property hands out a query item bound to
 * this query, using the database column name from ErpVistaVidaSerieMetadata.ColumnNames and the
 * system type that matches that column's metadata. The concrete ErpVistaVidaSerieQuery adds
 * constructors, one of which sets a join alias so the same source can take part in joins. Meta
 * points to the same metadata singleton used by the entity and the collection.
 */
using System;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpVistaVidaSerieQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get	{ return ErpVistaVidaSerieMetadata.Meta(); }
		}

		/// <summary>
		/// Every read builds a new esQueryItem, so comparisons such as q.NumSerie == "X" produce
		/// separate items that all refer back to this query and this column.
		/// </summary>
		public esQueryItem NumSerie
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.NumSerie, esSystemType.String); }
		}

		public esQueryItem IdAlb
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.IdAlb, esSystemType.Int32); }
		}

		public esQueryItem Articulo
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.Articulo, esSystemType.String); }
		}

		public esQueryItem Descripcion
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.Descripcion, esSystemType.String); }
		}

		public esQueryItem MovId
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.MovId, esSystemType.Int32); }
		}

		public esQueryItem Almacen
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.Almacen, esSystemType.String); }
		}

		public esQueryItem FecEntrada
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.FecEntrada, esSystemType.DateTime); }
		}

		public esQueryItem CantEntrada
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.CantEntrada, esSystemType.Decimal); }
		}

		public esQueryItem FecSalida
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.FecSalida, esSystemType.DateTime); }
		}

		public esQueryItem CantSalida
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.CantSalida, esSystemType.Decimal); }
		}

		public esQueryItem TMovi
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.TMovi, esSystemType.String); }
		}

		public esQueryItem Destino
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.Destino, esSystemType.String); }
		}

		public esQueryItem Origen
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.Origen, esSystemType.String); }
		}

		public esQueryItem Comentario
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.Comentario, esSystemType.String); }
		}

		public esQueryItem Documento
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.Documento, esSystemType.String); }
		}

		public esQueryItem Ejercicio
		{
			get	{ return new esQueryItem(this, ErpVistaVidaSerieMetadata.ColumnNames.Ejercicio, esSystemType.String); }
		}
	}

	[Serializable]
	public class ErpVistaVidaSerieQuery : esErpVistaVidaSerieQuery
	{
		public ErpVistaVidaSerieQuery()
		{
			
		}
		
		/// <summary>
		/// Stores the alias on the query's es settings so that several instances over the same
		/// source can be told apart within one joined query.
		/// </summary>
		public ErpVistaVidaSerieQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
