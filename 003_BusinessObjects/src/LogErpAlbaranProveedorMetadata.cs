/*
 * Describes the LOG_ERP_ALBARAN_PROVEEDOR table to the EntitySpaces runtime through a single
 * esMetadata subclass instance. The protected constructor builds the ordered column list, pairing
 * each database column name with a property name, CLR type, size and flags. The nested ColumnNames
 * and PropertyNames classes expose those same two name sets as constants. A static field
 * initializer calls RegisterDelegateesDefault during type initialization: it creates the
 * singleton, stores an "esDefault" delegate in mapDelegates and calls it once, caching the SQL
 * type names, table name and stored procedure names before GetProviderMetadata looks them up. Each
 * column name string must match exactly across the constructor, ColumnNames and the type map keys
 * in esDefault.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable for standard .NET serialization. The class derives from esMetadata and
	/// exposes its inherited column collection and data id through the IMetadata members further
	/// down.
	/// </summary>
	[Serializable]
	public class LogErpAlbaranProveedorMetadata : esMetadata, IMetadata
	{
 
		#region Meta Singleton

		/// <summary>
		/// Singleton instance, assigned only in RegisterDelegateesDefault under the type lock,
		/// which runs from the _esDefault initializer during type initialization.
		/// </summary>
		private static LogErpAlbaranProveedorMetadata meta;

		/// <summary>
		/// Returns the cached singleton and never creates one. Reading the static field forces type
		/// initialization first, which runs RegisterDelegateesDefault, so callers get the instance
		/// built there rather than null.
		/// </summary>
		public static LogErpAlbaranProveedorMetadata Meta()
		{
			return meta;
		}
		#endregion

		#region Constructor

		/// <summary>
		/// Protected, so new instances come only from this class (RegisterDelegateesDefault) or
		/// from subclasses. It fills _columns with 66 column descriptions at ordinals 0 through 65,
		/// in the order they are added. Each entry reuses the local c, which is replaced by a fresh
		/// esColumnMetadata before being configured and added.
		/// </summary>
		protected LogErpAlbaranProveedorMetadata()
		{
			// Creates the inherited _columns collection that the Columns property later returns;
			// each instance fills it once, here.
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			// Id is the only column marked as primary key and auto-increment. A precision of 10 is
			// recorded for every Int32 column in this list, and Id maps to "int" in esDefault.
			c = new esColumnMetadata("Id",0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
		    c.NumericPrecision = 10;
			_columns.Add(c);

			// From here on, every column except AlbProveedor_Id sets IsNullable = true, and every
			// DateTime column records a precision of 0.
			c = new esColumnMetadata("Fecha_Registro",1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaRegistro";
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			// Each string column sets CharacterMaxLength, mostly 50, with larger limits on a few
			// (150, 250, 500 and the NotaInterna column), and each maps to "nvarchar" in
			// esDefault.
			c = new esColumnMetadata("Operacion",2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Operacion";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			// Like Id, AlbProveedor_Id leaves IsNullable unset, so these two are the only columns
			// not flagged nullable. Its PropertyName drops the underscore, a pattern every entry
			// follows: "AlbProveedor_Id" becomes "AlbProveedorId".
			c = new esColumnMetadata("AlbProveedor_Id",3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbProveedorId";
		    c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_Num",4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbProveedorNum";
		    c.NumericPrecision = 10;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_Serie",5, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorSerie";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_FCreacion",6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbProveedorFCreacion";
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_Fecha",7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbProveedorFecha";
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_CodProveedor",8, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorCodProveedor";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_FechaMod",9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbProveedorFechaMod";
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			// The only Int16 column; precision 5 and the "smallint" type map in esDefault go with
			// that type.
			c = new esColumnMetadata("AlbProveedor_Activo",10, typeof(System.Int16), esSystemType.Int16);
			c.PropertyName = "AlbProveedorActivo";
		    c.NumericPrecision = 5;
		    c.IsNullable = true;
			_columns.Add(c);

			// BaseImp, IVA, Importe and RE further down record precision 18 and scale 2. That
			// allows 16 digits before the point and 2 after, so 1234.56 fits exactly.
			c = new esColumnMetadata("AlbProveedor_BaseImp",11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbProveedorBaseImp";
		    c.NumericPrecision = 18;
		    c.NumericScale = 2;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_IVA",12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbProveedorIVA";
		    c.NumericPrecision = 18;
		    c.NumericScale = 2;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_Importe",13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbProveedorImporte";
		    c.NumericPrecision = 18;
		    c.NumericScale = 2;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_NumAlbProveedor",14, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorNumAlbProveedor";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_Ejercicio",15, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorEjercicio";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			// The only column flagged both IsComputed and IsConcurrency. It is a byte array whose
			// length of 8 is recorded in CharacterMaxLength, and it maps to "timestamp" in
			// esDefault, so its value comes from the database rather than from property
			// assignment.
			c = new esColumnMetadata("AlbProveedor_RowVersion",16, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "AlbProveedorRowVersion";
			c.CharacterMaxLength = 8;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			c.IsComputed = true;
		    c.IsConcurrency = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_periodo",17, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorPeriodo";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_userAlta",18, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorUserAlta";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_userMod",19, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorUserMod";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			// Scale 6 instead of 2 is used for provdescuento, porcDcto, portes, GastosGestion and
			// ImpGastos. With precision 18 that leaves 12 digits before the point, so 12.345678
			// keeps all six decimals.
			c = new esColumnMetadata("AlbProveedor_provdescuento",20, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbProveedorProvdescuento";
		    c.NumericPrecision = 18;
		    c.NumericScale = 6;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provnombre",21, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvnombre";
			c.CharacterMaxLength = 250;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			// The largest fixed string limit in the list, 500 characters; provnombre, provcalle
			// and provoLocalidad use 250, and NombreDep uses 150.
			c = new esColumnMetadata("AlbProveedor_provrazonSocial",22, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvrazonSocial";
			c.CharacterMaxLength = 500;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			// Like the other Int32 columns after Id, it records precision 10, maps to "int" in
			// esDefault and carries no key or identity flags.
			c = new esColumnMetadata("AlbProveedor_provtipoIdentificacion",23, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbProveedorProvtipoIdentificacion";
		    c.NumericPrecision = 10;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_providentificacionFiscal",24, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvidentificacionFiscal";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provtipoCalle",25, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbProveedorProvtipoCalle";
		    c.NumericPrecision = 10;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provcalle",26, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvcalle";
			c.CharacterMaxLength = 250;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provlocalidad",27, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvlocalidad";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provprovincia",28, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvprovincia";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provpais",29, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvpais";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provoLocalidad",30, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvoLocalidad";
			c.CharacterMaxLength = 250;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provcodPostal",31, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvcodPostal";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provemail",32, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvemail";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provtelefono1",33, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvtelefono1";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provbanco",34, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvbanco";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_RE",35, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbProveedorRE";
		    c.NumericPrecision = 18;
		    c.NumericScale = 2;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_statusFacturado",36, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbProveedorStatusFacturado";
		    c.NumericPrecision = 10;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_FactProveedor",37, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorFactProveedor";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_FechaFactura",38, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbProveedorFechaFactura";
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_UserFactura",39, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorUserFactura";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_FechaUserFactura",40, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbProveedorFechaUserFactura";
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_FVencimiento",41, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "AlbProveedorFVencimiento";
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_Fpago",42, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbProveedorFpago";
		    c.NumericPrecision = 10;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_porcDcto",43, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbProveedorPorcDcto";
		    c.NumericPrecision = 18;
		    c.NumericScale = 6;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_portes",44, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbProveedorPortes";
		    c.NumericPrecision = 18;
		    c.NumericScale = 6;
		    c.IsNullable = true;
			_columns.Add(c);

			// Boolean columns record precision 0 and map to "bit" in esDefault.
			c = new esColumnMetadata("AlbProveedor_pagado",45, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbProveedorPagado";
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provCondPago",46, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbProveedorProvCondPago";
		    c.NumericPrecision = 10;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provBancoCodigo",47, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvBancoCodigo";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provBancoOficina",48, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvBancoOficina";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provBancoDC",49, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvBancoDC";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_provBancoCuenta",50, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorProvBancoCuenta";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_numObra",51, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbProveedorNumObra";
		    c.NumericPrecision = 10;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_ejercicioObra",52, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorEjercicioObra";
			c.CharacterMaxLength = 50;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			// albGenerado and revisado are the only columns with HasDefault. Default holds the
			// database default expression "((0))" as raw text, which is zero, i.e. false, for
			// these bit columns.
			c = new esColumnMetadata("AlbProveedor_albGenerado",53, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbProveedorAlbGenerado";
		    c.NumericPrecision = 0;
				c.HasDefault = true;
				c.Default = @"((0))";
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_revisado",54, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbProveedorRevisado";
		    c.NumericPrecision = 0;
				c.HasDefault = true;
				c.Default = @"((0))";
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_aplicaRE",55, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbProveedorAplicaRE";
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			// Ceconta_Contab, and the last five columns starting with a lower-case
			// "albProveedor"/"albproveedor", break the "AlbProveedor_" prefix pattern. Their exact
			// spelling and case are repeated in ColumnNames and in the type map keys.
			c = new esColumnMetadata("Ceconta_Contab",56, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "CecontaContab";
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_CodDep",57, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbProveedorCodDep";
		    c.NumericPrecision = 10;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_NombreDep",58, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorNombreDep";
			c.CharacterMaxLength = 150;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_GastosGestion",59, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbProveedorGastosGestion";
		    c.NumericPrecision = 18;
		    c.NumericScale = 6;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("AlbProveedor_ImpGastos",60, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "AlbProveedorImpGastos";
		    c.NumericPrecision = 18;
		    c.NumericScale = 6;
		    c.IsNullable = true;
			_columns.Add(c);

			// This text column records a CharacterMaxLength far above the 50–500 of the other
			// strings, yet still maps to plain "nvarchar" in esDefault.
			c = new esColumnMetadata("albProveedor_NotaInterna",61, typeof(System.String), esSystemType.String);
			c.PropertyName = "AlbProveedorNotaInterna";
			c.CharacterMaxLength = 1073741823;
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albProveedor_id_departamento",62, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbProveedorIdDepartamento";
		    c.NumericPrecision = 10;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albproveedor_apartado_fk",63, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbproveedorApartadoFk";
		    c.NumericPrecision = 10;
		    c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("albproveedor_contrato",64, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "AlbproveedorContrato";
		    c.NumericPrecision = 10;
		    c.IsNullable = true;
			_columns.Add(c);

			// Last column, ordinal 65. A new column would take ordinal 66 and also need entries in
			// ColumnNames, PropertyNames and the esDefault type map, keeping all four lists in
			// step.
			c = new esColumnMetadata("albproveedor_de_traspaso",65, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AlbproveedorDeTraspaso";
		    c.NumericPrecision = 0;
		    c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion
	
		/// <summary>
		/// Returns the data id held by the esMetadata base; this class never assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false; the class registers a single provider map, "esDefault".
		/// </summary>
		public  bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the collection built in the constructor as the same object, so changes made
		/// through it are seen by every user of the singleton.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{  return base._columns; }
		}

 		#region ColumnNames
		/// <summary>
		/// Database column names as constants, one for each entry added in the constructor and in
		/// the same order. Values keep the database spelling, for example FechaRegistro is
		/// "Fecha_Registro".
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string FechaRegistro = "Fecha_Registro";
			public const string Operacion = "Operacion";
			public const string AlbProveedorId = "AlbProveedor_Id";
			public const string AlbProveedorNum = "AlbProveedor_Num";
			public const string AlbProveedorSerie = "AlbProveedor_Serie";
			public const string AlbProveedorFCreacion = "AlbProveedor_FCreacion";
			public const string AlbProveedorFecha = "AlbProveedor_Fecha";
			public const string AlbProveedorCodProveedor = "AlbProveedor_CodProveedor";
			public const string AlbProveedorFechaMod = "AlbProveedor_FechaMod";
			public const string AlbProveedorActivo = "AlbProveedor_Activo";
			public const string AlbProveedorBaseImp = "AlbProveedor_BaseImp";
			public const string AlbProveedorIVA = "AlbProveedor_IVA";
			public const string AlbProveedorImporte = "AlbProveedor_Importe";
			public const string AlbProveedorNumAlbProveedor = "AlbProveedor_NumAlbProveedor";
			public const string AlbProveedorEjercicio = "AlbProveedor_Ejercicio";
			public const string AlbProveedorRowVersion = "AlbProveedor_RowVersion";
			public const string AlbProveedorPeriodo = "AlbProveedor_periodo";
			public const string AlbProveedorUserAlta = "AlbProveedor_userAlta";
			public const string AlbProveedorUserMod = "AlbProveedor_userMod";
			public const string AlbProveedorProvdescuento = "AlbProveedor_provdescuento";
			public const string AlbProveedorProvnombre = "AlbProveedor_provnombre";
			public const string AlbProveedorProvrazonSocial = "AlbProveedor_provrazonSocial";
			public const string AlbProveedorProvtipoIdentificacion = "AlbProveedor_provtipoIdentificacion";
			public const string AlbProveedorProvidentificacionFiscal = "AlbProveedor_providentificacionFiscal";
			public const string AlbProveedorProvtipoCalle = "AlbProveedor_provtipoCalle";
			public const string AlbProveedorProvcalle = "AlbProveedor_provcalle";
			public const string AlbProveedorProvlocalidad = "AlbProveedor_provlocalidad";
			public const string AlbProveedorProvprovincia = "AlbProveedor_provprovincia";
			public const string AlbProveedorProvpais = "AlbProveedor_provpais";
			public const string AlbProveedorProvoLocalidad = "AlbProveedor_provoLocalidad";
			public const string AlbProveedorProvcodPostal = "AlbProveedor_provcodPostal";
			public const string AlbProveedorProvemail = "AlbProveedor_provemail";
			public const string AlbProveedorProvtelefono1 = "AlbProveedor_provtelefono1";
			public const string AlbProveedorProvbanco = "AlbProveedor_provbanco";
			public const string AlbProveedorRE = "AlbProveedor_RE";
			public const string AlbProveedorStatusFacturado = "AlbProveedor_statusFacturado";
			public const string AlbProveedorFactProveedor = "AlbProveedor_FactProveedor";
			public const string AlbProveedorFechaFactura = "AlbProveedor_FechaFactura";
			public const string AlbProveedorUserFactura = "AlbProveedor_UserFactura";
			public const string AlbProveedorFechaUserFactura = "AlbProveedor_FechaUserFactura";
			public const string AlbProveedorFVencimiento = "AlbProveedor_FVencimiento";
			public const string AlbProveedorFpago = "AlbProveedor_Fpago";
			public const string AlbProveedorPorcDcto = "AlbProveedor_porcDcto";
			public const string AlbProveedorPortes = "AlbProveedor_portes";
			public const string AlbProveedorPagado = "AlbProveedor_pagado";
			public const string AlbProveedorProvCondPago = "AlbProveedor_provCondPago";
			public const string AlbProveedorProvBancoCodigo = "AlbProveedor_provBancoCodigo";
			public const string AlbProveedorProvBancoOficina = "AlbProveedor_provBancoOficina";
			public const string AlbProveedorProvBancoDC = "AlbProveedor_provBancoDC";
			public const string AlbProveedorProvBancoCuenta = "AlbProveedor_provBancoCuenta";
			public const string AlbProveedorNumObra = "AlbProveedor_numObra";
			public const string AlbProveedorEjercicioObra = "AlbProveedor_ejercicioObra";
			public const string AlbProveedorAlbGenerado = "AlbProveedor_albGenerado";
			public const string AlbProveedorRevisado = "AlbProveedor_revisado";
			public const string AlbProveedorAplicaRE = "AlbProveedor_aplicaRE";
			public const string CecontaContab = "Ceconta_Contab";
			public const string AlbProveedorCodDep = "AlbProveedor_CodDep";
			public const string AlbProveedorNombreDep = "AlbProveedor_NombreDep";
			public const string AlbProveedorGastosGestion = "AlbProveedor_GastosGestion";
			public const string AlbProveedorImpGastos = "AlbProveedor_ImpGastos";
			/// <summary>
			/// From here to the end of the class, the values start with a lower-case "a" even
			/// though the constant names start upper-case.
			/// </summary>
			public const string AlbProveedorNotaInterna = "albProveedor_NotaInterna";
			public const string AlbProveedorIdDepartamento = "albProveedor_id_departamento";
			public const string AlbproveedorApartadoFk = "albproveedor_apartado_fk";
			public const string AlbproveedorContrato = "albproveedor_contrato";
			public const string AlbproveedorDeTraspaso = "albproveedor_de_traspaso";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names as constants, matching the PropertyName set on each column in the
		/// constructor. Each value equals its constant's name, for example
		/// PropertyNames.AlbProveedorId is "AlbProveedorId".
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string FechaRegistro = "FechaRegistro";
			public const string Operacion = "Operacion";
			public const string AlbProveedorId = "AlbProveedorId";
			public const string AlbProveedorNum = "AlbProveedorNum";
			public const string AlbProveedorSerie = "AlbProveedorSerie";
			public const string AlbProveedorFCreacion = "AlbProveedorFCreacion";
			public const string AlbProveedorFecha = "AlbProveedorFecha";
			public const string AlbProveedorCodProveedor = "AlbProveedorCodProveedor";
			public const string AlbProveedorFechaMod = "AlbProveedorFechaMod";
			public const string AlbProveedorActivo = "AlbProveedorActivo";
			public const string AlbProveedorBaseImp = "AlbProveedorBaseImp";
			public const string AlbProveedorIVA = "AlbProveedorIVA";
			public const string AlbProveedorImporte = "AlbProveedorImporte";
			public const string AlbProveedorNumAlbProveedor = "AlbProveedorNumAlbProveedor";
			public const string AlbProveedorEjercicio = "AlbProveedorEjercicio";
			public const string AlbProveedorRowVersion = "AlbProveedorRowVersion";
			public const string AlbProveedorPeriodo = "AlbProveedorPeriodo";
			public const string AlbProveedorUserAlta = "AlbProveedorUserAlta";
			public const string AlbProveedorUserMod = "AlbProveedorUserMod";
			public const string AlbProveedorProvdescuento = "AlbProveedorProvdescuento";
			public const string AlbProveedorProvnombre = "AlbProveedorProvnombre";
			public const string AlbProveedorProvrazonSocial = "AlbProveedorProvrazonSocial";
			public const string AlbProveedorProvtipoIdentificacion = "AlbProveedorProvtipoIdentificacion";
			public const string AlbProveedorProvidentificacionFiscal = "AlbProveedorProvidentificacionFiscal";
			public const string AlbProveedorProvtipoCalle = "AlbProveedorProvtipoCalle";
			public const string AlbProveedorProvcalle = "AlbProveedorProvcalle";
			public const string AlbProveedorProvlocalidad = "AlbProveedorProvlocalidad";
			public const string AlbProveedorProvprovincia = "AlbProveedorProvprovincia";
			public const string AlbProveedorProvpais = "AlbProveedorProvpais";
			public const string AlbProveedorProvoLocalidad = "AlbProveedorProvoLocalidad";
			public const string AlbProveedorProvcodPostal = "AlbProveedorProvcodPostal";
			public const string AlbProveedorProvemail = "AlbProveedorProvemail";
			public const string AlbProveedorProvtelefono1 = "AlbProveedorProvtelefono1";
			public const string AlbProveedorProvbanco = "AlbProveedorProvbanco";
			public const string AlbProveedorRE = "AlbProveedorRE";
			public const string AlbProveedorStatusFacturado = "AlbProveedorStatusFacturado";
			public const string AlbProveedorFactProveedor = "AlbProveedorFactProveedor";
			public const string AlbProveedorFechaFactura = "AlbProveedorFechaFactura";
			public const string AlbProveedorUserFactura = "AlbProveedorUserFactura";
			public const string AlbProveedorFechaUserFactura = "AlbProveedorFechaUserFactura";
			public const string AlbProveedorFVencimiento = "AlbProveedorFVencimiento";
			public const string AlbProveedorFpago = "AlbProveedorFpago";
			public const string AlbProveedorPorcDcto = "AlbProveedorPorcDcto";
			public const string AlbProveedorPortes = "AlbProveedorPortes";
			public const string AlbProveedorPagado = "AlbProveedorPagado";
			public const string AlbProveedorProvCondPago = "AlbProveedorProvCondPago";
			public const string AlbProveedorProvBancoCodigo = "AlbProveedorProvBancoCodigo";
			public const string AlbProveedorProvBancoOficina = "AlbProveedorProvBancoOficina";
			public const string AlbProveedorProvBancoDC = "AlbProveedorProvBancoDC";
			public const string AlbProveedorProvBancoCuenta = "AlbProveedorProvBancoCuenta";
			public const string AlbProveedorNumObra = "AlbProveedorNumObra";
			public const string AlbProveedorEjercicioObra = "AlbProveedorEjercicioObra";
			public const string AlbProveedorAlbGenerado = "AlbProveedorAlbGenerado";
			public const string AlbProveedorRevisado = "AlbProveedorRevisado";
			public const string AlbProveedorAplicaRE = "AlbProveedorAplicaRE";
			public const string CecontaContab = "CecontaContab";
			public const string AlbProveedorCodDep = "AlbProveedorCodDep";
			public const string AlbProveedorNombreDep = "AlbProveedorNombreDep";
			public const string AlbProveedorGastosGestion = "AlbProveedorGastosGestion";
			public const string AlbProveedorImpGastos = "AlbProveedorImpGastos";
			/// <summary>
			/// The property name starts upper-case, "AlbProveedorNotaInterna", although the column
			/// name starts with a lower-case "a".
			/// </summary>
			public const string AlbProveedorNotaInterna = "AlbProveedorNotaInterna";
			public const string AlbProveedorIdDepartamento = "AlbProveedorIdDepartamento";
			public const string AlbproveedorApartadoFk = "AlbproveedorApartadoFk";
			public const string AlbproveedorContrato = "AlbproveedorContrato";
			public const string AlbproveedorDeTraspaso = "AlbproveedorDeTraspaso";
		}
		#endregion		

		/// <summary>
		/// Looks up the delegate registered for mapName and runs it, returning the
		/// provider-specific metadata it builds or caches; for "esDefault" that is the object
		/// filled by esDefault.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
            // The Dictionary indexer throws KeyNotFoundException for a name that was never
            // registered, so the null branch below is reached only when a null delegate is stored
            // under the name.
            MapToMeta mapMethod = mapDelegates[mapName];

            if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Called from the _esDefault field initializer; its 0 result is stored in _esDefault and
		/// read nowhere else in this class. It creates the shared state and builds the default map
		/// immediately.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(LogErpAlbaranProveedorMetadata))
			{
				// The dictionary is created only if absent, and it must exist before the Add
				// below.
				if(LogErpAlbaranProveedorMetadata.mapDelegates == null)
				{
					LogErpAlbaranProveedorMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
				}

				// Builds the singleton with the protected constructor, which fills the column list
				// before the delegate is bound to it.
				if (LogErpAlbaranProveedorMetadata.meta == null)
				{
					LogErpAlbaranProveedorMetadata.meta = new LogErpAlbaranProveedorMetadata();
				}

                // Binds the delegate to the singleton's instance method. Every later
                // GetProviderMetadata call, on any instance, therefore fills and reads the
                // singleton's _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException on a duplicate key, so a second call of
                // this method would fail here; type initialization calls it just once.
                mapDelegates.Add("esDefault", mapMethod);
                // Invoking the delegate now builds and caches the "esDefault" map during type
                // initialization, so later lookups return the cached object.
                mapMethod("esDefault");
			}
			return 0;
		}		

		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps. It
		/// tests mapName, yet stores and returns under the fixed key "esDefault". The two keys
		/// coincide because "esDefault" is the only name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{			
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// Inside this block, this local meta hides the static singleton field of the same
				// name.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				// Each AddTypeMap pairs a database column name with its SQL type name and CLR type
				// name. The keys are the same strings as in ColumnNames, and the CLR types agree
				// with those set in the constructor.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fecha_Registro", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Operacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbProveedor_Num", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbProveedor_Serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_FCreacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("AlbProveedor_Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("AlbProveedor_CodProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_FechaMod", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("AlbProveedor_Activo", new esTypeMap("smallint", "System.Int16"));
				meta.AddTypeMap("AlbProveedor_BaseImp", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbProveedor_IVA", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbProveedor_Importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbProveedor_NumAlbProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_Ejercicio", new esTypeMap("nvarchar", "System.String"));
				// "timestamp" with System.Byte[] matches the 8-byte computed concurrency column
				// declared in the constructor.
				meta.AddTypeMap("AlbProveedor_RowVersion", new esTypeMap("timestamp", "System.Byte[]"));
				meta.AddTypeMap("AlbProveedor_periodo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_userAlta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_userMod", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provdescuento", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbProveedor_provnombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provrazonSocial", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provtipoIdentificacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbProveedor_providentificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provtipoCalle", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbProveedor_provcalle", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provlocalidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provprovincia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provpais", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provoLocalidad", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provcodPostal", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provemail", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provtelefono1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provbanco", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_RE", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbProveedor_statusFacturado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbProveedor_FactProveedor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_FechaFactura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("AlbProveedor_UserFactura", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_FechaUserFactura", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("AlbProveedor_FVencimiento", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("AlbProveedor_Fpago", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbProveedor_porcDcto", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbProveedor_portes", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbProveedor_pagado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbProveedor_provCondPago", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbProveedor_provBancoCodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provBancoOficina", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provBancoDC", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_provBancoCuenta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_numObra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbProveedor_ejercicioObra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_albGenerado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbProveedor_revisado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbProveedor_aplicaRE", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Ceconta_Contab", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("AlbProveedor_CodDep", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbProveedor_NombreDep", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbProveedor_GastosGestion", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbProveedor_ImpGastos", new esTypeMap("decimal", "System.Decimal"));
				// Maps to "nvarchar" like every other string column. The type map carries no
				// lengths; those come only from CharacterMaxLength in the constructor.
				meta.AddTypeMap("albProveedor_NotaInterna", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("albProveedor_id_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albproveedor_apartado_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albproveedor_contrato", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("albproveedor_de_traspaso", new esTypeMap("bit", "System.Boolean"));			


				// Source and Destination are both set to the same table name, so one table serves
				// as both targets.
				meta.Source = "LOG_ERP_ALBARAN_PROVEEDOR";
				meta.Destination = "LOG_ERP_ALBARAN_PROVEEDOR";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key, each formed as "proc_" plus the table name plus an
				// operation suffix.
				meta.spInsert = "proc_LOG_ERP_ALBARAN_PROVEEDORInsert";				
				meta.spUpdate = "proc_LOG_ERP_ALBARAN_PROVEEDORUpdate";		
				meta.spDelete = "proc_LOG_ERP_ALBARAN_PROVEEDORDelete";
				meta.spLoadAll = "proc_LOG_ERP_ALBARAN_PROVEEDORLoadAll";
				meta.spLoadByPrimaryKey = "proc_LOG_ERP_ALBARAN_PROVEEDORLoadByPrimaryKey";
				
				// Stored in this instance's inherited _providerMetadataMaps; since the registered
				// delegate targets the singleton, this is the singleton's cache.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Returns the cached object, so every caller receives the same
			// esProviderSpecificMetadata instance.
			return this._providerMetadataMaps["esDefault"];
		}

        /// <summary>
        /// Static field initializers run in text order during type initialization, and this one
        /// triggers registration. mapDelegates, declared below without an initializer, keeps the
        /// dictionary created here; giving it an initializer would replace that dictionary
        /// afterwards.
        /// </summary>
        static private int _esDefault = LogErpAlbaranProveedorMetadata.RegisterDelegateesDefault();
		#endregion

		/// <summary>
		/// Shared by all instances; maps a provider map name to the delegate that builds its
		/// metadata, and holds only "esDefault" in this class. It is created in
		/// RegisterDelegateesDefault, not by an initializer.
		/// </summary>
		protected static System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	}
}
