/*
 * Describes the ERP_ESTADOS_OBRA table for EntitySpaces. It records the ten columns with their
 * ordinals, CLR types, key, lengths and nullability, plus a provider map holding database types,
 * the table name and stored procedure names. One shared instance is created by the static
 * initializer of _esDefault, which runs RegisterDelegateesDefault. That method builds the
 * instance, registers the esDefault map delegate and calls it once so the map exists before use.
 * Meta() returns the instance, and GetProviderMetadata runs the delegate stored under a map name.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEstadosObraMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The shared singleton, which stays null until RegisterDelegateesDefault runs during
		/// static initialization.
		/// </summary>
		static private ErpEstadosObraMetadata meta;

		/// <summary>
		/// Maps a map name to its builder delegate; only "esDefault" is added.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		protected ErpEstadosObraMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Ordinals run from 0 to 9 in column order. EstadoObraId is the only key column and is
			// flagged auto-increment.
			c = new esColumnMetadata(ColumnNames.EstadoObraId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.EstadoObraId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			// The 50-character limit matches the nvarchar type given to this column in the
			// esDefault map.
			c = new esColumnMetadata(ColumnNames.EstadoObraDescripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EstadoObraDescripcion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EstadoObraDefecto, 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EstadoObraDefecto;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EstadoObraFinalizado, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EstadoObraFinalizado;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);

			// The code column holds at most 5 characters.
			c = new esColumnMetadata(ColumnNames.EstadoObraCodigo, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EstadoObraCodigo;
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EstadoObraProvisional, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EstadoObraProvisional;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EstadoObraAceptada, 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EstadoObraAceptada;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EstadoObraAbierta, 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EstadoObraAbierta;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EstadoObraProbable, 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EstadoObraProbable;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.EstadoObraAnulada, 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.EstadoObraAnulada;
			c.NumericPrecision = 0;
			c.IsNullable = true;			
			_columns.Add(c);
		}
		
		/// <summary>
		/// Returns the shared instance of the <see cref="ErpEstadosObraMetadata"/> class.
		/// </summary>
		public static ErpEstadosObraMetadata Meta()
		{
			return meta;
		}
			
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Returning false means a single provider map is used.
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
		public class ColumnNames
		{ 
			 public const string EstadoObraId = "estado_obra_id";
			 public const string EstadoObraDescripcion = "estado_obra_descripcion";
			 public const string EstadoObraDefecto = "estado_obra_defecto";
			 public const string EstadoObraFinalizado = "estado_obra_finalizado";
			 public const string EstadoObraCodigo = "estado_obra_codigo";
			 public const string EstadoObraProvisional = "estado_obra_provisional";
			 public const string EstadoObraAceptada = "estado_obra_aceptada";
			 public const string EstadoObraAbierta = "estado_obra_abierta";
			 public const string EstadoObraProbable = "estado_obra_probable";
			 public const string EstadoObraAnulada = "estado_obra_anulada";
		}
		#endregion	

		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string EstadoObraId = "EstadoObraId";
			 public const string EstadoObraDescripcion = "EstadoObraDescripcion";
			 public const string EstadoObraDefecto = "EstadoObraDefecto";
			 public const string EstadoObraFinalizado = "EstadoObraFinalizado";
			 public const string EstadoObraCodigo = "EstadoObraCodigo";
			 public const string EstadoObraProvisional = "EstadoObraProvisional";
			 public const string EstadoObraAceptada = "EstadoObraAceptada";
			 public const string EstadoObraAbierta = "EstadoObraAbierta";
			 public const string EstadoObraProbable = "EstadoObraProbable";
			 public const string EstadoObraAnulada = "EstadoObraAnulada";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for any name that was not
			// registered, so the null branch is reached only if a null delegate had been stored.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_ESTADOS_OBRA.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			Type t = typeof(ErpEstadosObraMetadata);

			// Locks on the class's Type object while creating the dictionary and singleton.
			// Dictionary.Add throws if "esDefault" is already present, so this registration can
			// run only once.
			lock (t)
			{
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (meta == null)
				{
					meta = new ErpEstadosObraMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);				
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked right away so the esDefault map is present in _providerMetadataMaps
				// before any query asks for it.
				mapMethod("esDefault");
			}
			// The return value exists only to initialize the static field _esDefault.
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call and stored, and later calls return the stored
			// one. The check uses mapName while the store and the read use the fixed key
			// "esDefault"; for the one registered name these are the same.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
		 		// This local named meta hides the static singleton field inside this block.
		 		esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

		 		meta.AddTypeMap("estado_obra_id", new esTypeMap("int", "System.Int32"));
		 		meta.AddTypeMap("estado_obra_descripcion", new esTypeMap("nvarchar", "System.String"));
		 		meta.AddTypeMap("estado_obra_defecto", new esTypeMap("bit", "System.Boolean"));
		 		meta.AddTypeMap("estado_obra_finalizado", new esTypeMap("bit", "System.Boolean"));
		 		meta.AddTypeMap("estado_obra_codigo", new esTypeMap("nvarchar", "System.String"));
		 		meta.AddTypeMap("estado_obra_provisional", new esTypeMap("bit", "System.Boolean"));
		 		meta.AddTypeMap("estado_obra_aceptada", new esTypeMap("bit", "System.Boolean"));
		 		meta.AddTypeMap("estado_obra_abierta", new esTypeMap("bit", "System.Boolean"));
		 		meta.AddTypeMap("estado_obra_probable", new esTypeMap("bit", "System.Boolean"));
		 		meta.AddTypeMap("estado_obra_anulada", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Loads and saves target the same table.
				meta.Source = "ERP_ESTADOS_OBRA";
				meta.Destination = "ERP_ESTADOS_OBRA";
				
				// These names are used for the stored-procedure access path.
				meta.spInsert = "proc_ERP_ESTADOS_OBRAInsert";				
				meta.spUpdate = "proc_ERP_ESTADOS_OBRAUpdate";		
				meta.spDelete = "proc_ERP_ESTADOS_OBRADelete";
				meta.spLoadAll = "proc_ERP_ESTADOS_OBRALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ESTADOS_OBRALoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// This static field initializer triggers the registration when the class is first used.
		/// </summary>
		static private int _esDefault = ErpEstadosObraMetadata.RegisterDelegateesDefault();
	}
}
