/*
 * Describes the ERP_COMPARATIVA_OBRA table to the EntitySpaces framework: fourteen columns with
 * their ordinals, CLR types, precision, scale and nullability, plus the table, stored procedure
 * and SQL type names used by the default provider map. Type initialization runs the static
 * _esDefault initializer, which creates the shared delegate dictionary and the single metadata
 * instance, registers the esDefault delegate and calls it once so the provider map is built and
 * cached. Callers reach that instance through Meta() and ask GetProviderMetadata for a map by
 * name. The constructor's column list and the esDefault type maps are keyed by the same
 * column-name strings.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	public class ErpComparativaObraMetadata : esMetadata, IMetadata
	{	
		/// <summary>
		/// Single shared instance, set once during type initialization and returned by Meta().
		/// </summary>
		private static ErpComparativaObraMetadata meta;
		/// <summary>
		/// Map name to the delegate that builds provider metadata; filled with the "esDefault"
		/// entry at type initialization and read by GetProviderMetadata.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		/// <summary>
		/// Builds the column list in ordinal order 0 to 13; each esColumnMetadata pairs a
		/// ColumnNames entry with its PropertyNames entry, so both names of a column must stay in
		/// step.
		/// </summary>
		protected ErpComparativaObraMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// Primary key whose value comes from the database as an auto-increment, so inserts do
			// not supply it; it is the only column not marked nullable.
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			// Nullable Int32 columns here and below use precision 10, the digit count of an int.
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaProductoFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaProductoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Decimal columns use precision 18 and scale 6: six digits after the point and up to
			// twelve before, so 123456789012.123456 fits but 1234567890123 does not.
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaPresupuestado, 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaPresupuestado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaEjecutado, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaEjecutado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaDiferencia, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaDiferencia;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaUsuario, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaUsuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaObra, 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaObra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaEjecucion, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaEjecucion;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaPrecioPresupuesto, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaPrecioPresupuesto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaCostoPresupuesto, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaCostoPresupuesto;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaPrecioRealizado, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaPrecioRealizado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaCostoRealizado, 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaCostoRealizado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaPrecioFacturable, 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaPrecioFacturable;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpComparativaObraMetadata.ColumnNames.ComparativaCostoFacturable, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpComparativaObraMetadata.PropertyNames.ComparativaCostoFacturable;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		
		/// <summary>
		/// Returns the instance built by the static initializer; calling it triggers type
		/// initialization first.
		/// </summary>
		static public ErpComparativaObraMetadata Meta()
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
		
		/// <summary>
		/// Exposes the collection filled by the constructor, in the same order as the ordinals 0 to
		/// 13.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
	#region ColumnNames
		/// <summary>
		/// Database column names; the same literals are repeated in esDefault's type maps, so a
		/// rename must change both places.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string ComparativaId = "comparativa_id";
			 public const string ComparativaProductoFk = "comparativa_producto_fk";
			 public const string ComparativaPresupuestado = "comparativa_presupuestado";
			 public const string ComparativaEjecutado = "comparativa_ejecutado";
			 public const string ComparativaDiferencia = "comparativa_diferencia";
			 public const string ComparativaUsuario = "comparativa_usuario";
			 public const string ComparativaObra = "comparativa_obra";
			 public const string ComparativaEjecucion = "comparativa_ejecucion";
			 public const string ComparativaPrecioPresupuesto = "comparativa_precio_presupuesto";
			 public const string ComparativaCostoPresupuesto = "comparativa_costo_presupuesto";
			 public const string ComparativaPrecioRealizado = "comparativa_precio_realizado";
			 public const string ComparativaCostoRealizado = "comparativa_costo_realizado";
			 public const string ComparativaPrecioFacturable = "comparativa_precio_facturable";
			 public const string ComparativaCostoFacturable = "comparativa_costo_facturable";
		}
	#endregion	
	
	#region PropertyNames
		/// <summary>
		/// Entity property names, paired with ColumnNames entries by the constructor.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string ComparativaId = "ComparativaId";
			 public const string ComparativaProductoFk = "ComparativaProductoFk";
			 public const string ComparativaPresupuestado = "ComparativaPresupuestado";
			 public const string ComparativaEjecutado = "ComparativaEjecutado";
			 public const string ComparativaDiferencia = "ComparativaDiferencia";
			 public const string ComparativaUsuario = "ComparativaUsuario";
			 public const string ComparativaObra = "ComparativaObra";
			 public const string ComparativaEjecucion = "ComparativaEjecucion";
			 public const string ComparativaPrecioPresupuesto = "ComparativaPrecioPresupuesto";
			 public const string ComparativaCostoPresupuesto = "ComparativaCostoPresupuesto";
			 public const string ComparativaPrecioRealizado = "ComparativaPrecioRealizado";
			 public const string ComparativaCostoRealizado = "ComparativaCostoRealizado";
			 public const string ComparativaPrecioFacturable = "ComparativaPrecioFacturable";
			 public const string ComparativaCostoFacturable = "ComparativaCostoFacturable";
		}
	#endregion
		
		/// <summary>
		/// Looks up the delegate registered for mapName and returns the metadata it builds. An
		/// unregistered name makes the Dictionary indexer throw KeyNotFoundException before the
		/// null check; only "esDefault" is registered here.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		/// <summary>
		/// Runs once, from the _esDefault initializer; the lock serializes creation of the
		/// dictionary and the instance, and the immediate delegate call builds and caches the
		/// default map up front. Its int result exists only so it can serve as a field initializer.
		/// A second call would throw on the duplicate "esDefault" key.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			lock (typeof(ErpComparativaObraMetadata))
			{
				if (ErpComparativaObraMetadata.mapDelegates == null)
				{
					ErpComparativaObraMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpComparativaObraMetadata.meta == null)
				{
					ErpComparativaObraMetadata.meta = new ErpComparativaObraMetadata();
				}
				
				// Binds the delegate to the singleton, so every later lookup reuses that
				// instance's cached _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}			
		
		/// <summary>
		/// Builds the default provider metadata on the first call and stores it under "esDefault";
		/// later calls skip the block and return the stored object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata _providerMetadata = new esProviderSpecificMetadata();
				
				
				// Each entry maps a column name to its SQL type and CLR type; these must agree
				// with the esSystemType given to the same column in the constructor.
				_providerMetadata.AddTypeMap("comparativa_id", new esTypeMap("int", "System.Int32"));
				_providerMetadata.AddTypeMap("comparativa_producto_fk", new esTypeMap("int", "System.Int32"));
				_providerMetadata.AddTypeMap("comparativa_presupuestado", new esTypeMap("decimal", "System.Decimal"));
				_providerMetadata.AddTypeMap("comparativa_ejecutado", new esTypeMap("decimal", "System.Decimal"));
				_providerMetadata.AddTypeMap("comparativa_diferencia", new esTypeMap("decimal", "System.Decimal"));
				_providerMetadata.AddTypeMap("comparativa_usuario", new esTypeMap("int", "System.Int32"));
				_providerMetadata.AddTypeMap("comparativa_obra", new esTypeMap("int", "System.Int32"));
				_providerMetadata.AddTypeMap("comparativa_ejecucion", new esTypeMap("decimal", "System.Decimal"));
				_providerMetadata.AddTypeMap("comparativa_precio_presupuesto", new esTypeMap("decimal", "System.Decimal"));
				_providerMetadata.AddTypeMap("comparativa_costo_presupuesto", new esTypeMap("decimal", "System.Decimal"));
				_providerMetadata.AddTypeMap("comparativa_precio_realizado", new esTypeMap("decimal", "System.Decimal"));
				_providerMetadata.AddTypeMap("comparativa_costo_realizado", new esTypeMap("decimal", "System.Decimal"));
				_providerMetadata.AddTypeMap("comparativa_precio_facturable", new esTypeMap("decimal", "System.Decimal"));
				_providerMetadata.AddTypeMap("comparativa_costo_facturable", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Reads and writes both target ERP_COMPARATIVA_OBRA, and inserts, updates, deletes
				// and loads are configured with the stored procedures named below.
				_providerMetadata.Source = "ERP_COMPARATIVA_OBRA";
				_providerMetadata.Destination = "ERP_COMPARATIVA_OBRA";
				
				_providerMetadata.spInsert = "proc_ERP_COMPARATIVA_OBRAInsert";				
				_providerMetadata.spUpdate = "proc_ERP_COMPARATIVA_OBRAUpdate";		
				_providerMetadata.spDelete = "proc_ERP_COMPARATIVA_OBRADelete";
				_providerMetadata.spLoadAll = "proc_ERP_COMPARATIVA_OBRALoadAll";
				_providerMetadata.spLoadByPrimaryKey = "proc_ERP_COMPARATIVA_OBRALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = _providerMetadata;
			}
			return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Field that exists only to trigger registration during type initialization; meta and
		/// mapDelegates have no initializers of their own, so running last does not reset them.
		/// </summary>
		private static int _esDefault = ErpComparativaObraMetadata.RegisterDelegateesDefault();
	}
}
