/*
 * Describes the ERP_DATOS_ECONOMICOS_DEPARTAMENTALES table to the entity, collection and query
 * classes. It lists five columns with their types, key and length limits, and maps database column
 * names to property names. A provider map names the table and its stored procedures. The single
 * instance is created during type initialization by the static _esDefault field, which also
 * registers and runs the esDefault map, so Meta() returns a ready object once the type is
 * initialized.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	public class ErpDatosEconomicosDepartamentalesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton returned by Meta(); assigned once inside RegisterDelegateesDefault during type
		/// initialization.
		/// </summary>
		private static ErpDatosEconomicosDepartamentalesMetadata meta;
		/// <summary>
		/// Map name to the delegate that builds provider metadata for it; only "esDefault" is added
		/// in this class.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor

		/// <summary>
		/// Builds the column list. The second constructor argument is the column ordinal, running
		/// from 0 for id to 4 for formula_porcentaje.
		/// </summary>
		protected ErpDatosEconomicosDepartamentalesMetadata()
		{
	
			_columns = new esColumnMetadataCollection();
		    esColumnMetadata c;	
		
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			// id is the only key column and is marked auto-increment; unlike the other four, it is
			// not marked nullable.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			
			_columns.Add(c);
				

			c = new esColumnMetadata(ColumnNames.Titulo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Titulo;
			// titulo holds at most 50 characters, and like the other non-key columns it may be
			// null.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

			c = new esColumnMetadata(ColumnNames.Orden, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Orden;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				

			c = new esColumnMetadata(ColumnNames.FormulaImporte, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.FormulaImporte;
			// Both formula columns allow up to 150 characters.
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				

			c = new esColumnMetadata(ColumnNames.FormulaPorcentaje, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.FormulaPorcentaje;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
	
		static public ErpDatosEconomicosDepartamentalesMetadata Meta()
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
		/// Database column names, used as keys by the entity's typed getters and setters and by the
		/// query items.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Titulo = "titulo";
			public const string Orden = "orden";
			public const string FormulaImporte = "formula_importe";
			public const string FormulaPorcentaje = "formula_porcentaje";
		};
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names; FindByPropertyName and the switch in SetProperty match against
		/// these exact strings.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Titulo = "Titulo";
			public const string Orden = "Orden";
			public const string FormulaImporte = "FormulaImporte";
			public const string FormulaPorcentaje = "FormulaPorcentaje";
		};
		#endregion	
				
		/// <summary>
		/// Only registered names resolve. An unregistered name throws KeyNotFoundException from the
		/// dictionary indexer, so the null branch runs only for a stored null delegate.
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
		/// Maps to ERP_DATOS_ECONOMICOS_DEPARTAMENTALES
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDatosEconomicosDepartamentalesMetadata))
			{
				// The null checks keep an existing dictionary or instance. Dictionary.Add below
				// throws if "esDefault" is already present, so this must run only once per type.
				if(ErpDatosEconomicosDepartamentalesMetadata.mapDelegates == null)
				{
					ErpDatosEconomicosDepartamentalesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
			
				if (ErpDatosEconomicosDepartamentalesMetadata.meta == null)
				{
					ErpDatosEconomicosDepartamentalesMetadata.meta = new ErpDatosEconomicosDepartamentalesMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate immediately builds and caches the esDefault provider
				// metadata before any entity needs it.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call; later calls return the cached entry. Each
			// type map pairs a column with its SQL type and its CLR type.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("titulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("formula_importe", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("formula_porcentaje", new esTypeMap("nvarchar", "System.String"));
				
				
				// Source and Destination name the same table, so reads and writes both target it.
				meta.Source = "ERP_DATOS_ECONOMICOS_DEPARTAMENTALES";
				meta.Destination = "ERP_DATOS_ECONOMICOS_DEPARTAMENTALES";
				
				// Names of the insert, update, delete, load-all and load-by-key stored procedures
				// for this table.
				meta.spInsert = "proc_ERP_DATOS_ECONOMICOS_DEPARTAMENTALESInsert";				
				meta.spUpdate = "proc_ERP_DATOS_ECONOMICOS_DEPARTAMENTALESUpdate";		
				meta.spDelete = "proc_ERP_DATOS_ECONOMICOS_DEPARTAMENTALESDelete";	
				meta.spLoadAll = "proc_ERP_DATOS_ECONOMICOS_DEPARTAMENTALESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DATOS_ECONOMICOS_DEPARTAMENTALESLoadByPrimaryKey";
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// The static initializer runs the registration. The returned 0 is not read anywhere in
		/// this class; only the call's side effects matter.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
