/*
 * Query type for ERP_BANDEJA_CORREO_ADJUNTOS. Each property returns a new esQueryItem naming one
 * column and its type, and comparisons such as query.Id == id turn it into a condition. Column
 * names and metadata come from ErpBandejaCorreoAdjuntosMetadata, so queries and entities share one
 * mapping.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpBandejaCorreoAdjuntosQuery : esDynamicQuery
	{
		protected esErpBandejaCorreoAdjuntosQuery()
		{
		}
	
		override protected IMetadata Meta
		{
			get
			{
				return ErpBandejaCorreoAdjuntosMetadata.Meta();
			}
		}
	
		#region Properties
			
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpBandejaCorreoAdjuntosMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdCorreoFk
		{
			get
			{
				return new esQueryItem(this, ErpBandejaCorreoAdjuntosMetadata.ColumnNames.IdCorreoFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem NombreArchivo
		{
			get
			{
				return new esQueryItem(this, ErpBandejaCorreoAdjuntosMetadata.ColumnNames.NombreArchivo, esSystemType.String);
			}
		} 
		
		public esQueryItem Archivo
		{
			get
			{
				return new esQueryItem(this, ErpBandejaCorreoAdjuntosMetadata.ColumnNames.Archivo, esSystemType.ByteArray);
			}
		} 
		
		#endregion
		
	}
}
