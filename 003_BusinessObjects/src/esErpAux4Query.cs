/*
 * Exposes ERP_AUX4 columns for query building. Each getter returns a new esQueryItem bound to this
 * query, using the database column name. Expressions such as query.Id == id become Where
 * conditions, as in esErpAux4.LoadByPrimaryKeyDynamic.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAux4Query : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpAux4Metadata.Meta();
			}
		}	
		
	
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpAux4Metadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpAux4Metadata.ColumnNames.Codigo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpAux4Metadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
	}
}
