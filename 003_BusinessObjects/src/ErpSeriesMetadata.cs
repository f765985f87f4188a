/*
 * Describes the columns of the ERP_SERIES table to EntitySpaces and keeps one shared instance of
 * that description. The protected constructor fills the column list with names, ordinals, CLR
 * types, lengths and nullability. A static initializer creates the instance, registers a map
 * builder under "esDefault" and calls it once, so the provider map is cached before use. That map
 * holds the SQL types, the table name and the stored procedure names. Queries and entities reach
 * the instance through Meta(), and GetProviderMetadata returns the cached map by name.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable, so the column list and cached provider maps travel with the instance. Because
	/// the constructor is protected, code outside the class hierarchy gets the instance only
	/// through Meta().
	/// </summary>
	[Serializable]
	public class ErpSeriesMetadata : esMetadata, IMetadata
	{
        #region Protected Constructor
		protected ErpSeriesMetadata()
		{
			// Ordinals below run from 0 to 11 in the same order as ColumnNames. One
			// esColumnMetadata variable is reused, so each block must end with _columns.Add before
			// the next new.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;	
			
			c = new esColumnMetadata(ErpSeriesMetadata.ColumnNames.SerieCodigo, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpSeriesMetadata.PropertyNames.SerieCodigo;
			// serie_codigo is the sole primary key column, capped at 50 characters and not
			// nullable; the entity's LoadByPrimaryKey takes this one string.
			c.IsInPrimaryKey = true;
			c.CharacterMaxLength = 50;
			c.HasDefault = false;
			c.NumericPrecision = 0;
			c.IsNullable = false;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpSeriesMetadata.ColumnNames.SerieDescripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpSeriesMetadata.PropertyNames.SerieDescripcion;
			c.CharacterMaxLength = 50;
			c.HasDefault = false;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpSeriesMetadata.ColumnNames.SerieVisible, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpSeriesMetadata.PropertyNames.SerieVisible;
			c.CharacterMaxLength = 1;
			// serie_visible is the only non-nullable column besides the key and the only one with
			// a database default; the default is kept as the raw SQL expression text, parentheses
			// included.
			c.HasDefault = true;
			c.Default = @"('S')";
			c.NumericPrecision = 0;
			c.IsNullable = false;
			_columns.Add(c);
				
			// Boolean and Int32 columns set no CharacterMaxLength. Int32 columns carry
			// NumericPrecision 10, the digit count of a SQL Server int, while strings and booleans
			// use 0.
			c = new esColumnMetadata(ErpSeriesMetadata.ColumnNames.SerieAlquiler, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpSeriesMetadata.PropertyNames.SerieAlquiler;
			c.HasDefault = false;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpSeriesMetadata.ColumnNames.SerieIdceges, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpSeriesMetadata.PropertyNames.SerieIdceges;
			c.HasDefault = false;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpSeriesMetadata.ColumnNames.SerieProforma, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpSeriesMetadata.PropertyNames.SerieProforma;
			c.HasDefault = false;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpSeriesMetadata.ColumnNames.SerieFacturacion, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpSeriesMetadata.PropertyNames.SerieFacturacion;
			c.CharacterMaxLength = 50;
			c.HasDefault = false;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpSeriesMetadata.ColumnNames.SerieUnidadNegocio, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpSeriesMetadata.PropertyNames.SerieUnidadNegocio;
			c.HasDefault = false;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpSeriesMetadata.ColumnNames.SerieCodTarifa, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpSeriesMetadata.PropertyNames.SerieCodTarifa;
			c.CharacterMaxLength = 50;
			c.HasDefault = false;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpSeriesMetadata.ColumnNames.SerieRectificativa, 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpSeriesMetadata.PropertyNames.SerieRectificativa;
			c.HasDefault = false;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpSeriesMetadata.ColumnNames.SerieCodAlmacen, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpSeriesMetadata.PropertyNames.SerieCodAlmacen;
			c.CharacterMaxLength = 50;
			c.HasDefault = false;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpSeriesMetadata.ColumnNames.SerieContado, 11, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpSeriesMetadata.PropertyNames.SerieContado;
			c.HasDefault = false;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
        /// <summary>
        /// Returns the static instance created by RegisterDelegateesDefault; reading the static
        /// field means the static initializers, and so the registration, have run first.
        /// </summary>
        public static ErpSeriesMetadata Meta()
		{
			return meta;
		}	
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
	
		/// <summary>
		/// False: this metadata has a single provider mapping, the one registered under esDefault.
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
		public class ColumnNames
		{ 
			public const string SerieCodigo = "serie_codigo";
			public const string SerieDescripcion = "serie_descripcion";
			public const string SerieVisible = "serie_visible";
			public const string SerieAlquiler = "serie_alquiler";
			public const string SerieIdceges = "serie_idceges";
			public const string SerieProforma = "serie_proforma";
			public const string SerieFacturacion = "serie_facturacion";
			public const string SerieUnidadNegocio = "serie_unidad_negocio";
			public const string SerieCodTarifa = "serie_cod_tarifa";
			public const string SerieRectificativa = "serie_rectificativa";
			public const string SerieCodAlmacen = "serie_cod_almacen";
			public const string SerieContado = "serie_contado";
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string SerieCodigo = "SerieCodigo";
			public const string SerieDescripcion = "SerieDescripcion";
			public const string SerieVisible = "SerieVisible";
			public const string SerieAlquiler = "SerieAlquiler";
			public const string SerieIdceges = "SerieIdceges";
			public const string SerieProforma = "SerieProforma";
			public const string SerieFacturacion = "SerieFacturacion";
			public const string SerieUnidadNegocio = "SerieUnidadNegocio";
			public const string SerieCodTarifa = "SerieCodTarifa";
			public const string SerieRectificativa = "SerieRectificativa";
			public const string SerieCodAlmacen = "SerieCodAlmacen";
			public const string SerieContado = "SerieContado";
		}
		#endregion	
		
		/// <summary>
		/// Looks up the delegate registered for mapName and calls it, which builds or returns the
		/// cached provider map; "esDefault" is the only name this class registers.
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
		/// Runs from the initializer of _esDefault. Under a lock on the type it creates the
		/// delegate dictionary and the singleton if they are missing, then registers esDefault
		/// bound to that singleton. It calls the delegate once so the provider map is built
		/// eagerly. It must run only once, since Dictionary.Add throws ArgumentException on a
		/// second esDefault key. The int return lets the call sit in a static field initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ErpSeriesMetadata))
			{
				if(ErpSeriesMetadata.mapDelegates == null)
				{
					ErpSeriesMetadata.mapDelegates = new Dictionary<string,MapToMeta>();
				}
				
				if (ErpSeriesMetadata.meta == null)
				{
					ErpSeriesMetadata.meta = new ErpSeriesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}			

		/// <summary>
		/// Builds the provider-specific map the first time it is asked and stores it under
		/// "esDefault" in _providerMetadataMaps; later calls return that same stored object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each column name is paired with its SQL Server type and CLR type, and these
				// strings must match ColumnNames exactly; for example, serie_visible is nchar yet
				// still maps to System.String.
				meta.AddTypeMap("serie_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("serie_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("serie_visible", new esTypeMap("nchar", "System.String"));
				meta.AddTypeMap("serie_alquiler", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("serie_idceges", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("serie_proforma", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("serie_facturacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("serie_unidad_negocio", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("serie_cod_tarifa", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("serie_rectificativa", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("serie_cod_almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("serie_contado", new esTypeMap("bit", "System.Boolean"));

				// Source and Destination both name ERP_SERIES, so reads and writes target the same
				// table; the sp fields name the procedures for stored procedure access.
				meta.Source = "ERP_SERIES";
				meta.Destination = "ERP_SERIES";
				
				meta.spInsert = "proc_ERP_SERIESInsert";				
				meta.spUpdate = "proc_ERP_SERIESUpdate";		
				meta.spDelete = "proc_ERP_SERIESDelete";
				meta.spLoadAll = "proc_ERP_SERIESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_SERIESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
	
		static private ErpSeriesMetadata meta;
		/// <summary>
		/// Maps provider map names to builder delegates; shared by all instances and filled only by
		/// RegisterDelegateesDefault.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The value is never read; the initializer exists to run RegisterDelegateesDefault when
		/// the type is initialized.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
