/*
 * Supplies the column and provider metadata for the TmpAgenda types as one shared instance. The
 * static field initializer runs RegisterDelegateesDefault when the type is first used. That call
 * creates the instance, registers its esDefault builder under the key "esDefault" and calls it
 * once, so the provider map is cached before Meta() can be read. The constructor describes the
 * fifteen columns with ordinals, CLR types and nullability. ColumnNames holds the database column
 * names used by queries and type maps, PropertyNames holds the entity-facing names, and
 * GetProviderMetadata looks builders up by map name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class TmpAgendaMetadata : esMetadata, IMetadata
	{
		#region Singleton Implementation
	
		// This class is implemented as a fully thread-safe Singleton
		private static TmpAgendaMetadata meta;
		
		public static TmpAgendaMetadata Meta()
		{
			return meta;
		}
							
		#endregion
		
		#region Method Call Delegates

		/// <summary>
		/// Maps a provider map name to the method that builds its metadata. Only "esDefault" is
		/// registered, and GetProviderMetadata reads from this dictionary.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
					
		/// <summary>
		/// Runs under a lock on the type and creates the dictionary and the singleton only if they
		/// are absent. The Add would throw ArgumentException if "esDefault" were already present,
		/// so this must run once. The immediate mapMethod call fills _providerMetadataMaps eagerly.
		/// It returns 0 only so it can initialize _esDefault.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			lock(typeof(TmpAgendaMetadata))
			{
				if(TmpAgendaMetadata.mapDelegates == null)
				{
					TmpAgendaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if(TmpAgendaMetadata.meta == null)
				{
					TmpAgendaMetadata.meta = new TmpAgendaMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(TmpAgendaMetadata.meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
					
	#endregion
	
		/// <summary>
		/// Exists to force RegisterDelegateesDefault to run during type initialization; nothing in
		/// this class reads its value.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();		
		
		#region Constructor
		
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault or derived types. Each
		/// column's ordinal matches its position, from 0 for Id through 14 for IdAlbaran. Id is the
		/// only primary-key and auto-increment column and the only one not set nullable.
		/// NumericPrecision is 10 for int columns and 0 for string and date columns.
		/// </summary>
		protected TmpAgendaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.Usuario, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.Usuario;			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.Tododia, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.Tododia;			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.Tipo, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.Tipo;			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.Estado, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.Estado;			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.Label, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.Label;			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.Descripcion, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.StartDate, 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.StartDate;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.EndDate, 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.EndDate;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.ResourceId, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.ResourceId;			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.ResourceIds, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.ResourceIds;
			c.CharacterMaxLength = 1073741823;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.Asunto, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.Asunto;
			// Asunto is the one string column with a small length limit, 150 characters; the other
			// two string columns share the larger limit.
			c.CharacterMaxLength = 150;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.IdPed, 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.IdPed;			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.IdLineaPed, 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.IdLineaPed;			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(TmpAgendaMetadata.ColumnNames.IdAlbaran, 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = TmpAgendaMetadata.PropertyNames.IdAlbaran;			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

		}

		#endregion		
	
		#region Properties	
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			get { return false; }
		}
			
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		#endregion		

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string Usuario = "usuario";
			public const string Tododia = "tododia";
			public const string Tipo = "Tipo";
			public const string Estado = "estado";
			public const string Label = "label";
			public const string Descripcion = "descripcion";
			public const string StartDate = "StartDate";
			public const string EndDate = "EndDate";
			public const string ResourceId = "ResourceId";
			public const string ResourceIds = "ResourceIds";
			public const string Asunto = "Asunto";
			public const string IdPed = "IdPed";
			public const string IdLineaPed = "IdLineaPed";
			public const string IdAlbaran = "IdAlbaran";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Names of the entity properties, bound to each column through PropertyName in the
		/// constructor.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Usuario = "Usuario";
			public const string Tododia = "Tododia";
			public const string Tipo = "Tipo";
			public const string Estado = "Estado";
			public const string Label = "Label";
			public const string Descripcion = "Descripcion";
			public const string StartDate = "StartDate";
			public const string EndDate = "EndDate";
			public const string ResourceId = "ResourceId";
			public const string ResourceIds = "ResourceIds";
			public const string Asunto = "Asunto";
			public const string IdPed = "IdPed";
			public const string IdLineaPed = "IdLineaPed";
			public const string IdAlbaran = "IdAlbaran";
		}
		#endregion		
		
		#region MetadataProperties
		/// <summary>
		/// Looks up the builder registered for mapName and invokes it. With "esDefault" this
		/// returns the provider map cached during type initialization.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
			return (mapMethod != null) ? mapMethod(mapName) : null;
		}
		#endregion
		
		/// <summary>
		/// Builds the provider metadata on first request, caches it in _providerMetadataMaps under
		/// "esDefault" and returns the cached object afterward. The type maps pair each database
		/// column name with its SQL type and CLR type. Source and Destination name the table read
		/// from and written to, and the sp fields give the procedure names for insert, update,
		/// delete, load-all and load-by-key.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Keys are the ColumnNames values with their exact case, such as "usuario" rather
				// than "Usuario".
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tododia", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("label", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("StartDate", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("EndDate", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ResourceId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ResourceIds", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Asunto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("IdPed", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("IdLineaPed", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("IdAlbaran", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "tmp_agenda";
				meta.Destination = "tmp_agenda";
				
				meta.spInsert = "proc_tmp_agendaInsert";				
				meta.spUpdate = "proc_tmp_agendaUpdate";		
				meta.spDelete = "proc_tmp_agendaDelete";
				meta.spLoadAll = "proc_tmp_agendaLoadAll";
				meta.spLoadByPrimaryKey = "proc_tmp_agendaLoadByPrimaryKey";
				
				

				
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}
		

		
	}
}
