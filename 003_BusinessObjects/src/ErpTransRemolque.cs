/*
 * Maps the ERP_TRANS_REMOLQUE table onto EntitySpaces objects: a single-row entity, a collection,
 * a dynamic query type and a metadata singleton. Entities and collections each keep one lazily
 * built query, and that query's load callback pours the resulting DataTable into them.
 * LoadByPrimaryKey chooses between that dynamic query and a stored procedure. Column values are
 * read and written through the base row accessors by column name, and esStrings offers a string
 * view that turns empty text into null. The trasportista_fk column links each row to an
 * ErpTransportistas parent, which is cached on the entity and kept in step with the key before
 * saving.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;
using System.Diagnostics;










	
namespace BusinessObjects
{
	/// <summary>
	/// Base collection layer that ties queries to this collection and narrows the base entity
	/// methods to ErpTransRemolque.
	/// </summary>
	[Serializable]
	abstract public class esErpTransRemolqueCollection : esEntityCollection
	{
		public esErpTransRemolqueCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpTransRemolqueCollection";
		}
		
		#region Query Logic
		/// <summary>
		/// Wires a query so that its results populate this collection and it runs on the
		/// collection's connection; this has to happen before the query loads.
		/// </summary>
		protected void InitQuery(esErpTransRemolqueQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Load callback that fills the collection from the returned table and reports true only
		/// when at least one row arrived, so an empty result gives false rather than an exception.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The base hands over a plain esDynamicQuery, and the as-cast yields null for any other
		/// query type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTransRemolqueQuery);
		}
		#endregion
		
		virtual public ErpTransRemolque DetachEntity(ErpTransRemolque entity)
		{
			return base.DetachEntity(entity) as ErpTransRemolque;
		}
		
		virtual public ErpTransRemolque AttachEntity(ErpTransRemolque entity)
		{
			return base.AttachEntity(entity) as ErpTransRemolque;
		}
		
		virtual public void Combine(ErpTransRemolqueCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; the as-cast returns null if the stored entity
		/// is not an ErpTransRemolque.
		/// </summary>
		new public ErpTransRemolque this[int index]
		{
			get
			{
				return base[index] as ErpTransRemolque;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpTransRemolque);
		}
	}
	



	/// <summary>
	/// Base entity layer holding the load logic, the typed column properties and the string view;
	/// the query object itself comes from GetDynamicQuery, which a subclass supplies.
	/// </summary>
	[Serializable]
	abstract public class esErpTransRemolque : esEntity
	{
		#region Query Logic
		protected void InitQuery(esErpTransRemolqueQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Populates the entity first and only then rejects multi-row results, so a query matching
		/// two rows throws after the row data has been read.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
				
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTransRemolque can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		/// <summary>
		/// Returns null at this level, so LoadByPrimaryKeyDynamic depends on a subclass override
		/// such as the one in ErpTransRemolque.
		/// </summary>
		virtual protected esErpTransRemolqueQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Cached parent row for the trasportista_fk link; the TrasportistaFk setter can clear it,
		/// and UpToErpTransportistasByTrasportistaFk reloads it on demand.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpTransportistas _UpToErpTransportistasByTrasportistaFk;

		public esErpTransRemolque()
		{

		}
	
		public esErpTransRemolque(DataRow row)
			: base(row)
		{

		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the load path from the connection's SqlAccessType: DynamicSQL builds a WHERE
		/// query, and any other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idRemolque)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idRemolque); 
			else
				return LoadByPrimaryKeyStoredProcedure(idRemolque);
		}

		/// <summary>
		/// Same choice as above, but the caller picks the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idRemolque)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idRemolque); 
			else
                return LoadByPrimaryKeyStoredProcedure(idRemolque);
		}

		#region LoadByPrimaryKeyDynamic
		
		/// <summary>
		/// Adds an id_remolque equality filter to the shared query and loads it; OnQueryLoaded then
		/// fills this entity and the result tells whether a row was found.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idRemolque)
		{
			esErpTransRemolqueQuery query = this.GetDynamicQuery();
			query.Where(query.IdRemolque == idRemolque);
			return query.Load();
		}
		
		#endregion

		#region LoadByPrimaryKeyStoredProcedure
	
		/// <summary>
		/// Passes the key as the id_remolque parameter to the procedure named by
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idRemolque)
		{
            esParameters parms = new esParameters();
			parms.Add("id_remolque",idRemolque);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Applies each dictionary entry through SetProperty, so an unknown key throws part way
		/// through and leaves the earlier entries already set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets a value by property name, creating a row first when the entity has none. Strings
		/// and null go through the str view, which converts text. Other values are accepted only
		/// when their runtime type is exactly Int32, so a boxed long 5 for IdRemolque, or any
		/// non-string for MatriculaRemolque, is silently ignored. Unmapped names that exist as
		/// DataTable columns are written raw; anything else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Example: SetProperty("TrasportistaFk", "12") takes this branch and str converts
				// "12" to 12, while SetProperty("TrasportistaFk", 12) takes the else branch.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						
						case "IdRemolque":				  
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.IdRemolque = (string)value;
							break;
						
						case "TrasportistaFk":				  
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.TrasportistaFk = (string)value;
							break;
						
						case "MatriculaRemolque":				  
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.MatriculaRemolque = (string)value;
							break;
					}
				}
				else
				{
					switch (name)
					{
						
						case "IdRemolque":				  
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdRemolque = (System.Int32?)value;
							break;
						
						case "TrasportistaFk":				  
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TrasportistaFk = (System.Int32?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes a column that is present in the row's DataTable but absent from the
				// metadata, with no type check.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Primary key, read and written as a nullable int on id_remolque; the metadata marks it as
		/// auto-increment.
		/// </summary>
		public virtual System.Int32? IdRemolque
		{
			get
			{
				return base.GetSystemInt32("id_remolque");
			}
			
			set
			{
				base.SetSystemInt32("id_remolque", value);

			}
		}
		
		public virtual System.Int32? TrasportistaFk
		{
			get
			{
				return base.GetSystemInt32("trasportista_fk");
			}
			
			set
			{
				// When the base setter returns true, the cached parent is dropped, so the next
				// read of UpToErpTransportistasByTrasportistaFk loads the row matching the new
				// key.
				if(base.SetSystemInt32("trasportista_fk", value))
					this._UpToErpTransportistasByTrasportistaFk = null;

			}
		}
		
		public virtual System.String MatriculaRemolque
		{
			get
			{
				return base.GetSystemString("matricula_remolque");
			}
			
			set
			{
				base.SetSystemString("matricula_remolque", value);

			}
		}

		#endregion	
	
		#region String Properties

		/// <summary>
		/// Lazily created string view of this entity, hidden from designers by Browsable(false).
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
		#endregion
		
		#region Private Members
		
		/// <summary>
		/// Excluded from serialization, so a deserialized entity rebuilds the view on its first use
		/// of str.
		/// </summary>
		[NonSerializedAttribute]
		private esStrings esstrings;
		
		#endregion
		
		#region esStrings
		/// <summary>
		/// String facade over the typed properties: reads turn null into an empty string, and
		/// writes turn null or empty text into null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpTransRemolque entity)
			{
				this.entity = entity;
			}
			
			public System.String IdRemolque
			{
				get
				{
					System.Int32? data = entity.IdRemolque;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Example: "" sets null, "42" sets 42, and text such as "abc" makes
					// Convert.ToInt32 throw a FormatException.
					if(value == null || value.Length == 0)
						entity.IdRemolque = null;
					else
						entity.IdRemolque = Convert.ToInt32(value);
				}
			}
				
			public System.String TrasportistaFk
			{
				get
				{
					System.Int32? data = entity.TrasportistaFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.TrasportistaFk = null;
					else
						entity.TrasportistaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String MatriculaRemolque
			{
				get
				{
					System.String data = entity.MatriculaRemolque;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// For this string column only null and "" become null; whitespace such as " "
					// is stored as given.
					if(value == null || value.Length == 0)
						entity.MatriculaRemolque = null;
					else
						entity.MatriculaRemolque = Convert.ToString(value);
				}
			}
			


			private esErpTransRemolque entity;
		}
		#endregion
	}
	



	/// <summary>
	/// Concrete entity that adds the lazily loaded transportista parent, the pre-save key copy and
	/// its own query.
	/// </summary>
	[Serializable]
	public class ErpTransRemolque : esErpTransRemolque
	{
		#region UpToErpTransportistasByTrasportistaFk - FK_ERP_TRANS_REMOLQUE_ERP_TRANSPORTISTAS
		
		/// <summary>
		/// Many to One
		/// Zero To One
		/// </summary>
		[XmlIgnore]
		public ErpTransportistas UpToErpTransportistasByTrasportistaFk
		{
			get
			{
				// Loads only on the first access with a non-null key, giving the new parent the
				// same connection name and registering it as a pre-save object. The Load result is
				// not checked, so a key with no matching row still returns an ErpTransportistas
				// that holds no row.
				if(this._UpToErpTransportistasByTrasportistaFk == null && TrasportistaFk != null)
				{
					this._UpToErpTransportistasByTrasportistaFk = new ErpTransportistas();
					this._UpToErpTransportistasByTrasportistaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTransportistasByTrasportistaFk", this._UpToErpTransportistasByTrasportistaFk);
					this._UpToErpTransportistasByTrasportistaFk.Query.Where(this._UpToErpTransportistasByTrasportistaFk.Query.IdTrans == this.TrasportistaFk);
					this._UpToErpTransportistasByTrasportistaFk.Query.Load();
				}

				return this._UpToErpTransportistasByTrasportistaFk;
			}
			
			set
			{
				// Drops any earlier pre-save registration before the new parent is recorded.
				this.RemovePreSave("UpToErpTransportistasByTrasportistaFk");
				

				if(value == null)
				{
					this.TrasportistaFk = null;
					this._UpToErpTransportistasByTrasportistaFk = null;
				}
				else
				{
					// The key is assigned before the cache because the TrasportistaFk setter can
					// clear the cache, and reversing these two lines could discard the parent just
					// stored. If the parent has no IdTrans yet, the key becomes null until
					// ApplyPreSaveKeys copies it.
					this.TrasportistaFk = value.IdTrans;
					this._UpToErpTransportistasByTrasportistaFk = value;
					this.SetPreSave("UpToErpTransportistasByTrasportistaFk", this._UpToErpTransportistasByTrasportistaFk);
					
				}
				
			}
		}
		#endregion
		
	
		/// <summary>
		/// Returns an empty list, so no child collections are exposed as hierarchical properties.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows; otherwise it copies the parent's current IdTrans into
			// trasportista_fk, so a parent whose IdTrans changed after assignment still supplies
			// the current value.
			if(!this.es.IsDeleted && this._UpToErpTransportistasByTrasportistaFk != null)
			{
				this.TrasportistaFk = this._UpToErpTransportistasByTrasportistaFk.IdTrans;
			}
		}
		
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override void ApplyPostSaveKeys() 
		{
			
		}
		
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpTransRemolqueMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Shares the query field with the Query property, so a Where added through Query is still
		/// present when LoadByPrimaryKey adds its own, unless QueryReset was called.
		/// </summary>
		protected override esErpTransRemolqueQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTransRemolqueQuery();
				InitQuery(this.query);
			}

			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpTransRemolqueQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTransRemolqueQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the query so that the next access builds a fresh one without the earlier filters.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts a caller-built query, rewires its callback and connection to this entity, then
		/// loads it; the query stays as this entity's Query afterwards.
		/// </summary>
		public bool Load(ErpTransRemolqueQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();	
		}
		
		private ErpTransRemolqueQuery query;
		#endregion

		public ErpTransRemolque()
		{

		}
	
		public ErpTransRemolque(DataRow row)
			: base(row)
		{

		}
	}
	


	/// <summary>
	/// Query base in which each property returns a new esQueryItem naming a column and its type,
	/// for expressions such as query.IdRemolque == 5.
	/// </summary>
	[Serializable]
	abstract public class esErpTransRemolqueQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTransRemolqueMetadata.Meta();
			}
		}	
			
		public esQueryItem IdRemolque
		{
			get
			{
				return new esQueryItem(this, ErpTransRemolqueMetadata.ColumnNames.IdRemolque, esSystemType.Int32);
			}
		} 
			
		public esQueryItem TrasportistaFk
		{
			get
			{
				return new esQueryItem(this, ErpTransRemolqueMetadata.ColumnNames.TrasportistaFk, esSystemType.Int32);
			}
		} 
			
		public esQueryItem MatriculaRemolque
		{
			get
			{
				return new esQueryItem(this, ErpTransRemolqueMetadata.ColumnNames.MatriculaRemolque, esSystemType.String);
			}
		} 
		
	}
	


	[Serializable]
	[XmlType("ErpTransRemolqueCollection")]
	public class ErpTransRemolqueCollection : esErpTransRemolqueCollection, IEnumerable<ErpTransRemolque>
	{
		public ErpTransRemolqueCollection()
		{

		}
		
        /// <summary>
        /// Copies the entity references into a new List, so adding to or removing from the list
        /// leaves the collection unchanged.
        /// </summary>
        public static implicit operator List<ErpTransRemolque>(ErpTransRemolqueCollection coll)
        {
            List<ErpTransRemolque> list = new List<ErpTransRemolque>();
            
            foreach (ErpTransRemolque emp in coll)
            {
                list.Add(emp);
            }
            
            return list;
        }
        
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpTransRemolqueMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Same shared-query pattern as the entity: GetDynamicQuery and Query return one object
		/// until QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTransRemolqueQuery();
				InitQuery(this.query);
			}
			
			return this.query;
		}
		#endregion
		
		private ErpTransRemolqueQuery query;
		
		[BrowsableAttribute( false )]
		public ErpTransRemolqueQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTransRemolqueQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Like the entity version, the supplied query becomes this collection's Query and its rows
		/// populate the collection.
		/// </summary>
		public bool Load(ErpTransRemolqueQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();	
		}

		/// <summary>
		/// Wraps each loaded DataRow in the concrete entity type.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTransRemolque(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTransRemolque();
		}	
		
		
		#region IEnumerable<ErpTransRemolque> Members
		
		/// <summary>
		/// Adapts the non-generic enumerator; the as-cast turns any item that is not an
		/// ErpTransRemolque into null.
		/// </summary>
		IEnumerator<ErpTransRemolque> IEnumerable<ErpTransRemolque>.GetEnumerator()
		{
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpTransRemolque;
			}
		}
		
		#endregion
		new public ErpTransRemolque AddNew()
		{
			return this.AddNewEntity() as ErpTransRemolque;
		}
		
		/// <summary>
		/// Boxes the int to reach the base overload that takes an object.
		/// </summary>
		new public ErpTransRemolque FindByPrimaryKey(System.Int32 idRemolque)
		{
			return this.FindByPrimaryKey((object)idRemolque) as ErpTransRemolque;
		}

	}
	



	[Serializable]
	public class ErpTransRemolqueQuery : esErpTransRemolqueQuery
	{
		public ErpTransRemolqueQuery()
		{

		}		
		
		/// <summary>
		/// Sets an alias that tells this query apart when it is joined with other queries.
		/// </summary>
		public ErpTransRemolqueQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	

	/// <summary>
	/// Metadata singleton describing the three columns, their database types and the table and
	/// procedure names.
	/// </summary>
	[Serializable]
	public class ErpTransRemolqueMetadata : esMetadata, IMetadata
	{
		#region Private Loader Helper Methods
		#endregion

		static private ErpTransRemolqueMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Builds the column list for the singleton. Ordinals 0 to 2 follow the column order,
		/// id_remolque is the auto-increment key, and matricula_remolque holds at most 20
		/// characters.
		/// </summary>
		protected ErpTransRemolqueMetadata()
		{
			_columns = new esColumnMetadataCollection();
            esColumnMetadata c;

			c = new esColumnMetadata("id_remolque", 0, typeof(System.Int32),esSystemType.Int32 );
			c.PropertyName = "IdRemolque";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
            _columns.Add(c);



			c = new esColumnMetadata("trasportista_fk", 1, typeof(System.Int32),esSystemType.Int32 );
			c.PropertyName = "TrasportistaFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
            _columns.Add(c);



			c = new esColumnMetadata("matricula_remolque", 2, typeof(System.String),esSystemType.String );
			c.PropertyName = "MatriculaRemolque";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
            _columns.Add(c);

		}
		
		/// <summary>
		/// Retrieves the singleton that was created and loaded from Meta().
		/// </summary>
		static public ErpTransRemolqueMetadata Meta()
		{
			// The instance is created when the _esDefault field initializer calls
			// RegisterDelegateesDefault on the first use of the type.
			return meta;
		}
			
		public Guid DataID
		{
			get { return _dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false;	}
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return this._columns; }
		}


		#region MAP esDefault
			
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for an unregistered name, so the null
		/// branch is reached only for a stored null delegate; esDefault is the only name
		/// registered.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		// Ensures the singleton is initialized and static collections allocated
		private static int RegisterDelegateesDefault()
		{
			// This type may not be thread safe, and we're calling it from a static method
			System.Type t = typeof(ErpTransRemolqueMetadata);
		
			lock (t)
			{
				if (ErpTransRemolqueMetadata.mapDelegates == null)
				{
					ErpTransRemolqueMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
		
				if (ErpTransRemolqueMetadata.meta == null)
				{
					ErpTransRemolqueMetadata.meta = new ErpTransRemolqueMetadata();
				}
		
				// Registers the esDefault builder and calls it at once so the provider map exists
				// before any query runs; Add would throw if this ran a second time with the key
				// already present.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault",  mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map once and caches it. It checks mapName but stores under the fixed
		/// "esDefault" key, and the two agree because this builder is registered only under that
		/// name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Maps each column to its database type name and CLR type.
				meta.AddTypeMap("id_remolque", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("trasportista_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("matricula_remolque", new esTypeMap("nvarchar", "System.String"));			
				
				
				// Source is the table that is read and Destination the table that is written, both
				// ERP_TRANS_REMOLQUE here.
				meta.Source = "ERP_TRANS_REMOLQUE";
				meta.Destination = "ERP_TRANS_REMOLQUE";
				
				meta.spInsert = "proc_ERP_TRANS_REMOLQUEInsert";				
				meta.spUpdate = "proc_ERP_TRANS_REMOLQUEUpdate";		
				meta.spDelete = "proc_ERP_TRANS_REMOLQUEDelete";
				meta.spLoadAll = "proc_ERP_TRANS_REMOLQUELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TRANS_REMOLQUELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Static initializer that triggers registration; its value 0 is never read.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region Properties

		/// <summary>
		/// Database column names, used by the query items and as keys for row access.
		/// </summary>
		public class ColumnNames
		{ 
            public const string IdRemolque = "id_remolque";
            public const string TrasportistaFk = "trasportista_fk";
            public const string MatriculaRemolque = "matricula_remolque";
        }
		
		/// <summary>
		/// Property names as accepted by SetProperty and FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
            public const string IdRemolque = "IdRemolque";
            public const string TrasportistaFk = "TrasportistaFk";
            public const string MatriculaRemolque = "MatriculaRemolque";
        }
		#endregion
	}
}
