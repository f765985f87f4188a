using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects {
	/// <summary>
	/// Encapsulates the 'ErpContratoClienteLineas' table
	/// </summary>

	[Serializable]
	public abstract class esErpContratoClienteLineasQuery : esDynamicQuery
	{



		/// <summary>
		/// Supplies the column metadata this query resolves its items against; the names and types
		/// in the getters below must stay in step with what ErpContratoClienteLineasMetadata
		/// describes.
		/// </summary>
		override protected IMetadata Meta {
			get { return ErpContratoClienteLineasMetadata.Meta(); }
		}

		#region QUERY ITEMS
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_Id
		/// </summary>
		public esQueryItem ContCliLineaId {
			// Each getter builds a new esQueryItem bound to this query, so reading a property
			// twice yields two separate items that refer to the same column; keep no per-property
			// state expecting reuse.
			get { return new esQueryItem(this, "ContCliLinea_Id", esSystemType.Int32); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_albaran_fk
		/// </summary>
		public esQueryItem ContCliLineaAlbaranFk {
			// Foreign-key columns such as this and ContCliLinea_movimiento_fk are plain Int32
			// items here; any join to another table has to be written by the caller.
			get { return new esQueryItem(this, "ContCliLinea_albaran_fk", esSystemType.Int32); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_CodArticulo
		/// </summary>
		public esQueryItem ContCliLineaCodArticulo {
			// Item, batch, warehouse and family codes are String columns, so comparisons against
			// them are text comparisons.
			get { return new esQueryItem(this, "ContCliLinea_CodArticulo", esSystemType.String); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_Atributo1
		/// </summary>
		public esQueryItem ContCliLineaAtributo1 {
			// The attribute and characteristic columns hold Int32 values, while their matching
			// Nombre columns further down hold the names as String.
			get { return new esQueryItem(this, "ContCliLinea_Atributo1", esSystemType.Int32); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_Atributo2
		/// </summary>
		public esQueryItem ContCliLineaAtributo2 {
			get { return new esQueryItem(this, "ContCliLinea_Atributo2", esSystemType.Int32); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_movimiento_fk
		/// </summary>
		public esQueryItem ContCliLineaMovimientoFk {
			get { return new esQueryItem(this, "ContCliLinea_movimiento_fk", esSystemType.Int32); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_Caracteristica1
		/// </summary>
		public esQueryItem ContCliLineaCaracteristica1 {
			get { return new esQueryItem(this, "ContCliLinea_Caracteristica1", esSystemType.Int32); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_Caracteristica2
		/// </summary>
		public esQueryItem ContCliLineaCaracteristica2 {
			get { return new esQueryItem(this, "ContCliLinea_Caracteristica2", esSystemType.Int32); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_LoteProducto
		/// </summary>
		public esQueryItem ContCliLineaLoteProducto {
			get { return new esQueryItem(this, "ContCliLinea_LoteProducto", esSystemType.String); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_Precio
		/// </summary>
		public esQueryItem ContCliLineaPrecio {
			// The esSystemType given here sets how comparison values are typed for this column;
			// money and quantity columns are Double, so equality filters on them compare
			// floating-point values.
			get { return new esQueryItem(this, "ContCliLinea_Precio", esSystemType.Double); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_Cantidad
		/// </summary>
		public esQueryItem ContCliLineaCantidad {
			get { return new esQueryItem(this, "ContCliLinea_Cantidad", esSystemType.Double); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_PorcDto
		/// </summary>
		public esQueryItem ContCliLineaPorcDto {
			get { return new esQueryItem(this, "ContCliLinea_PorcDto", esSystemType.Double); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_PorcIVA
		/// </summary>
		public esQueryItem ContCliLineaPorcIVA {
			get { return new esQueryItem(this, "ContCliLinea_PorcIVA", esSystemType.Double); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_Total
		/// </summary>
		public esQueryItem ContCliLineaTotal {
			get { return new esQueryItem(this, "ContCliLinea_Total", esSystemType.Double); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_FechaCaducidad
		/// </summary>
		public esQueryItem ContCliLineaFechaCaducidad {
			// Declared as DateTime, so filter values for this column are treated as dates rather
			// than text.
			get { return new esQueryItem(this, "ContCliLinea_FechaCaducidad", esSystemType.DateTime); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_DctoLineal
		/// </summary>
		public esQueryItem ContCliLineaDctoLineal {
			get { return new esQueryItem(this, "ContCliLinea_DctoLineal", esSystemType.Double); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_Prodatributo1Nombre
		/// </summary>
		public esQueryItem ContCliLineaProdatributo1Nombre {
			get { return new esQueryItem(this, "ContCliLinea_Prodatributo1Nombre", esSystemType.String); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_Prodatributo2Nombre
		/// </summary>
		public esQueryItem ContCliLineaProdatributo2Nombre {
			get { return new esQueryItem(this, "ContCliLinea_Prodatributo2Nombre", esSystemType.String); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_ProdCaracteristica1Nombre
		/// </summary>
		public esQueryItem ContCliLineaProdCaracteristica1Nombre {
			get { return new esQueryItem(this, "ContCliLinea_ProdCaracteristica1Nombre", esSystemType.String); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_ProdCaracteristica2Nombre
		/// </summary>
		public esQueryItem ContCliLineaProdCaracteristica2Nombre {
			get { return new esQueryItem(this, "ContCliLinea_ProdCaracteristica2Nombre", esSystemType.String); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_ProdcodFamilia
		/// </summary>
		public esQueryItem ContCliLineaProdcodFamilia {
			get { return new esQueryItem(this, "ContCliLinea_ProdcodFamilia", esSystemType.String); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_ProdFamiliaDescripcion
		/// </summary>
		public esQueryItem ContCliLineaProdFamiliaDescripcion {
			get { return new esQueryItem(this, "ContCliLinea_ProdFamiliaDescripcion", esSystemType.String); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_CodAlmacen
		/// </summary>
		public esQueryItem ContCliLineaCodAlmacen {
			get { return new esQueryItem(this, "ContCliLinea_CodAlmacen", esSystemType.String); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_AlmacenNombre
		/// </summary>
		public esQueryItem ContCliLineaAlmacenNombre {
			get { return new esQueryItem(this, "ContCliLinea_AlmacenNombre", esSystemType.String); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_Prodcaduca
		/// </summary>
		public esQueryItem ContCliLineaProdcaduca {
			// The Prod flags here and in the next items are Boolean columns; filter them with true
			// or false values, not with numeric codes.
			get { return new esQueryItem(this, "ContCliLinea_Prodcaduca", esSystemType.Boolean); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_Prodlote
		/// </summary>
		public esQueryItem ContCliLineaProdlote {
			get { return new esQueryItem(this, "ContCliLinea_Prodlote", esSystemType.Boolean); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_ProdtallaColor
		/// </summary>
		public esQueryItem ContCliLineaProdtallaColor {
			get { return new esQueryItem(this, "ContCliLinea_ProdtallaColor", esSystemType.Boolean); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_orden
		/// </summary>
		public esQueryItem ContCliLineaOrden {
			// ContCliLinea_orden is an Int32 column; ordering by this item sorts numerically.
			get { return new esQueryItem(this, "ContCliLinea_orden", esSystemType.Int32); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_prodDescripcion
		/// </summary>
		public esQueryItem ContCliLineaProdDescripcion {
			get { return new esQueryItem(this, "ContCliLinea_prodDescripcion", esSystemType.String); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_prodCodBarras
		/// </summary>
		public esQueryItem ContCliLineaProdCodBarras {
			get { return new esQueryItem(this, "ContCliLinea_prodCodBarras", esSystemType.String); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_PrecioIva
		/// </summary>
		public esQueryItem ContCliLineaPrecioIva {
			get { return new esQueryItem(this, "ContCliLinea_PrecioIva", esSystemType.Double); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_prodNumSerie
		/// </summary>
		public esQueryItem ContCliLineaProdNumSerie {
			// ContCliLinea_prodNumSerie is declared Boolean, unlike the other prod description and
			// code columns, which are String.
			get { return new esQueryItem(this, "ContCliLinea_prodNumSerie", esSystemType.Boolean); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_CuotaIva
		/// </summary>
		public esQueryItem ContCliLineaCuotaIva {
			// The IVA amount, total IVA and total with IVA columns are separate Double columns
			// beside ContCliLinea_Total; nothing in this query derives one from another.
			get { return new esQueryItem(this, "ContCliLinea_CuotaIva", esSystemType.Double); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_CuotaIvaTotal
		/// </summary>
		public esQueryItem ContCliLineaCuotaIvaTotal {
			get { return new esQueryItem(this, "ContCliLinea_CuotaIvaTotal", esSystemType.Double); }
		}
		/// <summary>
		/// Maps to ErpContratoClienteLineas.ContCliLinea_TotalIva
		/// </summary>
		public esQueryItem ContCliLineaTotalIva {
			get { return new esQueryItem(this, "ContCliLinea_TotalIva", esSystemType.Double); }
		}
		#endregion

	}
}
