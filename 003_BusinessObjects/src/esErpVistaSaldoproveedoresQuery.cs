/*
 * Abstract query base for ERP_VISTA_SALDOPROVEEDORES that exposes one esQueryItem per column for
 * composing the query. Each getter returns a new item bound to this query, named with the SQL
 * column name from ColumnNames and typed with its esSystemType. The first two items are strings
 * and the other four decimals, matching the metadata.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaSaldoproveedoresQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpVistaSaldoproveedoresMetadata.Meta(); }
		}
		
		public esQueryItem ProveedorCodigo
		{
			// This uses the SQL name proveedor_codigo, not the property name ProveedorCodigo.
			get { return new esQueryItem(this, ErpVistaSaldoproveedoresMetadata.ColumnNames.ProveedorCodigo, esSystemType.String); }
		}
		
		public esQueryItem ProveedorRazonSocial
		{
			get { return new esQueryItem(this, ErpVistaSaldoproveedoresMetadata.ColumnNames.ProveedorRazonSocial, esSystemType.String); }
		}
		
		public esQueryItem TotalCompras
		{
			get { return new esQueryItem(this, ErpVistaSaldoproveedoresMetadata.ColumnNames.TotalCompras, esSystemType.Decimal); }
		}
		
		public esQueryItem SaldoPendiente
		{
			get { return new esQueryItem(this, ErpVistaSaldoproveedoresMetadata.ColumnNames.SaldoPendiente, esSystemType.Decimal); }
		}
		
		public esQueryItem TotalPagos
		{
			get { return new esQueryItem(this, ErpVistaSaldoproveedoresMetadata.ColumnNames.TotalPagos, esSystemType.Decimal); }
		}
		
		public esQueryItem VencimientosPendientes
		{
			get { return new esQueryItem(this, ErpVistaSaldoproveedoresMetadata.ColumnNames.VencimientosPendientes, esSystemType.Decimal); }
		}
	}
}
