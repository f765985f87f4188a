/*
 * Abstract query base for ErpChatBandejaSalida. It exposes one column reference per entity
 * property, each built from the metadata column name and its esSystemType, for composing
 * conditions such as the query.Id == id used by the entity's dynamic key load. Meta returns the
 * same metadata that the entity and collection classes use.
 */
using System;
using System.Data.SqlTypes;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpChatBandejaSalidaQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get
			{
				return ErpChatBandejaSalidaMetadata.Meta();
			}
		}

		/// <summary>
		/// Each read builds a new esQueryItem tied to this query, so nothing about the column is
		/// cached between uses.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpChatBandejaSalidaMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}
		
		public esQueryItem IdSesion
		{
			get
			{
				return new esQueryItem(this, ErpChatBandejaSalidaMetadata.ColumnNames.IdSesion, esSystemType.String);
			}
		}
		
		public esQueryItem Mensaje
		{
			get
			{
				return new esQueryItem(this, ErpChatBandejaSalidaMetadata.ColumnNames.Mensaje, esSystemType.String);
			}
		}
		
		public esQueryItem Adjunto
		{
			get
			{
				return new esQueryItem(this, ErpChatBandejaSalidaMetadata.ColumnNames.Adjunto, esSystemType.ByteArray);
			}
		}
		
		public esQueryItem ExtensionAdjunto
		{
			get
			{
				return new esQueryItem(this, ErpChatBandejaSalidaMetadata.ColumnNames.ExtensionAdjunto, esSystemType.String);
			}
		}
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, ErpChatBandejaSalidaMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}
		}
		
		public esQueryItem Leido
		{
			get
			{
				return new esQueryItem(this, ErpChatBandejaSalidaMetadata.ColumnNames.Leido, esSystemType.Boolean);
			}
		}
		
		public esQueryItem ClienteNif
		{
			get
			{
				return new esQueryItem(this, ErpChatBandejaSalidaMetadata.ColumnNames.ClienteNif, esSystemType.String);
			}
		}
		
		public esQueryItem ClienteNombre
		{
			get
			{
				return new esQueryItem(this, ErpChatBandejaSalidaMetadata.ColumnNames.ClienteNombre, esSystemType.String);
			}
		}

		/// <summary>
		/// Protected, so only derived classes such as ErpChatBandejaSalidaQuery create instances.
		/// </summary>
		protected esErpChatBandejaSalidaQuery()
		{

		}
	}
}
