/*
 * Describes the ERP_VISTA_GENERA_CODIGOPROVEEDOR source, which has one int column,
 * proveedor_codigo, exposed as property ProveedorCodigo. Type initialization runs
 * RegisterDelegateesDefault through the _esDefault initializer. That call creates the shared
 * instance, registers the esDefault delegate and calls it once to build the provider map. Meta()
 * then returns that instance, and GetProviderMetadata supplies SQL types and procedure names.
 */
using System; 
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaGeneraCodigoproveedorMetadata : esMetadata, IMetadata
	{

		#region MetadataConstructor
		
		private static ErpVistaGeneraCodigoproveedorMetadata meta;
		
		protected static Dictionary<string, esMetadata.MapToMeta>  mapDelegates;
		
		/// <summary>
		/// Builds the one-entry column list; ordinal 0 maps the database name proveedor_codigo to
		/// property ProveedorCodigo.
		/// </summary>
		protected ErpVistaGeneraCodigoproveedorMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("proveedor_codigo", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName	=	"ProveedorCodigo";
			c.NumericPrecision	=	10;
			c.IsNullable	=	true;
			_columns.Add(c);
			
		}
		
		/// <summary>
		/// Reading meta makes the type initializer run first, so the returned instance is already
		/// set up.
		/// </summary>
		public static ErpVistaGeneraCodigoproveedorMetadata Meta()
		{
			return meta;
		}
		
		#endregion
		
		#region Function Properties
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
		
		#region GetProviderMetadata
		/// <summary>
		/// A map name that was never registered makes the Dictionary indexer throw
		/// KeyNotFoundException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		#endregion

		#region mapDelegates
		/// <summary>
		/// Called once during type initialization. A repeated Add of "esDefault" would throw, and
		/// the immediate delegate call fills the provider map cache.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaGeneraCodigoproveedorMetadata))
			{
				if(ErpVistaGeneraCodigoproveedorMetadata.mapDelegates == null)
				{
					ErpVistaGeneraCodigoproveedorMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpVistaGeneraCodigoproveedorMetadata.meta == null)
				{
					ErpVistaGeneraCodigoproveedorMetadata.meta = new ErpVistaGeneraCodigoproveedorMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Fills _providerMetadataMaps["esDefault"] on the first call and returns that same object
		/// afterwards.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("proveedor_codigo", new esTypeMap("int", "System.Int32"));			
				meta.Source = "ERP_VISTA_GENERA_CODIGOPROVEEDOR";
				meta.Destination = "ERP_VISTA_GENERA_CODIGOPROVEEDOR";
				meta.spInsert = "proc_ERP_VISTA_GENERA_CODIGOPROVEEDORInsert";
				meta.spUpdate = "proc_ERP_VISTA_GENERA_CODIGOPROVEEDORUpdate";
				meta.spDelete = "proc_ERP_VISTA_GENERA_CODIGOPROVEEDORDelete";
				meta.spLoadAll = "proc_ERP_VISTA_GENERA_CODIGOPROVEEDORLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_GENERA_CODIGOPROVEEDORLoadByPrimaryKey";
				
				_providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Declared after the other static fields, so they are still null when this initializer
		/// starts registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		#region Property Names
		/// <summary>
		/// Holds the database column name; PropertyNames holds the property name.
		/// </summary>
		public class ColumnNames
		{
			public const string ProveedorCodigo = "proveedor_codigo";
		}
		
		public class PropertyNames
		{
			public const string ProveedorCodigo = "ProveedorCodigo";
		}
		#endregion
	}
}
