/*
 * Describes the planif table to the EntitySpaces runtime: each column's ordinal, .NET and
 * esSystemType types, key and nullability, length and precision, plus the SQL type map, table name
 * and stored procedure names. One shared instance is built while the class's static fields
 * initialize. RegisterDelegateesDefault creates it, registers its esDefault builder under the name
 * "esDefault" and runs that builder once so the provider map is already cached. Callers reach the
 * instance through Meta() and ask GetProviderMetadata for a map by name.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// The constructor is protected, so outside code gets metadata only through the shared instance
	/// held in the static meta field.
	/// </summary>
	[Serializable]
	public class PlanifMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Fills the inherited _columns collection. The second argument of each esColumnMetadata is
		/// its ordinal, numbered 0 to 17 in the order the columns are added.
		/// </summary>
		protected PlanifMetadata()
		{		
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
									
			// PlanifId is the only primary-key column and is marked auto-increment. It is also the
			// only column that is not marked nullable.
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifId, 0, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			// String columns set CharacterMaxLength and NumericPrecision 0. The length is 50 here
			// and 250 for the two description columns.
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifEjercicioventa, 1, typeof(System.String), esSystemType.String);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifEjercicioventa;
			c.CharacterMaxLength = 50;						
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifSemanaventa, 2, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifSemanaventa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifEjercicioproduccion, 3, typeof(System.String), esSystemType.String);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifEjercicioproduccion;
			c.CharacterMaxLength = 50;						
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifSemanaproduccion, 4, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifSemanaproduccion;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifCodigoproducto, 5, typeof(System.String), esSystemType.String);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifCodigoproducto;
			c.CharacterMaxLength = 50;						
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifDescripcionproducto, 6, typeof(System.String), esSystemType.String);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifDescripcionproducto;
			c.CharacterMaxLength = 250;						
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Decimal columns take precision 18. Only the two hour columns further down also set
			// NumericScale.
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifVentasAnt, 7, typeof(System.Decimal), esSystemType.Decimal);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifVentasAnt;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifIncrementoPorc, 8, typeof(System.Decimal), esSystemType.Decimal);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifIncrementoPorc;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifPrevisionVentas, 9, typeof(System.Decimal), esSystemType.Decimal);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifPrevisionVentas;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifProduccionReal, 10, typeof(System.Decimal), esSystemType.Decimal);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifProduccionReal;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifVentasReales, 11, typeof(System.Decimal), esSystemType.Decimal);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifVentasReales;
			c.NumericPrecision = 18;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifCodigofamilia, 12, typeof(System.String), esSystemType.String);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifCodigofamilia;
			c.CharacterMaxLength = 50;						
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifDescripcionFamilia, 13, typeof(System.String), esSystemType.String);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifDescripcionFamilia;
			c.CharacterMaxLength = 250;						
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Boolean flags set no length, have precision 0 and are nullable, like every column
			// after the key.
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifBloqueadoporfecha, 14, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifBloqueadoporfecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifGeneradaOrdenProd, 15, typeof(System.Boolean), esSystemType.Boolean);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifGeneradaOrdenProd;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Precision 18 with scale 2 allows values such as 1234.56, with up to 16 digits before
			// the decimal point.
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifHorashombrePrevistas, 16, typeof(System.Decimal), esSystemType.Decimal);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifHorashombrePrevistas;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(PlanifMetadata.ColumnNames.PlanifHorashombreReales, 17, typeof(System.Decimal), esSystemType.Decimal);			
			c.PropertyName = PlanifMetadata.PropertyNames.PlanifHorashombreReales;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion	
	
		/// <summary>
		/// Reading the static meta field triggers the type's static initializers, so
		/// RegisterDelegateesDefault has already assigned the instance by the time it is returned
		/// here.
		/// </summary>
		static public PlanifMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Fixed at false. This class registers only the esDefault map.
		/// </summary>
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
		/// Database column names. The constructor uses these constants, but esDefault repeats the
		/// same strings as literals, so a rename must change both places.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string PlanifId = "planif_id";
			 public const string PlanifEjercicioventa = "planif_ejercicioventa";
			 public const string PlanifSemanaventa = "planif_semanaventa";
			 public const string PlanifEjercicioproduccion = "planif_ejercicioproduccion";
			 public const string PlanifSemanaproduccion = "planif_semanaproduccion";
			 public const string PlanifCodigoproducto = "planif_codigoproducto";
			 public const string PlanifDescripcionproducto = "planif_descripcionproducto";
			 public const string PlanifVentasAnt = "planif_Ventas_ant";
			 public const string PlanifIncrementoPorc = "planif_Incremento_porc";
			 public const string PlanifPrevisionVentas = "planif_Prevision_ventas";
			 public const string PlanifProduccionReal = "planif_Produccion_real";
			 public const string PlanifVentasReales = "planif_Ventas_reales";
			 public const string PlanifCodigofamilia = "planif_codigofamilia";
			 public const string PlanifDescripcionFamilia = "planif_descripcion_familia";
			 public const string PlanifBloqueadoporfecha = "planif_bloqueadoporfecha";
			 public const string PlanifGeneradaOrdenProd = "planif_generadaOrdenProd";
			 public const string PlanifHorashombrePrevistas = "planif_horashombrePrevistas";
			 public const string PlanifHorashombreReales = "planif_horashombreReales";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names, paired with the column names above through each column's
		/// PropertyName in the constructor.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string PlanifId = "PlanifId";
			 public const string PlanifEjercicioventa = "PlanifEjercicioventa";
			 public const string PlanifSemanaventa = "PlanifSemanaventa";
			 public const string PlanifEjercicioproduccion = "PlanifEjercicioproduccion";
			 public const string PlanifSemanaproduccion = "PlanifSemanaproduccion";
			 public const string PlanifCodigoproducto = "PlanifCodigoproducto";
			 public const string PlanifDescripcionproducto = "PlanifDescripcionproducto";
			 public const string PlanifVentasAnt = "PlanifVentasAnt";
			 public const string PlanifIncrementoPorc = "PlanifIncrementoPorc";
			 public const string PlanifPrevisionVentas = "PlanifPrevisionVentas";
			 public const string PlanifProduccionReal = "PlanifProduccionReal";
			 public const string PlanifVentasReales = "PlanifVentasReales";
			 public const string PlanifCodigofamilia = "PlanifCodigofamilia";
			 public const string PlanifDescripcionFamilia = "PlanifDescripcionFamilia";
			 public const string PlanifBloqueadoporfecha = "PlanifBloqueadoporfecha";
			 public const string PlanifGeneradaOrdenProd = "PlanifGeneradaOrdenProd";
			 public const string PlanifHorashombrePrevistas = "PlanifHorashombrePrevistas";
			 public const string PlanifHorashombreReales = "PlanifHorashombreReales";
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The lookup uses the Dictionary indexer, so a name that was never registered throws
			// KeyNotFoundException. The null branch only covers a registered entry whose delegate
			// is null.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to planif
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The map is built on the first call and reused afterwards. Registration binds this
			// method only under "esDefault", so mapName matches the key stored below.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				// Each entry pairs a column with its SQL type and .NET type. The names must match
				// ColumnNames exactly, including mixed case such as planif_Ventas_ant.
				meta.AddTypeMap("planif_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("planif_ejercicioventa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("planif_semanaventa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("planif_ejercicioproduccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("planif_semanaproduccion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("planif_codigoproducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("planif_descripcionproducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("planif_Ventas_ant", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("planif_Incremento_porc", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("planif_Prevision_ventas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("planif_Produccion_real", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("planif_Ventas_reales", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("planif_codigofamilia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("planif_descripcion_familia", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("planif_bloqueadoporfecha", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("planif_generadaOrdenProd", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("planif_horashombrePrevistas", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("planif_horashombreReales", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				// Both source and destination name the planif table.
				meta.Source = "planif";
				meta.Destination = "planif";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key operations.
				meta.spInsert = "proc_planifInsert";				
				meta.spUpdate = "proc_planifUpdate";		
				meta.spDelete = "proc_planifDelete";
				meta.spLoadAll = "proc_planifLoadAll";
				meta.spLoadByPrimaryKey = "proc_planifLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion

		/// <summary>
		/// Called once, as the initializer of the static _esDefault field. It returns 0 only so
		/// that it can serve as a field initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(PlanifMetadata))
			{
                if(PlanifMetadata.mapDelegates == null)
                {
                    PlanifMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (PlanifMetadata.meta == null)
				{
					PlanifMetadata.meta = new PlanifMetadata();
				}
				
				// The delegate is bound to the shared instance, so every later lookup builds into
				// and reads from that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);

				// Add throws if "esDefault" is already present, so this registration depends on
				// the method running only once.
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate here builds and caches the esDefault map up front. The
				// returned value is discarded.
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		#region Protected Static
		private static PlanifMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;	
		/// <summary>
		/// Static field initializers run in textual order. meta and mapDelegates have no
		/// initializers and still hold null when this runs, and RegisterDelegateesDefault creates
		/// both.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#endregion
	}
}
