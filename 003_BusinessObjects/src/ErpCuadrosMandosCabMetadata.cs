/*
 * Describes the ERP_CUADROS_MANDOS_CAB table to the EntitySpaces runtime. It lists four columns
 * with their types, key flags and nullability, plus a provider map that names the table and its
 * stored procedures. The static initializer of _esDefault creates the single instance, registers
 * the esDefault map delegate, and builds that map once. Entities, collections and queries reach
 * the columns through Meta(), and GetProviderMetadata looks up a map delegate by name.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCuadrosMandosCabMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor	
		protected ErpCuadrosMandosCabMetadata()
		{			
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Ordinal 0 is the sole primary key and is auto-increment, so the database assigns it
			// on insert. It is the key used by LoadByPrimaryKey and FindByPrimaryKey.
			c = new esColumnMetadata(ErpCuadrosMandosCabMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCuadrosMandosCabMetadata.PropertyNames.Id;
            c.IsInPrimaryKey = true;
            c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Optional text of at most 150 characters.
			c = new esColumnMetadata(ErpCuadrosMandosCabMetadata.ColumnNames.Descripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpCuadrosMandosCabMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 150;
            c.NumericPrecision = 0;
            c.IsNullable = true;
			_columns.Add(c);
				
			// The column name is lower-case formperlinea while the property is Formperlinea; Tipo
			// differs the same way.
			c = new esColumnMetadata(ErpCuadrosMandosCabMetadata.ColumnNames.Formperlinea, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCuadrosMandosCabMetadata.PropertyNames.Formperlinea;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpCuadrosMandosCabMetadata.ColumnNames.Tipo, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpCuadrosMandosCabMetadata.PropertyNames.Tipo;
			c.NumericPrecision = 10;
            c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
	
		static public ErpCuadrosMandosCabMetadata Meta()
		{
			return meta;
		}
		
		#region IMetadata Members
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
		/// <summary>
		/// ColumnNames hold the database column names and PropertyNames the entity property names;
		/// only the two columns formperlinea and tipo differ, and only in casing.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "Id";
			 public const string Descripcion = "Descripcion";
			 public const string Formperlinea = "formperlinea";
			 public const string Tipo = "tipo";
		};
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string Descripcion = "Descripcion";
			 public const string Formperlinea = "Formperlinea";
			 public const string Tipo = "Tipo";
		};
		#endregion		
		
		#region Protected Static Members

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for any name not registered, and
			// esDefault is the only name added here.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

        /// <summary>
        /// The static field initializer calls RegisterDelegateesDefault once, when the type
        /// initializes; its return value of 0 only gives the initializer something to assign.
        /// </summary>
        static int _esDefault = RegisterDelegateesDefault();
		static int RegisterDelegateesDefault()
		{	
			// This is only executed once per the life of the application
			lock (typeof(ErpCuadrosMandosCabMetadata))
			{	
                if(ErpCuadrosMandosCabMetadata.mapDelegates == null)
                {
                    ErpCuadrosMandosCabMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }
				
				// Creating the instance here means Meta() returns non-null once the type has
				// initialized.
				if (ErpCuadrosMandosCabMetadata.meta == null)
				{
                    ErpCuadrosMandosCabMetadata.meta = new ErpCuadrosMandosCabMetadata();
				}
				
				// The delegate is bound to the single instance, and calling it right away builds
				// and caches the esDefault map.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws on a duplicate key, so this registration must run only once.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		#region MapToMeta Delegate methods
		
		#region esDefault
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call, and later calls return the cached copy.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();				
				
				
				// Each type map pairs a column with its database type and its .NET type.
				meta.AddTypeMap(ErpCuadrosMandosCabMetadata.ColumnNames.Id, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(ErpCuadrosMandosCabMetadata.ColumnNames.Descripcion, new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap(ErpCuadrosMandosCabMetadata.ColumnNames.Formperlinea, new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap(ErpCuadrosMandosCabMetadata.ColumnNames.Tipo, new esTypeMap("int", "System.Int32"));

				// Source and Destination name the same table, so reads and writes both target it.
				meta.Source = "ERP_CUADROS_MANDOS_CAB";
				meta.Destination = "ERP_CUADROS_MANDOS_CAB";
				
				// These procedure names are used under stored-procedure access; for example,
				// LoadByPrimaryKeyStoredProcedure runs spLoadByPrimaryKey.
				meta.spInsert = "proc_ERP_CUADROS_MANDOS_CABInsert";				
				meta.spUpdate = "proc_ERP_CUADROS_MANDOS_CABUpdate";		
				meta.spDelete = "proc_ERP_CUADROS_MANDOS_CABDelete";
				meta.spLoadAll = "proc_ERP_CUADROS_MANDOS_CABLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CUADROS_MANDOS_CABLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion		
		
		#endregion

		private static ErpCuadrosMandosCabMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		#endregion		
		
	}
}
