/*
 * Describes the ERP_AUX4 columns: the auto-increment primary key id, the nullable codigo, and
 * descripcion of up to 150 characters. It also gives their column and property names and a
 * provider map naming the table and its stored procedures. One shared instance is built during
 * type initialization by RegisterDelegateesDefault. That method also registers the "esDefault" map
 * delegate and builds its metadata at once. GetProviderMetadata looks up that delegate by map
 * name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAux4Metadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Columns are added with ordinals 0, 1 and 2 in declaration order. Only
		/// RegisterDelegateesDefault creates an instance.
		/// </summary>
		protected ErpAux4Metadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// The key is generated by the database, so ErpAux4.ApplyPostSaveKeys copies it into
			// children only after the save.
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

				
			c = new esColumnMetadata(ColumnNames.Descripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;

			
			_columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// Reading the static field triggers type initialization first, and the _esDefault
		/// initializer sets meta before this returns.
		/// </summary>
		static public ErpAux4Metadata Meta()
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
			get { return base._columns; }
		}
	
		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string Codigo = "codigo";
			 public const string Descripcion = "descripcion";
		}		
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string Codigo = "Codigo";
			 public const string Descripcion = "Descripcion";
		}		
		#endregion		
		
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for an unknown name. The null branch
		/// is reached only if a null delegate was stored.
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
		/// Called from a Provider's esDataRequest object
		/// </summary>
		/// <param name="mapName">Name of the Map.</param>
		/// <returns>A fully populate esProviderSpcificMetadata instance pertaining to the supplied map.</returns>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The delegate is registered only under "esDefault", so mapName matches the key stored
			// below and the map is built once.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
			
			
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.AddTypeMap("codigo", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				
				
				
				
				
				// The same table is read and written. The procedure names apply under
				// stored-procedure access, for example esErpAux4's LoadByPrimaryKey.
				meta.Source = "ERP_AUX4";
				meta.Destination = "ERP_AUX4";
				
				meta.spInsert = "proc_ERP_AUX4Insert";				
				meta.spUpdate = "proc_ERP_AUX4Update";		
				meta.spDelete = "proc_ERP_AUX4Delete";
				meta.spLoadAll = "proc_ERP_AUX4LoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_AUX4LoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
	
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Dictionary.Add would throw on a second registration of "esDefault". This method runs
		/// only from the single static field initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAux4Metadata))
			{
                if(ErpAux4Metadata.mapDelegates == null)
                {
                    ErpAux4Metadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (ErpAux4Metadata.meta == null)
                {
                    ErpAux4Metadata.meta = new ErpAux4Metadata();
                }
				
				// The delegate is bound to the shared instance, so every lookup fills and reads
				// that instance's cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		private static ErpAux4Metadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
        /// <summary>
        /// The value is never read. The assignment runs the registration during type
        /// initialization, after the meta and mapDelegates fields above.
        /// </summary>
        private static int _esDefault = RegisterDelegateesDefault();
	
	}
}
