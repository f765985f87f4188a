/*
 * Base query for the chat view. Each property returns a new esQueryItem bound to this query,
 * carrying the database column name from the metadata constants and the matching esSystemType.
 * Query expressions can then be written against typed columns rather than raw names. The metadata
 * comes from the shared ErpVistaChatMetadata singleton.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaChatQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpVistaChatMetadata.Meta(); }
		}
		
		public esQueryItem Id
		{
			// A new item is built on every access, so two reads of Id give separate objects that
			// both name the ID column.
			get { return new esQueryItem(this, ErpVistaChatMetadata.ColumnNames.Id, esSystemType.Int32); }
		}
		
		public esQueryItem IdSesion
		{
			get { return new esQueryItem(this, ErpVistaChatMetadata.ColumnNames.IdSesion, esSystemType.String); }
		}
		
		public esQueryItem Mensaje
		{
			get { return new esQueryItem(this, ErpVistaChatMetadata.ColumnNames.Mensaje, esSystemType.String); }
		}
		
		public esQueryItem Adjunto
		{
			// Adjunto is typed ByteArray, matching the varbinary column.
			get { return new esQueryItem(this, ErpVistaChatMetadata.ColumnNames.Adjunto, esSystemType.ByteArray); }
		}
		
		public esQueryItem ExtensionAdjunto
		{
			get { return new esQueryItem(this, ErpVistaChatMetadata.ColumnNames.ExtensionAdjunto, esSystemType.String); }
		}
		
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, ErpVistaChatMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		}
		
		public esQueryItem Leido
		{
			get { return new esQueryItem(this, ErpVistaChatMetadata.ColumnNames.Leido, esSystemType.Int32); }
		}
		
		public esQueryItem ClienteNif
		{
			get { return new esQueryItem(this, ErpVistaChatMetadata.ColumnNames.ClienteNif, esSystemType.String); }
		}
		
		public esQueryItem ClienteNombre
		{
			get { return new esQueryItem(this, ErpVistaChatMetadata.ColumnNames.ClienteNombre, esSystemType.String); }
		}
		
		public esQueryItem EsMio
		{
			get { return new esQueryItem(this, ErpVistaChatMetadata.ColumnNames.EsMio, esSystemType.Boolean); }
		}
	}
}
