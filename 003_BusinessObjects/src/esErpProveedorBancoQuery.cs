/*
 * Query class for ERP_PROVEEDOR_BANCO. Its Meta property returns the shared
 * ErpProveedorBancoMetadata instance. Each convenience property yields a column reference for use
 * in expressions such as query.Where(query.ProvBancoId == 5), as in
 * esErpProveedorBanco.LoadByPrimaryKeyDynamic.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProveedorBancoQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the shared instance from Meta(), so every query on this table sees the same
		/// column and provider metadata.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpProveedorBancoMetadata.Meta();
			}
		}
		
		#region Function Properties
		#endregion

		#region Convenience Properties
		/// <summary>
		/// Each access creates a new esQueryItem bound to this query, the database column name and
		/// its esSystemType. The types match the column metadata: Int32 here and for
		/// ProvBancoProveedorFk, Boolean for ProvBancoDefecto, and String for the rest.
		/// </summary>
		public esQueryItem ProvBancoId
		{
			get { return new esQueryItem(this, ErpProveedorBancoMetadata.ColumnNames.ProvBancoId, esSystemType.Int32); }
		} 
		
		public esQueryItem ProvBancoProveedorFk
		{
			get { return new esQueryItem(this, ErpProveedorBancoMetadata.ColumnNames.ProvBancoProveedorFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ProvBancoBanco
		{
			get { return new esQueryItem(this, ErpProveedorBancoMetadata.ColumnNames.ProvBancoBanco, esSystemType.String); }
		} 
		
		public esQueryItem ProvBancoOficina
		{
			get { return new esQueryItem(this, ErpProveedorBancoMetadata.ColumnNames.ProvBancoOficina, esSystemType.String); }
		} 
		
		public esQueryItem ProvBancoDC
		{
			get { return new esQueryItem(this, ErpProveedorBancoMetadata.ColumnNames.ProvBancoDC, esSystemType.String); }
		} 
		
		public esQueryItem ProvBancoCuenta
		{
			get { return new esQueryItem(this, ErpProveedorBancoMetadata.ColumnNames.ProvBancoCuenta, esSystemType.String); }
		} 
		
		public esQueryItem ProvBancoNota
		{
			get { return new esQueryItem(this, ErpProveedorBancoMetadata.ColumnNames.ProvBancoNota, esSystemType.String); }
		} 
		
		public esQueryItem ProvBancoDefecto
		{
			get { return new esQueryItem(this, ErpProveedorBancoMetadata.ColumnNames.ProvBancoDefecto, esSystemType.Boolean); }
		} 
		
		public esQueryItem ProvBancoDesc
		{
			get { return new esQueryItem(this, ErpProveedorBancoMetadata.ColumnNames.ProvBancoDesc, esSystemType.String); }
		} 
		
		public esQueryItem ProvBancoIban
		{
			get { return new esQueryItem(this, ErpProveedorBancoMetadata.ColumnNames.ProvBancoIban, esSystemType.String); }
		} 
		#endregion
	
	}
}
