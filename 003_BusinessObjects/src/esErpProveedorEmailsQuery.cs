/*
 * Query base for ERP_PROVEEDOR_EMAILS. Each property builds a new query item for one column, with
 * the same column name the metadata uses and the column's framework type, for conditions such as
 * query.Id == id. Meta points the query at the shared ErpProveedorEmailsMetadata instance.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

					

namespace BusinessObjects 
{
	[Serializable]
	public abstract class esErpProveedorEmailsQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpProveedorEmailsMetadata.Meta(); }
		}
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpProveedorEmailsMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem CodProv
		{
			get { return new esQueryItem(this, ErpProveedorEmailsMetadata.ColumnNames.CodProv, esSystemType.String); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpProveedorEmailsMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Cargo
		{
			get { return new esQueryItem(this, ErpProveedorEmailsMetadata.ColumnNames.Cargo, esSystemType.String); }
		} 
		
		public esQueryItem Email
		{
			get { return new esQueryItem(this, ErpProveedorEmailsMetadata.ColumnNames.Email, esSystemType.String); }
		} 
		
		/// <summary>
		/// The two flag columns are typed Boolean, so conditions compare them against true or
		/// false.
		/// </summary>
		public esQueryItem Defecto
		{
			get { return new esQueryItem(this, ErpProveedorEmailsMetadata.ColumnNames.Defecto, esSystemType.Boolean); }
		} 
		
		public esQueryItem DefectoOfertas
		{
			get { return new esQueryItem(this, ErpProveedorEmailsMetadata.ColumnNames.DefectoOfertas, esSystemType.Boolean); }
		} 
		
		protected esErpProveedorEmailsQuery()
		{

		}
	}
}
