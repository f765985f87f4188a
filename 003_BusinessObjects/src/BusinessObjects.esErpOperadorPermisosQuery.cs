/*
 * Builds typed column references for queries on this table. Meta returns the shared metadata
 * instance, and each property creates a new esQueryItem from the ColumnNames constants.
 */
namespace BusinessObjects
{
	using System;        
	using EntitySpaces.Interfaces;
					
	[Serializable]
	abstract public class esErpOperadorPermisosQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get { return ErpOperadorPermisosMetadata.Meta(); }	
		}
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpOperadorPermisosMetadata.ColumnNames.Codigo, esSystemType.String); }
		}
		
		public esQueryItem Permiso
		{
			get { return new esQueryItem(this, ErpOperadorPermisosMetadata.ColumnNames.Permiso, esSystemType.String); }
		}
		
	}
}
