/*
 * Query base for ERP_PROVEEDOR_CONTACTO. Each property returns a new query item bound to this
 * query and one integer key column, for conditions such as query.ContactoFk == contactoFk. The
 * constructor is protected, so only subclasses are created.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

					

namespace BusinessObjects 
{
	[Serializable]
	public abstract class esErpProveedorContactoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpProveedorContactoMetadata.Meta(); }
		}
			
		public esQueryItem ContactoFk
		{
			get { return new esQueryItem(this, ErpProveedorContactoMetadata.ColumnNames.ContactoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ProveedorFk
		{
			get { return new esQueryItem(this, ErpProveedorContactoMetadata.ColumnNames.ProveedorFk, esSystemType.Int32); }
		} 
		
		protected esErpProveedorContactoQuery()
		{

		}
	}
}
