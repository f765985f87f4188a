/*
 * Represents one record as an EntitySpaces entity, with each column exposed as a nullable typed
 * property that reads and writes the underlying row by its column key. Loading by Id runs either a
 * dynamic query or a stored procedure, depending on the access type. The dynamic path needs a
 * query whose load callback, OnQueryLoaded, fills this entity and rejects more than one row. The
 * nested esStrings view, reached through str, converts every column except the row version to and
 * from text, and shows null as an empty string. SetProperty sends name/value pairs either through
 * that text view or through an exact-type typed assignment, and falls back to raw row columns that
 * are not in the metadata.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable so entity instances can be serialized; the cached esStrings field is
	/// left out of that and rebuilt on demand through str.
	/// </summary>
	[Serializable]
	abstract public class esLogErpAlbaranProveedor : esEntity
	{
		/// <summary>
		/// Supplies the query for the dynamic load path. The base returns null, so
		/// LoadByPrimaryKeyDynamic only works when a derived class overrides this to return a real
		/// query; otherwise Where is called on null.
		/// </summary>
		protected virtual esLogErpAlbaranProveedorQuery GetDynamicQuery()
		{
			return null;
		}		
		
		/// <summary>
		/// Creates an entity with no row yet; SetProperty adds one through AddNew the first time it
		/// is used.
		/// </summary>
		public esLogErpAlbaranProveedor()
		{
		}
		
		/// <summary>
		/// Hands an existing DataRow to the esEntity base constructor, so the properties below read
		/// and write that row's columns.
		/// </summary>
		public esLogErpAlbaranProveedor(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Picks the load strategy from the entity's own connection: DynamicSQL builds a WHERE on
		/// Id, and any other access type calls the primary-key stored procedure. Returns the bool
		/// from whichever path ran.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same dispatch as the single-argument overload, but the caller's access type wins over
		/// the connection's setting, e.g. forcing DynamicSQL on a connection configured for stored
		/// procedures.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Builds a query with one condition, Id equal to the argument, and loads it. Results reach
		/// this entity only through the query's OnLoadDelegate, which InitQuery points at
		/// OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esLogErpAlbaranProveedorQuery query = this.GetDynamicQuery();
			// Here == builds a condition object that Where accepts, rather than comparing two
			// values in C#.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			// The single parameter is added under the name "Id", with the integer key as its
			// value.
			esParameters parms = new esParameters();
			parms.Add("Id",id);
			// The procedure name comes from es.spLoadByPrimaryKey on the entity, and the call
			// returns the bool produced by base.Load.
			return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}
	
		#region Properties
	
			
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Reads column "Id" as a nullable int. This is the key that LoadByPrimaryKey
				// filters on and passes to the stored procedure.
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				// Accepts null because the type is nullable. SetProperty reaches this setter with
				// boxed Int32 values, and str.Id reaches it with parsed text.
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.Fecha_Registro
		/// </summary>
		virtual public System.DateTime? FechaRegistro
		{
			get
			{
				// The column key is "Fecha_Registro", with an underscore, while the property is
				// FechaRegistro. SetProperty and str go by the property name; only these calls use
				// the column key.
				return base.GetSystemDateTime("Fecha_Registro");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Registro", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.Operacion
		/// </summary>
		virtual public System.String Operacion
		{
			get
			{
				// Operacion is a string column, so it has no case in SetProperty's typed switch;
				// only string or null values reach it there.
				return base.GetSystemString("Operacion");
			}
			
			set
			{
				base.SetSystemString("Operacion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_Id
		/// </summary>
		virtual public System.Int32? AlbProveedorId
		{
			get
			{
				// Column "AlbProveedor_Id" is a separate int value from this record's own Id key,
				// and nothing here ties the two together.
				return base.GetSystemInt32("AlbProveedor_Id");
			}
			
			set
			{
				base.SetSystemInt32("AlbProveedor_Id", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_Num
		/// </summary>
		virtual public System.Int32? AlbProveedorNum
		{
			get
			{
				// Nullable int read from "AlbProveedor_Num"; str.AlbProveedorNum renders it with
				// Convert.ToString, so 42 becomes "42".
				return base.GetSystemInt32("AlbProveedor_Num");
			}
			
			set
			{
				base.SetSystemInt32("AlbProveedor_Num", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_Serie
		/// </summary>
		virtual public System.String AlbProveedorSerie
		{
			get
			{
				// String column. str.AlbProveedorSerie turns null into an empty string on read,
				// and an empty string back into null on write.
				return base.GetSystemString("AlbProveedor_Serie");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_Serie", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_FCreacion
		/// </summary>
		virtual public System.DateTime? AlbProveedorFCreacion
		{
			get
			{
				// DateTime column "AlbProveedor_FCreacion". Text written through str is parsed by
				// Convert.ToDateTime using the current culture.
				return base.GetSystemDateTime("AlbProveedor_FCreacion");
			}
			
			set
			{
				base.SetSystemDateTime("AlbProveedor_FCreacion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_Fecha
		/// </summary>
		virtual public System.DateTime? AlbProveedorFecha
		{
			get
			{
				// Another nullable DateTime. SetProperty assigns it only when the boxed value's
				// runtime type is exactly System.DateTime.
				return base.GetSystemDateTime("AlbProveedor_Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("AlbProveedor_Fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_CodProveedor
		/// </summary>
		virtual public System.String AlbProveedorCodProveedor
		{
			get
			{
				// String column keyed "AlbProveedor_CodProveedor"; its value is stored as given,
				// with no lookup or validation in this class.
				return base.GetSystemString("AlbProveedor_CodProveedor");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_CodProveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_FechaMod
		/// </summary>
		virtual public System.DateTime? AlbProveedorFechaMod
		{
			get
			{
				// DateTime column "AlbProveedor_FechaMod". A boxed DateTimeOffset passed to
				// SetProperty fails the exact type check and is silently skipped.
				return base.GetSystemDateTime("AlbProveedor_FechaMod");
			}
			
			set
			{
				base.SetSystemDateTime("AlbProveedor_FechaMod", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_Activo
		/// </summary>
		virtual public System.Int16? AlbProveedorActivo
		{
			get
			{
				// The only Int16 column. SetProperty needs a boxed System.Int16, so a plain int
				// literal such as 1, which boxes as Int32, is ignored, and text over 32767 throws
				// OverflowException in str.
				return base.GetSystemInt16("AlbProveedor_Activo");
			}
			
			set
			{
				base.SetSystemInt16("AlbProveedor_Activo", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_BaseImp
		/// </summary>
		virtual public System.Decimal? AlbProveedorBaseImp
		{
			get
			{
				// Decimal column. SetProperty accepts only a boxed System.Decimal, so a double
				// such as 10.5 is not assigned, while the string "10.5" goes through str and
				// Convert.ToDecimal.
				return base.GetSystemDecimal("AlbProveedor_BaseImp");
			}
			
			set
			{
				base.SetSystemDecimal("AlbProveedor_BaseImp", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_IVA
		/// </summary>
		virtual public System.Decimal? AlbProveedorIVA
		{
			get
			{
				// Nullable decimal read from "AlbProveedor_IVA". It is stored on its own, and this
				// class does no arithmetic between it and BaseImp or Importe.
				return base.GetSystemDecimal("AlbProveedor_IVA");
			}
			
			set
			{
				base.SetSystemDecimal("AlbProveedor_IVA", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_Importe
		/// </summary>
		virtual public System.Decimal? AlbProveedorImporte
		{
			get
			{
				// Decimal column "AlbProveedor_Importe". str renders it in the current culture, so
				// 1234.5 may come back as "1234,5" where a comma is the decimal separator.
				return base.GetSystemDecimal("AlbProveedor_Importe");
			}
			
			set
			{
				base.SetSystemDecimal("AlbProveedor_Importe", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_NumAlbProveedor
		/// </summary>
		virtual public System.String AlbProveedorNumAlbProveedor
		{
			get
			{
				// Despite the similar name, this holds text, unlike the int AlbProveedorNum, so
				// values such as "A-12" are kept as written.
				return base.GetSystemString("AlbProveedor_NumAlbProveedor");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_NumAlbProveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_Ejercicio
		/// </summary>
		virtual public System.String AlbProveedorEjercicio
		{
			get
			{
				// Text column "AlbProveedor_Ejercicio". str passes it through unchanged, apart
				// from the null and empty-string mapping.
				return base.GetSystemString("AlbProveedor_Ejercicio");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_Ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_RowVersion
		/// </summary>
		virtual public System.Byte[] AlbProveedorRowVersion
		{
			get
			{
				// The only byte-array column. It has no esStrings property, and SetProperty
				// assigns it only from an actual byte[], because a null value is routed to the
				// string switch, which has no case for this name.
				return base.GetSystemByteArray("AlbProveedor_RowVersion");
			}
			
			set
			{
				// Setting this property directly is the only way to clear it to null, since
				// SetProperty never assigns null here.
				base.SetSystemByteArray("AlbProveedor_RowVersion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_periodo
		/// </summary>
		virtual public System.String AlbProveedorPeriodo
		{
			get
			{
				// The column key uses lower-case "periodo" while the property is
				// AlbProveedorPeriodo; the metadata lookup in SetProperty uses the property
				// spelling.
				return base.GetSystemString("AlbProveedor_periodo");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_periodo", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_userAlta
		/// </summary>
		virtual public System.String AlbProveedorUserAlta
		{
			get
			{
				// String column "AlbProveedor_userAlta". Nothing in this class fills it in
				// automatically; callers set it.
				return base.GetSystemString("AlbProveedor_userAlta");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_userAlta", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_userMod
		/// </summary>
		virtual public System.String AlbProveedorUserMod
		{
			get
			{
				// String column "AlbProveedor_userMod", set only by callers. str maps an empty
				// string to null on write.
				return base.GetSystemString("AlbProveedor_userMod");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_userMod", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provdescuento
		/// </summary>
		virtual public System.Decimal? AlbProveedorProvdescuento
		{
			get
			{
				// Decimal column with a lower-case "provdescuento" in its key. SetProperty
				// requires a boxed System.Decimal for it.
				return base.GetSystemDecimal("AlbProveedor_provdescuento");
			}
			
			set
			{
				base.SetSystemDecimal("AlbProveedor_provdescuento", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provnombre
		/// </summary>
		virtual public System.String AlbProveedorProvnombre
		{
			get
			{
				// String column. Assigning here directly bypasses the empty-to-null rule that str,
				// and so SetProperty's text path, applies.
				return base.GetSystemString("AlbProveedor_provnombre");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provnombre", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provrazonSocial
		/// </summary>
		virtual public System.String AlbProveedorProvrazonSocial
		{
			get
			{
				// String column read by its mixed-case key "AlbProveedor_provrazonSocial".
				return base.GetSystemString("AlbProveedor_provrazonSocial");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provrazonSocial", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provtipoIdentificacion
		/// </summary>
		virtual public System.Int32? AlbProveedorProvtipoIdentificacion
		{
			get
			{
				// Int column. Text such as "2" set through str is parsed by Convert.ToInt32, while
				// "2.0" throws FormatException.
				return base.GetSystemInt32("AlbProveedor_provtipoIdentificacion");
			}
			
			set
			{
				base.SetSystemInt32("AlbProveedor_provtipoIdentificacion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_providentificacionFiscal
		/// </summary>
		virtual public System.String AlbProveedorProvidentificacionFiscal
		{
			get
			{
				// Kept as a string column, so leading zeros and letters in the value survive,
				// unlike in the int columns.
				return base.GetSystemString("AlbProveedor_providentificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_providentificacionFiscal", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provtipoCalle
		/// </summary>
		virtual public System.Int32? AlbProveedorProvtipoCalle
		{
			get
			{
				// Int column "AlbProveedor_provtipoCalle". A boxed long or short passed to
				// SetProperty fails the exact System.Int32 check and is skipped.
				return base.GetSystemInt32("AlbProveedor_provtipoCalle");
			}
			
			set
			{
				base.SetSystemInt32("AlbProveedor_provtipoCalle", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provcalle
		/// </summary>
		virtual public System.String AlbProveedorProvcalle
		{
			get
			{
				// String column read by the key "AlbProveedor_provcalle".
				return base.GetSystemString("AlbProveedor_provcalle");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provcalle", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provlocalidad
		/// </summary>
		virtual public System.String AlbProveedorProvlocalidad
		{
			get
			{
				// String column. The separate ProvoLocalidad property maps to a different key,
				// "AlbProveedor_provoLocalidad".
				return base.GetSystemString("AlbProveedor_provlocalidad");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provlocalidad", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provprovincia
		/// </summary>
		virtual public System.String AlbProveedorProvprovincia
		{
			get
			{
				// String column "AlbProveedor_provprovincia", stored as given.
				return base.GetSystemString("AlbProveedor_provprovincia");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provprovincia", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provpais
		/// </summary>
		virtual public System.String AlbProveedorProvpais
		{
			get
			{
				// String column "AlbProveedor_provpais", stored as given.
				return base.GetSystemString("AlbProveedor_provpais");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provpais", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provoLocalidad
		/// </summary>
		virtual public System.String AlbProveedorProvoLocalidad
		{
			get
			{
				// Distinct from AlbProveedorProvlocalidad: the key here has an extra "o" after
				// "prov", so the two properties hold separate values.
				return base.GetSystemString("AlbProveedor_provoLocalidad");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provoLocalidad", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provcodPostal
		/// </summary>
		virtual public System.String AlbProveedorProvcodPostal
		{
			get
			{
				// Kept as a string column, so a value like "01001" keeps its leading zero.
				return base.GetSystemString("AlbProveedor_provcodPostal");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provcodPostal", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provemail
		/// </summary>
		virtual public System.String AlbProveedorProvemail
		{
			get
			{
				// String column "AlbProveedor_provemail"; no format checking happens here or in
				// str.
				return base.GetSystemString("AlbProveedor_provemail");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provemail", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provtelefono1
		/// </summary>
		virtual public System.String AlbProveedorProvtelefono1
		{
			get
			{
				// String column "AlbProveedor_provtelefono1", stored as text with no parsing.
				return base.GetSystemString("AlbProveedor_provtelefono1");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provtelefono1", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provbanco
		/// </summary>
		virtual public System.String AlbProveedorProvbanco
		{
			get
			{
				// String column "AlbProveedor_provbanco". The ProvBanco* properties further down
				// use keys of their own.
				return base.GetSystemString("AlbProveedor_provbanco");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provbanco", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_RE
		/// </summary>
		virtual public System.Decimal? AlbProveedorRE
		{
			get
			{
				// Decimal column "AlbProveedor_RE". The Boolean AlbProveedorAplicaRE is a separate
				// column, and nothing in this class links the two.
				return base.GetSystemDecimal("AlbProveedor_RE");
			}
			
			set
			{
				base.SetSystemDecimal("AlbProveedor_RE", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_statusFacturado
		/// </summary>
		virtual public System.Int32? AlbProveedorStatusFacturado
		{
			get
			{
				// Int column. str.AlbProveedorStatusFacturado renders null as "" and parses text
				// back with Convert.ToInt32.
				return base.GetSystemInt32("AlbProveedor_statusFacturado");
			}
			
			set
			{
				base.SetSystemInt32("AlbProveedor_statusFacturado", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_FactProveedor
		/// </summary>
		virtual public System.String AlbProveedorFactProveedor
		{
			get
			{
				// String column "AlbProveedor_FactProveedor", separate from the DateTime column
				// FechaFactura.
				return base.GetSystemString("AlbProveedor_FactProveedor");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_FactProveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_FechaFactura
		/// </summary>
		virtual public System.DateTime? AlbProveedorFechaFactura
		{
			get
			{
				// DateTime column. Through str, "" clears it to null, and other text goes through
				// Convert.ToDateTime, which throws FormatException when the text cannot be parsed.
				return base.GetSystemDateTime("AlbProveedor_FechaFactura");
			}
			
			set
			{
				base.SetSystemDateTime("AlbProveedor_FechaFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_UserFactura
		/// </summary>
		virtual public System.String AlbProveedorUserFactura
		{
			get
			{
				// String column "AlbProveedor_UserFactura", set only by callers.
				return base.GetSystemString("AlbProveedor_UserFactura");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_UserFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_FechaUserFactura
		/// </summary>
		virtual public System.DateTime? AlbProveedorFechaUserFactura
		{
			get
			{
				// DateTime column "AlbProveedor_FechaUserFactura", with the same str parsing rules
				// as the other dates.
				return base.GetSystemDateTime("AlbProveedor_FechaUserFactura");
			}
			
			set
			{
				base.SetSystemDateTime("AlbProveedor_FechaUserFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_FVencimiento
		/// </summary>
		virtual public System.DateTime? AlbProveedorFVencimiento
		{
			get
			{
				// DateTime column "AlbProveedor_FVencimiento". Nothing here computes it from
				// AlbProveedorFpago or the other dates.
				return base.GetSystemDateTime("AlbProveedor_FVencimiento");
			}
			
			set
			{
				base.SetSystemDateTime("AlbProveedor_FVencimiento", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_Fpago
		/// </summary>
		virtual public System.Int32? AlbProveedorFpago
		{
			get
			{
				// Int column "AlbProveedor_Fpago". SetProperty accepts it as a boxed Int32 or as
				// text through str.
				return base.GetSystemInt32("AlbProveedor_Fpago");
			}
			
			set
			{
				base.SetSystemInt32("AlbProveedor_Fpago", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_porcDcto
		/// </summary>
		virtual public System.Decimal? AlbProveedorPorcDcto
		{
			get
			{
				// Decimal column with the lower-case key "porcDcto", stored as given with no range
				// check.
				return base.GetSystemDecimal("AlbProveedor_porcDcto");
			}
			
			set
			{
				base.SetSystemDecimal("AlbProveedor_porcDcto", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_portes
		/// </summary>
		virtual public System.Decimal? AlbProveedorPortes
		{
			get
			{
				// Decimal column "AlbProveedor_portes", set only from a boxed System.Decimal or
				// parsed text.
				return base.GetSystemDecimal("AlbProveedor_portes");
			}
			
			set
			{
				base.SetSystemDecimal("AlbProveedor_portes", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_pagado
		/// </summary>
		virtual public System.Boolean? AlbProveedorPagado
		{
			get
			{
				// Nullable bool. Through str the text must be "True" or "False", in any letter
				// case, for Convert.ToBoolean, so "1" or "yes" throws FormatException.
				return base.GetSystemBoolean("AlbProveedor_pagado");
			}
			
			set
			{
				base.SetSystemBoolean("AlbProveedor_pagado", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provCondPago
		/// </summary>
		virtual public System.Int32? AlbProveedorProvCondPago
		{
			get
			{
				// Int column "AlbProveedor_provCondPago", keyed with a capital C unlike most of
				// the prov* columns.
				return base.GetSystemInt32("AlbProveedor_provCondPago");
			}
			
			set
			{
				base.SetSystemInt32("AlbProveedor_provCondPago", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provBancoCodigo
		/// </summary>
		virtual public System.String AlbProveedorProvBancoCodigo
		{
			get
			{
				// String column. The bank code and the three ProvBanco* fields after it are kept
				// as separate text columns, so leading zeros are preserved.
				return base.GetSystemString("AlbProveedor_provBancoCodigo");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provBancoCodigo", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provBancoOficina
		/// </summary>
		virtual public System.String AlbProveedorProvBancoOficina
		{
			get
			{
				// String column "AlbProveedor_provBancoOficina".
				return base.GetSystemString("AlbProveedor_provBancoOficina");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provBancoOficina", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provBancoDC
		/// </summary>
		virtual public System.String AlbProveedorProvBancoDC
		{
			get
			{
				// String column "AlbProveedor_provBancoDC".
				return base.GetSystemString("AlbProveedor_provBancoDC");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provBancoDC", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_provBancoCuenta
		/// </summary>
		virtual public System.String AlbProveedorProvBancoCuenta
		{
			get
			{
				// String column "AlbProveedor_provBancoCuenta"; nothing here combines it with the
				// other bank fields.
				return base.GetSystemString("AlbProveedor_provBancoCuenta");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provBancoCuenta", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_numObra
		/// </summary>
		virtual public System.Int32? AlbProveedorNumObra
		{
			get
			{
				// Int column "AlbProveedor_numObra"; its companion AlbProveedorEjercicioObra is
				// text.
				return base.GetSystemInt32("AlbProveedor_numObra");
			}
			
			set
			{
				base.SetSystemInt32("AlbProveedor_numObra", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_ejercicioObra
		/// </summary>
		virtual public System.String AlbProveedorEjercicioObra
		{
			get
			{
				// String column "AlbProveedor_ejercicioObra".
				return base.GetSystemString("AlbProveedor_ejercicioObra");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_ejercicioObra", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_albGenerado
		/// </summary>
		virtual public System.Boolean? AlbProveedorAlbGenerado
		{
			get
			{
				// Nullable bool. SetProperty assigns it only from a boxed System.Boolean, so an
				// int 1 is ignored.
				return base.GetSystemBoolean("AlbProveedor_albGenerado");
			}
			
			set
			{
				base.SetSystemBoolean("AlbProveedor_albGenerado", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_revisado
		/// </summary>
		virtual public System.Boolean? AlbProveedorRevisado
		{
			get
			{
				// Nullable bool "AlbProveedor_revisado". Null, true and false are three distinct
				// states, and str shows null as "".
				return base.GetSystemBoolean("AlbProveedor_revisado");
			}
			
			set
			{
				base.SetSystemBoolean("AlbProveedor_revisado", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_aplicaRE
		/// </summary>
		virtual public System.Boolean? AlbProveedorAplicaRE
		{
			get
			{
				// Nullable bool "AlbProveedor_aplicaRE", with the same SetProperty and str rules
				// as the other flags.
				return base.GetSystemBoolean("AlbProveedor_aplicaRE");
			}
			
			set
			{
				base.SetSystemBoolean("AlbProveedor_aplicaRE", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.Ceconta_Contab
		/// </summary>
		virtual public System.Boolean? CecontaContab
		{
			get
			{
				// The column key "Ceconta_Contab" does not share the AlbProveedor prefix, and the
				// property name drops the underscore.
				return base.GetSystemBoolean("Ceconta_Contab");
			}
			
			set
			{
				base.SetSystemBoolean("Ceconta_Contab", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_CodDep
		/// </summary>
		virtual public System.Int32? AlbProveedorCodDep
		{
			get
			{
				// Int column "AlbProveedor_CodDep". AlbProveedorIdDepartamento below is a separate
				// int column with a different key prefix.
				return base.GetSystemInt32("AlbProveedor_CodDep");
			}
			
			set
			{
				base.SetSystemInt32("AlbProveedor_CodDep", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_NombreDep
		/// </summary>
		virtual public System.String AlbProveedorNombreDep
		{
			get
			{
				// String column "AlbProveedor_NombreDep", stored independently of CodDep.
				return base.GetSystemString("AlbProveedor_NombreDep");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_NombreDep", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_GastosGestion
		/// </summary>
		virtual public System.Decimal? AlbProveedorGastosGestion
		{
			get
			{
				// Decimal column "AlbProveedor_GastosGestion".
				return base.GetSystemDecimal("AlbProveedor_GastosGestion");
			}
			
			set
			{
				base.SetSystemDecimal("AlbProveedor_GastosGestion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.AlbProveedor_ImpGastos
		/// </summary>
		virtual public System.Decimal? AlbProveedorImpGastos
		{
			get
			{
				// Decimal column "AlbProveedor_ImpGastos", stored independently of GastosGestion.
				return base.GetSystemDecimal("AlbProveedor_ImpGastos");
			}
			
			set
			{
				base.SetSystemDecimal("AlbProveedor_ImpGastos", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.albProveedor_NotaInterna
		/// </summary>
		virtual public System.String AlbProveedorNotaInterna
		{
			get
			{
				// The column key starts with a lower-case "albProveedor_", while the property name
				// starts with an upper-case A.
				return base.GetSystemString("albProveedor_NotaInterna");
			}
			
			set
			{
				base.SetSystemString("albProveedor_NotaInterna", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.albProveedor_id_departamento
		/// </summary>
		virtual public System.Int32? AlbProveedorIdDepartamento
		{
			get
			{
				// Int column keyed "albProveedor_id_departamento"; the property name removes both
				// underscores.
				return base.GetSystemInt32("albProveedor_id_departamento");
			}
			
			set
			{
				base.SetSystemInt32("albProveedor_id_departamento", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.albproveedor_apartado_fk
		/// </summary>
		virtual public System.Int32? AlbproveedorApartadoFk
		{
			get
			{
				// Int column "albproveedor_apartado_fk", written all in lower case in the key.
				return base.GetSystemInt32("albproveedor_apartado_fk");
			}
			
			set
			{
				base.SetSystemInt32("albproveedor_apartado_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.albproveedor_contrato
		/// </summary>
		virtual public System.Int32? AlbproveedorContrato
		{
			get
			{
				// Int column "albproveedor_contrato".
				return base.GetSystemInt32("albproveedor_contrato");
			}
			
			set
			{
				base.SetSystemInt32("albproveedor_contrato", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranProveedor.albproveedor_de_traspaso
		/// </summary>
		virtual public System.Boolean? AlbproveedorDeTraspaso
		{
			get
			{
				// Nullable bool "albproveedor_de_traspaso", the last column handled in
				// SetProperty's switches.
				return base.GetSystemBoolean("albproveedor_de_traspaso");
			}
			
			set
			{
				base.SetSystemBoolean("albproveedor_de_traspaso", value);
			}
		}
		
		/// <summary>
		/// Hidden from designers and property grids by Browsable(false). Returns one esStrings per
		/// entity, created on first access and reused afterwards.
		/// </summary>
		[BrowsableAttribute( false )]
		public esLogErpAlbaranProveedor.esStrings str
		{
			get
			{
				// The backing field is NonSerialized, so after deserialization it is null and this
				// branch recreates it.
				if (esstrings == null)
				{
					esstrings = new esLogErpAlbaranProveedor.esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
	

		#region Query Logic
		/// <summary>
		/// Connects a query to this entity: its OnLoadDelegate becomes OnQueryLoaded, and it uses
		/// the entity's connection. It has to be called before Load for loaded rows to fill this
		/// entity.
		/// </summary>
		protected void InitQuery(esLogErpAlbaranProveedorQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			// The cast to IEntity reaches the entity's connection through the interface, and the
			// query then runs on that same connection.
			query.es.Connection = ((IEntity)this).Connection;
		}		
		
		/// <summary>
		/// Marked DebuggerNonUserCode, so the debugger steps over it. Passes the loaded table to
		/// PopulateEntity and returns its result, but throws if the entity then holds more than one
		/// row, e.g. when a filter matched two records.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = base.PopulateEntity(table);
			
			// The row count is checked after PopulateEntity, so the exception comes after the
			// table has already been passed to the entity. Zero or one row passes.
			if (base.RowCount > 1)
			{
				throw new Exception("esLogErpAlbaranProveedor can only hold one record of data");
			}
			
			return retVal;
		}							
		#endregion
			
		/// <summary>
		/// Cache for str. It is kept out of serialization and rebuilt lazily.
		/// </summary>
		[NonSerialized]
		private esLogErpAlbaranProveedor.esStrings esstrings;
				
		/// <summary>
		/// Text view over the entity: each property converts the typed value to a string, and
		/// writes by parsing text into the column's type. Null reads as an empty string, and a null
		/// or empty string writes null, so "" and null cannot be told apart through it.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the entity, so every property here reads and writes that
			/// entity's live values rather than a snapshot.
			/// </summary>
			public esStrings(esLogErpAlbaranProveedor entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Convert.ToString on the boxed nullable int: 123 becomes "123", and null
					// becomes String.Empty rather than null.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null and "" both clear the Id. Any other text must parse as an Int32, or
					// Convert.ToInt32 throws, e.g. FormatException for "12a" and OverflowException
					// for "3000000000".
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String FechaRegistro
			{
				get
				{
					System.DateTime? data = entity.FechaRegistro;
					// DateTime text uses the current culture's format, so the same value reads
					// differently on machines with different regional settings.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsing also follows the current culture, so text written under one regional
					// setting may fail, or swap day and month, under another; text that cannot be
					// parsed throws FormatException.
					if(value == null || value.Length == 0)
						entity.FechaRegistro = null;
					else
						entity.FechaRegistro = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String Operacion
			{
				get
				{
					System.String data = entity.Operacion;
					// For string columns Convert.ToString returns the value unchanged; only null
					// is replaced by String.Empty.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, not as "", and every string column in
					// this view follows the same rule.
					if(value == null || value.Length == 0)
						entity.Operacion = null;
					else
						entity.Operacion = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorId
			{
				get
				{
					System.Int32? data = entity.AlbProveedorId;
					// Like every int column here, 0 shows as "0"; only null shows as "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorId = null;
					else
						entity.AlbProveedorId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AlbProveedorNum
			{
				get
				{
					System.Int32? data = entity.AlbProveedorNum;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorNum = null;
					else
						entity.AlbProveedorNum = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AlbProveedorSerie
			{
				get
				{
					System.String data = entity.AlbProveedorSerie;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorSerie = null;
					else
						entity.AlbProveedorSerie = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorFCreacion
			{
				get
				{
					System.DateTime? data = entity.AlbProveedorFCreacion;
					// An empty result means the column is null, since a DateTime value never
					// renders as empty.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorFCreacion = null;
					else
						entity.AlbProveedorFCreacion = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String AlbProveedorFecha
			{
				get
				{
					System.DateTime? data = entity.AlbProveedorFecha;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorFecha = null;
					else
						entity.AlbProveedorFecha = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String AlbProveedorCodProveedor
			{
				get
				{
					System.String data = entity.AlbProveedorCodProveedor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorCodProveedor = null;
					else
						entity.AlbProveedorCodProveedor = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorFechaMod
			{
				get
				{
					System.DateTime? data = entity.AlbProveedorFechaMod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorFechaMod = null;
					else
						entity.AlbProveedorFechaMod = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String AlbProveedorActivo
			{
				get
				{
					System.Int16? data = entity.AlbProveedorActivo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt16 accepts -32768 to 32767, so "40000" throws OverflowException
					// before anything is assigned.
					if(value == null || value.Length == 0)
						entity.AlbProveedorActivo = null;
					else
						entity.AlbProveedorActivo = System.Convert.ToInt16(value);
				}
			}
				
			public System.String AlbProveedorBaseImp
			{
				get
				{
					System.Decimal? data = entity.AlbProveedorBaseImp;
					// Decimal text follows the current culture, e.g. 10.5 may read as "10,5".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses in the current culture, so "10.5" can be read as
					// 105 where the period is a group separator.
					if(value == null || value.Length == 0)
						entity.AlbProveedorBaseImp = null;
					else
						entity.AlbProveedorBaseImp = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbProveedorIVA
			{
				get
				{
					System.Decimal? data = entity.AlbProveedorIVA;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorIVA = null;
					else
						entity.AlbProveedorIVA = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbProveedorImporte
			{
				get
				{
					System.Decimal? data = entity.AlbProveedorImporte;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorImporte = null;
					else
						entity.AlbProveedorImporte = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbProveedorNumAlbProveedor
			{
				get
				{
					System.String data = entity.AlbProveedorNumAlbProveedor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorNumAlbProveedor = null;
					else
						entity.AlbProveedorNumAlbProveedor = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorEjercicio
			{
				get
				{
					System.String data = entity.AlbProveedorEjercicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorEjercicio = null;
					else
						entity.AlbProveedorEjercicio = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorPeriodo
			{
				get
				{
					System.String data = entity.AlbProveedorPeriodo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorPeriodo = null;
					else
						entity.AlbProveedorPeriodo = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorUserAlta
			{
				get
				{
					System.String data = entity.AlbProveedorUserAlta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorUserAlta = null;
					else
						entity.AlbProveedorUserAlta = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorUserMod
			{
				get
				{
					System.String data = entity.AlbProveedorUserMod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorUserMod = null;
					else
						entity.AlbProveedorUserMod = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvdescuento
			{
				get
				{
					System.Decimal? data = entity.AlbProveedorProvdescuento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvdescuento = null;
					else
						entity.AlbProveedorProvdescuento = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbProveedorProvnombre
			{
				get
				{
					System.String data = entity.AlbProveedorProvnombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvnombre = null;
					else
						entity.AlbProveedorProvnombre = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvrazonSocial
			{
				get
				{
					System.String data = entity.AlbProveedorProvrazonSocial;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvrazonSocial = null;
					else
						entity.AlbProveedorProvrazonSocial = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvtipoIdentificacion
			{
				get
				{
					System.Int32? data = entity.AlbProveedorProvtipoIdentificacion;
					// Int column shown as plain digits; negative values keep their minus sign,
					// e.g. -3 becomes "-3".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvtipoIdentificacion = null;
					else
						entity.AlbProveedorProvtipoIdentificacion = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AlbProveedorProvidentificacionFiscal
			{
				get
				{
					System.String data = entity.AlbProveedorProvidentificacionFiscal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvidentificacionFiscal = null;
					else
						entity.AlbProveedorProvidentificacionFiscal = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvtipoCalle
			{
				get
				{
					System.Int32? data = entity.AlbProveedorProvtipoCalle;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvtipoCalle = null;
					else
						entity.AlbProveedorProvtipoCalle = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AlbProveedorProvcalle
			{
				get
				{
					System.String data = entity.AlbProveedorProvcalle;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvcalle = null;
					else
						entity.AlbProveedorProvcalle = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvlocalidad
			{
				get
				{
					System.String data = entity.AlbProveedorProvlocalidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvlocalidad = null;
					else
						entity.AlbProveedorProvlocalidad = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvprovincia
			{
				get
				{
					System.String data = entity.AlbProveedorProvprovincia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvprovincia = null;
					else
						entity.AlbProveedorProvprovincia = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvpais
			{
				get
				{
					System.String data = entity.AlbProveedorProvpais;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvpais = null;
					else
						entity.AlbProveedorProvpais = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvoLocalidad
			{
				get
				{
					System.String data = entity.AlbProveedorProvoLocalidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvoLocalidad = null;
					else
						entity.AlbProveedorProvoLocalidad = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvcodPostal
			{
				get
				{
					System.String data = entity.AlbProveedorProvcodPostal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvcodPostal = null;
					else
						entity.AlbProveedorProvcodPostal = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvemail
			{
				get
				{
					System.String data = entity.AlbProveedorProvemail;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvemail = null;
					else
						entity.AlbProveedorProvemail = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvtelefono1
			{
				get
				{
					System.String data = entity.AlbProveedorProvtelefono1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvtelefono1 = null;
					else
						entity.AlbProveedorProvtelefono1 = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvbanco
			{
				get
				{
					System.String data = entity.AlbProveedorProvbanco;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvbanco = null;
					else
						entity.AlbProveedorProvbanco = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorRE
			{
				get
				{
					System.Decimal? data = entity.AlbProveedorRE;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorRE = null;
					else
						entity.AlbProveedorRE = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbProveedorStatusFacturado
			{
				get
				{
					System.Int32? data = entity.AlbProveedorStatusFacturado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorStatusFacturado = null;
					else
						entity.AlbProveedorStatusFacturado = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AlbProveedorFactProveedor
			{
				get
				{
					System.String data = entity.AlbProveedorFactProveedor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorFactProveedor = null;
					else
						entity.AlbProveedorFactProveedor = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorFechaFactura
			{
				get
				{
					System.DateTime? data = entity.AlbProveedorFechaFactura;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorFechaFactura = null;
					else
						entity.AlbProveedorFechaFactura = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String AlbProveedorUserFactura
			{
				get
				{
					System.String data = entity.AlbProveedorUserFactura;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorUserFactura = null;
					else
						entity.AlbProveedorUserFactura = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorFechaUserFactura
			{
				get
				{
					System.DateTime? data = entity.AlbProveedorFechaUserFactura;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorFechaUserFactura = null;
					else
						entity.AlbProveedorFechaUserFactura = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String AlbProveedorFVencimiento
			{
				get
				{
					System.DateTime? data = entity.AlbProveedorFVencimiento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorFVencimiento = null;
					else
						entity.AlbProveedorFVencimiento = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String AlbProveedorFpago
			{
				get
				{
					System.Int32? data = entity.AlbProveedorFpago;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorFpago = null;
					else
						entity.AlbProveedorFpago = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AlbProveedorPorcDcto
			{
				get
				{
					System.Decimal? data = entity.AlbProveedorPorcDcto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorPorcDcto = null;
					else
						entity.AlbProveedorPorcDcto = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbProveedorPortes
			{
				get
				{
					System.Decimal? data = entity.AlbProveedorPortes;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorPortes = null;
					else
						entity.AlbProveedorPortes = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbProveedorPagado
			{
				get
				{
					System.Boolean? data = entity.AlbProveedorPagado;
					// Convert.ToString of a bool gives "True" or "False".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False", ignoring case and
					// surrounding white space; "1", "0" or "yes" throw FormatException.
					if(value == null || value.Length == 0)
						entity.AlbProveedorPagado = null;
					else
						entity.AlbProveedorPagado = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbProveedorProvCondPago
			{
				get
				{
					System.Int32? data = entity.AlbProveedorProvCondPago;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvCondPago = null;
					else
						entity.AlbProveedorProvCondPago = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AlbProveedorProvBancoCodigo
			{
				get
				{
					System.String data = entity.AlbProveedorProvBancoCodigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvBancoCodigo = null;
					else
						entity.AlbProveedorProvBancoCodigo = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvBancoOficina
			{
				get
				{
					System.String data = entity.AlbProveedorProvBancoOficina;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvBancoOficina = null;
					else
						entity.AlbProveedorProvBancoOficina = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvBancoDC
			{
				get
				{
					System.String data = entity.AlbProveedorProvBancoDC;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvBancoDC = null;
					else
						entity.AlbProveedorProvBancoDC = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvBancoCuenta
			{
				get
				{
					System.String data = entity.AlbProveedorProvBancoCuenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvBancoCuenta = null;
					else
						entity.AlbProveedorProvBancoCuenta = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorNumObra
			{
				get
				{
					System.Int32? data = entity.AlbProveedorNumObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorNumObra = null;
					else
						entity.AlbProveedorNumObra = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AlbProveedorEjercicioObra
			{
				get
				{
					System.String data = entity.AlbProveedorEjercicioObra;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorEjercicioObra = null;
					else
						entity.AlbProveedorEjercicioObra = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorAlbGenerado
			{
				get
				{
					// A null flag renders as "", the same as an empty string column, so callers
					// can't tell a null flag from missing text here.
					System.Boolean? data = entity.AlbProveedorAlbGenerado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorAlbGenerado = null;
					else
						entity.AlbProveedorAlbGenerado = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbProveedorRevisado
			{
				get
				{
					System.Boolean? data = entity.AlbProveedorRevisado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorRevisado = null;
					else
						entity.AlbProveedorRevisado = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbProveedorAplicaRE
			{
				get
				{
					System.Boolean? data = entity.AlbProveedorAplicaRE;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorAplicaRE = null;
					else
						entity.AlbProveedorAplicaRE = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String CecontaContab
			{
				get
				{
					System.Boolean? data = entity.CecontaContab;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CecontaContab = null;
					else
						entity.CecontaContab = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String AlbProveedorCodDep
			{
				get
				{
					System.Int32? data = entity.AlbProveedorCodDep;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorCodDep = null;
					else
						entity.AlbProveedorCodDep = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AlbProveedorNombreDep
			{
				get
				{
					System.String data = entity.AlbProveedorNombreDep;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorNombreDep = null;
					else
						entity.AlbProveedorNombreDep = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorGastosGestion
			{
				get
				{
					System.Decimal? data = entity.AlbProveedorGastosGestion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorGastosGestion = null;
					else
						entity.AlbProveedorGastosGestion = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbProveedorImpGastos
			{
				get
				{
					System.Decimal? data = entity.AlbProveedorImpGastos;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorImpGastos = null;
					else
						entity.AlbProveedorImpGastos = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbProveedorNotaInterna
			{
				get
				{
					System.String data = entity.AlbProveedorNotaInterna;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorNotaInterna = null;
					else
						entity.AlbProveedorNotaInterna = System.Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorIdDepartamento
			{
				get
				{
					System.Int32? data = entity.AlbProveedorIdDepartamento;
					// Same int rules as the other int columns: "" clears, and other text must fit
					// in an Int32.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorIdDepartamento = null;
					else
						entity.AlbProveedorIdDepartamento = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AlbproveedorApartadoFk
			{
				get
				{
					System.Int32? data = entity.AlbproveedorApartadoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbproveedorApartadoFk = null;
					else
						entity.AlbproveedorApartadoFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AlbproveedorContrato
			{
				get
				{
					System.Int32? data = entity.AlbproveedorContrato;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbproveedorContrato = null;
					else
						entity.AlbproveedorContrato = System.Convert.ToInt32(value);
				}
			}
				
			public System.String AlbproveedorDeTraspaso
			{
				get
				{
					System.Boolean? data = entity.AlbproveedorDeTraspaso;
					// The last flag in this view, with the same "True"/"False" parsing as the
					// others.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbproveedorDeTraspaso = null;
					else
						entity.AlbproveedorDeTraspaso = System.Convert.ToBoolean(value);
				}
			}
			

			/// <summary>
			/// The entity this view reads and writes, set once in the constructor.
			/// </summary>
			private esLogErpAlbaranProveedor entity;
		}


		
		/// <summary>
		/// Applies each dictionary entry through SetProperty, in the dictionary's enumeration
		/// order. The foreach casts keys to string, so a non-string key throws
		/// InvalidCastException, and an exception partway through leaves the earlier entries
		/// already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets one property by name from an untyped value. Names in the metadata go through str
		/// when the value is null or a string, or through the typed property when the runtime type
		/// matches exactly. Names found only as row columns are written raw, and anything else
		/// throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Makes sure there is a row to write into before any setter or the raw Row[name]
			// assignment runs; as a side effect, calling this on an empty entity adds a new row.
			if (this.Row == null) this.AddNew();
			
			// The lookup uses the property name, matching the case labels below, which use
			// property names rather than column keys.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{				
				// Null always takes this branch, even for non-string columns, and the str setters
				// turn it into a cleared value. The type test compares the runtime type's name, so
				// only System.String qualifies.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						// Each case forwards the text to the matching esStrings setter, which
						// parses it into the column's type: e.g. "15" for AlbProveedorNum becomes
						// 15, and "" or null clears it.
						case "Id": this.str.Id = (string)value; break;							
						case "FechaRegistro": this.str.FechaRegistro = (string)value; break;							
						case "Operacion": this.str.Operacion = (string)value; break;							
						case "AlbProveedorId": this.str.AlbProveedorId = (string)value; break;							
						case "AlbProveedorNum": this.str.AlbProveedorNum = (string)value; break;							
						case "AlbProveedorSerie": this.str.AlbProveedorSerie = (string)value; break;							
						case "AlbProveedorFCreacion": this.str.AlbProveedorFCreacion = (string)value; break;							
						case "AlbProveedorFecha": this.str.AlbProveedorFecha = (string)value; break;							
						case "AlbProveedorCodProveedor": this.str.AlbProveedorCodProveedor = (string)value; break;							
						case "AlbProveedorFechaMod": this.str.AlbProveedorFechaMod = (string)value; break;							
						case "AlbProveedorActivo": this.str.AlbProveedorActivo = (string)value; break;							
						case "AlbProveedorBaseImp": this.str.AlbProveedorBaseImp = (string)value; break;							
						case "AlbProveedorIVA": this.str.AlbProveedorIVA = (string)value; break;							
						case "AlbProveedorImporte": this.str.AlbProveedorImporte = (string)value; break;							
						case "AlbProveedorNumAlbProveedor": this.str.AlbProveedorNumAlbProveedor = (string)value; break;							
						case "AlbProveedorEjercicio": this.str.AlbProveedorEjercicio = (string)value; break;							
						case "AlbProveedorPeriodo": this.str.AlbProveedorPeriodo = (string)value; break;							
						case "AlbProveedorUserAlta": this.str.AlbProveedorUserAlta = (string)value; break;							
						case "AlbProveedorUserMod": this.str.AlbProveedorUserMod = (string)value; break;							
						case "AlbProveedorProvdescuento": this.str.AlbProveedorProvdescuento = (string)value; break;							
						case "AlbProveedorProvnombre": this.str.AlbProveedorProvnombre = (string)value; break;							
						case "AlbProveedorProvrazonSocial": this.str.AlbProveedorProvrazonSocial = (string)value; break;							
						case "AlbProveedorProvtipoIdentificacion": this.str.AlbProveedorProvtipoIdentificacion = (string)value; break;							
						case "AlbProveedorProvidentificacionFiscal": this.str.AlbProveedorProvidentificacionFiscal = (string)value; break;							
						case "AlbProveedorProvtipoCalle": this.str.AlbProveedorProvtipoCalle = (string)value; break;							
						case "AlbProveedorProvcalle": this.str.AlbProveedorProvcalle = (string)value; break;							
						case "AlbProveedorProvlocalidad": this.str.AlbProveedorProvlocalidad = (string)value; break;							
						case "AlbProveedorProvprovincia": this.str.AlbProveedorProvprovincia = (string)value; break;							
						case "AlbProveedorProvpais": this.str.AlbProveedorProvpais = (string)value; break;							
						case "AlbProveedorProvoLocalidad": this.str.AlbProveedorProvoLocalidad = (string)value; break;							
						case "AlbProveedorProvcodPostal": this.str.AlbProveedorProvcodPostal = (string)value; break;							
						case "AlbProveedorProvemail": this.str.AlbProveedorProvemail = (string)value; break;							
						case "AlbProveedorProvtelefono1": this.str.AlbProveedorProvtelefono1 = (string)value; break;							
						case "AlbProveedorProvbanco": this.str.AlbProveedorProvbanco = (string)value; break;							
						case "AlbProveedorRE": this.str.AlbProveedorRE = (string)value; break;							
						case "AlbProveedorStatusFacturado": this.str.AlbProveedorStatusFacturado = (string)value; break;							
						case "AlbProveedorFactProveedor": this.str.AlbProveedorFactProveedor = (string)value; break;							
						case "AlbProveedorFechaFactura": this.str.AlbProveedorFechaFactura = (string)value; break;							
						case "AlbProveedorUserFactura": this.str.AlbProveedorUserFactura = (string)value; break;							
						case "AlbProveedorFechaUserFactura": this.str.AlbProveedorFechaUserFactura = (string)value; break;							
						case "AlbProveedorFVencimiento": this.str.AlbProveedorFVencimiento = (string)value; break;							
						case "AlbProveedorFpago": this.str.AlbProveedorFpago = (string)value; break;							
						case "AlbProveedorPorcDcto": this.str.AlbProveedorPorcDcto = (string)value; break;							
						case "AlbProveedorPortes": this.str.AlbProveedorPortes = (string)value; break;							
						// For Boolean columns such as this one the text must be "True" or "False",
						// or Convert.ToBoolean throws FormatException.
						case "AlbProveedorPagado": this.str.AlbProveedorPagado = (string)value; break;							
						case "AlbProveedorProvCondPago": this.str.AlbProveedorProvCondPago = (string)value; break;							
						case "AlbProveedorProvBancoCodigo": this.str.AlbProveedorProvBancoCodigo = (string)value; break;							
						case "AlbProveedorProvBancoOficina": this.str.AlbProveedorProvBancoOficina = (string)value; break;							
						case "AlbProveedorProvBancoDC": this.str.AlbProveedorProvBancoDC = (string)value; break;							
						case "AlbProveedorProvBancoCuenta": this.str.AlbProveedorProvBancoCuenta = (string)value; break;							
						case "AlbProveedorNumObra": this.str.AlbProveedorNumObra = (string)value; break;							
						case "AlbProveedorEjercicioObra": this.str.AlbProveedorEjercicioObra = (string)value; break;							
						case "AlbProveedorAlbGenerado": this.str.AlbProveedorAlbGenerado = (string)value; break;							
						case "AlbProveedorRevisado": this.str.AlbProveedorRevisado = (string)value; break;							
						case "AlbProveedorAplicaRE": this.str.AlbProveedorAplicaRE = (string)value; break;							
						case "CecontaContab": this.str.CecontaContab = (string)value; break;							
						case "AlbProveedorCodDep": this.str.AlbProveedorCodDep = (string)value; break;							
						case "AlbProveedorNombreDep": this.str.AlbProveedorNombreDep = (string)value; break;							
						case "AlbProveedorGastosGestion": this.str.AlbProveedorGastosGestion = (string)value; break;							
						case "AlbProveedorImpGastos": this.str.AlbProveedorImpGastos = (string)value; break;							
						case "AlbProveedorNotaInterna": this.str.AlbProveedorNotaInterna = (string)value; break;							
						case "AlbProveedorIdDepartamento": this.str.AlbProveedorIdDepartamento = (string)value; break;							
						case "AlbproveedorApartadoFk": this.str.AlbproveedorApartadoFk = (string)value; break;							
						case "AlbproveedorContrato": this.str.AlbproveedorContrato = (string)value; break;							
						// AlbProveedorRowVersion has no case in this switch, so null or text for
						// it changes nothing and raises no error.
						case "AlbproveedorDeTraspaso": this.str.AlbproveedorDeTraspaso = (string)value; break;	
					}
				}
				else
				{
					// Non-null, non-string values are assigned only when their runtime type is
					// exactly the column's type; a mismatch, e.g. a boxed long for an Int32
					// column, is silently skipped.
					switch (name)
					{
						case "Id":
						
							// A boxed Int32 matches "System.Int32"; a boxed Int16 or Int64 for Id
							// does not, and Id stays unchanged.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "FechaRegistro":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaRegistro = (System.DateTime?)value;
							break;
						
						case "AlbProveedorId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbProveedorId = (System.Int32?)value;
							break;
						
						case "AlbProveedorNum":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbProveedorNum = (System.Int32?)value;
							break;
						
						case "AlbProveedorFCreacion":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbProveedorFCreacion = (System.DateTime?)value;
							break;
						
						case "AlbProveedorFecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbProveedorFecha = (System.DateTime?)value;
							break;
						
						case "AlbProveedorFechaMod":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbProveedorFechaMod = (System.DateTime?)value;
							break;
						
						case "AlbProveedorActivo":
						
							// Requires a boxed Int16, so passing 1 as an int literal boxes as
							// Int32 and is ignored.
							if (value == null || value.GetType().ToString() == "System.Int16")
								this.AlbProveedorActivo = (System.Int16?)value;
							break;
						
						case "AlbProveedorBaseImp":
						
							// Requires a boxed decimal, so 10.5 as a double fails the check while
							// 10.5m is assigned.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbProveedorBaseImp = (System.Decimal?)value;
							break;
						
						case "AlbProveedorIVA":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbProveedorIVA = (System.Decimal?)value;
							break;
						
						case "AlbProveedorImporte":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbProveedorImporte = (System.Decimal?)value;
							break;
						
						// Byte-array values are matched by the type name "System.Byte[]", and this
						// is the only way SetProperty assigns AlbProveedorRowVersion.
						case "AlbProveedorRowVersion":
						
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.AlbProveedorRowVersion = (System.Byte[])value;
							break;
						
						case "AlbProveedorProvdescuento":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbProveedorProvdescuento = (System.Decimal?)value;
							break;
						
						case "AlbProveedorProvtipoIdentificacion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbProveedorProvtipoIdentificacion = (System.Int32?)value;
							break;
						
						case "AlbProveedorProvtipoCalle":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbProveedorProvtipoCalle = (System.Int32?)value;
							break;
						
						case "AlbProveedorRE":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbProveedorRE = (System.Decimal?)value;
							break;
						
						case "AlbProveedorStatusFacturado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbProveedorStatusFacturado = (System.Int32?)value;
							break;
						
						case "AlbProveedorFechaFactura":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbProveedorFechaFactura = (System.DateTime?)value;
							break;
						
						case "AlbProveedorFechaUserFactura":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbProveedorFechaUserFactura = (System.DateTime?)value;
							break;
						
						case "AlbProveedorFVencimiento":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbProveedorFVencimiento = (System.DateTime?)value;
							break;
						
						case "AlbProveedorFpago":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbProveedorFpago = (System.Int32?)value;
							break;
						
						case "AlbProveedorPorcDcto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbProveedorPorcDcto = (System.Decimal?)value;
							break;
						
						case "AlbProveedorPortes":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbProveedorPortes = (System.Decimal?)value;
							break;
						
						// Requires a boxed System.Boolean, so an int 1 or 0 does not qualify.
						case "AlbProveedorPagado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbProveedorPagado = (System.Boolean?)value;
							break;
						
						case "AlbProveedorProvCondPago":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbProveedorProvCondPago = (System.Int32?)value;
							break;
						
						case "AlbProveedorNumObra":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbProveedorNumObra = (System.Int32?)value;
							break;
						
						case "AlbProveedorAlbGenerado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbProveedorAlbGenerado = (System.Boolean?)value;
							break;
						
						case "AlbProveedorRevisado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbProveedorRevisado = (System.Boolean?)value;
							break;
						
						case "AlbProveedorAplicaRE":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbProveedorAplicaRE = (System.Boolean?)value;
							break;
						
						case "CecontaContab":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CecontaContab = (System.Boolean?)value;
							break;
						
						case "AlbProveedorCodDep":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbProveedorCodDep = (System.Int32?)value;
							break;
						
						case "AlbProveedorGastosGestion":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbProveedorGastosGestion = (System.Decimal?)value;
							break;
						
						case "AlbProveedorImpGastos":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbProveedorImpGastos = (System.Decimal?)value;
							break;
						
						case "AlbProveedorIdDepartamento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbProveedorIdDepartamento = (System.Int32?)value;
							break;
						
						case "AlbproveedorApartadoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbproveedorApartadoFk = (System.Int32?)value;
							break;
						
						case "AlbproveedorContrato":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbproveedorContrato = (System.Int32?)value;
							break;
						
						case "AlbproveedorDeTraspaso":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbproveedorDeTraspaso = (System.Boolean?)value;
							break;
						
						// String columns such as Operacion or AlbProveedorSerie have no case here,
						// so a non-string value for them lands in default and is ignored.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns present in the row's table but unknown to the metadata are written
				// directly with the value as given, skipping the conversion and exact type
				// matching above.
				this.Row[name] = value;
			}
			else
			{
				// Names unknown to both the metadata and the row's table raise a plain Exception
				// that includes the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
	}
}
