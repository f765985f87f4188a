/*
 * Query base for ERP_VISTA_CNAE that takes its metadata from the view's singleton and offers a
 * query item per column. Each get returns a new esQueryItem bound to this query with the column's
 * database name and system type.
 */
using System;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaCnaeQuery : esDynamicQuery
	{
		override protected IMetadata		Meta		{ get { return	ErpVistaCnaeMetadata.Meta(); } }
		
		public esQueryItem	CnaeCodigo		{ get { return new esQueryItem(this, ErpVistaCnaeMetadata.ColumnNames.CnaeCodigo, esSystemType.String); } } 
		public esQueryItem	CnaeDescripcion		{ get { return new esQueryItem(this, ErpVistaCnaeMetadata.ColumnNames.CnaeDescripcion, esSystemType.String); } } 
		/// <summary>
		/// Uses the database name cnae_id with the Int32 type, so comparisons are built as
		/// integers.
		/// </summary>
		public esQueryItem	CnaeId		{ get { return new esQueryItem(this, ErpVistaCnaeMetadata.ColumnNames.CnaeId, esSystemType.Int32); } } 
	
	}
}
