/*
 * Holds the column and provider metadata for the ERP_VACACICIONES table, which the entity,
 * collection and query classes all read through Meta(). The static field initializer at the end
 * calls RegisterDelegateesDefault during type initialization. That method creates the singleton
 * instance, whose constructor builds the eight column descriptors, registers the esDefault builder
 * under the map name "esDefault", and calls it once so the provider map is cached.
 * GetProviderMetadata later looks up a builder by map name and invokes it, which then returns the
 * cached map.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVacacicionesMetadata : esMetadata, IMetadata
	{
		static private ErpVacacicionesMetadata meta;
		/// <summary>
		/// Maps a map name to the function that builds provider-specific metadata; only
		/// RegisterDelegateesDefault fills it.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor	
		protected ErpVacacicionesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// Ordinals 0 to 7 follow the order of declaration here. Id is the only key column and
			// is marked auto-increment, while every other column is marked nullable.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;			
			c.IsInPrimaryKey = true;
			
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);	
			c = new esColumnMetadata(ColumnNames.CodEmpleado, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CodEmpleado;			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);	
			c = new esColumnMetadata(ColumnNames.NombreEmpleado, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NombreEmpleado;			
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
			c = new esColumnMetadata(ColumnNames.FechaInicio, 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaInicio;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
			c = new esColumnMetadata(ColumnNames.FechaFin, 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaFin;			
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
			c = new esColumnMetadata(ColumnNames.Dias, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Dias;			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);	
			c = new esColumnMetadata(ColumnNames.IdTipoVacaciones, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdTipoVacaciones;			
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);	
			c = new esColumnMetadata(ColumnNames.TipoDescripcion, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.TipoDescripcion;			
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	
		
		}		
		#endregion

		/// <summary>
		/// Returns the singleton set up by the static initializer; reading the static field
		/// guarantees that initializer has already run.
		/// </summary>
		static public ErpVacacicionesMetadata Meta()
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
		/// Database column names, which differ from the property names in case and underscores, for
		/// example Cod_empleado against CodEmpleado. The typed getters and setters use these names,
		/// while SetProperty looks up columns by PropertyNames.
		/// </summary>
		public class ColumnNames
		{ 
		    public const string Id = "Id";
			public const string CodEmpleado = "Cod_empleado";
			public const string NombreEmpleado = "nombre_empleado";
			public const string FechaInicio = "Fecha_Inicio";
			public const string FechaFin = "Fecha_Fin";
			public const string Dias = "dias";
			public const string IdTipoVacaciones = "id_tipo_vacaciones";
			public const string TipoDescripcion = "tipo_descripcion";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
		    public const string Id = "Id";
			public const string CodEmpleado = "CodEmpleado";
			public const string NombreEmpleado = "NombreEmpleado";
			public const string FechaInicio = "FechaInicio";
			public const string FechaFin = "FechaFin";
			public const string Dias = "Dias";
			public const string IdTipoVacaciones = "IdTipoVacaciones";
			public const string TipoDescripcion = "TipoDescripcion";
		}
		#endregion
		
		/// <summary>
		/// Indexes mapDelegates directly, so an unknown map name ends in the dictionary's
		/// KeyNotFoundException.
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
		/// Maps to ERP_VACACICIONES.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVacacicionesMetadata))
			{
                if(ErpVacacicionesMetadata.mapDelegates == null)
				{
					ErpVacacicionesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				if (ErpVacacicionesMetadata.meta == null)
				{
					ErpVacacicionesMetadata.meta = new ErpVacacicionesMetadata();
				}
				// The delegate is bound to the singleton instance, so every later call caches into
				// that instance's _providerMetadataMaps.
				MapToMeta metadataMethod = new MapToMeta(meta.esDefault);
				ErpVacacicionesMetadata.mapDelegates.Add("esDefault", metadataMethod);
				// Calling it here builds the provider map eagerly, so later lookups only read the
				// cache.
				metadataMethod("esDefault");
			}

			return 0;
		}		

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map once; afterwards the stored instance is returned unchanged.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Each property is paired with its SQL type name and CLR type: nvarchar for the
                // two text columns, datetime for the two dates and int for the rest.
                meta.AddTypeMap(PropertyNames.Id, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(PropertyNames.CodEmpleado, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(PropertyNames.NombreEmpleado, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(PropertyNames.FechaInicio, new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap(PropertyNames.FechaFin, new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap(PropertyNames.Dias, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(PropertyNames.IdTipoVacaciones, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(PropertyNames.TipoDescripcion, new esTypeMap("nvarchar", "System.String"));			
				
				
				meta.Source = "ERP_VACACICIONES";
				meta.Destination = "ERP_VACACICIONES";
				
				// Stored procedure names for each operation, all built from the table name.
				meta.spInsert = "proc_ERP_VACACICIONESInsert";				
				meta.spUpdate = "proc_ERP_VACACICIONESUpdate";		
				meta.spDelete = "proc_ERP_VACACICIONESDelete";
				meta.spLoadAll = "proc_ERP_VACACICIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VACACICIONESLoadByPrimaryKey";
				

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
