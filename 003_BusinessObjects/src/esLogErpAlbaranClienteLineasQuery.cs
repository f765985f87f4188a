/*
 * Lists the columns of the lines log table for building EntitySpaces dynamic queries; each
 * property pairs one column name string with its esSystemType. Every getter creates a new
 * esQueryItem bound to this query, so an expression built from an item belongs to the query that
 * produced it. The class is abstract, and LogErpAlbaranClienteLineasQuery is the concrete type
 * callers construct.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;
using System.Linq.Expressions;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esLogErpAlbaranClienteLineasQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the same metadata the entity and collection use, so all three describe the
		/// columns identically.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return LogErpAlbaranClienteLineasMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// A fresh item on each read. An item taken from one query and used in another query's
		/// Where still refers to the query it came from.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "Id", esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// The column string "id_logfk" differs in case and underscores from the property name, and
		/// the string is what names the column. The entity keeps its parent link in this column.
		/// </summary>
		public esQueryItem IdLogfk
		{
			get
			{
				return new esQueryItem(this, "id_logfk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbCliLineaId
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbCliLineaAlbaranFk
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_albaran_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbCliLineaCodArticulo
		{
			get
			{
				// String-typed item, so values compared against it are passed as strings.
				return new esQueryItem(this, "AlbCliLinea_CodArticulo", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbCliLineaAtributo1
		{
			get
			{
				// Int32-typed. This and the other Int32 items take integer values in comparisons.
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
		
		public esQueryItem AlbCliLineaPrecio
		{
			get
			{
				// Typed Double rather than Decimal, like every numeric amount column in this
				// class.
				return new esQueryItem(this, "AlbCliLinea_Precio", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaCantidad
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Cantidad", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaPorcDto
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_PorcDto", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaPorcIVA
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_PorcIVA", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaTotal
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Total", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaFechaCaducidad
		{
			get
			{
				// The only DateTime column in this class.
				return new esQueryItem(this, "AlbCliLinea_FechaCaducidad", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem AlbCliLineaDctoLineal
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_DctoLineal", esSystemType.Double);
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
		
		public esQueryItem AlbCliLineaProdcaduca
		{
			get
			{
				// First of several Boolean items. Each compares against true or false.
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
				// Typed Double, not Int32, even though its neighbours with Int32 ids are
				// whole-number columns.
				return new esQueryItem(this, "AlbCliLinea_orden", esSystemType.Double);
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
				return new esQueryItem(this, "AlbCliLinea_PrecioIva", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaProdNumSerie
		{
			get
			{
				// Typed Boolean, unlike the String-typed product text columns around it.
				return new esQueryItem(this, "AlbCliLinea_prodNumSerie", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem AlbCliLineaPrecioCosto
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_precioCosto", esSystemType.Double);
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
				return new esQueryItem(this, "AlbCliLinea_margen", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaCuotaIva
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_CuotaIva", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaCuotaIvaTotal
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_CuotaIvaTotal", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaTotalIva
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_TotalIva", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaPedidoLineaId
		{
			get
			{
				// The column string has two underscores, "AlbCliLinea_PedidoLinea_Id", and the
				// property name drops both.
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
		
		public esQueryItem ALbCliLineaReferenciaWeb
		{
			get
			{
				// The column string is spelled "ALbCliLinea_ReferenciaWeb" with both leading
				// letters capitalised, and the property name keeps that spelling.
				return new esQueryItem(this, "ALbCliLinea_ReferenciaWeb", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbCliLineaPorcentRet
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_PorcentRet", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaImpRetencion
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_ImpRetencion", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaCostoMedio
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_CostoMedio", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaLineafacFk
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_lineafac_fk", esSystemType.Int32);
			}
		} 
		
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
				return new esQueryItem(this, "AlbCliLinea_Desglose_Precio", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaDesglosePrecioIVA
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_Desglose_PrecioIVA", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbCliLineaDescAnidados
		{
			get
			{
				return new esQueryItem(this, "AlbCliLinea_DescAnidados", esSystemType.String);
			}
		} 
		
		public esQueryItem AlbcliLineaUndesAlquiler
		{
			get
			{
				// From here several column strings start with "Albcli" instead of "AlbCli", and
				// each property name follows its own column's casing.
				return new esQueryItem(this, "AlbcliLinea_Undes_Alquiler", esSystemType.Double);
			}
		} 
		
		public esQueryItem AlbcliLineaOrdenCapitulo
		{
			get
			{
				return new esQueryItem(this, "AlbcliLinea_Orden_Capitulo", esSystemType.Double);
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
		
		public esQueryItem Seleccionado
		{
			get
			{
				// Like "Id" and "id_logfk", this column string carries no line prefix.
				return new esQueryItem(this, "seleccionado", esSystemType.Boolean);
			}
		} 
		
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
		
		public esQueryItem AlbcliLineaRowversion
		{
			get
			{
				// The only ByteArray item in this class, so comparisons against it take byte array
				// values.
				return new esQueryItem(this, "AlbcliLinea_Rowversion", esSystemType.ByteArray);
			}
		} 
		
		public esQueryItem AlbcliLineaOrdenCapPre
		{
			get
			{
				return new esQueryItem(this, "AlbcliLinea_orden_cap_pre", esSystemType.Double);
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
				// From here the column strings use the prefix "Albclilinea_", with a lowercase l
				// as well.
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
				// Last column. Like the rest, it builds a new item on each read, so adding columns
				// only needs another property of this shape and matching metadata.
				return new esQueryItem(this, "Albclilinea_departamento_gasto_fk", esSystemType.Int32);
			}
		} 
	}
}
