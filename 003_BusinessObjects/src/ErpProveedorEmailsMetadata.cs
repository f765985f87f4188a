/*
 * Describes the ERP_PROVEEDOR_EMAILS table for the persistence framework. One shared instance,
 * built during static initialization, answers Meta() and returns the provider map with the table
 * name, column type maps and stored procedure names. ColumnNames are database column names with
 * underscores, e.g. Cod_Prov, and PropertyNames the entity property names, e.g. CodProv. The
 * entity's SetProperty finds columns by property name, so the two lists must stay paired entry by
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	 public partial class ErpProveedorEmailsMetadata : esMetadata, IMetadata
	{
	
		#region Static Meta Properties
		
		public static ErpProveedorEmailsMetadata Meta()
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
		
		#endregion	

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string CodProv = "Cod_Prov";
			public const string Nombre = "Nombre";
			public const string Cargo = "Cargo";
			public const string Email = "Email";
			public const string Defecto = "Defecto";
			public const string DefectoOfertas = "Defecto_Ofertas";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string CodProv = "CodProv";
			public const string Nombre = "Nombre";
			public const string Cargo = "Cargo";
			public const string Email = "Email";
			public const string Defecto = "Defecto";
			public const string DefectoOfertas = "DefectoOfertas";
		}
		
		#endregion	

		/// <summary>
		/// An unknown map name throws KeyNotFoundException from the dictionary indexer before the
		/// null test; only "esDefault" is registered.
		/// </summary>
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
		/// Invoked once by the _esDefault static initializer. It creates the shared instance and
		/// the delegate table if absent, registers esDefault, and calls it so the map is cached
		/// before any lookup.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpProveedorEmailsMetadata))
			{
				if(ErpProveedorEmailsMetadata.mapDelegates == null)
				{
					ErpProveedorEmailsMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpProveedorEmailsMetadata.meta == null)
				{
					ErpProveedorEmailsMetadata.meta = new ErpProveedorEmailsMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
			
				
				// Seven type maps, one per column: Id is int, the four text columns are varchar,
				// and the two flag columns are bit, which the entity exposes as nullable Boolean.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Cod_Prov", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Nombre", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Cargo", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Email", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Defecto", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Defecto_Ofertas", new esTypeMap("bit", "System.Boolean"));			

				
				
				// Reads and writes target the same table; spLoadByPrimaryKey is the procedure the
				// entity's stored procedure load path calls.
				meta.Source = "ERP_PROVEEDOR_EMAILS";
				meta.Destination = "ERP_PROVEEDOR_EMAILS";
				
				meta.spInsert = "proc_ERP_PROVEEDOR_EMAILSInsert";				
				meta.spUpdate = "proc_ERP_PROVEEDOR_EMAILSUpdate";		
				meta.spDelete = "proc_ERP_PROVEEDOR_EMAILSDelete";
				meta.spLoadAll = "proc_ERP_PROVEEDOR_EMAILSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PROVEEDOR_EMAILSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
