/*
 * Describes the ERP_FIRMA_CLIENTE_PENDIENTE table to the EntitySpaces base classes. It lists the
 * table's columns with their .NET and SQL types, and it names the stored procedures that load and
 * save its rows. One shared instance is built when the type is first touched, because the static
 * field _esDefault runs RegisterDelegateesDefault during type initialization. That call creates
 * the instance, whose constructor fills the column list, then registers esDefault as the
 * "esDefault" map and calls it once so the provider metadata is ready. Meta() then returns that
 * instance, and GetProviderMetadata looks maps up by name in the shared delegate dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFirmaClientePendienteMetadata : esMetadata, IMetadata
	{
		#region Meta
		/// <summary>
		/// Single shared instance returned by Meta(); it stays null until RegisterDelegateesDefault
		/// runs during type initialization.
		/// </summary>
		private static ErpFirmaClientePendienteMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds that map's provider metadata; it is shared
		/// by all instances and is filled under the lock in RegisterDelegateesDefault.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so instances are created only inside this class by RegisterDelegateesDefault.
		/// Each column gets its name, its ordinal (0 to 7 in the order added), its CLR type and its
		/// nullability; only the id column is key and auto-increment, and the other seven are
		/// nullable.
		/// </summary>
		protected ErpFirmaClientePendienteMetadata()
		{
						# region Columns

			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			// Key column whose value the database assigns, so a new row has no value here until it
			// is saved.
			c = new esColumnMetadata(ErpFirmaClientePendienteMetadata.ColumnNames.FirmaClientePendienteId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpFirmaClientePendienteMetadata.PropertyNames.FirmaClientePendienteId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpFirmaClientePendienteMetadata.ColumnNames.FirmaClientePendienteEmpleadoFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpFirmaClientePendienteMetadata.PropertyNames.FirmaClientePendienteEmpleadoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpFirmaClientePendienteMetadata.ColumnNames.FirmaClientePendienteClienteFk, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpFirmaClientePendienteMetadata.PropertyNames.FirmaClientePendienteClienteFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpFirmaClientePendienteMetadata.ColumnNames.FirmaClientePendienteFecha, 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpFirmaClientePendienteMetadata.PropertyNames.FirmaClientePendienteFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpFirmaClientePendienteMetadata.ColumnNames.FirmaClientePendienteTexto, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpFirmaClientePendienteMetadata.PropertyNames.FirmaClientePendienteTexto;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpFirmaClientePendienteMetadata.ColumnNames.FirmaClientePendienteProcesado, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpFirmaClientePendienteMetadata.PropertyNames.FirmaClientePendienteProcesado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Binary column held as a byte array; it pairs with the "image" SQL type given in
			// esDefault.
			c = new esColumnMetadata(ErpFirmaClientePendienteMetadata.ColumnNames.FirmaClientePendienteFirma, 6, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = ErpFirmaClientePendienteMetadata.PropertyNames.FirmaClientePendienteFirma;
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpFirmaClientePendienteMetadata.ColumnNames.FirmaClientePendienteRecepcionComercial, 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpFirmaClientePendienteMetadata.PropertyNames.FirmaClientePendienteRecepcionComercial;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

						# endregion
		}

		#region ColumnNames

		public class ColumnNames
		{
 			public const string FirmaClientePendienteId = "firma_cliente_pendiente_id";
 			public const string FirmaClientePendienteEmpleadoFk = "firma_cliente_pendiente_empleado_fk";
 			public const string FirmaClientePendienteClienteFk = "firma_cliente_pendiente_cliente_fk";
 			public const string FirmaClientePendienteFecha = "firma_cliente_pendiente_fecha";
 			public const string FirmaClientePendienteTexto = "firma_cliente_pendiente_texto";
 			public const string FirmaClientePendienteProcesado = "firma_cliente_pendiente_procesado";
 			public const string FirmaClientePendienteFirma = "firma_cliente_pendiente_firma";
 			public const string FirmaClientePendienteRecepcionComercial = "firma_cliente_pendiente_recepcion_comercial";
		}
		#endregion

		#region PropertyNames

		public class PropertyNames
		{
 			public const string FirmaClientePendienteId = "FirmaClientePendienteId";
 			public const string FirmaClientePendienteEmpleadoFk = "FirmaClientePendienteEmpleadoFk";
 			public const string FirmaClientePendienteClienteFk = "FirmaClientePendienteClienteFk";
 			public const string FirmaClientePendienteFecha = "FirmaClientePendienteFecha";
 			public const string FirmaClientePendienteTexto = "FirmaClientePendienteTexto";
 			public const string FirmaClientePendienteProcesado = "FirmaClientePendienteProcesado";
 			public const string FirmaClientePendienteFirma = "FirmaClientePendienteFirma";
 			public const string FirmaClientePendienteRecepcionComercial = "FirmaClientePendienteRecepcionComercial";
		}
		#endregion

		/// <summary>
		/// Returns the instance created by the static initializer, which runs before this static
		/// method can be entered.
		/// </summary>
		public static ErpFirmaClientePendienteMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false; esDefault is the one provider map registered here.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		/// <summary>
		/// Finds the delegate registered for mapName and runs it, which returns the cached provider
		/// metadata for that map. An unregistered name makes the dictionary indexer throw
		/// KeyNotFoundException.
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
		/// Creates the dictionary and the shared instance if they are missing and registers
		/// esDefault under "esDefault". It then calls the delegate once so the provider metadata is
		/// built and cached before the first query. The 0 it returns only serves to initialize
		/// _esDefault.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			#pragma warning disable 162
			
			// This is only executed once per the life of the application
			lock(typeof(ErpFirmaClientePendienteMetadata))
			{
				if(ErpFirmaClientePendienteMetadata.mapDelegates == null)
				{
					ErpFirmaClientePendienteMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if(ErpFirmaClientePendienteMetadata.meta == null)
				{
					ErpFirmaClientePendienteMetadata.meta = new ErpFirmaClientePendienteMetadata();
				}

				// The delegate is bound to the shared instance, so the map it builds is cached in
				// that instance's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider metadata on the first call and caches it under "esDefault"; later
		/// calls return the cached object. It pairs each column name with its SQL Server type and
		/// CLR type, and it names the table and the insert, update, delete, load-all and
		/// load-by-key stored procedures.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("firma_cliente_pendiente_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("firma_cliente_pendiente_empleado_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("firma_cliente_pendiente_cliente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("firma_cliente_pendiente_fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("firma_cliente_pendiente_texto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("firma_cliente_pendiente_procesado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("firma_cliente_pendiente_firma", new esTypeMap("image", "System.Byte[]"));
				meta.AddTypeMap("firma_cliente_pendiente_recepcion_comercial", new esTypeMap("bit", "System.Boolean"));			
				// Source is the table that rows are read from and Destination the one they are
				// written to; here both are the same table.
				meta.Source = "ERP_FIRMA_CLIENTE_PENDIENTE";
				meta.Destination = "ERP_FIRMA_CLIENTE_PENDIENTE";
				
				meta.spInsert = "proc_ERP_FIRMA_CLIENTE_PENDIENTEInsert";				
				meta.spUpdate = "proc_ERP_FIRMA_CLIENTE_PENDIENTEUpdate";		
				meta.spDelete = "proc_ERP_FIRMA_CLIENTE_PENDIENTEDelete";
				meta.spLoadAll = "proc_ERP_FIRMA_CLIENTE_PENDIENTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FIRMA_CLIENTE_PENDIENTELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// Runs RegisterDelegateesDefault as part of type initialization, so meta and mapDelegates
		/// are set before Meta() or GetProviderMetadata can be used.
		/// </summary>
		static private int _esDefault = ErpFirmaClientePendienteMetadata.RegisterDelegateesDefault();
		#endregion	
	}
}
