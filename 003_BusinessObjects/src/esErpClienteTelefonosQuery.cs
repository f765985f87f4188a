/*
 * Typed query base for the telephone table. Its column properties build filter terms such as
 * query.Id == id.
 */
using System;
using System.Data.SqlTypes;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpClienteTelefonosQuery : esDynamicQuery
	{
		protected esErpClienteTelefonosQuery()
		{
		}

		override protected IMetadata Meta
		{
			get {return ErpClienteTelefonosMetadata.Meta();}
		}
		
		#region QueryItemFromName
	
		public esQueryItem Id
		{
			// Each read returns a new item bound to this query and to the Id column name from the
			// metadata, typed Int32 for comparisons.
			get { return new esQueryItem(this, ErpClienteTelefonosMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem IdClientefk
		{
			get { return new esQueryItem(this, ErpClienteTelefonosMetadata.ColumnNames.IdClientefk, esSystemType.Int32); }
		} 
		
		public esQueryItem Telefono
		{
			get { return new esQueryItem(this, ErpClienteTelefonosMetadata.ColumnNames.Telefono, esSystemType.String); }
		} 
		#endregion
		
	}
}
