/*
 * Column accessors for building dynamic queries on the informes-formulario table. Each one pairs a
 * metadata column name with its EntitySpaces type, and Meta points the query at the shared
 * metadata instance.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConfiguracionInformesFormularioQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpConfiguracionInformesFormularioMetadata.Meta();
			}
		}

		/// <summary>
		/// Each read builds a new esQueryItem bound to this query, as in query.Where(query.Id ==
		/// id) in the entity's key load.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpConfiguracionInformesFormularioMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}
		
		public esQueryItem IdUsuario
		{
			get
			{
				return new esQueryItem(this, ErpConfiguracionInformesFormularioMetadata.ColumnNames.IdUsuario, esSystemType.Int32);
			}
		}
		
		public esQueryItem Formulario
		{
			get
			{
				return new esQueryItem(this, ErpConfiguracionInformesFormularioMetadata.ColumnNames.Formulario, esSystemType.String);
			}
		}
		
		public esQueryItem IdInforme
		{
			get
			{
				return new esQueryItem(this, ErpConfiguracionInformesFormularioMetadata.ColumnNames.IdInforme, esSystemType.Int32);
			}
		}
		
		public esQueryItem NombreInforme
		{
			get
			{
				return new esQueryItem(this, ErpConfiguracionInformesFormularioMetadata.ColumnNames.NombreInforme, esSystemType.String);
			}
		}
		
	}
}
