/*
 * Describes one database table to the EntitySpaces framework: nineteen columns with their types,
 * key and nullability, a provider type map, the table name and the stored procedures used for each
 * data operation. One shared instance is built during static initialization. The _esDefault field
 * initializer calls RegisterDelegateesDefault, which creates that instance and the delegate table,
 * registers the esDefault map builder and runs it once, so the provider map is already cached
 * before any caller reads it. Meta() hands out the shared instance, and GetProviderMetadata
 * resolves a map name through the delegate table to the cached map.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Column names are matched by string in the constructor, in ColumnNames and in the esDefault
	/// type map, so all three must agree whenever a column is added or renamed.
	/// </summary>
	[Serializable]
	public class ErpPeticionAlmacenMetadata : esMetadata, IMetadata
	{
		#region Protected properties

		/// <summary>
		/// Process-wide shared instance; it stays null until RegisterDelegateesDefault sets it
		/// while holding the type lock.
		/// </summary>
		private static ErpPeticionAlmacenMetadata meta;
		/// <summary>
		/// Maps a map name to its builder delegate and is shared by every instance; the code here
		/// registers only the esDefault entry.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#endregion

		#region Protected constructor

		/// <summary>
		/// Protected, so the only instance this code creates is the one RegisterDelegateesDefault
		/// stores in meta. Each column gets its database name, ordinal position and CLR type,
		/// followed by the property name that entities expose.
		/// </summary>
		protected ErpPeticionAlmacenMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Ordinals run from 0 to 18 in the order the columns are added. peticion_id is the
			// only key column and is marked auto-increment, so callers do not supply its value on
			// insert.
			c = new esColumnMetadata("peticion_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PeticionId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			// A precision of 10 matches the ten digits of Int32.MaxValue (2147483647); the string
			// and date columns use 0.
			c.NumericPrecision = 10;		
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_tipo_mov_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PeticionTipoMovFk";
			c.NumericPrecision = 10;		
			// Every column after the key is nullable, so the entity properties for them must
			// accept null.
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_alm_origen", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "PeticionAlmOrigen";
			// All string columns except peticion_observacion are limited to 50 characters.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_alm_destino", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "PeticionAlmDestino";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_num_doc", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PeticionNumDoc";
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_fecha_dependiente", 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "PeticionFechaDependiente";
			c.NumericPrecision = 0;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_dependiente_fk", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PeticionDependienteFk";
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_fecha_valida", 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "PeticionFechaValida";
			c.NumericPrecision = 0;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_dependiente_valida_fk", 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PeticionDependienteValidaFk";
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_fecha_genera", 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "PeticionFechaGenera";
			c.NumericPrecision = 0;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_dependiente_genera_fk", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PeticionDependienteGeneraFk";
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_estado", 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PeticionEstado";
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_departamento_solicitud", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PeticionDepartamentoSolicitud";
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_observacion", 13, typeof(System.String), esSystemType.String);
			c.PropertyName = "PeticionObservacion";
			// 2147483647 is Int32.MaxValue, which serves here as the length of the column mapped
			// to the text type in esDefault.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_alm_transitorio", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "PeticionAlmTransitorio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_fecha_confirmacion", 15, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "PeticionFechaConfirmacion";
			c.NumericPrecision = 0;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_dependiente_confirma_fk", 16, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PeticionDependienteConfirmaFk";
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_obra", 17, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PeticionObra";
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
		
			c = new esColumnMetadata("peticion_apartado", 18, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PeticionApartado";
			c.NumericPrecision = 10;		
			c.IsNullable = true;
			_columns.Add(c);
			
		}		
		
		#endregion
		
		/// <summary>
		/// Reading meta forces the static field initializers, including _esDefault, to run first,
		/// so callers receive the populated shared instance.
		/// </summary>
		static public ErpPeticionAlmacenMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Reports single-provider mode; esDefault is the only map registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
#region ColumnNames

		/// <summary>
		/// Database column names, matching the first argument of each esColumnMetadata and each
		/// AddTypeMap key.
		/// </summary>
		public class ColumnNames
		{ 
			public const string PeticionId = "peticion_id";
			public const string PeticionTipoMovFk = "peticion_tipo_mov_fk";
			public const string PeticionAlmOrigen = "peticion_alm_origen";
			public const string PeticionAlmDestino = "peticion_alm_destino";
			public const string PeticionNumDoc = "peticion_num_doc";
			public const string PeticionFechaDependiente = "peticion_fecha_dependiente";
			public const string PeticionDependienteFk = "peticion_dependiente_fk";
			public const string PeticionFechaValida = "peticion_fecha_valida";
			public const string PeticionDependienteValidaFk = "peticion_dependiente_valida_fk";
			public const string PeticionFechaGenera = "peticion_fecha_genera";
			public const string PeticionDependienteGeneraFk = "peticion_dependiente_genera_fk";
			public const string PeticionEstado = "peticion_estado";
			public const string PeticionDepartamentoSolicitud = "peticion_departamento_solicitud";
			public const string PeticionObservacion = "peticion_observacion";
			public const string PeticionAlmTransitorio = "peticion_alm_transitorio";
			public const string PeticionFechaConfirmacion = "peticion_fecha_confirmacion";
			public const string PeticionDependienteConfirmaFk = "peticion_dependiente_confirma_fk";
			public const string PeticionObra = "peticion_obra";
			public const string PeticionApartado = "peticion_apartado";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, matching each PropertyName set in the constructor; renaming only
		/// one side breaks lookups by string.
		/// </summary>
		public class PropertyNames
		{ 
			public const string PeticionId = "PeticionId";
			public const string PeticionTipoMovFk = "PeticionTipoMovFk";
			public const string PeticionAlmOrigen = "PeticionAlmOrigen";
			public const string PeticionAlmDestino = "PeticionAlmDestino";
			public const string PeticionNumDoc = "PeticionNumDoc";
			public const string PeticionFechaDependiente = "PeticionFechaDependiente";
			public const string PeticionDependienteFk = "PeticionDependienteFk";
			public const string PeticionFechaValida = "PeticionFechaValida";
			public const string PeticionDependienteValidaFk = "PeticionDependienteValidaFk";
			public const string PeticionFechaGenera = "PeticionFechaGenera";
			public const string PeticionDependienteGeneraFk = "PeticionDependienteGeneraFk";
			public const string PeticionEstado = "PeticionEstado";
			public const string PeticionDepartamentoSolicitud = "PeticionDepartamentoSolicitud";
			public const string PeticionObservacion = "PeticionObservacion";
			public const string PeticionAlmTransitorio = "PeticionAlmTransitorio";
			public const string PeticionFechaConfirmacion = "PeticionFechaConfirmacion";
			public const string PeticionDependienteConfirmaFk = "PeticionDependienteConfirmaFk";
			public const string PeticionObra = "PeticionObra";
			public const string PeticionApartado = "PeticionApartado";
		}
		#endregion
		
		/// <summary>
		/// Finds the builder registered for mapName and runs it, which returns the cached provider
		/// map. A name that was never registered raises KeyNotFoundException from the dictionary
		/// indexer instead of reaching the null check.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault

		/// <summary>
		/// Runs once, as the initializer of _esDefault; its return value of 0 exists only to give
		/// that field a value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPeticionAlmacenMetadata))
			{
                // Locking on the Type object makes these null checks and the Add below happen as
                // one step.
                if (ErpPeticionAlmacenMetadata.mapDelegates == null)
				{
					ErpPeticionAlmacenMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpPeticionAlmacenMetadata.meta == null)
				{
					ErpPeticionAlmacenMetadata.meta = new ErpPeticionAlmacenMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException if esDefault is already present, so this
                // registration must not run twice on the same dictionary.
                mapDelegates.Add("esDefault", mapMethod);
				// Calling the builder now fills _providerMetadataMaps up front, so later lookups
				// only read the cached entry.
				mapMethod("esDefault");
			}
			return 0;
		}		

		/// <summary>
		/// Builds the provider map on the first call and caches it, and later calls return the same
		/// object. The existence check uses mapName, but the entry is stored and read under the
		/// fixed key esDefault.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field of the same name; it holds the provider
				// map, not the class metadata.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
			
				// Each key pairs a column name from the constructor with its database type name
				// and CLR type, so the keys must match those column names.
				meta.AddTypeMap("peticion_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_tipo_mov_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_alm_origen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("peticion_alm_destino", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("peticion_num_doc", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_fecha_dependiente", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("peticion_dependiente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_fecha_valida", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("peticion_dependiente_valida_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_fecha_genera", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("peticion_dependiente_genera_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_departamento_solicitud", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_observacion", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("peticion_alm_transitorio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("peticion_fecha_confirmacion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("peticion_dependiente_confirma_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_obra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("peticion_apartado", new esTypeMap("int", "System.Int32"));
				
				
				
				// Reads and writes both target the same table name.
				meta.Source = "ERP_PETICION_ALMACEN";
				meta.Destination = "ERP_PETICION_ALMACEN";
				
				// Each operation is bound to its stored procedure by name, so renaming a procedure
				// in the database requires changing the matching string here.
				meta.spInsert = "proc_ERP_PETICION_ALMACENInsert";				
				meta.spUpdate = "proc_ERP_PETICION_ALMACENUpdate";		
				meta.spDelete = "proc_ERP_PETICION_ALMACENDelete";
				meta.spLoadAll = "proc_ERP_PETICION_ALMACENLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PETICION_ALMACENLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Field initializer that triggers registration. meta and mapDelegates have no initializers
		/// of their own, so they are still null when this runs and are set inside
		/// RegisterDelegateesDefault.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
