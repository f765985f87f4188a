/*
 * Describes the ERP_TMP_PRINT table to EntitySpaces through one shared instance. The constructor
 * lists six columns with their ordinal, type, key and nullability. The esDefault map adds the
 * database types, the table name and the stored procedure names. The _esDefault initializer builds
 * that instance and runs the map before anything reaches Meta(), which the entity, collection and
 * query classes use.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTmpPrintMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		protected ErpTmpPrintMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			// Id is the only primary key column and is auto-increment, so the database supplies
			// its value on insert.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
	
			c = new esColumnMetadata(ColumnNames.Ticket, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Ticket;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
	
			c = new esColumnMetadata(ColumnNames.Caja, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Caja;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
	
			c = new esColumnMetadata(ColumnNames.Impreso, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Impreso;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
	
			c = new esColumnMetadata(ColumnNames.TipoEtiq, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoEtiq;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
	
			c = new esColumnMetadata(ColumnNames.Usuario, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Usuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Never null here: reading the static field meta first forces the static initializers,
		/// including RegisterDelegateesDefault, to run.
		/// </summary>
		static public ErpTmpPrintMetadata Meta()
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
		/// These are the database spellings. Some differ from PropertyNames in case or by an
		/// underscore, e.g. caja versus Caja and Tipo_Etiq versus TipoEtiq, so the two sets are not
		/// interchangeable.
		/// </summary>
		public class ColumnNames
		{ 
            public const string Id = "Id";
            public const string Ticket = "Ticket";
            public const string Caja = "caja";
            public const string Impreso = "impreso";
            public const string TipoEtiq = "Tipo_Etiq";
            public const string Usuario = "Usuario";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Matched by FindByPropertyName and by the switch cases in esErpTmpPrint.SetProperty.
		/// </summary>
		public class PropertyNames
		{
            public const string Id = "Id";
            public const string Ticket = "Ticket";
            public const string Caja = "Caja";
            public const string Impreso = "Impreso";
            public const string TipoEtiq = "TipoEtiq";
            public const string Usuario = "Usuario";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The indexer throws KeyNotFoundException for an unregistered name, so null comes back
			// only if a registered delegate is itself null.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTmpPrintMetadata))
			{
                if(ErpTmpPrintMetadata.mapDelegates == null)
                {
					ErpTmpPrintMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpTmpPrintMetadata.meta == null)
				{
					ErpTmpPrintMetadata.meta = new ErpTmpPrintMetadata();
				}

				// Add our delegate method to our collection
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add throws on a duplicate key, so this must run once; the call below builds and
				// caches the esDefault map at start-up.
				mapDelegates.Add("esDefault", mapMethod);
				
				// Now tell esMetadata to use this as the default map
				mapMethod("esDefault");
			}	
			
			return 0;
		}

		/// <summary>
		/// Builds the map on its first call and caches it in _providerMetadataMaps under esDefault,
		/// the entry every call returns.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

                // Keyed by column name, pairing each database type with its .NET type.
                meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Ticket", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("caja", new esTypeMap("nvarchar", "System.String"));
                meta.AddTypeMap("impreso", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("Tipo_Etiq", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("Usuario", new esTypeMap("int", "System.Int32"));			


				meta.Source = "ERP_TMP_PRINT";
				meta.Destination = "ERP_TMP_PRINT";
				
				meta.spInsert = "proc_ERP_TMP_PRINTInsert";				
				meta.spUpdate = "proc_ERP_TMP_PRINTUpdate";		
				meta.spDelete = "proc_ERP_TMP_PRINTDelete";
				meta.spLoadAll = "proc_ERP_TMP_PRINTLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TMP_PRINTLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private ErpTmpPrintMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Kept for its initializer's side effect. Static initializers run in textual order, so any
		/// static field RegisterDelegateesDefault relies on must be declared above this one.
		/// </summary>
		static private int _esDefault = ErpTmpPrintMetadata.RegisterDelegateesDefault();
	}
}
