/*
 * Describes the ERP_TICKET table to the EntitySpaces runtime. It lists fourteen columns with their
 * types, keys, sizes and defaults, and builds a provider map that ties each column to its native
 * SQL type, names the source table and lists the stored procedures for insert, update, delete and
 * loads. One instance is built when the type is first initialized: the static field _esDefault
 * calls RegisterDelegateesDefault, which creates that instance and the delegate dictionary and
 * fills the esDefault map once. Meta() hands out the shared instance, and GetProviderMetadata
 * finds a map by name through the registered delegates.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTicketMetadata : esMetadata, IMetadata
	{	
		#region Protected Constructors
		/// <summary>
		/// Protected, so callers get the shared instance through Meta() instead of building their
		/// own. Each column is registered with its ordinal, 0 to 13, and the Add calls run in that
		/// same order.
		/// </summary>
		protected ErpTicketMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The key column is auto-increment and is not marked nullable, so the database
			// supplies its value on insert. Every other column except TicketFCrecion is marked
			// nullable.
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketNumero, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketNumero;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Ejercicio, Fecha, Hora, Cajero and Caja are all text of up to 50 characters. Date
			// and time are held as strings, not DateTime, so nothing here parses or checks them as
			// dates.
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketEjercicio, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketFecha, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketFecha;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketHora, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketHora;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketCajero, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketCajero;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketCaja, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketCaja;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Money columns use precision 18 and scale 6, which allows up to twelve integer digits
			// and six decimals; for example 123456789012.123456 fits.
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketSubTotal, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketSubTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketIva, 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketIva;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketTotal, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketTotal;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketRecibido, 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketRecibido;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketFormaPago, 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketFormaPago;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The creation timestamp is not marked nullable and has the database default
			// getdate(), so a row inserted without it gets the server's current date and time.
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketFCrecion, 12, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketFCrecion;
			c.NumericPrecision = 0;
			c.HasDefault = true;
			c.Default = @"(getdate())";
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpTicketMetadata.ColumnNames.TicketContabilizado, 13, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTicketMetadata.PropertyNames.TicketContabilizado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion		
	
		static public ErpTicketMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed to false; only the single esDefault provider map is registered.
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
        /// Database column names; the entity's typed properties read and write row values by these
        /// names.
        /// </summary>
        public class ColumnNames
        { 
			 public const string TicketId = "ticket_id";
			 public const string TicketNumero = "ticket_numero";
			 public const string TicketEjercicio = "ticket_ejercicio";
			 public const string TicketFecha = "ticket_fecha";
			 public const string TicketHora = "ticket_hora";
			 public const string TicketCajero = "ticket_cajero";
			 public const string TicketCaja = "ticket_caja";
			 public const string TicketSubTotal = "ticket_subTotal";
			 public const string TicketIva = "ticket_iva";
			 public const string TicketTotal = "ticket_total";
			 public const string TicketRecibido = "ticket_recibido";
			 public const string TicketFormaPago = "ticket_formaPago";
			 public const string TicketFCrecion = "ticket_fCrecion";
			 public const string TicketContabilizado = "ticket_contabilizado";
	 	}
		#endregion	
	
		#region PropertyNames
        /// <summary>
        /// Entity property names, matched by esErpTicket.SetProperty and set as each column's
        /// PropertyName in the constructor.
        /// </summary>
        public class PropertyNames
        {
			 public const string TicketId = "TicketId";
			 public const string TicketNumero = "TicketNumero";
			 public const string TicketEjercicio = "TicketEjercicio";
			 public const string TicketFecha = "TicketFecha";
			 public const string TicketHora = "TicketHora";
			 public const string TicketCajero = "TicketCajero";
			 public const string TicketCaja = "TicketCaja";
			 public const string TicketSubTotal = "TicketSubTotal";
			 public const string TicketIva = "TicketIva";
			 public const string TicketTotal = "TicketTotal";
			 public const string TicketRecibido = "TicketRecibido";
			 public const string TicketFormaPago = "TicketFormaPago";
			 public const string TicketFCrecion = "TicketFCrecion";
			 public const string TicketContabilizado = "TicketContabilizado";
		}
		#endregion		
	
		/// <summary>
		/// Finds the delegate registered under mapName and runs it to get that provider map. The
		/// Dictionary indexer throws KeyNotFoundException for any name other than esDefault.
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
		/// Runs as the initializer of the static field _esDefault, so it executes during type
		/// initialization. It creates the dictionary and the shared instance if they are missing
		/// and registers esDefault bound to that instance. It then invokes the delegate at once so
		/// the map exists before any lookup. A second Add with the same key would throw. It returns
		/// 0 only to give the field a value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTicketMetadata))
			{
                if(ErpTicketMetadata.mapDelegates == null)
                {
					ErpTicketMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpTicketMetadata.meta == null)
                {
                    ErpTicketMetadata.meta = new ErpTicketMetadata();
                }
				
				// The delegate is bound to the shared instance meta, so every lookup through
				// mapDelegates fills and reads that one object's _providerMetadataMaps.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			
			return 0;
		}		

		/// <summary>
		/// Builds the esDefault provider map on the first call and caches it in
		/// _providerMetadataMaps; later calls return the cached object. The check uses mapName,
		/// while the store and the return use the fixed key esDefault; they agree because esDefault
		/// is the only name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each entry pairs a column name with its native SQL type and the CLR type it
				// loads into; for example ticket_contabilizado is a SQL bit read as
				// System.Boolean.
				meta.AddTypeMap("ticket_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ticket_numero", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ticket_ejercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ticket_fecha", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ticket_hora", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ticket_cajero", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ticket_caja", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("ticket_subTotal", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ticket_iva", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ticket_total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ticket_recibido", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("ticket_formaPago", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ticket_fCrecion", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ticket_contabilizado", new esTypeMap("bit", "System.Boolean"));			
				


				// Reads and writes both target the ERP_TICKET table.
				meta.Source = "ERP_TICKET";
				meta.Destination = "ERP_TICKET";
				
				// Stored procedure names, used instead of generated SQL when the entity works
				// through stored procedures.
				meta.spInsert = "proc_ERP_TICKETInsert";				
				meta.spUpdate = "proc_ERP_TICKETUpdate";		
				meta.spDelete = "proc_ERP_TICKETDelete";
				meta.spLoadAll = "proc_ERP_TICKETLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TICKETLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
 		
		#endregion
		
		/// <summary>
		/// The single shared instance, set in RegisterDelegateesDefault and returned by Meta().
		/// </summary>
		static private ErpTicketMetadata meta;
		
		/// <summary>
		/// Maps a provider map name to the delegate that builds it; only esDefault is ever added.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Never read; its initializer exists to run RegisterDelegateesDefault during type
		/// initialization. It is declared after meta and mapDelegates, which have no initializers,
		/// so nothing resets them after registration.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
