/*
 * EntitySpaces classes for the ERP_DISPFIRMA table: abstract entity and collection bases, the
 * concrete ErpDispfirma entity and ErpDispfirmaCollection, and the query types used to load them.
 * Entities and collections create an ErpDispfirmaQuery lazily and wire it through InitQuery, which
 * sets the query's load callback and connection. Calling Load on that query then fills the owner
 * through OnQueryLoaded. A single entity loads by Id either through that dynamic query or through
 * the spLoadByPrimaryKey stored procedure, chosen by SQL access type. Typed properties read and
 * write row values by key, and the nested esStrings class exposes the same values as text, which
 * SetProperty uses for string and null input.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DISPFIRMA' table
	/// </summary>

	[Serializable]
	public abstract partial class esErpDispfirmaCollection : esEntityCollection
	{
        public esErpDispfirmaCollection() {}  

		#region Housekeeping methods

		protected override string GetCollectionName() 
        {
			return "ErpDispfirmaCollection";
        }
        
		/// <summary>
		/// Hooks the query to this collection: the load callback receives the fetched DataTable,
		/// and the query shares this collection's connection.
		/// </summary>
		protected void InitQuery(esErpDispfirmaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the fetched rows and reports true only when at least one row
		/// arrived.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The as cast yields null for a query of another type, and InitQuery then throws
		/// NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query) 
        {
			InitQuery(query as esErpDispfirmaQuery);
		}
		
		#endregion
		
		public virtual ErpDispfirma DetachEntity(ErpDispfirma entity)
		{
			return base.DetachEntity(entity) as ErpDispfirma;
		}
		
		public virtual ErpDispfirma AttachEntity(ErpDispfirma entity)
		{
			return base.AttachEntity(entity) as ErpDispfirma;
		}
		
		public virtual void Combine(ErpDispfirmaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; an item that is not an ErpDispfirma
		/// comes back as null.
		/// </summary>
		public new ErpDispfirma this[int index]
		{
			get { return base[index] as ErpDispfirma; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpDispfirma);
		}

	}
}
namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DISPFIRMA' table
	/// </summary>

	[Serializable]
	public abstract partial class esErpDispfirma : esEntity
	{
		#region Housekeeping methods

		/// <summary>
		/// Returns null here; ErpDispfirma overrides it with a cached, wired query, which
		/// LoadByPrimaryKeyDynamic depends on.
		/// </summary>
		protected virtual esErpDispfirmaQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpDispfirma() {}

        
		public esErpDispfirma(DataRow row)
			: base(row) {}			

		#endregion
		
		#region LoadBy...(s)
		
		/// <summary>
		/// Loads an entity by its primary keys.
		/// </summary>
		/// <param name="id"></param>
		/// <returns>Returns true on success or false on failure.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Chooses the path from the connection's access type: DynamicSQL filters the dynamic
			// query on Id, and any other type calls the stored procedure.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads by primary keys for the specified Sql access type.
		/// </summary>	
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Same choice as above, but the caller picks the access type instead of the
			// connection.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
        
        
		/// <summary>
		/// Dynamically Loads the object based on the primary key(s).
		/// </summary>
		/// <param name="id" type="System.Int32"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
		    // Reuses the entity's cached query from GetDynamicQuery and adds Id == id, so Load
		    // runs through OnQueryLoaded and returns its result.
		    esErpDispfirmaQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Loads the object from a database stored procedure based on the primary key(s).
		/// </summary>
		/// <param name="id" type="System.Int32"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{			
			esParameters parms = new esParameters();
			// The parameter name "Id" must match the stored procedure's parameter; the procedure
			// name comes from the provider metadata.
			parms.Add("Id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region SetProperty & GetProperty
		
		public override void SetProperties(IDictionary values)
		{
			// Applies each pair in turn through SetProperty, so an unknown key throws partway and
			// leaves earlier values already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Ensures a row exists to write into, so setting a property on a fresh entity starts a
			// new record.
			if (this.Row == null) this.AddNew();
			
			// Looks the name up as a property name in metadata; names missing there fall to the
			// raw-row branch below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through esStrings, which converts text to the column
				// type. For example, SetProperty("Puerto", "8080") sets Puerto to 8080, and an
				// empty string sets it to null. Imagen has no case here, so null or text for it
				// changes nothing.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "IpDisp": this.str.IpDisp = (string)value; break;							
						case "Puerto": this.str.Puerto = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "FechaHora": this.str.FechaHora = (string)value; break;							
						case "Desconectado": this.str.Desconectado = (string)value; break;							
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches exactly. For
					// example, a long 8080 for Puerto is System.Int64, not System.Int32, so it is
					// skipped without error; names with no case here are ignored too.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (Nullable<System.Int32>)value;
							break;
						case "Puerto":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Puerto = (Nullable<System.Int32>)value;
							break;
						case "Imagen":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Imagen = (Byte[])value;
							break;
						case "FechaHora":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaHora = (Nullable<System.DateTime>)value;
							break;
						case "Desconectado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Desconectado = (Nullable<System.Boolean>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column present in the DataTable but not in metadata is written directly,
				// without conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
        /// <summary>
		/// Maps to 'ERP_DISPFIRMA.Id'.
		/// </summary>
        virtual public System.Int32? Id
        {
			// Reads and writes the row value under the key "Id" through the base typed accessors;
			// null means the column holds no value.
			get
			{
				return base.GetSystemInt32("Id");
			}
		
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
        /// <summary>
		/// Maps to 'ERP_DISPFIRMA.ipDisp'.
		/// </summary>
        virtual public System.String IpDisp
        {
			get
			{
				return base.GetSystemString("IpDisp");
			}
		
			set
			{
				base.SetSystemString("IpDisp", value);
			}
		}
		
        /// <summary>
		/// Maps to 'ERP_DISPFIRMA.puerto'.
		/// </summary>
        virtual public System.Int32? Puerto
        {
			get
			{
				return base.GetSystemInt32("Puerto");
			}
		
			set
			{
				base.SetSystemInt32("Puerto", value);
			}
		}
		
        /// <summary>
		/// Maps to 'ERP_DISPFIRMA.Descripcion'.
		/// </summary>
        virtual public System.String Descripcion
        {
			get
			{
				return base.GetSystemString("Descripcion");
			}
		
			set
			{
				base.SetSystemString("Descripcion", value);
			}
		}
		
        /// <summary>
		/// Maps to 'ERP_DISPFIRMA.Imagen'.
		/// </summary>
        virtual public System.Byte[] Imagen
        {
			get
			{
				return base.GetSystemByteArray("Imagen");
			}
		
			set
			{
				base.SetSystemByteArray("Imagen", value);
			}
		}
		
        /// <summary>
		/// Maps to 'ERP_DISPFIRMA.Fecha_Hora'.
		/// </summary>
        virtual public System.DateTime? FechaHora
        {
			get
			{
				// The key passed here is "Fecha_Hora", not the property name used as key by most
				// other properties; the FechaHora query item uses the same key.
				return base.GetSystemDateTime("Fecha_Hora");
			}
		
			set
			{
				base.SetSystemDateTime("Fecha_Hora", value);
			}
		}
		
        /// <summary>
		/// Maps to 'ERP_DISPFIRMA.desconectado'.
		/// </summary>
        virtual public System.Boolean? Desconectado
        {
			get
			{
				// Uses the lowercase key "desconectado", matching the Desconectado query item.
				return base.GetSystemBoolean("desconectado");
			}
		
			set
			{
				base.SetSystemBoolean("desconectado", value);
			}
		}
        		
        #endregion
		
		#region String Properties
        		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Created on first use and kept; the field is not serialized, so after deserialization
			// it is recreated here.
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		[NonSerialized]
		private esStrings esstrings;
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDispfirma entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					// Null reads as String.Empty, and null or empty text sets the value to null;
					// other text goes through Convert, which throws FormatException when it cannot
					// parse, e.g. "abc" for Id.
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String IpDisp
			{
				get
				{
					System.String data = entity.IpDisp;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.IpDisp = null;
					else
						entity.IpDisp = System.Convert.ToString(value);
				}
			}
				
			public System.String Puerto
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Puerto;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Puerto = null;
					else
						entity.Puerto = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
						entity.Descripcion = System.Convert.ToString(value);
				}
			}
				
			public System.String FechaHora
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaHora;
					// Convert formats and parses dates with the current culture, so the same text
					// can read differently under another culture.
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.FechaHora = null;
					else
						entity.FechaHora = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String Desconectado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Desconectado;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case; other text
					// throws FormatException.
					if (value == null || value.Length == 0) 
						entity.Desconectado = null;
					else
						entity.Desconectado = System.Convert.ToBoolean(value);
				}
			}
			
			private esErpDispfirma entity;
		}
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Same wiring as in the collection, but here the callback fills this single entity.
		/// </summary>
		protected void InitQuery(esErpDispfirmaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;		
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked after PopulateEntity, so a query returning more than one
			// row throws instead of returning a result.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDispfirma can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion	
	}
}
namespace BusinessObjects
{

	[Serializable]
	public partial class ErpDispfirma : esErpDispfirma
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Returns an empty list: this entity exposes no hierarchical properties, and the
			// save-key hooks below do nothing.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}

		#region Save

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

		public ErpDispfirma() {}

		public ErpDispfirma(DataRow row)
			: base(row) {}

		/// <summary>
		/// Gets the associated MetadataMap for this Entity.
		/// </summary>
		protected override IMetadata Meta
		{
			// The entity, its query and the collection all read metadata from the shared
			// ErpDispfirmaMetadata instance.
			get { return ErpDispfirmaMetadata.Meta(); }
		}

		protected override esErpDispfirmaQuery GetDynamicQuery()
		{
			// Creates and wires the query once; later calls and the Query property return that
			// same object until QueryReset clears it.
			if (this.query == null)
			{
				this.query = new ErpDispfirmaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[BrowsableAttribute(false)]
		public ErpDispfirmaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDispfirmaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query, so the next access creates and wires a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpDispfirmaQuery query)
		{
			// Replaces the cached query with the caller's and wires it to this entity; query must
			// not be null, because InitQuery sets members on it. Query then returns this same
			// object, so its Load fills this entity.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpDispfirmaQuery query;
	}
}
namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DISPFIRMA' table
	/// </summary>

	[Serializable]
	public abstract class esErpDispfirmaQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return ErpDispfirmaMetadata.Meta(); }
		}

		#region QueryItems

		public esQueryItem Id
		{
			// Each access returns a new esQueryItem bound to this query under the key it names,
			// e.g. query.Id == 5 in a Where filters on Id.
			get { return new esQueryItem(this, "Id", esSystemType.Int32); }
		}

		public esQueryItem IpDisp
		{
			get { return new esQueryItem(this, "IpDisp", esSystemType.String); }
		}

		public esQueryItem Puerto
		{
			get { return new esQueryItem(this, "Puerto", esSystemType.Int32); }
		}

		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "Descripcion", esSystemType.String); }
		}

		public esQueryItem Imagen
		{
			get { return new esQueryItem(this, "Imagen", esSystemType.ByteArray); }
		}

		public esQueryItem FechaHora
		{
			get { return new esQueryItem(this, "Fecha_Hora", esSystemType.DateTime); }
		}

		public esQueryItem Desconectado
		{
			get { return new esQueryItem(this, "desconectado", esSystemType.Boolean); }
		}

		#endregion

		/// <summary>
		/// Protected, so only subclasses such as ErpDispfirmaQuery are created.
		/// </summary>
		protected esErpDispfirmaQuery() {}
	}
}
namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DISPFIRMA' table
	/// </summary>
	
	[Serializable]
    [XmlType("ErpDispfirmaCollection")]
    public partial class ErpDispfirmaCollection : esErpDispfirmaCollection, IEnumerable<ErpDispfirma>
	{
		public ErpDispfirmaCollection() {}
		
		#region IEnumerable<ErpDispfirma> Members
        
		IEnumerator<ErpDispfirma> IEnumerable<ErpDispfirma>.GetEnumerator()
		{
			// Walks the non-generic enumerator and casts each item with as, so an item of another
			// type is yielded as null.
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpDispfirma;
			}
		}
		#endregion
		
		public static implicit operator List<ErpDispfirma>(ErpDispfirmaCollection coll)
		{
			// Copies the entity references into a new List in enumeration order; later adds or
			// removes on the collection don't change that list.
			List<ErpDispfirma> list = new List<ErpDispfirma>();
			
			foreach (ErpDispfirma emp in (IEnumerable<ErpDispfirma>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Housekeeping methods overrides
		
		/// <summary>
		/// Gets the associated IMetadata for this Entity.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpDispfirmaMetadata.Meta(); }
		}

		/// <summary>
		/// Lazily creates and wires the collection's query, sharing the cached field with the Query
		/// property.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null) 
			{
				this.query = new ErpDispfirmaQuery();
				this.InitQuery(query);
			}
			return this.query; 
		}

		/// <summary>
		/// The base collection calls these to build entities, either around a fetched DataRow or as
		/// new empty ones.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDispfirma(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpDispfirma();
		}
			
		#endregion
			
		[BrowsableAttribute(false)]
		public ErpDispfirmaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDispfirmaQuery();
					this.InitQuery(query);
				}
			
				return this.query;
			}
		}
		
		public void QueryReset()
		{		
			this.query = null;
		}
	
		/// <summary>
		/// As in the entity's Load: replaces the cached query, wires it to this collection and
		/// loads; returns true when at least one row was fetched.
		/// </summary>
		public bool Load(ErpDispfirmaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
			
		public ErpDispfirma AddNew()
		{
			// Returns the entity the base adds, cast to ErpDispfirma.
			ErpDispfirma entity = base.AddNewEntity() as ErpDispfirma;
			
			return entity;
		}

		public ErpDispfirma FindByPrimaryKey(System.Int32 id)
		{
			// Delegates to the base lookup by Id and casts the result with as.
			return base.FindByPrimaryKey(id) as ErpDispfirma;
		}

		private ErpDispfirmaQuery query;
	}
}
namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DISPFIRMA' table
	/// </summary>

	[Serializable]
	public partial class ErpDispfirmaQuery : esErpDispfirmaQuery
	{

        public ErpDispfirmaQuery() {}  
		public ErpDispfirmaQuery(string joinAlias)
		{
			// Sets the alias that names this query when it takes part in a join.
			this.es.JoinAlias = joinAlias;
		}

	}
}
