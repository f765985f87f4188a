/*
 * Maps ERP_PIEZAS_INVENTARIO rows onto EntitySpaces objects: a single-row entity, a collection of
 * entities and a query type with one item per column. The entity exposes nullable typed properties
 * backed by its DataRow, plus an esStrings view that formats and parses those values as text.
 * Loading always goes through a lazily created query. InitQuery wires that query's OnLoadDelegate
 * back to the owner, whose OnQueryLoaded fills the entity or the collection from the result table.
 * The entity also caches its parent ErpInventarioLineas, which is tied to LineaInventarioFk.
 * Changing that key drops the cache, and ApplyPreSaveKeys copies the parent's key back into the
 * foreign key before a save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPiezasInventarioCollection : esEntityCollection
	{
		public esErpPiezasInventarioCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			// Fixed name the framework uses to identify this collection type.
			return "ErpPiezasInventarioCollection";
		}
		
		#region Query Logic
		/// <summary>
		/// Wires the query's load callback to this collection and gives it the collection's
		/// connection. Query, Load and GetDynamicQuery all call this before loading, and any new
		/// query entry point must do the same.
		/// </summary>
		protected void InitQuery(esErpPiezasInventarioQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;			
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports success only when at least one
		/// row arrived. For example, a query matching zero rows returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
				
		/// <summary>
		/// The "as" cast turns a query of any other type into null, which then fails inside
		/// InitQuery when its OnLoadDelegate is assigned.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPiezasInventarioQuery);
		}
		#endregion
		
				
		public virtual ErpPiezasInventario DetachEntity(ErpPiezasInventario entity)
		{
			return base.DetachEntity(entity) as ErpPiezasInventario;
		}
		
		public virtual ErpPiezasInventario AttachEntity(ErpPiezasInventario entity)
		{
			return base.AttachEntity(entity) as ErpPiezasInventario;
		}
		
		public virtual void Combine(ErpPiezasInventarioCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; the "as" cast yields null for an
		/// element of another type.
		/// </summary>
		new public ErpPiezasInventario this[int index]
		{
			get
			{
				return base[index] as ErpPiezasInventario;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPiezasInventario);
		}
	}




	[Serializable]
	abstract public class esErpPiezasInventario : esEntity
	{
		/// <summary>
		/// Cached parent row for LineaInventarioFk. It is cleared whenever that key changes and
		/// reloaded lazily by UpToErpInventarioLineasByLineaInventarioFk.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpInventarioLineas _UpToErpInventarioLineasByLineaInventarioFk;

		/// <summary>
		/// Not serialized; the str getter recreates it on demand after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	
		public esErpPiezasInventario()
		{
		}
		
		public esErpPiezasInventario(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
  		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>For optimization purposes this method is not wrapped in a transaction.</remarks>
		/// <returns>Returns true is successful, false if not or no row found.</returns>
		/// <param name="idPiezasInventario">key: id_piezas_inventario </param>
		public virtual bool LoadByPrimaryKey(System.Int32 idPiezasInventario)
		{
			// The connection's access type picks the path. Any value other than DynamicSQL goes to
			// the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idPiezasInventario);
			else
				return LoadByPrimaryKeyStoredProcedure(idPiezasInventario);
		}
		
		/// <summary>
		/// Loads an entity by primary key using the stored procedure or a Dynamic SQL statement.
		/// </summary>
		/// <remarks>For optimization purposes this method is not wrapped in a transaction.</remarks>
		/// <returns>Returns true is successful, false if not or no row found.</returns>
		/// <param name="idPiezasInventario">key: id_piezas_inventario </param>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idPiezasInventario)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idPiezasInventario);
			else
				return LoadByPrimaryKeyStoredProcedure(idPiezasInventario);
		}
		
		/// <summary>
		/// In this base class GetDynamicQuery returns null, so this path works only through the
		/// ErpPiezasInventario override, which supplies a wired query.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idPiezasInventario)
		{
			esErpPiezasInventarioQuery query = this.GetDynamicQuery();
			query.Where(query.IdPiezasInventario == idPiezasInventario);
			return query.Load();
		}
	
		/// <summary>
		/// The parameter name id_piezas_inventario must match the procedure's parameter. The
		/// procedure name comes from es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idPiezasInventario)
		{
			esParameters parms = new esParameters();
			parms.Add("id_piezas_inventario",idPiezasInventario);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		/// <summary>
		/// Sets the properties based on IDictionary values, typcally called internally.
		/// </summary>
		/// <param name="values">IDictionary values</param>        
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Applies the keys one at a time. An unknown name throws partway through and leaves
			// the earlier properties already set.
			foreach (string propertyName in values.Keys)
			    this.SetProperty(propertyName, values[propertyName]);
		}
		
		/// <summary>
		/// Sets a property value of the entity. Allows you to set a property based on a passed in string propertyname.
		/// </summary>
		/// <param name="name">propertyname</param>        
		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so setting a property on a fresh entity turns it into a new
			// record.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null go through the str view, which parses text. For example, "12"
				// for Piezas becomes 12, while "" or null becomes null; non-numeric text throws
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "IdPiezasInventario":
							this.str.IdPiezasInventario = (string)value;
							break;
						case "LineaInventarioFk":
							this.str.LineaInventarioFk = (string)value;
							break;
						case "Piezas":
							this.str.Piezas = (string)value;
							break;
						case "Medida":
							this.str.Medida = (string)value;
							break;
						case "Paquete":
							this.str.Paquete = (string)value;
							break;
						case "NomPaquete":
							this.str.NomPaquete = (string)value;
							break;
					}
				}
				else
				{					
					// Non-string values are stored only when their runtime type is exactly
					// System.Int32. A long or decimal 5 is silently ignored, as is any non-string
					// value for NomPaquete, which has no case here.
					switch (name)
					{
						case "IdPiezasInventario":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPiezasInventario = (System.Nullable<int>)value;
							break;
						case "LineaInventarioFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaInventarioFk = (System.Nullable<int>)value;
							break;
						case "Piezas":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Piezas = (System.Nullable<int>)value;
							break;
						case "Medida":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Medida = (System.Nullable<int>)value;
							break;
						case "Paquete":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Paquete = (System.Nullable<int>)value;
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
		
		/// <summary>
		/// Maps to ERP_PIEZAS_INVENTARIO.id_piezas_inventario
		/// </summary>
		virtual public System.Int32? IdPiezasInventario
		{
			get
			{
				return base.GetSystemInt32("id_piezas_inventario");
			}
			
			set
			{
				base.SetSystemInt32("id_piezas_inventario", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PIEZAS_INVENTARIO.linea_inventario_fk
		/// </summary>
		virtual public System.Int32? LineaInventarioFk
		{
			get
			{
				return base.GetSystemInt32("linea_inventario_fk");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached parent is dropped, so the next
				// navigation loads the parent for the new key.
				if(base.SetSystemInt32("linea_inventario_fk", value))
				{
					this._UpToErpInventarioLineasByLineaInventarioFk = null;
				}
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PIEZAS_INVENTARIO.piezas
		/// </summary>
		virtual public System.Int32? Piezas
		{
			get
			{
				return base.GetSystemInt32("piezas");
			}
			
			set
			{
				base.SetSystemInt32("piezas", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PIEZAS_INVENTARIO.medida
		/// </summary>
		virtual public System.Int32? Medida
		{
			get
			{
				return base.GetSystemInt32("medida");
			}
			
			set
			{
				base.SetSystemInt32("medida", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PIEZAS_INVENTARIO.paquete
		/// </summary>
		virtual public System.Int32? Paquete
		{
			get
			{
				return base.GetSystemInt32("paquete");
			}
			
			set
			{
				base.SetSystemInt32("paquete", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PIEZAS_INVENTARIO.nom_paquete
		/// </summary>
		virtual public System.String NomPaquete
		{
			get
			{
				return base.GetSystemString("nom_paquete");
			}
			
			set
			{
				base.SetSystemString("nom_paquete", value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily on first access and kept for the entity's lifetime.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpPiezasInventario entity)
			{
				this.entity = entity;
			}
			
	
			public System.String IdPiezasInventario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdPiezasInventario;
					// Null reads as an empty string; otherwise the number is formatted, so 7
					// becomes "7".
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					 // Null or "" clears the value. Other text goes to Int32.Parse, so "abc"
					 // throws FormatException and "3000000000" throws OverflowException.
					 if( value == null || value.Length == 0) entity.IdPiezasInventario = null; else entity.IdPiezasInventario = Int32.Parse(value);
				}
			}
			
			public System.String LineaInventarioFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineaInventarioFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					 if( value == null || value.Length == 0) entity.LineaInventarioFk = null; else entity.LineaInventarioFk = Int32.Parse(value);
				}
			}
			
			public System.String Piezas
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Piezas;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					 if( value == null || value.Length == 0) entity.Piezas = null; else entity.Piezas = Int32.Parse(value);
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
					 if( value == null || value.Length == 0) entity.Medida = null; else entity.Medida = Int32.Parse(value);
				}
			}
			
			public System.String Paquete
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Paquete;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					 if( value == null || value.Length == 0) entity.Paquete = null; else entity.Paquete = Int32.Parse(value);
				}
			}
			
			public System.String NomPaquete
			{
				get
				{
				    System.String data = entity.NomPaquete;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					 // An empty string is stored as null, so an empty package name cannot be kept
					 // through this view.
					 if( value == null || value.Length == 0) entity.NomPaquete = null; else entity.NomPaquete = Convert.ToString(value);
				}
			}
			

			private esErpPiezasInventario entity;
		}

		protected void InitQuery(esErpPiezasInventarioQuery query)
		{
			// Same wiring as in the collection, but the callback fills this single entity and the
			// query uses the entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first, then rejects a result of more than one row. A query whose
			// conditions match three rows therefore throws instead of keeping the first one.
			bool dataFound = this.PopulateEntity(table);
		
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPiezasInventario can only hold one record of data");
			}
					
			return dataFound;
		}
		
		/// <summary>
		/// The base returns null; ErpPiezasInventario overrides this to supply a lazily created,
		/// wired query.
		/// </summary>
		protected virtual esErpPiezasInventarioQuery GetDynamicQuery()
		{
			return null;
		}
	}


	[Serializable]
	public partial class ErpPiezasInventario : esErpPiezasInventario
	{
		#region UpToErpInventarioLineasByLineaInventarioFk
		[XmlIgnore]
		public ErpInventarioLineas UpToErpInventarioLineasByLineaInventarioFk
		{
			get
			{
				// Loads only when nothing is cached and the key is set, so a null key yields null.
				// The new parent shares this connection's name and is registered with SetPreSave.
				// If no row matches, the empty ErpInventarioLineas object is still cached and
				// returned.
				if(this._UpToErpInventarioLineasByLineaInventarioFk == null && LineaInventarioFk != null)
				{
					this._UpToErpInventarioLineasByLineaInventarioFk = new ErpInventarioLineas();
					this._UpToErpInventarioLineasByLineaInventarioFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpInventarioLineasByLineaInventarioFk", this._UpToErpInventarioLineasByLineaInventarioFk);					
					this._UpToErpInventarioLineasByLineaInventarioFk.Query.Where(this._UpToErpInventarioLineasByLineaInventarioFk.Query.InventarioLineasId == this.LineaInventarioFk);
					this._UpToErpInventarioLineasByLineaInventarioFk.Query.Load();
				}
				
				return this._UpToErpInventarioLineasByLineaInventarioFk;
			}
			
			set
			{
				// Unregisters the previous parent before a new one is attached, or the key is
				// cleared.
				this.RemovePreSave("UpToErpInventarioLineasByLineaInventarioFk");
			

				if(value == null)
				{
					this.LineaInventarioFk = null;
					this._UpToErpInventarioLineasByLineaInventarioFk = null;
				}
				else
				{
					// The key is set first because its setter can clear the cache. Assigning the
					// cache afterwards makes sure the new parent stays cached.
					this.LineaInventarioFk = value.InventarioLineasId;
					this._UpToErpInventarioLineasByLineaInventarioFk = value;
					this.SetPreSave("UpToErpInventarioLineasByLineaInventarioFk", this._UpToErpInventarioLineasByLineaInventarioFk);
				}
				
			}
		}
		#endregion
		#region ManyToManyProperties Load (deep)
		
		/// <summary>
		/// Returns an empty list, so no child collections are exposed for hierarchical binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();			
			return props;
		}


		#endregion
		
		protected override void ApplyPreSaveKeys()
		{
			// Before saving, copies the parent's current InventarioLineasId into the foreign key,
			// so the saved row uses the parent's key as it stands then. This is skipped for
			// deletions.
			if(!this.es.IsDeleted && this._UpToErpInventarioLineasByLineaInventarioFk != null)
			{
				this.LineaInventarioFk = this._UpToErpInventarioLineasByLineaInventarioFk.InventarioLineasId;
			}
		}

		/// <summary>
		/// Nothing to push to child rows after saving, since no child relations are declared.
		/// </summary>
		protected override void ApplyPostSaveKeys() {}
		
		protected override void ApplyPostOneSaveKeys() {}

		public ErpPiezasInventario()
		{
		}
		
		public ErpPiezasInventario(DataRow row)
			: base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpPiezasInventarioMetadata.Meta();
			}
		}
		
		override protected esErpPiezasInventarioQuery GetDynamicQuery()
		{
			// Reuses one query per entity, so conditions added through Query stay in place until
			// QueryReset.
			if (this.query == null)
			{
				this.query = new ErpPiezasInventarioQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}
				
		#region Query Logic
		
		[BrowsableAttribute(false)]
		public ErpPiezasInventarioQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPiezasInventarioQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the query means the next Query access starts with a fresh query carrying no
		/// earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query, rewires it to this entity and loads. The result is
		/// OnQueryLoaded's verdict.
		/// </summary>
		public bool Load(ErpPiezasInventarioQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion

		private ErpPiezasInventarioQuery query;		
	}


	[Serializable]
    [XmlType("ErpPiezasInventarioCollection")]
	public partial class ErpPiezasInventarioCollection : esErpPiezasInventarioCollection, IEnumerable<ErpPiezasInventario>
	{
		public ErpPiezasInventarioCollection()
		{

		}
		
		/// <summary>
		/// Copies entity references into a new list; the entities themselves are shared with the
		/// collection.
		/// </summary>
		public static implicit operator List<ErpPiezasInventario>(ErpPiezasInventarioCollection coll)
		{
			List<ErpPiezasInventario> list = new List<ErpPiezasInventario>();
			
			foreach (ErpPiezasInventario emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		override protected IMetadata Meta
		{
			get
			{
				return ErpPiezasInventarioMetadata.Meta();
			}
		}

		
		#region Query Logic
		
		[BrowsableAttribute(false)]
		public ErpPiezasInventarioQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPiezasInventarioQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpPiezasInventarioQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPiezasInventarioQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// AddNewEntity obtains the instance through CreateEntity below, so it is always an
		/// ErpPiezasInventario.
		/// </summary>
		public ErpPiezasInventario AddNew()
		{
			ErpPiezasInventario entity = base.AddNewEntity() as ErpPiezasInventario;
			
			return entity;
		}

		public ErpPiezasInventario FindByPrimaryKey(System.Int32 idPiezasInventario)
		{
			return base.FindByPrimaryKey(idPiezasInventario) as ErpPiezasInventario;
		}

		#region CreateEntity/CreateEntityForCollection Factory Methods
		/// <summary>
		/// This method creates a specific type of entity for the collection. Useful for hierarchical binders.
		/// </summary>
		/// <param name="row">row</param>
		/// <returns>esEntity - the created entity to hand back down to the binder.</returns>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{														
			// Wraps an existing DataRow from the loaded table instead of creating a new one.
			ErpPiezasInventario entity = new ErpPiezasInventario(row);
			return entity;
		}
		
		/// <summary>
		/// This method creates a specfic type of entity base upon the class of objec that is overriding.
		/// </summary>
		/// <returns>esEntity - the created entity to hand back down to the binder.</returns>
		protected override esEntity CreateEntity()
		{														
			return new ErpPiezasInventario();
		}
		#endregion
		#region IEnumerable<ErpPiezasInventario> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with "as", so an item of another
		/// type is yielded as null.
		/// </summary>
		IEnumerator<ErpPiezasInventario> IEnumerable<ErpPiezasInventario>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpPiezasInventario;
			}
		}

		#endregion

		private ErpPiezasInventarioQuery query;
	}


	[Serializable]
	abstract public class esErpPiezasInventarioQuery : esDynamicQuery
	{
		
	
		override protected IMetadata Meta
		{
			get
			{
				return ErpPiezasInventarioMetadata.Meta();
			}
		}
	
		#region IntroQuerys
		
		public esQueryItem IdPiezasInventario
		{
			get
			{
				// Column names are written out here as literals and must match the database column
				// names the SQL is generated from.
				return new esQueryItem(this, "id_piezas_inventario", esSystemType.Int32);
			}
		} 
		
		public esQueryItem LineaInventarioFk
		{
			get
			{
				return new esQueryItem(this, "linea_inventario_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Piezas
		{
			get
			{
				return new esQueryItem(this, "piezas", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Medida
		{
			get
			{
				return new esQueryItem(this, "medida", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Paquete
		{
			get
			{
				return new esQueryItem(this, "paquete", esSystemType.Int32);
			}
		} 
		
		public esQueryItem NomPaquete
		{
			get
			{
				return new esQueryItem(this, "nom_paquete", esSystemType.String);
			}
		} 
		
		#endregion
		
	}

	[Serializable]
	public partial class ErpPiezasInventarioQuery : esErpPiezasInventarioQuery
	{
		public ErpPiezasInventarioQuery()
		{
		}
		
		/// <summary>
		/// Stores the alias for this table when the query is joined into another query.
		/// </summary>
		public ErpPiezasInventarioQuery(string joinAlias)
		{
            this.es.JoinAlias = joinAlias;
		}
		
	}
}
