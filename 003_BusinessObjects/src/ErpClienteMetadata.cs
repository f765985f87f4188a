/*
 * Describes the ERP_CLIENTE table to the EntitySpaces runtime. One process-wide instance holds 112
 * column descriptions, and each one ties a database column name, an ordinal, a .NET type and size
 * limits to a property name. A provider map gives each column's SQL type, plus the table and
 * stored-procedure names used to load and save rows. A static field initializer builds that
 * instance, registers the esDefault builder delegate in a shared dictionary and runs it once, so
 * the map is cached before any caller asks for it. Callers then reach the instance through Meta()
 * and fetch the map by name through GetProviderMetadata. The nested ColumnNames and PropertyNames
 * constants let the constructor and other code name columns without repeating string literals.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marked Serializable, which lets the runtime serializer accept instances, including as a
	/// field of another serialized object. The class implements IMetadata on top of esMetadata. The
	/// base supplies the _columns, _dataID and _providerMetadataMaps fields that this class fills
	/// or exposes.
	/// </summary>
	[Serializable]
	public class ErpClienteMetadata : esMetadata, IMetadata
	{
		#region Static Methods
		/// <summary>
		/// The single shared instance. It is assigned only inside RegisterDelegateesDefault, under
		/// the type lock. Because the constructor is protected, code outside this class and its
		/// subclasses cannot create one and reaches it through Meta().
		/// </summary>
		private static ErpClienteMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds that map. The only entry, added by
		/// RegisterDelegateesDefault, is keyed "esDefault" and bound to the esDefault method of the
		/// meta instance; GetProviderMetadata looks names up here. Being protected and static, it
		/// is one dictionary for the whole type, shared with any derived class.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Returns the shared instance without a null check. Reading the static field meta makes
		/// the runtime finish type initialization first, and that runs RegisterDelegateesDefault
		/// through the _esDefault initializer. So the value returned already has its 112 columns
		/// and a cached esDefault provider map.
		/// </summary>
		public static ErpClienteMetadata Meta()
		{
			return meta;
		}
	
		/// <summary>
		/// Creates the singleton and its default provider map. It is called from the _esDefault
		/// field initializer, and its result 0 is simply what that field stores; nothing in this
		/// class reads it. It locks on the Type object of this class, so two threads cannot both
		/// create the dictionary or the instance. Any other code that locks the same Type object
		/// waits on the same lock. The null checks reuse a dictionary or instance that is already
		/// present instead of replacing it.
		/// </summary>
		static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpClienteMetadata))
			{
                // Creates the delegate dictionary only when none exists. An existing one is kept
                // and extended, so earlier entries survive.
                if(ErpClienteMetadata.mapDelegates == null)
                {
                    ErpClienteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
				// Constructs the instance only once. The protected constructor fills the column
				// collection, so meta has every column before the delegate below is bound to it.
				if(meta == null)
				{
					meta = new ErpClienteMetadata();
				}
				
				// Binds the delegate to the esDefault method of this specific instance. The map it
				// builds is therefore stored in meta's _providerMetadataMaps and in no other
				// ErpClienteMetadata object.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException when "esDefault" is already a key, so
				// this registration depends on running a single time. The one call site is the
				// static field initializer, which the runtime runs once per type load.
				mapDelegates.Add("esDefault", mapMethod);
				// Invokes the delegate at once, so the esDefault provider map is built and cached
				// during type initialization. Later GetProviderMetadata("esDefault") calls take
				// the cached branch of esDefault and get this same map object back.
				mapMethod("esDefault");
			}
			return 0;
		}		
		#endregion
		
		/// <summary>
		/// Fills the column collection in ordinal order from 0 to 111. Each block builds an
		/// esColumnMetadata from the database column name, its ordinal, the CLR type and the
		/// matching esSystemType. It then sets the property name and limits and adds the column to
		/// _columns. Each ordinal is one more than the block before, so the ordinals follow the
		/// order in which columns sit in the collection. A new column needs a block with the next
		/// ordinal, plus entries in ColumnNames, PropertyNames and the esDefault type map.
		/// </summary>
		protected ErpClienteMetadata()
		{
			// Starts the base collection afresh. The Columns property returns whatever this field
			// holds, so its contents are exactly the blocks added below.
			_columns = new esColumnMetadataCollection();
			// One variable serves every column. Each Add stores the current object before the
			// variable points to a new one, so no two columns share a settings object.
			esColumnMetadata c;

			// The key column. It is the only one marked as primary key and auto-increment, and the
			// only one that never sets IsNullable to true. NumericPrecision 10 matches the ten
			// digits of Int32.MaxValue, 2147483647, and every Int32 column below uses the same
			// value.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// String columns set CharacterMaxLength, here 50, and NumericPrecision 0. Every column
			// after the key sets IsNullable to true, whatever its type.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteCodigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// ClienteUserAlta and ClienteUserMod are both strings of up to 50, and each is paired
			// with a DateTime column next to it, ClienteFechaAlta and ClienteFechaMod.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteUserAlta, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteUserAlta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// DateTime columns set no CharacterMaxLength and keep NumericPrecision at 0, as
			// Boolean columns also do. The same shape repeats for ClienteFechaMod,
			// ClienteSaldoinicialfecha, FechaArmaLarga, FechaArmaRayada and FechaArmaOtra.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteFechaAlta, 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteFechaAlta;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteUserMod, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteUserMod;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteFechaMod, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteFechaMod;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// ClienteGrupoFk is a string of up to 50, not an Int32 like most columns whose names
			// end in Fk. Code that reads it must expect a string value.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteGrupoFk, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteGrupoFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Lengths differ per column: 250 here, 500 for ClienteRazonSocial and
			// ClientePersoContacto, 20 for each Permiso column and 2 for ClienteTipoComision. The
			// esDefault type map records only the SQL type name, so changing a length here does
			// not change that map; the two are edited separately.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteNombre, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteRazonSocial, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteRazonSocial;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Int32 columns whose names end in Fk are plain nullable integers in this metadata.
			// Nothing in this class records which table or key such a column refers to.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteTipoIdentificacionFk, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteTipoIdentificacionFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteIdentificacionFiscal, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteIdentificacionFiscal;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// ClienteTipoCalleEnv is Int32, while the neighbouring address fields ClienteCalleEnv
			// and ClienteLocalidadEnv are strings.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteTipoCalleEnv, 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteTipoCalleEnv;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteCalleEnv, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteCalleEnv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteLocalidadEnv, 13, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteLocalidadEnv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// 1073741823 is 2^30 - 1. The largest length in this class is 2147483647 (2^31 - 1) on
			// ClienteRespresentante; 1073741823 is the next largest. This column pairs it with
			// nvarchar in the esDefault type map, while ClienteObservacion pairs the same length
			// with ntext, so the length alone does not show which SQL type a column has.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteProvEnvio, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteProvEnvio;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// ClientePaisEnvio and ClientePaisFact are Int32. The province columns next to them,
			// ClienteProvEnvio and ClienteProvinciaFact, are strings with different lengths.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClientePaisEnvio, 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClientePaisEnvio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteCalleFact, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteCalleFact;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteLocalidadFact, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteLocalidadFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteProvinciaFact, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteProvinciaFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClientePaisFact, 19, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClientePaisFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteCodPostalEnvio, 20, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteCodPostalEnvio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteCodPostalFact, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteCodPostalFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteEmpresa, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteEmpresa;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteDepartamento, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteDepartamento;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteCargo, 24, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteCargo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The property name ClienteClienteSitioWeb repeats the prefix, just as its database
			// name cliente_clienteSitioWeb does; both spellings are used as they are by the type
			// map and the constants.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteClienteSitioWeb, 25, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteClienteSitioWeb;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteEmail, 26, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteEmail;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteTelefono1, 27, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteTelefono1;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteTelefono2, 28, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteTelefono2;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteFax, 29, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteFax;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteMovil, 30, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteMovil;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteTipoCalleFact, 31, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteTipoCalleFact;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteOLocalidadEnv, 32, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteOLocalidadEnv;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteOLocalidadFact, 33, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteOLocalidadFact;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteGrupoIva, 34, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteGrupoIva;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteCondicionPagoFk, 35, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteCondicionPagoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Boolean columns map to the SQL bit type in esDefault and are nullable, so a row may
			// hold true, false or no value.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteBloqueoAlbaran, 36, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteBloqueoAlbaran;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteBloqueoPedido, 37, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteBloqueoPedido;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteCodigoContable, 38, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteCodigoContable;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteObservacion, 39, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteObservacion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// ClienteDiapago is a nullable Int32 with precision 10 like the other integer columns.
			// Nothing here limits it to a narrower range.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteDiapago, 40, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteDiapago;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAplicaRe, 41, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAplicaRe;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Decimal columns use precision 18 and scale 6: 18 digits in all, 6 after the point,
			// leaving 12 before it. So 999999999999.999999 is the largest positive value of that
			// shape, and 1234567890123 would need 13 integer digits.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteCredito, 42, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteCredito;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClientePersoContacto, 43, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClientePersoContacto;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteCodAgente, 44, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteCodAgente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// HasDefault marks a column that has a database default. Default holds that default as
			// expression text in the parenthesized form seen here, such as ((1)), and not as a
			// typed value. Five columns carry one: ClienteActivo, ClienteSaldo,
			// ClienteFechafactura, ClienteDiasaviso and ClienteTipoOpera.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteActivo, 45, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteActivo;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"((1))";
			c.IsNullable = true;
			_columns.Add(c);
				
			// Uses the same 18,6 decimal shape as ClienteCredito, with ((0)) as its default
			// expression text. IsNullable stays true even though a default exists.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteSaldo, 46, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteSaldo;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);
				
			// ClienteTarifaFk and ClienteGrupoTarifaFk are strings of up to 50, unlike the Int32
			// Fk columns. Their database names, cliente_Tarifa_fk and cliente_GrupoTarifa_fk,
			// contain capitals that the ColumnNames constants and type map keys repeat exactly.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteTarifaFk, 47, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteTarifaFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteGrupoTarifaFk, 48, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteGrupoTarifaFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteZonaFk, 49, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteZonaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAgente1Fk, 50, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAgente1Fk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAgente2Fk, 51, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAgente2Fk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAgente3Fk, 52, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAgente3Fk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// ClienteComs1, ClienteComs2 and ClienteComs3 share the 18,6 decimal shape, so each
			// holds up to 12 digits before the point and 6 after.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteComs1, 53, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteComs1;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteComs2, 54, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteComs2;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteComs3, 55, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteComs3;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteEsempresa, 56, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteEsempresa;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// ClienteFechafactura is typed String with a maximum of 50, not DateTime, so no date
			// conversion applies to it in this metadata. It also carries a default expression.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteFechafactura, 57, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteFechafactura;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			c.IsNullable = true;
			_columns.Add(c);
				
			// An Int32 column with default expression text ((0)); ClienteTipoOpera further down
			// has the same shape.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteDiasaviso, 58, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteDiasaviso;
			c.NumericPrecision = 10;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAlbaranSinValorar, 59, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAlbaranSinValorar;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteEnvioPorAgencia, 60, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteEnvioPorAgencia;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteSaldoinicialfecha, 61, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteSaldoinicialfecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Scale 2 instead of 6: with precision 18 this leaves 16 digits before the point and 2
			// after. A value such as 1234.567 has one fraction digit more than this column holds,
			// while 1234.56 matches its scale.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteSaldoinicial, 62, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteSaldoinicial;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClientePersonacontacto, 63, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClientePersonacontacto;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteSeriepordefecto, 64, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteSeriepordefecto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClientePassword, 65, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClientePassword;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The nine Arma columns use database names made of capitalized words joined by
			// underscores, such as Permiso_Arma_Larga, without the cliente_ prefix. Each Permiso
			// column allows 20 characters, each Localidad column 50, and each Fecha column is
			// DateTime.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.PermisoArmaLarga, 66, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.PermisoArmaLarga;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.FechaArmaLarga, 67, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpClienteMetadata.PropertyNames.FechaArmaLarga;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.LocalidadArmaLarga, 68, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.LocalidadArmaLarga;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.PermisoArmaRayada, 69, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.PermisoArmaRayada;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.FechaArmaRayada, 70, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpClienteMetadata.PropertyNames.FechaArmaRayada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.LocalidadArmaRayada, 71, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.LocalidadArmaRayada;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.PermisoArmaOtra, 72, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.PermisoArmaOtra;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.FechaArmaOtra, 73, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpClienteMetadata.PropertyNames.FechaArmaOtra;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.LocalidadArmaOtra, 74, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.LocalidadArmaOtra;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The database name here is Cliente_Sin_Iva, with a capital C. The constant and the
			// type map key use that exact spelling.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteSinIva, 75, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteSinIva;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteSujetoRetencion, 76, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteSujetoRetencion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteYoMismo, 77, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteYoMismo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// ClienteAlmacenEntrada, ClienteAlmacenSalida, ClienteAlmacenClientes and
			// ClienteAlmacenDesposito are four nullable Int32 columns with identical settings.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAlmacenEntrada, 78, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAlmacenEntrada;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAlmacenSalida, 79, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAlmacenSalida;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAlmacenClientes, 80, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAlmacenClientes;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAlmacenDesposito, 81, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAlmacenDesposito;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// 2147483647 is Int32.MaxValue, 2^31 - 1, and the largest length in the class. This
			// column is the only one typed text in the esDefault map.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteRespresentante, 82, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteRespresentante;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The name ClienteTipoIndentificacionRepresentante is spelled as it stands in the
			// constants and as cliente_tipoIndentificacion_Representante in the type map; all
			// three must keep that spelling to match.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteTipoIndentificacionRepresentante, 83, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteTipoIndentificacionRepresentante;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteIdentificacionFiscalRepresentante, 84, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteIdentificacionFiscalRepresentante;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// At 2 characters, this is the shortest string limit in the class.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteTipoComision, 85, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteTipoComision;
			c.CharacterMaxLength = 2;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteDistribuidor, 86, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteDistribuidor;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// ClienteDescuento uses the 18,6 decimal shape, like ClienteCredito.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteDescuento, 87, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteDescuento;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAviso, 88, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAviso;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteCodigoCnaeFk, 89, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteCodigoCnaeFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClientePeriodoFk, 90, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClientePeriodoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClientePeriodoFac, 91, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClientePeriodoFac;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteEstadoFk, 92, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteEstadoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAdjuntarZip, 93, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAdjuntarZip;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteIdceges, 94, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteIdceges;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAplicaGarantiaTotal, 95, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAplicaGarantiaTotal;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClientePermisoProteccionDatos, 96, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClientePermisoProteccionDatos;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAutorizacionSepa, 97, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAutorizacionSepa;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// An Int32 with default expression text ((0)). Its database name cliente_Tipo_Opera
			// has a capital T, which the constant and type map key repeat.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteTipoOpera, 98, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteTipoOpera;
			c.NumericPrecision = 10;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteTipoEnvio, 99, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteTipoEnvio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteWebB2B, 100, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteWebB2B;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClientePassB2B, 101, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClientePassB2B;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClientePrefijoEnv, 102, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClientePrefijoEnv;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClientePrefijoFac, 103, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClientePrefijoFac;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAutorizado, 104, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAutorizado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteSinDetalle, 105, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteSinDetalle;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteUserApp, 106, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteUserApp;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClientePwdApp, 107, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClientePwdApp;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// ClienteGastoFinanciero uses the 18,6 decimal shape.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteGastoFinanciero, 108, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteGastoFinanciero;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteGarantiaBase, 109, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteGarantiaBase;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteContado, 110, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteContado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Last column, ordinal 111. The collection therefore holds 112 entries, matching the
			// 112 ColumnNames constants, the 112 PropertyNames constants and the 112 type map
			// entries in esDefault.
			c = new esColumnMetadata(ErpClienteMetadata.ColumnNames.ClienteAlumno, 111, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpClienteMetadata.PropertyNames.ClienteAlumno;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		/// <summary>
		/// Builds the provider-specific map or returns the cached one. The existence check uses
		/// mapName, but storing and returning use the literal key "esDefault". The only
		/// registration passes "esDefault", so when this runs through mapDelegates both keys are
		/// the same string. The first call, made during registration, builds the map; every later
		/// call reuses that object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// Each AddTypeMap entry pairs a database column name with its SQL type name and
				// .NET type name. The keys are written as literals and must equal the ColumnNames
				// strings character for character, including mixed case such as cliente_userAlta.
				esProviderSpecificMetadata map = new esProviderSpecificMetadata();
				map.AddTypeMap("cliente_id", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_codigo", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_userAlta", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_fechaAlta", new esTypeMap("datetime", "System.DateTime"));
				map.AddTypeMap("cliente_userMod", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_fechaMod", new esTypeMap("datetime", "System.DateTime"));
				map.AddTypeMap("cliente_grupo_fk", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_nombre", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_razonSocial", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_tipoIdentificacion_fk", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_identificacionFiscal", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_tipoCalleEnv", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_calleEnv", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_localidadEnv", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_provEnvio", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_paisEnvio", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_calleFact", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_localidadFact", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_provinciaFact", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_paisFact", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_codPostalEnvio", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_codPostalFact", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_empresa", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_departamento", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_cargo", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_clienteSitioWeb", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_email", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_telefono1", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_telefono2", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_fax", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_movil", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_tipoCalleFact", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_oLocalidadEnv", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_oLocalidadFact", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_grupoIva", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_condicionPago_fk", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_bloqueoAlbaran", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_bloqueoPedido", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_codigoContable", new esTypeMap("nvarchar", "System.String"));
				// ntext here and text for cliente_respresentante are the only non-nvarchar string
				// types in the map; every other string column is nvarchar.
				map.AddTypeMap("cliente_observacion", new esTypeMap("ntext", "System.String"));
				map.AddTypeMap("cliente_diapago", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_aplicaRe", new esTypeMap("bit", "System.Boolean"));
				// The decimal entries carry no precision or scale. Those live on the
				// esColumnMetadata objects built in the constructor.
				map.AddTypeMap("cliente_credito", new esTypeMap("decimal", "System.Decimal"));
				map.AddTypeMap("cliente_persoContacto", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_codAgente", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_activo", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_saldo", new esTypeMap("decimal", "System.Decimal"));
				map.AddTypeMap("cliente_Tarifa_fk", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_GrupoTarifa_fk", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_Zona_fk", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_agente1_fk", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_agente2_fk", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_agente3_fk", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_coms1", new esTypeMap("decimal", "System.Decimal"));
				map.AddTypeMap("cliente_coms2", new esTypeMap("decimal", "System.Decimal"));
				map.AddTypeMap("cliente_coms3", new esTypeMap("decimal", "System.Decimal"));
				map.AddTypeMap("cliente_esempresa", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_fechafactura", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_diasaviso", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_albaranSinValorar", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_envioPorAgencia", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_saldoinicialfecha", new esTypeMap("datetime", "System.DateTime"));
				map.AddTypeMap("cliente_saldoinicial", new esTypeMap("decimal", "System.Decimal"));
				map.AddTypeMap("cliente_personacontacto", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_seriepordefecto", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_password", new esTypeMap("nvarchar", "System.String"));
				// From here the keys follow the unprefixed Arma names, and then Cliente_Sin_Iva
				// with its capital C. A key that differs in case from the column name in
				// ColumnNames is a different string.
				map.AddTypeMap("Permiso_Arma_Larga", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("Fecha_Arma_Larga", new esTypeMap("datetime", "System.DateTime"));
				map.AddTypeMap("Localidad_Arma_Larga", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("Permiso_Arma_Rayada", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("Fecha_Arma_Rayada", new esTypeMap("datetime", "System.DateTime"));
				map.AddTypeMap("Localidad_Arma_Rayada", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("Permiso_Arma_Otra", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("Fecha_Arma_Otra", new esTypeMap("datetime", "System.DateTime"));
				map.AddTypeMap("Localidad_Arma_Otra", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("Cliente_Sin_Iva", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_SujetoRetencion", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_yo_mismo", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_almacen_entrada", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_almacen_salida", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_almacen_clientes", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_almacen_desposito", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_respresentante", new esTypeMap("text", "System.String"));
				map.AddTypeMap("cliente_tipoIndentificacion_Representante", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_identificacion_fiscal_Representante", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_tipo_comision", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_distribuidor", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_descuento", new esTypeMap("decimal", "System.Decimal"));
				map.AddTypeMap("cliente_aviso", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_codigo_cnae_fk", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_periodo_fk", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_periodo_fac", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_estado_fk", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_adjuntar_zip", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_idceges", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_aplica_garantia_total", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_permiso_proteccion_datos", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_autorizacion_sepa", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_Tipo_Opera", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_tipo_envio", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cliente_web_B2B", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_pass_B2B", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_prefijo_env", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_prefijo_fac", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_autorizado", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_sin_detalle", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_user_app", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_pwd_app", new esTypeMap("nvarchar", "System.String"));
				map.AddTypeMap("cliente_gasto_financiero", new esTypeMap("decimal", "System.Decimal"));
				map.AddTypeMap("cliente_garantia_base", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_contado", new esTypeMap("bit", "System.Boolean"));
				map.AddTypeMap("cliente_alumno", new esTypeMap("bit", "System.Boolean"));
				// The same table name is used as both Source and Destination.
				map.Source = "ERP_CLIENTE";
				map.Destination = "ERP_CLIENTE";
				
				// Names of the stored procedures for insert, update, delete, loading all rows and
				// loading one row by primary key. Each follows the pattern proc_ plus table name
				// plus operation. The procedures are named here only as strings, so renaming the
				// table means editing these along with Source and Destination.
				map.spInsert = "proc_ERP_CLIENTEInsert";
				map.spUpdate = "proc_ERP_CLIENTEUpdate";
				map.spDelete = "proc_ERP_CLIENTEDelete";
				map.spLoadAll = "proc_ERP_CLIENTELoadAll";
				map.spLoadByPrimaryKey = "proc_ERP_CLIENTELoadByPrimaryKey";

				// Caches the map in the base dictionary under "esDefault". From then on the
				// ContainsKey test above is true for that name, and the map is never rebuilt.
				_providerMetadataMaps["esDefault"] = map;
			}

			// Returns the cached map, which is the same object on every call after the first.
			return _providerMetadataMaps["esDefault"];
		}
		
		#region Properties	
			
		/// <summary>
		/// Exposes the base class's _dataID; no code in this class assigns it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}		
				
        /// <summary>
        /// Always false: this class registers a single provider layout, the esDefault map.
        /// </summary>
        public bool MultiProviderMode
        {
            get { return false; }
        }
			
		/// <summary>
		/// Returns the collection built by the constructor. Within this class the field is assigned
		/// only there, so callers see the 112 columns in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
	#region ColumnNames
		/// <summary>
		/// Database column names as compile-time constants. The constructor uses these constants,
		/// but esDefault repeats the same names as string literals, so renaming a column means
		/// changing both places.
		/// </summary>
		public class ColumnNames
		{ 
            /// <summary>
            /// cliente_id is the primary key and auto-increment column, according to the
            /// constructor.
            /// </summary>
            public const string ClienteId = "cliente_id";
            public const string ClienteCodigo = "cliente_codigo";
            public const string ClienteUserAlta = "cliente_userAlta";
            public const string ClienteFechaAlta = "cliente_fechaAlta";
            public const string ClienteUserMod = "cliente_userMod";
            public const string ClienteFechaMod = "cliente_fechaMod";
            public const string ClienteGrupoFk = "cliente_grupo_fk";
            public const string ClienteNombre = "cliente_nombre";
            public const string ClienteRazonSocial = "cliente_razonSocial";
            public const string ClienteTipoIdentificacionFk = "cliente_tipoIdentificacion_fk";
            public const string ClienteIdentificacionFiscal = "cliente_identificacionFiscal";
            public const string ClienteTipoCalleEnv = "cliente_tipoCalleEnv";
            public const string ClienteCalleEnv = "cliente_calleEnv";
            public const string ClienteLocalidadEnv = "cliente_localidadEnv";
            public const string ClienteProvEnvio = "cliente_provEnvio";
            public const string ClientePaisEnvio = "cliente_paisEnvio";
            public const string ClienteCalleFact = "cliente_calleFact";
            public const string ClienteLocalidadFact = "cliente_localidadFact";
            public const string ClienteProvinciaFact = "cliente_provinciaFact";
            public const string ClientePaisFact = "cliente_paisFact";
            public const string ClienteCodPostalEnvio = "cliente_codPostalEnvio";
            public const string ClienteCodPostalFact = "cliente_codPostalFact";
            public const string ClienteEmpresa = "cliente_empresa";
            public const string ClienteDepartamento = "cliente_departamento";
            public const string ClienteCargo = "cliente_cargo";
            public const string ClienteClienteSitioWeb = "cliente_clienteSitioWeb";
            public const string ClienteEmail = "cliente_email";
            public const string ClienteTelefono1 = "cliente_telefono1";
            public const string ClienteTelefono2 = "cliente_telefono2";
            public const string ClienteFax = "cliente_fax";
            public const string ClienteMovil = "cliente_movil";
            public const string ClienteTipoCalleFact = "cliente_tipoCalleFact";
            public const string ClienteOLocalidadEnv = "cliente_oLocalidadEnv";
            public const string ClienteOLocalidadFact = "cliente_oLocalidadFact";
            public const string ClienteGrupoIva = "cliente_grupoIva";
            public const string ClienteCondicionPagoFk = "cliente_condicionPago_fk";
            public const string ClienteBloqueoAlbaran = "cliente_bloqueoAlbaran";
            public const string ClienteBloqueoPedido = "cliente_bloqueoPedido";
            public const string ClienteCodigoContable = "cliente_codigoContable";
            public const string ClienteObservacion = "cliente_observacion";
            public const string ClienteDiapago = "cliente_diapago";
            public const string ClienteAplicaRe = "cliente_aplicaRe";
            public const string ClienteCredito = "cliente_credito";
            public const string ClientePersoContacto = "cliente_persoContacto";
            public const string ClienteCodAgente = "cliente_codAgente";
            public const string ClienteActivo = "cliente_activo";
            public const string ClienteSaldo = "cliente_saldo";
            /// <summary>
            /// These three names use a capital after the prefix, unlike most cliente_ names.
            /// Queries and maps must use the exact case given here.
            /// </summary>
            public const string ClienteTarifaFk = "cliente_Tarifa_fk";
            public const string ClienteGrupoTarifaFk = "cliente_GrupoTarifa_fk";
            public const string ClienteZonaFk = "cliente_Zona_fk";
            public const string ClienteAgente1Fk = "cliente_agente1_fk";
            public const string ClienteAgente2Fk = "cliente_agente2_fk";
            public const string ClienteAgente3Fk = "cliente_agente3_fk";
            public const string ClienteComs1 = "cliente_coms1";
            public const string ClienteComs2 = "cliente_coms2";
            public const string ClienteComs3 = "cliente_coms3";
            public const string ClienteEsempresa = "cliente_esempresa";
            public const string ClienteFechafactura = "cliente_fechafactura";
            public const string ClienteDiasaviso = "cliente_diasaviso";
            public const string ClienteAlbaranSinValorar = "cliente_albaranSinValorar";
            public const string ClienteEnvioPorAgencia = "cliente_envioPorAgencia";
            public const string ClienteSaldoinicialfecha = "cliente_saldoinicialfecha";
            public const string ClienteSaldoinicial = "cliente_saldoinicial";
            public const string ClientePersonacontacto = "cliente_personacontacto";
            public const string ClienteSeriepordefecto = "cliente_seriepordefecto";
            public const string ClientePassword = "cliente_password";
            /// <summary>
            /// The Arma names and Cliente_Sin_Iva below break the lowercase cliente_ prefix
            /// pattern. They are kept exactly as the database names, since the type map keys repeat
            /// them.
            /// </summary>
            public const string PermisoArmaLarga = "Permiso_Arma_Larga";
            public const string FechaArmaLarga = "Fecha_Arma_Larga";
            public const string LocalidadArmaLarga = "Localidad_Arma_Larga";
            public const string PermisoArmaRayada = "Permiso_Arma_Rayada";
            public const string FechaArmaRayada = "Fecha_Arma_Rayada";
            public const string LocalidadArmaRayada = "Localidad_Arma_Rayada";
            public const string PermisoArmaOtra = "Permiso_Arma_Otra";
            public const string FechaArmaOtra = "Fecha_Arma_Otra";
            public const string LocalidadArmaOtra = "Localidad_Arma_Otra";
            public const string ClienteSinIva = "Cliente_Sin_Iva";
            public const string ClienteSujetoRetencion = "cliente_SujetoRetencion";
            public const string ClienteYoMismo = "cliente_yo_mismo";
            public const string ClienteAlmacenEntrada = "cliente_almacen_entrada";
            public const string ClienteAlmacenSalida = "cliente_almacen_salida";
            public const string ClienteAlmacenClientes = "cliente_almacen_clientes";
            public const string ClienteAlmacenDesposito = "cliente_almacen_desposito";
            public const string ClienteRespresentante = "cliente_respresentante";
            public const string ClienteTipoIndentificacionRepresentante = "cliente_tipoIndentificacion_Representante";
            public const string ClienteIdentificacionFiscalRepresentante = "cliente_identificacion_fiscal_Representante";
            public const string ClienteTipoComision = "cliente_tipo_comision";
            public const string ClienteDistribuidor = "cliente_distribuidor";
            public const string ClienteDescuento = "cliente_descuento";
            public const string ClienteAviso = "cliente_aviso";
            public const string ClienteCodigoCnaeFk = "cliente_codigo_cnae_fk";
            public const string ClientePeriodoFk = "cliente_periodo_fk";
            public const string ClientePeriodoFac = "cliente_periodo_fac";
            public const string ClienteEstadoFk = "cliente_estado_fk";
            public const string ClienteAdjuntarZip = "cliente_adjuntar_zip";
            public const string ClienteIdceges = "cliente_idceges";
            public const string ClienteAplicaGarantiaTotal = "cliente_aplica_garantia_total";
            public const string ClientePermisoProteccionDatos = "cliente_permiso_proteccion_datos";
            public const string ClienteAutorizacionSepa = "cliente_autorizacion_sepa";
            public const string ClienteTipoOpera = "cliente_Tipo_Opera";
            public const string ClienteTipoEnvio = "cliente_tipo_envio";
            public const string ClienteWebB2B = "cliente_web_B2B";
            public const string ClientePassB2B = "cliente_pass_B2B";
            public const string ClientePrefijoEnv = "cliente_prefijo_env";
            public const string ClientePrefijoFac = "cliente_prefijo_fac";
            public const string ClienteAutorizado = "cliente_autorizado";
            public const string ClienteSinDetalle = "cliente_sin_detalle";
            public const string ClienteUserApp = "cliente_user_app";
            public const string ClientePwdApp = "cliente_pwd_app";
            public const string ClienteGastoFinanciero = "cliente_gasto_financiero";
            public const string ClienteGarantiaBase = "cliente_garantia_base";
            public const string ClienteContado = "cliente_contado";
            public const string ClienteAlumno = "cliente_alumno";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names for the entity, one per column and in the same order as ColumnNames. Each
		/// constructor block sets PropertyName from here, so a column's Pascal-case name and its
		/// database name are linked only through that block.
		/// </summary>
		public class PropertyNames
		{
            /// <summary>
            /// The property name for the auto-increment primary key column cliente_id.
            /// </summary>
            public const string ClienteId = "ClienteId";
            public const string ClienteCodigo = "ClienteCodigo";
            public const string ClienteUserAlta = "ClienteUserAlta";
            public const string ClienteFechaAlta = "ClienteFechaAlta";
            public const string ClienteUserMod = "ClienteUserMod";
            public const string ClienteFechaMod = "ClienteFechaMod";
            public const string ClienteGrupoFk = "ClienteGrupoFk";
            public const string ClienteNombre = "ClienteNombre";
            public const string ClienteRazonSocial = "ClienteRazonSocial";
            public const string ClienteTipoIdentificacionFk = "ClienteTipoIdentificacionFk";
            public const string ClienteIdentificacionFiscal = "ClienteIdentificacionFiscal";
            public const string ClienteTipoCalleEnv = "ClienteTipoCalleEnv";
            public const string ClienteCalleEnv = "ClienteCalleEnv";
            public const string ClienteLocalidadEnv = "ClienteLocalidadEnv";
            public const string ClienteProvEnvio = "ClienteProvEnvio";
            public const string ClientePaisEnvio = "ClientePaisEnvio";
            public const string ClienteCalleFact = "ClienteCalleFact";
            public const string ClienteLocalidadFact = "ClienteLocalidadFact";
            public const string ClienteProvinciaFact = "ClienteProvinciaFact";
            public const string ClientePaisFact = "ClientePaisFact";
            public const string ClienteCodPostalEnvio = "ClienteCodPostalEnvio";
            public const string ClienteCodPostalFact = "ClienteCodPostalFact";
            public const string ClienteEmpresa = "ClienteEmpresa";
            public const string ClienteDepartamento = "ClienteDepartamento";
            public const string ClienteCargo = "ClienteCargo";
            public const string ClienteClienteSitioWeb = "ClienteClienteSitioWeb";
            public const string ClienteEmail = "ClienteEmail";
            public const string ClienteTelefono1 = "ClienteTelefono1";
            public const string ClienteTelefono2 = "ClienteTelefono2";
            public const string ClienteFax = "ClienteFax";
            public const string ClienteMovil = "ClienteMovil";
            public const string ClienteTipoCalleFact = "ClienteTipoCalleFact";
            public const string ClienteOLocalidadEnv = "ClienteOLocalidadEnv";
            public const string ClienteOLocalidadFact = "ClienteOLocalidadFact";
            public const string ClienteGrupoIva = "ClienteGrupoIva";
            public const string ClienteCondicionPagoFk = "ClienteCondicionPagoFk";
            public const string ClienteBloqueoAlbaran = "ClienteBloqueoAlbaran";
            public const string ClienteBloqueoPedido = "ClienteBloqueoPedido";
            public const string ClienteCodigoContable = "ClienteCodigoContable";
            public const string ClienteObservacion = "ClienteObservacion";
            public const string ClienteDiapago = "ClienteDiapago";
            public const string ClienteAplicaRe = "ClienteAplicaRe";
            public const string ClienteCredito = "ClienteCredito";
            public const string ClientePersoContacto = "ClientePersoContacto";
            public const string ClienteCodAgente = "ClienteCodAgente";
            public const string ClienteActivo = "ClienteActivo";
            public const string ClienteSaldo = "ClienteSaldo";
            public const string ClienteTarifaFk = "ClienteTarifaFk";
            public const string ClienteGrupoTarifaFk = "ClienteGrupoTarifaFk";
            public const string ClienteZonaFk = "ClienteZonaFk";
            public const string ClienteAgente1Fk = "ClienteAgente1Fk";
            public const string ClienteAgente2Fk = "ClienteAgente2Fk";
            public const string ClienteAgente3Fk = "ClienteAgente3Fk";
            public const string ClienteComs1 = "ClienteComs1";
            public const string ClienteComs2 = "ClienteComs2";
            public const string ClienteComs3 = "ClienteComs3";
            public const string ClienteEsempresa = "ClienteEsempresa";
            public const string ClienteFechafactura = "ClienteFechafactura";
            public const string ClienteDiasaviso = "ClienteDiasaviso";
            public const string ClienteAlbaranSinValorar = "ClienteAlbaranSinValorar";
            public const string ClienteEnvioPorAgencia = "ClienteEnvioPorAgencia";
            public const string ClienteSaldoinicialfecha = "ClienteSaldoinicialfecha";
            public const string ClienteSaldoinicial = "ClienteSaldoinicial";
            public const string ClientePersonacontacto = "ClientePersonacontacto";
            public const string ClienteSeriepordefecto = "ClienteSeriepordefecto";
            public const string ClientePassword = "ClientePassword";
            public const string PermisoArmaLarga = "PermisoArmaLarga";
            public const string FechaArmaLarga = "FechaArmaLarga";
            public const string LocalidadArmaLarga = "LocalidadArmaLarga";
            public const string PermisoArmaRayada = "PermisoArmaRayada";
            public const string FechaArmaRayada = "FechaArmaRayada";
            public const string LocalidadArmaRayada = "LocalidadArmaRayada";
            public const string PermisoArmaOtra = "PermisoArmaOtra";
            public const string FechaArmaOtra = "FechaArmaOtra";
            public const string LocalidadArmaOtra = "LocalidadArmaOtra";
            public const string ClienteSinIva = "ClienteSinIva";
            public const string ClienteSujetoRetencion = "ClienteSujetoRetencion";
            public const string ClienteYoMismo = "ClienteYoMismo";
            public const string ClienteAlmacenEntrada = "ClienteAlmacenEntrada";
            public const string ClienteAlmacenSalida = "ClienteAlmacenSalida";
            public const string ClienteAlmacenClientes = "ClienteAlmacenClientes";
            public const string ClienteAlmacenDesposito = "ClienteAlmacenDesposito";
            public const string ClienteRespresentante = "ClienteRespresentante";
            public const string ClienteTipoIndentificacionRepresentante = "ClienteTipoIndentificacionRepresentante";
            public const string ClienteIdentificacionFiscalRepresentante = "ClienteIdentificacionFiscalRepresentante";
            public const string ClienteTipoComision = "ClienteTipoComision";
            public const string ClienteDistribuidor = "ClienteDistribuidor";
            public const string ClienteDescuento = "ClienteDescuento";
            public const string ClienteAviso = "ClienteAviso";
            public const string ClienteCodigoCnaeFk = "ClienteCodigoCnaeFk";
            public const string ClientePeriodoFk = "ClientePeriodoFk";
            public const string ClientePeriodoFac = "ClientePeriodoFac";
            public const string ClienteEstadoFk = "ClienteEstadoFk";
            public const string ClienteAdjuntarZip = "ClienteAdjuntarZip";
            public const string ClienteIdceges = "ClienteIdceges";
            public const string ClienteAplicaGarantiaTotal = "ClienteAplicaGarantiaTotal";
            public const string ClientePermisoProteccionDatos = "ClientePermisoProteccionDatos";
            public const string ClienteAutorizacionSepa = "ClienteAutorizacionSepa";
            public const string ClienteTipoOpera = "ClienteTipoOpera";
            public const string ClienteTipoEnvio = "ClienteTipoEnvio";
            public const string ClienteWebB2B = "ClienteWebB2B";
            public const string ClientePassB2B = "ClientePassB2B";
            public const string ClientePrefijoEnv = "ClientePrefijoEnv";
            public const string ClientePrefijoFac = "ClientePrefijoFac";
            public const string ClienteAutorizado = "ClienteAutorizado";
            public const string ClienteSinDetalle = "ClienteSinDetalle";
            public const string ClienteUserApp = "ClienteUserApp";
            public const string ClientePwdApp = "ClientePwdApp";
            public const string ClienteGastoFinanciero = "ClienteGastoFinanciero";
            public const string ClienteGarantiaBase = "ClienteGarantiaBase";
            public const string ClienteContado = "ClienteContado";
            public const string ClienteAlumno = "ClienteAlumno";
		}
		#endregion
		
		/// <summary>
		/// Returns the provider map for mapName by calling its registered delegate. The dictionary
		/// indexer throws KeyNotFoundException for a name that was never registered, so only
		/// "esDefault" yields a map. The null branch would apply only to a key stored with a null
		/// delegate, and the registration in this class never stores one.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#endregion
		
		/// <summary>
		/// A static field initializer that runs RegisterDelegateesDefault during type
		/// initialization, before the first access to any static field such as meta. Static
		/// initializers run in textual order, so any initializer added to meta or mapDelegates must
		/// stay above this line. One placed after it would overwrite what the call stored.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		}
}
