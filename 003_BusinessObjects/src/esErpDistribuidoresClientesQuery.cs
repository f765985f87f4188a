/*
 * Abstract query base for the distributor-client table that names its columns for building
 * conditions. Each property returns a new esQueryItem tied to this query and to the column's name
 * and type, so expressions such as query.Id == id become Where clauses.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Data.SqlClient;

namespace BusinessObjects
{
	[Serializable]
    public abstract class esErpDistribuidoresClientesQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get
			{
				return ErpDistribuidoresClientesMetadata.Meta();
			}
		}
		
		#region QueryItemFromName 
	
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		}	
	
		public esQueryItem CodigoClt
		{
			get
			{
				return new esQueryItem(this, "codigo_clt", esSystemType.String);
			}
		}	
	
		public esQueryItem TerceroFk
		{
			get
			{
				return new esQueryItem(this, "tercero_fk", esSystemType.Int32);
			}
		}	
	
		public esQueryItem PorDefecto
		{
			get
			{
				return new esQueryItem(this, "Por_defecto", esSystemType.Boolean);
			}
		}	
		
		#endregion
		
	}
}
