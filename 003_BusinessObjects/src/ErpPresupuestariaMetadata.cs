/*
 * Describes the ERP_PRESUPUESTARIA table for EntitySpaces. The constructor lists its eleven
 * columns with ordinal, CLR type, precision and nullability, and ColumnNames and PropertyNames
 * pair each database column with its property. A single shared instance is created when the static
 * field _esDefault is initialized, which also registers the esDefault map. That map adds each
 * column's database type, the table used for reads and writes, and the stored procedures for
 * insert, update, delete and loading. Meta() hands that shared instance to entities, collections
 * and queries.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPresupuestariaMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The one shared instance, set inside RegisterDelegateesDefault.
		/// </summary>
		private static ErpPresupuestariaMetadata meta;

		/// <summary>
		/// Maps a name to the delegate that builds that map's provider metadata; only esDefault is
		/// added here.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
	
		protected ErpPresupuestariaMetadata()
		{
			// ErpPresupuestaria
			this._columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			// Ordinals run 0 to 10 in column order, and the identity key is the only column not
			// marked nullable.
			c = new esColumnMetadata(ErpPresupuestariaMetadata.ColumnNames.IdPresupuestaria, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPresupuestariaMetadata.PropertyNames.IdPresupuestaria;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);

			c = new esColumnMetadata(ErpPresupuestariaMetadata.ColumnNames.IdDepartamento, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPresupuestariaMetadata.PropertyNames.IdDepartamento;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// Precision 18 with scale 2 leaves 16 integer digits, so the largest amount is
			// 9999999999999999.99.
			c = new esColumnMetadata(ErpPresupuestariaMetadata.ColumnNames.CosteDep, 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPresupuestariaMetadata.PropertyNames.CosteDep;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata(ErpPresupuestariaMetadata.ColumnNames.IngresoDep, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPresupuestariaMetadata.PropertyNames.IngresoDep;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata(ErpPresupuestariaMetadata.ColumnNames.CosteSubdep, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPresupuestariaMetadata.PropertyNames.CosteSubdep;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata(ErpPresupuestariaMetadata.ColumnNames.IngresoSubdep, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPresupuestariaMetadata.PropertyNames.IngresoSubdep;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata(ErpPresupuestariaMetadata.ColumnNames.CosteTotal, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPresupuestariaMetadata.PropertyNames.CosteTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata(ErpPresupuestariaMetadata.ColumnNames.IngresoTotal, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPresupuestariaMetadata.PropertyNames.IngresoTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata(ErpPresupuestariaMetadata.ColumnNames.Ejercicio, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPresupuestariaMetadata.PropertyNames.Ejercicio;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

			// The two percentage columns keep 6 decimals instead of 2, for example 0.125000,
			// leaving 12 integer digits.
			c = new esColumnMetadata(ErpPresupuestariaMetadata.ColumnNames.PorcCosto, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPresupuestariaMetadata.PropertyNames.PorcCosto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);

			c = new esColumnMetadata(ErpPresupuestariaMetadata.ColumnNames.PorcIngreso, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpPresupuestariaMetadata.PropertyNames.PorcIngreso;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);

		}
		#endregion
	
		/// <summary>
		/// Reading the static field here means the _esDefault initializer has already run, so the
		/// instance is built before first use.
		/// </summary>
		static public ErpPresupuestariaMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// False because only the esDefault map is registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the list built by the constructor.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names, used by the query items and by the column metadata above.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdPresupuestaria = "id_presupuestaria";
			 public const string IdDepartamento = "id_departamento";
			 public const string CosteDep = "coste_dep";
			 public const string IngresoDep = "ingreso_dep";
			 public const string CosteSubdep = "coste_subdep";
			 public const string IngresoSubdep = "ingreso_subdep";
			 public const string CosteTotal = "coste_total";
			 public const string IngresoTotal = "ingreso_total";
			 public const string Ejercicio = "ejercicio";
			 public const string PorcCosto = "porc_costo";
			 public const string PorcIngreso = "porc_ingreso";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, paired with ColumnNames in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string IdPresupuestaria = "IdPresupuestaria";
			 public const string IdDepartamento = "IdDepartamento";
			 public const string CosteDep = "CosteDep";
			 public const string IngresoDep = "IngresoDep";
			 public const string CosteSubdep = "CosteSubdep";
			 public const string IngresoSubdep = "IngresoSubdep";
			 public const string CosteTotal = "CosteTotal";
			 public const string IngresoTotal = "IngresoTotal";
			 public const string Ejercicio = "Ejercicio";
			 public const string PorcCosto = "PorcCosto";
			 public const string PorcIngreso = "PorcIngreso";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Looks up the delegate for a map name and runs it to get that map's provider
			// metadata.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_PRESUPUESTARIA.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPresupuestariaMetadata))
			{
                // The lock serializes this block, and each shared field is created only if it is
                // still null.
                if (ErpPresupuestariaMetadata.mapDelegates == null)
                {
                	ErpPresupuestariaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpPresupuestariaMetadata.meta == null)
				{
					ErpPresupuestariaMetadata.meta = new ErpPresupuestariaMetadata();
				}
				
				// The delegate is bound to the shared instance and called once right away, so the
				// esDefault map is built before any query asks for it.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The built map is cached in _providerMetadataMaps under esDefault, so later calls
			// return the same object.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
						
				// Each column name is paired with its database type name and CLR type.
				meta.AddTypeMap("id_presupuestaria", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_departamento", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("coste_dep", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ingreso_dep", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("coste_subdep", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ingreso_subdep", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("coste_total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ingreso_total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ejercicio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("porc_costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("porc_ingreso", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Reads and writes both target the ERP_PRESUPUESTARIA table.
				meta.Source = "ERP_PRESUPUESTARIA";
				meta.Destination = "ERP_PRESUPUESTARIA";
				
				meta.spInsert = "proc_ERP_PRESUPUESTARIAInsert";				
				meta.spUpdate = "proc_ERP_PRESUPUESTARIAUpdate";		
				meta.spDelete = "proc_ERP_PRESUPUESTARIADelete";
				meta.spLoadAll = "proc_ERP_PRESUPUESTARIALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PRESUPUESTARIALoadByPrimaryKey";
				

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// Its initializer runs RegisterDelegateesDefault when the type is first initialized, which
		/// creates meta and the esDefault map.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
	}
}
