/*
 * Abstract base for dynamic queries over the detail table's columns. Each property builds a new
 * esQueryItem tied to this query, naming one column from ErpTarifasDetalleMetadata.ColumnNames
 * together with its esSystemType. These items serve as operands in query expressions such as
 * query.Where(query.TarifadetId == 5). Meta supplies the shared metadata instance that describes
 * those columns.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasDetalleQuery : esDynamicQuery
	{ 
		override protected IMetadata Meta
		{
			get
			{
				// Every query of this type shares the same metadata instance.
				return ErpTarifasDetalleMetadata.Meta();
			}
		}

		public esQueryItem TarifadetId
		{
			get
			{
				// A new item is created on every access, so each use inside an expression has its
				// own item; Int32 matches the entity's nullable Int32 property.
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem TarifadetTarifaFk
		{
			get
			{
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetTarifaFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem TarifadetCodProdIni
		{
			get
			{
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetCodProdIni, esSystemType.String);
			}
		} 
		
		public esQueryItem TarifadetCodProdFin
		{
			get
			{
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetCodProdFin, esSystemType.String);
			}
		} 
		
		public esQueryItem TarifadetCodFamIni
		{
			get
			{
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetCodFamIni, esSystemType.String);
			}
		} 
		
		public esQueryItem TarifadetCodFamFin
		{
			get
			{
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetCodFamFin, esSystemType.String);
			}
		} 
		
		public esQueryItem TarifadetPrecio
		{
			get
			{
				// Typed as String, like the entity property, so comparisons on this column are
				// text comparisons; for example "10" orders before "9".
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetPrecio, esSystemType.String);
			}
		} 
		
		public esQueryItem TarifadetOperacion
		{
			get
			{
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetOperacion, esSystemType.String);
			}
		} 
		
		public esQueryItem TarifadetValor
		{
			get
			{
				// Decimal, matching the entity's decimal property, so numeric comparisons apply.
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetValor, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TarifadetClase
		{
			get
			{
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetClase, esSystemType.String);
			}
		} 
		
		public esQueryItem TarifadetDescFamIni
		{
			get
			{
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetDescFamIni, esSystemType.String);
			}
		} 
		
		public esQueryItem TarifadetDescFamFin
		{
			get
			{
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetDescFamFin, esSystemType.String);
			}
		} 
		
		public esQueryItem TarifadetTipo
		{
			get
			{
				// Int32, like TarifadetProvini and TarifadetProvfin below.
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetTipo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem TarifadetProvini
		{
			get
			{
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetProvini, esSystemType.Int32);
			}
		} 
		
		public esQueryItem TarifadetProvfin
		{
			get
			{
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetProvfin, esSystemType.Int32);
			}
		} 
		
		public esQueryItem TarifadetOrden
		{
			get
			{
				// Decimal like TarifadetValor, so ordering on it is numeric.
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetOrden, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TarifadetDescprodIni
		{
			get
			{
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetDescprodIni, esSystemType.String);
			}
		} 
		
		public esQueryItem TarifadetDescprodFin
		{
			get
			{
				return new esQueryItem(this, ErpTarifasDetalleMetadata.ColumnNames.TarifadetDescprodFin, esSystemType.String);
			}
		} 
		
	}
}
