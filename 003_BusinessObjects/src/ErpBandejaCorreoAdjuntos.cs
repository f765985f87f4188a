/*
 * Maps one row of ERP_BANDEJA_CORREO_ADJUNTOS (an id, an optional id_correo_fk link, a file name
 * and a binary payload) onto EntitySpaces objects. The pieces are an abstract entity with typed
 * and string accessors, a concrete entity, a query type, a collection and the table metadata. The
 * concrete entity adds lazy navigation to the linked ErpBandejaCorreo and owns a cached query.
 * Entities and collections build their query lazily and wire it through InitQuery, so loaded rows
 * come back through OnQueryLoaded. Column names, types and stored-procedure names come from the
 * single ErpBandejaCorreoAdjuntosMetadata instance created during that class's static
 * initialisation.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpBandejaCorreoAdjuntos : esEntity
	{
		/// <summary>
		/// Cached parent row for IdCorreoFk. UpToErpBandejaCorreoByIdCorreoFk fills it lazily in
		/// the derived class, and the IdCorreoFk setter clears it when SetSystemInt32 returns true.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpBandejaCorreo _UpToErpBandejaCorreoByIdCorreoFk;

		public esErpBandejaCorreoAdjuntos()
		{

		}
	
		/// <summary>
		/// Wraps an existing DataRow. ErpBandejaCorreoAdjuntosCollection.CreateEntityForCollection
		/// uses it for each row it exposes.
		/// </summary>
		public esErpBandejaCorreoAdjuntos(DataRow row)
			: base(row)
		{
	
		}
	
		#region LoadByPrimaryKey
	
		/// <summary>
		/// Picks the load path from the connection's configured SqlAccessType. DynamicSQL builds a
		/// WHERE on Id; any other value calls the spLoadByPrimaryKey stored procedure. Returns
		/// whatever the chosen load returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		/// <summary>
		/// Same as the overload above, but the caller chooses the access type instead of the
		/// connection, for example StoredProcedure on a DynamicSQL connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// GetDynamicQuery returns null in this class. The ErpBandejaCorreoAdjuntos override
			// supplies its cached query, already wired to OnQueryLoaded, so the loaded row lands
			// in this entity.
			esErpBandejaCorreoAdjuntosQuery query = this.GetDynamicQuery();
	
			// The query object is cached on the entity, so a condition added here stays on it for
			// later loads until QueryReset is called.
			query.Where(query.Id == id);
	
			return query.Load();
		}
	
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter name "id" must match the stored procedure's parameter name.
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
	
		
		#region Housekeeping methods
		
		/// <summary>
		/// Overridden by ErpBandejaCorreoAdjuntos to return its lazily created query; the dynamic
		/// primary-key load depends on that override.
		/// </summary>
		virtual protected esErpBandejaCorreoAdjuntosQuery GetDynamicQuery()
		{
			return null;
		}
	
		#region esStrings
		/// <summary>
		/// Text view of the typed columns. Getters turn null into an empty string. Setters turn
		/// null or empty into null and parse anything else with Convert: "42" becomes 42, and "abc"
		/// throws FormatException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpBandejaCorreoAdjuntos entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					 entity.Id = value == null || value == System.String.Empty ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String IdCorreoFk
			{
				get
				{
					System.Int32? data = entity.IdCorreoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					 entity.IdCorreoFk = value == null || value == System.String.Empty ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
			public System.String NombreArchivo
			{
				get
				{
					System.String data = entity.NombreArchivo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					 // Convert.ToString on a string returns it unchanged, so only the
					 // null-or-empty-to-null rule alters the value.
					 entity.NombreArchivo = value == null || value == System.String.Empty ? (System.String)null : Convert.ToString(value);
				}
			}
			

			private esErpBandejaCorreoAdjuntos entity;
		}
		
		/// <summary>
		/// Created on first use of str and excluded from serialization, so a deserialized entity
		/// rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion
	
		/// <summary>
		/// Populates the entity from the table a query has loaded.
		/// </summary>
		/// <param name="table"></param>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first, then checks the row count. A query matching two attachments
			// therefore fills the entity and then throws.
			bool retVal = this.PopulateEntity(table);
			
			if(base.RowCount > 1)
			{
				throw new Exception("esErpBandejaCorreoAdjuntos can only hold one record of data");
			}
				
			return retVal;
		}
	
		/// <summary>
		/// Initializes the instance of <see cref="esErpBandejaCorreoAdjuntosQuery"/> 
		/// and sets the <see cref="esDynamicQuery.OnLoadDelegate"/> method.
		/// </summary>
		/// <param name="query">The instance of <see cref="esErpBandejaCorreoAdjuntosQuery"/> to initialize.</param>
		protected void InitQuery(esErpBandejaCorreoAdjuntosQuery query)
		{
			// Routes loaded data back into this entity and makes the query use the entity's
			// connection. Both must be set before the query's Load runs.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		#endregion
		
		/// <summary>
		/// Applies each key/value pair through SetProperty. A key that throws stops the loop, and
		/// the pairs already applied stay set.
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
			// Starts a new row when none exists, so the assignments below have a row to write to.
			if (this.Row == null) this.AddNew();

			// Looks up by .NET property name ("IdCorreoFk"), not by column name ("id_correo_fk").
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and strings go through the esStrings setters, which parse text. Other
				// values reach the typed properties only when their runtime type matches exactly,
				// so a long passed for Id is ignored without error. A mapped name with no case
				// falls to the default branch and is skipped.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						
						case "Id": this.str.Id = (string)value; break;
						
						case "IdCorreoFk": this.str.IdCorreoFk = (string)value; break;
						
						case "NombreArchivo": this.str.NombreArchivo = (string)value; break;
						
						default:
							break;
					}
				}
				else
				{
					switch (name)
					{
						
						case "Id":
							
								// The type is compared by full name, so a boxed Int32 passes while
								// Int16 or Int64 values are skipped silently.
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.Id = (System.Int32?)value;	
							break;
						
						case "IdCorreoFk":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.IdCorreoFk = (System.Int32?)value;	
							break;
						
						case "Archivo":
							
								if (value == null || value.GetType().ToString() == "System.Byte[]")
									this.Archivo = (System.Byte[])value;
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
				// The name is neither a mapped property nor a column of the row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
	
		#region 
	
		/// <summary>
		/// Maps to ERP_BANDEJA_CORREO_ADJUNTOS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpBandejaCorreoAdjuntosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpBandejaCorreoAdjuntosMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_BANDEJA_CORREO_ADJUNTOS.id_correo_fk
		/// </summary>
		virtual public System.Int32? IdCorreoFk
		{
			get
			{
				return base.GetSystemInt32(ErpBandejaCorreoAdjuntosMetadata.ColumnNames.IdCorreoFk);
			}
			
			set
			{
				// The cached parent is dropped only when SetSystemInt32 returns true. The next
				// read of UpToErpBandejaCorreoByIdCorreoFk then queries for the new key.
				if(base.SetSystemInt32(ErpBandejaCorreoAdjuntosMetadata.ColumnNames.IdCorreoFk, value))
				{
					this._UpToErpBandejaCorreoByIdCorreoFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_BANDEJA_CORREO_ADJUNTOS.nombre_archivo
		/// </summary>
		virtual public System.String NombreArchivo
		{
			get
			{
				return base.GetSystemString(ErpBandejaCorreoAdjuntosMetadata.ColumnNames.NombreArchivo);
			}
			
			set
			{
				base.SetSystemString(ErpBandejaCorreoAdjuntosMetadata.ColumnNames.NombreArchivo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_BANDEJA_CORREO_ADJUNTOS.archivo
		/// </summary>
		virtual public System.Byte[] Archivo
		{
			get
			{
				// Returns the whole binary payload of the archivo column; its metadata allows a
				// length of up to Int32.MaxValue.
				return base.GetSystemByteArray(ErpBandejaCorreoAdjuntosMetadata.ColumnNames.Archivo);
			}
			
			set
			{
				base.SetSystemByteArray(ErpBandejaCorreoAdjuntosMetadata.ColumnNames.Archivo, value);
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Hidden from designers; built on first access and bound to this entity.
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
	}



	#region ErpBandejaCorreoAdjuntos - DatabaseSpecific
	/// <summary>
	/// Concrete entity. It adds navigation to the linked ErpBandejaCorreo, pre-save key handling
	/// for that link, and the cached query the base-class load methods use.
	/// </summary>
	[Serializable]
	public class ErpBandejaCorreoAdjuntos : esErpBandejaCorreoAdjuntos
	{
		public ErpBandejaCorreoAdjuntos()
		{

		}
	
		public ErpBandejaCorreoAdjuntos(DataRow row)
			: base(row)
		{
	
		}
		
		//---------------------------------------------------------------
		//						FROM FK Properties
		//---------------------------------------------------------------
		#region Foreign Key Properties
		
		#region UpToErpBandejaCorreoByIdCorreoFk - Many To One
		
	
		[XmlIgnore]
		public ErpBandejaCorreo UpToErpBandejaCorreoByIdCorreoFk
		{
			// Loads the parent only when none is cached and IdCorreoFk has a value. With a null
			// IdCorreoFk and nothing cached, it returns null.
			get
			{
				if(this._UpToErpBandejaCorreoByIdCorreoFk == null
					&& IdCorreoFk != null					)
				{
					this._UpToErpBandejaCorreoByIdCorreoFk = new ErpBandejaCorreo();
					// The parent uses the same named connection as this row.
					this._UpToErpBandejaCorreoByIdCorreoFk.es.Connection.Name = this.es.Connection.Name;
					// Registers the parent with the save pipeline so ApplyPreSaveKeys can later
					// copy its Id into IdCorreoFk.
					this.SetPreSave("UpToErpBandejaCorreoByIdCorreoFk", this._UpToErpBandejaCorreoByIdCorreoFk);
					// Filters on the parent's Id equal to this row's key, so IdCorreoFk 17 loads
					// the ErpBandejaCorreo whose Id is 17.
					this._UpToErpBandejaCorreoByIdCorreoFk.Query.Where(this._UpToErpBandejaCorreoByIdCorreoFk.Query.Id == this.IdCorreoFk);
					this._UpToErpBandejaCorreoByIdCorreoFk.Query.Load();
				}
	
				return this._UpToErpBandejaCorreoByIdCorreoFk;
			}
			
			set
			{
				// Drops any earlier registration before deciding whether to register the new
				// parent.
				this.RemovePreSave("UpToErpBandejaCorreoByIdCorreoFk");
				

				if(value == null)
				{
					this.IdCorreoFk = null;
					this._UpToErpBandejaCorreoByIdCorreoFk = null;
				}
				else
				{
					// IdCorreoFk is set before the cache field because its setter clears the cache
					// when the key changes. In the reverse order, the assigned parent would be
					// wiped.
					this.IdCorreoFk = value.Id;
					this._UpToErpBandejaCorreoByIdCorreoFk = value;
					this.SetPreSave("UpToErpBandejaCorreoByIdCorreoFk", this._UpToErpBandejaCorreoByIdCorreoFk);
				}
				
			}
		}
		#endregion
		
	
		/// <summary>
		/// No child collections are exposed for hierarchical binding, so the list is empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
	
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows keep their key. Otherwise the key is refreshed from the cached parent:
			// a parent whose Id is now 42 sets IdCorreoFk to 42.
			if(!this.es.IsDeleted)
			{
				// Update KeysAfterSave (UpToErpBandejaCorreoByIdCorreoFk)
				if(this._UpToErpBandejaCorreoByIdCorreoFk != null)
				{
					// If this changes the key, the IdCorreoFk setter also clears the cached
					// parent.
					this.IdCorreoFk = this._UpToErpBandejaCorreoByIdCorreoFk.Id;
				}
			}
		}
	
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
	
		/// <summary>
		/// Every instance shares the one metadata object built during static initialisation.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpBandejaCorreoAdjuntosMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Returns the same lazily created query as the Query property, so conditions set through
		/// either are seen by LoadByPrimaryKey.
		/// </summary>
		override protected esErpBandejaCorreoAdjuntosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpBandejaCorreoAdjuntosQuery();
				this.InitQuery(query);
			}
	
			return this.query;
		}
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpBandejaCorreoAdjuntosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpBandejaCorreoAdjuntosQuery();
					this.InitQuery(this.query);
				}
	
				return this.query;	
			}
		}
		
		/// <summary>
		/// Forgets the cached query so the next access starts fresh, without conditions from
		/// earlier loads.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		
	
		/// <summary>
		/// Replaces the cached query with the caller's and wires it to this entity before loading.
		/// Later calls keep using that query until QueryReset.
		/// </summary>
		public bool Load(ErpBandejaCorreoAdjuntosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	
		private ErpBandejaCorreoAdjuntosQuery query;
		#endregion
	}
	
	#endregion

	

	#region ErpBandejaCorreoAdjuntosQuery
	[Serializable]
	public class ErpBandejaCorreoAdjuntosQuery : esErpBandejaCorreoAdjuntosQuery
	{
		public ErpBandejaCorreoAdjuntosQuery()
		{
			
		}
		
		/// <summary>
		/// Sets the alias this query carries when it takes part in a join.
		/// </summary>
		public ErpBandejaCorreoAdjuntosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	#endregion

	#region ErpBandejaCorreoAdjuntosCollection
	/// <summary>
	/// Typed collection of attachment rows. It shares the query-caching pattern of the entity and
	/// turns each DataRow into an ErpBandejaCorreoAdjuntos.
	/// </summary>
	[Serializable]
	[XmlType("ErpBandejaCorreoAdjuntosCollection")]
	public class ErpBandejaCorreoAdjuntosCollection : esErpBandejaCorreoAdjuntosCollection, IEnumerable<ErpBandejaCorreoAdjuntos>
	{		
		public ErpBandejaCorreoAdjuntosCollection()
		{

		}
		
		#region LINQ [To,From]List - Private Implementation
	
		/// <summary>
		/// Copies the entities into a new List in enumeration order; the list holds the same entity
		/// objects as the collection.
		/// </summary>
		public static implicit operator List<ErpBandejaCorreoAdjuntos>(ErpBandejaCorreoAdjuntosCollection coll)
		{
			List<ErpBandejaCorreoAdjuntos> list = new List<ErpBandejaCorreoAdjuntos>();
			
			foreach (ErpBandejaCorreoAdjuntos emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}


		#endregion	
		
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpBandejaCorreoAdjuntosMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpBandejaCorreoAdjuntosQuery();
				this.InitQuery(query);
			}
	
			return this.query;
		}	
	
		/// <summary>
		/// Wraps an existing DataRow of the collection's table as an entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpBandejaCorreoAdjuntos(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpBandejaCorreoAdjuntos();
		}		
			
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpBandejaCorreoAdjuntosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpBandejaCorreoAdjuntosQuery();
					this.InitQuery(this.query);
				}
	
				return this.query;	
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}		
	
		public bool Load(ErpBandejaCorreoAdjuntosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	
		private ErpBandejaCorreoAdjuntosQuery query;
		#endregion
		
		public ErpBandejaCorreoAdjuntos AddNew()
		{
			// The as-cast yields null if the base returns an object of another type.
			ErpBandejaCorreoAdjuntos entity = base.AddNewEntity() as ErpBandejaCorreoAdjuntos;
			
			return entity;
		}
				
		#region IEnumerable<ErpBandejaCorreoAdjuntos> Members
	
		IEnumerator<ErpBandejaCorreoAdjuntos> IEnumerable<ErpBandejaCorreoAdjuntos>.GetEnumerator()
		{
			// Walks the non-generic enumerator and casts each item with as, so an item of any
			// other type comes out as null.
			IEnumerable enumer = (IEnumerable)this;
				
			System.Collections.IEnumerator e = enumer.GetEnumerator();
			
			while (e.MoveNext())
			{
				yield return e.Current as ErpBandejaCorreoAdjuntos;
			}
		}
	
		#endregion
			
		#region Find By Primary Key Functions
		
		/// <summary>
		/// Typed wrapper over the base lookup; the as-cast gives null for a null or differently
		/// typed result.
		/// </summary>
		public ErpBandejaCorreoAdjuntos FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpBandejaCorreoAdjuntos;
		}
		

		#endregion

	}
	#endregion
	
	#region ErpBandejaCorreoAdjuntosMetadata
	/// <summary>
	/// Encapsulates the 'ERP_BANDEJA_CORREO_ADJUNTOS' table
	/// </summary>
	[Serializable]
	public class ErpBandejaCorreoAdjuntosMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Declares the four columns in ordinal order 0 to 3. id is the auto-increment primary key,
		/// and the other three accept nulls.
		/// </summary>
		protected ErpBandejaCorreoAdjuntosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);	

			c = new esColumnMetadata("id_correo_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdCorreoFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);	

			c = new esColumnMetadata("nombre_archivo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "NombreArchivo";
			// nombre_archivo holds at most 250 characters.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);	

			c = new esColumnMetadata("archivo", 3, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = "Archivo";
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);				
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created by RegisterDelegateesDefault during static initialisation.
		/// </summary>
		static public ErpBandejaCorreoAdjuntosMetadata Meta()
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
            public const string Id = "id";
            public const string IdCorreoFk = "id_correo_fk";
            public const string NombreArchivo = "nombre_archivo";
            public const string Archivo = "archivo";
        }
        #endregion
	
		#region PropertyNames
        public class PropertyNames
        {
            public const string Id = "Id";
            public const string IdCorreoFk = "IdCorreoFk";
            public const string NombreArchivo = "NombreArchivo";
            public const string Archivo = "Archivo";
        }
        #endregion
	
		#region “esDefault” Provider
	
		/// <summary>
		/// Looks up the builder registered for mapName. The Dictionary indexer throws
		/// KeyNotFoundException for an unregistered name, so the null branch only covers a
		/// registered null delegate.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];
	
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		/// <summary>
		/// Runs from the _esDefault static initializer. It creates the dictionary and the shared
		/// instance, registers esDefault, and calls it once so the provider map is built up front.
		/// A second call would make Dictionary.Add throw on the duplicate key.
		/// </summary>
		static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpBandejaCorreoAdjuntosMetadata))
			{
				if (ErpBandejaCorreoAdjuntosMetadata.mapDelegates == null)
				{
					ErpBandejaCorreoAdjuntosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
	
				if (ErpBandejaCorreoAdjuntosMetadata.meta == null)
				{
					ErpBandejaCorreoAdjuntosMetadata.meta = new ErpBandejaCorreoAdjuntosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Checks for mapName but always stores and returns the "esDefault" entry.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
					
				// Each type map pairs a column with its database type and .NET type.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
									
				meta.AddTypeMap("id_correo_fk", new esTypeMap("int", "System.Int32"));
									
				meta.AddTypeMap("nombre_archivo", new esTypeMap("nvarchar", "System.String"));
									
				meta.AddTypeMap("archivo", new esTypeMap("varbinary", "System.Byte[]"));
									
				
				
				// Table name used for reads and writes; the spInsert through spLoadByPrimaryKey
				// names serve the stored-procedure access path.
				meta.Source = "ERP_BANDEJA_CORREO_ADJUNTOS";
				meta.Destination = "ERP_BANDEJA_CORREO_ADJUNTOS";
				
				meta.spInsert = "proc_ERP_BANDEJA_CORREO_ADJUNTOSInsert";				
				meta.spUpdate = "proc_ERP_BANDEJA_CORREO_ADJUNTOSUpdate";		
				meta.spDelete = "proc_ERP_BANDEJA_CORREO_ADJUNTOSDelete";
				meta.spLoadAll = "proc_ERP_BANDEJA_CORREO_ADJUNTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_BANDEJA_CORREO_ADJUNTOSLoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}
	
			return this._providerMetadataMaps["esDefault"];
		}
	
		#endregion
		
		static private ErpBandejaCorreoAdjuntosMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static initializers run in textual order, so meta and mapDelegates are still null when
		/// this calls RegisterDelegateesDefault, which fills them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

	}
	#endregion
	
}
