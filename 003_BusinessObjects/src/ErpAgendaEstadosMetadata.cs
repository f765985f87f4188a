/*
 * Describes the ERP_AGENDA_ESTADOS table to EntitySpaces: six columns with their types, keys and
 * nullability, plus a provider map holding SQL type names and stored procedure names. The static
 * initializer of _esDefault runs RegisterDelegateesDefault, which creates the single shared
 * instance. Meta() returns that instance, and the entity, collection and query classes read their
 * column metadata from it. Provider maps are reached by name through mapDelegates; esDefault
 * builds its map on the first call and then returns the stored one.
 */
#region Using directives

using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgendaEstadosMetadata : esMetadata, IMetadata
	{
		static private ErpAgendaEstadosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		protected ErpAgendaEstadosMetadata()
		{
			_columns = new esColumnMetadataCollection();
            esColumnMetadata c;
	
			// Id is the auto-incremented single-column primary key; the second constructor
			// argument is each column's ordinal, running 0 to 5.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
	
			c = new esColumnMetadata(ColumnNames.Codigo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Codigo;
			c.NumericPrecision = 10;
			_columns.Add(c);
	
			c = new esColumnMetadata(ColumnNames.Descripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
	
			c = new esColumnMetadata(ColumnNames.Color, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Color;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
	
			c = new esColumnMetadata(ColumnNames.Defecto, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Defecto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
	
			c = new esColumnMetadata(ColumnNames.Final, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Final;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
	
		static public ErpAgendaEstadosMetadata Meta()
		{
			// Reading this static field makes the static field initializers run first, so the
			// instance built by RegisterDelegateesDefault is what comes back.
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
        /// Database column names. defecto and final are lowercase here, while their PropertyNames
        /// entries are capitalized. Row access and the type maps use these names; SetProperty
        /// switches on the property names.
        /// </summary>
        public class ColumnNames
        {
            public const string Id = "Id";
            public const string Codigo = "Codigo";
            public const string Descripcion = "Descripcion";
            public const string Color = "Color";
            public const string Defecto = "defecto";
            public const string Final = "final";
        }
        #endregion

        #region PropertyNames
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string Codigo = "Codigo";
            public const string Descripcion = "Descripcion";
            public const string Color = "Color";
            public const string Defecto = "Defecto";
            public const string Final = "Final";
        }
        #endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for any name that was not
			// registered, and only esDefault is registered here.
			MapToMeta mapDelegate = mapDelegates[mapName];

            if (mapDelegate != null)
                return mapDelegate(mapName);
            else
                return null;
		}

		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAgendaEstadosMetadata))
			{
                if (ErpAgendaEstadosMetadata.mapDelegates == null)
                {
                    ErpAgendaEstadosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpAgendaEstadosMetadata.meta == null)
				{
					ErpAgendaEstadosMetadata.meta = new ErpAgendaEstadosMetadata();
				}
				
				// The delegate is invoked at once so that the esDefault provider map is built
				// while the lock is still held.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Checks for mapName but stores and reads the map under the fixed key esDefault; since
		/// esDefault is the only registered name, both keys are the same in practice.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Type maps are keyed by column name, hence the lowercase defecto and final.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Color", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("final", new esTypeMap("bit", "System.Boolean"));			
				meta.Source = "ERP_AGENDA_ESTADOS";
				meta.Destination = "ERP_AGENDA_ESTADOS";
				
				meta.spInsert = "proc_ERP_AGENDA_ESTADOSInsert";				
				meta.spUpdate = "proc_ERP_AGENDA_ESTADOSUpdate";		
				meta.spDelete = "proc_ERP_AGENDA_ESTADOSDelete";
				meta.spLoadAll = "proc_ERP_AGENDA_ESTADOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_AGENDA_ESTADOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

        /// <summary>
        /// Running this initializer is what creates meta and mapDelegates and registers esDefault;
        /// the stored value is just the 0 returned.
        /// </summary>
        static private int _esDefault = RegisterDelegateesDefault();


	}
}
