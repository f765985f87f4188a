/*
 * Exposes each column of ERP_INVENTARIO_LINEAS as a typed query item for building dynamic queries.
 * The class is abstract, and its column metadata comes from the shared ErpInventarioLineasMetadata
 * instance. Each property creates an item from a ColumnNames constant and the system type that the
 * metadata constructor gives that column.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable like the metadata class. Concrete query classes derive from this one.
	/// </summary>
	[Serializable]
	abstract public class esErpInventarioLineasQuery : esDynamicQuery
	{
		/// <summary>
		/// Gives the esDynamicQuery base the shared metadata instance, so every query built from
		/// this class uses the same column and provider description. Calling Meta() also ensures
		/// the metadata's static registration has already run.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpInventarioLineasMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each get returns a new esQueryItem tied to this query, so two reads of the property give
		/// two separate items. The esSystemType passed here must match the type the metadata
		/// constructor gives the column: Int32 for this primary key.
		/// </summary>
		public esQueryItem InventarioLineasId
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasId, esSystemType.Int32); }
		} 
		
		public esQueryItem InventarioLineasInventarioFk
		{
			// Uses the String system type for the fixed-length nchar foreign key.
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasInventarioFk, esSystemType.String); }
		} 
		
		public esQueryItem InventarioLineasOrden
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasOrden, esSystemType.Int32); }
		} 
		
		public esQueryItem InventarioLineasCodigo
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasCodigo, esSystemType.String); }
		} 
		
		public esQueryItem InventarioLineasDescripcion
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasDescripcion, esSystemType.String); }
		} 
		
		public esQueryItem InventarioLineasStock
		{
			// Decimal items such as this one correspond to columns declared with precision 18 and
			// scale 6 in the metadata.
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasStock, esSystemType.Decimal); }
		} 
		
		public esQueryItem InventarioLineasCantidad
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasCantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem InventarioLineasUserAlta
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasUserAlta, esSystemType.String); }
		} 
		
		public esQueryItem InventarioLineasSeleccionado
		{
			// Boolean items correspond to bit columns in the provider type map.
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasSeleccionado, esSystemType.Boolean); }
		} 
		
		public esQueryItem InventarioLineasGenerado
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasGenerado, esSystemType.Boolean); }
		} 
		
		public esQueryItem InventarioLineasMovimientoFk
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasMovimientoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem InventarioLineasLote
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasLote, esSystemType.String); }
		} 
		
		public esQueryItem InventarioLineasControlLote
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasControlLote, esSystemType.Boolean); }
		} 
		
		public esQueryItem InventarioLineasCosto
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasCosto, esSystemType.Decimal); }
		} 
		
		public esQueryItem InventarioLineasCostoMedio
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasCostoMedio, esSystemType.Decimal); }
		} 
		
		public esQueryItem InventarioLineasUbicacion
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasUbicacion, esSystemType.String); }
		} 
		
		public esQueryItem InvertarioLineasFechaRecuento
		{
			// Passes the "Invertario" constant exactly as spelled in ColumnNames, so that the name
			// matches the column key in the metadata.
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InvertarioLineasFechaRecuento, esSystemType.DateTime); }
		} 
		
		public esQueryItem InventarioLineasDiferencia
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasDiferencia, esSystemType.Decimal); }
		} 
		
		public esQueryItem InventarioLineasCodFamilia
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasCodFamilia, esSystemType.String); }
		} 
		
		public esQueryItem InventarioLineasNombreFamilia
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasNombreFamilia, esSystemType.String); }
		} 
		
		public esQueryItem InventarioLineasMedida
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasMedida, esSystemType.String); }
		} 
		
		public esQueryItem InventarioLineasCaducidadLote
		{
			// Like FechaRecuento, this column is a nullable DateTime in the metadata.
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasCaducidadLote, esSystemType.DateTime); }
		} 
		
		public esQueryItem InventarioLineasRefweb
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasRefweb, esSystemType.String); }
		} 
		
		public esQueryItem InventarioLineasMarca
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasMarca, esSystemType.String); }
		} 
		
		public esQueryItem InventarioLineasTipoId
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasTipoId, esSystemType.Int32); }
		} 
		
		public esQueryItem InvetarioLineasTipoNombre
		{
			// Uses the "Invetario" constant as it stands in ColumnNames, so that the name matches
			// the metadata's column key and type map.
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InvetarioLineasTipoNombre, esSystemType.String); }
		} 
		
		public esQueryItem InventarioLineasDepartamento
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasDepartamento, esSystemType.Int32); }
		} 
		
		public esQueryItem InventarioLineasCoddepartamento
		{
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasCoddepartamento, esSystemType.String); }
		} 
		
		public esQueryItem InventarioLineasCodbarras
		{
			// The last item corresponds to ordinal 28, the last column registered in the metadata
			// constructor. A new column added to the metadata needs a matching property here to be
			// usable in these queries.
			get { return new esQueryItem(this, ErpInventarioLineasMetadata.ColumnNames.InventarioLineasCodbarras, esSystemType.String); }
		} 
		
	}
}
