/*
 * Describes the columns of the ERP_OPCIONES_PROHIBIDAS table and its default SQL Server mapping
 * for EntitySpaces. The constructor builds the column list. A static field initializer then
 * creates the single shared instance, registers the esDefault map delegate and calls it once, so
 * the provider metadata is cached before first use. GetProviderMetadata later finds that delegate
 * by map name and returns the cached map.
 */
namespace BusinessObjects
{
	using System;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	using System.Collections.Generic;
	
	[Serializable]
	public class ErpOpcionesProhibidasMetadata : esMetadata, IMetadata
	{
		
		#region Protected Constructor

		/// <summary>
		/// Columns are added in ordinal order 0 to 2. id is the only primary key column and is
		/// auto-incremented, so an insert needs no value for it. id_usuario and nombre_opcion (up
		/// to 150 characters) may be null.
		/// </summary>
		protected ErpOpcionesProhibidasMetadata(): base()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;			

			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);

			c = new esColumnMetadata("id_usuario", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdUsuario";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata("nombre_opcion", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreOpcion";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// Returns the instance built by RegisterDelegateesDefault. Reading this static field runs
		/// the static field initializers first, so the registration has already happened by then.
		/// </summary>
		static public ErpOpcionesProhibidasMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		
		public bool MultiProviderMode
		{
			get { return false;	}
		}
		

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string IdUsuario = "id_usuario";
			public const string NombreOpcion = "nombre_opcion";
		}
		#endregion	
		
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string IdUsuario = "IdUsuario";
			public const string NombreOpcion = "NombreOpcion";
		}
		#endregion	
		
		#region Properties
			/// <summary>
			/// An unregistered map name makes the dictionary indexer throw KeyNotFoundException;
			/// only a name mapped to a null delegate reaches the null return. For esDefault, the
			/// delegate returns the map cached on its first call.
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
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpOpcionesProhibidasMetadata))
			{
				if (ErpOpcionesProhibidasMetadata.mapDelegates == null)
				{
					ErpOpcionesProhibidasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpOpcionesProhibidasMetadata.meta == null)
				{
					ErpOpcionesProhibidasMetadata.meta = new ErpOpcionesProhibidasMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map on the first call and caches it in the inherited
		/// _providerMetadataMaps; later calls return the same object. The type maps pair each
		/// column with its SQL Server type and CLR type, and the table and stored procedure names
		/// are recorded for stored-procedure access.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre_opcion", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_OPCIONES_PROHIBIDAS";
				meta.Destination = "ERP_OPCIONES_PROHIBIDAS";
				
				meta.spInsert = "proc_ERP_OPCIONES_PROHIBIDASInsert";				
				meta.spUpdate = "proc_ERP_OPCIONES_PROHIBIDASUpdate";		
				meta.spDelete = "proc_ERP_OPCIONES_PROHIBIDASDelete";
				meta.spLoadAll = "proc_ERP_OPCIONES_PROHIBIDASLoadAll";			
				meta.spLoadByPrimaryKey = "proc_ERP_OPCIONES_PROHIBIDASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private ErpOpcionesProhibidasMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Initializing this field runs RegisterDelegateesDefault during type initialization. meta
		/// and mapDelegates have no initializers, so they are still null when the registration
		/// method fills them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
