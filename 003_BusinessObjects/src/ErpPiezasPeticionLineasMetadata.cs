/*
 * Describes the ERP_PIEZAS_PETICION_LINEAS table to the framework: its six columns with types, key
 * and nullability, plus a provider map naming the table and its stored procedures. A single
 * instance is built by the static initializer of _esDefault, which runs RegisterDelegateesDefault.
 * That method stores a MapToMeta delegate under "esDefault" and calls it once so the provider map
 * is cached. Entities, collections and queries reach the shared instance through Meta(), and
 * GetProviderMetadata resolves a map name through the delegate dictionary. ColumnNames and
 * PropertyNames give the database spelling and the property spelling of each column.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPiezasPeticionLineasMetadata : esMetadata, IMetadata
	{
		#region Private Constructor
		
		protected ErpPiezasPeticionLineasMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;	

			// The second argument is the column's ordinal. id_regula_pet is the sole primary key
			// and is auto-incremented, so its value comes from the database on insert.
			c = new esColumnMetadata("id_regula_pet", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdRegulaPet";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);

			// The nullable link that the entity's UpToErpPeticionAlmacenLineasByLineaPeticionFk
			// property follows to ERP_PETICION_ALMACEN_LINEAS.
			c = new esColumnMetadata("linea_peticion_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "LineaPeticionFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata("medida", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Medida";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata("cantidad", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata("paquete", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Paquete";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata("nom_paquete", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "NomPaquete";
			// nom_paquete holds at most 250 characters and is mapped to nvarchar in esDefault.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
		}
		
		/// <summary>
		/// Returns the instance created during type initialization. Every entity, collection and
		/// query of this table shares it.
		/// </summary>
		static public ErpPiezasPeticionLineasMetadata Meta()
		{
			return meta;
		}	
		
		#endregion
		
		/// <summary>
		/// The initializer runs RegisterDelegateesDefault when the type is first initialized; the
		/// stored value is 0 in every case.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPiezasPeticionLineasMetadata))
			{
				// Both static fields are created only if absent, under a lock on the type object.
				if (ErpPiezasPeticionLineasMetadata.mapDelegates == null)
				{
					ErpPiezasPeticionLineasMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ErpPiezasPeticionLineasMetadata.meta == null)
				{
					ErpPiezasPeticionLineasMetadata.meta = new ErpPiezasPeticionLineasMetadata();
				}
	
				MapToMeta mapMethod = new MapToMeta(ErpPiezasPeticionLineasMetadata.meta.esDefault);
				// Dictionary.Add throws if "esDefault" is already present, so this registration
				// must run only once.
				ErpPiezasPeticionLineasMetadata.mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate immediately builds and caches the esDefault provider map.
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		#region Private Individual Mapping Methods	 
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call only; later calls return the cached entry.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata map = new esProviderSpecificMetadata();
				map.AddTypeMap("id_regula_pet", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("linea_peticion_fk", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("medida", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("cantidad", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("paquete", new esTypeMap("int", "System.Int32"));
				map.AddTypeMap("nom_paquete", new esTypeMap("nvarchar", "System.String"));

				// Source and Destination name the same table, so reads and writes both target
				// ERP_PIEZAS_PETICION_LINEAS.
				map.Source = "ERP_PIEZAS_PETICION_LINEAS";
				map.Destination = "ERP_PIEZAS_PETICION_LINEAS";

				// Names used for stored-procedure access; for example,
				// LoadByPrimaryKeyStoredProcedure passes id_regula_pet to the load-by-key
				// procedure.
				map.spInsert = "proc_ERP_PIEZAS_PETICION_LINEASInsert";
				map.spUpdate = "proc_ERP_PIEZAS_PETICION_LINEASUpdate";
				map.spDelete = "proc_ERP_PIEZAS_PETICION_LINEASDelete";
				map.spLoadAll = "proc_ERP_PIEZAS_PETICION_LINEASLoadAll";
				map.spLoadByPrimaryKey = "proc_ERP_PIEZAS_PETICION_LINEASLoadByPrimaryKey";

				base._providerMetadataMaps["esDefault"] = map;
			}
			return _providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string IdRegulaPet = "id_regula_pet";
			 public const string LineaPeticionFk = "linea_peticion_fk";
			 public const string Medida = "medida";
			 public const string Cantidad = "cantidad";
			 public const string Paquete = "paquete";
			 public const string NomPaquete = "nom_paquete";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string IdRegulaPet = "IdRegulaPet";
			 public const string LineaPeticionFk = "LineaPeticionFk";
			 public const string Medida = "Medida";
			 public const string Cantidad = "Cantidad";
			 public const string Paquete = "Paquete";
			 public const string NomPaquete = "NomPaquete";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for an unknown map name, so the
			// null branch is reached only if a null delegate was stored.
			MapToMeta mapDelegate = mapDelegates[mapName];
			
			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		#region Properties		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode 
		{
			// Reports a single-provider setup, using the esDefault map alone.
			get { return false; }
		}

		public esColumnMetadataCollection Columns 
		{
			get { return base._columns; }
		}
		#endregion		

		#region Private Fields
		
		/// <summary>
		/// Static, so all instances share these two fields; both are set under the lock in
		/// RegisterDelegateesDefault.
		/// </summary>
		private static ErpPiezasPeticionLineasMetadata meta;
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		#endregion
	}
}
