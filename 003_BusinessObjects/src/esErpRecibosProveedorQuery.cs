/*
 * Gives EntitySpaces dynamic queries over the receipts table one query item per column. Meta hands
 * the framework the shared ErpRecibosProveedorMetadata instance. Each property builds a new
 * esQueryItem bound to this query, naming the column through
 * ErpRecibosProveedorMetadata.ColumnNames and giving the same esSystemType that the metadata
 * constructor assigns to that column. The class is abstract, so a concrete query type must derive
 * from it.
 */
using System;
using System.Runtime;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpRecibosProveedorQuery : esDynamicQuery
	{
		/// <summary>
		/// Reading Meta goes through ErpRecibosProveedorMetadata.Meta(), which triggers that
		/// class's type initialization on first use. As a result, the column and provider maps
		/// exist before the query needs them.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpRecibosProveedorMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each getter returns a new esQueryItem on every access rather than a cached one.
		/// ReciboProvId is the auto-increment primary key column.
		/// </summary>
		public esQueryItem ReciboProvId
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvId, esSystemType.Int32); }
		} 
		
		public esQueryItem ReciboProvFCreacion
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvFCreacion, esSystemType.DateTime); }
		} 
		
		public esQueryItem ReciboProvFVencimiento
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvFVencimiento, esSystemType.DateTime); }
		} 
		
		public esQueryItem ReciboProvPagado
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvPagado, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Decimal item for a column that the metadata gives precision 18 and scale 2.
		/// </summary>
		public esQueryItem ReciboProvCantidad
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvCantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem ReciboProvAlbProvFk
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvAlbProvFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ReciboProvFLibramiento
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvFLibramiento, esSystemType.DateTime); }
		} 
		
		public esQueryItem ReciboProvBancoEmpFk
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvBancoEmpFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ReciboProvUserCrea
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvUserCrea, esSystemType.String); }
		} 
		
		public esQueryItem ReciboProvUserModifica
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvUserModifica, esSystemType.String); }
		} 
		
		public esQueryItem ReciboProvFormapagoFk
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvFormapagoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ReciboProvEstado
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvEstado, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// ByteArray item for the column that esDefault maps to the image database type.
		/// </summary>
		public esQueryItem ReciboProvMarca1
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvMarca1, esSystemType.ByteArray); }
		} 
		
		public esQueryItem ReciboProvEstadoNombre
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvEstadoNombre, esSystemType.String); }
		} 
		
		public esQueryItem ReciboProvCodProveedor
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvCodProveedor, esSystemType.String); }
		} 
		
		/// <summary>
		/// String item for the second primary key column, the only string column not flagged
		/// nullable.
		/// </summary>
		public esQueryItem ReciboProvFactura
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvFactura, esSystemType.String); }
		} 
		
		public esQueryItem ReciboProvSerie
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvSerie, esSystemType.String); }
		} 
		
		public esQueryItem ReciboProvEjercicio
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvEjercicio, esSystemType.String); }
		} 
		
		public esQueryItem ReciboProvPeriodo
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvPeriodo, esSystemType.String); }
		} 
		
		public esQueryItem ReciboProvNota
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvNota, esSystemType.String); }
		} 
		
		public esQueryItem ReciboProvFemision
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvFemision, esSystemType.DateTime); }
		} 
		
		public esQueryItem ReciboProvBancoCodigo
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvBancoCodigo, esSystemType.String); }
		} 
		
		public esQueryItem ReciboProvBancoOficina
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvBancoOficina, esSystemType.String); }
		} 
		
		public esQueryItem ReciboProvBancoDc
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvBancoDc, esSystemType.String); }
		} 
		
		public esQueryItem ReciboProvBancoCuenta
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvBancoCuenta, esSystemType.String); }
		} 
		
		public esQueryItem ReciboProvProveedor
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.ReciboProvProveedor, esSystemType.String); }
		} 
		
		/// <summary>
		/// The column name here is Ceconta_Contab, the one entry without the reciboProv_ prefix. If
		/// a column's type changes, the esSystemType here must change along with the metadata
		/// constructor.
		/// </summary>
		public esQueryItem CecontaContab
		{
			get { return new esQueryItem(this, ErpRecibosProveedorMetadata.ColumnNames.CecontaContab, esSystemType.Boolean); }
		} 
		
	}
}
