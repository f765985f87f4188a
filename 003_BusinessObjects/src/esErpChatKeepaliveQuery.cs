/*
 * The base query type for ERP_CHAT_KEEPALIVE. Meta supplies the table metadata, and each property
 * returns a column item with its system type, used to build conditions such as query.Id == id.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpChatKeepaliveQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpChatKeepaliveMetadata.Meta();
			}
		}

		/// <summary>
		/// Creates a new item on each access, bound to this query.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpChatKeepaliveMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem IdSesion
		{
			get
			{
				return new esQueryItem(this, ErpChatKeepaliveMetadata.ColumnNames.IdSesion, esSystemType.String);
			}
		}

		public esQueryItem UltimoAcceso
		{
			get
			{
				return new esQueryItem(this, ErpChatKeepaliveMetadata.ColumnNames.UltimoAcceso, esSystemType.DateTime);
			}
		}

		public esQueryItem IdAgente
		{
			get { return new esQueryItem(this, ErpChatKeepaliveMetadata.ColumnNames.IdAgente, esSystemType.String); }
		}
	}
}
