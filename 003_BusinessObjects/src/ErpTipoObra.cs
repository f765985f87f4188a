/*
 * Defines the ErpTipoObra entity family over the columns tipoobra_id, tipoobra_nombre and
 * tipoobra_codigo. There is an abstract base with typed and string accessors, a concrete entity,
 * an abstract and a concrete collection, and two query classes. A primary-key load goes through a
 * dynamic query or through the stored procedure in es.spLoadByPrimaryKey, chosen by SqlAccessType.
 * Dynamic query results reach the entity or collection through OnQueryLoaded, which InitQuery
 * installs as the query's load delegate. The concrete entity lazily loads its ErpTipoObraDetalle
 * children and, after a save, copies TipoobraId into children still marked added.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;

using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpTipoObra : esEntity
	{		
		/// <summary>
		/// The base returns null, so a subclass must override this; LoadByPrimaryKeyDynamic calls
		/// Where on the result.
		/// </summary>
		virtual protected esErpTipoObraQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpTipoObra()
		{
		}
	
		public esErpTipoObra(DataRow row) : base(row)
		{
		}
			
		virtual public bool LoadByPrimaryKey(int tipoobraId)
		{
			// DynamicSQL on the connection selects a generated query; any other access type
			// selects the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tipoobraId);
			else
				return LoadByPrimaryKeyStoredProcedure(tipoobraId);
		}

		#region LoadByPrimaryKey - esSqlAccessType.DynamicSQL
		/// <summary>
		/// Loads an entity by primary key.
		/// </summary>
		/// <param name="sqlAccessType">An instance of the <see cref="esSqlAccessType"/> enum.</param>		
		/// <param name="tipoobraId">PK value for ErpTipoObra</param>
		/// <returns>true on success, false on failure</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int tipoobraId)
		{
			// Same choice as the overload above, but the caller's sqlAccessType decides instead of
			// the connection's setting.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tipoobraId);
			else
				return LoadByPrimaryKeyStoredProcedure(tipoobraId);
		}
		
		private bool LoadByPrimaryKeyDynamic(int tipoobraId)
		{
			esErpTipoObraQuery query = this.GetDynamicQuery();
			// Filters the entity's cached query on the key. OnQueryLoaded then populates this
			// entity and throws if more than one row comes back.
			query.Where(query.TipoobraId == tipoobraId);
			return query.Load();
		}
		#endregion
		
		#region LoadByPrimaryKey - esSqlAccessType.StoredProcedure
		/// <summary>
		/// Loads an entity by primary key.
		/// </summary>
		/// <param name="tipoobraId">PK value for ErpTipoObra</param>
		/// <returns>true on success, false on failure</returns>
		private bool LoadByPrimaryKeyStoredProcedure(int tipoobraId)
		{
			esParameters parms = new esParameters();
			// The key is passed under the parameter name tipoobra_id to the procedure named in
			// es.spLoadByPrimaryKey.
			parms.Add("tipoobra_id", tipoobraId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
				

		#region Properties
			
		public override void SetProperties(IDictionary values)
		{
			// Each key is applied through SetProperty in enumeration order. An unknown name throws
			// partway through, and the names already applied stay set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Starts a new row when none exists. Known properties given null or a string go
			// through str, which converts the text, so "12" sets TipoobraId to 12 and "" sets it
			// to null. Other value types are accepted only for TipoobraId and only as Int32. Names
			// that match no property but do match a column in the row's table are written raw, and
			// anything else throws.
			if (this.Row == null) this.AddNew();
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// The type is tested by its full name, so only an actual System.String takes the
				// text-conversion path.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "TipoobraId": this.str.TipoobraId = (string)value; break;							
						case "TipoobraNombre": this.str.TipoobraNombre = (string)value; break;							
						case "TipoobraCodigo": this.str.TipoobraCodigo = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{				
						// A boxed value of another numeric type, for example a long 12, fails this
						// test and is ignored without error.
						case "TipoobraId": if (value == null || value.GetType().ToString() == "System.Int32") this.TipoobraId = (System.Nullable<System.Int32>)value;							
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
		

		virtual public System.Nullable<System.Int32> TipoobraId
		{
			get
			{
				// Each property reads and writes its column by name through the base class's typed
				// accessors.
				return base.GetSystemInt32("tipoobra_id");
			}
			
			set
			{
				base.SetSystemInt32("tipoobra_id", value);
			}
		}
		
		virtual public System.String TipoobraNombre
		{
			get
			{
				return base.GetSystemString("tipoobra_nombre");
			}
			
			set
			{
				base.SetSystemString("tipoobra_nombre", value);
			}
		}
		
		virtual public System.String TipoobraCodigo
		{
			get
			{
				return base.GetSystemString("tipoobra_codigo");
			}
			
			set
			{
				base.SetSystemString("tipoobra_codigo", value);
			}
		}		

		#endregion		
		
		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use. Because the backing field is NonSerialized, a deserialized
				// entity builds a new one.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}

        [NonSerialized]
		private esStrings esstrings;
		#endregion			
		
		#region Sub-Classes
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpTipoObra entity)
			{
				this.entity = entity;
			}
			
	
			public System.String TipoobraId
			{
				get
				{
					// Null reads back as an empty string. On set, null or "" stores null, and text
					// that is not numeric, such as "abc", makes Convert.ToInt32 throw.
					System.Nullable<System.Int32> data = entity.TipoobraId;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{			
					if (string.IsNullOrEmpty(value))
						entity.TipoobraId = null;
					else
						entity.TipoobraId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String TipoobraNombre
			{
				get
				{
					System.String data = entity.TipoobraNombre;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{			
					if (string.IsNullOrEmpty(value))
						entity.TipoobraNombre = null;
					else
						entity.TipoobraNombre = System.Convert.ToString(value);
				}
			}
				
			public System.String TipoobraCodigo
			{
				get
				{
					System.String data = entity.TipoobraCodigo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{			
					if (string.IsNullOrEmpty(value))
						entity.TipoobraCodigo = null;
					else
						entity.TipoobraCodigo = System.Convert.ToString(value);
				}
			}
			

			private esErpTipoObra entity;
		}
		#endregion
	
		#region Query Logic
		protected void InitQuery(esErpTipoObraQuery query)
		{
			// Routes the query's results into this entity through OnQueryLoaded and runs the query
			// on this entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The data is populated first, so more than one matching row throws only after the
			// rows are already loaded. Otherwise the result of PopulateEntity is returned.
			bool val = this.PopulateEntity(table);
		
			if (this.RowCount > 1)
			{
			    throw new Exception("esErpTipoObra can only hold one record of data");
			}
			
			return val;
		}		
		#endregion				
	}

	
	[Serializable]
	abstract public class esErpTipoObraCollection : esEntityCollection
	{
		public esErpTipoObraCollection()
		{

		}		

		protected override string GetCollectionName()
		{
			return "ErpTipoObraCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpTipoObraQuery query)
		{
			// Same wiring as the entity's InitQuery, except that results populate the collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports true when at least one row was loaded and false for an empty result.
			return this.RowCount > 0 ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as-cast passes null to InitQuery when the query is not an esErpTipoObraQuery.
			this.InitQuery(query as esErpTipoObraQuery);
		}	
		#endregion		
		
		virtual public ErpTipoObra DetachEntity(ErpTipoObra entity)
		{
			return base.DetachEntity(entity) as ErpTipoObra;
		}
		
		virtual public ErpTipoObra AttachEntity(ErpTipoObra entity)
		{
			return base.AttachEntity(entity) as ErpTipoObra;
		}
		
		virtual public void Combine(ErpTipoObraCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return a typed element; the as-cast gives null for an element
		/// of another type.
		/// </summary>
		new public ErpTipoObra this[int index]
		{
			get
			{
				return base[index] as ErpTipoObra;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpTipoObra);
		}
	}
	
	[Serializable]
	public class ErpTipoObra : esErpTipoObra
	{
		/// <summary>
		/// Cached details; null until first access and again after the setter is given null.
		/// </summary>
		private ErpTipoObraDetalleCollection _ErpTipoObraDetalleCollectionByDetalleTipoObraFk;
		#region Query Logic
		private ErpTipoObraQuery query;
		#endregion			
		#region ErpTipoObraDetalleCollectionByDetalleTipoObraFk - Zero To Many
		[XmlIgnore]
		public ErpTipoObraDetalleCollection ErpTipoObraDetalleCollectionByDetalleTipoObraFk
		{
			get { 
				// Same lazy pattern as other child collections: it is built once on this entity's
				// connection and registered for post-save. It is loaded only when TipoobraId is
				// set, so a TipoobraId of 3 loads the details whose DetalleTipoObraFk is 3. An
				// unsaved entity gets an empty collection whose added items are keyed later by
				// ApplyPostSaveKeys.
				if(_ErpTipoObraDetalleCollectionByDetalleTipoObraFk == null) 
				{
					_ErpTipoObraDetalleCollectionByDetalleTipoObraFk = new ErpTipoObraDetalleCollection();
					_ErpTipoObraDetalleCollectionByDetalleTipoObraFk.es.Connection.Name = es.Connection.Name;
					this.SetPostSave("ErpTipoObraDetalleCollectionByDetalleTipoObraFk", _ErpTipoObraDetalleCollectionByDetalleTipoObraFk);
				
					if(TipoobraId != null)
					{
						_ErpTipoObraDetalleCollectionByDetalleTipoObraFk.Query.Where(_ErpTipoObraDetalleCollectionByDetalleTipoObraFk.Query.DetalleTipoObraFk == this.TipoobraId);
						_ErpTipoObraDetalleCollectionByDetalleTipoObraFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpTipoObraDetalleCollectionByDetalleTipoObraFk.fks.Add("detalle_tipo_obra_fk", this.TipoobraId);
					}
				}

				return _ErpTipoObraDetalleCollectionByDetalleTipoObraFk; 
			}
			
			set
			{ 
				// Only null is accepted. It unregisters the post-save and clears the cache so the
				// next get reloads, and any other value throws.
				if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._ErpTipoObraDetalleCollectionByDetalleTipoObraFk != null)
				{
					this.RemovePostSave("ErpTipoObraDetalleCollectionByDetalleTipoObraFk");
					this._ErpTipoObraDetalleCollectionByDetalleTipoObraFk = null;
				}
			} 
		}
		#endregion		
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PostSave.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// The single hierarchical property pairs the detail collection's name and type with an
			// ErpTipoObraDetalle instance.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			props.Add(new esPropertyDescriptor(this, "ErpTipoObraDetalleCollectionByDetalleTipoObraFk", typeof(ErpTipoObraDetalleCollection), new ErpTipoObraDetalle())); 

			return props;
		}
	
		/// <summary>
		/// 	Used internally to save BEFORE the data is actually saved
		/// 	when a Parent object is being saved. Children need their
		/// 	foreign keys updated BEFORE they can be saved.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// 	Used internally to save AFTER the data is actually saved
		/// 	when a Parent object is being saved through a PostSave.
		/// 	Primary and Foreign keys must be updated on the child objects
		/// 	here in order for automagical saves to work.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Only details flagged IsAdded receive the key; a null field means the collection was
			// never touched.
			if(this._ErpTipoObraDetalleCollectionByDetalleTipoObraFk != null)
			{
				foreach(ErpTipoObraDetalle obj in this._ErpTipoObraDetalleCollectionByDetalleTipoObraFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DetalleTipoObraFk = this.TipoobraId;
					}
				}
			}
		}

		/// <summary>
		/// 	Used internally to save AFTER the data is actually saved
		/// 	when a Child object is being saved through a PostOneSave.
		/// 	Primary and Foreign keys must be updated on the child objects
		/// 	here in order for automagical saves to work.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}					
				
	
		#region Query Logic
		#region Constructors
		public ErpTipoObra()
		{
		}

		public ErpTipoObra(DataRow row) : base(row)
		{		
		}
		#endregion
	
		protected override IMetadata Meta
		{
			get { return ErpTipoObraMetadata.Meta(); }
		}	
		
		protected override esErpTipoObraQuery GetDynamicQuery()
		{
			// Shares the query field with Query, so conditions set there also apply to
			// LoadByPrimaryKeyDynamic.
			if(this.query == null)
			{
				this.query = new ErpTipoObraQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
				
		[Browsable(false)]
		public ErpTipoObraQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpTipoObraQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ErpTipoObraQuery query)
		{			
			// Adopts the caller's query, hooks it to this entity through InitQuery, then loads;
			// more than one resulting row throws in OnQueryLoaded.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
			

		#endregion				
	}
	
	
	
	[Serializable]
	abstract public class esErpTipoObraQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpTipoObraMetadata.Meta(); }
		}
		
		public esQueryItem TipoobraId
		{
			// Column names are literal strings here and must match the names the entity's
			// accessors use.
			get { return new esQueryItem(this, "tipoobra_id", esSystemType.Int32); }
		}
		
		public esQueryItem TipoobraNombre
		{
			get { return new esQueryItem(this, "tipoobra_nombre", esSystemType.String); }
		}
		
		public esQueryItem TipoobraCodigo
		{
			get { return new esQueryItem(this, "tipoobra_codigo", esSystemType.String); }
		}
	}



	[Serializable]
	[XmlType("ErpTipoObraCollection")]
	public class ErpTipoObraCollection : esErpTipoObraCollection, IEnumerable<ErpTipoObra>
	{
		private ErpTipoObraQuery query;

		public ErpTipoObraCollection()
		{

		}
		
		public static implicit operator List<ErpTipoObra>(ErpTipoObraCollection coll)
		{
			// Returns a new List referencing the same entities; an empty collection gives an empty
			// list.
			List<ErpTipoObra> list = new List<ErpTipoObra>();
			
			foreach (ErpTipoObra emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpTipoObraMetadata.Meta(); }
		}	
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpTipoObraQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTipoObra(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTipoObra();
		}		
		#endregion	

		[Browsable(false)]
		public ErpTipoObraQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpTipoObraQuery();
					InitQuery(this.query);
				}
			
				return this.query;
			}
		}		
		
		public void QueryReset()
		{
			// Drops the cached query so the next access starts without earlier conditions.
			this.query = null;
		}


		public bool Load(ErpTipoObraQuery query)
		{			
			// Adopts the caller's query and wires it so results populate this collection. It
			// returns true when at least one row was loaded.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
				
		public ErpTipoObra AddNew()
		{
			// The as-cast yields null if the base creates anything other than an ErpTipoObra.
			ErpTipoObra entity = base.AddNewEntity() as ErpTipoObra;
			
			return entity;
		}

		public ErpTipoObra FindByPrimaryKey(int tipoobraId)
		{
			return base.FindByPrimaryKey(tipoobraId) as ErpTipoObra;
		}


		#region IEnumerable<ErpTipoObra> Members

		IEnumerator<ErpTipoObra> IEnumerable<ErpTipoObra>.GetEnumerator()
		{
			// Adapts the non-generic enumerator, casting each element as it is yielded.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpTipoObra;
			}
		}

		#endregion
	}
	

	[Serializable]
	public class ErpTipoObraQuery : esErpTipoObraQuery
	{
		public ErpTipoObraQuery()
		{

		}		
		
		public ErpTipoObraQuery(string joinAlias)
		{
			// The alias identifies this query's table when it is joined with others.
			this.es.JoinAlias = joinAlias;
		}		
	}
}
