/*
 * Column catalog for building dynamic queries against the ordenmaterial table, built on
 * EntitySpaces' esDynamicQuery. Each property returns a new esQueryItem bound to one column name
 * and its system type. Callers combine these into conditions, such as the key filter in
 * esErpOrdenProduccionMaterial.LoadByPrimaryKeyDynamic, and table-level metadata comes from
 * ErpOrdenProduccionMaterialMetadata.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOrdenProduccionMaterialQuery : esDynamicQuery
	{
		/// <summary>
		/// Metadata is fetched from the shared Meta() call on every access; it is not cached on
		/// this query.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpOrdenProduccionMaterialMetadata.Meta();
			}
		}	
		
		public esQueryItem OrdenmaterialId
		{
			get
			{
				// A new item is created on each access, so query.OrdenmaterialId == 5 builds its
				// own comparison every time. The column string must match the database column name
				// exactly.
				return new esQueryItem(this, "ordenmaterial_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem OrdenmaterialOrdenid
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_ordenid", esSystemType.Int32);
			}
		} 
		
		public esQueryItem OrdenmaterialCodigoproducto
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_codigoproducto", esSystemType.String);
			}
		} 
		
		public esQueryItem OrdenmaterialDescripcionproducto
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_descripcionproducto", esSystemType.String);
			}
		} 
		
		public esQueryItem OrdenmaterialCantidadprevista
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_cantidadprevista", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenmaterialCantidadreal
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_cantidadreal", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenmaterialLoteproducto
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_loteproducto", esSystemType.String);
			}
		} 
		
		public esQueryItem OrdenmaterialMovimientostock
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_movimientostock", esSystemType.Int32);
			}
		} 
		
		public esQueryItem OrdenmaterialCostetotal
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_costetotal", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenmaterialFechamov
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_fechamov", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem OrdenmaterialFaseid
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_faseid", esSystemType.Int32);
			}
		} 
		
		public esQueryItem OrdenmaterialProcesoid
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_procesoid", esSystemType.Int32);
			}
		} 
		
		public esQueryItem OrdenmaterialEsgasto
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_esgasto", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem OrdenmaterialCostoTmp
		{
			get
			{
				// Column names do not always follow the property name: CostoTmp maps to
				// ordenmaterial_costo_tmp, with an underscore, while Costetotal maps to
				// ordenmaterial_costetotal.
				return new esQueryItem(this, "ordenmaterial_costo_tmp", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenmaterialCantidadMatprima
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_cantidad_matprima", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OrdenmaterialAlmacen
		{
			get
			{
				return new esQueryItem(this, "ordenmaterial_almacen", esSystemType.String);
			}
		} 
		
	}
}
