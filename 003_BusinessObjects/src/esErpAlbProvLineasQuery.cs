/*
 * Typed column handles for building dynamic queries over one table's line records, on top of the
 * EntitySpaces esDynamicQuery base. The Meta override gives the base class the table's metadata.
 * Each public property builds an esQueryItem that ties this query instance to one column name and
 * one esSystemType. Callers read these properties to compose selections, conditions and ordering,
 * and the base query turns them into SQL when it runs. Nothing is cached, so every property read
 * yields a fresh item and the class keeps no state of its own beyond what the base holds.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// The class is abstract and its constructor is protected, so only a concrete subclass can be
    /// created; the serializable mark covers this type's part of that subclass.
    /// </summary>
    [Serializable]
	abstract public class esErpAlbProvLineasQuery : esDynamicQuery
	{
		/// <summary>
		/// Rather than storing metadata in a field, this asks ErpAlbProvLineasMetadata.Meta() each
		/// time the base class reads it.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpAlbProvLineasMetadata.Meta(); }
		}

		/// <summary>
		/// Every property follows this pattern: the string is the column name that reaches the
		/// query, and the esSystemType sets how values compared against that column are treated.
		/// Renaming a column means editing the string, since the property name is never sent to the
		/// database.
		/// </summary>
		public esQueryItem APLineaId
		{
			get { return new esQueryItem(this, "APLinea_Id", esSystemType.Int32); }
		} 
		
		public esQueryItem APLineaAlbProveedorFk
		{
			get { return new esQueryItem(this, "APLinea_AlbProveedor_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem APLineaCodArticulo
		{
			get { return new esQueryItem(this, "APLinea_CodArticulo", esSystemType.String); }
		} 
		
		public esQueryItem APLineaAtributo1
		{
			get { return new esQueryItem(this, "APLinea_Atributo1", esSystemType.String); }
		} 
		
		public esQueryItem APLineaAtributo2
		{
			get { return new esQueryItem(this, "APLinea_Atributo2", esSystemType.String); }
		} 
		
		public esQueryItem APLineaCaracteristica1
		{
			get { return new esQueryItem(this, "APLinea_Caracteristica1", esSystemType.String); }
		} 
		
		public esQueryItem APLineaCaracteristica2
		{
			get { return new esQueryItem(this, "APLinea_Caracteristica2", esSystemType.String); }
		} 
		
		public esQueryItem APLineaLoteProducto
		{
			get { return new esQueryItem(this, "APLinea_LoteProducto", esSystemType.String); }
		} 
		
		/// <summary>
		/// The money and quantity columns from here on are typed Decimal, so numeric conditions on
		/// them keep exact decimal values instead of floating-point ones.
		/// </summary>
		public esQueryItem APLineaPrecio
		{
			get { return new esQueryItem(this, "APLinea_Precio", esSystemType.Decimal); }
		} 
		
		public esQueryItem APLineaCantidad
		{
			get { return new esQueryItem(this, "APLinea_Cantidad", esSystemType.Decimal); }
		} 
		
		public esQueryItem APLineaPorcDto
		{
			get { return new esQueryItem(this, "APLinea_PorcDto", esSystemType.Decimal); }
		} 
		
		public esQueryItem APLineaPorcIVA
		{
			get { return new esQueryItem(this, "APLinea_PorcIVA", esSystemType.Decimal); }
		} 
		
		public esQueryItem APLineaTotal
		{
			get { return new esQueryItem(this, "APLinea_Total", esSystemType.Decimal); }
		} 
		
		public esQueryItem APLineaCodAlmacen
		{
			get { return new esQueryItem(this, "APLinea_CodAlmacen", esSystemType.String); }
		} 
		
		/// <summary>
		/// Typed as a byte array, so any value compared against this column has to be given as raw
		/// bytes rather than as a number.
		/// </summary>
		public esQueryItem APLineaRowVersion
		{
			get { return new esQueryItem(this, "APLinea_RowVersion", esSystemType.ByteArray); }
		} 
		
		/// <summary>
		/// The only DateTime column in the set; conditions on it take date values.
		/// </summary>
		public esQueryItem APLineaFechaCaducidad
		{
			get { return new esQueryItem(this, "APLinea_FechaCaducidad", esSystemType.DateTime); }
		} 
		
		public esQueryItem APLineaMovimientoFk
		{
			get { return new esQueryItem(this, "APLinea_Movimiento_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem APLineaDctoLineal
		{
			get { return new esQueryItem(this, "APLinea_DctoLineal", esSystemType.Decimal); }
		} 
		
		public esQueryItem APLineaArticuloDescripcion
		{
			get { return new esQueryItem(this, "APLinea_ArticuloDescripcion", esSystemType.String); }
		} 
		
		public esQueryItem APLineaProdatributo1Nombre
		{
			get { return new esQueryItem(this, "APLinea_Prodatributo1Nombre", esSystemType.String); }
		} 
		
		public esQueryItem APLineaProdatributo2Nombre
		{
			get { return new esQueryItem(this, "APLinea_Prodatributo2Nombre", esSystemType.String); }
		} 
		
		public esQueryItem APLineaProdCaracteristica1Nombre
		{
			get { return new esQueryItem(this, "APLinea_ProdCaracteristica1Nombre", esSystemType.String); }
		} 
		
		public esQueryItem APLineaProdCaracteristica2Nombre
		{
			get { return new esQueryItem(this, "APLinea_ProdCaracteristica2Nombre", esSystemType.String); }
		} 
		
		public esQueryItem APLineaProdcodFamilia
		{
			get { return new esQueryItem(this, "APLinea_ProdcodFamilia", esSystemType.String); }
		} 
		
		public esQueryItem APLineaProdFamiliaDescripcion
		{
			get { return new esQueryItem(this, "APLinea_ProdFamiliaDescripcion", esSystemType.String); }
		} 
		
		public esQueryItem APLineaAlmacenNombre
		{
			get { return new esQueryItem(this, "APLinea_AlmacenNombre", esSystemType.String); }
		} 
		
		/// <summary>
		/// This and the next two properties are typed Boolean, so conditions on them take true or
		/// false rather than strings.
		/// </summary>
		public esQueryItem APLineaProdcaduca
		{
			get { return new esQueryItem(this, "APLinea_Prodcaduca", esSystemType.Boolean); }
		} 
		
		public esQueryItem APLineaProdlote
		{
			get { return new esQueryItem(this, "APLinea_Prodlote", esSystemType.Boolean); }
		} 
		
		public esQueryItem APLineaProdtallaColor
		{
			get { return new esQueryItem(this, "APLinea_ProdtallaColor", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// The column string uses "orden" in lower case while the property name does not. The
		/// string is what goes into the query, so check it, not the property name, against the
		/// table.
		/// </summary>
		public esQueryItem APLineaOrden
		{
			get { return new esQueryItem(this, "APLinea_orden", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// As with the line above, the column string differs in case from the property name
		/// ("prodNumSerie").
		/// </summary>
		public esQueryItem APLineaProdNumSerie
		{
			get { return new esQueryItem(this, "APLinea_prodNumSerie", esSystemType.Boolean); }
		} 
		
		public esQueryItem APLineaCuotaIva
		{
			get { return new esQueryItem(this, "APLinea_CuotaIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem APLineaCuotaIvaTotal
		{
			get { return new esQueryItem(this, "APLinea_CuotaIvaTotal", esSystemType.Decimal); }
		} 
		
		public esQueryItem APLineaPrecioIva
		{
			get { return new esQueryItem(this, "APLinea_PrecioIva", esSystemType.Decimal); }
		} 
		
		public esQueryItem APLineaTotalIva
		{
			get { return new esQueryItem(this, "APLinea_TotalIva", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The column string ends in "_id", while the property name ends in "Id"; only the string
		/// reaches the SQL.
		/// </summary>
		public esQueryItem APLineaPedidoLineaId
		{
			get { return new esQueryItem(this, "APLinea_PedidoLinea_id", esSystemType.Int32); }
		} 
		
		public esQueryItem APLineaReferenciaWeb
		{
			get { return new esQueryItem(this, "APLinea_ReferenciaWeb", esSystemType.String); }
		} 
		
		public esQueryItem APLineaDescAnidados
		{
			get { return new esQueryItem(this, "APLinea_DescAnidados", esSystemType.String); }
		} 
		
		public esQueryItem APLineaCargoFk
		{
			get { return new esQueryItem(this, "APLinea_cargo_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem APLineaDepartamentoFk
		{
			get { return new esQueryItem(this, "APLinea_departamento_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem APLineaProdTransformado
		{
			get { return new esQueryItem(this, "APLinea_ProdTransformado", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// The pieces column and the three measure columns are all Decimal.
		/// </summary>
		public esQueryItem APLineaUnidadesPiezas
		{
			get { return new esQueryItem(this, "APLinea_unidades_piezas", esSystemType.Decimal); }
		} 
		
		public esQueryItem APLineaMedida1
		{
			get { return new esQueryItem(this, "APLinea_medida1", esSystemType.Decimal); }
		} 
		
		public esQueryItem APLineaMedida2
		{
			get { return new esQueryItem(this, "APLinea_medida2", esSystemType.Decimal); }
		} 
		
		public esQueryItem APLineaMedida3
		{
			get { return new esQueryItem(this, "APLinea_medida3", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Empty on purpose: all setup happens in the esDynamicQuery constructor, and only
		/// subclasses can call this one.
		/// </summary>
		protected esErpAlbProvLineasQuery() : base()
		{
		}
	}
}
