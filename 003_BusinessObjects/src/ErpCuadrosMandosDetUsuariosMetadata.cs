/*
 * Describes the three integer columns of ERP_CUADROS_MANDOS_DET_USUARIOS and the provider mapping
 * used to read and write that table. One instance is created during type initialization, when the
 * static field _esDefault runs RegisterDelegateesDefault. Meta() then hands that instance to the
 * entity, collection and query classes. Registration stores the esDefault builder in mapDelegates
 * and calls it at once, so the type maps, table names and stored procedure names are cached in
 * _providerMetadataMaps before GetProviderMetadata is first asked for them.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCuadrosMandosDetUsuariosMetadata : esMetadata, IMetadata
	{
		private static ErpCuadrosMandosDetUsuariosMetadata meta;
		
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata; only esDefault is
		/// registered.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		#region Constructor
		
		/// <summary>
		/// Ordinals 0 to 2 fix the column order. Only id is primary key and auto-increment, while
		/// id_cuadro and cod_usuario accept null. A precision of 10 is the digit count of the
		/// largest 32-bit int, 2147483647.
		/// </summary>
		protected ErpCuadrosMandosDetUsuariosMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
				
			esColumnMetadata c;	
	
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.IdCuadro, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdCuadro;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.CodUsuario, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.CodUsuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			
		}
		#endregion
	
		/// <summary>
		/// Returns the instance made during static initialization; until then the field is null.
		/// </summary>
		static public ErpCuadrosMandosDetUsuariosMetadata Meta()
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
		
	
		/// <summary>
		/// The map name must already be a key in mapDelegates; the dictionary indexer throws
		/// KeyNotFoundException for any other name before the null check is reached.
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
			lock (typeof(ErpCuadrosMandosDetUsuariosMetadata))
			{
				if(ErpCuadrosMandosDetUsuariosMetadata.mapDelegates == null)
				{
					ErpCuadrosMandosDetUsuariosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpCuadrosMandosDetUsuariosMetadata.meta == null)
				{
					ErpCuadrosMandosDetUsuariosMetadata.meta = new ErpCuadrosMandosDetUsuariosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the builder here fills the cache at startup rather than on the first
				// provider lookup.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the map only on the first call and returns the cached one afterwards. The local
		/// named meta hides the static singleton field of the same name. Each type map pairs a
		/// database column with SQL type int and .NET type System.Int32.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_cuadro", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_usuario", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both target the same table; the procedure names below cover
				// insert, update, delete, load-all and load-by-key.
				meta.Source = "ERP_CUADROS_MANDOS_DET_USUARIOS";
				meta.Destination = "ERP_CUADROS_MANDOS_DET_USUARIOS";
				
				meta.spInsert = "proc_ERP_CUADROS_MANDOS_DET_USUARIOSInsert";				
				meta.spUpdate = "proc_ERP_CUADROS_MANDOS_DET_USUARIOSUpdate";		
				meta.spDelete = "proc_ERP_CUADROS_MANDOS_DET_USUARIOSDelete";
				meta.spLoadAll = "proc_ERP_CUADROS_MANDOS_DET_USUARIOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CUADROS_MANDOS_DET_USUARIOSLoadByPrimaryKey";
				
		
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// The initializer runs the registration when the type is initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys for row values and query items.
		/// </summary>
		public class ColumnNames
		{
			 public const string Id = "id";
			 public const string IdCuadro = "id_cuadro";
			 public const string CodUsuario = "cod_usuario";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names, matched against incoming names by SetProperty through
		/// FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{
			 public const string Id = "Id";
			 public const string IdCuadro = "IdCuadro";
			 public const string CodUsuario = "CodUsuario";
		}
		#endregion		
	}
}
