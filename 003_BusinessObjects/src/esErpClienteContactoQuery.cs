/*
 * Base query for ERP_CLIENTE_CONTACTO. It points the dynamic query at the shared
 * ErpClienteContactoMetadata and exposes each key column as an Int32 query item for conditions
 * such as query.ContactoFk == 5.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_CLIENTE_CONTACTO' table
	/// </summary>

	[Serializable]
	abstract public class esErpClienteContactoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{	
			get { return ErpClienteContactoMetadata.Meta(); }
		}
		
		#region QueryItemFromName Methods
		#region ContactoFk
		
		/// <summary>
		/// Maps to ERP_CLIENTE_CONTACTO.contacto_fk
		/// </summary>
		public esQueryItem ContactoFk
		{
			// Each access builds a new esQueryItem for the database column contacto_fk, tied to
			// this query.
			get { return new esQueryItem(this, ErpClienteContactoMetadata.ColumnNames.ContactoFk, esSystemType.Int32); }
		}
		#endregion
		
		#region ClienteFk
		
		/// <summary>
		/// Maps to ERP_CLIENTE_CONTACTO.cliente_fk
		/// </summary>
		public esQueryItem ClienteFk
		{
			get { return new esQueryItem(this, ErpClienteContactoMetadata.ColumnNames.ClienteFk, esSystemType.Int32); }
		}
		#endregion

		#endregion

		protected esErpClienteContactoQuery()
		{
		}
	}
}
