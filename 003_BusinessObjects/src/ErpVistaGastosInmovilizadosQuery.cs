/*
 * Query types for the fixed-asset expense view. The abstract base exposes one query item per
 * column, each with the system type of its entity property, and the concrete class adds the
 * join-alias constructor. Meta comes from the shared ErpVistaGastosInmovilizadosMetadata instance.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaGastosInmovilizadosQuery : esDynamicQuery
	{
		#region Class Properties

		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaGastosInmovilizadosMetadata.Meta();
			}
		}

		/// <summary>
		/// Every access builds a new esQueryItem bound to this query, its column name and its
		/// system type. Nothing is cached, so repeated reads return distinct objects.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "Id", esSystemType.Int32);
			}
		} 

		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "Fecha", esSystemType.DateTime);
			}
		} 

		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, "Codigo", esSystemType.String);
			}
		} 

		public esQueryItem Descripción
		{
			get
			{
				return new esQueryItem(this, "Descripción", esSystemType.String);
			}
		} 

		public esQueryItem Comentario
		{
			get
			{
				return new esQueryItem(this, "Comentario", esSystemType.String);
			}
		} 

		public esQueryItem Tipo
		{
			get
			{
				return new esQueryItem(this, "Tipo", esSystemType.String);
			}
		} 

		public esQueryItem Precio
		{
			get
			{
				return new esQueryItem(this, "Precio", esSystemType.Decimal);
			}
		} 

		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, "Cantidad", esSystemType.Decimal);
			}
		} 

		public esQueryItem Importe
		{
			get
			{
				return new esQueryItem(this, "Importe", esSystemType.Decimal);
			}
		} 

		#endregion
	}

	[Serializable]
	public class ErpVistaGastosInmovilizadosQuery : esErpVistaGastosInmovilizadosQuery
	{
		public ErpVistaGastosInmovilizadosQuery() : base()
		{

		}
		
		/// <summary>
		/// Sets the alias this query uses when joined with another query.
		/// </summary>
		public ErpVistaGastosInmovilizadosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
