/*
 * Gives query-building code one typed handle for each column of the table described by
 * ErpAlbaranClienteLineasMetadata. The abstract class derives from the EntitySpaces
 * esDynamicQuery, and its Meta override points the base class at that metadata. Each column
 * property builds a new esQueryItem on every read, passing this query, the column name string and
 * an esSystemType, so the item is bound to the query instance that produced it. The class keeps no
 * state of its own. Because the class is abstract and its constructor is protected, callers work
 * through a concrete subclass.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Schema;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable so query objects can pass through .NET binary serialization; this class
	/// declares no fields, so it adds nothing to what gets serialized.
	/// </summary>
	[Serializable]
	abstract public class esErpAlbaranClienteLineasQuery : esDynamicQuery
	{	
		/// <summary>
		/// Returns whatever ErpAlbaranClienteLineasMetadata.Meta() gives on each read. Nothing is
		/// cached here, so that method alone decides whether the same metadata object comes back
		/// every time.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpAlbaranClienteLineasMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Every column getter follows this pattern: it constructs a new esQueryItem on each read
		/// and keeps no reference to it. For example, two reads of AlbCliLineaId yield two distinct
		/// objects, so object.ReferenceEquals between them is false. The string is the column name
		/// handed to the item, and the esSystemType, here Int32, is the type the item carries for
		/// that column.
		/// </summary>
		public esQueryItem AlbCliLineaId
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Id", esSystemType.Int32);
			}
		}
		/// <summary>
		/// Int32 key-style column; the trailing fk in the string is part of the column name and is
		/// passed as written.
		/// </summary>
		public esQueryItem AlbCliLineaAlbaranFk
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_albaran_fk", esSystemType.Int32);
			}
		}
		/// <summary>
		/// Article code is typed String, while the two attribute columns that follow are typed
		/// Int32.
		/// </summary>
		public esQueryItem AlbCliLineaCodArticulo
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_CodArticulo", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaAtributo1
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Atributo1", esSystemType.Int32);
			}
		}
		public esQueryItem AlbCliLineaAtributo2
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Atributo2", esSystemType.Int32);
			}
		}
		public esQueryItem AlbCliLineaMovimientoFk
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_movimiento_fk", esSystemType.Int32);
			}
		}
		/// <summary>
		/// The two Caracteristica columns are Int32 handles, matching the two Atributo columns
		/// above.
		/// </summary>
		public esQueryItem AlbCliLineaCaracteristica1
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Caracteristica1", esSystemType.Int32);
			}
		}
		public esQueryItem AlbCliLineaCaracteristica2
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Caracteristica2", esSystemType.Int32);
			}
		}
		public esQueryItem AlbCliLineaLoteProducto
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_LoteProducto", esSystemType.String);
			}
		}
		/// <summary>
		/// Precio, Cantidad, PorcDto, PorcIVA and Total are all Decimal items, so arithmetic or
		/// comparisons built from them stay in decimal rather than floating point.
		/// </summary>
		public esQueryItem AlbCliLineaPrecio
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Precio", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaCantidad
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Cantidad", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaPorcDto
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_PorcDto", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaPorcIVA
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_PorcIVA", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaTotal
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Total", esSystemType.Decimal);
			}
		}
		/// <summary>
		/// The only DateTime column besides none other in this class; values compared against it
		/// are typed as dates.
		/// </summary>
		public esQueryItem AlbCliLineaFechaCaducidad
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_FechaCaducidad", esSystemType.DateTime);
			}
		}
		public esQueryItem AlbCliLineaDctoLineal
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_DctoLineal", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaProdatributo1Nombre
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Prodatributo1Nombre", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaProdatributo2Nombre
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Prodatributo2Nombre", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaProdCaracteristica1Nombre
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_ProdCaracteristica1Nombre", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaProdCaracteristica2Nombre
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_ProdCaracteristica2Nombre", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaProdcodFamilia
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_ProdcodFamilia", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaProdFamiliaDescripcion
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_ProdFamiliaDescripcion", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaCodAlmacen
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_CodAlmacen", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaAlmacenNombre
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_AlmacenNombre", esSystemType.String);
			}
		}
		/// <summary>
		/// Prodcaduca, Prodlote and ProdtallaColor are Boolean items, unlike the Int32 and String
		/// columns before them.
		/// </summary>
		public esQueryItem AlbCliLineaProdcaduca
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Prodcaduca", esSystemType.Boolean);
			}
		}
		public esQueryItem AlbCliLineaProdlote
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Prodlote", esSystemType.Boolean);
			}
		}
		public esQueryItem AlbCliLineaProdtallaColor
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_ProdtallaColor", esSystemType.Boolean);
			}
		}
		public esQueryItem AlbCliLineaOrden
		{
			get
			{
				// Typed Decimal rather than Int32, so a whole value such as 3 is carried as
				// decimal 3 and fractional values are representable.
				return new esQueryItem(this, "AlbCliLinea_orden", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaProdDescripcion
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_prodDescripcion", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaProdCodBarras
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_prodCodBarras", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaPrecioIva
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_PrecioIva", esSystemType.Decimal);
			}
		}
		/// <summary>
		/// Typed Boolean, even though nearby product columns such as ProdCodBarras are String.
		/// </summary>
		public esQueryItem AlbCliLineaProdNumSerie
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_prodNumSerie", esSystemType.Boolean);
			}
		}
		public esQueryItem AlbCliLineaPrecioCosto
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_precioCosto", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaTipoProducto
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_tipoProducto", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaOferta
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_oferta", esSystemType.Boolean);
			}
		}
		/// <summary>
		/// Int32 column; its companion AlbCliLineaOferta just above is the Boolean flag.
		/// </summary>
		public esQueryItem AlbCliLineaIdLineaOferta
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_idLineaOferta", esSystemType.Int32);
			}
		}
		public esQueryItem AlbCliLineaCodseccion
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_codseccion", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaCodTarifa
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_CodTarifa", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaCapitulo
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_capitulo", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaMargen
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_margen", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaCuotaIva
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_CuotaIva", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaCuotaIvaTotal
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_CuotaIvaTotal", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaTotalIva
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_TotalIva", esSystemType.Decimal);
			}
		}
		/// <summary>
		/// The string keeps an inner underscore, PedidoLinea_Id, so it differs from the property
		/// name beyond the AlbCliLinea prefix.
		/// </summary>
		public esQueryItem AlbCliLineaPedidoLineaId
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_PedidoLinea_Id", esSystemType.Int32);
			}
		}
		public esQueryItem AlbCliLineaDescLarga
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Desc_Larga", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaRefProveedor
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_RefProveedor", esSystemType.String);
			}
		}
		/// <summary>
		/// Both the property and the column string begin with ALb, an upper-case L, unlike the
		/// AlbCliLinea prefix used elsewhere; the string is passed exactly as spelled, so renaming
		/// the property does not change the column it targets.
		/// </summary>
		public esQueryItem ALbCliLineaReferenciaWeb
		{
			get
			{
				return new esQueryItem(this, "ALbCliLinea_ReferenciaWeb", esSystemType.String);
			}
		}
		public esQueryItem AlbCliLineaPorcentRet
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_PorcentRet", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaImpRetencion
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_ImpRetencion", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaCostoMedio
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_CostoMedio", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaLineafacFk
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_lineafac_fk", esSystemType.Int32);
			}
		}
		/// <summary>
		/// Desglose_Padre is a Boolean, while Desglose_Id_Padre below is the Int32 column, so the
		/// two are not interchangeable in a filter.
		/// </summary>
		public esQueryItem AlbCliLineaDesglosePadre
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Desglose_Padre", esSystemType.Boolean);
			}
		}
		public esQueryItem AlbCliLineaDesgloseIdPadre
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Desglose_Id_Padre", esSystemType.Int32);
			}
		}
		public esQueryItem AlbCliLineaDesglosePrecio
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Desglose_Precio", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaDesglosePrecioIVA
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Desglose_PrecioIVA", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbCliLineaDescAnidados
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_DescAnidados", esSystemType.String);
			}
		}
		/// <summary>
		/// From here the strings mostly use the prefix AlbcliLinea or Albclilinea instead of
		/// AlbCliLinea; each string is handed to esQueryItem verbatim, with its own casing.
		/// </summary>
		public esQueryItem AlbcliLineaUndesAlquiler
		{
			get
			{
				return new esQueryItem(this, "AlbcliLinea_Undes_Alquiler", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbcliLineaOrdenCapitulo
		{
			get
			{
				return new esQueryItem(this, "AlbcliLinea_Orden_Capitulo", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbcliLineaIdPadre
		{
			get
			{
				return new esQueryItem(this, "AlbcliLinea_id_padre", esSystemType.Int32);
			}
		}
		public esQueryItem AlbcliLineaEsCapitulo
		{
			get
			{
				return new esQueryItem(this, "AlbcliLinea_es_capitulo", esSystemType.Boolean);
			}
		}
		/// <summary>
		/// The column string seleccionado carries no AlbCliLinea prefix, unlike every other column
		/// in this class.
		/// </summary>
		public esQueryItem Seleccionado
		{
			get
			{
				return new esQueryItem(this, "seleccionado", esSystemType.Boolean);
			}
		}
		/// <summary>
		/// Tasa and IdPadreTasa are both Int32 items.
		/// </summary>
		public esQueryItem AlbcliLineaTasa
		{
			get
			{
				return new esQueryItem(this, "AlbcliLinea_tasa", esSystemType.Int32);
			}
		}
		public esQueryItem AlbcliLineaIdPadreTasa
		{
			get
			{
				return new esQueryItem(this, "AlbcliLinea_id_padre_tasa", esSystemType.Int32);
			}
		}
		/// <summary>
		/// The only ByteArray item in this class; it carries the column as raw bytes rather than a
		/// number.
		/// </summary>
		public esQueryItem AlbcliLineaRowversion
		{
			get
			{
				return new esQueryItem(this, "AlbcliLinea_Rowversion", esSystemType.ByteArray);
			}
		}
		/// <summary>
		/// Another ordering column typed Decimal, like AlbCliLineaOrden and
		/// AlbcliLineaOrdenCapitulo.
		/// </summary>
		public esQueryItem AlbcliLineaOrdenCapPre
		{
			get
			{
				return new esQueryItem(this, "AlbcliLinea_orden_cap_pre", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbcliLineaParteId
		{
			get
			{
				return new esQueryItem(this, "AlbcliLinea_parte_id", esSystemType.Int32);
			}
		}
		public esQueryItem AlbclilineaAcuentaId
		{
			get
			{
				return new esQueryItem(this, "Albclilinea_acuenta_id", esSystemType.Int32);
			}
		}
		public esQueryItem AlbclilineaMovRetal
		{
			get
			{
				return new esQueryItem(this, "Albclilinea_mov_retal", esSystemType.Int32);
			}
		}
		public esQueryItem AlbclilineaDepartamentoFk
		{
			get
			{
				return new esQueryItem(this, "Albclilinea_departamento_fk", esSystemType.Int32);
			}
		}
		public esQueryItem AlbclilineaDepartamentoGastoFk
		{
			get
			{
				return new esQueryItem(this, "Albclilinea_departamento_gasto_fk", esSystemType.Int32);
			}
		}
		public esQueryItem AlbclilineaNumPercha
		{
			get
			{
				return new esQueryItem(this, "Albclilinea_num_percha", esSystemType.Int32);
			}
		}
		public esQueryItem AlbclilineaAnticipoPed
		{
			get
			{
				return new esQueryItem(this, "Albclilinea_anticipo_ped", esSystemType.Int32);
			}
		}
		/// <summary>
		/// The column string begins with a lower-case albclilinea, the only one in this class to do
		/// so.
		/// </summary>
		public esQueryItem AlbclilineaBulto
		{
			get
			{
				return new esQueryItem(this, "albclilinea_bulto", esSystemType.Int32);
			}
		}
		public esQueryItem AlbclilineaPadreManuFk
		{
			get
			{
				return new esQueryItem(this, "Albclilinea_padre_manu_fk", esSystemType.Int32);
			}
		}
		/// <summary>
		/// Unidades_piezas and the three medida columns that follow are Decimal items.
		/// </summary>
		public esQueryItem AlbclilineaUnidadesPiezas
		{
			get
			{
				return new esQueryItem(this, "Albclilinea_unidades_piezas", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbclilineaMedida1
		{
			get
			{
				return new esQueryItem(this, "Albclilinea_medida1", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbclilineaMedida2
		{
			get
			{
				return new esQueryItem(this, "Albclilinea_medida2", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbclilineaMedida3
		{
			get
			{
				return new esQueryItem(this, "Albclilinea_medida3", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbclilineaLibre
		{
			get
			{
				return new esQueryItem(this, "Albclilinea_libre", esSystemType.Decimal);
			}
		}
		public esQueryItem AlbclilineaAlqlineaFk
		{
			get
			{
				return new esQueryItem(this, "Albclilinea_alqlinea_fk", esSystemType.Int32);
			}
		}
		
		/// <summary>
		/// Protected and empty; together with the abstract modifier it means instances exist only
		/// through derived classes, and all per-instance setup is left to esDynamicQuery.
		/// </summary>
		protected esErpAlbaranClienteLineasQuery()
		{
		}
	}
}
