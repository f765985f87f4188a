/*
 * Singleton metadata for the ERP_PARTE_DETALLE_ENTREGA table. It describes eight nullable-free
 * Int32 columns by name, ordinal and property name, and it gives the table and stored-procedure
 * names the framework uses. The static field initializer runs RegisterDelegateesDefault once. That
 * method creates the singleton, registers the esDefault map delegate and builds the provider map
 * at once, so Meta() and GetProviderMetadata work from the first use of the type. Entities,
 * collections and queries all read their columns through Meta().
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpParteDetalleEntregaMetadata : esMetadata, IMetadata
	{
		#region Protected Singleton Pattern Implementation

		// Protected to prevent this object from being Instantiated.
		protected ErpParteDetalleEntregaMetadata()
		{
			#region _columns Initialization
			
			// The column order here sets the ordinals 0 to 7 passed to each esColumnMetadata.
			// These must match the ColumnNames and PropertyNames lists below.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata col;
			
			col = new esColumnMetadata("id_mov", 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "IdMov";

			// id_mov is the sole key column and is generated by the database. FindByPrimaryKey and
			// LoadByPrimaryKey therefore take a single int.
			col.IsInPrimaryKey = true;
			col.IsAutoIncrement = true;
			col.NumericPrecision = 10;
			
			_columns.Add(col);
			// Every column after id_mov is marked nullable, which is why the entity exposes them
			// as Nullable<Int32>.
			col = new esColumnMetadata("id_contrato", 1, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "IdContrato";
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
			
			col = new esColumnMetadata("tipo", 2, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Tipo";
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
			
			col = new esColumnMetadata("parte_fk", 3, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "ParteFk";
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
			
			col = new esColumnMetadata("estado", 4, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "Estado";
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
			
			col = new esColumnMetadata("mov_extintor", 5, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "MovExtintor";
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
			
			col = new esColumnMetadata("id_vencimiento", 6, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "IdVencimiento";
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
			
			col = new esColumnMetadata("id_mov_almacen", 7, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = "IdMovAlmacen";
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);			
				
			#endregion
		}
		#endregion
		
		/// <summary>
		/// Returns the instance that RegisterDelegateesDefault created during static
		/// initialization.
		/// </summary>
		static public ErpParteDetalleEntregaMetadata Meta()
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
		/// Database column names, used as keys for row access in the entity getters and setters.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdMov = "id_mov";
			 public const string IdContrato = "id_contrato";
			 public const string Tipo = "tipo";
			 public const string ParteFk = "parte_fk";
			 public const string Estado = "estado";
			 public const string MovExtintor = "mov_extintor";
			 public const string IdVencimiento = "id_vencimiento";
			 public const string IdMovAlmacen = "id_mov_almacen";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// CLR property names, matched by SetProperty and by the column metadata's PropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string IdMov = "IdMov";
			 public const string IdContrato = "IdContrato";
			 public const string Tipo = "Tipo";
			 public const string ParteFk = "ParteFk";
			 public const string Estado = "Estado";
			 public const string MovExtintor = "MovExtintor";
			 public const string IdVencimiento = "IdVencimiento";
			 public const string IdMovAlmacen = "IdMovAlmacen";
		}
		#endregion
		
		/// <summary>
		/// Only "esDefault" is registered. Any other name makes the Dictionary indexer throw
		/// KeyNotFoundException before the null check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Dictionary.Add throws on a duplicate key, so this must run only once. It is called
		/// solely from the static field initializer. The lock guards the lazy creation of the
		/// shared dictionary and the singleton. Calling the delegate right away builds and caches
		/// the provider map ahead of any query.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpParteDetalleEntregaMetadata))
			{
                if(ErpParteDetalleEntregaMetadata.mapDelegates == null)
                {
                    ErpParteDetalleEntregaMetadata.mapDelegates = new Dictionary<string,MapToMeta>();
                }
			
                if (ErpParteDetalleEntregaMetadata.meta == null)
                {
                    ErpParteDetalleEntregaMetadata.meta = new ErpParteDetalleEntregaMetadata();
                }
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);				
				mapDelegates.Add("esDefault", mapDelegate);				
				mapDelegate("esDefault");			
			}
			
			return 0;
		}		
		
		/// <summary>
		/// Builds the map on the first call and stores it in _providerMetadataMaps. Later calls
		/// return that same cached instance.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Maps each column to the database type "int" and the CLR type System.Int32.
				meta.AddTypeMap("id_mov", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("id_contrato", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("parte_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("mov_extintor", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("id_vencimiento", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("id_mov_almacen", new esTypeMap("int", "System.Int32"));						
	
	
				// The same table is used for reads (Source) and writes (Destination).
				meta.Source = "ERP_PARTE_DETALLE_ENTREGA";
				meta.Destination = "ERP_PARTE_DETALLE_ENTREGA";
				
				// These procedure names are used when the connection is not in dynamic SQL mode.
				// For example, LoadByPrimaryKeyStoredProcedure passes spLoadByPrimaryKey with an
				// id_mov parameter.
				meta.spInsert = "proc_ERP_PARTE_DETALLE_ENTREGAInsert";				
				meta.spUpdate = "proc_ERP_PARTE_DETALLE_ENTREGAUpdate";		
				meta.spDelete = "proc_ERP_PARTE_DETALLE_ENTREGADelete";
				meta.spLoadAll = "proc_ERP_PARTE_DETALLE_ENTREGALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PARTE_DETALLE_ENTREGALoadByPrimaryKey";
				

				
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}
		
		#endregion

		static private ErpParteDetalleEntregaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The initializer exists only to trigger registration when the type is first used; the
		/// returned 0 is never read.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
