/*
 * Exposes one table's columns as typed query items, so callers can build EntitySpaces dynamic
 * queries against that table through the esDynamicQuery base. The Meta override ties the query to
 * ErpPedidoProveedorMetadata. Every column property builds its esQueryItem from three inputs: this
 * query as owner, a literal column name and an esSystemType. Nothing is cached, so each read of a
 * property allocates a new item, and two reads of the same property return separate objects that
 * name the same column. The class is abstract, so a concrete subclass is needed to create and run
 * a query.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marking the class serializable lets query instances be serialized. Any field added later to
	/// this class must also be serializable, or serialization of the query will fail at runtime.
	/// </summary>
	[Serializable]
	abstract public class esErpPedidoProveedorQuery : esDynamicQuery
	{	
		/// <summary>
		/// Returns the metadata object from ErpPedidoProveedorMetadata.Meta() on every access
		/// instead of storing it, so a query instance carries no metadata reference of its own.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpPedidoProveedorMetadata.Meta(); }
		}

		/// <summary>
		/// All the properties below follow one pattern. The string is the column name exactly as
		/// written, with its case and underscores, and the esSystemType sets how values compared
		/// against that column are typed; here it is a 32-bit integer.
		/// </summary>
		public esQueryItem PedProveedorId
		{
			get { return new esQueryItem(this, "PedProveedor_Id", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorNum
		{
			get { return new esQueryItem(this, "PedProveedor_Num", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorSerie
		{
			get { return new esQueryItem(this, "PedProveedor_Serie", esSystemType.String); }
		}

		public esQueryItem PedProveedorFCreacion
		{
			// DateTime typed, like the other date columns below, so comparisons against this item
			// take date and time values rather than strings.
			get { return new esQueryItem(this, "PedProveedor_FCreacion", esSystemType.DateTime); }
		}

		public esQueryItem PedProveedorFecha
		{
			get { return new esQueryItem(this, "PedProveedor_Fecha", esSystemType.DateTime); }
		}

		public esQueryItem PedProveedorCodProveedor
		{
			get { return new esQueryItem(this, "PedProveedor_CodProveedor", esSystemType.String); }
		}

		public esQueryItem PedProveedorFechaMod
		{
			get { return new esQueryItem(this, "PedProveedor_FechaMod", esSystemType.DateTime); }
		}

		public esQueryItem PedProveedorActivo
		{
			// Typed Int16, not Int32 like most integer columns here, so values used against this
			// column fall in the 16-bit range of -32768 to 32767.
			get { return new esQueryItem(this, "PedProveedor_Activo", esSystemType.Int16); }
		}

		public esQueryItem PedProveedorBaseImp
		{
			// Decimal typed, like IVA, Importe, RE, porcDcto and portes, so amounts keep exact
			// decimal precision in comparisons instead of floating-point rounding.
			get { return new esQueryItem(this, "PedProveedor_BaseImp", esSystemType.Decimal); }
		}

		public esQueryItem PedProveedorIVA
		{
			get { return new esQueryItem(this, "PedProveedor_IVA", esSystemType.Decimal); }
		}

		public esQueryItem PedProveedorImporte
		{
			get { return new esQueryItem(this, "PedProveedor_Importe", esSystemType.Decimal); }
		}

		public esQueryItem PedProveedorNumPedProveedor
		{
			get { return new esQueryItem(this, "PedProveedor_NumPedProveedor", esSystemType.String); }
		}

		public esQueryItem PedProveedorEjercicio
		{
			get { return new esQueryItem(this, "PedProveedor_Ejercicio", esSystemType.String); }
		}

		public esQueryItem PedProveedorRowVersion
		{
			// ByteArray typed, so this column is matched as raw bytes rather than as a number or a
			// string.
			get { return new esQueryItem(this, "PedProveedor_RowVersion", esSystemType.ByteArray); }
		}

		public esQueryItem PedProveedorPeriodo
		{
			// The column literal uses a lowercase segment ("periodo") while the property is
			// PascalCase. The literal, not the property name, is what reaches the query.
			get { return new esQueryItem(this, "PedProveedor_periodo", esSystemType.String); }
		}

		public esQueryItem PedProveedorUserAlta
		{
			get { return new esQueryItem(this, "PedProveedor_userAlta", esSystemType.String); }
		}

		public esQueryItem PedProveedorUserMod
		{
			get { return new esQueryItem(this, "PedProveedor_userMod", esSystemType.String); }
		}

		public esQueryItem PedProveedorProvdescuento
		{
			get { return new esQueryItem(this, "PedProveedor_provdescuento", esSystemType.Decimal); }
		}

		public esQueryItem PedProveedorProvnombre
		{
			get { return new esQueryItem(this, "PedProveedor_provnombre", esSystemType.String); }
		}

		public esQueryItem PedProveedorProvrazonSocial
		{
			get { return new esQueryItem(this, "PedProveedor_provrazonSocial", esSystemType.String); }
		}

		public esQueryItem PedProveedorProvtipoIdentificacion
		{
			// One of several Int32 columns in this provider block, alongside tipoCalle,
			// statusFacturado, Fpago and provCondPago.
			get { return new esQueryItem(this, "PedProveedor_provtipoIdentificacion", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorProvidentificacionFiscal
		{
			get { return new esQueryItem(this, "PedProveedor_providentificacionFiscal", esSystemType.String); }
		}

		public esQueryItem PedProveedorProvtipoCalle
		{
			get { return new esQueryItem(this, "PedProveedor_provtipoCalle", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorProvcalle
		{
			get { return new esQueryItem(this, "PedProveedor_provcalle", esSystemType.String); }
		}

		public esQueryItem PedProveedorProvlocalidad
		{
			get { return new esQueryItem(this, "PedProveedor_provlocalidad", esSystemType.String); }
		}

		public esQueryItem PedProveedorProvprovincia
		{
			get { return new esQueryItem(this, "PedProveedor_provprovincia", esSystemType.String); }
		}

		public esQueryItem PedProveedorProvpais
		{
			get { return new esQueryItem(this, "PedProveedor_provpais", esSystemType.String); }
		}

		public esQueryItem PedProveedorProvoLocalidad
		{
			get { return new esQueryItem(this, "PedProveedor_provoLocalidad", esSystemType.String); }
		}

		public esQueryItem PedProveedorProvcodPostal
		{
			get { return new esQueryItem(this, "PedProveedor_provcodPostal", esSystemType.String); }
		}

		public esQueryItem PedProveedorProvemail
		{
			get { return new esQueryItem(this, "PedProveedor_provemail", esSystemType.String); }
		}

		public esQueryItem PedProveedorProvtelefono1
		{
			get { return new esQueryItem(this, "PedProveedor_provtelefono1", esSystemType.String); }
		}

		public esQueryItem PedProveedorProvbanco
		{
			get { return new esQueryItem(this, "PedProveedor_provbanco", esSystemType.String); }
		}

		public esQueryItem PedProveedorRE
		{
			// Decimal like the other amount columns, even though its name is only two letters.
			get { return new esQueryItem(this, "PedProveedor_RE", esSystemType.Decimal); }
		}

		public esQueryItem PedProveedorStatusFacturado
		{
			get { return new esQueryItem(this, "PedProveedor_statusFacturado", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorFactProveedor
		{
			get { return new esQueryItem(this, "PedProveedor_FactProveedor", esSystemType.String); }
		}

		public esQueryItem PedProveedorFechaFactura
		{
			get { return new esQueryItem(this, "PedProveedor_FechaFactura", esSystemType.DateTime); }
		}

		public esQueryItem PedProveedorUserFactura
		{
			get { return new esQueryItem(this, "PedProveedor_UserFactura", esSystemType.String); }
		}

		public esQueryItem PedProveedorFechaUserFactura
		{
			get { return new esQueryItem(this, "PedProveedor_FechaUserFactura", esSystemType.DateTime); }
		}

		public esQueryItem PedProveedorFVencimiento
		{
			get { return new esQueryItem(this, "PedProveedor_FVencimiento", esSystemType.DateTime); }
		}

		public esQueryItem PedProveedorFpago
		{
			get { return new esQueryItem(this, "PedProveedor_Fpago", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorPorcDcto
		{
			get { return new esQueryItem(this, "PedProveedor_porcDcto", esSystemType.Decimal); }
		}

		public esQueryItem PedProveedorPortes
		{
			get { return new esQueryItem(this, "PedProveedor_portes", esSystemType.Decimal); }
		}

		public esQueryItem PedProveedorPagado
		{
			// Typed Boolean, unlike PedProveedorActivo, which is Int16. The two columns therefore
			// take different value types when compared.
			get { return new esQueryItem(this, "PedProveedor_pagado", esSystemType.Boolean); }
		}

		public esQueryItem PedProveedorProvCondPago
		{
			get { return new esQueryItem(this, "PedProveedor_provCondPago", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorNotaInterna
		{
			get { return new esQueryItem(this, "PedProveedor_NotaInterna", esSystemType.String); }
		}

		public esQueryItem PedProveedorEstadoFk
		{
			// The Int32 key column here and the String description column on the next property are
			// separate items, so filtering on one does not involve the other.
			get { return new esQueryItem(this, "PedProveedor_estado_fk", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorEstadoDesc
		{
			get { return new esQueryItem(this, "PedProveedor_estado_desc", esSystemType.String); }
		}

		public esQueryItem PedProveedorFechaEntrada
		{
			get { return new esQueryItem(this, "PedProveedor_fecha_entrada", esSystemType.DateTime); }
		}

		public esQueryItem PedProveedorFechaEntradaReal
		{
			// A second DateTime column whose name differs from the one above only by the "_real"
			// suffix. Swapping the two literals would silently query the wrong column.
			get { return new esQueryItem(this, "PedProveedor_fecha_entrada_real", esSystemType.DateTime); }
		}

		public esQueryItem PedProveedorCodDep
		{
			get { return new esQueryItem(this, "PedProveedor_CodDep", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorNombreDep
		{
			get { return new esQueryItem(this, "PedProveedor_NombreDep", esSystemType.String); }
		}

		public esQueryItem PedProveedorIdDepartamento
		{
			get { return new esQueryItem(this, "PedProveedor_id_departamento", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorIdObra
		{
			get { return new esQueryItem(this, "PedProveedor_id_obra", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorIdApartado
		{
			get { return new esQueryItem(this, "PedProveedor_id_apartado", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorObraAlbProvisional
		{
			// Int32 like the id_obra and id_apartado columns above it; the mixed-case name is
			// passed through unchanged.
			get { return new esQueryItem(this, "PedProveedor_Obra_Alb_Provisional", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorApartadoAlbProvisional
		{
			get { return new esQueryItem(this, "PedProveedor_Apartado_Alb_Provisional", esSystemType.Int32); }
		}

		public esQueryItem PedProveedorCltFk
		{
			get { return new esQueryItem(this, "PedProveedor_clt_fk", esSystemType.Int32); }
		}

		public esQueryItem PedidoprovMarcaFk
		{
			// This is the only property whose column does not start with "PedProveedor_"; it maps
			// to "pedidoprov_marca_fk". It is also typed String, while the other _fk columns in
			// this class are Int32.
			get { return new esQueryItem(this, "pedidoprov_marca_fk", esSystemType.String); }
		}

		public esQueryItem PedProveedorTablaIva
		{
			// Int32 typed, like the other integer columns in this class.
			get { return new esQueryItem(this, "PedProveedor_tabla_iva", esSystemType.Int32); }
		}
	}
}
