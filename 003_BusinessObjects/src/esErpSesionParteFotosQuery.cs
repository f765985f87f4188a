/*
 * Base query for the photo table. Each property returns a new query item bound to this query for
 * one column and its type, used to build conditions such as Id == value in
 * LoadByPrimaryKeyDynamic. Column metadata comes from the shared ErpSesionParteFotosMetadata
 * instance.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSesionParteFotosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpSesionParteFotosMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpSesionParteFotosMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem SesionFk
		{
			get { return new esQueryItem(this, ErpSesionParteFotosMetadata.ColumnNames.SesionFk, esSystemType.Int32); }
		} 
		
		public esQueryItem Foto
		{
			get { return new esQueryItem(this, ErpSesionParteFotosMetadata.ColumnNames.Foto, esSystemType.ByteArray); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpSesionParteFotosMetadata.ColumnNames.Descripcion, esSystemType.String); }
		} 
		
		#endregion
	
	}
}
