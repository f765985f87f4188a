/*
 * Base query for ERP_ENLACE_REVISION. Each property builds a new query item bound to this query
 * with the database column name and type, so query.Id == id becomes a condition on column Id. Meta
 * ties the query to the table's metadata singleton.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ENLACE_REVISION' table
	/// </summary>
	
	[Serializable]
	public abstract class esErpEnlaceRevisionQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpEnlaceRevisionMetadata.Meta();
			}
		}
		
		#region QueryItem Properties
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "Id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, "descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem Visto
		{
			get
			{
				return new esQueryItem(this, "visto", esSystemType.Boolean);
			}
		} 
		#endregion
		
	}
}
