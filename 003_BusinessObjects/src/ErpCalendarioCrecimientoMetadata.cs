/*
 * Describes the ERP_CALENDARIO_CRECIMIENTO table to the EntitySpaces runtime: its four columns
 * with ordinals, types and limits, plus the SQL Server type map, the table name and the stored
 * procedures used for reads and writes. One shared instance is created during static
 * initialization. RegisterDelegateesDefault builds it, registers its esDefault builder under that
 * key and calls the builder once, so the provider map is cached before first use. Meta() hands out
 * that instance, and GetProviderMetadata finds builders by map name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCalendarioCrecimientoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Builds the column list in ordinal order 0 to 3, so the ordinals and the ColumnNames
		/// constants stay paired. Only the code column is in the key, with at most 50 characters.
		/// Only the days column is flagged nullable, with numeric precision 18.
		/// </summary>
		protected ErpCalendarioCrecimientoMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			c = new esColumnMetadata(ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoCodigo, 0, typeof(string), esSystemType.String);
			c.PropertyName = ErpCalendarioCrecimientoMetadata.PropertyNames.CalendariocrecimientoCodigo;
			c.IsInPrimaryKey = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoDescripcion, 1, typeof(string), esSystemType.String);
			c.PropertyName = ErpCalendarioCrecimientoMetadata.PropertyNames.CalendariocrecimientoDescripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoActivo, 2, typeof(bool), esSystemType.Boolean);
			c.PropertyName = ErpCalendarioCrecimientoMetadata.PropertyNames.CalendariocrecimientoActivo;
			c.NumericPrecision = 0;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoDiasdefecto, 3, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = ErpCalendarioCrecimientoMetadata.PropertyNames.CalendariocrecimientoDiasdefecto;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			this._columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created by the static initializer below; nothing is created lazily
		/// here.
		/// </summary>
		static public ErpCalendarioCrecimientoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}	
			
		/// <summary>
		/// Always false, so this metadata serves only the single esDefault provider map.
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
		/// Database column names. These are the keys used when reading and writing row values and
		/// in the type maps below.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string CalendariocrecimientoCodigo = "calendariocrecimiento_codigo";
			 public const string CalendariocrecimientoDescripcion = "calendariocrecimiento_descripcion";
			 public const string CalendariocrecimientoActivo = "calendariocrecimiento_activo";
			 public const string CalendariocrecimientoDiasdefecto = "calendariocrecimiento_diasdefecto";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, which the entity's SetProperty resolves through
		/// FindByPropertyName. Renaming an entity property means changing the matching constant
		/// here too.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string CalendariocrecimientoCodigo = "CalendariocrecimientoCodigo";
			 public const string CalendariocrecimientoDescripcion = "CalendariocrecimientoDescripcion";
			 public const string CalendariocrecimientoActivo = "CalendariocrecimientoActivo";
			 public const string CalendariocrecimientoDiasdefecto = "CalendariocrecimientoDiasdefecto";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so the null branch only covers a registered null delegate. "esDefault"
			// is the only key this class adds.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
	
	
		#region MAP esDefault

		/// <summary>
		/// Called by ErpCalendarioCrecimientoMetadata.Meta().esDefault
		/// </summary>
		/// <param name="mapName"></param>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider map on the first call only; later calls return the object cached
			// under "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Pairs each column with its SQL Server type and .NET type. The keys are the same
				// strings as in ColumnNames.
				meta.AddTypeMap("calendariocrecimiento_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("calendariocrecimiento_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("calendariocrecimiento_activo", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("calendariocrecimiento_diasdefecto", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// The same table is used for loading and for saving.
				meta.Source = "ERP_CALENDARIO_CRECIMIENTO";
				meta.Destination = "ERP_CALENDARIO_CRECIMIENTO";
				
				// Procedure names used when the connection runs in stored-procedure mode instead
				// of dynamic SQL.
				meta.spInsert = "proc_ERP_CALENDARIO_CRECIMIENTOInsert";				
				meta.spUpdate = "proc_ERP_CALENDARIO_CRECIMIENTOUpdate";		
				meta.spDelete = "proc_ERP_CALENDARIO_CRECIMIENTODelete";
				meta.spLoadAll = "proc_ERP_CALENDARIO_CRECIMIENTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CALENDARIO_CRECIMIENTOLoadByPrimaryKey";
				
							
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		static private ErpCalendarioCrecimientoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Runs once, through the static field initializer below. Locking on the type serialises
		/// setup, and the null checks keep any objects that already exist. Calling mapMethod right
		/// after registration fills the esDefault cache during type initialization. Add would throw
		/// on the duplicate "esDefault" key if this ran a second time.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			// We use a static Singleton instance of this class
			lock (typeof(ErpCalendarioCrecimientoMetadata))
			{
				if(ErpCalendarioCrecimientoMetadata.mapDelegates == null)
				{
					ErpCalendarioCrecimientoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpCalendarioCrecimientoMetadata.meta == null)
				{
					ErpCalendarioCrecimientoMetadata.meta = new ErpCalendarioCrecimientoMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Initializing this field is what runs RegisterDelegateesDefault during static
		/// initialization. At that point meta and mapDelegates, declared above without
		/// initializers, are still null, so the registration creates them.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	}
}
