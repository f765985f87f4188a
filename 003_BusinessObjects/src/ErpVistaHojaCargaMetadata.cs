/*
 * Describes the ERP_VISTA_HOJA_CARGA source for the entity, collection and query classes. It lists
 * six columns with their ordinal, .NET type, size and nullability, plus a provider map of database
 * types, source and destination names and stored procedure names. The static field initializer at
 * the bottom builds the single instance and registers and fills the 'esDefault' map, so Meta()
 * returns that instance from the first call on.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpVistaHojaCargaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Shared instance returned by Meta(); it is set under the type lock during static
		/// initialization.
		/// </summary>
		private static ErpVistaHojaCargaMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata;
		/// RegisterDelegateesDefault adds the 'esDefault' entry.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	
		#region Protected Constructor
		protected ErpVistaHojaCargaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Ordinals follow column order 0 to 5. Id and Estado leave IsNullable unset, which
			// makes them the two non-nullable columns.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.Id;
				c.NumericPrecision = 10;
				_columns.Add(c);

				c = new esColumnMetadata(ColumnNames.FechaCarga, 1, typeof(System.DateTime), esSystemType.DateTime);
				c.PropertyName = PropertyNames.FechaCarga;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);

				c = new esColumnMetadata(ColumnNames.EmpGenera, 2, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.EmpGenera;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);

				c = new esColumnMetadata(ColumnNames.EmpDestino, 3, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.EmpDestino;
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);

				c = new esColumnMetadata(ColumnNames.RutaFk, 4, typeof(System.Int32), esSystemType.Int32);
				c.PropertyName = PropertyNames.RutaFk;
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);

				c = new esColumnMetadata(ColumnNames.Estado, 5, typeof(System.String), esSystemType.String);
				c.PropertyName = PropertyNames.Estado;
				// Estado is limited to 12 characters and, unlike the other string columns, is not
				// nullable.
				c.CharacterMaxLength = 12;
				c.NumericPrecision = 0;
				_columns.Add(c);


		}
		#endregion
		
		/// <summary>
		/// Reading the static field meta here first runs the static initializer, so the instance
		/// returned already has its 'esDefault' map filled.
		/// </summary>
		static public ErpVistaHojaCargaMetadata Meta()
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
		/// Database column names, passed by the entity accessors and the query items; keep the
		/// underscore spellings such as Fecha_carga.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string FechaCarga = "Fecha_carga";
			public const string EmpGenera = "Emp_genera";
			public const string EmpDestino = "Emp_destino";
			public const string RutaFk = "Ruta_fk";
			public const string Estado = "Estado";
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Names of the .NET properties; SetProperty looks columns up by these, not by the column
		/// names.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string FechaCarga = "FechaCarga";
			public const string EmpGenera = "EmpGenera";
			public const string EmpDestino = "EmpDestino";
			public const string RutaFk = "RutaFk";
			public const string Estado = "Estado";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unregistered map name throws KeyNotFoundException here, so the null branch is
			// reached only by a null delegate stored under a registered name.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// This function registers the delegate in the mapDelegates dictionary and calls the delegate
		/// to fill the Meta class with the ProviderSpecific information.  It only fills the Meta class
		/// one time.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{			
			// This is only executed once per the life of the application
            lock (typeof(ErpVistaHojaCargaMetadata))
            {
                if (ErpVistaHojaCargaMetadata.mapDelegates == null)
                {
                    ErpVistaHojaCargaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpVistaHojaCargaMetadata.meta == null)
                {
                    ErpVistaHojaCargaMetadata.meta = new ErpVistaHojaCargaMetadata();
                }

                // The delegate is bound to the new shared instance and called once straight away,
                // so the 'esDefault' provider map exists before any caller asks for it.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
            }
            return 0;
		}
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider map on the first call and caches it in _providerMetadataMaps;
			// later calls return the cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Keys must match ColumnNames exactly, including case and underscores.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fecha_carga", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Emp_genera", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("Emp_destino", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("Ruta_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Estado", new esTypeMap("varchar", "System.String"));			

				
				meta.Source = "ERP_VISTA_HOJA_CARGA";
				meta.Destination = "ERP_VISTA_HOJA_CARGA";
				
				meta.spInsert = "proc_ERP_VISTA_HOJA_CARGAInsert";				
				meta.spUpdate = "proc_ERP_VISTA_HOJA_CARGAUpdate";		
				meta.spDelete = "proc_ERP_VISTA_HOJA_CARGADelete";
				meta.spLoadAll = "proc_ERP_VISTA_HOJA_CARGALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_HOJA_CARGALoadByPrimaryKey";
								
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
	
		/// <summary>
		/// Initializing this field runs RegisterDelegateesDefault once, during type initialization
		/// of this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
