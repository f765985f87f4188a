/*
 * Describes the columns of ERP_DISTRIBUIDORES_FAMILIAS for the EntitySpaces runtime: ordinals, CLR
 * types, key and nullability flags, lengths and precision. It also holds the table and
 * stored-procedure names of the esDefault provider map. One instance is built when the static
 * field _esDefault is initialized through RegisterDelegateesDefault. That method also registers
 * the esDefault map delegate and runs it once, so the provider metadata is cached before any
 * entity asks for it. Entities, collections and queries reach the instance through Meta(), and
 * GetProviderMetadata finds the map delegate by name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDistribuidoresFamiliasMetadata : esMetadata, IMetadata
	{
		private static ErpDistribuidoresFamiliasMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata. It is filled by
		/// RegisterDelegateesDefault and shared by every instance of the class.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor

		protected ErpDistribuidoresFamiliasMetadata()
		{
			_columns = new esColumnMetadataCollection();

				esColumnMetadata c;

				// Ordinals 0 to 6 follow the column order. id is the one primary-key column and is
				// flagged auto-increment, so the database supplies its value on insert.
				c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32 );
				c.PropertyName = "Id";
				c.IsInPrimaryKey = true;
				c.IsAutoIncrement = true;
				c.NumericPrecision = 10;
				_columns.Add(c);

				c = new esColumnMetadata("id_distribuidor", 1, typeof(System.Int32), esSystemType.Int32 );
				c.PropertyName = "IdDistribuidor";
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);

				c = new esColumnMetadata("id_familia_fk", 2, typeof(System.Int32), esSystemType.Int32 );
				c.PropertyName = "IdFamiliaFk";
				c.NumericPrecision = 10;
				c.IsNullable = true;
				_columns.Add(c);

				// CharacterMaxLength carries the declared column length: 50 characters here and
				// 150 for nombre_familias below.
				c = new esColumnMetadata("cod_familia", 3, typeof(System.String), esSystemType.String );
				c.PropertyName = "CodFamilia";
				c.CharacterMaxLength = 50;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);

				c = new esColumnMetadata("nombre_familias", 4, typeof(System.String), esSystemType.String );
				c.PropertyName = "NombreFamilias";
				c.CharacterMaxLength = 150;
				c.NumericPrecision = 0;
				c.IsNullable = true;
				_columns.Add(c);

				// Precision 18 with scale 2 allows up to 16 digits before the decimal point and 2
				// after, e.g. 1234.56.
				c = new esColumnMetadata("Comision_Venta", 5, typeof(System.Decimal), esSystemType.Decimal );
				c.PropertyName = "ComisionVenta";
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;
				_columns.Add(c);

				c = new esColumnMetadata("Cant_Comision_Venta", 6, typeof(System.Decimal), esSystemType.Decimal );
				c.PropertyName = "CantComisionVenta";
				c.NumericPrecision = 18;
				c.NumericScale = 2;
				c.IsNullable = true;
				_columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// Reading the static field forces the static initializers, including _esDefault, to run
		/// first, so callers get the populated instance.
		/// </summary>
		static public ErpDistribuidoresFamiliasMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed to false; only the esDefault map is registered.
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
			 public const string IdDistribuidor = "id_distribuidor";
			 public const string IdFamiliaFk = "id_familia_fk";
			 public const string CodFamilia = "cod_familia";
			 public const string NombreFamilias = "nombre_familias";
			 public const string ComisionVenta = "Comision_Venta";
			 public const string CantComisionVenta = "Cant_Comision_Venta";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			 public const string Id = "Id";
			 public const string IdDistribuidor = "IdDistribuidor";
			 public const string IdFamiliaFk = "IdFamiliaFk";
			 public const string CodFamilia = "CodFamilia";
			 public const string NombreFamilias = "NombreFamilias";
			 public const string ComisionVenta = "ComisionVenta";
			 public const string CantComisionVenta = "CantComisionVenta";
		}
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a name that was never
			// registered. The null check covers only a registered null delegate.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Called by RegisterDelegateesDefault when this class is used for the first time.
		/// </summary>
		/// <param name="mapName">The name of the Map (i.e. esDefault)</param>
		/// <returns>Provider specific meta for ERP_DISTRIBUIDORES_FAMILIAS</returns>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider metadata on the first call. Later calls return the map cached in
			// _providerMetadataMaps under esDefault.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

			// Each type map pairs the database type name with the CLR type for one column, keyed
			// by the column name used in ColumnNames.
			meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("id_distribuidor", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("id_familia_fk", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("cod_familia", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("nombre_familias", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("Comision_Venta", new esTypeMap("decimal", "System.Decimal"));
			meta.AddTypeMap("Cant_Comision_Venta", new esTypeMap("decimal", "System.Decimal"));			
			// Source and Destination name the table that is read and written. The sp names are the
			// stored procedures for insert, update, delete and the two load operations.
			meta.Source = "ERP_DISTRIBUIDORES_FAMILIAS";
			meta.Destination = "ERP_DISTRIBUIDORES_FAMILIAS";
			
			meta.spInsert = "proc_ERP_DISTRIBUIDORES_FAMILIASInsert";				
			meta.spUpdate = "proc_ERP_DISTRIBUIDORES_FAMILIASUpdate";		
			meta.spDelete = "proc_ERP_DISTRIBUIDORES_FAMILIASDelete";
			meta.spLoadAll = "proc_ERP_DISTRIBUIDORES_FAMILIASLoadAll";
			meta.spLoadByPrimaryKey = "proc_ERP_DISTRIBUIDORES_FAMILIASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Runs from the initializer of _esDefault, with the lock on the type object serializing
		/// it. It creates the dictionary and the singleton if they are absent, registers esDefault,
		/// and invokes it once so the provider map is cached. A second run would throw, because
		/// Dictionary.Add rejects the duplicate esDefault key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDistribuidoresFamiliasMetadata))
			{
                if(ErpDistribuidoresFamiliasMetadata.mapDelegates == null)
                {
                    ErpDistribuidoresFamiliasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpDistribuidoresFamiliasMetadata.meta == null)
                {
                    ErpDistribuidoresFamiliasMetadata.meta = new ErpDistribuidoresFamiliasMetadata();
				}
								
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Assigning the result here makes registration happen as part of static initialization,
		/// before Meta() can return the instance.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
