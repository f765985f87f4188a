/*
 * Describes the ERP_DEMON_ASINC table for EntitySpaces: its five columns, their SQL and .NET
 * types, and the stored procedures used to insert, update, delete and load rows. One shared
 * instance is built by the _esDefault static field initializer. That initializer also registers
 * the "esDefault" mapping delegate and runs it once, so the provider map is cached before any
 * caller asks for it. Queries and collections reach this data through Meta(), Columns and
 * GetProviderMetadata.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDemonAsincMetadata : esMetadata, IMetadata
	{

	#region SchemaGlobal
		
		/// <summary>
		/// Returns the shared instance. Reading this static field guarantees the static
		/// initializers have already run, so RegisterDelegateesDefault has set it.
		/// </summary>
		public static ErpDemonAsincMetadata Meta()
		{
			return meta;
		}
	
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public Boolean MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
	#endregion
	
		#region Properties
	
		/// <summary>
		/// Runs the delegate registered under mapName. Only "esDefault" is ever registered, and the
		/// Dictionary indexer throws KeyNotFoundException for any other name.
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
	
		#region MAP esDefault
		
		/// <summary>
		/// Called once, from the _esDefault initializer, under a lock on the type. It creates the
		/// delegate table and the singleton if they are missing, registers esDefault, and calls it
		/// so the provider map is built eagerly. A second call would throw ArgumentException
		/// because Dictionary.Add rejects the duplicate "esDefault" key.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDemonAsincMetadata))
			{
				if (ErpDemonAsincMetadata.mapDelegates == null)
				{
					ErpDemonAsincMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpDemonAsincMetadata.meta == null)
				{
					ErpDemonAsincMetadata.meta = new ErpDemonAsincMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}		
	
		/// <summary>
		/// Builds the provider map on the first call and caches it in _providerMetadataMaps under
		/// "esDefault"; later calls return that cached object. Each type map pairs a database
		/// column with its SQL type and its .NET type.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Tipo_Operacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("parametros", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("procesado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("param_extra", new esTypeMap("ntext", "System.String"));			
				
				
				
				meta.Source = "ERP_DEMON_ASINC";
				meta.Destination = "ERP_DEMON_ASINC";
				
				meta.spInsert = "proc_ERP_DEMON_ASINCInsert";				
				meta.spUpdate = "proc_ERP_DEMON_ASINCUpdate";		
				meta.spDelete = "proc_ERP_DEMON_ASINCDelete";
				meta.spLoadAll = "proc_ERP_DEMON_ASINCLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DEMON_ASINCLoadByPrimaryKey";
					
					
					
				this._providerMetadataMaps["esDefault"] = meta;
			}
	
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// Static field initializers run in textual order. Because meta and mapDelegates below have
		/// no initializers, the values this call assigns to them are kept; giving either one an
		/// initializer would overwrite them after registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
	#region Function Names
	
		/// <summary>
		/// Database column names, used as keys for the column metadata and in query items. They
		/// differ from PropertyNames in case and underscores, e.g. "Tipo_Operacion" versus
		/// "TipoOperacion".
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "id";
			public const string TipoOperacion = "Tipo_Operacion";
			public const string Parametros = "parametros";
			public const string Procesado = "procesado";
			public const string ParamExtra = "param_extra";		
		}
	
	#endregion
	
	#region Property Names
	
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string TipoOperacion = "TipoOperacion";
			public const string Parametros = "Parametros";
			public const string Procesado = "Procesado";
			public const string ParamExtra = "ParamExtra";
		}
	
	#endregion
		
		/// <summary>
		/// Protected, so instances come from the static registration step. Each column gets its
		/// ordinal position, .NET type and property name. id is the auto-increment primary key and
		/// every other column is nullable.
		/// </summary>
		protected ErpDemonAsincMetadata()
		{
			_columns = new esColumnMetadataCollection();
					
			esColumnMetadata col;
		
			col = new esColumnMetadata(ErpDemonAsincMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpDemonAsincMetadata.PropertyNames.Id;

			col.IsInPrimaryKey = true;

			col.IsAutoIncrement = true;

			col.NumericPrecision = 10;
			
			_columns.Add(col);

			col = new esColumnMetadata(ErpDemonAsincMetadata.ColumnNames.TipoOperacion, 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpDemonAsincMetadata.PropertyNames.TipoOperacion;

			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);

			col = new esColumnMetadata(ErpDemonAsincMetadata.ColumnNames.Parametros, 2, typeof(System.String), esSystemType.String);
			col.PropertyName = ErpDemonAsincMetadata.PropertyNames.Parametros;

			// parametros holds at most 150 characters, matching its nvarchar type map.
			col.CharacterMaxLength = 150;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);

			col = new esColumnMetadata(ErpDemonAsincMetadata.ColumnNames.Procesado, 3, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = ErpDemonAsincMetadata.PropertyNames.Procesado;

			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);

			col = new esColumnMetadata(ErpDemonAsincMetadata.ColumnNames.ParamExtra, 4, typeof(System.String), esSystemType.String);
			col.PropertyName = ErpDemonAsincMetadata.PropertyNames.ParamExtra;

			// 1073741823 is 2^30 − 1, the character limit of the ntext type mapped for
			// param_extra.
			col.CharacterMaxLength = 1073741823;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
				
		}
		
		/// <summary>
		/// The singleton returned by Meta(), set during static initialization.
		/// </summary>
		static private ErpDemonAsincMetadata meta;

		/// <summary>
		/// Per-class table from a map name to the delegate that builds that provider map.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

	}
}
