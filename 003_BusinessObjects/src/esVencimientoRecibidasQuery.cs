/*
 * Supplies the column handles for building dynamic queries on the table behind
 * esVencimientoRecibidas. Each property returns a new esQueryItem that names one column and its
 * system type. Operators on these items form filter conditions, as in query.NumVto == numVto.
 * Column names come from VencimientoRecibidasMetadata, which Meta also returns as the query's
 * metadata.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so queries come from a concrete subclass. esVencimientoRecibidas expects one from
	/// its GetDynamicQuery.
	/// </summary>
	[Serializable]
	abstract public class esVencimientoRecibidasQuery : esDynamicQuery
	{
		/// <summary>
		/// Gives the base query the column and type metadata, the same VencimientoRecibidasMetadata
		/// that the entity's column names come from.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return VencimientoRecibidasMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Each getter builds a new item on every access, so the items keep no state between uses.
		/// The esSystemType passed matches the type of the entity property with the same name,
		/// String for Proveedor.
		/// </summary>
		public esQueryItem Proveedor
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.Proveedor, esSystemType.String);
			}
		} 
		
		public esQueryItem FacturaRegistro
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.FacturaRegistro, esSystemType.Int32);
			}
		} 
		
		public esQueryItem FacturaEjercicio
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.FacturaEjercicio, esSystemType.String);
			}
		} 
		
		public esQueryItem FacturaSerie
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.FacturaSerie, esSystemType.String);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Importe
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.Importe, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Recibo
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.Recibo, esSystemType.String);
			}
		} 
		
		public esQueryItem Emitido
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.Emitido, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Efecto
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.Efecto, esSystemType.String);
			}
		} 
		
		public esQueryItem Cobrado
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.Cobrado, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Contabilizado
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.Contabilizado, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem FechaLibramiento
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.FechaLibramiento, esSystemType.DateTime);
			}
		} 
		
		/// <summary>
		/// NumVto is the column that LoadByPrimaryKeyDynamic filters on when loading by key.
		/// </summary>
		public esQueryItem NumVto
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.NumVto, esSystemType.Int32);
			}
		} 
		
		public esQueryItem NumRecibo
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.NumRecibo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem FormaPago
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.FormaPago, esSystemType.Int32);
			}
		} 
		
		public esQueryItem FormaPagoDesc
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.FormaPagoDesc, esSystemType.String);
			}
		} 
		
		public esQueryItem RazonSocial
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.RazonSocial, esSystemType.String);
			}
		} 
		
		public esQueryItem Observaciones
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.Observaciones, esSystemType.String);
			}
		} 
		
		/// <summary>
		/// The three foreign-key items are typed Int32, matching the nullable Int32 key properties
		/// on the entity.
		/// </summary>
		public esQueryItem BancoEmpresaFk
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.BancoEmpresaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem BancoProveedorFk
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.BancoProveedorFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem RemesaProveedorFk
		{
			get
			{
				return new esQueryItem(this, VencimientoRecibidasMetadata.ColumnNames.RemesaProveedorFk, esSystemType.Int32);
			}
		} 
		
	}
}
