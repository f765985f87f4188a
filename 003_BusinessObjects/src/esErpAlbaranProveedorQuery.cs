/*
 * Exposes each column of the entity described by ErpAlbaranProveedorMetadata as an esQueryItem, so
 * callers can compose EntitySpaces dynamic queries in typed code instead of raw SQL. The class is
 * abstract, so only a concrete subclass can be instantiated, and that subclass inherits these
 * properties and the Meta override. Every column property builds a fresh esQueryItem bound to this
 * query instance, pairing a literal column name with an esSystemType, and nothing is cached
 * between reads. Meta ties the query to the table's metadata, which the esDynamicQuery base
 * consults when it works with the composed items.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	/// <summary>
	/// Marks instances as serializable by the .NET runtime serializers. Any instance field added to
	/// this class or a subclass must itself be serializable, or serializing the query will fail.
	/// </summary>
	[Serializable]
	abstract public class esErpAlbaranProveedorQuery : esDynamicQuery
	{
		/// <summary>
		/// Reads go straight to ErpAlbaranProveedorMetadata.Meta() on every access and keep nothing
		/// here, so the query sees whatever that method returns at the moment of the call.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpAlbaranProveedorMetadata.Meta(); }
		}
		
		/// <summary>
		/// Every column property below follows this shape: a new esQueryItem holding this query,
		/// the literal column name and the column's value type. Because the name is a string
		/// literal, renaming a property leaves the targeted column unchanged, while editing the
		/// string changes which column the item refers to.
		/// </summary>
		public esQueryItem AlbProveedorId
		{
			// Each read creates a new item, so two reads of AlbProveedorId yield two distinct
			// objects that both name the same column on this query.
			get { return new esQueryItem(this, "AlbProveedor_Id", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbProveedorNum
		{
			get { return new esQueryItem(this, "AlbProveedor_Num", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbProveedorSerie
		{
			get { return new esQueryItem(this, "AlbProveedor_Serie", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorFCreacion
		{
			get { return new esQueryItem(this, "AlbProveedor_FCreacion", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbProveedorFecha
		{
			get { return new esQueryItem(this, "AlbProveedor_Fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbProveedorCodProveedor
		{
			get { return new esQueryItem(this, "AlbProveedor_CodProveedor", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorFechaMod
		{
			get { return new esQueryItem(this, "AlbProveedor_FechaMod", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbProveedorActivo
		{
			// This column is typed Int16 rather than Boolean, unlike the pagado or revisado flags
			// further down. Conditions built on it therefore work with numeric values, not true or
			// false.
			get { return new esQueryItem(this, "AlbProveedor_Activo", esSystemType.Int16); }
		} 
		
		public esQueryItem AlbProveedorBaseImp
		{
			// BaseImp, IVA and Importe are Decimal, so monetary values keep exact decimal
			// precision in the item instead of passing through floating point.
			get { return new esQueryItem(this, "AlbProveedor_BaseImp", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbProveedorIVA
		{
			get { return new esQueryItem(this, "AlbProveedor_IVA", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbProveedorImporte
		{
			get { return new esQueryItem(this, "AlbProveedor_Importe", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbProveedorNumAlbProveedor
		{
			get { return new esQueryItem(this, "AlbProveedor_NumAlbProveedor", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorEjercicio
		{
			get { return new esQueryItem(this, "AlbProveedor_Ejercicio", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorRowVersion
		{
			// RowVersion is declared as ByteArray, so any value compared against this item is
			// treated as raw bytes rather than as a number or a date.
			get { return new esQueryItem(this, "AlbProveedor_RowVersion", esSystemType.ByteArray); }
		} 
		
		public esQueryItem AlbProveedorPeriodo
		{
			// The literal uses lower-case "periodo" while the property is Periodo. The query
			// carries the string exactly as written here, and the casing of these literals varies
			// across the class (userAlta, provdescuento, porcDcto).
			get { return new esQueryItem(this, "AlbProveedor_periodo", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorUserAlta
		{
			get { return new esQueryItem(this, "AlbProveedor_userAlta", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorUserMod
		{
			get { return new esQueryItem(this, "AlbProveedor_userMod", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvdescuento
		{
			get { return new esQueryItem(this, "AlbProveedor_provdescuento", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbProveedorProvnombre
		{
			get { return new esQueryItem(this, "AlbProveedor_provnombre", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvrazonSocial
		{
			get { return new esQueryItem(this, "AlbProveedor_provrazonSocial", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvtipoIdentificacion
		{
			// tipoIdentificacion, tipoCalle, CondPago and Fpago are Int32 codes, whereas most of
			// the supplier snapshot fields around them are strings.
			get { return new esQueryItem(this, "AlbProveedor_provtipoIdentificacion", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbProveedorProvidentificacionFiscal
		{
			get { return new esQueryItem(this, "AlbProveedor_providentificacionFiscal", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvtipoCalle
		{
			get { return new esQueryItem(this, "AlbProveedor_provtipoCalle", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbProveedorProvcalle
		{
			get { return new esQueryItem(this, "AlbProveedor_provcalle", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvlocalidad
		{
			get { return new esQueryItem(this, "AlbProveedor_provlocalidad", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvprovincia
		{
			get { return new esQueryItem(this, "AlbProveedor_provprovincia", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvpais
		{
			get { return new esQueryItem(this, "AlbProveedor_provpais", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvoLocalidad
		{
			get { return new esQueryItem(this, "AlbProveedor_provoLocalidad", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvcodPostal
		{
			get { return new esQueryItem(this, "AlbProveedor_provcodPostal", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvemail
		{
			get { return new esQueryItem(this, "AlbProveedor_provemail", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvtelefono1
		{
			get { return new esQueryItem(this, "AlbProveedor_provtelefono1", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvbanco
		{
			get { return new esQueryItem(this, "AlbProveedor_provbanco", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorRE
		{
			get { return new esQueryItem(this, "AlbProveedor_RE", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbProveedorStatusFacturado
		{
			get { return new esQueryItem(this, "AlbProveedor_statusFacturado", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbProveedorFactProveedor
		{
			get { return new esQueryItem(this, "AlbProveedor_FactProveedor", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorFechaFactura
		{
			get { return new esQueryItem(this, "AlbProveedor_FechaFactura", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbProveedorUserFactura
		{
			get { return new esQueryItem(this, "AlbProveedor_UserFactura", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorFechaUserFactura
		{
			get { return new esQueryItem(this, "AlbProveedor_FechaUserFactura", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbProveedorFVencimiento
		{
			get { return new esQueryItem(this, "AlbProveedor_FVencimiento", esSystemType.DateTime); }
		} 
		
		public esQueryItem AlbProveedorFpago
		{
			get { return new esQueryItem(this, "AlbProveedor_Fpago", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbProveedorPorcDcto
		{
			get { return new esQueryItem(this, "AlbProveedor_porcDcto", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbProveedorPortes
		{
			get { return new esQueryItem(this, "AlbProveedor_portes", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbProveedorPagado
		{
			// pagado is the first Boolean column, and albGenerado, revisado, aplicaRE and
			// de_traspaso follow the same type.
			get { return new esQueryItem(this, "AlbProveedor_pagado", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbProveedorProvCondPago
		{
			get { return new esQueryItem(this, "AlbProveedor_provCondPago", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbProveedorProvBancoCodigo
		{
			get { return new esQueryItem(this, "AlbProveedor_provBancoCodigo", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvBancoOficina
		{
			get { return new esQueryItem(this, "AlbProveedor_provBancoOficina", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvBancoDC
		{
			get { return new esQueryItem(this, "AlbProveedor_provBancoDC", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorProvBancoCuenta
		{
			get { return new esQueryItem(this, "AlbProveedor_provBancoCuenta", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorNumObra
		{
			get { return new esQueryItem(this, "AlbProveedor_numObra", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbProveedorEjercicioObra
		{
			get { return new esQueryItem(this, "AlbProveedor_ejercicioObra", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorAlbGenerado
		{
			get { return new esQueryItem(this, "AlbProveedor_albGenerado", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbProveedorRevisado
		{
			get { return new esQueryItem(this, "AlbProveedor_revisado", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbProveedorAplicaRE
		{
			get { return new esQueryItem(this, "AlbProveedor_aplicaRE", esSystemType.Boolean); }
		} 
		
		public esQueryItem CecontaContab
		{
			// This literal carries a Ceconta_ prefix instead of AlbProveedor_. The item is still
			// bound to this query, the same as every other property.
			get { return new esQueryItem(this, "Ceconta_Contab", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbProveedorCodDep
		{
			get { return new esQueryItem(this, "AlbProveedor_CodDep", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbProveedorNombreDep
		{
			get { return new esQueryItem(this, "AlbProveedor_NombreDep", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorGastosGestion
		{
			get { return new esQueryItem(this, "AlbProveedor_GastosGestion", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbProveedorImpGastos
		{
			get { return new esQueryItem(this, "AlbProveedor_ImpGastos", esSystemType.Decimal); }
		} 
		
		public esQueryItem AlbProveedorNotaInterna
		{
			// From here on several literals start with lower-case "albProveedor_" or
			// "albproveedor_". They must stay exactly as written, because the string, not the
			// property name, is what the item carries.
			get { return new esQueryItem(this, "albProveedor_NotaInterna", esSystemType.String); }
		} 
		
		public esQueryItem AlbProveedorIdDepartamento
		{
			get { return new esQueryItem(this, "albProveedor_id_departamento", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbproveedorApartadoFk
		{
			// The apartado_fk, contrato and tabla_iva_fk columns are plain Int32 items. Nothing
			// here joins to other tables, so any related data has to be reached through separate
			// query objects.
			get { return new esQueryItem(this, "albproveedor_apartado_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbproveedorContrato
		{
			get { return new esQueryItem(this, "albproveedor_contrato", esSystemType.Int32); }
		} 
		
		public esQueryItem AlbproveedorDeTraspaso
		{
			get { return new esQueryItem(this, "albproveedor_de_traspaso", esSystemType.Boolean); }
		} 
		
		public esQueryItem AlbProveedorTablaIvaFk
		{
			// To expose a new column, add another property of this same shape with the exact
			// column name and a matching esSystemType, so the item agrees with the metadata
			// returned by Meta.
			get { return new esQueryItem(this, "albProveedor_tabla_iva_fk", esSystemType.Int32); }
		} 
		
	}
}
