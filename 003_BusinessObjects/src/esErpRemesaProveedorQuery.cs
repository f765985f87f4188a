/*
 * Base query for ERP_REMESA_PROVEEDOR. Each property returns a new esQueryItem bound to this
 * query, carrying the column's database name and type. Callers combine these items into filters
 * such as query.IdRemesaProveedor == id, as in esErpRemesaProveedor. Metadata comes from the
 * shared ErpRemesaProveedorMetadata instance. The protected constructor leaves creation to
 * subclasses such as ErpRemesaProveedorQuery.
 */
using System;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpRemesaProveedorQuery : esDynamicQuery
	{

		override protected IMetadata Meta
		{
			get
			{
				return ErpRemesaProveedorMetadata.Meta();
			}
		}	
		
		public esQueryItem IdRemesaProveedor
		{
			// A new item is built on every access, so two reads give distinct objects tied to the
			// same column.
			get { return new esQueryItem(this, ErpRemesaProveedorMetadata.ColumnNames.IdRemesaProveedor, esSystemType.Int32); }
		} 
		
		public esQueryItem BancoEmpresaFk
		{
			get { return new esQueryItem(this, ErpRemesaProveedorMetadata.ColumnNames.BancoEmpresaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem TotalPago
		{
			get { return new esQueryItem(this, ErpRemesaProveedorMetadata.ColumnNames.TotalPago, esSystemType.Decimal); }
		} 
		
		public esQueryItem Pagado
		{
			get { return new esQueryItem(this, ErpRemesaProveedorMetadata.ColumnNames.Pagado, esSystemType.Boolean); }
		} 
		
		public esQueryItem FechaRemesa
		{
			get { return new esQueryItem(this, ErpRemesaProveedorMetadata.ColumnNames.FechaRemesa, esSystemType.DateTime); }
		} 
		
		public esQueryItem FechaPago
		{
			get { return new esQueryItem(this, ErpRemesaProveedorMetadata.ColumnNames.FechaPago, esSystemType.DateTime); }
		} 
		
		public esQueryItem FechaC34
		{
			get { return new esQueryItem(this, ErpRemesaProveedorMetadata.ColumnNames.FechaC34, esSystemType.DateTime); }
		} 
		
		public esQueryItem NBanco
		{
			get { return new esQueryItem(this, ErpRemesaProveedorMetadata.ColumnNames.NBanco, esSystemType.String); }
		} 
		
		public esQueryItem CcBanco
		{
			get { return new esQueryItem(this, ErpRemesaProveedorMetadata.ColumnNames.CcBanco, esSystemType.String); }
		} 	

		protected esErpRemesaProveedorQuery()
		{
		}
		
	}
}
