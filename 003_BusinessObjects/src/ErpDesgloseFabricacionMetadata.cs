/*
 * Describes the ErpDesgloseFabricacion table for EntitySpaces: eight columns with their SQL and
 * .NET types, plus the stored procedures for writing and loading rows. Here the database column
 * names and the property names are identical. The _esDefault static initializer builds the
 * singleton, registers the "esDefault" delegate and runs it once, so the provider map is cached.
 * After that, Meta(), Columns and GetProviderMetadata serve the same data to queries and
 * collections.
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
	public partial class ErpDesgloseFabricacionMetadata : esMetadata, IMetadata
	{

	#region SchemaGlobal
		
		/// <summary>
		/// Returns the shared instance. Reading the static field guarantees the static initializers
		/// have run.
		/// </summary>
		public static ErpDesgloseFabricacionMetadata Meta()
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
		/// Runs the delegate registered under mapName. Only "esDefault" exists, and any other name
		/// throws KeyNotFoundException from the indexer.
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
		/// Called once by the _esDefault initializer under a lock on the type. It creates the table
		/// and the singleton if missing, then registers and runs esDefault. Calling it again would
		/// throw on the duplicate key.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDesgloseFabricacionMetadata))
			{
				if (ErpDesgloseFabricacionMetadata.mapDelegates == null)
				{
					ErpDesgloseFabricacionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpDesgloseFabricacionMetadata.meta == null)
				{
					ErpDesgloseFabricacionMetadata.meta = new ErpDesgloseFabricacionMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}		
	
		/// <summary>
		/// Source and Destination name the table "ErpDesgloseFabricacion", while the procedure
		/// names use ERP_DESGLOSE_FABRICACION. Both are set here independently, so renaming one
		/// does not rename the other. The map is cached under "esDefault" after the first call.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("IdPadre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("IdProductoHijo", new esTypeMap("int", "System.Int32"));
				// SQL float columns map to System.Double; the NumericPrecision of 53 set below is
				// the mantissa bit count of SQL float.
				meta.AddTypeMap("UnidadesHijo", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("PorMerma", new esTypeMap("float", "System.Double"));
				meta.AddTypeMap("IdAlmacenOrigen", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Automatico", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("PorcInsumo", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ErpDesgloseFabricacion";
				meta.Destination = "ErpDesgloseFabricacion";
				
				meta.spInsert = "proc_ERP_DESGLOSE_FABRICACIONInsert";				
				meta.spUpdate = "proc_ERP_DESGLOSE_FABRICACIONUpdate";		
				meta.spDelete = "proc_ERP_DESGLOSE_FABRICACIONDelete";
				meta.spLoadAll = "proc_ERP_DESGLOSE_FABRICACIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DESGLOSE_FABRICACIONLoadByPrimaryKey";
					
					
					
				this._providerMetadataMaps["esDefault"] = meta;
			}
	
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// meta and mapDelegates have no initializers, so the values set by this call are not
		/// overwritten when the later static fields are initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	
	#region Function Names
	
		public class ColumnNames
		{
			public const string Id = "Id";
			public const string IdPadre = "IdPadre";
			public const string IdProductoHijo = "IdProductoHijo";
			public const string UnidadesHijo = "UnidadesHijo";
			public const string PorMerma = "PorMerma";
			public const string IdAlmacenOrigen = "IdAlmacenOrigen";
			public const string Automatico = "Automatico";
			public const string PorcInsumo = "PorcInsumo";		
		}
	
	#endregion
	
	#region Property Names
	
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdPadre = "IdPadre";
			public const string IdProductoHijo = "IdProductoHijo";
			public const string UnidadesHijo = "UnidadesHijo";
			public const string PorMerma = "PorMerma";
			public const string IdAlmacenOrigen = "IdAlmacenOrigen";
			public const string Automatico = "Automatico";
			public const string PorcInsumo = "PorcInsumo";
		}
	
	#endregion
		
		/// <summary>
		/// Id is the auto-increment primary key. No column here sets IsNullable, unlike the
		/// ERP_DEMON metadata classes.
		/// </summary>
		protected ErpDesgloseFabricacionMetadata()
		{
			_columns = new esColumnMetadataCollection();
					
			esColumnMetadata col;
		
			col = new esColumnMetadata(ErpDesgloseFabricacionMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpDesgloseFabricacionMetadata.PropertyNames.Id;

			col.IsInPrimaryKey = true;

			col.IsAutoIncrement = true;

			col.NumericPrecision = 10;
			
			_columns.Add(col);

			col = new esColumnMetadata(ErpDesgloseFabricacionMetadata.ColumnNames.IdPadre, 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpDesgloseFabricacionMetadata.PropertyNames.IdPadre;

			col.NumericPrecision = 10;
			_columns.Add(col);

			col = new esColumnMetadata(ErpDesgloseFabricacionMetadata.ColumnNames.IdProductoHijo, 2, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpDesgloseFabricacionMetadata.PropertyNames.IdProductoHijo;

			col.NumericPrecision = 10;
			_columns.Add(col);

			col = new esColumnMetadata(ErpDesgloseFabricacionMetadata.ColumnNames.UnidadesHijo, 3, typeof(System.Double), esSystemType.Double);
			col.PropertyName = ErpDesgloseFabricacionMetadata.PropertyNames.UnidadesHijo;

			col.NumericPrecision = 53;
			_columns.Add(col);

			col = new esColumnMetadata(ErpDesgloseFabricacionMetadata.ColumnNames.PorMerma, 4, typeof(System.Double), esSystemType.Double);
			col.PropertyName = ErpDesgloseFabricacionMetadata.PropertyNames.PorMerma;

			col.NumericPrecision = 53;
			_columns.Add(col);

			col = new esColumnMetadata(ErpDesgloseFabricacionMetadata.ColumnNames.IdAlmacenOrigen, 5, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpDesgloseFabricacionMetadata.PropertyNames.IdAlmacenOrigen;

			col.NumericPrecision = 10;
			_columns.Add(col);

			col = new esColumnMetadata(ErpDesgloseFabricacionMetadata.ColumnNames.Automatico, 6, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = ErpDesgloseFabricacionMetadata.PropertyNames.Automatico;

			col.NumericPrecision = 10;
			_columns.Add(col);

			col = new esColumnMetadata(ErpDesgloseFabricacionMetadata.ColumnNames.PorcInsumo, 7, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = ErpDesgloseFabricacionMetadata.PropertyNames.PorcInsumo;

			col.NumericPrecision = 10;
			// PorcInsumo carries the database default expression ((0)).
			col.HasDefault = true;
			col.Default = @"((0))";
			_columns.Add(col);
				
		}
		
		/// <summary>
		/// This field is public, so callers can read it directly. Meta() returns the same field, so
		/// assigning to it changes what every query and collection using Meta() sees.
		/// </summary>
		static public ErpDesgloseFabricacionMetadata meta;

		/// <summary>
		/// Per-class table from a map name to the delegate that builds that provider map.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

	}
}
