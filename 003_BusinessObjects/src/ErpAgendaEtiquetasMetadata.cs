/*
 * Describes the ERP_AGENDA_ETIQUETAS table to EntitySpaces: seven columns with their types, key
 * and nullability, plus a provider map that ties column names to SQL types and stored procedure
 * names. The static field initializer builds a single instance during type initialization. It also
 * registers the esDefault map delegate and runs it at once, so Meta() returns an instance whose
 * map is already cached. Entities, collections and queries all fetch this same instance through
 * Meta().
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgendaEtiquetasMetadata : esMetadata, IMetadata
	{		
		private static ErpAgendaEtiquetasMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// Exists only to run RegisterDelegateesDefault once when the type is initialized; the
		/// stored 0 is not read anywhere in this class.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		
		#region Protected Constructor
		
		protected ErpAgendaEtiquetasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;
			
			// Ordinals 0 to 6 follow the column order. Id is the only key column and is marked
			// auto-increment.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			c = new esColumnMetadata("Codigo", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Codigo";
			c.NumericPrecision = 10;
			_columns.Add(c);
			c = new esColumnMetadata("Descripcion", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			 c = new esColumnMetadata("Color", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Color";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			 // The column name is lowercase defecto while the property is Defecto, so code that
			 // works by column name must use the lowercase form.
			 c = new esColumnMetadata("defecto", 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Defecto";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			 c = new esColumnMetadata("Asig_destino", 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "AsigDestino";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			 c = new esColumnMetadata("Tipo_destino", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoDestino";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		#endregion
		
		static public ErpAgendaEtiquetasMetadata Meta()
		{
			return meta;
		}
		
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
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys by the entity's getters and setters and by the query
		/// items.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string Codigo = "Codigo";
            public const string Descripcion = "Descripcion";
            public const string Color = "Color";
            public const string Defecto = "defecto";
            public const string AsigDestino = "Asig_destino";
            public const string TipoDestino = "Tipo_destino";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// C# property names. SetProperty matches against these, so callers pass Defecto and
		/// AsigDestino, not defecto and Asig_destino.
		/// </summary>
		public class PropertyNames
		{ 
            public const string Id = "Id";
            public const string Codigo = "Codigo";
            public const string Descripcion = "Descripcion";
            public const string Color = "Color";
            public const string Defecto = "Defecto";
            public const string AsigDestino = "AsigDestino";
            public const string TipoDestino = "TipoDestino";
		}
		#endregion

		#region Properties	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so the null branch is reached only for a name mapped to a null delegate;
			// esDefault is the only name this class registers.
			MapToMeta mapMethod = mapDelegates[mapName];
		
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		#endregion
	
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_AGENDA_ETIQUETAS.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			System.Type t = typeof(ErpAgendaEtiquetasMetadata);

			// Locks on the Type object while it creates the delegate table and the singleton.
			lock (t)
			{
				if (ErpAgendaEtiquetasMetadata.mapDelegates == null)
				{
					ErpAgendaEtiquetasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpAgendaEtiquetasMetadata.meta == null)
				{
					ErpAgendaEtiquetasMetadata.meta = new ErpAgendaEtiquetasMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws if esDefault is already present; this method runs only once, from the
				// static initializer.
				mapDelegates.Add("esDefault", mapMethod);
				// Calls the delegate once so the esDefault provider map is built and cached before
				// any caller asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on first use; later calls return the cached esDefault entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
					
				// Type maps are keyed by database column names and pair each SQL Server type, such
				// as nvarchar or bit, with its .NET type.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Color", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Asig_destino", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Tipo_destino", new esTypeMap("int", "System.Int32"));			

				meta.Source = "ERP_AGENDA_ETIQUETAS";
				meta.Destination = "ERP_AGENDA_ETIQUETAS";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key against ERP_AGENDA_ETIQUETAS.
				meta.spInsert = "proc_ERP_AGENDA_ETIQUETASInsert";				
				meta.spUpdate = "proc_ERP_AGENDA_ETIQUETASUpdate";		
				meta.spDelete = "proc_ERP_AGENDA_ETIQUETASDelete";
				meta.spLoadAll = "proc_ERP_AGENDA_ETIQUETASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_AGENDA_ETIQUETASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
	}
}
