/*
 * Describes the ERP_CONSUMO_SUB_ORDEN table to the EntitySpaces framework. It records the twelve
 * columns with their types, ordinals, sizes and nullability, plus a provider map that names the
 * database types and stored procedures. A static field initializer creates the single shared
 * instance, registers the esDefault mapping and builds that mapping once. Meta() returns the
 * instance to the entity and its queries. GetProviderMetadata dispatches by map name to a
 * registered delegate, and esDefault caches the map it builds so later calls reuse it.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
		
	[Serializable]
	public class ErpConsumoSubOrdenMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Columns are added in ordinal order 0 to 11. The second constructor argument is the
		/// column's position, matching the order of ColumnNames.
		/// </summary>
		protected ErpConsumoSubOrdenMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
	
			// IdConsumo
			c = new esColumnMetadata("id_consumo", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdConsumo";
			// IdConsumo is the only column not flagged nullable. Because it is auto-increment, its
			// value comes from the database on insert.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);			

			// MedidaPieza
			c = new esColumnMetadata("medida_pieza", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "MedidaPieza";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);			

			// ConsumoPieza
			c = new esColumnMetadata("consumo_pieza", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ConsumoPieza";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);			

			// SobrantePieza
			c = new esColumnMetadata("sobrante_pieza", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SobrantePieza";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);			

			// TipoSobrante
			c = new esColumnMetadata("tipo_sobrante", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TipoSobrante";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);			

			// SubOrdenFk
			c = new esColumnMetadata("sub_orden_fk", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "SubOrdenFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);			

			// Cantidad
			c = new esColumnMetadata("cantidad", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);			

			// PaqueteFk
			c = new esColumnMetadata("paquete_fk", 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "PaqueteFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);			

			// CodArticulo
			c = new esColumnMetadata("cod_articulo", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodArticulo";
			// String columns carry a maximum length: 50 for CodArticulo and CodAlmacen, and 250
			// for PaqueteNombre.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);			

			// CodAlmacen
			c = new esColumnMetadata("cod_almacen", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodAlmacen";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);			

			// PaqueteNombre
			c = new esColumnMetadata("paquete_nombre", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "PaqueteNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);			

			// SeCobraAlmacen
			c = new esColumnMetadata("se_cobra_almacen", 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "SeCobraAlmacen";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);			
		}
		#endregion
		
		/// <summary>
		/// Returns the single instance created by RegisterDelegateesDefault. The class's static
		/// initializer sets it before any static member is used.
		/// </summary>
		static public ErpConsumoSubOrdenMetadata Meta()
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
		/// Database column names, which the query items use to build SQL.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdConsumo = "id_consumo";
			 public const string MedidaPieza = "medida_pieza";
			 public const string ConsumoPieza = "consumo_pieza";
			 public const string SobrantePieza = "sobrante_pieza";
			 public const string TipoSobrante = "tipo_sobrante";
			 public const string SubOrdenFk = "sub_orden_fk";
			 public const string Cantidad = "cantidad";
			 public const string PaqueteFk = "paquete_fk";
			 public const string CodArticulo = "cod_articulo";
			 public const string CodAlmacen = "cod_almacen";
			 public const string PaqueteNombre = "paquete_nombre";
			 public const string SeCobraAlmacen = "se_cobra_almacen";
		}
		#endregion	

	#region PropertyNames
		/// <summary>
		/// Entity property names, matching each column's PropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string IdConsumo = "IdConsumo";
			 public const string MedidaPieza = "MedidaPieza";
			 public const string ConsumoPieza = "ConsumoPieza";
			 public const string SobrantePieza = "SobrantePieza";
			 public const string TipoSobrante = "TipoSobrante";
			 public const string SubOrdenFk = "SubOrdenFk";
			 public const string Cantidad = "Cantidad";
			 public const string PaqueteFk = "PaqueteFk";
			 public const string CodArticulo = "CodArticulo";
			 public const string CodAlmacen = "CodAlmacen";
			 public const string PaqueteNombre = "PaqueteNombre";
			 public const string SeCobraAlmacen = "SeCobraAlmacen";
		}
		#endregion	
	
		/// <summary>
		/// Looks up the delegate registered under mapName. Only "esDefault" is registered here, so
		/// that is the name callers can use.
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
		/// Maps to ERP_CONSUMO_SUB_ORDEN
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built only on first request and stored under "esDefault". Later calls
			// return the stored object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each entry pairs a database type name with the matching .NET type for one
				// column.
				meta.AddTypeMap("id_consumo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("medida_pieza", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("consumo_pieza", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("sobrante_pieza", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo_sobrante", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("sub_orden_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cantidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("paquete_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_articulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cod_almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("paquete_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("se_cobra_almacen", new esTypeMap("bit", "System.Boolean"));			
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_CONSUMO_SUB_ORDEN";
				meta.Destination = "ERP_CONSUMO_SUB_ORDEN";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key.
				meta.spInsert = "proc_ERP_CONSUMO_SUB_ORDENInsert";				
				meta.spUpdate = "proc_ERP_CONSUMO_SUB_ORDENUpdate";		
				meta.spDelete = "proc_ERP_CONSUMO_SUB_ORDENDelete";
				meta.spLoadAll = "proc_ERP_CONSUMO_SUB_ORDENLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CONSUMO_SUB_ORDENLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}		
		
	#endregion

		/// <summary>
		/// Runs from the initializer of _esDefault. Under a lock it creates the delegate dictionary
		/// and the singleton if either is absent, registers esDefault, and calls it once so the map
		/// is built before first use.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpConsumoSubOrdenMetadata))
			{
				if(ErpConsumoSubOrdenMetadata.mapDelegates == null)
				{
					ErpConsumoSubOrdenMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpConsumoSubOrdenMetadata.meta == null)
				{
					ErpConsumoSubOrdenMetadata.meta = new ErpConsumoSubOrdenMetadata();
				}

				// The delegate is bound to the singleton, so the cached map lives in that
				// instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			
			return 0;
		}

		static private ErpConsumoSubOrdenMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Assigning this field triggers the registration when the class is first initialized. The
		/// returned 0 is not read anywhere else in this code.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	}
}
