/*
 * Describes the single-column ERP_VISTA_GENERA_CODIGOCLIENTE source: the int column
 * cliente_codigo, exposed as property ClienteCodigo. During type initialization, the _esDefault
 * initializer runs RegisterDelegateesDefault. That method creates the one instance, registers the
 * esDefault delegate and calls it so the provider map is ready. Meta() returns the instance, and
 * GetProviderMetadata hands out the type map and procedure names.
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
	public class ErpVistaGeneraCodigoclienteMetadata : esMetadata, IMetadata
	{

		#region MetadataConstructor
		
		private static ErpVistaGeneraCodigoclienteMetadata meta;
		
		protected static Dictionary<string, esMetadata.MapToMeta>  mapDelegates;
		
		/// <summary>
		/// Ordinal 0 is the only column; the database name cliente_codigo differs from the property
		/// name ClienteCodigo.
		/// </summary>
		protected ErpVistaGeneraCodigoclienteMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("cliente_codigo", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName	=	"ClienteCodigo";
			c.NumericPrecision	=	10;
			c.IsNullable	=	true;
			_columns.Add(c);
			
		}
		
		/// <summary>
		/// Accessing the static field forces type initialization first, so this never returns the
		/// instance before it is built.
		/// </summary>
		public static ErpVistaGeneraCodigoclienteMetadata Meta()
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
		/// An unregistered map name throws KeyNotFoundException from the Dictionary indexer before
		/// the null check is reached.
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
		/// Runs once from the initializer of _esDefault. Adding "esDefault" a second time would
		/// throw ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaGeneraCodigoclienteMetadata))
			{
				if(ErpVistaGeneraCodigoclienteMetadata.mapDelegates == null)
				{
					ErpVistaGeneraCodigoclienteMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpVistaGeneraCodigoclienteMetadata.meta == null)
				{
					ErpVistaGeneraCodigoclienteMetadata.meta = new ErpVistaGeneraCodigoclienteMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// Builds the map on the first call and keeps it in _providerMetadataMaps under
		/// "esDefault"; later calls reuse it.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("cliente_codigo", new esTypeMap("int", "System.Int32"));			
				meta.Source = "ERP_VISTA_GENERA_CODIGOCLIENTE";
				meta.Destination = "ERP_VISTA_GENERA_CODIGOCLIENTE";
				meta.spInsert = "proc_ERP_VISTA_GENERA_CODIGOCLIENTEInsert";
				meta.spUpdate = "proc_ERP_VISTA_GENERA_CODIGOCLIENTEUpdate";
				meta.spDelete = "proc_ERP_VISTA_GENERA_CODIGOCLIENTEDelete";
				meta.spLoadAll = "proc_ERP_VISTA_GENERA_CODIGOCLIENTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_GENERA_CODIGOCLIENTELoadByPrimaryKey";
				
				_providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// This initializer is what triggers registration when the type is initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		#region Property Names
		/// <summary>
		/// Holds the database column name, as opposed to the property name in PropertyNames.
		/// </summary>
		public class ColumnNames
		{
			public const string ClienteCodigo = "cliente_codigo";
		}
		
		public class PropertyNames
		{
			public const string ClienteCodigo = "ClienteCodigo";
		}
		#endregion
	}
}
