/*
 * Maps one header table row and its collection to objects on top of the EntitySpaces entity
 * framework. Each property reads and writes a named column of the entity's backing DataRow through
 * the base class getters and setters, and the nested string wrapper converts values to and from
 * text. The concrete entity and collection lazily create and cache one query object, wired by
 * InitQuery so that loaded tables populate them. A static metadata singleton, built during type
 * initialization, supplies column definitions, the table name and stored procedure names. The
 * concrete entity also lazily loads its detail rows and copies its generated Id into newly added
 * details after saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Base entity that holds the column accessors and the load logic, and delegates query creation
	/// to the concrete subclass through GetDynamicQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpHistoricoSolicitaMaterialCab : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Created on first use of str; being NonSerialized, it is rebuilt lazily after
		/// deserialization instead of travelling with the entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Returns null at this level; the concrete ErpHistoricoSolicitaMaterialCab overrides it to
		/// return its cached, hooked-up query.
		/// </summary>
		protected virtual esErpHistoricoSolicitaMaterialCabQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpHistoricoSolicitaMaterialCab()
		{
		}
		
		public esErpHistoricoSolicitaMaterialCab(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Chooses the load path from the connection's configured access type; any value other than
		/// DynamicSQL goes through the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Same as the other overload, but the caller picks the access path instead of the
		/// connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Filters the entity's shared dynamic query on the id column and loads it; the rows reach
		/// this entity through OnQueryLoaded, wired in InitQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpHistoricoSolicitaMaterialCabQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// The parameter is named "id" and the procedure name comes from es.spLoadByPrimaryKey, set
		/// in the esDefault provider map.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region SetProperties

		/// <summary>
		/// Applies each key of the dictionary in turn through SetProperty, so any unknown key
		/// throws partway through and leaves the earlier keys already applied.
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
		    // Creates a row first so that an entity that was never loaded can still accept values.
		    if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str wrapper, which parses text; for
				// example, "42" for Id becomes the integer 42, and null clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						
						case "Id": this.str.Id = (string)value; break;							
						
						case "Idusuario": this.str.Idusuario = (string)value; break;							
						
						case "FechaSolicitud": this.str.FechaSolicitud = (string)value; break;							
						
						case "Procesada": this.str.Procesada = (string)value; break;							
						
						case "Iddepar": this.str.Iddepar = (string)value; break;							
						
						case "Coddepar": this.str.Coddepar = (string)value; break;							
						
						case "Descdepar": this.str.Descdepar = (string)value; break;							
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches the
					// column exactly; a System.Int64 for Id, or any non-string for Coddepar or
					// Descdepar, falls through without changing anything.
					switch (name)
					{
						
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						case "Idusuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idusuario = (System.Nullable<System.Int32>)value;
							break;
						
						case "FechaSolicitud":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaSolicitud = (System.Nullable<System.DateTime>)value;
							break;
						
						case "Procesada":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Procesada = (System.Nullable<System.Boolean>)value;
							break;
						
						case "Iddepar":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Iddepar = (System.Nullable<System.Int32>)value;
							break;
						
						default:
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		
		#region Properties

		/// <summary>
		/// Each property reads and writes the database column name, not the property name; the
		/// mapping between the two is in the metadata's ColumnNames and PropertyNames.
		/// </summary>
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Idusuario
		{
			get
			{
				return base.GetSystemInt32("idusuario");
			}
			
			set
			{
				base.SetSystemInt32("idusuario", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaSolicitud
		{
			get
			{
				return base.GetSystemDateTime("fecha_solicitud");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_solicitud", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> Procesada
		{
			get
			{
				return base.GetSystemBoolean("procesada");
			}
			
			set
			{
				base.SetSystemBoolean("procesada", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Iddepar
		{
			get
			{
				return base.GetSystemInt32("iddepar");
			}
			
			set
			{
				base.SetSystemInt32("iddepar", value);
			}
		}
		
		public virtual System.String Coddepar
		{
			get
			{
				return base.GetSystemString("coddepar");
			}
			
			set
			{
				base.SetSystemString("coddepar", value);
			}
		}
		
		public virtual System.String Descdepar
		{
			get
			{
				return base.GetSystemString("descdepar");
			}
			
			set
			{
				base.SetSystemString("descdepar", value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// Hidden from designers and property grids; gives text access to every column for binding
		/// and for SetProperty.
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
		/// Text view over one entity: getters turn null into an empty string, and setters turn null
		/// or empty text into null before parsing.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
		#region Constructorsters
		
			public esStrings(esErpHistoricoSolicitaMaterialCab entity)
			{
				this.entity = entity;
			}
		#endregion
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String Idusuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Idusuario;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Idusuario = null;
					else
						entity.Idusuario = Convert.ToInt32(value);
				}
			}
			
			public System.String FechaSolicitud
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaSolicitud;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.FechaSolicitud = null;
					else
						entity.FechaSolicitud = Convert.ToDateTime(value);
				}
			}
			
			public System.String Procesada
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Procesada;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Procesada = null;
					else
						entity.Procesada = Convert.ToBoolean(value);
				}
			}
			
			public System.String Iddepar
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Iddepar;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Iddepar = null;
					else
						entity.Iddepar = Convert.ToInt32(value);
				}
			}
			
			public System.String Coddepar
			{
				get
				{
					System.String data = entity.Coddepar;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Coddepar = null;
					else
						entity.Coddepar = Convert.ToString(value);
				}
			}
			
			public System.String Descdepar
			{
				get
				{
					System.String data = entity.Descdepar;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Descdepar = null;
					else
						entity.Descdepar = Convert.ToString(value);
				}
			}
			

			private esErpHistoricoSolicitaMaterialCab entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it routes the loaded DataTable into OnQueryLoaded and
		/// gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpHistoricoSolicitaMaterialCabQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity first, and the row-count check runs afterwards,
			// so a query matching two rows throws after populating.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpHistoricoSolicitaMaterialCab can only hold one record of data");
			}

			return val;
		}
		#endregion
	}

	/// <summary>
	/// Concrete entity that adds the detail collection, key propagation after saving, and the
	/// cached query.
	/// </summary>
	[Serializable]
	public class ErpHistoricoSolicitaMaterialCab : esErpHistoricoSolicitaMaterialCab
	{
		#region ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera - Zero To Many

		/// <summary>
		/// Null until first accessed; setting the property to null clears it so that the next read
		/// reloads.
		/// </summary>
		private ErpHistoricoSolicitaMaterialDetCollection _ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera;
		
		[XmlIgnore]
		public ErpHistoricoSolicitaMaterialDetCollection ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera
		{
			get
			{
				// Built once, with the header's connection name, and registered for post-save so
				// that the details are saved after the header.
				if(_ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera == null)
				{
					_ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera = new ErpHistoricoSolicitaMaterialDetCollection();
					_ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera", _ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera);
					// A header without an Id, such as one not yet saved, gets an empty collection
					// with no load and no foreign key hookup; its new details receive the key
					// later in ApplyPostSaveKeys.
					if (this.Id != null)
					{
					    _ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera.Query.Where(_ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera.Query.IdCabecera == this.Id);
						_ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera.Query.Load();
						
						// Auto-hookup Foreign Keys
                        _ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera.fks.Add("id_cabecera", this.Id);
					}
				}
				
				return _ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera;
			}
			
			set 
			{ 
				// Only null is accepted, which unregisters the post-save and drops the cached
				// collection.
				if (value != null) throw new Exception("'value' Must be null");
				
				if(_ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera != null) 
				{ 
					this.RemovePostSave("ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera");
					_ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera = null;
				}
			} 		
		}

		#endregion
		
		#region Foreign Key Properties
		
		/// <summary>
		/// Exposes the detail collection as a hierarchical property so that serialization can walk
		/// from the header into its details.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Used when serializing an esEntity
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera", typeof(ErpHistoricoSolicitaMaterialDetCollection), new ErpHistoricoSolicitaMaterialDet()));
			return props;
		}
		#endregion

		#region Key Persistence Logic

		override protected void ApplyPreSaveKeys()
		{
		}
		
		// Update ForeignKeys After Saving
		override protected void ApplyPostSaveKeys()
		{
			if (_ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera != null)
			{
				foreach(ErpHistoricoSolicitaMaterialDet obj in _ErpHistoricoSolicitaMaterialDetCollectionByIdCabecera)
				{
					if (obj.es.IsAdded)
					{
						obj.IdCabecera = this.Id;
					}
				}
			}
		}
		
		override protected void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
			
		public ErpHistoricoSolicitaMaterialCab()
		{
		}
	
		public ErpHistoricoSolicitaMaterialCab(DataRow row) : base(row)
		{
		}

		#region Dynamic Query Accessor
		override protected IMetadata Meta
		{ 
			get { return ErpHistoricoSolicitaMaterialCabMetadata.Meta(); } 
		}
	
		/// <summary>
		/// Creates the query once and caches it in the same field as the Query property, so
		/// LoadByPrimaryKeyDynamic and Query work on one shared object.
		/// </summary>
		override protected esErpHistoricoSolicitaMaterialCabQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpHistoricoSolicitaMaterialCabQuery();
				this.InitQuery(this.query);
			}
	
			return this.query;
		}
		
		#endregion

		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpHistoricoSolicitaMaterialCabQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpHistoricoSolicitaMaterialCabQuery();
					InitQuery(this.query);
				}
	
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so that the next access starts a fresh one without the earlier
		/// Where clauses.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this entity, then loads it
		/// through Query, which now returns that same object.
		/// </summary>
		public bool Load(ErpHistoricoSolicitaMaterialCabQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		private ErpHistoricoSolicitaMaterialCabQuery query;
	}

	/// <summary>
	/// Query base whose column properties build the expressions used in Where, as in query.Id ==
	/// id.
	/// </summary>
	[Serializable]
	abstract public class esErpHistoricoSolicitaMaterialCabQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpHistoricoSolicitaMaterialCabMetadata.Meta(); }
		}	
			
		#region QueryItem Properties
		
		/// <summary>
		/// Each read creates a new esQueryItem bound to this query, carrying the column name and
		/// system type.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialCabMetadata.ColumnNames.Id, esSystemType.Int32); }
		}
		
		public esQueryItem Idusuario
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialCabMetadata.ColumnNames.Idusuario, esSystemType.Int32); }
		}
		
		public esQueryItem FechaSolicitud
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialCabMetadata.ColumnNames.FechaSolicitud, esSystemType.DateTime); }
		}
		
		public esQueryItem Procesada
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialCabMetadata.ColumnNames.Procesada, esSystemType.Boolean); }
		}
		
		public esQueryItem Iddepar
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialCabMetadata.ColumnNames.Iddepar, esSystemType.Int32); }
		}
		
		public esQueryItem Coddepar
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialCabMetadata.ColumnNames.Coddepar, esSystemType.String); }
		}
		
		public esQueryItem Descdepar
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialCabMetadata.ColumnNames.Descdepar, esSystemType.String); }
		}
		
		#endregion
		
		protected esErpHistoricoSolicitaMaterialCabQuery()
		{
		}
	}

	/// <summary>
	/// Typed collection of header entities with its own cached query and typed enumeration.
	/// </summary>
	[Serializable]
	[XmlType("ErpHistoricoSolicitaMaterialCabCollection")]
	public class ErpHistoricoSolicitaMaterialCabCollection : esErpHistoricoSolicitaMaterialCabCollection, IEnumerable<ErpHistoricoSolicitaMaterialCab>
	{
		public ErpHistoricoSolicitaMaterialCabCollection()
		{
		}

		#region Implicit Casting

		/// <summary>
		/// Copies the items into a new List in enumeration order; later changes to the list do not
		/// affect the collection's contents.
		/// </summary>
		public static implicit operator List<ErpHistoricoSolicitaMaterialCab>(ErpHistoricoSolicitaMaterialCabCollection coll)
		{
			List<ErpHistoricoSolicitaMaterialCab> list = new List<ErpHistoricoSolicitaMaterialCab>();
			
			foreach (ErpHistoricoSolicitaMaterialCab emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

		#endregion
			
		
		#region Dynamic Query Accessor
		
		override protected IMetadata Meta
		{ 
			get { return ErpHistoricoSolicitaMaterialCabMetadata.Meta(); } 
		}
	
		/// <summary>
		/// Lazily creates and caches the query shared with the Query property, hooked up by the
		/// base collection's InitQuery.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpHistoricoSolicitaMaterialCabQuery();
				this.InitQuery(this.query);
			}		
			return this.query; 
		}
		
		#endregion
		
		#region EntityFactory Methods

		/// <summary>
		/// Factory used when rows are loaded: each DataRow is wrapped in a new concrete entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpHistoricoSolicitaMaterialCab(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpHistoricoSolicitaMaterialCab();
		}		
		
		#endregion
		
		
		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpHistoricoSolicitaMaterialCabQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpHistoricoSolicitaMaterialCabQuery();
					InitQuery(this.query);
				}
	
				return this.query; 
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpHistoricoSolicitaMaterialCabQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		
		
		/// <summary>
		/// Asks the base to add an entity, which it builds through CreateEntity, and returns it
		/// typed.
		/// </summary>
		new public ErpHistoricoSolicitaMaterialCab AddNew()
		{
			ErpHistoricoSolicitaMaterialCab entity = base.AddNewEntity() as ErpHistoricoSolicitaMaterialCab;
			
			return entity;
		}

		/// <summary>
		/// The as-cast yields null when the base finds no entity or finds one of another type.
		/// </summary>
		public ErpHistoricoSolicitaMaterialCab FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpHistoricoSolicitaMaterialCab;
		}
		
	
		#region IEnumerable<ErpHistoricoSolicitaMaterialCab> Members

		/// <summary>
		/// Adapts the non-generic enumerator; any item that is not this entity type is yielded as
		/// null.
		/// </summary>
		IEnumerator<ErpHistoricoSolicitaMaterialCab> IEnumerable<ErpHistoricoSolicitaMaterialCab>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			foreach (object entity in enumer)
				yield return entity as ErpHistoricoSolicitaMaterialCab;
		}
	
		#endregion
		
		private ErpHistoricoSolicitaMaterialCabQuery query;
	}

	[Serializable]
	public class ErpHistoricoSolicitaMaterialCabQuery : esErpHistoricoSolicitaMaterialCabQuery
	{
		public ErpHistoricoSolicitaMaterialCabQuery()
		{

		}		
		
		/// <summary>
		/// Sets the alias that this query uses when it takes part in a join.
		/// </summary>
		public ErpHistoricoSolicitaMaterialCabQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}

	[Serializable]
	public class ErpHistoricoSolicitaMaterialCabMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor

		/// <summary>
		/// Defines the seven columns with their ordinals 0 to 6. Id is the only primary key and is
		/// auto-increment; the others are nullable. Coddepar allows up to 50 characters and
		/// Descdepar up to 200.
		/// </summary>
		protected ErpHistoricoSolicitaMaterialCabMetadata()
		{
			_columns = new esColumnMetadataCollection();
			 esColumnMetadata c;
	
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.Idusuario, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Idusuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.FechaSolicitud, 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = PropertyNames.FechaSolicitud;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.Procesada, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Procesada;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.Iddepar, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Iddepar;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.Coddepar, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Coddepar;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				

			c = new esColumnMetadata(ColumnNames.Descdepar, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descdepar;
			c.CharacterMaxLength = 200;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
		}
		#endregion
	
		/// <summary>
		/// Returns the singleton created by RegisterDelegateesDefault during static initialization.
		/// </summary>
		static public ErpHistoricoSolicitaMaterialCabMetadata Meta()
		{
			return meta;
		}	
	
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Fixed at false, so only the maps registered here are used.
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
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string Idusuario = "idusuario";
			 public const string FechaSolicitud = "fecha_solicitud";
			 public const string Procesada = "procesada";
			 public const string Iddepar = "iddepar";
			 public const string Coddepar = "coddepar";
			 public const string Descdepar = "descdepar";
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string Idusuario = "Idusuario";
			 public const string FechaSolicitud = "FechaSolicitud";
			 public const string Procesada = "Procesada";
			 public const string Iddepar = "Iddepar";
			 public const string Coddepar = "Coddepar";
			 public const string Descdepar = "Descdepar";
		}
		#endregion	
	
		/// <summary>
		/// Dictionary lookup by name: an unregistered mapName throws KeyNotFoundException before
		/// the null check is reached.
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
		/// Runs once through the _esDefault field initializer. Because meta and mapDelegates have
		/// no initializers, they are null at that point, and this method creates both under a type
		/// lock. Calling it again would throw on the duplicate "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			lock(typeof(ErpHistoricoSolicitaMaterialCabMetadata))
			{		
				if(ErpHistoricoSolicitaMaterialCabMetadata.mapDelegates == null)
				{
					ErpHistoricoSolicitaMaterialCabMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpHistoricoSolicitaMaterialCabMetadata.meta == null)
				{
					ErpHistoricoSolicitaMaterialCabMetadata.meta = new ErpHistoricoSolicitaMaterialCabMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked once here so that the provider map is built before first use.
				mapMethod("esDefault");
			}

			return 0;
		}
	
		/// <summary>
		/// Builds the provider map once and caches it under "esDefault". It pairs each column with
		/// its database type and CLR type, and names the table and the stored procedures.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
						
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
						
				meta.AddTypeMap("idusuario", new esTypeMap("int", "System.Int32"));
						
				meta.AddTypeMap("fecha_solicitud", new esTypeMap("datetime", "System.DateTime"));
						
				meta.AddTypeMap("procesada", new esTypeMap("bit", "System.Boolean"));
						
				meta.AddTypeMap("iddepar", new esTypeMap("int", "System.Int32"));
						
				meta.AddTypeMap("coddepar", new esTypeMap("nvarchar", "System.String"));
						
				meta.AddTypeMap("descdepar", new esTypeMap("nvarchar", "System.String"));
				// Source is the table read from and Destination the table written to; both name
				// the same table.
				meta.Source = "ERP_HISTORICO_SOLICITA_MATERIAL_CAB";
				meta.Destination = "ERP_HISTORICO_SOLICITA_MATERIAL_CAB";
				// These procedure names are used when the access type is not DynamicSQL;
				// LoadByPrimaryKeyStoredProcedure reaches spLoadByPrimaryKey through es.
				meta.spInsert = "proc_ERP_HISTORICO_SOLICITA_MATERIAL_CABInsert";				
				meta.spUpdate = "proc_ERP_HISTORICO_SOLICITA_MATERIAL_CABUpdate";		
				meta.spDelete = "proc_ERP_HISTORICO_SOLICITA_MATERIAL_CABDelete";
				meta.spLoadAll = "proc_ERP_HISTORICO_SOLICITA_MATERIAL_CABLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_HISTORICO_SOLICITA_MATERIAL_CABLoadByPrimaryKey";
	
				_providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpHistoricoSolicitaMaterialCabMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Exists only to trigger registration during static initialization; the value 0 is not
		/// used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}

	/// <summary>
	/// Base for the detail collection that the header loads; it adds typed casting over the untyped
	/// collection.
	/// </summary>
	[Serializable]
	abstract public class esErpHistoricoSolicitaMaterialDetCollection : esEntityCollection
	{
		#region Protected Constructor

		public esErpHistoricoSolicitaMaterialDetCollection()
		{
		}
		#endregion
		
		protected override string GetCollectionName()
		{
			return "ErpHistoricoSolicitaMaterialDetCollection";
		}
			
		#region Query Logic
		/// <summary>
		/// Wires load results into this collection and gives the query this collection's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpHistoricoSolicitaMaterialDetQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when rows arrived, so a header with no details makes the detail Load
		/// return false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);			
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The base calls this for queries created elsewhere; a query of another type becomes null
		/// through the as-cast.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpHistoricoSolicitaMaterialDetQuery);
		}
		#endregion
		
		#region Casting Methods
	
		public virtual ErpHistoricoSolicitaMaterialDet DetachEntity(ErpHistoricoSolicitaMaterialDet entity)
		{
			return base.DetachEntity(entity) as ErpHistoricoSolicitaMaterialDet;
		}
		
		public virtual ErpHistoricoSolicitaMaterialDet AttachEntity(ErpHistoricoSolicitaMaterialDet entity)
		{
			return base.AttachEntity(entity) as ErpHistoricoSolicitaMaterialDet;
		}
		
		public virtual void Combine(ErpHistoricoSolicitaMaterialDetCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed cast; an out-of-range index is handled by the base
		/// indexer.
		/// </summary>
		new public ErpHistoricoSolicitaMaterialDet this[int index]
		{
			get
			{
				return base[index] as ErpHistoricoSolicitaMaterialDet;
			}
		}
		
		#endregion
		
		override public Type GetEntityType()
		{
			return typeof(ErpHistoricoSolicitaMaterialDet);
		}
	}
}
