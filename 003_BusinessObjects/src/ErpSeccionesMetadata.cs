/*
 * Describes the ERP_SECCIONES table to EntitySpaces: four columns with their types, keys,
 * nullability and defaults, plus a provider map that names the table and its five stored
 * procedures. Type initialization runs RegisterDelegateesDefault once. It creates the shared
 * instance returned by Meta(), registers the esDefault builder under "esDefault" and invokes it,
 * so GetProviderMetadata("esDefault") afterwards returns the cached map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	#region ErpSeccionesMetadata
	[Serializable]
	public class ErpSeccionesMetadata : esMetadata, IMetadata
	{
		private static ErpSeccionesMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		protected ErpSeccionesMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			// seccion_id is the single primary key column and is generated by the database on
			// insert.
			c = new esColumnMetadata("seccion_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SeccionId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
			c = new esColumnMetadata("seccion_descripcion", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "SeccionDescripcion";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			c = new esColumnMetadata("seccion_idzona", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SeccionIdzona";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			// seccion_codigo is the one column not marked nullable. Its default is SQL Server
			// expression text that the database applies when an insert omits the column.
			c = new esColumnMetadata("seccion_codigo", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "SeccionCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"('')";
			this._columns.Add(c);
		}

		public static ErpSeccionesMetadata Meta()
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
		public class ColumnNames
		{ 
			public const string SeccionId = "seccion_id";
			public const string SeccionDescripcion = "seccion_descripcion";
			public const string SeccionIdzona = "seccion_idzona";
			public const string SeccionCodigo = "seccion_codigo";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string SeccionId = "SeccionId";
			public const string SeccionDescripcion = "SeccionDescripcion";
			public const string SeccionIdzona = "SeccionIdzona";
			public const string SeccionCodigo = "SeccionCodigo";
		}
		#endregion
			
		/// <summary>
		/// The Dictionary indexer throws KeyNotFoundException for any name other than the
		/// registered "esDefault", so the null branch only covers a stored null delegate.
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
		/// Maps to ERP_SECCIONES
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map on the first call only. The result is cached in the inherited
			// _providerMetadataMaps under "esDefault", whatever mapName was passed.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Pairs each column with its SQL Server type and CLR type; both string columns are
				// nvarchar.
				meta.AddTypeMap("seccion_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("seccion_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("seccion_idzona", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("seccion_codigo", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_SECCIONES";
				meta.Destination = "ERP_SECCIONES";
				
				meta.spInsert = "proc_ERP_SECCIONESInsert";				
				meta.spUpdate = "proc_ERP_SECCIONESUpdate";		
				meta.spDelete = "proc_ERP_SECCIONESDelete";
				meta.spLoadAll = "proc_ERP_SECCIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_SECCIONESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Holding the type lock keeps two threads from creating the shared instance or the
		/// dictionary twice. A second Add of "esDefault" would throw ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpSeccionesMetadata))
			{
	    		if(ErpSeccionesMetadata.mapDelegates == null)
				{
					ErpSeccionesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpSeccionesMetadata.meta == null)
				{
					ErpSeccionesMetadata.meta = new ErpSeccionesMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
		
		 
		/// <summary>
		/// Returns 0 only so the call can initialize this static field. meta and mapDelegates are
		/// still null when it runs.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	}
	#endregion
}
