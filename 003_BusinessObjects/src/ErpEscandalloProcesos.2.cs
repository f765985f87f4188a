/*
 * Defines the EntitySpaces base types for the ERP_ESCANDALLO_PROCESOS table: a collection, a
 * single-row entity, a query and the metadata singleton they read. The entity loads one row by its
 * string key, through a dynamic query or through the spLoadByPrimaryKey procedure, chosen by the
 * connection's SqlAccessType. Both the collection and the entity use InitQuery to give a query
 * their connection and an OnQueryLoaded callback; the callback fills rows and reports whether any
 * were found. Typed properties read and write the row through the metadata's ColumnNames, while
 * the str wrapper and SetProperty accept text and convert it.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEscandalloProcesosCollection : esEntityCollection
	{
		public esErpEscandalloProcesosCollection() {}

		#region Collection Methods

		protected override string GetCollectionName()
		{
			return "ErpEscandalloProcesosCollection";
		}

		/// <summary>
		/// Connects the query to this collection: loaded tables come back through OnQueryLoaded,
		/// and the query runs on the collection's connection.
		/// </summary>
		protected void InitQuery(esErpEscandalloProcesosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Returns true when at least one row was loaded; an empty table still goes through
		/// PopulateCollection and gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The as cast expects an esErpEscandalloProcesosQuery; a query of another type reaches
		/// InitQuery as null.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEscandalloProcesosQuery);
		}
	
		#endregion
		
		#region Casting and Cloning Methods
		
		/// <summary>
		/// The as cast yields null instead of throwing if the base returns an object of another
		/// type.
		/// </summary>
		public virtual ErpEscandalloProcesos DetachEntity(ErpEscandalloProcesos entity)
		{
			return base.DetachEntity(entity) as ErpEscandalloProcesos;
		}
		
		public virtual ErpEscandalloProcesos AttachEntity(ErpEscandalloProcesos entity)
		{
			return base.AttachEntity(entity) as ErpEscandalloProcesos;
		}
		
		public virtual void Combine(ErpEscandalloProcesosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// new hides the base indexer so callers get the typed entity; an element of another type
		/// comes back as null.
		/// </summary>
		new public ErpEscandalloProcesos this[int index]
		{
			get { return base[index] as ErpEscandalloProcesos; }
		}
		
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpEscandalloProcesos);
		}
	}



	[Serializable]
	abstract public class esErpEscandalloProcesos : esEntity
	{
		/// <summary>
		/// Not serialized, so after deserialization the field is null and the str getter builds a
		/// fresh wrapper on first use.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;
	
		public esErpEscandalloProcesos()
		{
		}

		public esErpEscandalloProcesos(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// With DynamicSQL access this builds a Where query, and with any other value it calls the
		/// load-by-key stored procedure; either way it returns whether a row was found.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.String escandalloprocesoCodigo)
		{
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(escandalloprocesoCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(escandalloprocesoCodigo);
		}

		/// <summary>
		/// The same dispatch, except that the caller chooses the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.String escandalloprocesoCodigo)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(escandalloprocesoCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(escandalloprocesoCodigo);
		}

		/// <summary>
		/// The == operator on esQueryItem builds the equality condition on
		/// escandalloproceso_codigo, and the method returns query.Load's result.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.String escandalloprocesoCodigo)
		{
			esErpEscandalloProcesosQuery query = this.GetDynamicQuery();
			query.Where(query.EscandalloprocesoCodigo == escandalloprocesoCodigo);
			return query.Load();
		}

		/// <summary>
		/// The parameter name is the column name escandalloproceso_codigo, and the procedure name
		/// is read from es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.String escandalloprocesoCodigo)
		{
			esParameters parms = new esParameters();
			parms.Add("escandalloproceso_codigo",escandalloprocesoCodigo);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties
	
		/// <summary>
		/// LoadByPrimaryKeyDynamic calls Where on the result without a null check, so DynamicSQL
		/// loading needs a derived type that overrides this to return a query.
		/// </summary>
		protected virtual esErpEscandalloProcesosQuery GetDynamicQuery()
		{
			return null;
		}
	
		/// <summary>
		/// Each key goes through SetProperty, so its conversion rules and its exception for unknown
		/// names apply to every entry; entries set before a failing key stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Setting any property on an entity without a row first starts a new row.
			if (this.Row == null) this.AddNew();

            // Mapped properties are matched by property name, for example EscandalloprocesoHoras,
            // not by column name.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null) 
			{
				// Null and string values go through the str wrapper, which turns null or empty
				// text into a null column and parses other text; for example, "2.5" becomes 2.5m
				// when the current culture's decimal separator is a dot.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "EscandalloprocesoCodigo" : this.str.EscandalloprocesoCodigo = (string)value; break;
						case "EscandalloprocesoDescripcion" : this.str.EscandalloprocesoDescripcion = (string)value; break;
						case "EscandalloprocesoHoras" : this.str.EscandalloprocesoHoras = (string)value; break;
					}
				}
				else
				{
					// Non-string values are applied only for EscandalloprocesoHoras, and only when
					// the value is a Decimal; an int such as 3, or any non-string value for the
					// two string properties, changes nothing.
					switch (name)
					{
						case "EscandalloprocesoHoras" : if (value == null || value.GetType().ToString() == "System.Decimal") this.EscandalloprocesoHoras = (System.Nullable<decimal>)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Any other name throws, and a row that AddNew created above remains.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		

		/// <summary>
		/// Maps to ERP_ESCANDALLO_PROCESOS.escandalloproceso_codigo
		/// </summary>
		virtual public System.String EscandalloprocesoCodigo
		{
			get
			{
				return base.GetSystemString(ErpEscandalloProcesosMetadata.ColumnNames.EscandalloprocesoCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpEscandalloProcesosMetadata.ColumnNames.EscandalloprocesoCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESCANDALLO_PROCESOS.escandalloproceso_descripcion
		/// </summary>
		virtual public System.String EscandalloprocesoDescripcion
		{
			get
			{
				return base.GetSystemString(ErpEscandalloProcesosMetadata.ColumnNames.EscandalloprocesoDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpEscandalloProcesosMetadata.ColumnNames.EscandalloprocesoDescripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESCANDALLO_PROCESOS.escandalloproceso_horas
		/// </summary>
		virtual public System.Nullable<System.Decimal> EscandalloprocesoHoras
		{
			get
			{
				return base.GetSystemDecimal(ErpEscandalloProcesosMetadata.ColumnNames.EscandalloprocesoHoras);
			}
			
			set
			{
				base.SetSystemDecimal(ErpEscandalloProcesosMetadata.ColumnNames.EscandalloprocesoHoras, value);
			}
		}
		
		/// <summary>
		/// Hidden from designers, and created on first access and then reused for as long as this
		/// entity lives.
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
		/// A text view of the entity: getters turn null into String.Empty, and setters turn null or
		/// empty text into null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpEscandalloProcesos entity)
			{
				this.entity = entity;
			}
			
	
			public System.String EscandalloprocesoCodigo
			{
				get
				{
					System.String data = entity.EscandalloprocesoCodigo;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.EscandalloprocesoCodigo = null;
					else
					{
						entity.EscandalloprocesoCodigo = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String EscandalloprocesoDescripcion
			{
				get
				{
					System.String data = entity.EscandalloprocesoDescripcion;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.EscandalloprocesoDescripcion = null;
					else
					{
						entity.EscandalloprocesoDescripcion = System.Convert.ToString(value);
					}
				}
			}
			
			/// <summary>
			/// The getter formats with Decimal.ToString and the setter parses with
			/// Convert.ToDecimal, both under the current culture; text that does not parse throws
			/// FormatException.
			/// </summary>
			public System.String EscandalloprocesoHoras
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.EscandalloprocesoHoras;
					return (data == null) ? String.Empty : ((System.Decimal)data).ToString();
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.EscandalloprocesoHoras = null;
					else
					{
						entity.EscandalloprocesoHoras = System.Convert.ToDecimal(value);
					}
				}
			}
			

			private esErpEscandalloProcesos entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Connects a query to this entity, so loaded tables come back through OnQueryLoaded below.
		/// </summary>
		protected void InitQuery(esErpEscandalloProcesosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Populates first and then throws if more than one row came back, so a query that matches
		/// two rows fails instead of keeping one of them.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEscandalloProcesos can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		

	}

	/// <summary>
	/// Each property returns a new esQueryItem bound to this query, naming the column and its
	/// system type, which Where conditions are built from.
	/// </summary>
	[Serializable]
	abstract public class esErpEscandalloProcesosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpEscandalloProcesosMetadata.Meta(); }
		}
		
		public esQueryItem EscandalloprocesoCodigo
		{
			get { return new esQueryItem(this, ErpEscandalloProcesosMetadata.ColumnNames.EscandalloprocesoCodigo, esSystemType.String); }
		} 
		
		public esQueryItem EscandalloprocesoDescripcion
		{
			get { return new esQueryItem(this, ErpEscandalloProcesosMetadata.ColumnNames.EscandalloprocesoDescripcion, esSystemType.String); }
		} 
		
		public esQueryItem EscandalloprocesoHoras
		{
			get { return new esQueryItem(this, ErpEscandalloProcesosMetadata.ColumnNames.EscandalloprocesoHoras, esSystemType.Decimal); }
		} 
		
	}



	/// <summary>
	/// Follows the same pattern as ErpEscandalloLineasMetadata: the static _esDefault initializer
	/// creates the instance and registers its esDefault map once per type.
	/// </summary>
	[Serializable]
	public class ErpEscandalloProcesosMetadata : esMetadata, IMetadata
	{
		#region Meta Singleton Implementation
	
		private static ErpEscandalloProcesosMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
	
		protected ErpEscandalloProcesosMetadata()
		{   
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// The string code is the primary key: it is not auto-increment, not nullable and at
			// most 50 characters, so callers must supply it.
			c = new esColumnMetadata("escandalloproceso_codigo",0, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EscandalloprocesoCodigo;			
			c.IsInPrimaryKey = true;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata("escandalloproceso_descripcion",1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.EscandalloprocesoDescripcion;			
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Precision 18 and scale 2 allow up to 16 integer digits and two decimals, for example
			// 1234.75.
			c = new esColumnMetadata("escandalloproceso_horas",2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = PropertyNames.EscandalloprocesoHoras;			
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		public static ErpEscandalloProcesosMetadata Meta()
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
		
		#endregion
		
		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpEscandalloProcesosMetadata))
			{		
				if(ErpEscandalloProcesosMetadata.mapDelegates == null)
				{
					ErpEscandalloProcesosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpEscandalloProcesosMetadata.meta == null)
				{
					ErpEscandalloProcesosMetadata.meta = new ErpEscandalloProcesosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	

		/// <summary>
		/// Builds and caches the provider map on the first call; the local meta below hides the
		/// static singleton field.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("escandalloproceso_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandalloproceso_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("escandalloproceso_horas", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				meta.Source = "ERP_ESCANDALLO_PROCESOS";
				meta.Destination = "ERP_ESCANDALLO_PROCESOS";
				
	            meta.spInsert = "proc_ERP_ESCANDALLO_PROCESOSInsert";                
	            meta.spUpdate = "proc_ERP_ESCANDALLO_PROCESOSUpdate";        
	            meta.spDelete = "proc_ERP_ESCANDALLO_PROCESOSDelete";
	            meta.spLoadAll = "proc_ERP_ESCANDALLO_PROCESOSLoadAll";
	            meta.spLoadByPrimaryKey = "proc_ERP_ESCANDALLO_PROCESOSLoadByPrimaryKey";
	            				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion		
		
		/// <summary>
		/// Unknown names throw KeyNotFoundException from the dictionary indexer, because only
		/// esDefault is registered.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = ErpEscandalloProcesosMetadata.mapDelegates[mapName];	
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		/// <summary>
		/// Declared after meta and mapDelegates, which have no initializers, so running
		/// registration here leaves the values it assigned to them in place.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string EscandalloprocesoCodigo = "escandalloproceso_codigo";
			 public const string EscandalloprocesoDescripcion = "escandalloproceso_descripcion";
			 public const string EscandalloprocesoHoras = "escandalloproceso_horas";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string EscandalloprocesoCodigo = "EscandalloprocesoCodigo";
			 public const string EscandalloprocesoDescripcion = "EscandalloprocesoDescripcion";
			 public const string EscandalloprocesoHoras = "EscandalloprocesoHoras";
		}
		#endregion
		
		
	}
}
