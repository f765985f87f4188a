/*
 * Describes the ERP_DITAS table for the EntitySpaces runtime. The constructor lists nine columns
 * with their ordinals, CLR types, sizes and nullability. esDefault adds database type names, table
 * names and stored procedure names. All of it is built once during type initialization, when the
 * static field _esDefault runs RegisterDelegateesDefault. That method creates the singleton,
 * registers esDefault under "esDefault" and calls it once so the provider metadata is cached
 * before Meta() or GetProviderMetadata hand it out.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	#region ErpDitasMetadata
	
	/// <summary>
	/// This is the BusinessObject Metadata layer for the ErpDitas table. It is generated
	/// by EntitySpaces. Please see http://www.entityspaces.net for more information.
	/// </summary>
	[Serializable]
	public class ErpDitasMetadata : esMetadata, IMetadata
	{
		#region Singleton Implementation
		
		/// <summary>
		/// Assigned inside RegisterDelegateesDefault, which runs as part of the type initializer,
		/// so the instance already exists by the time Meta() can return it.
		/// </summary>
		private static ErpDitasMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
		
		public static ErpDitasMetadata Meta()
		{
			return meta;
		}
		
		public System.Guid DataID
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
		

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for a name that was never
			// registered, so the null branch is reached only if a null delegate was stored under
			// the name.
			MapToMeta mapMethod = mapDelegates[mapName];
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#endregion
	
		#region Private Constructor
		
		/// <summary>
		/// ErpDitasMetadata Constructor
		/// </summary>
		protected ErpDitasMetadata()
		{
			
			// Ordinals 0 to 8 follow the order of the Add calls, and each name and PropertyName
			// must match the ColumnNames and PropertyNames constants, since lookups such as
			// FindByPropertyName go by these strings.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
		
			c = new esColumnMetadata("id_dita", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDita";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata("cliente_codigo_fk", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodigoFk";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 2 leaves 16 digits before the point, so the largest value is
			// 9999999999999999.99.
			c = new esColumnMetadata("importe", 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Importe";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// Held as a string of at most 10 characters; esDefault maps it to nchar, a
			// fixed-length SQL Server type, so shorter values come back padded with trailing
			// spaces.
			c = new esColumnMetadata("periodo_dias", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "PeriodoDias";
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("factura_fk", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "FacturaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("descripcion", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("estado", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Estado";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("fecha", 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("diasparaempezar", 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Diasparaempezar";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion
		
		// Called by RegisterDelegatees
		#region MapTo Delegate implementation
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			esProviderSpecificMetadata meta;

			// The map is built only when the requested name is not cached, and it is stored under
			// "esDefault", so the registered call with "esDefault" builds it once and every later
			// call returns the same object.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				meta = new esProviderSpecificMetadata();
			
				meta.AddTypeMap("id_dita", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("cliente_codigo_fk", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("importe", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("periodo_dias", new esTypeMap("nchar", "System.String"));			
				meta.AddTypeMap("factura_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("diasparaempezar", new esTypeMap("int", "System.Int32"));			
				
				
				
				
				meta.Source = "ERP_DITAS";
				meta.Destination = "ERP_DITAS";
				
				meta.spInsert = "proc_ERP_DITASInsert";				
				meta.spUpdate = "proc_ERP_DITASUpdate";		
				meta.spDelete = "proc_ERP_DITASDelete";
				meta.spLoadAll = "proc_ERP_DITASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DITASLoadByPrimaryKey";
				
	
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}
		#endregion		
		
		/// <summary>
		/// Returns 0 so it can serve as the initializer of _esDefault; the lock on the Type object
		/// serializes registration, and the null checks keep an existing dictionary and singleton.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ErpDitasMetadata))
			{
				if (ErpDitasMetadata.mapDelegates == null)
				{
					ErpDitasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpDitasMetadata.meta == null)
				{
					ErpDitasMetadata.meta = new ErpDitasMetadata();
				}
				
				// The delegate is bound to the singleton, so esDefault fills that instance's
				// _providerMetadataMaps; calling it right away caches the metadata before any
				// GetProviderMetadata call.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;		
		}			

		/// <summary>
		/// Static initializers run in textual order during type initialization; this one triggers
		/// all of the registration above.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string IdDita = "id_dita";
			 public const string ClienteCodigoFk = "cliente_codigo_fk";
			 public const string Importe = "importe";
			 public const string PeriodoDias = "periodo_dias";
			 public const string FacturaFk = "factura_fk";
			 public const string Descripcion = "descripcion";
			 public const string Estado = "estado";
			 public const string Fecha = "fecha";
			 public const string Diasparaempezar = "diasparaempezar";
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string IdDita = "IdDita";
			 public const string ClienteCodigoFk = "ClienteCodigoFk";
			 public const string Importe = "Importe";
			 public const string PeriodoDias = "PeriodoDias";
			 public const string FacturaFk = "FacturaFk";
			 public const string Descripcion = "Descripcion";
			 public const string Estado = "Estado";
			 public const string Fecha = "Fecha";
			 public const string Diasparaempezar = "Diasparaempezar";
		}
		#endregion
		
	}
	#endregion
}
