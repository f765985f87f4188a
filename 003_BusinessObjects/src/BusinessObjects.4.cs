/*
 * Provides EntitySpaces data-access types for two sources. For the VENCIMIENTO_RECIBO table, a
 * query type exposes each column as a typed query item, and a metadata singleton describes its 15
 * columns and its default provider map (table name and stored procedure names); that singleton is
 * built once during static type initialization. For VistaDescripcionesTxtPlano there are an
 * abstract collection, a single-record entity and a query, plus concrete subclasses. The
 * collection and the entity each lazily create one query and wire its load callback and connection
 * through InitQuery. When that query loads, the callback fills the collection or the single entity
 * from the returned DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	#region esVencimientoReciboQuery
	/// <summary>
	/// Query base for VENCIMIENTO_RECIBO; a concrete subclass is needed to instantiate it, since
	/// the constructor is protected and the class abstract.
	/// </summary>
	[Serializable]
	abstract public class esVencimientoReciboQuery : esDynamicQuery
	{
	
	#region esVencimientoReciboQuery Members
	
		protected esVencimientoReciboQuery()
			: base()
		{
		}

		/// <summary>
		/// Ties the query to the shared VencimientoReciboMetadata singleton, so column names and
		/// types come from one place.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return VencimientoReciboMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each query-item property builds a new esQueryItem on every access, bound to this query
		/// and carrying the physical column name and its esSystemType; nothing is cached between
		/// calls.
		/// </summary>
		public esQueryItem Cliente
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.Cliente, esSystemType.String); }
		}
		
		public esQueryItem FacturaNum
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.FacturaNum, esSystemType.Int32); }
		}
		
		public esQueryItem FacturaEjercicio
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.FacturaEjercicio, esSystemType.String); }
		}
		
		public esQueryItem FacturaSerie
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.FacturaSerie, esSystemType.String); }
		}
		
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		}
		
		public esQueryItem Importe
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.Importe, esSystemType.Decimal); }
		}
		
		public esQueryItem Cobrado
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.Cobrado, esSystemType.Boolean); }
		}
		
		public esQueryItem Efecto
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.Efecto, esSystemType.String); }
		}
		
		public esQueryItem Contabilizado
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.Contabilizado, esSystemType.Boolean); }
		}
		
		/// <summary>
		/// Uses ColumnNames.Ncc, whose value is "NCC", so the generated SQL refers to the
		/// upper-case column even though the property is called Ncc.
		/// </summary>
		public esQueryItem Ncc
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.Ncc, esSystemType.String); }
		}
		
		public esQueryItem Concepto
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.Concepto, esSystemType.String); }
		}
		
		public esQueryItem Remesa
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.Remesa, esSystemType.Int32); }
		}
		
		/// <summary>
		/// NumRec is the table's primary key and is auto-incremented, per the metadata below.
		/// </summary>
		public esQueryItem NumRec
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.NumRec, esSystemType.Int32); }
		}
		
		public esQueryItem FechaEnvio
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.FechaEnvio, esSystemType.DateTime); }
		}
		
		public esQueryItem RazonSocial
		{
			get { return new esQueryItem(this, VencimientoReciboMetadata.ColumnNames.RazonSocial, esSystemType.String); }
		}
		
	#endregion
		
	}
	#endregion
	
	#region esVencimientoReciboMetadata
	
	/// <summary>
	/// Describes the VENCIMIENTO_RECIBO columns and provider mappings; a single instance is held in
	/// the static meta field and handed out by Meta().
	/// </summary>
	[Serializable]
	public class VencimientoReciboMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
	
		/// <summary>
		/// Builds the column collection in table order; the second constructor argument is the
		/// ordinal, running 0 to 14, so a new column must take the next ordinal and keep this
		/// sequence.
		/// </summary>
		protected VencimientoReciboMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// String columns record their maximum length (50 here), which the metadata exposes for
			// size checks and parameter sizing.
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.Cliente, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.Cliente;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.FacturaNum, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.FacturaNum;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.FacturaEjercicio, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.FacturaEjercicio;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.FacturaSerie, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.FacturaSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.Fecha, 4, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Importe is decimal with precision 18 and scale 6, so at most 12 digits sit before
			// the decimal point.
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.Importe, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.Importe;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.Cobrado, 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.Cobrado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.Efecto, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.Efecto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.Contabilizado, 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.Contabilizado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Ncc is the one column whose column name ("NCC") differs from its property name
			// ("Ncc"); lookups by property and by column must use the matching constant.
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.Ncc, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.Ncc;
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.Concepto, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.Concepto;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.Remesa, 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.Remesa;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			// NumRec is the only column that is not marked nullable; it is the primary key and
			// auto-incremented, so its value comes from the database on insert.
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.NumRec, 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.NumRec;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.FechaEnvio, 13, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.FechaEnvio;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VencimientoReciboMetadata.ColumnNames.RazonSocial, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = VencimientoReciboMetadata.PropertyNames.RazonSocial;
			// RazonSocial allows up to 500 characters, unlike the 50-character string columns.
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
	
		/// <summary>
		/// Returns the instance created by RegisterDelegateesDefault while the type initializes, so
		/// it is set before any caller can reach this method.
		/// </summary>
		static public VencimientoReciboMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Always false: only the esDefault map is registered for this type.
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
		/// Physical column names as used in SQL and in the type maps.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Cliente = "Cliente";
			public const string FacturaNum = "FacturaNum";
			public const string FacturaEjercicio = "FacturaEjercicio";
			public const string FacturaSerie = "FacturaSerie";
			public const string Fecha = "Fecha";
			public const string Importe = "Importe";
			public const string Cobrado = "Cobrado";
			public const string Efecto = "Efecto";
			public const string Contabilizado = "Contabilizado";
			public const string Ncc = "NCC";
			public const string Concepto = "Concepto";
			public const string Remesa = "Remesa";
			public const string NumRec = "NumRec";
			public const string FechaEnvio = "FechaEnvio";
			public const string RazonSocial = "RazonSocial";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names used by entities and by FindByPropertyName; identical to ColumnNames
		/// except Ncc.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Cliente = "Cliente";
			public const string FacturaNum = "FacturaNum";
			public const string FacturaEjercicio = "FacturaEjercicio";
			public const string FacturaSerie = "FacturaSerie";
			public const string Fecha = "Fecha";
			public const string Importe = "Importe";
			public const string Cobrado = "Cobrado";
			public const string Efecto = "Efecto";
			public const string Contabilizado = "Contabilizado";
			public const string Ncc = "Ncc";
			public const string Concepto = "Concepto";
			public const string Remesa = "Remesa";
			public const string NumRec = "NumRec";
			public const string FechaEnvio = "FechaEnvio";
			public const string RazonSocial = "RazonSocial";
		}
		#endregion	
		
		/// <summary>
		/// Looks up the delegate registered for mapName and runs it; the Dictionary indexer throws
		/// KeyNotFoundException for any name other than "esDefault", the only one registered.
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
		/// Runs from the initializer of the static field _esDefault, so it executes once, when the
		/// type initializes; the lock on the type object serializes it with any other code locking
		/// the same object.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VencimientoReciboMetadata))
			{
                // meta and mapDelegates have no initializers of their own, so they are created
                // here; both are declared above _esDefault, so no later initializer overwrites
                // them.
                if (VencimientoReciboMetadata.mapDelegates == null)
                {
                    VencimientoReciboMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (VencimientoReciboMetadata.meta == null)
				{
					VencimientoReciboMetadata.meta = new VencimientoReciboMetadata();
				}
				
				// The delegate is bound to this singleton instance, so provider maps are cached in
				// the singleton's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, which relies on this method running
				// only once.
				mapDelegates.Add("esDefault", mapMethod);
				// Calls the map once right away so the esDefault provider metadata is built and
				// cached before the first query asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}			
	
		/// <summary>
		/// Builds the default provider metadata on first use and caches it under "esDefault"; for
		/// example, the call made during registration builds it, and a later
		/// GetProviderMetadata("esDefault") finds the key and returns the same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
							
				// Type maps are keyed by column name, so Ncc is registered as "NCC"; each pairs
				// the SQL Server type with the .NET type.
				meta.AddTypeMap("Cliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FacturaNum", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("FacturaEjercicio", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("FacturaSerie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Importe", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Cobrado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Efecto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Contabilizado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("NCC", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Concepto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Remesa", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("NumRec", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("FechaEnvio", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("RazonSocial", new esTypeMap("nvarchar", "System.String"));
				

				// Reads from and writes to the same table.
				meta.Source = "VENCIMIENTO_RECIBO";
				meta.Destination = "VENCIMIENTO_RECIBO";
				
				// Stored procedure names used when the framework runs in stored-procedure mode.
				meta.spInsert = "proc_VENCIMIENTO_RECIBOInsert";				
				meta.spUpdate = "proc_VENCIMIENTO_RECIBOUpdate";		
				meta.spDelete = "proc_VENCIMIENTO_RECIBODelete";
				meta.spLoadAll = "proc_VENCIMIENTO_RECIBOLoadAll";
				meta.spLoadByPrimaryKey = "proc_VENCIMIENTO_RECIBOLoadByPrimaryKey";
				

				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private VencimientoReciboMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// The initializer exists for its side effect: calling RegisterDelegateesDefault during
		/// type initialization; the returned 0 is just stored here.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
	#endregion

	
	#region esVistaDescripcionesTxtPlanoCollection
	/// <summary>
	/// Base collection for VistaDescripcionesTxtPlano rows; the concrete
	/// VistaDescripcionesTxtPlanoCollection supplies the metadata, the query and entity creation.
	/// </summary>
	[Serializable]
	abstract public class esVistaDescripcionesTxtPlanoCollection : esEntityCollection
	{
		#region Constructor
	
		public esVistaDescripcionesTxtPlanoCollection()
		{
		}
		
		#endregion
		
		protected override string GetCollectionName()
		{
			return "VistaDescripcionesTxtPlanoCollection";
		}

	#region Query Logic
		/// <summary>
		/// Wires a query to this collection: the load callback receives the result table, and the
		/// query shares the collection's connection, so InitQuery must run before the query loads.
		/// </summary>
		protected void InitQuery(esVistaDescripcionesTxtPlanoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the returned table and reports true only if at least one row
		/// arrived; an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		#endregion 


		/// <summary>
		/// Expects an esVistaDescripcionesTxtPlanoQuery; the "as" cast passes null to InitQuery for
		/// any other query type.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			InitQuery(query as esVistaDescripcionesTxtPlanoQuery);
		}		
		
	#region Housekeeping methods
	/// <summary>
	/// Typed wrappers over the base housekeeping calls; the "as" casts give null if the base
	/// returns an object of another type.
	/// </summary>
	public virtual VistaDescripcionesTxtPlano DetachEntity(VistaDescripcionesTxtPlano entity)
	{
		return base.DetachEntity(entity) as VistaDescripcionesTxtPlano;
	}
	
	public virtual VistaDescripcionesTxtPlano AttachEntity(VistaDescripcionesTxtPlano entity)
	{
		return base.AttachEntity(entity) as VistaDescripcionesTxtPlano;
	}
		
	public virtual void Combine(VistaDescripcionesTxtPlanoCollection collection)
	{
		base.Combine(collection);
	}
	
	/// <summary>
	/// Hides the base indexer to return the typed entity; an element of another type comes back as
	/// null.
	/// </summary>
	new public VistaDescripcionesTxtPlano this[int index]
	{
		get { return base[index] as VistaDescripcionesTxtPlano; }
	}
	#endregion
	
	public override Type GetEntityType()
	{
		return typeof(VistaDescripcionesTxtPlano);
	}
	}
	#endregion

	#region esVistaDescripcionesTxtPlano
	/// <summary>
	/// Entity base for one VistaDescripcionesTxtPlano record, with typed properties backed by the
	/// underlying DataRow and string accessors through str.
	/// </summary>
	[Serializable]
	abstract public class esVistaDescripcionesTxtPlano : esEntity
	{
	#region Query Logic
	/// <summary>
	/// Returns null here; the concrete VistaDescripcionesTxtPlano overrides it with a lazily
	/// created query.
	/// </summary>
	virtual protected esVistaDescripcionesTxtPlanoQuery GetDynamicQuery()
	{
		return null;
	}

		/// <summary>
		/// Same wiring as the collection: load results come back through OnQueryLoaded, and the
		/// query uses the entity's connection.
		/// </summary>
		protected void InitQuery(esVistaDescripcionesTxtPlanoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = base.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esVistaDescripcionesTxtPlano can only hold one record of data");
			}
			return retVal;
		}
		#endregion

	public esVistaDescripcionesTxtPlano()
	{
	}

	public esVistaDescripcionesTxtPlano(DataRow row) 
		: base(row)
	{
	}

	#region Housekeeping methods
	
	/// <summary>
	/// Applies each key/value pair through SetProperty, so an unknown name throws partway and
	/// leaves earlier values already set.
	/// </summary>
	override public void SetProperties(IDictionary values)
	{
		foreach (string propertyName in values.Keys)
		{
			this.SetProperty(propertyName, values[propertyName]);
		}
	}
	
	/// <summary>
	/// Creates a row first if none exists, so setting a property on a fresh entity adds a new
	/// record.
	/// </summary>
	override public void SetProperty(string name, object value)
	{
		if (this.Row == null) this.AddNew();
		
		esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		if (col != null)
		{
			// Null and string values go through the str accessors, which convert text; for
			// example, "42" for ProductoId becomes 42, and "" becomes null. The type check
			// compares the full type name.
			if (value == null || value.GetType().ToString() == "System.String")
			{
				// Use the strongly typed property
				switch (name)
				{					
					// Names outside this switch are ignored without error, though they matched a
					// metadata column.
					case "ProductoId": this.str.ProductoId = (string)value; break;							
					case "ProductoCodigo": this.str.ProductoCodigo = (string)value; break;							
					case "DescLarga": this.str.DescLarga = (string)value; break;							
					case "DescWeb": this.str.DescWeb = (string)value; break;							
					case "DescResumen": this.str.DescResumen = (string)value; break;
					default: break;
				}
			}
			else
			{
				// Typed values are handled only for ProductoId, and only when the value is an
				// Int32; a long such as 42L, or a non-string value for any other property, is
				// ignored.
				switch (name)
				{					
					case "ProductoId": 		
					
						if (value == null || value.GetType().ToString() == "System.Int32") 
							this.ProductoId = (System.Nullable<System.Int32>)value;
							
						break;					
					default: break;
				}
			}
		}
		else if (this.Row.Table.Columns.Contains(name))
		{
			this.Row[name] = value;
		}
		else
		{
			// Neither metadata nor the table knows the name.
			throw new Exception("SetProperty Error: '" + name + "' not found");
		}
	}
	#endregion
	
	
	/// <summary>
	/// Typed properties read and write the DataRow column named in
	/// VistaDescripcionesTxtPlanoMetadata.ColumnNames; the getter yields null when the column holds
	/// no value.
	/// </summary>
	public virtual System.Nullable<System.Int32> ProductoId
	{
		get
		{
			return base.GetSystemInt32(VistaDescripcionesTxtPlanoMetadata.ColumnNames.ProductoId);
		}
		
		set
		{
			base.SetSystemInt32(VistaDescripcionesTxtPlanoMetadata.ColumnNames.ProductoId, value);
		}
	}
	
	public virtual System.String ProductoCodigo
	{
		get
		{
			return base.GetSystemString(VistaDescripcionesTxtPlanoMetadata.ColumnNames.ProductoCodigo);
		}
		
		set
		{
			base.SetSystemString(VistaDescripcionesTxtPlanoMetadata.ColumnNames.ProductoCodigo, value);
		}
	}
	
	public virtual System.String DescLarga
	{
		get
		{
			return base.GetSystemString(VistaDescripcionesTxtPlanoMetadata.ColumnNames.DescLarga);
		}
		
		set
		{
			base.SetSystemString(VistaDescripcionesTxtPlanoMetadata.ColumnNames.DescLarga, value);
		}
	}
	
	public virtual System.String DescWeb
	{
		get
		{
			return base.GetSystemString(VistaDescripcionesTxtPlanoMetadata.ColumnNames.DescWeb);
		}
		
		set
		{
			base.SetSystemString(VistaDescripcionesTxtPlanoMetadata.ColumnNames.DescWeb, value);
		}
	}
	
	public virtual System.String DescResumen
	{
		get
		{
			return base.GetSystemString(VistaDescripcionesTxtPlanoMetadata.ColumnNames.DescResumen);
		}
		
		set
		{
			base.SetSystemString(VistaDescripcionesTxtPlanoMetadata.ColumnNames.DescResumen, value);
		}
	}

	/// <summary>
	/// Lazily creates the string accessor; it is hidden from property grids.
	/// </summary>
	[BrowsableAttribute( false )]
	public esStrings str
	{
		get
		{
			if (esstrings == null)
			{
				esstrings = new esStrings(this);
			}
			return esstrings;
		}
	}
		
	/// <summary>
	/// Exposes each entity property as a string. Getters turn null into string.Empty, and setters
	/// turn null or "" into null.
	/// </summary>
	[Serializable]
	sealed public class esStrings
	{
		public esStrings(esVistaDescripcionesTxtPlano entity)
		{
			this.entity = entity;
		}
		
	
		public System.String ProductoId
		{
			get
			{
				System.Nullable<System.Int32> data = entity.ProductoId;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				// Convert.ToInt32 parses the text: "007" gives 7, non-numeric text throws
				// FormatException, and a value beyond the Int32 range throws OverflowException.
				if(value == null || value.Length == 0)
					entity.ProductoId = null;
				else
					entity.ProductoId = System.Convert.ToInt32(value);
			}
		}
			
		public System.String ProductoCodigo
		{
			get
			{
				System.String data = entity.ProductoCodigo;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.ProductoCodigo = null;
				else
					entity.ProductoCodigo = System.Convert.ToString(value);
			}
		}
			
		public System.String DescLarga
		{
			get
			{
				System.String data = entity.DescLarga;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.DescLarga = null;
				else
					entity.DescLarga = System.Convert.ToString(value);
			}
		}
			
		public System.String DescWeb
		{
			get
			{
				System.String data = entity.DescWeb;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.DescWeb = null;
				else
					entity.DescWeb = System.Convert.ToString(value);
			}
		}
			
		public System.String DescResumen
		{
			get
			{
				System.String data = entity.DescResumen;
				return data == null ? string.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.DescResumen = null;
				else
					entity.DescResumen = System.Convert.ToString(value);
			}
		}
			


		/// <summary>
		/// Back-reference to the owning entity; every accessor reads and writes through it.
		/// </summary>
		private esVistaDescripcionesTxtPlano entity;
	}

	/// <summary>
	/// Not serialized; after deserialization the field is null and the str getter builds a new
	/// accessor.
	/// </summary>
	[NonSerialized]
	private esStrings esstrings = null;
}
	#endregion

	#region esVistaDescripcionesTxtPlanoQuery
	/// <summary>
	/// Query base for the view; its items use the column names from
	/// VistaDescripcionesTxtPlanoMetadata.
	/// </summary>
	[Serializable]
	abstract public class esVistaDescripcionesTxtPlanoQuery : esDynamicQuery
	{
	#region esVistaDescripcionesTxtPlanoQuery Members
	
		protected esVistaDescripcionesTxtPlanoQuery()
			: base()
		{
		}

		protected override IMetadata Meta
		{
			get { return VistaDescripcionesTxtPlanoMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each access returns a new query item bound to this query with the column's esSystemType.
		/// </summary>
		public esQueryItem ProductoId
		{
			get { return new esQueryItem(this, VistaDescripcionesTxtPlanoMetadata.ColumnNames.ProductoId, esSystemType.Int32); }
		}
		
		public esQueryItem ProductoCodigo
		{
			get { return new esQueryItem(this, VistaDescripcionesTxtPlanoMetadata.ColumnNames.ProductoCodigo, esSystemType.String); }
		}
		
		public esQueryItem DescLarga
		{
			get { return new esQueryItem(this, VistaDescripcionesTxtPlanoMetadata.ColumnNames.DescLarga, esSystemType.String); }
		}
		
		public esQueryItem DescWeb
		{
			get { return new esQueryItem(this, VistaDescripcionesTxtPlanoMetadata.ColumnNames.DescWeb, esSystemType.String); }
		}
		
		public esQueryItem DescResumen
		{
			get { return new esQueryItem(this, VistaDescripcionesTxtPlanoMetadata.ColumnNames.DescResumen, esSystemType.String); }
		}
		
	#endregion
		
	}
	#endregion
	
	
	
	
	/// <summary>
	/// Concrete collection; the XmlType attribute sets the XML element name used when it is
	/// serialized.
	/// </summary>
	[Serializable]
	[XmlType("VistaDescripcionesTxtPlanoCollection")]
	public class VistaDescripcionesTxtPlanoCollection : esVistaDescripcionesTxtPlanoCollection, IEnumerable<VistaDescripcionesTxtPlano>
	{
		public VistaDescripcionesTxtPlanoCollection()
		{
		}
		
		/// <summary>
		/// Copies the current entity references into a new List; later changes to the collection's
		/// membership do not affect the list.
		/// </summary>
		public static implicit operator List<VistaDescripcionesTxtPlano>(VistaDescripcionesTxtPlanoCollection coll)
		{
			List<VistaDescripcionesTxtPlano> list = new List<VistaDescripcionesTxtPlano>();
			
			foreach (VistaDescripcionesTxtPlano emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return VistaDescripcionesTxtPlanoMetadata.Meta(); }
		}		
		
		/// <summary>
		/// Shares the query field with the Query property, so both return the same lazily created
		/// and wired query.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new VistaDescripcionesTxtPlanoQuery();
				InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Wraps an existing row from a loaded table; CreateEntity below makes an empty one.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaDescripcionesTxtPlano(row);
		}

		override protected esEntity CreateEntity()
		{
			return new VistaDescripcionesTxtPlano();
		}

		/// <summary>
		/// Loads through dynamic SQL instead of a stored procedure.
		/// </summary>
		override public bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

		
		#region Housekeeping methods
		[BrowsableAttribute( false )]
		public VistaDescripcionesTxtPlanoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new VistaDescripcionesTxtPlanoQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the current query; the next Query or GetDynamicQuery access builds and wires a new
		/// one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query and wires it to this collection; Query then returns it because
		/// the field is no longer null, and loading fills the collection through OnQueryLoaded.
		/// </summary>
		public bool Load(VistaDescripcionesTxtPlanoQuery query)
		{
			this.query = query;
			InitQuery(this.query);			
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity through the base collection and returns it typed; the "as" cast gives
		/// null if the base returns another type.
		/// </summary>
		public VistaDescripcionesTxtPlano AddNew()
		{
			VistaDescripcionesTxtPlano entity = base.AddNewEntity() as VistaDescripcionesTxtPlano;
			
			return entity;
		}

		#endregion

		/// <summary>
		/// Adapts the non-generic enumerator; each element is cast with "as", so an element of
		/// another type is yielded as null.
		/// </summary>
		IEnumerator<VistaDescripcionesTxtPlano> IEnumerable<VistaDescripcionesTxtPlano>.GetEnumerator()
		{
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as VistaDescripcionesTxtPlano;
		}

		private VistaDescripcionesTxtPlanoQuery query;
	}
	
	/// <summary>
	/// Concrete single-record entity; loading a query that returns more than one row throws in
	/// OnQueryLoaded.
	/// </summary>
	[Serializable]
	public class VistaDescripcionesTxtPlano : esVistaDescripcionesTxtPlano
	{
		public VistaDescripcionesTxtPlano()
		{
		}
		
		public VistaDescripcionesTxtPlano(DataRow row)
			: base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return VistaDescripcionesTxtPlanoMetadata.Meta(); }
		}		
		
		/// <summary>
		/// Creates and wires the query on first use; later calls return the same instance until
		/// QueryReset.
		/// </summary>
		protected override esVistaDescripcionesTxtPlanoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new VistaDescripcionesTxtPlanoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Housekeeping methods
		
		[BrowsableAttribute( false )]
		public VistaDescripcionesTxtPlanoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new VistaDescripcionesTxtPlanoQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any existing query with the caller's one, wires it to this entity, then loads
		/// it; more than one matching row throws.
		/// </summary>
		public bool Load(VistaDescripcionesTxtPlanoQuery query)
		{
			this.query = query;
			InitQuery(this.query);			
			return this.Query.Load();
		}
		#endregion

		private VistaDescripcionesTxtPlanoQuery query;
	}

	[Serializable]
	public class VistaDescripcionesTxtPlanoQuery : esVistaDescripcionesTxtPlanoQuery
	{
		public VistaDescripcionesTxtPlanoQuery()
		{
		}

		/// <summary>
		/// The alias set here is stored in es.JoinAlias and names this query when it takes part in
		/// a join.
		/// </summary>
		public VistaDescripcionesTxtPlanoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
