/*
 * Query types for ERP_PARTE_AVISO_FOTOS. Each property returns a new esQueryItem bound to this
 * query and one column. Callers combine these items into conditions such as query.Id == id, which
 * the entity's key lookup uses. The concrete class adds a constructor that sets an alias for
 * joins.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteAvisoFotosQuery : esDynamicQuery
	{
		protected esErpParteAvisoFotosQuery()
		{

		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpParteAvisoFotosMetadata.Meta();
			}
		}	
			
		#region QueryItem

		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpParteAvisoFotosMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}
		
		public esQueryItem IdParte
		{
			get
			{
				return new esQueryItem(this, ErpParteAvisoFotosMetadata.ColumnNames.IdParte, esSystemType.Int32);
			}
		}
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpParteAvisoFotosMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		}
		
		public esQueryItem Foto
		{
			get
			{
				return new esQueryItem(this, ErpParteAvisoFotosMetadata.ColumnNames.Foto, esSystemType.ByteArray);
			}
		}
		#endregion
		
	}



	[Serializable]
	public class ErpParteAvisoFotosQuery : esErpParteAvisoFotosQuery
	{
		public ErpParteAvisoFotosQuery()
		{

		}

		public ErpParteAvisoFotosQuery(string joinAlias)
		{
			// Sets the alias that names this query when it takes part in a join.
			this.es.JoinAlias = joinAlias;
		}
	}
}
