/*
 * Maps the ERP_DETALLE_CONSUMO table, whose four int columns are id_detalle_consumo,
 * consumo_sub_orden_fk, cantidad and medida, onto an EntitySpaces entity, collection, query and
 * metadata. The abstract es* classes hold the loading and property logic, and the concrete classes
 * supply the metadata singleton and a lazily created, cached query. A load goes either through a
 * dynamic query or through a stored procedure, chosen by the connection's SqlAccessType. The
 * query's OnLoadDelegate hands the resulting DataTable back to the entity or collection that owns
 * it. The metadata singleton and its "esDefault" provider map are built once, by a static field
 * initializer.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Diagnostics;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Base for the typed collection: it binds queries to this collection's connection and fills
	/// the collection from the rows they return.
	/// </summary>
	[Serializable]
	abstract public class esErpDetalleConsumoCollection : esEntityCollection
	{
		public esErpDetalleConsumoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpDetalleConsumoCollection";
		}

		/// <summary>
		/// Must run before a query's Load, so that results come back through OnQueryLoaded and the
		/// query uses the collection's connection rather than its own.
		/// </summary>
		protected void InitQuery(esErpDetalleConsumoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Called with the loaded table; returns true only when at least one row arrived, so an
		/// empty result yields false rather than an exception.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;			
		}		
	
		/// <summary>
		/// The cast uses as, so a query of any other type arrives as null and InitQuery throws a
		/// NullReferenceException on its first line.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			InitQuery(query as esErpDetalleConsumoQuery);
		}
			
		#region Static Quick Access Methods

		#region DetachEntity Methods
		
		/// <summary>
		///	Sometimes the specific type cannot be derived at runtime so you
		///	can use this method to help with that. For example (From the testdb)

		///  EmployeesCollection coll = new EmployeesCollection();
		///  coll.DetachEntity(DataRepository.EmployeesProvider.GetByEmployeeID(2));
		/// </summary>
		/// <param name="entity"></param>
		public virtual ErpDetalleConsumo DetachEntity(ErpDetalleConsumo entity)
		{
			return base.DetachEntity(entity) as ErpDetalleConsumo;
		}
		#endregion
		
		#region AttachEntity Methods

		/// <summary>
		/// Use AttachEntity to attach a EmployeesEntity object to 
		/// a EmployeesCollection object. It works exactly like
		/// .Add(...) but it also returns the instance of the EmployeesEntity.

		/// For example:
		/// EmployeesCollection coll = new EmployeesCollection();
		/// coll.AttachEntity(new Employees());
		/// </summary>
		/// <param name="entity"></param>
		public virtual ErpDetalleConsumo AttachEntity(ErpDetalleConsumo entity)
		{		
			return base.AttachEntity(entity) as ErpDetalleConsumo;
		}

		#endregion	
		
		#region Combine Methods

		/// <summary>
		/// Use Combine(...) to merge the contents of another collection with 
		/// this one. The collections must be of the same type. All of the entities
		/// in the collection referenced by 'collection' will be moved to this collection.
		/// If a Load from Database was done on this collection then this will guarantee there
		/// are no duplicates added. The 'collection' variable will have all rows removed,
		/// but its entities will still be in memory with their state.
		/// 
		/// For Example:
		/// 
		/// EmployeesCollection coll = new EmployeesCollection(); // This one has records in it
		/// EmployeesCollection coll1 = new EmployeesCollection(); // This one has others in it
		///	DataRepository.EmployeesProvider.Combine(coll1,coll); // coll1 is now part of coll but no dups
		/// coll1.CollectionIsDirty == true... // When you save coll1 it will hit the database!
		/// 
		/// Calling Combine does not affect the _es.IsAdded, or _es.IsDeleted flags
		/// </summary>
		public virtual void Combine(ErpDetalleConsumoCollection collection)
		{
			base.Combine(collection);	
		}
		#endregion
		#endregion
		
		#region ICollectable Members		
		
		/// <summary>
		/// Read-only typed indexer that hides the base one; the as cast gives null for an element
		/// that is not an ErpDetalleConsumo.
		/// </summary>
		public new ErpDetalleConsumo this[int index]
		{
			get
			{
				return base[index] as ErpDetalleConsumo;
			}
		}
		
		#endregion
		
		/// <summary>
		/// Tells the base collection which entity type it holds, for example when it creates new
		/// members.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpDetalleConsumo);
		}
		
	}



	/// <summary>
	/// Base entity holding one row; the concrete ErpDetalleConsumo adds the metadata and the query
	/// cache.
	/// </summary>
	[Serializable]
	abstract public class esErpDetalleConsumo : esEntity
	{
	
	/// <summary>
	/// Returns null at this level; LoadByPrimaryKeyDynamic dereferences the result, so it relies on
	/// ErpDetalleConsumo's override returning its cached query.
	/// </summary>
	protected virtual esErpDetalleConsumoQuery GetDynamicQuery()
	{
		return null;
	}

		public esErpDetalleConsumo()
		{
		}

		public esErpDetalleConsumo(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <returns>True if the entity is successfully loaded from the database.</returns>
		public virtual bool LoadByPrimaryKey(int idDetalleConsumo)
		{
			// Any access type other than DynamicSQL, taken from the connection, falls through to
			// the stored-procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idDetalleConsumo);
			else 
				return LoadByPrimaryKeyStoredProcedure(idDetalleConsumo);
		}
			
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="sqlAccessType">An overriding sqlAccessType to tell the Entity how explicity construct the sql.</param>
		/// <returns>True if the entity is successfully loaded from the database.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idDetalleConsumo)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idDetalleConsumo);
			else 
				return LoadByPrimaryKeyStoredProcedure(idDetalleConsumo);
		}
		
		/// <summary>
		/// Loads an entity by primary key using dynamic SQL.
		/// </summary>
		/// <returns>True if the entity is successfully loaded from the database.</returns>
		private bool LoadByPrimaryKeyDynamic(int idDetalleConsumo)
		{
			// This is the entity's cached query, the same instance the Query property exposes, so
			// the key filter is added to that shared object.
			esErpDetalleConsumoQuery query = this.GetDynamicQuery();
			query.Where(query.IdDetalleConsumo == idDetalleConsumo);
			return query.Load();
		}

		/// <summary>
		/// Loads an entity by primary key using a stored procedure.
		/// </summary>
		/// <returns>True if the entity is successfully loaded from the database.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(int idDetalleConsumo)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the column name, and spLoadByPrimaryKey resolves through
			// the esDefault map to proc_ERP_DETALLE_CONSUMOLoadByPrimaryKey.
			parms.Add("id_detalle_consumo",idDetalleConsumo);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		

		#region SetParameters
		
		/// <summary>
		/// Each key goes through SetProperty in turn; an unknown key throws partway through,
		/// leaving the keys already applied set on the row.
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
			// Creates a row first, so assigning to a fresh entity works without an explicit
			// AddNew.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		
			if (col != null)
			{
				// Null and string values go through the str wrappers, which parse:
				// SetProperty("Cantidad", "12") sets Cantidad to 12, while "" or null sets it to
				// null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "IdDetalleConsumo": this.str.IdDetalleConsumo = (string) value; break;							
						case "ConsumoSubOrdenFk": this.str.ConsumoSubOrdenFk = (string) value; break;							
						case "Cantidad": this.str.Cantidad = (string) value; break;							
						case "Medida": this.str.Medida = (string) value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when they are exactly Int32; a long 5 or
					// a decimal matches no branch and is dropped without an error.
					switch (name)
					{					
						case "IdDetalleConsumo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDetalleConsumo = (System.Int32?)value;
							break;
						
						case "ConsumoSubOrdenFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ConsumoSubOrdenFk = (System.Int32?)value;
							break;
						
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cantidad = (System.Int32?)value;
							break;
						
						case "Medida":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Medida = (System.Int32?)value;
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
				// Names that are neither a mapped property nor a table column are rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
				
		#endregion
		
		#region Properties

		/// <summary>
		/// The typed properties read and write the row by column name through the base Int32
		/// helpers; null stands for a database null.
		/// </summary>
		virtual public System.Int32? IdDetalleConsumo
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleConsumoMetadata.ColumnNames.IdDetalleConsumo);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleConsumoMetadata.ColumnNames.IdDetalleConsumo, value);
			}
		}

		virtual public System.Int32? ConsumoSubOrdenFk
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleConsumoMetadata.ColumnNames.ConsumoSubOrdenFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleConsumoMetadata.ColumnNames.ConsumoSubOrdenFk, value);
			}
		}

		virtual public System.Int32? Cantidad
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleConsumoMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleConsumoMetadata.ColumnNames.Cantidad, value);
			}
		}

		virtual public System.Int32? Medida
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleConsumoMetadata.ColumnNames.Medida);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleConsumoMetadata.ColumnNames.Medida, value);
			}
		}

		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first use; because the backing field is NonSerialized, it is null after
		/// deserialization and rebuilt here on the next access.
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
		/// String view of the entity's columns: getters turn null into String.Empty, and setters
		/// parse text back into the nullable int properties.
		/// </summary>
		[SerializableAttribute]
		public sealed class esStrings
		{		
			public esStrings(esErpDetalleConsumo entity)
			{
				this.entity = entity;
			}		
			
	
			public System.String IdDetalleConsumo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDetalleConsumo;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
					// Both null and "" clear the column. Any other text goes through
					// Convert.ToInt32, which throws FormatException for "abc" and
					// OverflowException for "3000000000".
					if (value == null || value == String.Empty)
						entity.IdDetalleConsumo = null;
					else
						entity.IdDetalleConsumo = Convert.ToInt32(value);
				}
			}
				
			public System.String ConsumoSubOrdenFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ConsumoSubOrdenFk;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
					if (value == null || value == String.Empty)
						entity.ConsumoSubOrdenFk = null;
					else
						entity.ConsumoSubOrdenFk = Convert.ToInt32(value);
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Cantidad;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
					if (value == null || value == String.Empty)
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToInt32(value);
				}
			}
				
			public System.String Medida
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Medida;
					return (data == null) ? String.Empty : data.ToString();
				}
			
				set
				{
					if (value == null || value == String.Empty)
						entity.Medida = null;
					else
						entity.Medida = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Back reference to the owning entity; every get and set reads or writes that entity's
			/// properties.
			/// </summary>
			private esErpDetalleConsumo entity;
		}
		#endregion
		
		#region Query Logic			
		/// <summary>
		/// Same binding as in the collection, but with the entity's connection and its single-row
		/// OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpDetalleConsumoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}	
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is loaded into the entity before the row count is checked, so a query
			// returning two rows throws only after they have been populated.
			bool retVal = base.PopulateEntity(table);
			
            if (this.RowCount > 1)
            {
                throw new Exception("esErpDetalleConsumo can only hold one record of data");
            }
	
			return retVal;
		}		
		#endregion
		
		/// <summary>
		/// Kept out of serialization; the str getter recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
	
	/// <summary>
	/// Concrete entity: supplies the metadata, caches one query and exposes Load for queries built
	/// by callers.
	/// </summary>
	[Serializable]
	public class ErpDetalleConsumo : esErpDetalleConsumo
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load; QueryReset clears it.
		/// </summary>
		private ErpDetalleConsumoQuery query;	
		
		/// <summary>
		/// An empty list means no related child properties are exposed for this entity.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		#region Backwards Compatible Linking Code - DEPRECIATED

			
		/// <summary>
		/// These key hooks do nothing for this entity, so saves set no related keys before or after
		/// writing.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion


		
		public ErpDetalleConsumo()
		{
		}
	
		public ErpDetalleConsumo(System.Data.DataRow row)
			: base(row)
		{
		}

		#region Query Logic
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpDetalleConsumoMetadata.Meta(); }
		}

		/// <summary>
		/// Lazily builds and binds the query once; the primary-key dynamic load and the public
		/// Query property therefore work on the same instance.
		/// </summary>
		protected override esErpDetalleConsumoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDetalleConsumoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpDetalleConsumoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDetalleConsumoQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query, so the next Query or GetDynamicQuery access builds a fresh one
		/// with no earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Replaces the cache with the caller's query and binds it to this entity, so the following
		/// Query.Load runs that query and fills this entity.
		/// </summary>
		public bool Load(ErpDetalleConsumoQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		#endregion
		
	}
	

	/// <summary>
	/// Query base whose column properties each return a new esQueryItem bound to this query, for
	/// use in Where and similar clauses.
	/// </summary>
	[Serializable]
	abstract public class esErpDetalleConsumoQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return ErpDetalleConsumoMetadata.Meta(); }
		}
		
		#region Convenience Properties
	
		public esQueryItem IdDetalleConsumo
		{
			get { return new esQueryItem(this, ErpDetalleConsumoMetadata.ColumnNames.IdDetalleConsumo, esSystemType.Int32); }
		} 
	
		public esQueryItem ConsumoSubOrdenFk
		{
			get { return new esQueryItem(this, ErpDetalleConsumoMetadata.ColumnNames.ConsumoSubOrdenFk, esSystemType.Int32); }
		} 
	
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, ErpDetalleConsumoMetadata.ColumnNames.Cantidad, esSystemType.Int32); }
		} 
	
		public esQueryItem Medida
		{
			get { return new esQueryItem(this, ErpDetalleConsumoMetadata.ColumnNames.Medida, esSystemType.Int32); }
		} 
		
		#endregion
		
		/// <summary>
		/// Protected, so only subclasses such as ErpDetalleConsumoQuery can be created.
		/// </summary>
		protected esErpDetalleConsumoQuery()
		{
		}
	}
	

	/// <summary>
	/// Concrete collection: creates ErpDetalleConsumo members, caches its query and enumerates
	/// typed entities.
	/// </summary>
	[Serializable]
	[XmlType("ErpDetalleConsumoCollection")]
	public class ErpDetalleConsumoCollection : esErpDetalleConsumoCollection, IEnumerable<ErpDetalleConsumo>
	{
		public ErpDetalleConsumoCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new List through the typed enumerator; the list is
		/// separate from the collection, but its items are the same entities.
		/// </summary>
		public static implicit operator List<ErpDetalleConsumo>(ErpDetalleConsumoCollection coll)
		{
			List<ErpDetalleConsumo> list = new List<ErpDetalleConsumo>();
			
			foreach (ErpDetalleConsumo emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		#region Housekeeping methods

		protected override IMetadata Meta
		{
			get { return ErpDetalleConsumoMetadata.Meta(); }
		}
	
		/// <summary>
		/// The same lazy, cached query pattern as the entity; the Query property and Load share
		/// this field.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null) 
			{	
				this.query = new ErpDetalleConsumoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Wraps each loaded DataRow in its own entity when the base collection populates from a
		/// table.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDetalleConsumo(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpDetalleConsumo();
		}		
		
		#endregion
		
					
		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpDetalleConsumoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDetalleConsumoQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(ErpDetalleConsumoQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		#endregion

		/// <summary>
		/// Typed wrapper over AddNewEntity; the new entity comes back already added to this
		/// collection.
		/// </summary>
		public ErpDetalleConsumo AddNew()
		{
			ErpDetalleConsumo entity = base.AddNewEntity() as ErpDetalleConsumo;
			return entity;
		}

		/// <summary>
		/// The as cast returns null when the base finds nothing, as well as when it finds an entity
		/// of another type.
		/// </summary>
		public ErpDetalleConsumo FindByPrimaryKey(int idDetalleConsumo)
		{
			return base.FindByPrimaryKey(idDetalleConsumo) as ErpDetalleConsumo;
		}

		#region IEnumerable<ErpDetalleConsumo> Members
		
		/// <summary>
		/// Walks the non-generic enumerator and yields each item cast with as, lazily, one item per
		/// MoveNext.
		/// </summary>
		IEnumerator<ErpDetalleConsumo> IEnumerable<ErpDetalleConsumo>.GetEnumerator() 
		{
			IEnumerable enumer = (IEnumerable) this;
			
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpDetalleConsumo;
			}
			
		}
		#endregion

		private ErpDetalleConsumoQuery query;
	}
	

	/// <summary>
	/// Concrete query; the joinAlias constructor sets the alias this query goes by when it is used
	/// in a join.
	/// </summary>
	[Serializable]
	public class ErpDetalleConsumoQuery : esErpDetalleConsumoQuery
	{
		public ErpDetalleConsumoQuery()
		{

		}		
		
		public ErpDetalleConsumoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}

	/// <summary>
	/// Column and provider metadata for the table, held as one static instance created by the
	/// static initializer.
	/// </summary>
	[Serializable]
	public class ErpDetalleConsumoMetadata : esMetadata, IMetadata
	{

	#region Protected Constructor
		/// <summary>
		/// Ordinals 0 to 3 follow the column order. Only id_detalle_consumo is the primary key and
		/// auto-increment, while the other three columns allow null.
		/// </summary>
		protected ErpDetalleConsumoMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpDetalleConsumoMetadata.ColumnNames.IdDetalleConsumo, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleConsumoMetadata.PropertyNames.IdDetalleConsumo;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleConsumoMetadata.ColumnNames.ConsumoSubOrdenFk, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleConsumoMetadata.PropertyNames.ConsumoSubOrdenFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleConsumoMetadata.ColumnNames.Cantidad, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleConsumoMetadata.PropertyNames.Cantidad;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDetalleConsumoMetadata.ColumnNames.Medida, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDetalleConsumoMetadata.PropertyNames.Medida;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		#endregion
		
		/// <summary>
		/// Returns the instance built in RegisterDelegateesDefault; the entity, collection and
		/// query all reach the metadata through this.
		/// </summary>
		static public ErpDetalleConsumoMetadata Meta()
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
		
		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string IdDetalleConsumo = "id_detalle_consumo";
			 public const string ConsumoSubOrdenFk = "consumo_sub_orden_fk";
			 public const string Cantidad = "cantidad";
			 public const string Medida = "medida";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string IdDetalleConsumo = "IdDetalleConsumo";
			 public const string ConsumoSubOrdenFk = "ConsumoSubOrdenFk";
			 public const string Cantidad = "Cantidad";
			 public const string Medida = "Medida";
		}
		#endregion		

		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for any name other than the
		/// registered "esDefault"; the null branch runs only if a null delegate was stored.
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
		/// Runs once, through the _esDefault static field initializer. It creates the delegate map
		/// and the singleton, registers esDefault, then calls it once to build the map ahead of
		/// use.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDetalleConsumoMetadata))
			{
                if (ErpDetalleConsumoMetadata.mapDelegates == null)
                {
                    ErpDetalleConsumoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ErpDetalleConsumoMetadata.meta == null)
                {
                    ErpDetalleConsumoMetadata.meta = new ErpDetalleConsumoMetadata();
                }

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;		
		}
	
		/// <summary>
		/// Builds the provider map on the first call and caches it under "esDefault", so later
		/// calls return the same object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.AddTypeMap("id_detalle_consumo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("consumo_sub_orden_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cantidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("medida", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Source and Destination are both this table. The stored-procedure names serve the
				// non-DynamicSQL path, including the primary-key load above.
				meta.Source = "ERP_DETALLE_CONSUMO";
				meta.Destination = "ERP_DETALLE_CONSUMO";
				
				meta.spInsert = "proc_ERP_DETALLE_CONSUMOInsert";				
				meta.spUpdate = "proc_ERP_DETALLE_CONSUMOUpdate";		
				meta.spDelete = "proc_ERP_DETALLE_CONSUMODelete";
				meta.spLoadAll = "proc_ERP_DETALLE_CONSUMOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DETALLE_CONSUMOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private ErpDetalleConsumoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static fields initialize in textual order, so meta and mapDelegates, which have no
		/// initializers of their own, are filled by this call.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
