/*
 * Describes the ERP_ALERTAS_EMPLEADOS table to EntitySpaces. This covers each column's ordinal,
 * CLR type, key flags and nullability, constant column and property names, and a SQL Server type
 * map with the source table and stored procedure names. A single shared instance is created during
 * static initialisation by RegisterDelegateesDefault. That method registers the esDefault mapping
 * delegate and invokes it at once, so the provider metadata is built and cached up front. Meta()
 * hands out the shared instance, and GetProviderMetadata calls the delegate registered under a map
 * name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAlertasEmpleadosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		protected ErpAlertasEmpleadosMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// Ordinals 0 to 8 follow column order. Id is the only primary-key column and is
			// auto-increment.
			c = new esColumnMetadata(ErpAlertasEmpleadosMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAlertasEmpleadosMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
				
			// Every column except Id is nullable, which matches the Nullable<T> properties on the
			// entity.
			c = new esColumnMetadata(ErpAlertasEmpleadosMetadata.ColumnNames.Codigo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpAlertasEmpleadosMetadata.PropertyNames.Codigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
				
			// The int columns use precision 10, while the bit and datetime columns use 0.
			c = new esColumnMetadata(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaBajoMinimo, 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpAlertasEmpleadosMetadata.PropertyNames.AlertaBajoMinimo;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaAvisos, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpAlertasEmpleadosMetadata.PropertyNames.AlertaAvisos;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaCrm, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpAlertasEmpleadosMetadata.PropertyNames.AlertaCrm;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaPresupuesto, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpAlertasEmpleadosMetadata.PropertyNames.AlertaPresupuesto;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaIncidencia, 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpAlertasEmpleadosMetadata.PropertyNames.AlertaIncidencia;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaVerifactu, 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpAlertasEmpleadosMetadata.PropertyNames.AlertaVerifactu;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
				
			c = new esColumnMetadata(ErpAlertasEmpleadosMetadata.ColumnNames.FechaAlertaVerifactu, 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpAlertasEmpleadosMetadata.PropertyNames.FechaAlertaVerifactu;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created in RegisterDelegateesDefault; no instance is ever made
		/// here.
		/// </summary>
		static public ErpAlertasEmpleadosMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			// Always false: only the esDefault provider map is set up in this class.
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used as the keys when entity properties read and write the
		/// DataRow and when query items are built.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Codigo = "codigo";
			public const string AlertaBajoMinimo = "alerta_bajo_minimo";
			public const string AlertaAvisos = "alerta_avisos";
			public const string AlertaCrm = "alerta_crm";
			public const string AlertaPresupuesto = "alerta_presupuesto";
			public const string AlertaIncidencia = "alerta_incidencia";
			public const string AlertaVerifactu = "alerta_verifactu";
			public const string FechaAlertaVerifactu = "fecha_alerta_verifactu";
		}		
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names, which SetProperty and FindByPropertyName match against; they differ from
		/// the column names, e.g. AlertaCrm versus alerta_crm.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string AlertaBajoMinimo = "AlertaBajoMinimo";
			public const string AlertaAvisos = "AlertaAvisos";
			public const string AlertaCrm = "AlertaCrm";
			public const string AlertaPresupuesto = "AlertaPresupuesto";
			public const string AlertaIncidencia = "AlertaIncidencia";
			public const string AlertaVerifactu = "AlertaVerifactu";
			public const string FechaAlertaVerifactu = "FechaAlertaVerifactu";
		}		
		#endregion
				
		#region MapDelegates

		/// <summary>
		/// The stored 0 is never read in this class. The assignment exists so that
		/// RegisterDelegateesDefault runs during type initialisation.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		
		#region esDefault
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			// Register/Add the Get/Set SQL Server mapping delegate
			
			// Multiple thread safe
			lock (typeof(ErpAlertasEmpleadosMetadata))
			{
				// Creating these only when null keeps the steps from repeating while the type lock
				// is held.
				if(ErpAlertasEmpleadosMetadata.mapDelegates == null)
				{
					ErpAlertasEmpleadosMetadata.mapDelegates = new System.Collections.Generic.Dictionary<string,esMetadata.MapToMeta>();
				}
				
				if (ErpAlertasEmpleadosMetadata.meta == null)
				{
					ErpAlertasEmpleadosMetadata.meta = new ErpAlertasEmpleadosMetadata();
				}
				
				// The delegate is bound to the shared instance. Calling it immediately builds and
				// caches the esDefault provider map.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, and this runs from the static
				// initializer.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		

		/// <summary>
		/// On the first call with esDefault, builds the provider map and stores it in
		/// _providerMetadataMaps under esDefault; later calls return that same cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
							
				// Each column is paired with its SQL Server type (int, bit, datetime) and the CLR
				// type it reads into.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("codigo", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("alerta_bajo_minimo", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("alerta_avisos", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("alerta_crm", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("alerta_presupuesto", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("alerta_incidencia", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("alerta_verifactu", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("fecha_alerta_verifactu", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				// Reads and writes both target the same table.
				meta.Source = "ERP_ALERTAS_EMPLEADOS";
				meta.Destination = "ERP_ALERTAS_EMPLEADOS";
				
				// Procedure names for the stored-procedure access path, such as the primary-key
				// load in esErpAlertasEmpleados.
				meta.spInsert = "proc_ERP_ALERTAS_EMPLEADOSInsert";				
				meta.spUpdate = "proc_ERP_ALERTAS_EMPLEADOSUpdate";		
				meta.spDelete = "proc_ERP_ALERTAS_EMPLEADOSDelete";
				meta.spLoadAll = "proc_ERP_ALERTAS_EMPLEADOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ALERTAS_EMPLEADOSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private ErpAlertasEmpleadosMetadata meta;
		#endregion

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for a map name that was never
			// registered. Null is returned only when a null delegate was stored under the name.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		#region MAP esDefault
		
		static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates = null;
		#endregion
	}
}
