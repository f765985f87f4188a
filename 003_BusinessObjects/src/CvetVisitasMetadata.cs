/*
 * Describes the cvetVisitas table to the EntitySpaces layer through one shared instance that holds
 * thirteen column descriptions and one provider map named esDefault. Static initialisation runs
 * RegisterDelegateesDefault. That method creates the instance, registers its esDefault method in
 * mapDelegates, and calls it once, so the type maps, table names and stored-procedure names are
 * cached in _providerMetadataMaps before any caller arrives. Meta() hands out that instance, and
 * GetProviderMetadata looks a map name up in mapDelegates. ColumnNames and PropertyNames supply
 * the database and property spellings used by the entity and query classes.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CvetVisitasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Construction happens in RegisterDelegateesDefault, which creates meta only while it is
		/// still null, so the shared instance is built once during type initialisation.
		/// </summary>
		protected CvetVisitasMetadata()
		{
			// Ordinals 0 to 12 follow the order of ColumnNames, and the columns are added in that
			// ordinal order.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Id is the only column marked primary key and auto-increment, and the only one that
			// leaves IsNullable unset.
			c = new esColumnMetadata(CvetVisitasMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CvetVisitasMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
	// Int32 columns carry a precision of 10, while date and text columns carry 0.
	c.NumericPrecision = 10;			
			_columns.Add(c);

			c = new esColumnMetadata(CvetVisitasMetadata.ColumnNames.FechaVisita, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CvetVisitasMetadata.PropertyNames.FechaVisita;
			c.IsInPrimaryKey = false;
			c.IsAutoIncrement = false;
			c.IsNullable = true;
	c.NumericPrecision = 0;			
			_columns.Add(c);

			c = new esColumnMetadata(CvetVisitasMetadata.ColumnNames.IdCliente, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CvetVisitasMetadata.PropertyNames.IdCliente;
			c.IsInPrimaryKey = false;
			c.IsAutoIncrement = false;
			c.IsNullable = true;
	c.NumericPrecision = 10;			
			_columns.Add(c);

			c = new esColumnMetadata(CvetVisitasMetadata.ColumnNames.IdAnimal, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CvetVisitasMetadata.PropertyNames.IdAnimal;
			c.IsInPrimaryKey = false;
			c.IsAutoIncrement = false;
			c.IsNullable = true;
	c.NumericPrecision = 10;			
			_columns.Add(c);

			c = new esColumnMetadata(CvetVisitasMetadata.ColumnNames.IdOperador, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CvetVisitasMetadata.PropertyNames.IdOperador;
			c.IsInPrimaryKey = false;
			c.IsAutoIncrement = false;
			c.IsNullable = true;
	c.NumericPrecision = 10;			
			_columns.Add(c);

			c = new esColumnMetadata(CvetVisitasMetadata.ColumnNames.HoraVisita, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CvetVisitasMetadata.PropertyNames.HoraVisita;
			c.IsInPrimaryKey = false;
			c.IsAutoIncrement = false;
			c.IsNullable = true;
	c.NumericPrecision = 0;			
			_columns.Add(c);

			c = new esColumnMetadata(CvetVisitasMetadata.ColumnNames.IdAlbaran, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CvetVisitasMetadata.PropertyNames.IdAlbaran;
			c.IsInPrimaryKey = false;
			c.IsAutoIncrement = false;
			c.IsNullable = true;
	c.NumericPrecision = 10;			
			_columns.Add(c);

			c = new esColumnMetadata(CvetVisitasMetadata.ColumnNames.Observaciones, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetVisitasMetadata.PropertyNames.Observaciones;
			c.IsInPrimaryKey = false;
			c.IsAutoIncrement = false;
			c.IsNullable = true;
	// The three columns mapped to ntext (Observaciones, Sintomas, Tratamiento) share this length
	// limit, while Diagnostico, mapped to nvarchar, is limited to 250 characters.
	c.CharacterMaxLength = 1073741823;		
	c.NumericPrecision = 0;			
			_columns.Add(c);

			c = new esColumnMetadata(CvetVisitasMetadata.ColumnNames.FechaModificacion, 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = CvetVisitasMetadata.PropertyNames.FechaModificacion;
			c.IsInPrimaryKey = false;
			c.IsAutoIncrement = false;
			c.IsNullable = true;
	c.NumericPrecision = 0;			
			_columns.Add(c);

			c = new esColumnMetadata(CvetVisitasMetadata.ColumnNames.Sintomas, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetVisitasMetadata.PropertyNames.Sintomas;
			c.IsInPrimaryKey = false;
			c.IsAutoIncrement = false;
			c.IsNullable = true;
	c.CharacterMaxLength = 1073741823;		
	c.NumericPrecision = 0;			
			_columns.Add(c);

			c = new esColumnMetadata(CvetVisitasMetadata.ColumnNames.Diagnostico, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetVisitasMetadata.PropertyNames.Diagnostico;
			c.IsInPrimaryKey = false;
			c.IsAutoIncrement = false;
			c.IsNullable = true;
	c.CharacterMaxLength = 250;		
	c.NumericPrecision = 0;			
			_columns.Add(c);

			c = new esColumnMetadata(CvetVisitasMetadata.ColumnNames.Tratamiento, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = CvetVisitasMetadata.PropertyNames.Tratamiento;
			c.IsInPrimaryKey = false;
			c.IsAutoIncrement = false;
			c.IsNullable = true;
	c.CharacterMaxLength = 1073741823;		
	c.NumericPrecision = 0;			
			_columns.Add(c);

			c = new esColumnMetadata(CvetVisitasMetadata.ColumnNames.Numero1, 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = CvetVisitasMetadata.PropertyNames.Numero1;
			c.IsInPrimaryKey = false;
			c.IsAutoIncrement = false;
			c.IsNullable = true;
	c.NumericPrecision = 10;			
			_columns.Add(c);
		}
		#endregion
	
		/// <summary>
		/// Reading the static meta field triggers the static field initializers, so
		/// RegisterDelegateesDefault has already set meta by the time this returns.
		/// </summary>
		static public CvetVisitasMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false; esDefault is the only map registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		} 
		
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
		
	
		#region ColumnNames
		/// <summary>
		/// Database column spellings. They match PropertyNames except for Id, whose column is the
		/// lowercase id, so SetProperty, which looks columns up by property name, needs Id, while
		/// query items and type maps use id.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "id"; 
			 public const string FechaVisita = "FechaVisita"; 
			 public const string IdCliente = "IdCliente"; 
			 public const string IdAnimal = "IdAnimal"; 
			 public const string IdOperador = "IdOperador"; 
			 public const string HoraVisita = "HoraVisita"; 
			 public const string IdAlbaran = "IdAlbaran"; 
			 public const string Observaciones = "Observaciones"; 
			 public const string FechaModificacion = "FechaModificacion"; 
			 public const string Sintomas = "Sintomas"; 
			 public const string Diagnostico = "Diagnostico"; 
			 public const string Tratamiento = "Tratamiento"; 
			 public const string Numero1 = "Numero1"; 
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id"; 
			 public const string FechaVisita = "FechaVisita"; 
			 public const string IdCliente = "IdCliente"; 
			 public const string IdAnimal = "IdAnimal"; 
			 public const string IdOperador = "IdOperador"; 
			 public const string HoraVisita = "HoraVisita"; 
			 public const string IdAlbaran = "IdAlbaran"; 
			 public const string Observaciones = "Observaciones"; 
			 public const string FechaModificacion = "FechaModificacion"; 
			 public const string Sintomas = "Sintomas"; 
			 public const string Diagnostico = "Diagnostico"; 
			 public const string Tratamiento = "Tratamiento"; 
			 public const string Numero1 = "Numero1"; 
		}
		#endregion		
	
		/// <summary>
		/// Looks the name up in mapDelegates and invokes the registered method; for example,
		/// GetProviderMetadata("esDefault") calls esDefault and gets the cached map. A name that
		/// was never registered makes the Dictionary indexer throw KeyNotFoundException, so null
		/// comes back only if a null delegate was stored.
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
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(CvetVisitasMetadata))
			{
				// The dictionary and the instance are each created only when still null, so the
				// delegate below is bound to the shared meta instance rather than to a fresh one.
				if(CvetVisitasMetadata.mapDelegates == null)
				{
					CvetVisitasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (CvetVisitasMetadata.meta == null)
				{
					CvetVisitasMetadata.meta = new CvetVisitasMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate once here builds and caches the esDefault map during type
				// initialisation, before any lookup.
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the map on the first call and caches it in the base _providerMetadataMaps. The
		/// cache test uses mapName, but the store and the return both use the fixed key esDefault,
		/// so the esDefault entry comes back whatever name is passed.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
			    // Type map keys are database column names, which is why Id appears here as id;
			    // each entry pairs a SQL type with its CLR type.
			    meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
			    meta.AddTypeMap("FechaVisita", new esTypeMap("datetime", "System.DateTime"));
			    meta.AddTypeMap("IdCliente", new esTypeMap("int", "System.Int32"));
			    meta.AddTypeMap("IdAnimal", new esTypeMap("int", "System.Int32"));
			    meta.AddTypeMap("IdOperador", new esTypeMap("int", "System.Int32"));
			    meta.AddTypeMap("HoraVisita", new esTypeMap("datetime", "System.DateTime"));
			    meta.AddTypeMap("IdAlbaran", new esTypeMap("int", "System.Int32"));
			    meta.AddTypeMap("Observaciones", new esTypeMap("ntext", "System.String"));
			    meta.AddTypeMap("FechaModificacion", new esTypeMap("datetime", "System.DateTime"));
			    meta.AddTypeMap("Sintomas", new esTypeMap("ntext", "System.String"));
			    meta.AddTypeMap("Diagnostico", new esTypeMap("nvarchar", "System.String"));
			    meta.AddTypeMap("Tratamiento", new esTypeMap("ntext", "System.String"));
			    meta.AddTypeMap("Numero1", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source and Destination both name the cvetVisitas table, and the sp fields name
				// the insert, update, delete, load-all and load-by-key procedures.
				meta.Source = "cvetVisitas";
				meta.Destination = "cvetVisitas";
				
				meta.spInsert = "proc_cvetVisitasInsert";				
				meta.spUpdate = "proc_cvetVisitasUpdate";		
				meta.spDelete = "proc_cvetVisitasDelete";
				meta.spLoadAll = "proc_cvetVisitasLoadAll";
				meta.spLoadByPrimaryKey = "proc_cvetVisitasLoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private CvetVisitasMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in textual order, and meta and mapDelegates have none, so both
		/// stay null until this initializer calls RegisterDelegateesDefault and fills them; the
		/// returned 0 only carries that call.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
