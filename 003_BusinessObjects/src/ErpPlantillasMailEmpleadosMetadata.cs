/*
 * Describes the ERP_PLANTILLAS_MAIL_EMPLEADOS table for the ORM, with three int columns: an
 * auto-increment key and two nullable columns named as foreign keys. The constructor builds the
 * column list, esDefault builds the database type map, table name and stored procedure names, and
 * a static initializer creates the single instance and registers that builder. Meta() returns the
 * instance, and GetProviderMetadata dispatches to the builder by map name.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlantillasMailEmpleadosMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Singleton, assigned only during registration.
		/// </summary>
		private static ErpPlantillasMailEmpleadosMetadata meta;

		/// <summary>
		/// Map name to builder delegate; holds "esDefault" once registration has run.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so the instance comes from registration. Ordinals follow add order:
		/// id_plantilla_emp at 0 as the auto-increment key, emp_fk at 1 and plantilla_fk at 2, both
		/// nullable with precision 10.
		/// </summary>
		protected ErpPlantillasMailEmpleadosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpPlantillasMailEmpleadosMetadata.ColumnNames.IdPlantillaEmp, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlantillasMailEmpleadosMetadata.PropertyNames.IdPlantillaEmp;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillasMailEmpleadosMetadata.ColumnNames.EmpFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlantillasMailEmpleadosMetadata.PropertyNames.EmpFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpPlantillasMailEmpleadosMetadata.ColumnNames.PlantillaFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpPlantillasMailEmpleadosMetadata.PropertyNames.PlantillaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

		}

		public static ErpPlantillasMailEmpleadosMetadata Meta()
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
			get { return base._columns; }
		}

		#region ColumnNames
		public class ColumnNames
		{
			public const string IdPlantillaEmp = "id_plantilla_emp";
			public const string EmpFk = "emp_fk";
			public const string PlantillaFk = "plantilla_fk";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string IdPlantillaEmp = "IdPlantillaEmp";
			public const string EmpFk = "EmpFk";
			public const string PlantillaFk = "PlantillaFk";
		}
		#endregion

		/// <summary>
		/// Invokes the delegate for the map name; an unregistered name makes the dictionary indexer
		/// throw KeyNotFoundException before the null check.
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
		/// Creates the dictionary and singleton if missing, registers esDefault and calls it once
		/// to prepare provider metadata. Dictionary.Add throws on a duplicate key, so this must run
		/// once per type.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock (typeof(ErpPlantillasMailEmpleadosMetadata))
			{
				if (ErpPlantillasMailEmpleadosMetadata.mapDelegates == null)
				{
					ErpPlantillasMailEmpleadosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpPlantillasMailEmpleadosMetadata.meta == null)
				{
					ErpPlantillasMailEmpleadosMetadata.meta = new ErpPlantillasMailEmpleadosMetadata();
				}

				MapToMeta map = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", map);
				map("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// The first call builds the metadata and caches it under "esDefault"; later calls return
		/// the cached object. All three columns map to the int database type and System.Int32.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("id_plantilla_emp", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("emp_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("plantilla_fk", new esTypeMap("int", "System.Int32"));

				meta.Source = "ERP_PLANTILLAS_MAIL_EMPLEADOS";
				meta.Destination = "ERP_PLANTILLAS_MAIL_EMPLEADOS";

				meta.spInsert = "proc_ERP_PLANTILLAS_MAIL_EMPLEADOSInsert";
				meta.spUpdate = "proc_ERP_PLANTILLAS_MAIL_EMPLEADOSUpdate";
				meta.spDelete = "proc_ERP_PLANTILLAS_MAIL_EMPLEADOSDelete";
				meta.spLoadAll = "proc_ERP_PLANTILLAS_MAIL_EMPLEADOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PLANTILLAS_MAIL_EMPLEADOSLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Runs registration before meta is first read, so Meta() returns a built instance.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
