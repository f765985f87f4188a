/*
 * Entity, collection and query types for rows holding an integer Id, an integer IdUsuario and a
 * string NombreOpcion, with metadata taken from ErpOpcionesProhibidasMetadata.Meta(). The abstract
 * es-prefixed classes hold the logic, and the concrete classes supply the query, metadata and
 * entity factories. An entity or collection creates its ErpOpcionesProhibidasQuery lazily.
 * InitQuery points the query's load callback back at its owner and gives it the owner's
 * connection, so calling Load on the query fills that owner. An entity may hold at most one row; a
 * collection holds any number.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpOpcionesProhibidasCollection : esEntityCollection
	{
		public esErpOpcionesProhibidasCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpOpcionesProhibidasCollection";
		}			
	
		#region Query Logic
		/// <summary>
		/// Wires the query to this collection: loaded rows arrive in OnQueryLoaded, and the query
		/// runs on the collection's connection.
		/// </summary>
		protected void InitQuery(esErpOpcionesProhibidasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table and reports true only if at least one row
		/// came back.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpOpcionesProhibidasQuery);
		}		
		#endregion
			
		/// <summary>
		/// Typed wrappers over the base calls; the as cast yields null if the base returns an
		/// object of another type.
		/// </summary>
		public virtual ErpOpcionesProhibidas DetachEntity(ErpOpcionesProhibidas entity)
		{
			return base.DetachEntity(entity) as ErpOpcionesProhibidas;
		}
		
		public virtual ErpOpcionesProhibidas AttachEntity(ErpOpcionesProhibidas entity)
		{
			return base.AttachEntity(entity) as ErpOpcionesProhibidas;
		}
		
		public virtual void Combine(ErpOpcionesProhibidasCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpOpcionesProhibidas this[int index]
		{
			get
			{
				return base[index] as ErpOpcionesProhibidas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpOpcionesProhibidas);
		}
	}
		

		
	[Serializable]
	abstract public class esErpOpcionesProhibidas : esEntity
	{
		/// <summary>
		/// Returns null here. ErpOpcionesProhibidas overrides it with a cached query, and
		/// LoadByPrimaryKeyDynamic depends on that override.
		/// </summary>
		protected virtual esErpOpcionesProhibidasQuery GetDynamicQuery()
		{
			return null;
		}
	
		public esErpOpcionesProhibidas()
		{

		}
	
		public esErpOpcionesProhibidas(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey
		/// <summary>
		/// Picks the load path from the connection's SqlAccessType. DynamicSQL builds a condition
		/// on Id; any other value calls the stored procedure named in spLoadByPrimaryKey.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Makes the same choice, but the caller names the access type instead of taking it from
		/// the connection.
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
			esErpOpcionesProhibidasQuery query = this.GetDynamicQuery();
			// Adds Id == id to the cached query, whose load callback fills this entity;
			// OnQueryLoaded throws if more than one row matches.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}		
		#endregion 

		#region Properties
		public override void SetProperties(IDictionary values)
		{
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}	
		
		/// <summary>
		/// Sets a property by name, adding a new row first if the entity has none. Null or string
		/// values go through the str setters: "42" for IdUsuario becomes 42, an empty string
		/// becomes null, and non-numeric text makes Convert.ToInt32 throw FormatException. Other
		/// values are stored only when they are Int32 and the name is Id or IdUsuario. A long 7 for
		/// Id, or any non-string for NombreOpcion, is silently ignored. Names without a metadata
		/// column fall back to a same-named DataTable column, and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{ 
				// The null test comes first, so null goes to the string setters and clears the
				// value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;						
						case "IdUsuario": this.str.IdUsuario = (string)value; break;						
						case "NombreOpcion": this.str.NombreOpcion = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "IdUsuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUsuario = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes straight into the row with no typed conversion, for columns that have no
				// metadata entry.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
		}
		
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpOpcionesProhibidasMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpOpcionesProhibidasMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdUsuario
		{
			get
			{
				return base.GetSystemInt32(ErpOpcionesProhibidasMetadata.ColumnNames.IdUsuario);
			}
			
			set
			{
				base.SetSystemInt32(ErpOpcionesProhibidasMetadata.ColumnNames.IdUsuario, value);
			}
		}
		
		public virtual System.String NombreOpcion
		{
			get
			{
				return base.GetSystemString(ErpOpcionesProhibidasMetadata.ColumnNames.NombreOpcion);
			}
			
			set
			{
				base.SetSystemString(ErpOpcionesProhibidasMetadata.ColumnNames.NombreOpcion, value);
			}
		}
		#endregion
		
		#region String Properties

        /// <summary>
        /// Lazily created string view of the typed properties, which SetProperty uses;
        /// Browsable(false) hides it from designers.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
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
		/// Each property converts between text and the typed entity property. Null reads back as an
		/// empty string, and writing null or an empty string clears the value. The integer setters
		/// parse with Convert.ToInt32, so "12" sets 12 and "abc" throws FormatException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpOpcionesProhibidas entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String IdUsuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdUsuario;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdUsuario = null;
					else
						entity.IdUsuario = Convert.ToInt32(value);
				}
			}
			
			public System.String NombreOpcion
			{
				get
				{
					System.String data = entity.NombreOpcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreOpcion = null;
					else
						entity.NombreOpcion = Convert.ToString(value);
				}
			}			
			
			private esErpOpcionesProhibidas entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpOpcionesProhibidasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills this entity from the loaded table and passes on PopulateEntity's result, but
		/// throws when more than one row came back.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1) 
			{
				throw new Exception("esErpOpcionesProhibidas can only hold one record of data");
			}
			
			return val;
		}		
		#endregion
		
		/// <summary>
		/// Not serialized, so after deserialization the field is null and the str getter rebuilds
		/// it on first use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
}
	

		

	
	[Serializable]
	[XmlType("ErpOpcionesProhibidasCollection")]
	public class ErpOpcionesProhibidasCollection : esErpOpcionesProhibidasCollection, IEnumerable<ErpOpcionesProhibidas>
	{
		protected override IMetadata Meta
		{
			get { return ErpOpcionesProhibidasMetadata.Meta(); }
		}
	
        /// <summary>
        /// Returns the cached query, creating and wiring it on the first call. The Query property
        /// uses the same field, so both see the same conditions.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpOpcionesProhibidasQuery();
                this.InitQuery(query);
            }
            return this.query;
        }		
		
		/// <summary>
		/// Copies the entity references into a new List in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpOpcionesProhibidas>(ErpOpcionesProhibidasCollection coll)
		{
			List<ErpOpcionesProhibidas> list = new List<ErpOpcionesProhibidas>();
			
			foreach (ErpOpcionesProhibidas emp in coll)
				list.Add(emp);
				
			return list;
		}
			
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpOpcionesProhibidas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpOpcionesProhibidas();
		}
		
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		new public ErpOpcionesProhibidasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpOpcionesProhibidasQuery();
					this.InitQuery(this.query);
				}
					
				return this.query;
			}
		}		
		
		/// <summary>
		/// Drops the cached query, so the next Query access creates a fresh, rewired query with no
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces the cached query with the given one and wires it to this collection before
		/// loading, so a query built elsewhere fills this collection. Returns true when any row was
		/// loaded.
		/// </summary>
		public bool Load(ErpOpcionesProhibidasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
				
		
		public ErpOpcionesProhibidas AddNew()
		{
			ErpOpcionesProhibidas entity = base.AddNewEntity() as ErpOpcionesProhibidas;
			return entity;
		}

		public ErpOpcionesProhibidas FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpOpcionesProhibidas;
		}

		/// <summary>
		/// Adapts the non-generic enumerator; any item that is not an ErpOpcionesProhibidas comes
		/// out as null through the as cast.
		/// </summary>
		IEnumerator<ErpOpcionesProhibidas> IEnumerable<ErpOpcionesProhibidas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpOpcionesProhibidas;
			}
		}
		
		private ErpOpcionesProhibidasQuery query;
	}
	


	[Serializable]
	public class ErpOpcionesProhibidas : esErpOpcionesProhibidas
	{
		#region Custom Properties
		#endregion  

		#region OnSave
		override protected void ApplyPreSaveKeys() 
		{
		}
		#endregion
		/// <summary>
		/// Returns an empty list, so this entity exposes no hierarchical child properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		#region OnSave
		override protected void ApplyPostSaveKeys() 
		{
		}
		#endregion

		#region OnSave
		override protected void ApplyPostOneSaveKeys() 
		{
		}
		#endregion

		#region Constructors
		public ErpOpcionesProhibidas()
		{

		}
	
		public ErpOpcionesProhibidas(DataRow row)
			: base(row)
		{
			
		}

		#endregion
	
		protected override IMetadata Meta
		{
			get { return ErpOpcionesProhibidasMetadata.Meta(); }
		}
		
		protected override esErpOpcionesProhibidasQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpOpcionesProhibidasQuery(); 
				this.InitQuery(this.query);
			}
			return this.query; 
		}
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpOpcionesProhibidasQuery Query
		{
			get 
			{
				if(this.query == null)
				{
					this.query = new ErpOpcionesProhibidasQuery();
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
		/// Works like the collection's Load: the given query becomes this entity's cached query and
		/// loads into it. More than one matching row makes OnQueryLoaded throw.
		/// </summary>
		public bool Load(ErpOpcionesProhibidasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		private ErpOpcionesProhibidasQuery query;
		#endregion
				
	}
	
	

		

	
	[Serializable]
	abstract public class esErpOpcionesProhibidasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpOpcionesProhibidasMetadata.Meta(); }
		}
	
		public esQueryItem Id
		{
			// Each access returns a new esQueryItem for the column, typed so that comparisons such
			// as query.Id == id build a condition of the right type.
			get { return new esQueryItem(this, ErpOpcionesProhibidasMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 

		public esQueryItem IdUsuario
		{
			get { return new esQueryItem(this, ErpOpcionesProhibidasMetadata.ColumnNames.IdUsuario, esSystemType.Int32); }
		} 

		public esQueryItem NombreOpcion
		{
			get { return new esQueryItem(this, ErpOpcionesProhibidasMetadata.ColumnNames.NombreOpcion, esSystemType.String); }
		} 
	}
	

		

	
	[Serializable]
	public class ErpOpcionesProhibidasQuery : esErpOpcionesProhibidasQuery
	{
		public ErpOpcionesProhibidasQuery()
		{

		}		
		
		/// <summary>
		/// Sets the alias this query goes by when it takes part in a join.
		/// </summary>
		public ErpOpcionesProhibidasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}

}
