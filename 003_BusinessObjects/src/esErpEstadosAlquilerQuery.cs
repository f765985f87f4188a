/*
 * Abstract query base for ERP_ESTADOS_ALQUILER. Each property returns a new esQueryItem bound to
 * this query, carrying the column name from ErpEstadosAlquilerMetadata.ColumnNames and its type.
 * These items build Where clauses such as query.EstadoAlquilerId == 5. Meta returns the same
 * shared metadata instance used by the entity and collection.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadosAlquilerQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpEstadosAlquilerMetadata.Meta(); }
		}

		public esQueryItem EstadoAlquilerId
		{
			get { return new esQueryItem(this, ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerId, esSystemType.Int32); }
		}

		public esQueryItem EstadoAlquilerCodigo
		{
			get { return new esQueryItem(this, ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerCodigo, esSystemType.Int32); }
		}

		public esQueryItem EstadoAlquilerDescripcion
		{
			get { return new esQueryItem(this, ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerDescripcion, esSystemType.String); }
		}

		public esQueryItem EstadoAlquilerDefecto
		{
			get { return new esQueryItem(this, ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerDefecto, esSystemType.Boolean); }
		}

		public esQueryItem EstadoAlquilerFinalizado
		{
			get { return new esQueryItem(this, ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerFinalizado, esSystemType.Boolean); }
		}

		public esQueryItem EstadoAlquilerEntregado
		{
			get { return new esQueryItem(this, ErpEstadosAlquilerMetadata.ColumnNames.EstadoAlquilerEntregado, esSystemType.Boolean); }
		}

		/// <summary>
		/// Protected, so only subclasses such as ErpEstadosAlquilerQuery create instances.
		/// </summary>
		protected esErpEstadosAlquilerQuery()
		{
		}
		
	}
}
