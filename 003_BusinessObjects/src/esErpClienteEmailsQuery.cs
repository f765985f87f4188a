using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_CLIENTE_EMAILS' table
	/// </summary>

	[Serializable]
	abstract public class esErpClienteEmailsQuery : esDynamicQuery
	{
		/// <summary>
		/// Metadata comes from the shared static instance.
		/// </summary>
		override protected IMetadata Meta
		{	
			get { return ErpClienteEmailsMetadata.Meta(); }
		}
		
		#region QueryItemFromName Methods
		#region Id
		
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Id
		/// </summary>
		public esQueryItem Id
		{
			// The item binds the Id column to this query for building conditions.
			get { return new esQueryItem(this, ErpClienteEmailsMetadata.ColumnNames.Id, esSystemType.Int32); }
		}
		#endregion
		
		#region CodCliente
		
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Cod_Cliente
		/// </summary>
		public esQueryItem CodCliente
		{
			// Text column Cod_Cliente. Its SQL type is nvarchar, and the metadata sets a maximum
			// length of 50 characters.
			get { return new esQueryItem(this, ErpClienteEmailsMetadata.ColumnNames.CodCliente, esSystemType.String); }
		}
		#endregion
		
		#region Nombre
		
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Nombre
		/// </summary>
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpClienteEmailsMetadata.ColumnNames.Nombre, esSystemType.String); }
		}
		#endregion
		
		#region Cargo
		
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Cargo
		/// </summary>
		public esQueryItem Cargo
		{
			get { return new esQueryItem(this, ErpClienteEmailsMetadata.ColumnNames.Cargo, esSystemType.String); }
		}
		#endregion
		
		#region Email
		
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Email
		/// </summary>
		public esQueryItem Email
		{
			get { return new esQueryItem(this, ErpClienteEmailsMetadata.ColumnNames.Email, esSystemType.String); }
		}
		#endregion
		
		#region Defecto
		
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Defecto
		/// </summary>
		public esQueryItem Defecto
		{
			// Defecto is a bit column, mapped to System.Boolean.
			get { return new esQueryItem(this, ErpClienteEmailsMetadata.ColumnNames.Defecto, esSystemType.Boolean); }
		}
		#endregion
		
		#region Tipo
		
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Tipo
		/// </summary>
		public esQueryItem Tipo
		{
			// Tipo is an int column.
			get { return new esQueryItem(this, ErpClienteEmailsMetadata.ColumnNames.Tipo, esSystemType.Int32); }
		}
		#endregion

		#endregion

		protected esErpClienteEmailsQuery()
		{
		}
	}
}
