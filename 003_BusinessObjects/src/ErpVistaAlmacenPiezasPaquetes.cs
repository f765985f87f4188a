/*
 * Maps the ERP_VISTA_ALMACEN_PIEZAS_PAQUETES view onto an EntitySpaces entity, a query type and a
 * column metadata class. The entity builds one ErpVistaAlmacenPiezasPaquetesQuery on first use,
 * wires it through InitQuery and loads through it. Both the entity and the query reach the same
 * metadata singleton through Meta(). A static field initializer creates that singleton, then
 * registers and runs the esDefault mapping delegate. Column types, the source view and the stored
 * procedure names therefore exist before any entity or query asks for them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_ALMACEN_PIEZAS_PAQUETES' table
	/// </summary>
	[Serializable]
	public class ErpVistaAlmacenPiezasPaquetes : esErpVistaAlmacenPiezasPaquetes
	{	

		#region Static Quick Access Methods
		#endregion

		#region Query Logic		
		/// <summary>
		/// Points the base entity at the shared metadata singleton, which supplies the column
		/// definitions and provider mapping used to read and write rows.
		/// </summary>
		protected override IMetadata Meta
		{
			get{ return ErpVistaAlmacenPiezasPaquetesMetadata.Meta();}
		}	
		
		/// <summary>
		/// Called by the base class when it needs a query. It returns the same cached instance as
		/// the Query property, creating and initializing it on first use.
		/// </summary>
		protected override esErpVistaAlmacenPiezasPaquetesQuery GetDynamicQuery()
		{
			if(this._dynamicQuery == null)
			{
				this._dynamicQuery = new ErpVistaAlmacenPiezasPaquetesQuery();
				this.InitQuery(this._dynamicQuery);
			}
			return this._dynamicQuery;
		}
		
		/// <summary>
		/// Gives callers a typed query to fill with conditions before loading. Repeated reads
		/// return the same instance until QueryReset clears it.
		/// </summary>
		[Browsable(false)]
		public ErpVistaAlmacenPiezasPaquetesQuery Query
		{
			get
			{
				if(this._dynamicQuery == null)
				{
					this._dynamicQuery = new ErpVistaAlmacenPiezasPaquetesQuery();
					this.InitQuery(this._dynamicQuery);
				}
				
				return this._dynamicQuery;
			}
		}
		
		/// <summary>
		/// Drops the cached query, so the next access to Query or GetDynamicQuery builds a fresh
		/// one with no conditions left from an earlier load.
		/// </summary>
		public void QueryReset()
		{
			this._dynamicQuery = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's and initializes it so results flow back into
		/// this entity. Because the field is now non-null, Query returns that same object, and its
		/// Load result is what this method returns.
		/// </summary>
		public bool Load(ErpVistaAlmacenPiezasPaquetesQuery query)
		{
			this._dynamicQuery = query;
			this.InitQuery(_dynamicQuery);
			return this.Query.Load();
		}		
		
		/// <summary>
		/// Shared by Query, GetDynamicQuery, Load and QueryReset; null means no query has been
		/// built yet.
		/// </summary>
		private ErpVistaAlmacenPiezasPaquetesQuery _dynamicQuery;
		#endregion
		
				

		#region Constrcutors
		public ErpVistaAlmacenPiezasPaquetes() : base()
		{			
		}

		public ErpVistaAlmacenPiezasPaquetes(DataRow row) : base(row)
		{			
		}
		#endregion

	}
	

	[Serializable]
	public class ErpVistaAlmacenPiezasPaquetesQuery : esErpVistaAlmacenPiezasPaquetesQuery
	{
		public ErpVistaAlmacenPiezasPaquetesQuery()
		{

		}		
		
		/// <summary>
		/// The alias is stored on the query's es settings, so the same view can take part in a join
		/// under its own name.
		/// </summary>
		public ErpVistaAlmacenPiezasPaquetesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
		
	}
	

	/// <summary>
	/// Holds the column layout and provider mapping for the view; one instance is built during
	/// static initialization and handed out by Meta().
	/// </summary>
	[Serializable]
	public class ErpVistaAlmacenPiezasPaquetesMetadata : esMetadata, IMetadata
	{
		#region Protected Construction
		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault. It adds twelve columns with
		/// ordinals 0 to 11, each pairing a database column name with its property name, CLR type,
		/// EntitySpaces type, and a length or precision.
		/// </summary>
		protected ErpVistaAlmacenPiezasPaquetesMetadata()
		{
			this._columns = new esColumnMetadataCollection();			
			esColumnMetadata c;
		
			// String columns carry a CharacterMaxLength (250, 50, 150 and 250 here) and a
			// NumericPrecision of 0, while the int columns use a precision of 10.
			c = new esColumnMetadata(ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.CodigoArt, 0, typeof(string), esSystemType.String);
			c.PropertyName = ErpVistaAlmacenPiezasPaquetesMetadata.PropertyNames.CodigoArt;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.CodigoAlm, 1, typeof(string), esSystemType.String);
			c.PropertyName = ErpVistaAlmacenPiezasPaquetesMetadata.PropertyNames.CodigoAlm;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Medida, 2, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpVistaAlmacenPiezasPaquetesMetadata.PropertyNames.Medida;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Piezas, 3, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpVistaAlmacenPiezasPaquetesMetadata.PropertyNames.Piezas;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Reservado, 4, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpVistaAlmacenPiezasPaquetesMetadata.PropertyNames.Reservado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Disponible, 5, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpVistaAlmacenPiezasPaquetesMetadata.PropertyNames.Disponible;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			// Idpaquete is the only column whose IsNullable is not set to true here.
			c = new esColumnMetadata(ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Idpaquete, 6, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpVistaAlmacenPiezasPaquetesMetadata.PropertyNames.Idpaquete;
			c.NumericPrecision = 10;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Lote, 7, typeof(string), esSystemType.String);
			c.PropertyName = ErpVistaAlmacenPiezasPaquetesMetadata.PropertyNames.Lote;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.Estado, 8, typeof(int), esSystemType.Int32);
			c.PropertyName = ErpVistaAlmacenPiezasPaquetesMetadata.PropertyNames.Estado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.FechaPaquete, 9, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaAlmacenPiezasPaquetesMetadata.PropertyNames.FechaPaquete;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.DescripcionPaquete, 10, typeof(string), esSystemType.String);
			c.PropertyName = ErpVistaAlmacenPiezasPaquetesMetadata.PropertyNames.DescripcionPaquete;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaAlmacenPiezasPaquetesMetadata.ColumnNames.FechaApertura, 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpVistaAlmacenPiezasPaquetesMetadata.PropertyNames.FechaApertura;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
		}		
		#endregion
		
		/// <summary>
		/// Returns the instance built by the static initializer, shared by every entity and query
		/// of this view.
		/// </summary>
		static public ErpVistaAlmacenPiezasPaquetesMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{ 
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false; only the esDefault mapping is registered for this metadata.
		/// </summary>
		public bool MultiProviderMode
		{ 
			get { return false; }
		}		

		public esColumnMetadataCollection Columns
		{
			get	{ return this._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database column spellings, mixed in case (codigo_art beside Piezas); these are the keys
		/// used in the type maps and in query items.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string CodigoArt = "codigo_art";
			 public const string CodigoAlm = "codigo_alm";
			 public const string Medida = "medida";
			 public const string Piezas = "Piezas";
			 public const string Reservado = "Reservado";
			 public const string Disponible = "Disponible";
			 public const string Idpaquete = "Idpaquete";
			 public const string Lote = "Lote";
			 public const string Estado = "Estado";
			 public const string FechaPaquete = "fecha_paquete";
			 public const string DescripcionPaquete = "descripcion_paquete";
			 public const string FechaApertura = "fecha_apertura";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// C# property names that match ColumnNames entry for entry. The constructor pairs each
		/// with its column, so renaming one side means changing both.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string CodigoArt = "CodigoArt";
			 public const string CodigoAlm = "CodigoAlm";
			 public const string Medida = "Medida";
			 public const string Piezas = "Piezas";
			 public const string Reservado = "Reservado";
			 public const string Disponible = "Disponible";
			 public const string Idpaquete = "Idpaquete";
			 public const string Lote = "Lote";
			 public const string Estado = "Estado";
			 public const string FechaPaquete = "FechaPaquete";
			 public const string DescripcionPaquete = "DescripcionPaquete";
			 public const string FechaApertura = "FechaApertura";
		}
		#endregion		

		#region Properties	
		/// <summary>
		/// Looks up the delegate registered under mapName and runs it to get that provider's
		/// metadata. Only esDefault is registered, and any other name makes the Dictionary indexer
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
		#endregion
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the initializer of the static field _esDefault, while meta and
		/// mapDelegates still hold their default null values. Locking on the type serializes this
		/// setup.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaAlmacenPiezasPaquetesMetadata))
			{
                if(ErpVistaAlmacenPiezasPaquetesMetadata.mapDelegates == null)
                {
                    ErpVistaAlmacenPiezasPaquetesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpVistaAlmacenPiezasPaquetesMetadata.meta == null)
                {
                    ErpVistaAlmacenPiezasPaquetesMetadata.meta = new ErpVistaAlmacenPiezasPaquetesMetadata();
                }
                

				// The delegate is bound to the singleton instance, so the map it builds is cached
				// in that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked once here so the esDefault map is built eagerly rather than on the first
				// GetProviderMetadata call.
				mapMethod("esDefault");
			}
			// The value has no meaning; it exists so the method can initialize a static field.
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call and returns the cached map afterwards. The
		/// check uses mapName while storing and reading use the fixed key esDefault; these agree
		/// because esDefault is the only name this delegate is registered under.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Maps each database column to its SQL Server and CLR type: nvarchar to String,
				// int to Int32, datetime to DateTime.
				meta.AddTypeMap("codigo_art", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("codigo_alm", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("medida", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Piezas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Reservado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Disponible", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Idpaquete", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Lote", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("fecha_paquete", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("descripcion_paquete", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("fecha_apertura", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				// Reads and writes both target the view name.
				meta.Source = "ERP_VISTA_ALMACEN_PIEZAS_PAQUETES";
				meta.Destination = "ERP_VISTA_ALMACEN_PIEZAS_PAQUETES";
				
				// Stored procedure names for insert, update, delete, load all and load by primary
				// key.
				meta.spInsert = "proc_ERP_VISTA_ALMACEN_PIEZAS_PAQUETESInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ALMACEN_PIEZAS_PAQUETESUpdate";		
				meta.spDelete = "proc_ERP_VISTA_ALMACEN_PIEZAS_PAQUETESDelete";
				meta.spLoadAll = "proc_ERP_VISTA_ALMACEN_PIEZAS_PAQUETESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ALMACEN_PIEZAS_PAQUETESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Singleton handed out by Meta(); it is assigned only inside RegisterDelegateesDefault.
		/// </summary>
		static private ErpVistaAlmacenPiezasPaquetesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Initializing this field triggers registration. Neither meta nor mapDelegates has an
		/// initializer of its own that could overwrite what registration sets.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
