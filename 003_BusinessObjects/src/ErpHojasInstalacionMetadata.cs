/*
 * Describes the ERP_HOJAS_INSTALACION table to EntitySpaces: 37 columns (ordinals 0 to 36), each
 * with its database name, property name, CLR type, length or precision and nullability, plus one
 * provider map that gives SQL type names, the table name and stored procedure names. The static
 * field initializer at the end calls RegisterDelegateesDefault once when the type is initialized.
 * That call creates the shared instance returned by Meta(), registers its esDefault method under
 * the key "esDefault" and runs it once, so the provider metadata is already cached before the
 * first GetProviderMetadata call. The ColumnNames and PropertyNames constants mirror the names set
 * in the constructor.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Metadata singleton for the table; the column list lives in the base _columns field and the
	/// provider maps in the base _providerMetadataMaps field, both filled during static
	/// registration.
	/// </summary>
	[Serializable]
	public class ErpHojasInstalacionMetadata : esMetadata, EntitySpaces.Interfaces.IMetadata
	{
		#region static
		/// <summary>
		/// Shared instance created by RegisterDelegateesDefault and handed out by Meta(); it stays
		/// null until that registration has run.
		/// </summary>
		private static ErpHojasInstalacionMetadata meta;
		/// <summary>
		/// Map-name to builder-delegate table read by GetProviderMetadata; this class registers
		/// only the "esDefault" entry.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		#endregion

		/// <summary>
		/// Protected so that instances come only from the static registration or from subclasses;
		/// columns are added in ordinal order, and the ordinal passed to each esColumnMetadata
		/// matches its position in _columns.
		/// </summary>
		protected ErpHojasInstalacionMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The key column, whose value the database generates; it is the only column here not
			// marked IsNullable = true.
			c = new esColumnMetadata("id", 0, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("numero", 1, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "Numero";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("programa_fk", 2, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "ProgramaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("clientefac_fk", 3, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "ClientefacFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("clienteuso_fk", 4, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "ClienteusoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			// String columns set CharacterMaxLength and use NumericPrecision 0, while the Int32
			// columns use precision 10.
			c = new esColumnMetadata("factura", 5, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "Factura";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("version", 6, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "Version";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("obsercab", 7, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "Obsercab";
			// 2147483647 is Int32.MaxValue, the unbounded length that goes with the "text" SQL
			// type given to obsercab in esDefault, unlike the 50, 150 or 250 limits used for the
			// nvarchar columns.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cliente_hoja", 8, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "ClienteHoja";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("dni", 9, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "Dni";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("tfno", 10, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "Tfno";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("email", 11, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "Email";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("domicilio", 12, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "Domicilio";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("poblacion", 13, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "Poblacion";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("provincia", 14, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "Provincia";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("cp", 15, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "Cp";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("sistema_op", 16, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "SistemaOp";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("ordenador", 17, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "Ordenador";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// DateTime columns set no CharacterMaxLength; fecha_compilacion,
			// fecha_clave_principal, fecha_clave_tem_ini and fecha_clave_tem_fin follow the same
			// pattern.
			c = new esColumnMetadata("fecha_instalacion", 18, typeof(DateTime), EntitySpaces.Interfaces.esSystemType.DateTime);
			c.PropertyName = "FechaInstalacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("serie1", 19, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "Serie1";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("serie2", 20, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "Serie2";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("fecha_compilacion", 21, typeof(DateTime), EntitySpaces.Interfaces.esSystemType.DateTime);
			c.PropertyName = "FechaCompilacion";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// The single Boolean column, mapped to the SQL "bit" type in esDefault.
			c = new esColumnMetadata("fecha_comp_mayor", 22, typeof(System.Boolean), EntitySpaces.Interfaces.esSystemType.Boolean);
			c.PropertyName = "FechaCompMayor";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("puestos", 23, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "Puestos";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("clave_principal", 24, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "ClavePrincipal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("fecha_clave_principal", 25, typeof(DateTime), EntitySpaces.Interfaces.esSystemType.DateTime);
			c.PropertyName = "FechaClavePrincipal";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("clave_temporal", 26, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "ClaveTemporal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("fecha_clave_tem_ini", 27, typeof(DateTime), EntitySpaces.Interfaces.esSystemType.DateTime);
			c.PropertyName = "FechaClaveTemIni";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("agente_principal", 28, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "AgentePrincipal";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("nombre_agente_p", 29, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "NombreAgenteP";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("nombre_agente_t", 30, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "NombreAgenteT";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// agente_temporal is a string column even though agente_principal is Int32, so the two
			// agent fields cannot be treated as the same type.
			c = new esColumnMetadata("agente_temporal", 31, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "AgenteTemporal";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("recibe_p", 32, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "RecibeP";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("recibe_t", 33, typeof(string), EntitySpaces.Interfaces.esSystemType.String);
			c.PropertyName = "RecibeT";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("num_dias_tem", 34, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "NumDiasTem";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("fecha_clave_tem_fin", 35, typeof(DateTime), EntitySpaces.Interfaces.esSystemType.DateTime);
			c.PropertyName = "FechaClaveTemFin";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("contrato_fk", 36, typeof(int), EntitySpaces.Interfaces.esSystemType.Int32);
			c.PropertyName = "ContratoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			// Last ordinal, 36; a new column would take ordinal 37 and also needs entries in
			// ColumnNames, PropertyNames and esDefault's type maps.
			_columns.Add(c);
		}

		/// <summary>
		/// Returns the shared instance; reading the static field forces the static initializers to
		/// run first, so callers get the registered instance and not null.
		/// </summary>
		static public ErpHojasInstalacionMetadata Meta()
		{
			return meta;
		}	
			  
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false, so only the single esDefault provider map defined below is offered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

        /// <summary>
        /// Returns the collection filled by the constructor, in ordinal order.
        /// </summary>
        public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column names, identical to the first argument of each esColumnMetadata call and
		/// the keys passed to AddTypeMap; renaming a column means changing all three places.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Numero = "numero";
			public const string ProgramaFk = "programa_fk";
			public const string ClientefacFk = "clientefac_fk";
			public const string ClienteusoFk = "clienteuso_fk";
			public const string Factura = "factura";
			public const string Version = "version";
			public const string Obsercab = "obsercab";
			public const string ClienteHoja = "cliente_hoja";
			public const string Dni = "dni";
			public const string Tfno = "tfno";
			public const string Email = "email";
			public const string Domicilio = "domicilio";
			public const string Poblacion = "poblacion";
			public const string Provincia = "provincia";
			public const string Cp = "cp";
			public const string SistemaOp = "sistema_op";
			public const string Ordenador = "ordenador";
			public const string FechaInstalacion = "fecha_instalacion";
			public const string Serie1 = "serie1";
			public const string Serie2 = "serie2";
			public const string FechaCompilacion = "fecha_compilacion";
			public const string FechaCompMayor = "fecha_comp_mayor";
			public const string Puestos = "puestos";
			public const string ClavePrincipal = "clave_principal";
			public const string FechaClavePrincipal = "fecha_clave_principal";
			public const string ClaveTemporal = "clave_temporal";
			public const string FechaClaveTemIni = "fecha_clave_tem_ini";
			public const string AgentePrincipal = "agente_principal";
			public const string NombreAgenteP = "nombre_agente_p";
			public const string NombreAgenteT = "nombre_agente_t";
			public const string AgenteTemporal = "agente_temporal";
			public const string RecibeP = "recibe_p";
			public const string RecibeT = "recibe_t";
			public const string NumDiasTem = "num_dias_tem";
			public const string FechaClaveTemFin = "fecha_clave_tem_fin";
			public const string ContratoFk = "contrato_fk";
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Entity property names, identical to the PropertyName assigned to each column in the
		/// constructor.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Numero = "Numero";
			public const string ProgramaFk = "ProgramaFk";
			public const string ClientefacFk = "ClientefacFk";
			public const string ClienteusoFk = "ClienteusoFk";
			public const string Factura = "Factura";
			public const string Version = "Version";
			public const string Obsercab = "Obsercab";
			public const string ClienteHoja = "ClienteHoja";
			public const string Dni = "Dni";
			public const string Tfno = "Tfno";
			public const string Email = "Email";
			public const string Domicilio = "Domicilio";
			public const string Poblacion = "Poblacion";
			public const string Provincia = "Provincia";
			public const string Cp = "Cp";
			public const string SistemaOp = "SistemaOp";
			public const string Ordenador = "Ordenador";
			public const string FechaInstalacion = "FechaInstalacion";
			public const string Serie1 = "Serie1";
			public const string Serie2 = "Serie2";
			public const string FechaCompilacion = "FechaCompilacion";
			public const string FechaCompMayor = "FechaCompMayor";
			public const string Puestos = "Puestos";
			public const string ClavePrincipal = "ClavePrincipal";
			public const string FechaClavePrincipal = "FechaClavePrincipal";
			public const string ClaveTemporal = "ClaveTemporal";
			public const string FechaClaveTemIni = "FechaClaveTemIni";
			public const string AgentePrincipal = "AgentePrincipal";
			public const string NombreAgenteP = "NombreAgenteP";
			public const string NombreAgenteT = "NombreAgenteT";
			public const string AgenteTemporal = "AgenteTemporal";
			public const string RecibeP = "RecibeP";
			public const string RecibeT = "RecibeT";
			public const string NumDiasTem = "NumDiasTem";
			public const string FechaClaveTemFin = "FechaClaveTemFin";
			public const string ContratoFk = "ContratoFk";
		}
		#endregion		
	
		#region Properties	
        /// <summary>
        /// Looks up the builder delegate for mapName and runs it, which returns the cached provider
        /// metadata.
        /// </summary>
        public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // The Dictionary indexer throws KeyNotFoundException for any name other than
            // "esDefault", so the null branch below is reached only if a key was stored with a
            // null delegate.
            esMetadata.MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
                return mapMethod(mapName);
			else
				return null;
        }
		#endregion
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs from the static field initializer _esDefault, so it executes during type
		/// initialization; it returns 0 only so that it can initialize that int field.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpHojasInstalacionMetadata))
			{
                // Each shared field is created only when still null, so the dictionary and
                // instance are never replaced once set.
                if (ErpHojasInstalacionMetadata.mapDelegates == null)
                {
                    ErpHojasInstalacionMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
                }

                if (ErpHojasInstalacionMetadata.meta == null)
                {
                    ErpHojasInstalacionMetadata.meta = new ErpHojasInstalacionMetadata();
                }

                // The delegate is bound to the shared instance, so the metadata esDefault caches
                // lives in that instance's _providerMetadataMaps.
                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws on a duplicate key, so a second call of this method would
                // fail here; the static initializer keeps it to one call.
                mapDelegates.Add("esDefault", mapDelegate);
                // The returned metadata is discarded; the call is made only to build and cache the
                // map eagerly.
                mapDelegate("esDefault");
			}
			return 0;
		}		
				
		/// <summary>
		/// Builds the provider-specific metadata once and then returns the cached copy. The check
		/// uses mapName but the store and the read use the literal "esDefault"; the only registered
		/// caller passes "esDefault", so both refer to the same entry.
		/// </summary>
		private EntitySpaces.Interfaces.esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local named meta hides the static meta field inside this block.
				EntitySpaces.Interfaces.esProviderSpecificMetadata meta = new EntitySpaces.Interfaces.esProviderSpecificMetadata();

				// Each entry pairs a column with its SQL type name and CLR type name, and must
				// agree with the esSystemType set for that column in the constructor, e.g. int
				// with System.Int32, nvarchar with System.String.
				meta.AddTypeMap("id", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("numero", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("programa_fk", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("clientefac_fk", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("clienteuso_fk", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("factura", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("version", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("obsercab", new EntitySpaces.Interfaces.esTypeMap("text", "System.String"));
				meta.AddTypeMap("cliente_hoja", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("dni", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tfno", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("email", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("domicilio", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("poblacion", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("provincia", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cp", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("sistema_op", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ordenador", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha_instalacion", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("serie1", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("serie2", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha_compilacion", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("fecha_comp_mayor", new EntitySpaces.Interfaces.esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("puestos", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("clave_principal", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha_clave_principal", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("clave_temporal", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha_clave_tem_ini", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("agente_principal", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre_agente_p", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("nombre_agente_t", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("agente_temporal", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("recibe_p", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("recibe_t", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("num_dias_tem", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_clave_tem_fin", new EntitySpaces.Interfaces.esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("contrato_fk", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));			
				
				
				
				// The same table name is used as the read source and the write destination.
				meta.Source = "ERP_HOJAS_INSTALACION";
				meta.Destination = "ERP_HOJAS_INSTALACION";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-primary-key operations on that table.
				meta.spInsert = "proc_ERP_HOJAS_INSTALACIONInsert";				
				meta.spUpdate = "proc_ERP_HOJAS_INSTALACIONUpdate";		
				meta.spDelete = "proc_ERP_HOJAS_INSTALACIONDelete";
				meta.spLoadAll = "proc_ERP_HOJAS_INSTALACIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_HOJAS_INSTALACIONLoadByPrimaryKey";
				
				// Stored under the fixed key so that the read below and any later call find it.
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Forces RegisterDelegateesDefault to run during static initialization; it comes after
		/// meta and mapDelegates, which have no initializers of their own, so nothing later resets
		/// what the registration set.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
