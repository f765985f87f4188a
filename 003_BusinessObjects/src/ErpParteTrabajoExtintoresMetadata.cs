/*
 * Describes the ERP_PARTE_TRABAJO_EXTINTORES table to EntitySpaces: each column's name, ordinal,
 * .NET type, key and nullability, plus a provider map with database type names, source and
 * destination table, and stored procedure names. The static initializer of _esDefault runs
 * RegisterDelegateesDefault, which creates the singleton, registers the "esDefault" map delegate
 * and calls it once so the map is cached. Meta() returns that singleton, and GetProviderMetadata
 * resolves a map name through the registered delegates.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpParteTrabajoExtintoresMetadata : esMetadata, IMetadata
	{
		#region Singleton

		/// <summary>
		/// Singleton instance. It is assigned only inside RegisterDelegateesDefault, under the type
		/// lock.
		/// </summary>
		private static ErpParteTrabajoExtintoresMetadata meta;

		/// <summary>
		/// Map name to delegate. It holds one entry, "esDefault", added during type initialization.
		/// </summary>
		protected static System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		#endregion
		
		/// <summary>
		/// Protected so instances come only from RegisterDelegateesDefault. Columns are added with
		/// ordinals 0 to 9 in table order, and those ordinals and names must match the ColumnNames
		/// constants and the type map in esDefault.
		/// </summary>
		protected ErpParteTrabajoExtintoresMetadata()
		{
			#region Columns
			
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// The only primary key column. It is auto-increment, and unlike every other column it
			// is not marked nullable.
			c = new esColumnMetadata("parte_trabajo_id", 0, typeof(int), esSystemType.Int32);
			c.PropertyName = "ParteTrabajoId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_trabajo_emp", 1, typeof(int), esSystemType.Int32);
			c.PropertyName = "ParteTrabajoEmp";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// A DateTime column, so precision is 0 and not 10 as for the Int32 columns.
			c = new esColumnMetadata("parte_trabajo_fecha", 2, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = "ParteTrabajoFecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_trabajo_finalizado", 3, typeof(int), esSystemType.Int32);
			c.PropertyName = "ParteTrabajoFinalizado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_trabajo_obra", 4, typeof(int), esSystemType.Int32);
			c.PropertyName = "ParteTrabajoObra";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_trabajo_cliente", 5, typeof(int), esSystemType.Int32);
			c.PropertyName = "ParteTrabajoCliente";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_trabajo_apartado", 6, typeof(int), esSystemType.Int32);
			c.PropertyName = "ParteTrabajoApartado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_trabajo_observacion", 7, typeof(string), esSystemType.String);
			c.PropertyName = "ParteTrabajoObservacion";
			// The 250-character limit goes with the nvarchar type mapped for this column in
			// esDefault.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_trabajo_tipo", 8, typeof(int), esSystemType.Int32);
			c.PropertyName = "ParteTrabajoTipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata("parte_trabajo_recogida", 9, typeof(int), esSystemType.Int32);
			c.PropertyName = "ParteTrabajoRecogida";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Reads the static field. It is already populated because the _esDefault initializer runs
		/// when the type is initialized, before the field is first read.
		/// </summary>
		static public ErpParteTrabajoExtintoresMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed to false, so only the single "esDefault" map is used.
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
		/// Database column names. Query items and the typed getters and setters use these to
		/// address columns.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string ParteTrabajoId = "parte_trabajo_id";
			 public const string ParteTrabajoEmp = "parte_trabajo_emp";
			 public const string ParteTrabajoFecha = "parte_trabajo_fecha";
			 public const string ParteTrabajoFinalizado = "parte_trabajo_finalizado";
			 public const string ParteTrabajoObra = "parte_trabajo_obra";
			 public const string ParteTrabajoCliente = "parte_trabajo_cliente";
			 public const string ParteTrabajoApartado = "parte_trabajo_apartado";
			 public const string ParteTrabajoObservacion = "parte_trabajo_observacion";
			 public const string ParteTrabajoTipo = "parte_trabajo_tipo";
			 public const string ParteTrabajoRecogida = "parte_trabajo_recogida";
		}
		#endregion	
	
		#region PropertyNames
		
		/// <summary>
		/// Property names. They match the PropertyName values set in the constructor and are used
		/// for lookups by property name.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string ParteTrabajoId = "ParteTrabajoId";
			 public const string ParteTrabajoEmp = "ParteTrabajoEmp";
			 public const string ParteTrabajoFecha = "ParteTrabajoFecha";
			 public const string ParteTrabajoFinalizado = "ParteTrabajoFinalizado";
			 public const string ParteTrabajoObra = "ParteTrabajoObra";
			 public const string ParteTrabajoCliente = "ParteTrabajoCliente";
			 public const string ParteTrabajoApartado = "ParteTrabajoApartado";
			 public const string ParteTrabajoObservacion = "ParteTrabajoObservacion";
			 public const string ParteTrabajoTipo = "ParteTrabajoTipo";
			 public const string ParteTrabajoRecogida = "ParteTrabajoRecogida";
		}
		#endregion		
		
	 	#region Properties
	 	/// <summary>
	 	/// The dictionary indexer throws KeyNotFoundException for any name other than "esDefault".
	 	/// The null check only covers a registered null delegate.
	 	/// </summary>
	 	public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#endregion
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_PARTE_TRABAJO_EXTINTORES
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpParteTrabajoExtintoresMetadata))
			{		
                // Runs under a lock on the type object, so the dictionary and the singleton are
                // each created once, even if initialization is raced.
                if (ErpParteTrabajoExtintoresMetadata.mapDelegates == null)
				{
					ErpParteTrabajoExtintoresMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpParteTrabajoExtintoresMetadata.meta == null)
				{
					ErpParteTrabajoExtintoresMetadata.meta = new ErpParteTrabajoExtintoresMetadata();
				}				
				
				// The delegate is bound to the singleton's esDefault method. Dictionary.Add throws
				// ArgumentException if "esDefault" is already present, so this path must run only
				// once.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Called immediately so the provider map is built and cached in
				// _providerMetadataMaps before any lookup.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map only on first call, then returns the cached map. The check uses mapName
		/// but storage uses the fixed key "esDefault"; the two agree because only "esDefault" is
		/// ever registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
                // Each entry pairs the database type name with the .NET type for one column,
                // matching the esColumnMetadata types set in the constructor.
                meta.AddTypeMap("parte_trabajo_id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("parte_trabajo_emp", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("parte_trabajo_fecha", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("parte_trabajo_finalizado", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("parte_trabajo_obra", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("parte_trabajo_cliente", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("parte_trabajo_apartado", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("parte_trabajo_observacion", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("parte_trabajo_tipo", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("parte_trabajo_recogida", new esTypeMap("int", "System.Int32"));			
				
			
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_PARTE_TRABAJO_EXTINTORES";
				meta.Destination = "ERP_PARTE_TRABAJO_EXTINTORES";
				
				// Procedure names used on the stored-procedure access path, for example by
				// LoadByPrimaryKey when the connection is not set to dynamic SQL.
				meta.spInsert = "proc_ERP_PARTE_TRABAJO_EXTINTORESInsert";				
				meta.spUpdate = "proc_ERP_PARTE_TRABAJO_EXTINTORESUpdate";		
				meta.spDelete = "proc_ERP_PARTE_TRABAJO_EXTINTORESDelete";
				meta.spLoadAll = "proc_ERP_PARTE_TRABAJO_EXTINTORESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PARTE_TRABAJO_EXTINTORESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// The value is not read. The initializer exists so that registration runs when the type is
		/// initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
