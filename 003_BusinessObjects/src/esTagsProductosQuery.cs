/*
 * Query base for TAGS_PRODUCTOS. It points the dynamic query at the shared TagsProductosMetadata
 * and exposes each key column as a fresh Int32 query item, used to build conditions such as
 * query.IdTag == idTag.
 */
using System;

using System.Data.SqlClient;
using System.Data.Common;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esTagsProductosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return TagsProductosMetadata.Meta(); }
		}	

		public esQueryItem IdTag
		{
			get { return new esQueryItem(this, TagsProductosMetadata.ColumnNames.IdTag, esSystemType.Int32); }
		}
				
		public esQueryItem IdProducto
		{
			get { return new esQueryItem(this, TagsProductosMetadata.ColumnNames.IdProducto, esSystemType.Int32); }
		}
		
	}
}
