/*
 * Gives one row of the ERP_PUERTOS table a typed entity, plus a dynamic query, a collection and
 * column metadata. Entity properties read and write row columns through base helpers keyed by
 * ColumnNames, and esStrings exposes the same columns as text. LoadByPrimaryKey uses either a
 * cached dynamic query or the stored procedure named in the provider map. A dynamic query must
 * pass through InitQuery before loading, so that its results come back through OnQueryLoaded on
 * the same connection. ErpPuertosMetadata builds its column list and esDefault map once, in a
 * static field initializer, and entity, query and collection all read that one instance through
 * Meta().
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base that holds the column properties and load logic; GetDynamicQuery returns null
	/// here, so dynamic loading depends on a subclass such as ErpPuertos overriding it.
	/// </summary>
	[Serializable]
	abstract public class esErpPuertos : esEntity
	{
		#region Query Logic
		/// <summary>
		/// Not serialized, so it is null after deserialization; the str getter then recreates it on
		/// first use.
		/// </summary>
		[NonSerialized]
		private esErpPuertos.esStrings esstrings;

		virtual protected esErpPuertosQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		#region Constructors

		public esErpPuertos()
		{}

		public esErpPuertos(DataRow row) : base(row)
		{}

		#endregion LoadByPrimaryKey

		/// <summary>
		/// Chooses the path from the connection's SqlAccessType; any value other than DynamicSQL
		/// goes to the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice, but the caller's sqlAccessType replaces the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		#region LoadByPrimaryKey - Full Dynamic

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// The query comes from GetDynamicQuery, which in ErpPuertos is the cached instance
			// also exposed as Query.
			esErpPuertosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			// Load reports its result through the OnLoadDelegate that InitQuery set, so the value
			// returned here is what OnQueryLoaded returns.
			return query.Load();
		}

		#endregion LoadByPrimaryKey - Full Dynamic

		#region LoadByPrimaryKey - Stored Procedure

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The parameter is named "id"; the procedure comes from es.spLoadByPrimaryKey, which
			// the esDefault map below sets to proc_ERP_PUERTOSLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties


		/// <summary>
		/// Applies the keys one at a time through SetProperty; an unknown name throws partway, and
		/// the values set before it stay set.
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
			// Creates a row first when there is none, so every later write has a target.
			if(this.Row == null) this.AddNew();
			
			// The lookup is by property name ("Nombre"), not by database column name ("nombre").
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name); 
			if (col != null)
			{
				// Nulls and strings go through str, which parses text; for example "42" for Id
				// becomes 42 through Convert.ToInt32, and null or "" clears the value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						case "Direccion": this.str.Direccion = (string)value; break;							
						case "Localidad": this.str.Localidad = (string)value; break;							
						case "Provincia": this.str.Provincia = (string)value; break;							
						case "Cp": this.str.Cp = (string)value; break;							
						case "Observaciones": this.str.Observaciones = (string)value; break;							
						case "Pais": this.str.Pais = (string)value; break;													
						default:
							break;
					}
				}
				else
				{
					// Any other value is applied only for Id or Codigo, and only as a boxed Int32;
					// a long 5 for Id, or a non-string for a string column, is ignored without
					// error.
					switch (name)
					{ 
				
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
                        
						case "Codigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Nullable<System.Int32>)value;
							break;
															
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not a mapped property but is a column of the row's DataTable, so the
				// value is written to the row as given.
				this.Row[name] = value;
			}
			else
			{
				// The name matches neither a property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Primary key, marked auto-increment in the metadata; stored in the "id" column.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpPuertosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpPuertosMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Nullable integer stored in the "codigo" column.
		/// </summary>
		virtual public System.Nullable<System.Int32> Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpPuertosMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpPuertosMetadata.ColumnNames.Codigo, value);
			}
		}
		
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpPuertosMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpPuertosMetadata.ColumnNames.Nombre, value);
			}
		}
		
		virtual public System.String Direccion
		{
			get
			{
				return base.GetSystemString(ErpPuertosMetadata.ColumnNames.Direccion);
			}
			
			set
			{
				base.SetSystemString(ErpPuertosMetadata.ColumnNames.Direccion, value);
			}
		}
		
		virtual public System.String Localidad
		{
			get
			{
				return base.GetSystemString(ErpPuertosMetadata.ColumnNames.Localidad);
			}
			
			set
			{
				base.SetSystemString(ErpPuertosMetadata.ColumnNames.Localidad, value);
			}
		}
		
		virtual public System.String Provincia
		{
			get
			{
				return base.GetSystemString(ErpPuertosMetadata.ColumnNames.Provincia);
			}
			
			set
			{
				base.SetSystemString(ErpPuertosMetadata.ColumnNames.Provincia, value);
			}
		}
		
		virtual public System.String Cp
		{
			get
			{
				return base.GetSystemString(ErpPuertosMetadata.ColumnNames.Cp);
			}
			
			set
			{
				base.SetSystemString(ErpPuertosMetadata.ColumnNames.Cp, value);
			}
		}
		
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString(ErpPuertosMetadata.ColumnNames.Observaciones);
			}
			
			set
			{
				base.SetSystemString(ErpPuertosMetadata.ColumnNames.Observaciones, value);
			}
		}
		
		virtual public System.String Pais
		{
			get
			{
				return base.GetSystemString(ErpPuertosMetadata.ColumnNames.Pais);
			}
			
			set
			{
				base.SetSystemString(ErpPuertosMetadata.ColumnNames.Pais, value);
			}
		}
		
		/// <summary>
		/// Each entity creates at most one esStrings, on first access.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpPuertos.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpPuertos.esStrings(this);
				}
						
				return esstrings;
			}
		}
		#endregion

		/// <summary>
		/// Points the query's load callback at this entity and gives it this entity's connection;
		/// any query must pass through here before Load.
		/// </summary>
		protected void InitQuery(esErpPuertosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity before the row count is checked, so a result
			// with more than one row throws after populating.
			bool val = this.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpPuertos can only hold one record of data");
			}        
				
			return val;
		}

		/// <summary>
		/// Text view over one entity: getters return an empty string for null, and setters store
		/// null for null or "". Numeric setters use Convert.ToInt32, so "abc" throws
		/// FormatException and "99999999999" throws OverflowException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPuertos entity)
			{
				this.entity = entity;
			}
				
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						 entity.Id = null;
					else
					{
						entity.Id = System.Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Codigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Codigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						 entity.Codigo = null;
					else
					{
						entity.Codigo = System.Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						 entity.Nombre = null;
					else
					{
						entity.Nombre = System.Convert.ToString(value);
					}
				}
			}
				
			public System.String Direccion
			{
				get
				{
					System.String data = entity.Direccion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						 entity.Direccion = null;
					else
					{
						entity.Direccion = System.Convert.ToString(value);
					}
				}
			}
				
			public System.String Localidad
			{
				get
				{
					System.String data = entity.Localidad;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						 entity.Localidad = null;
					else
					{
						entity.Localidad = System.Convert.ToString(value);
					}
				}
			}
				
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						 entity.Provincia = null;
					else
					{
						entity.Provincia = System.Convert.ToString(value);
					}
				}
			}
				
			public System.String Cp
			{
				get
				{
					System.String data = entity.Cp;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						 entity.Cp = null;
					else
					{
						entity.Cp = System.Convert.ToString(value);
					}
				}
			}
				
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						 entity.Observaciones = null;
					else
					{
						entity.Observaciones = System.Convert.ToString(value);
					}
				}
			}
				
			public System.String Pais
			{
				get
				{
					System.String data = entity.Pais;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						 entity.Pais = null;
					else
					{
						entity.Pais = System.Convert.ToString(value);
					}
				}
			}
			/// <summary>
			/// The entity whose properties every getter and setter here reads and writes.
			/// </summary>
			private esErpPuertos entity;
		}
	}
	
	/// <summary>
	/// Concrete entity that supplies the metadata and the cached dynamic query. It has no
	/// hierarchical properties, and its save-key hooks do nothing.
	/// </summary>
	[Serializable]
	public class ErpPuertos : esErpPuertos
	{
		/// <summary>
		/// Returns an empty list: no hierarchical properties are exposed.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			
			return props;
		}
					
		protected override void ApplyPreSaveKeys()
		{
		}
	
		protected override void ApplyPostSaveKeys()
		{
		}
	
		protected override void ApplyPostOneSaveKeys()
		{
		}
	
		#region Constructors
		public ErpPuertos() : base()
		{
		}
		
		public ErpPuertos(DataRow row) : base(row)
		{
		}	
		#endregion

		#region Query Logic
		/// <summary>
		/// Every instance returns the same static metadata object.
		/// </summary>
		protected override IMetadata Meta
		{
			get{return ErpPuertosMetadata.Meta();}
		}
			
		/// <summary>
		/// Creates the query on first use and keeps it, so Where conditions added to it stay until
		/// QueryReset.
		/// </summary>
		protected override esErpPuertosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPuertosQuery();
				this.InitQuery(query);
			}
	
			return this.query;
		}
		
		/// <summary>
		/// The same cached instance that GetDynamicQuery returns.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpPuertosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPuertosQuery();
					InitQuery(this.query);
				}
	
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query; the next Query or GetDynamicQuery access builds and wires a new
		/// one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
	
		/// <summary>
		/// Replaces the cached query with the caller's, rewires its callback and connection, then
		/// loads through Query, which now returns that same object.
		/// </summary>
		public bool Load(ErpPuertosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}

		#endregion

		#region Private Members
		
		private ErpPuertosQuery query;
		#endregion
	}
	
	/// <summary>
	/// Each property returns a new esQueryItem bound to this query, with the column name and type,
	/// for use in Where expressions such as query.Id == id.
	/// </summary>
	[Serializable]
	abstract public class esErpPuertosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get{return ErpPuertosMetadata.Meta();}
		}
		
		#region QueryItemPropertyNames
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpPuertosMetadata.ColumnNames.Id, esSystemType.Int32); }
		}
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpPuertosMetadata.ColumnNames.Codigo, esSystemType.Int32); }
		}
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpPuertosMetadata.ColumnNames.Nombre, esSystemType.String); }
		}
		
		public esQueryItem Direccion
		{
			get { return new esQueryItem(this, ErpPuertosMetadata.ColumnNames.Direccion, esSystemType.String); }
		}
		
		public esQueryItem Localidad
		{
			get { return new esQueryItem(this, ErpPuertosMetadata.ColumnNames.Localidad, esSystemType.String); }
		}
		
		public esQueryItem Provincia
		{
			get { return new esQueryItem(this, ErpPuertosMetadata.ColumnNames.Provincia, esSystemType.String); }
		}
		
		public esQueryItem Cp
		{
			get { return new esQueryItem(this, ErpPuertosMetadata.ColumnNames.Cp, esSystemType.String); }
		}
		
		public esQueryItem Observaciones
		{
			get { return new esQueryItem(this, ErpPuertosMetadata.ColumnNames.Observaciones, esSystemType.String); }
		}
		
		public esQueryItem Pais
		{
			get { return new esQueryItem(this, ErpPuertosMetadata.ColumnNames.Pais, esSystemType.String); }
		}
		
		#endregion

	}
	
	/// <summary>
	/// Typed collection of ErpPuertos, with a cached query and entity factories; loading and
	/// storage are handled by the base collection.
	/// </summary>
	[Serializable]
	[XmlType("ErpPuertosCollection")]
	public class ErpPuertosCollection : esErpPuertosCollection, System.Collections.Generic.IEnumerable<ErpPuertos>
	{
		public ErpPuertosCollection()
		{
		}
	
		/// <summary>
		/// Copies into a new list; the list and the collection refer to the same entity objects, so
		/// changing an item in one shows in the other.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpPuertos>(ErpPuertosCollection coll)
		{
			System.Collections.Generic.List<ErpPuertos> list = new System.Collections.Generic.List<ErpPuertos>();
			
			foreach (ErpPuertos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
	
		#region Query Logic
		protected override IMetadata Meta
		{
			get{return ErpPuertosMetadata.Meta();}
		}
			
		/// <summary>
		/// Created and wired lazily, and shared with the Query property until QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPuertosQuery();
				InitQuery(query);
			}
	
			return this.query;
		}
	
		/// <summary>
		/// Entities built from loaded rows are always ErpPuertos.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPuertos(row);
		}
	
		/// <summary>
		/// Entities created empty, as in AddNew, are ErpPuertos.
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpPuertos();
		}
		
		[BrowsableAttribute( false )]
		public ErpPuertosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPuertosQuery();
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
		/// Replaces the cached query with the caller's, wires it to this collection, then runs it.
		/// </summary>
		public bool Load(ErpPuertosQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
	
		/// <summary>
		/// The base result is cast with as, so a non-ErpPuertos entity comes back as null.
		/// </summary>
		public ErpPuertos AddNew()
		{
			ErpPuertos entity = base.AddNewEntity() as ErpPuertos;
			return entity;
		}
		
		/// <summary>
		/// The base result is cast with as, so a non-ErpPuertos result comes back as null.
		/// </summary>
		public ErpPuertos FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpPuertos;
		}

		#endregion
		
		#region IEnumerable<ErpPuertos> Members

		/// <summary>
		/// Wraps the non-generic enumerator and yields each item cast with as; it runs lazily, one
		/// MoveNext per item requested.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpPuertos> System.Collections.Generic.IEnumerable<ErpPuertos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			
			while (iter.MoveNext())
			{
				yield return iter.Current as ErpPuertos;
			}			
		}

		#endregion

		private ErpPuertosQuery query;
	}
	
	[Serializable]
	public class ErpPuertosQuery : esErpPuertosQuery
	{
		public ErpPuertosQuery():base()
		{
		}
		
		/// <summary>
		/// Sets the alias this query uses when it takes part in a join.
		/// </summary>
		public ErpPuertosQuery(string joinAlias):base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}

	/// <summary>
	/// Describes the columns and the provider mapping; a single instance is created by
	/// RegisterDelegateesDefault and returned by Meta().
	/// </summary>
	[Serializable]
	public class ErpPuertosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		protected ErpPuertosMetadata()
		{
			// Columns are added in ordinal order 0 to 8, each with its property name, type and
			// size.
			_columns = new esColumnMetadataCollection();			
		
			esColumnMetadata c;
			
			// Ordinal 0; the only primary key column, auto-incremented and not marked nullable.
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Codigo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Codigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Nombre;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Direccion, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Direccion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Localidad, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Localidad;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ColumnNames.Provincia, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Provincia;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Cp, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Cp;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Observaciones, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Observaciones;
			// Set to Int32.MaxValue; the type map below gives this column the database type text.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.Pais, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Pais;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

		}
		#endregion
		
		/// <summary>
		/// Returns the static instance; it is set when the class's static fields initialize, before
		/// any call can reach here.
		/// </summary>
		static public ErpPuertosMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
	
		/// <summary>
		/// Always false.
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
		/// Database column names as the data row and provider map use them, all lowercase.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "id";
			public const string Codigo = "codigo";
			public const string Nombre = "nombre";
			public const string Direccion = "direccion";
			public const string Localidad = "localidad";
			public const string Provincia = "provincia";
			public const string Cp = "cp";
			public const string Observaciones = "observaciones";
			public const string Pais = "pais";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Entity property names; SetProperty finds columns by these.
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string Direccion = "Direccion";
			public const string Localidad = "Localidad";
			public const string Provincia = "Provincia";
			public const string Cp = "Cp";
			public const string Observaciones = "Observaciones";
			public const string Pais = "Pais";
		}
		#endregion	

		/// <summary>
		/// Indexing the Dictionary throws KeyNotFoundException for an unregistered name instead of
		/// returning null, and "esDefault" is the only name registered.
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
		/// Maps to ERP_PUERTOS
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName, but the map is stored and returned under "esDefault"; since
			// registration passes "esDefault", the map is built once and then reused.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
			
				// Maps each column to its database type and its .NET type.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("codigo", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("direccion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("localidad", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("provincia", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("cp", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("observaciones", new esTypeMap("text", "System.String"));			
				meta.AddTypeMap("pais", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				
				// The table that rows are read from and written to.
				meta.Source = "ERP_PUERTOS";
				meta.Destination = "ERP_PUERTOS";
				
				// Stored procedure names used when access is not DynamicSQL.
				meta.spInsert = "proc_ERP_PUERTOSInsert";
				meta.spUpdate = "proc_ERP_PUERTOSUpdate";
				meta.spDelete = "proc_ERP_PUERTOSDelete";
				meta.spLoadAll = "proc_ERP_PUERTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_PUERTOSLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Runs once, from the initializer of _esDefault. It creates the dictionary and the
		/// singleton, registers esDefault, and calls it at once so the map exists before first use;
		/// the returned 0 only gives _esDefault a value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpPuertosMetadata))
			{
                if (ErpPuertosMetadata.mapDelegates == null)
                {
                    ErpPuertosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpPuertosMetadata.meta == null)
                {
                    ErpPuertosMetadata.meta = new ErpPuertosMetadata();
                }
                
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                ErpPuertosMetadata.mapDelegates.Add("esDefault", mapMethod);
                ErpPuertosMetadata.mapDelegates["esDefault"]("esDefault");
			}
			
			return 0;
		}		
		
		static private ErpPuertosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static fields initialize in text order, so meta and mapDelegates are declared above this
		/// line and assigned inside RegisterDelegateesDefault.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
