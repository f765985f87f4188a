/*
 * Describes the ERP_PLANTILLAS_MAIL table to EntitySpaces: the column list with types, key and
 * nullability, the mapping from database column names to property names, and a provider map naming
 * SQL types, the source table and stored procedures. A single instance is built when the class's
 * static fields initialize. RegisterDelegateesDefault creates that instance, registers the
 * esDefault map under that name and invokes it once, so the map is cached before any entity asks
 * for it. Entities, collections and queries all reach it through Meta().
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpPlantillasMailMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton returned by Meta(); it is set inside RegisterDelegateesDefault.
		/// </summary>
		static private ErpPlantillasMailMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

	#region Protected Constructor
		protected ErpPlantillasMailMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			

			// The second argument is the column's ordinal; the five columns are numbered 0 to 4 in
			// the order they are added.
			c = new esColumnMetadata(ColumnNames.IdPlantilla, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdPlantilla;
			// The database fills the primary key on insert, which is why ErpPlantillasMail copies
			// it into its children only after saving.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				

			c = new esColumnMetadata(ColumnNames.Descripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

			c = new esColumnMetadata(ColumnNames.Plantilla, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Plantilla;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

			c = new esColumnMetadata(ColumnNames.AplicaApp, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.AplicaApp;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

			c = new esColumnMetadata(ColumnNames.TextoEnriquecido, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.TextoEnriquecido;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
	
		static public ErpPlantillasMailMetadata Meta()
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
		/// Database column names, used as row keys by the entity properties; PropertyNames holds
		/// the matching .NET names that SetProperty looks up in the column metadata.
		/// </summary>
		public class ColumnNames
		{ 
			public const string IdPlantilla = "Id_Plantilla";
			public const string Descripcion = "Descripcion";
			public const string Plantilla = "Plantilla";
			public const string AplicaApp = "Aplica_app";
			public const string TextoEnriquecido = "texto_enriquecido";
		}
		#endregion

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
		/// Maps to ERP_PLANTILLAS_MAIL
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map on the first call and stores it in _providerMetadataMaps; later calls
			// return the stored copy.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
					
		
				// Each entry pairs a database column name with its SQL type and its .NET type.
				meta.AddTypeMap("Id_Plantilla", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Plantilla", new esTypeMap("ntext", "System.String"));
				meta.AddTypeMap("Aplica_app", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("texto_enriquecido", new esTypeMap("bit", "System.Boolean"));			
				
				meta.Source = "ERP_PLANTILLAS_MAIL";
				meta.Destination = "ERP_PLANTILLAS_MAIL";
				
				meta.spInsert = "proc_ERP_PLANTILLAS_MAILInsert";				
				meta.spUpdate = "proc_ERP_PLANTILLAS_MAILUpdate";		
				meta.spDelete = "proc_ERP_PLANTILLAS_MAILDelete";
				meta.spLoadAll = "proc_ERP_PLANTILLAS_MAILLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PLANTILLAS_MAILLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// Static initializer that forces registration when the type is first used; the returned 0
		/// serves no other purpose.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPlantillasMailMetadata))
			{
                // The null checks keep a repeated call from replacing an existing dictionary or
                // singleton.
                if (ErpPlantillasMailMetadata.mapDelegates == null)
                {
					ErpPlantillasMailMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpPlantillasMailMetadata.meta == null)
				{
					ErpPlantillasMailMetadata.meta = new ErpPlantillasMailMetadata();
				}
				
				// Binds the delegate to the singleton, so esDefault stores its map in that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		#region Property Names
		public class PropertyNames
    	{ 
			public const string IdPlantilla = "IdPlantilla";
			public const string Descripcion = "Descripcion";
			public const string Plantilla = "Plantilla";
			public const string AplicaApp = "AplicaApp";
			public const string TextoEnriquecido = "TextoEnriquecido";
		}
		#endregion	
	}
}
