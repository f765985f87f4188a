/*
 * Describes the ERP_RECIBOS_PROVEEDOR table to EntitySpaces. The constructor builds 27 column
 * descriptors, each pairing a database column name with a .NET property name, type, key flags and
 * size limit. esDefault adds database type names, table names and stored procedure names under the
 * "esDefault" map. RegisterDelegateesDefault creates one shared instance during type
 * initialization, registers esDefault as a delegate and runs it once, so the provider map exists
 * before first use. Callers reach the instance through Meta(), and GetProviderMetadata looks up
 * the delegate by map name to return the cached provider map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Implements IMetadata so query and collection classes can read column and provider
	/// information. The constructor is protected, so instances come only from this type or
	/// subclasses, and the shared instance lives in the static meta field.
	/// </summary>
	[Serializable]
	public class ErpRecibosProveedorMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		protected ErpRecibosProveedorMetadata()
		{
			// Each column is given the next ordinal, from 0 through 26, matching its position in
			// the collection. Inserting or removing a column means renumbering the ones after it.
			_columns = new esColumnMetadataCollection();
			// One variable is reused: each block builds a new esColumnMetadata, sets it up and
			// adds it before the variable is reassigned.
			esColumnMetadata c;
	
			// Identity key: it is marked both primary key and auto increment and is not flagged
			// nullable. NumericPrecision 10 matches the ten digits of the largest Int32,
			// 2147483647.
			c = new esColumnMetadata(ColumnNames.ReciboProvId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ReciboProvId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Date and boolean columns get NumericPrecision 0 and no length limit, and each one in
			// this table is flagged nullable.
			c = new esColumnMetadata(ColumnNames.ReciboProvFCreacion, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ReciboProvFCreacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvFVencimiento, 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ReciboProvFVencimiento;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvPagado, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.ReciboProvPagado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 18 with scale 2 allows 16 digits before the decimal point and 2 after, so
			// the largest value is 9999999999999999.99.
			c = new esColumnMetadata(ColumnNames.ReciboProvCantidad, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.ReciboProvCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Like the other Int32 columns after the key, this one has precision 10 and is
			// nullable, with no key flags.
			c = new esColumnMetadata(ColumnNames.ReciboProvAlbProvFk, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ReciboProvAlbProvFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvFLibramiento, 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ReciboProvFLibramiento;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvBancoEmpFk, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ReciboProvBancoEmpFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// String columns carry CharacterMaxLength. Most here are 50, with 150 for
			// ReciboProvFactura and 250 for ReciboProvNota and ReciboProvProveedor.
			c = new esColumnMetadata(ColumnNames.ReciboProvUserCrea, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvUserCrea;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvUserModifica, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvUserModifica;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvFormapagoFk, 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ReciboProvFormapagoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvEstado, 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.ReciboProvEstado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Byte array column: CharacterMaxLength is int.MaxValue (2147483647), and esDefault
			// maps it to the image database type.
			c = new esColumnMetadata(ColumnNames.ReciboProvMarca1, 12, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.ReciboProvMarca1;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvEstadoNombre, 13, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvEstadoNombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvCodProveedor, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvCodProveedor;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Second primary key column, so the key is composite: ReciboProvId plus
			// ReciboProvFactura. Apart from ReciboProvId, it is the only column not set nullable,
			// and its length limit is 150.
			c = new esColumnMetadata(ColumnNames.ReciboProvFactura, 15, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvFactura;
			c.IsInPrimaryKey = true;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvSerie, 16, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvEjercicio, 17, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvPeriodo, 18, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvPeriodo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvNota, 19, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvNota;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvFemision, 20, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.ReciboProvFemision;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvBancoCodigo, 21, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvBancoCodigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvBancoOficina, 22, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvBancoOficina;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvBancoDc, 23, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvBancoDc;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvBancoCuenta, 24, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvBancoCuenta;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.ReciboProvProveedor, 25, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.ReciboProvProveedor;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Last column, ordinal 26. Its column name does not use the reciboProv_ prefix, while
			// its property name is CecontaContab.
			c = new esColumnMetadata(ColumnNames.CecontaContab, 26, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.CecontaContab;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the shared instance. Reading the static meta field first triggers type
		/// initialization, which runs RegisterDelegateesDefault, so the field has been filled by
		/// the time it is returned.
		/// </summary>
		static public ErpRecibosProveedorMetadata Meta()
		{
			return meta;
		}	
		
		/// <summary>
		/// Identifier held by the esMetadata base class; this type only exposes it.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Fixed at false; this type registers only the single "esDefault" map.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// Exposes the collection filled by the constructor, in ordinal order 0 to 26.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys both in the column descriptors and in esDefault's
		/// type maps. A renamed database column changes here, not in PropertyNames.
		/// </summary>
		public class ColumnNames
		{
			public const string ReciboProvId = "reciboProv_id";
			public const string ReciboProvFCreacion = "reciboProv_fCreacion";
			public const string ReciboProvFVencimiento = "reciboProv_fVencimiento";
			public const string ReciboProvPagado = "reciboProv_pagado";
			public const string ReciboProvCantidad = "reciboProv_cantidad";
			public const string ReciboProvAlbProvFk = "reciboProv_albProv_fk";
			public const string ReciboProvFLibramiento = "reciboProv_fLibramiento";
			public const string ReciboProvBancoEmpFk = "reciboProv_bancoEmp_fk";
			public const string ReciboProvUserCrea = "reciboProv_userCrea";
			public const string ReciboProvUserModifica = "reciboProv_userModifica";
			public const string ReciboProvFormapagoFk = "reciboProv_formapago_fk";
			public const string ReciboProvEstado = "reciboProv_estado";
			public const string ReciboProvMarca1 = "reciboProv_marca1";
			public const string ReciboProvEstadoNombre = "reciboProv_estado_nombre";
			public const string ReciboProvCodProveedor = "reciboProv_codProveedor";
			public const string ReciboProvFactura = "reciboProv_factura";
			public const string ReciboProvSerie = "reciboProv_serie";
			public const string ReciboProvEjercicio = "reciboProv_ejercicio";
			public const string ReciboProvPeriodo = "reciboProv_periodo";
			public const string ReciboProvNota = "reciboProv_nota";
			public const string ReciboProvFemision = "reciboProv_femision";
			public const string ReciboProvBancoCodigo = "reciboProv_banco_codigo";
			public const string ReciboProvBancoOficina = "reciboProv_banco_oficina";
			public const string ReciboProvBancoDc = "reciboProv_banco_dc";
			public const string ReciboProvBancoCuenta = "reciboProv_banco_cuenta";
			public const string ReciboProvProveedor = "reciboProv_proveedor";
			public const string CecontaContab = "Ceconta_Contab";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names paired with each column in the constructor. The member names match those
		/// in ColumnNames, so the two can be read side by side.
		/// </summary>
		public class PropertyNames
		{
			public const string ReciboProvId = "ReciboProvId";
			public const string ReciboProvFCreacion = "ReciboProvFCreacion";
			public const string ReciboProvFVencimiento = "ReciboProvFVencimiento";
			public const string ReciboProvPagado = "ReciboProvPagado";
			public const string ReciboProvCantidad = "ReciboProvCantidad";
			public const string ReciboProvAlbProvFk = "ReciboProvAlbProvFk";
			public const string ReciboProvFLibramiento = "ReciboProvFLibramiento";
			public const string ReciboProvBancoEmpFk = "ReciboProvBancoEmpFk";
			public const string ReciboProvUserCrea = "ReciboProvUserCrea";
			public const string ReciboProvUserModifica = "ReciboProvUserModifica";
			public const string ReciboProvFormapagoFk = "ReciboProvFormapagoFk";
			public const string ReciboProvEstado = "ReciboProvEstado";
			public const string ReciboProvMarca1 = "ReciboProvMarca1";
			public const string ReciboProvEstadoNombre = "ReciboProvEstadoNombre";
			public const string ReciboProvCodProveedor = "ReciboProvCodProveedor";
			public const string ReciboProvFactura = "ReciboProvFactura";
			public const string ReciboProvSerie = "ReciboProvSerie";
			public const string ReciboProvEjercicio = "ReciboProvEjercicio";
			public const string ReciboProvPeriodo = "ReciboProvPeriodo";
			public const string ReciboProvNota = "ReciboProvNota";
			public const string ReciboProvFemision = "ReciboProvFemision";
			public const string ReciboProvBancoCodigo = "ReciboProvBancoCodigo";
			public const string ReciboProvBancoOficina = "ReciboProvBancoOficina";
			public const string ReciboProvBancoDc = "ReciboProvBancoDc";
			public const string ReciboProvBancoCuenta = "ReciboProvBancoCuenta";
			public const string ReciboProvProveedor = "ReciboProvProveedor";
			public const string CecontaContab = "CecontaContab";
		}
		#endregion
		
		/// <summary>
		/// Looks up the delegate registered for mapName and invokes it, passing the same name
		/// along. Only "esDefault" is registered, and the Dictionary indexer throws
		/// KeyNotFoundException for any other name before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
		
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		/// <summary>
		/// Runs once, as the initializer of the static _esDefault field, and returns 0 only so it
		/// can be used there. Inside the lock it creates the delegate dictionary and the shared
		/// instance if either is missing, then registers esDefault.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// Prevent multiple static constructor calls in the same application domain via multiple instances of this class type.
			lock(typeof(ErpRecibosProveedorMetadata))
			{
				if(ErpRecibosProveedorMetadata.mapDelegates == null)
				{
					ErpRecibosProveedorMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpRecibosProveedorMetadata.meta == null)
				{
					ErpRecibosProveedorMetadata.meta = new ErpRecibosProveedorMetadata();
				}
				
				// The delegate is bound to the shared instance, so the provider map it builds is
				// cached on that object.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws ArgumentException if the key is already present, so this
				// registration must happen only once per application domain.
				mapDelegates.Add("esDefault", mapDelegate);
				// Invoking the delegate now builds and caches the provider map right away, so
				// later lookups only return the stored object.
				mapDelegate("esDefault");
			}
			return 0;
		}		
		
		#region Private Methods
		
		/// <summary>
		/// Builds the provider-specific map once and caches it in _providerMetadataMaps under
		/// "esDefault". Later calls with that name skip the block and return the same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!this._providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each type map pairs a column with a database type name and a .NET type name.
				// These must agree with the types given to the same columns in the constructor;
				// for example, ReciboProvCantidad is decimal here and System.Decimal there.
				meta.AddTypeMap(ColumnNames.ReciboProvId, new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap(ColumnNames.ReciboProvFCreacion, new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap(ColumnNames.ReciboProvFVencimiento, new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap(ColumnNames.ReciboProvPagado, new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap(ColumnNames.ReciboProvCantidad, new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap(ColumnNames.ReciboProvAlbProvFk, new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap(ColumnNames.ReciboProvFLibramiento, new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap(ColumnNames.ReciboProvBancoEmpFk, new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap(ColumnNames.ReciboProvUserCrea, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.ReciboProvUserModifica, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.ReciboProvFormapagoFk, new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap(ColumnNames.ReciboProvEstado, new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap(ColumnNames.ReciboProvMarca1, new esTypeMap("image", "System.Byte[]"));			
				meta.AddTypeMap(ColumnNames.ReciboProvEstadoNombre, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.ReciboProvCodProveedor, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.ReciboProvFactura, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.ReciboProvSerie, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.ReciboProvEjercicio, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.ReciboProvPeriodo, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.ReciboProvNota, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.ReciboProvFemision, new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap(ColumnNames.ReciboProvBancoCodigo, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.ReciboProvBancoOficina, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.ReciboProvBancoDc, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.ReciboProvBancoCuenta, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.ReciboProvProveedor, new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap(ColumnNames.CecontaContab, new esTypeMap("bit", "System.Boolean"));		

				
				
				// Source and Destination are given the same table name, so a change to the table
				// name must update both.
				meta.Source = "ERP_RECIBOS_PROVEEDOR";
				meta.Destination = "ERP_RECIBOS_PROVEEDOR";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key. Each is proc_ plus the table name plus the operation, so
				// renaming the table means renaming these too.
				meta.spInsert = "proc_ERP_RECIBOS_PROVEEDORInsert";				
				meta.spUpdate = "proc_ERP_RECIBOS_PROVEEDORUpdate";		
				meta.spDelete = "proc_ERP_RECIBOS_PROVEEDORDelete";
				meta.spLoadAll = "proc_ERP_RECIBOS_PROVEEDORLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_RECIBOS_PROVEEDORLoadByPrimaryKey";
				
				// Stored under the literal "esDefault" key, which is also the only name
				// RegisterDelegateesDefault passes in, so the ContainsKey check above finds it on
				// later calls.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		static private ErpRecibosProveedorMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that produces its provider metadata. It is static and
		/// protected, so subclasses read the same dictionary.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Initializing this field is what calls RegisterDelegateesDefault during type
		/// initialization, so meta and mapDelegates are set before Meta() or GetProviderMetadata
		/// read them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
}
