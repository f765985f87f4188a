/*
 * Typed EntitySpaces layer for the ERP_PRODUCTO_BLOQUEHTML table: an abstract collection base, an
 * abstract entity base with its concrete subclass, and an abstract query base. Entities and
 * collections bind a query through InitQuery, which points the query's load callback at
 * PopulateEntity or PopulateCollection and shares their connection. LoadByPrimaryKey chooses
 * between a dynamic WHERE on BloqueId and the primary-key stored procedure. SetProperty routes
 * string values through the esStrings converters and other values through the typed properties,
 * all backed by the columns declared in ErpProductoBloquehtmlMetadata.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoBloquehtmlCollection : esEntityCollection
	{
		public esErpProductoBloquehtmlCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpProductoBloquehtmlCollection";
		}

		#region Query Logic
		/// <summary>
		/// Makes rows loaded by the query populate this collection and gives the query the
		/// collection's connection. It must run before the query loads.
		/// </summary>
		protected void InitQuery(esErpProductoBloquehtmlQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		/// <summary>
		/// Fills the collection from the loaded table and reports whether at least one row arrived.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);	
			return (this.RowCount > 0) ? true : false;
		}
				
		/// <summary>
		/// Called by the base class to bind a query to this collection. The query is cast with as,
		/// so it is expected to be an esErpProductoBloquehtmlQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpProductoBloquehtmlQuery);
		}
		#endregion
		
				
		/// <summary>
		/// Typed wrapper: the base result is cast back to the entity type.
		/// </summary>
		public virtual ErpProductoBloquehtml DetachEntity(ErpProductoBloquehtml entity)
		{
			return base.DetachEntity(entity) as ErpProductoBloquehtml;
		}
		
		public virtual ErpProductoBloquehtml AttachEntity(ErpProductoBloquehtml entity)
		{
			return base.AttachEntity(entity) as ErpProductoBloquehtml;
		}
		
		public virtual void Combine(ErpProductoBloquehtmlCollection collection)
		{
			base.Combine(collection);
		}

		
		
		#region IEnumerable<ErpProductoBloquehtml> Members

		/// <summary>
		/// Typed indexer over the base collection; an item of another type comes back as null.
		/// </summary>
		public ErpProductoBloquehtml this[int index]
		{
			get { return base[index] as ErpProductoBloquehtml; }
		}
		
		#endregion
		
		
		#region Housekeeping methods

		override public Type GetEntityType() 
		{
			return typeof(ErpProductoBloquehtml);
		}

		#endregion
	}




	/// <summary>
	/// Entity base holding one row of ERP_PRODUCTO_BLOQUEHTML, with typed properties over the
	/// columns and string conversions in esStrings.
	/// </summary>
	[Serializable]
	abstract public class esErpProductoBloquehtml : esEntity
	{
		/// <summary>
		/// Returns null here; ErpProductoBloquehtml overrides it to supply the lazily created query
		/// that the dynamic load path relies on.
		/// </summary>
		virtual protected esErpProductoBloquehtmlQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpProductoBloquehtml()
		{
		}
		
		public esErpProductoBloquehtml(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the load path from the connection's SqlAccessType: dynamic SQL builds a query, and
		/// anything else calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int bloqueId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(bloqueId);
			return this.LoadByPrimaryKeyStoredProcedure(bloqueId);
		}

		/// <summary>
		/// Same as the overload above, but the caller chooses the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int bloqueId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(bloqueId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(bloqueId);
		}

		/// <summary>
		/// Builds WHERE Bloque_Id = bloqueId on the entity's query and loads it. OnQueryLoaded then
		/// rejects a result with more than one row.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int bloqueId)
		{
			esErpProductoBloquehtmlQuery query = this.GetDynamicQuery();
			query.Where(query.BloqueId == bloqueId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int bloqueId)
		{
			esParameters parms = new esParameters();
			// The parameter name is the database column name, not the property name.
			parms.Add("Bloque_Id",bloqueId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}	
		#endregion
		
		
		
		
		/// <summary>
		/// Applies each entry through SetProperty, keyed by property name. The foreach casts each
		/// key to string, so every key must be a string.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a property by name. Strings and null go through esStrings, so "42" becomes 42 for
		/// BloqueId and "" becomes null. Other values are accepted only as Int32 for the two
		/// integer properties; anything else, such as a long for BloqueId or a non-string for
		/// BloqueHtml, is ignored without error. A name that is not a property but is a column of
		/// the row's table is written raw, and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so setting a property on a fresh entity works without calling
			// AddNew.
			if (this.Row == null) this.AddNew();
				
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "BloqueId": this.str.BloqueId = (string)value; break;							
						case "BloqueCodArticulo": this.str.BloqueCodArticulo = (string)value; break;							
						case "BloqueNMarca": this.str.BloqueNMarca = (string)value; break;							
						case "BloqueHtml": this.str.BloqueHtml = (string)value; break;							
						case "BloqueIdPlantilla": this.str.BloqueIdPlantilla = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "BloqueId":
							
							// Only an exact Int32 is assigned; boxed values of other numeric types
							// fall through.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.BloqueId = (System.Int32?)value;

							break;
						
						case "BloqueIdPlantilla":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.BloqueIdPlantilla = (System.Int32?)value;

							break;						
						default:
							break;
					}					
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes the value straight into a column that has no property metadata, with no
				// type conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Nullable int backed by the Bloque_Id column. The base getters and setters read and write
		/// the current row by column name.
		/// </summary>
		public virtual System.Int32? BloqueId
		{
			get
			{
				return base.GetSystemInt32(ErpProductoBloquehtmlMetadata.ColumnNames.BloqueId);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoBloquehtmlMetadata.ColumnNames.BloqueId, value);
			}
		}
		
		public virtual System.String BloqueCodArticulo
		{
			get
			{
				return base.GetSystemString(ErpProductoBloquehtmlMetadata.ColumnNames.BloqueCodArticulo);
			}
			
			set
			{
				base.SetSystemString(ErpProductoBloquehtmlMetadata.ColumnNames.BloqueCodArticulo, value);
			}
		}
		
		public virtual System.String BloqueNMarca
		{
			get
			{
				return base.GetSystemString(ErpProductoBloquehtmlMetadata.ColumnNames.BloqueNMarca);
			}
			
			set
			{
				base.SetSystemString(ErpProductoBloquehtmlMetadata.ColumnNames.BloqueNMarca, value);
			}
		}
		
		public virtual System.String BloqueHtml
		{
			get
			{
				return base.GetSystemString(ErpProductoBloquehtmlMetadata.ColumnNames.BloqueHtml);
			}
			
			set
			{
				base.SetSystemString(ErpProductoBloquehtmlMetadata.ColumnNames.BloqueHtml, value);
			}
		}
		
		public virtual System.Int32? BloqueIdPlantilla
		{
			get
			{
				return base.GetSystemInt32(ErpProductoBloquehtmlMetadata.ColumnNames.BloqueIdPlantilla);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoBloquehtmlMetadata.ColumnNames.BloqueIdPlantilla, value);
			}
		}
		
		/// <summary>
		/// Lazily created string view of this entity. It is recreated after deserialization,
		/// because the backing field is NonSerialized.
		/// </summary>
		[Browsable(false)]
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
		/// Binds the query's load callback to this entity and gives it the entity's connection; it
		/// must run before the query loads.
		/// </summary>
		protected void InitQuery(esErpProductoBloquehtmlQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}
		
		#region Query Logic
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			// An entity holds one record, so a query matching several rows fails here after
			// populating.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProductoBloquehtml can only hold one record of data");
			}
			return retVal;
		}
		#endregion		
		
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// String conversions for each property. Getters turn null into an empty string, and
		/// setters turn null or "" into null and otherwise convert the text.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpProductoBloquehtml entity)
			{
				this.entity = entity;
			}
					
			public System.String BloqueId
			{
				get
				{
					System.Int32? data = entity.BloqueId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToInt32 parses the text, so "7" stores 7 and non-numeric text such
					// as "abc" throws FormatException.
					if(value == null || value.Length == 0) entity.BloqueId = null;
					else entity.BloqueId = Convert.ToInt32(value);
				}			
			}
					
			public System.String BloqueCodArticulo
			{
				get
				{
					System.String data = entity.BloqueCodArticulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.BloqueCodArticulo = null;
					else entity.BloqueCodArticulo = Convert.ToString(value);
				}			
			}
					
			public System.String BloqueNMarca
			{
				get
				{
					System.String data = entity.BloqueNMarca;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.BloqueNMarca = null;
					else entity.BloqueNMarca = Convert.ToString(value);
				}			
			}
					
			public System.String BloqueHtml
			{
				get
				{
					System.String data = entity.BloqueHtml;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.BloqueHtml = null;
					else entity.BloqueHtml = Convert.ToString(value);
				}			
			}
					
			public System.String BloqueIdPlantilla
			{
				get
				{
					System.Int32? data = entity.BloqueIdPlantilla;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) entity.BloqueIdPlantilla = null;
					else entity.BloqueIdPlantilla = Convert.ToInt32(value);
				}			
			}
			
			private esErpProductoBloquehtml entity;
		}
	}


	/// <summary>
	/// Concrete entity that supplies the metadata and the lazily created query for the base class.
	/// </summary>
	[Serializable]
	public class ErpProductoBloquehtml : esErpProductoBloquehtml
	{


		/// <summary>
		/// Returns an empty list: this entity declares no hierarchical properties.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();

			return props;
		}

		/// <summary>
		/// Used internally by the entity's pre-save functionality.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{

		}

		/// <summary>
		/// Used internally by the entity's post-save functionality.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{

		}

		/// <summary>
		/// Used internally by the entity's post-save (for single operation changes) functionality.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{

		}

		public ErpProductoBloquehtml()
		{
		}

		public ErpProductoBloquehtml(DataRow row) : base(row)
		{
		}
		
			
		/// <summary>
		/// Creates and binds the query on first use. The dynamic primary-key load in the base class
		/// depends on this override.
		/// </summary>
		protected override esErpProductoBloquehtmlQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProductoBloquehtmlQuery();
			    this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpProductoBloquehtmlMetadata.Meta();
			}			
		}
		#region Query Properties
		
		[Browsable(false)]
		public ErpProductoBloquehtmlQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpProductoBloquehtmlQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the query, so the next access to Query creates a fresh, unfiltered one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the entity's query with the caller's, binds it to this entity, and loads it.
		/// More than one matching row throws in OnQueryLoaded.
		/// </summary>
		public bool Load(ErpProductoBloquehtmlQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
				
		
	
		
		private ErpProductoBloquehtmlQuery query;
	}



	/// <summary>
	/// Query base whose properties yield column items for building WHERE and SELECT clauses.
	/// </summary>
	[Serializable]
	abstract public class esErpProductoBloquehtmlQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpProductoBloquehtmlMetadata.Meta();
			}	
		}
		
		/// <summary>
		/// Each access returns a new esQueryItem bound to this query, carrying the column name and
		/// type; for example, query.BloqueId == 5 builds the comparison used in
		/// LoadByPrimaryKeyDynamic.
		/// </summary>
		public esQueryItem BloqueId
		{
			get
			{
				return new esQueryItem(this, ErpProductoBloquehtmlMetadata.ColumnNames.BloqueId, esSystemType.Int32);
			}
		}
				
		public esQueryItem BloqueCodArticulo
		{
			get
			{
				return new esQueryItem(this, ErpProductoBloquehtmlMetadata.ColumnNames.BloqueCodArticulo, esSystemType.String);
			}
		}
				
		public esQueryItem BloqueNMarca
		{
			get
			{
				return new esQueryItem(this, ErpProductoBloquehtmlMetadata.ColumnNames.BloqueNMarca, esSystemType.String);
			}
		}
				
		public esQueryItem BloqueHtml
		{
			get
			{
				return new esQueryItem(this, ErpProductoBloquehtmlMetadata.ColumnNames.BloqueHtml, esSystemType.String);
			}
		}
				
		public esQueryItem BloqueIdPlantilla
		{
			get
			{
				return new esQueryItem(this, ErpProductoBloquehtmlMetadata.ColumnNames.BloqueIdPlantilla, esSystemType.Int32);
			}
		}
		
	}
}
