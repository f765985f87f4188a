/*
 * Describes the ERP_TIPO_SESION table to the data layer: three columns, their .NET and database
 * types, the table name and the stored procedure names. The static initializer for _esDefault runs
 * RegisterDelegateesDefault once, which creates the single shared instance that Meta() returns and
 * registers esDefault under the map name "esDefault". GetProviderMetadata looks a map name up in
 * that registry and runs its delegate. The delegate builds the provider metadata on first use and
 * caches it on the instance.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;

using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpTipoSesionMetadata : esMetadata, IMetadata
	{
		#region Protected Cstr
		
		/// <summary>
		/// Protected, so the only instance is the one RegisterDelegateesDefault creates and Meta()
		/// hands out. Ordinals 0 to 2 follow the column order; Id is the auto-incrementing primary
		/// key, Codigo and Nombre accept null, and Nombre holds at most 150 characters.
		/// </summary>
		protected ErpTipoSesionMetadata()
		{
			#region ColumnsCollection
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Codigo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Codigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Nombre;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

			#endregion
		}
		#endregion
	
		/// <summary>
		/// Relies on the static initializer: _esDefault is declared after meta and mapDelegates, so
		/// both are still null when RegisterDelegateesDefault creates them.
		/// </summary>
		static public ErpTipoSesionMetadata Meta()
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
		/// Database column names, used as keys in the type maps and in entity get and set calls; Id
		/// and Codigo differ from PropertyNames only in casing.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Codigo = "codigo";
			public const string Nombre = "Nombre";
		}
		#endregion	

		#region PropertyNames
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
		}
		#endregion	

		/// <summary>
		/// Only "esDefault" is ever registered, and the dictionary indexer throws
		/// KeyNotFoundException for any other name before the null check runs.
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
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTipoSesionMetadata))
			{
                if (ErpTipoSesionMetadata.mapDelegates == null)
                {
                    ErpTipoSesionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				if (ErpTipoSesionMetadata.meta == null)
				{
					ErpTipoSesionMetadata.meta = new ErpTipoSesionMetadata();
				}
				
                // Calling the delegate here builds and caches the esDefault metadata during
                // registration instead of on the first lookup.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// The first call builds the type maps, source and destination table and procedure names,
		/// and stores them under "esDefault"; later calls return that cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

						
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
															
				meta.Source = "ERP_TIPO_SESION";
				meta.Destination = "ERP_TIPO_SESION";
				
							
				meta.spInsert = "proc_ERP_TIPO_SESIONInsert";				
				meta.spUpdate = "proc_ERP_TIPO_SESIONUpdate";		
				meta.spDelete = "proc_ERP_TIPO_SESIONDelete";
				meta.spLoadAll = "proc_ERP_TIPO_SESIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TIPO_SESIONLoadByPrimaryKey";
				
					
				this._providerMetadataMaps["esDefault"] = meta;	
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

        #endregion
		
		static private ErpTipoSesionMetadata meta;																				
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
