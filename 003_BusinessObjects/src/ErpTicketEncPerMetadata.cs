/*
 * Holds the EntitySpaces metadata for the ERP_TICKET_ENC_PER table as one shared instance. This
 * covers the column list built in the constructor, the column and property name constants, and a
 * provider map named esDefault. The static field initializer calls RegisterDelegateesDefault when
 * the type initializes. That call creates the instance and the delegate dictionary, registers
 * esDefault, and runs it once so the map is built and cached. Meta returns the instance, and
 * GetProviderMetadata looks up a map delegate by name and returns the map it builds.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTicketEncPerMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Each column gets its database name, an ordinal from 0 to 5, a CLR type and a property
		/// name. Id is the auto-incremented primary key; the others are nullable, with maximum
		/// lengths of 50 for codigo and 250 for descripcion.
		/// </summary>
		protected ErpTicketEncPerMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpTicketEncPerMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTicketEncPerMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketEncPerMetadata.ColumnNames.Codigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTicketEncPerMetadata.PropertyNames.Codigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketEncPerMetadata.ColumnNames.Descripcion, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTicketEncPerMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketEncPerMetadata.ColumnNames.Defecto, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTicketEncPerMetadata.PropertyNames.Defecto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketEncPerMetadata.ColumnNames.Color, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTicketEncPerMetadata.PropertyNames.Color;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketEncPerMetadata.ColumnNames.Fuente, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTicketEncPerMetadata.PropertyNames.Fuente;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created during static initialization; entities, collections and
		/// queries of this table all take their metadata from it.
		/// </summary>
		static public ErpTicketEncPerMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// False means the esDefault map is the one in use rather than a map per provider.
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
		/// <summary>
		/// Database column names, used for row access and SQL. PropertyNames holds the entity
		/// property names that SetProperty switches on and that FindByPropertyName matches through
		/// each column's PropertyName.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string Codigo = "codigo";
			 public const string Descripcion = "descripcion";
			 public const string Defecto = "defecto";
			 public const string Color = "color";
			 public const string Fuente = "fuente";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string Codigo = "Codigo";
			 public const string Descripcion = "Descripcion";
			 public const string Defecto = "Defecto";
			 public const string Color = "Color";
			 public const string Fuente = "Fuente";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered.
			MapToMeta mapMethod = mapDelegates[mapName];
						
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}				
		
		#region MAP esDefault
			
		/// <summary>
		/// Maps to ERP_TICKET_ENC_PER
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTicketEncPerMetadata))
			{
                if(ErpTicketEncPerMetadata.mapDelegates == null)
                {
                    ErpTicketEncPerMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpTicketEncPerMetadata.meta == null)
                {
                    ErpTicketEncPerMetadata.meta = new ErpTicketEncPerMetadata();
                }

                // The delegate is bound to the shared instance, so the map it builds is cached
                // there and every later call reuses it.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                mapMethod("esDefault");
			}
			return 0;
		}		
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call; later calls return the cached
			// esProviderSpecificMetadata.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
					
				// Pairs each column with its SQL Server type and CLR type, so nvarchar reads as
				// String and bit reads as Boolean.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("color", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fuente", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				
				meta.Source = "ERP_TICKET_ENC_PER";
				meta.Destination = "ERP_TICKET_ENC_PER";
				
				// Stored procedure names used for stored-procedure access; for example,
				// LoadByPrimaryKeyStoredProcedure runs the spLoadByPrimaryKey name.
				meta.spInsert = "proc_ERP_TICKET_ENC_PERInsert";				
				meta.spUpdate = "proc_ERP_TICKET_ENC_PERUpdate";		
				meta.spDelete = "proc_ERP_TICKET_ENC_PERDelete";
				meta.spLoadAll = "proc_ERP_TICKET_ENC_PERLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TICKET_ENC_PERLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpTicketEncPerMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static fields initialize in textual order, so this call runs after meta and mapDelegates
		/// exist as null fields, and then fills them both.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
