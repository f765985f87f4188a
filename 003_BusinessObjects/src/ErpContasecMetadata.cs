/*
 * Describes the ERP_CONTASEC table to EntitySpaces: its columns, primary key, database type names
 * and the stored procedure names used for insert, update, delete and loads. One shared instance is
 * built during type initialization, and Meta() hands that instance to the entity, collection and
 * query classes.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#region BusinessObjects
namespace BusinessObjects
{
	[Serializable]
	public class ErpContasecMetadata : esMetadata, IMetadata
	{
		#region Protected Constructors
		/// <summary>
		/// Registers two string columns at ordinals 0 and 1, each capped at 50 characters;
		/// seccion_codigo is the only primary key column and seccion_desc is the only nullable one.
		/// </summary>
		protected ErpContasecMetadata(): base()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpContasecMetadata.ColumnNames.SeccionCodigo, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContasecMetadata.PropertyNames.SeccionCodigo;
			c.IsInPrimaryKey = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(ErpContasecMetadata.ColumnNames.SeccionDesc, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpContasecMetadata.PropertyNames.SeccionDesc;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion

		static public ErpContasecMetadata Meta()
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

		/// <summary>
		/// Looks up the delegate registered under mapName and returns the provider map it builds;
		/// only "esDefault" is registered.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		/// <summary>
		/// Runs once, from the static initializer of _esDefault, under a lock on the type. It
		/// creates the dictionary and the shared instance if they are absent, registers esDefault
		/// and calls it once so the provider map exists before first use.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpContasecMetadata))
			{
				if (ErpContasecMetadata.mapDelegates == null)
				{
					ErpContasecMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpContasecMetadata.meta == null)
				{
					ErpContasecMetadata.meta = new ErpContasecMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and caches it under "esDefault", so later
		/// calls return that same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("seccion_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("seccion_desc", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				meta.Source = "ERP_CONTASEC";
				meta.Destination = "ERP_CONTASEC";
				
				meta.spInsert = "proc_ERP_CONTASECInsert";				
				meta.spUpdate = "proc_ERP_CONTASECUpdate";		
				meta.spDelete = "proc_ERP_CONTASECDelete";
				meta.spLoadAll = "proc_ERP_CONTASECLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONTASECLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Static fields are initialized in declaration order; meta and mapDelegates below have no
		/// initializers, so the values this call assigns are not overwritten.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		static private ErpContasecMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		public class ColumnNames
		{
			 public const string SeccionCodigo = "seccion_codigo";
			 public const string SeccionDesc = "seccion_desc";
		}

		public class PropertyNames
		{
			 public const string SeccionCodigo = "SeccionCodigo";
			 public const string SeccionDesc = "SeccionDesc";
		}
	}
}
#endregion
