/*
 * Describes the nineteen columns of ERP_VISTA_ALQUILER to the EntitySpaces runtime. For each
 * column it gives the name, ordinal, .NET type, length, precision and nullability. A provider map
 * adds the SQL types, the source and destination object and the stored procedure names. One shared
 * instance is built during type initialization, when the static _esDefault field calls
 * RegisterDelegateesDefault. That method creates the instance, registers the esDefault delegate
 * and runs it once, so the provider map is cached before first use. The entity, collection and
 * query classes reach this instance through Meta() and read Columns and GetProviderMetadata from
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaAlquilerMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The shared instance returned by Meta(). It has no initializer of its own and is null
		/// until RegisterDelegateesDefault runs as part of initializing _esDefault. Reading it from
		/// Meta() triggers that initialization first.
		/// </summary>
		private static ErpVistaAlquilerMetadata meta;

		/// <summary>
		/// Maps a provider map name to the method that builds its metadata. Only the "esDefault"
		/// key is added in this class, so GetProviderMetadata can succeed only for that name.
		/// </summary>
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region ColumnNames
		/// <summary>
		/// Database column names, used as column keys in the column metadata and in the type maps.
		/// Several differ from the property names in case or underscores: Codigo_cliente,
		/// Nombre_comercial, estado, nombre_estado, seleccionado.
		/// </summary>
		public class ColumnNames
		{
		
            public const string Id = "Id";
		
            public const string Fechapadre = "Fechapadre";
		
            public const string Fecha = "Fecha";
		
            public const string Seriepadre = "Seriepadre";
		
            public const string Serie = "Serie";
		
            public const string Numero = "Numero";
		
            public const string Ejercicio = "Ejercicio";
		
            public const string CodigoCliente = "Codigo_cliente";
		
            public const string Razón = "Razón";
		
            public const string NombreComercial = "Nombre_comercial";
		
            public const string Tipo = "Tipo";
		
            public const string NombreTipo = "Nombre_tipo";
		
            public const string FechaIniFac = "Fecha_ini_fac";
		
            public const string Total = "Total";
		
            public const string PdteCobro = "Pdte_cobro";
		
            public const string Estado = "estado";
		
            public const string Padre = "Padre";
		
            public const string NombreEstado = "nombre_estado";
		
            public const string Seleccionado = "seleccionado";
		}
		#endregion
		
		#region PropertyNames
        /// <summary>
        /// The matching .NET property names, attached to each column below through PropertyName so
        /// that a property name can be resolved to its column. For example, CodigoCliente resolves
        /// to Codigo_cliente and Estado to estado.
        /// </summary>
        public class PropertyNames
		{
		
            public const string Id = "Id";
		
            public const string Fechapadre = "Fechapadre";
		
            public const string Fecha = "Fecha";
		
            public const string Seriepadre = "Seriepadre";
		
            public const string Serie = "Serie";
		
            public const string Numero = "Numero";
		
            public const string Ejercicio = "Ejercicio";
		
            public const string CodigoCliente = "CodigoCliente";
		
            public const string Razón = "Razón";
		
            public const string NombreComercial = "NombreComercial";
		
            public const string Tipo = "Tipo";
		
            public const string NombreTipo = "NombreTipo";
		
            public const string FechaIniFac = "FechaIniFac";
		
            public const string Total = "Total";
		
            public const string PdteCobro = "PdteCobro";
		
            public const string Estado = "Estado";
		
            public const string Padre = "Padre";
		
            public const string NombreEstado = "NombreEstado";
		
            public const string Seleccionado = "Seleccionado";
		}
		#endregion
	
		/// <summary>
		/// Protected, so the shared instance is created by RegisterDelegateesDefault. The
		/// constructor fills the inherited _columns collection with one entry per column, with
		/// ordinals 0 to 18 in view order. Each entry gets its property name and, where it applies,
		/// its length, precision and scale.
		/// </summary>
		protected ErpVistaAlquilerMetadata()
		{
			
			_columns = new esColumnMetadataCollection();
				
				esColumnMetadata c;

			
			// Column: Id
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.Id, 0, typeof(int), esSystemType.Int32);
			// Id leaves IsNullable at the esColumnMetadata default, as do NombreTipo, Estado,
			// NombreEstado and Seleccionado. Every other column sets it to true.
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.Id;
			// Int32 columns carry precision 10, the digit count of int. Date and string columns
			// set precision 0.
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			// Column: Fechapadre
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.Fechapadre, 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.Fechapadre;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: Fecha
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.Fecha, 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: Seriepadre
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.Seriepadre, 3, typeof(string), esSystemType.String);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.Seriepadre;
			// CharacterMaxLength bounds string values. It is 50 for Seriepadre, Serie, Ejercicio
			// and CodigoCliente, 500 for Razón, 250 for NombreComercial, 21 for NombreTipo and 10
			// for NombreEstado.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: Serie
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.Serie, 4, typeof(string), esSystemType.String);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.Serie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: Numero
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.Numero, 5, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.Numero;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: Ejercicio
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.Ejercicio, 6, typeof(string), esSystemType.String);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.Ejercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: CodigoCliente
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.CodigoCliente, 7, typeof(string), esSystemType.String);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.CodigoCliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: Razón
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.Razón, 8, typeof(string), esSystemType.String);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.Razón;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: NombreComercial
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.NombreComercial, 9, typeof(string), esSystemType.String);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.NombreComercial;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: Tipo
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.Tipo, 10, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.Tipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: NombreTipo
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.NombreTipo, 11, typeof(string), esSystemType.String);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.NombreTipo;
			c.CharacterMaxLength = 21;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
			// Column: FechaIniFac
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.FechaIniFac, 12, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.FechaIniFac;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: Total
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.Total, 13, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.Total;
			// Total and PdteCobro are both decimal with precision 38, but Total keeps 4 digits
			// after the point while PdteCobro keeps only 2.
			c.NumericPrecision = 38;
			c.NumericScale = 4;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: PdteCobro
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.PdteCobro, 14, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.PdteCobro;
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: Estado
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.Estado, 15, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.Estado;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			// Column: Padre
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.Padre, 16, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.Padre;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Column: NombreEstado
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.NombreEstado, 17, typeof(string), esSystemType.String);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.NombreEstado;
			c.CharacterMaxLength = 10;
			c.NumericPrecision = 0;
			_columns.Add(c);
			
			// Column: Seleccionado
			c = new esColumnMetadata(ErpVistaAlquilerMetadata.ColumnNames.Seleccionado, 18, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpVistaAlquilerMetadata.PropertyNames.Seleccionado;
			c.NumericPrecision = 10;
			_columns.Add(c);
		}
		
        /// <summary>
        /// Returns the shared instance. Reading the static field runs the type's static
        /// initialization first, including RegisterDelegateesDefault, so the result is the instance
        /// built there.
        /// </summary>
        static public ErpVistaAlquilerMetadata Meta()
        {
			return meta;
        }
        
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false; the only provider map registered here is "esDefault".
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
        
		/// <summary>
		/// The column list built in the constructor, in ordinal order.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		#region ShortHand Accessor	

		/// <summary>
		/// Looks up the builder delegate for mapName and runs it. The Dictionary indexer throws
		/// KeyNotFoundException for a name that was never registered. The null branch is reached
		/// only if a null delegate had been stored under that name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else	
				return null;
		}
		#endregion

        /// <summary>
        /// Called from the initializer of _esDefault. Under a lock on the type object, it creates
        /// the delegate dictionary and the shared instance if they are still null. It then
        /// registers esDefault under the "esDefault" key and calls it, so the provider map is built
        /// and cached before first use. The returned 0 is simply the value stored in _esDefault.
        /// </summary>
        static private int RegisterDelegateesDefault()
        {
        	System.Type t = typeof(ErpVistaAlquilerMetadata);
   		
        	lock (t)
        	{
	        	if (ErpVistaAlquilerMetadata.mapDelegates == null)
	        	{
					ErpVistaAlquilerMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpVistaAlquilerMetadata.meta == null)
				{
					ErpVistaAlquilerMetadata.meta = new ErpVistaAlquilerMetadata();
				}
				
				// The delegate is bound to the shared instance, so calls through
				// GetProviderMetadata read and fill that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(ErpVistaAlquilerMetadata.meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this registration depends on the
				// method running a single time.
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
        }
        
		/// <summary>
		/// Builds the provider-specific metadata on the first call and caches it in
		/// _providerMetadataMaps under "esDefault". Later calls with "esDefault" skip the block and
		/// return the cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
					// Type maps are keyed by database column name, not property name (for example
					// Codigo_cliente, estado). Each pairs the SQL type with its .NET type;
					// Nombre_tipo and nombre_estado are varchar, while the other text columns are
					// nvarchar.
					meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				
					meta.AddTypeMap("Fechapadre", new esTypeMap("datetime", "System.DateTime"));
				
					meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				
					meta.AddTypeMap("Seriepadre", new esTypeMap("nvarchar", "System.String"));
				
					meta.AddTypeMap("Serie", new esTypeMap("nvarchar", "System.String"));
				
					meta.AddTypeMap("Numero", new esTypeMap("int", "System.Int32"));
				
					meta.AddTypeMap("Ejercicio", new esTypeMap("nvarchar", "System.String"));
				
					meta.AddTypeMap("Codigo_cliente", new esTypeMap("nvarchar", "System.String"));
				
					meta.AddTypeMap("Razón", new esTypeMap("nvarchar", "System.String"));
				
					meta.AddTypeMap("Nombre_comercial", new esTypeMap("nvarchar", "System.String"));
				
					meta.AddTypeMap("Tipo", new esTypeMap("int", "System.Int32"));
				
					meta.AddTypeMap("Nombre_tipo", new esTypeMap("varchar", "System.String"));
				
					meta.AddTypeMap("Fecha_ini_fac", new esTypeMap("datetime", "System.DateTime"));
				
					meta.AddTypeMap("Total", new esTypeMap("decimal", "System.Decimal"));
				
					meta.AddTypeMap("Pdte_cobro", new esTypeMap("decimal", "System.Decimal"));
				
					meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));
				
					meta.AddTypeMap("Padre", new esTypeMap("int", "System.Int32"));
				
					meta.AddTypeMap("nombre_estado", new esTypeMap("varchar", "System.String"));
				
					meta.AddTypeMap("seleccionado", new esTypeMap("int", "System.Int32"));
				

				
				// Source and Destination name the same database object, ERP_VISTA_ALQUILER.
				meta.Source = "ERP_VISTA_ALQUILER";
				meta.Destination = "ERP_VISTA_ALQUILER";
				
				// Stored procedure names for insert, update, delete and load. The collection's
				// LoadAll asks the base class for esSqlAccessType.DynamicSQL rather than
				// stored-procedure access.
				meta.spInsert = "proc_ERP_VISTA_ALQUILERInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ALQUILERUpdate";		
				meta.spDelete = "proc_ERP_VISTA_ALQUILERDelete";
				meta.spLoadAll = "proc_ERP_VISTA_ALQUILERLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ALQUILERLoadByPrimaryKey";
				
				
				
				// Stored under the fixed key "esDefault", the same key read back on the return
				// line.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Its initializer runs RegisterDelegateesDefault during type initialization, before Meta()
		/// or GetProviderMetadata read the static fields. Without it, meta and mapDelegates would
		/// stay null.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
