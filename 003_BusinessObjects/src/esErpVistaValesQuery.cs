/*
 * Column catalogue for building ErpVistaVales queries. Each property returns a fresh esQueryItem
 * that pairs this query with one column name and its esSystemType, for use in filters and
 * selections. The names and types mirror the entity accessors in esErpVistaVales, and Meta points
 * at the same ErpVistaValesMetadata.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaValesQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaValesMetadata.Meta();
			}
		}	

		#region Query Logic		

		#region IdVale
		public esQueryItem IdVale
		{
			get
			{
				// A new item is built on every access, so reading IdVale twice gives two separate
				// objects bound to the same column; nothing is cached.
				return new esQueryItem(this, "id_vale", esSystemType.Int32);
			}
		}
		#endregion

		#region CodigoVale
		public esQueryItem CodigoVale
		{
			get
			{
				return new esQueryItem(this, "codigo_vale", esSystemType.String);
			}
		}
		#endregion

		#region IdTipoDeDescuento
		public esQueryItem IdTipoDeDescuento
		{
			get
			{
				return new esQueryItem(this, "id_tipo_de_descuento", esSystemType.Int32);
			}
		}
		#endregion

		#region IdCrmCliente
		public esQueryItem IdCrmCliente
		{
			get
			{
				return new esQueryItem(this, "id_crm_cliente", esSystemType.Int32);
			}
		}
		#endregion

		#region IdCrmGrupoCliente
		public esQueryItem IdCrmGrupoCliente
		{
			get
			{
				return new esQueryItem(this, "id_crm_grupo_cliente", esSystemType.Int32);
			}
		}
		#endregion

		#region ConceptoVale
		public esQueryItem ConceptoVale
		{
			get
			{
				return new esQueryItem(this, "concepto_vale", esSystemType.String);
			}
		}
		#endregion

		#region Pendiente
		public esQueryItem Pendiente
		{
			get
			{
				// Column names are passed exactly as spelled, including upper-case PENDIENTE,
				// COBRADA and TOTAL, and must match the strings the entity accessors use.
				return new esQueryItem(this, "PENDIENTE", esSystemType.Decimal);
			}
		}
		#endregion

		#region CantidadVales
		public esQueryItem CantidadVales
		{
			get
			{
				return new esQueryItem(this, "cantidad_vales", esSystemType.Int32);
			}
		}
		#endregion

		#region CantidadPorUsuario
		public esQueryItem CantidadPorUsuario
		{
			get
			{
				return new esQueryItem(this, "cantidad_por_usuario", esSystemType.Int32);
			}
		}
		#endregion

		#region Acumulable
		public esQueryItem Acumulable
		{
			get
			{
				// The esSystemType tag matches the entity property type: Boolean for Acumulable
				// and Activo, and Decimal for Pendiente, CompraMinima, Cobrada and Total.
				return new esQueryItem(this, "acumulable", esSystemType.Boolean);
			}
		}
		#endregion

		#region CompraMinima
		public esQueryItem CompraMinima
		{
			get
			{
				return new esQueryItem(this, "compra_minima", esSystemType.Decimal);
			}
		}
		#endregion

		#region Desde
		public esQueryItem Desde
		{
			get
			{
				// Desde and Hasta are typed DateTime, matching the entity's nullable DateTime
				// properties.
				return new esQueryItem(this, "desde", esSystemType.DateTime);
			}
		}
		#endregion

		#region Hasta
		public esQueryItem Hasta
		{
			get
			{
				return new esQueryItem(this, "hasta", esSystemType.DateTime);
			}
		}
		#endregion

		#region Activo
		public esQueryItem Activo
		{
			get
			{
				return new esQueryItem(this, "activo", esSystemType.Boolean);
			}
		}
		#endregion

		#region Cajero
		public esQueryItem Cajero
		{
			get
			{
				return new esQueryItem(this, "cajero", esSystemType.String);
			}
		}
		#endregion

		#region ClienteCodigo
		public esQueryItem ClienteCodigo
		{
			get
			{
				return new esQueryItem(this, "cliente_codigo", esSystemType.String);
			}
		}
		#endregion

		#region ClienteRazonSocial
		public esQueryItem ClienteRazonSocial
		{
			get
			{
				// Mixed-case cliente_razonSocial is spelled the same as in the ClienteRazonSocial
				// entity property.
				return new esQueryItem(this, "cliente_razonSocial", esSystemType.String);
			}
		}
		#endregion

		#region Cobrada
		public esQueryItem Cobrada
		{
			get
			{
				return new esQueryItem(this, "COBRADA", esSystemType.Decimal);
			}
		}
		#endregion

		#region Total
		public esQueryItem Total
		{
			get
			{
				// Adding a column means adding a matching item here, plus a typed property, an
				// esStrings entry and SetProperty cases in esErpVistaVales.
				return new esQueryItem(this, "TOTAL", esSystemType.Decimal);
			}
		}
		#endregion

		#endregion
	}
}
