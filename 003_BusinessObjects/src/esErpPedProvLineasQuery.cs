/*
 * Exposes one order-line query column per property for an EntitySpaces dynamic query. Each getter
 * builds an esQueryItem from three things: the query instance itself, a column name string and an
 * esSystemType tag. The Meta override supplies the metadata object that the base esDynamicQuery
 * works with. The properties share no state beyond the query instance they pass in. They can be
 * read in any order.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// The class is abstract, so it can't be created directly; a concrete subclass must derive from
	/// it. The Serializable attribute lets instances of that subclass go through .NET
	/// serialization.
	/// </summary>
	[Serializable]
	abstract public class esErpPedProvLineasQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns whatever ErpPedProvLineasMetadata.Meta() gives on each read; this class caches
		/// nothing itself.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpPedProvLineasMetadata.Meta();
			}
		}

		/// <summary>
		/// Every read builds a new esQueryItem, so two reads of the same property give two distinct
		/// objects. The string passed is the column name the item carries, not the property name:
		/// PPLineaId carries "PPLinea_Id".
		/// </summary>
		public esQueryItem PPLineaId
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Id", esSystemType.Int32);
			}
		}

		/// <summary>
		/// The property name drops the underscores in the column name: PPLineaPEDProveedorFk
		/// carries "PPLinea_PEDProveedor_fk". Renaming the property leaves the query unchanged,
		/// while editing the string changes the column referenced.
		/// </summary>
		public esQueryItem PPLineaPEDProveedorFk
		{
			get
			{
				return new esQueryItem(this, "PPLinea_PEDProveedor_fk", esSystemType.Int32);
			}
		}

		public esQueryItem PPLineaCodArticulo
		{
			get
			{
				return new esQueryItem(this, "PPLinea_CodArticulo", esSystemType.String);
			}
		}

		public esQueryItem PPLineaAtributo1
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Atributo1", esSystemType.String);
			}
		}

		public esQueryItem PPLineaAtributo2
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Atributo2", esSystemType.String);
			}
		}

		public esQueryItem PPLineaCaracteristica1
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Caracteristica1", esSystemType.String);
			}
		}

		public esQueryItem PPLineaCaracteristica2
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Caracteristica2", esSystemType.String);
			}
		}

		public esQueryItem PPLineaLoteProducto
		{
			get
			{
				return new esQueryItem(this, "PPLinea_LoteProducto", esSystemType.String);
			}
		}

		/// <summary>
		/// Prices, quantities, percentages and totals are all tagged esSystemType.Decimal, not a
		/// floating type.
		/// </summary>
		public esQueryItem PPLineaPrecio
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Precio", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaCantidad
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Cantidad", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaPorcDto
		{
			get
			{
				return new esQueryItem(this, "PPLinea_PorcDto", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaPorcIVA
		{
			get
			{
				return new esQueryItem(this, "PPLinea_PorcIVA", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaTotal
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Total", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaCodAlmacen
		{
			get
			{
				return new esQueryItem(this, "PPLinea_CodAlmacen", esSystemType.String);
			}
		}

		/// <summary>
		/// The row version column is tagged ByteArray, unlike every other column in this class.
		/// </summary>
		public esQueryItem PPLineaRowVersion
		{
			get
			{
				return new esQueryItem(this, "PPLinea_RowVersion", esSystemType.ByteArray);
			}
		}

		/// <summary>
		/// The only DateTime-tagged column in this class.
		/// </summary>
		public esQueryItem PPLineaFechaCaducidad
		{
			get
			{
				return new esQueryItem(this, "PPLinea_FechaCaducidad", esSystemType.DateTime);
			}
		}

		public esQueryItem PPLineaMovimientoFk
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Movimiento_fk", esSystemType.Int32);
			}
		}

		/// <summary>
		/// Tagged Decimal like the other amount columns, alongside PPLineaPorcDto.
		/// </summary>
		public esQueryItem PPLineaDctoLineal
		{
			get
			{
				return new esQueryItem(this, "PPLinea_DctoLineal", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaArticuloDescripcion
		{
			get
			{
				return new esQueryItem(this, "PPLinea_ArticuloDescripcion", esSystemType.String);
			}
		}

		public esQueryItem PPLineaProdatributo1Nombre
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Prodatributo1Nombre", esSystemType.String);
			}
		}

		public esQueryItem PPLineaProdatributo2Nombre
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Prodatributo2Nombre", esSystemType.String);
			}
		}

		public esQueryItem PPLineaProdCaracteristica1Nombre
		{
			get
			{
				return new esQueryItem(this, "PPLinea_ProdCaracteristica1Nombre", esSystemType.String);
			}
		}

		public esQueryItem PPLineaProdCaracteristica2Nombre
		{
			get
			{
				return new esQueryItem(this, "PPLinea_ProdCaracteristica2Nombre", esSystemType.String);
			}
		}

		public esQueryItem PPLineaProdcodFamilia
		{
			get
			{
				return new esQueryItem(this, "PPLinea_ProdcodFamilia", esSystemType.String);
			}
		}

		public esQueryItem PPLineaProdFamiliaDescripcion
		{
			get
			{
				return new esQueryItem(this, "PPLinea_ProdFamiliaDescripcion", esSystemType.String);
			}
		}

		public esQueryItem PPLineaAlmacenNombre
		{
			get
			{
				return new esQueryItem(this, "PPLinea_AlmacenNombre", esSystemType.String);
			}
		}

		/// <summary>
		/// This property and PPLineaProdlote, PPLineaProdtallaColor and PPLineaProdNumSerie are the
		/// Boolean-tagged columns.
		/// </summary>
		public esQueryItem PPLineaProdcaduca
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Prodcaduca", esSystemType.Boolean);
			}
		}

		public esQueryItem PPLineaProdlote
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Prodlote", esSystemType.Boolean);
			}
		}

		public esQueryItem PPLineaProdtallaColor
		{
			get
			{
				return new esQueryItem(this, "PPLinea_ProdtallaColor", esSystemType.Boolean);
			}
		}

		/// <summary>
		/// The column string is lower case after the prefix ("PPLinea_orden"), while the property
		/// is PPLineaOrden. The string is what gets passed, so it must keep that exact spelling.
		/// </summary>
		public esQueryItem PPLineaOrden
		{
			get
			{
				return new esQueryItem(this, "PPLinea_orden", esSystemType.Int32);
			}
		}

		/// <summary>
		/// The string "PPLinea_prodNumSerie" also starts in lower case after the prefix, unlike the
		/// property name.
		/// </summary>
		public esQueryItem PPLineaProdNumSerie
		{
			get
			{
				return new esQueryItem(this, "PPLinea_prodNumSerie", esSystemType.Boolean);
			}
		}

		/// <summary>
		/// PPLineaPdteRecibir, PPLineaRecibido and PPLineaRecepParcial are separate Decimal
		/// columns. Each one is read through its own property.
		/// </summary>
		public esQueryItem PPLineaPdteRecibir
		{
			get
			{
				return new esQueryItem(this, "PPLinea_PdteRecibir", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaRefProveedor
		{
			get
			{
				return new esQueryItem(this, "PPLinea_RefProveedor", esSystemType.String);
			}
		}

		public esQueryItem PPLineaRecibido
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Recibido", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaCuotaIva
		{
			get
			{
				return new esQueryItem(this, "PPLinea_CuotaIva", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaCuotaIvaTotal
		{
			get
			{
				return new esQueryItem(this, "PPLinea_CuotaIvaTotal", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaPrecioIva
		{
			get
			{
				return new esQueryItem(this, "PPLinea_PrecioIva", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaTotalIva
		{
			get
			{
				return new esQueryItem(this, "PPLinea_TotalIva", esSystemType.Decimal);
			}
		}

		/// <summary>
		/// The underscore inside "PPLinea_Desc_Anidados" stays in the string even though the
		/// property name PPLineaDescAnidados drops it.
		/// </summary>
		public esQueryItem PPLineaDescAnidados
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Desc_Anidados", esSystemType.String);
			}
		}

		public esQueryItem PPLineaReferenciaWeb
		{
			get
			{
				return new esQueryItem(this, "PPLinea_ReferenciaWeb", esSystemType.String);
			}
		}

		public esQueryItem PPLineaRecepParcial
		{
			get
			{
				return new esQueryItem(this, "PPLinea_RecepParcial", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaDestinoArt
		{
			get
			{
				return new esQueryItem(this, "PPLinea_DestinoArt", esSystemType.String);
			}
		}

		/// <summary>
		/// The string keeps the lower-case, underscore-joined form "PPLinea_unidades_piezas".
		/// </summary>
		public esQueryItem PPLineaUnidadesPiezas
		{
			get
			{
				return new esQueryItem(this, "PPLinea_unidades_piezas", esSystemType.Decimal);
			}
		}

		/// <summary>
		/// The three measure properties differ only in the trailing digit of their column strings,
		/// "PPLinea_medida1" to "PPLinea_medida3". All three are tagged Decimal.
		/// </summary>
		public esQueryItem PPLineaMedida1
		{
			get
			{
				return new esQueryItem(this, "PPLinea_medida1", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaMedida2
		{
			get
			{
				return new esQueryItem(this, "PPLinea_medida2", esSystemType.Decimal);
			}
		}

		public esQueryItem PPLineaMedida3
		{
			get
			{
				return new esQueryItem(this, "PPLinea_medida3", esSystemType.Decimal);
			}
		}

		/// <summary>
		/// Like PPLineaDescAnidados, this string keeps an inner underscore ("PPLinea_Desc_Larga")
		/// that the property name leaves out.
		/// </summary>
		public esQueryItem PPLineaDescLarga
		{
			get
			{
				return new esQueryItem(this, "PPLinea_Desc_Larga", esSystemType.String);
			}
		}
	}
}
