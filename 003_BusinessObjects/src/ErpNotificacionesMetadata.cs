/*
 * Describes the ERP_NOTIFICACIONES table to EntitySpaces. It lists five columns with their types,
 * key, nullability and lengths. It also holds one provider map, esDefault, giving database types,
 * the source and destination table, and stored procedure names. Type initialization runs
 * RegisterDelegateesDefault through the _esDefault field initializer. That call creates the single
 * shared instance, registers the map delegate and builds the map at once. Meta() hands that
 * instance to the entity, collection and query classes.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpNotificacionesMetadata : esMetadata, IMetadata
	{
		#region Private Constructors
	
		/// <summary>
		/// Column ordinals 0 to 4 follow the order the columns are added. Id is the only key
		/// column.
		/// </summary>
		protected ErpNotificacionesMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Id is the primary key, is auto-incremented by the database, and is not marked
			// nullable.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);

			// The three text columns share the same shape: nullable strings capped at 50
			// characters.
			c = new esColumnMetadata(ColumnNames.Titulo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Titulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Texto, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Texto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TextoDeNotificacion, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.TextoDeNotificacion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

			// Fecha is a nullable DateTime with no length limit set.
			c = new esColumnMetadata(ColumnNames.Fecha, 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created during static initialization, so every caller shares one
		/// metadata object.
		/// </summary>
		static public ErpNotificacionesMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Returns false; esDefault is the only map registered here.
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
			 public const string Id = "id";
			 public const string Titulo = "titulo";
			 public const string Texto = "texto";
			 public const string TextoDeNotificacion = "textoDeNotificacion";
			 public const string Fecha = "fecha";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string Titulo = "Titulo";
			 public const string Texto = "Texto";
			 public const string TextoDeNotificacion = "TextoDeNotificacion";
			 public const string Fecha = "Fecha";
		}
		#endregion
		
		/// <summary>
		/// Looks up the delegate by map name and runs it. A name with no entry makes the Dictionary
		/// indexer throw KeyNotFoundException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta map = (MapToMeta)mapDelegates[mapName];

			if (map != null)
				return map(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_NOTIFICACIONES
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpNotificacionesMetadata))
			{
                // On the first run both statics are still null, because neither has an
                // initializer. They are created here before _esDefault's initializer completes.
                if(ErpNotificacionesMetadata.mapDelegates == null)
                {
					ErpNotificacionesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
				if (ErpNotificacionesMetadata.meta == null)
				{
					ErpNotificacionesMetadata.meta = new ErpNotificacionesMetadata();
				}
				
				// The delegate is bound to the shared instance. Dictionary.Add throws
				// ArgumentException if esDefault is already present, so this registration can run
				// only once. Calling the delegate here builds and caches the map eagerly.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
	
		/// <summary>
		/// Builds the provider map the first time and stores it in _providerMetadataMaps under
		/// esDefault. Later calls return the stored map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Maps each column to its database type. The three text columns are nchar, which
				// is fixed-length, so stored values are padded with spaces to the column length.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("titulo", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("texto", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("textoDeNotificacion", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));			
				

				// Source and Destination are the same table, so reads and writes target
				// ERP_NOTIFICACIONES.
				meta.Source = "ERP_NOTIFICACIONES";
				meta.Destination = "ERP_NOTIFICACIONES";
				
				// Names the stored procedures for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_ERP_NOTIFICACIONESInsert";				
				meta.spUpdate = "proc_ERP_NOTIFICACIONESUpdate";		
				meta.spDelete = "proc_ERP_NOTIFICACIONESDelete";
				meta.spLoadAll = "proc_ERP_NOTIFICACIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_NOTIFICACIONESLoadByPrimaryKey";
				this._providerMetadataMaps["esDefault"] = meta;
			}
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpNotificacionesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// These statics must stay declared in this order. This initializer runs
		/// RegisterDelegateesDefault and stores its return value, which is always 0.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
