/*
 * Holds the typed collection base, the entity base and the concrete ErpConfigEstDepart entity for
 * rows of ERP_CONFIG_EST_DEPART. Both bases prepare a query through InitQuery, which points its
 * load callback at their own OnQueryLoaded and gives it the owner's connection. Loaded tables
 * therefore come back either as collection rows or as the entity's single row. The entity loads by
 * primary key through a dynamic query from GetDynamicQuery or through the load-by-key stored
 * procedure. SetProperty accepts values by property name and routes strings through the nested
 * esStrings converter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpConfigEstDepartCollection : esEntityCollection
	{
		public esErpConfigEstDepartCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpConfigEstDepartCollection";
		}

		#region Query Logic
		/// <summary>
		/// Must run on a query before it loads, so the loaded table reaches this collection's
		/// OnQueryLoaded and uses the collection's connection.
		/// </summary>
		protected void InitQuery(esErpConfigEstDepartQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		#region Persistence
		/// <summary>
		/// Fills the collection from the table and returns true only when at least one row arrived;
		/// an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);			
			return this.RowCount > 0 ? true : false;
		}
		#endregion		
		
		
		/// <summary>
		/// The query must be an esErpConfigEstDepartQuery; any other type reaches InitQuery as
		/// null, and its first assignment throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpConfigEstDepartQuery);
		}
		#endregion
			
		
		#region Overridden Methods
		public virtual ErpConfigEstDepart DetachEntity(ErpConfigEstDepart entity)
		{
			return base.DetachEntity(entity) as ErpConfigEstDepart;
		}
		
		public virtual ErpConfigEstDepart AttachEntity(ErpConfigEstDepart entity)
		{
			return base.AttachEntity(entity) as ErpConfigEstDepart;
		}
		
		public virtual void Combine(ErpConfigEstDepartCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; the as cast gives null for an element
		/// of another type.
		/// </summary>
		new public ErpConfigEstDepart this[int index]
		{
			get { return base[index] as ErpConfigEstDepart; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpConfigEstDepart);
		}
		#endregion
	}





	[Serializable]
	abstract public class esErpConfigEstDepart : esEntity
	{
        /// <summary>
        /// Returns null at this level; LoadByPrimaryKeyDynamic dereferences the result, so a type
        /// that loads dynamically must override it, as ErpConfigEstDepart does.
        /// </summary>
        virtual protected esErpConfigEstDepartQuery GetDynamicQuery()
        {
            return null;
        }

		public esErpConfigEstDepart()
		{
		}
		
		public esErpConfigEstDepart(DataRow row)
			: base(row)
		{
		}
		
		#region Load By Primary Key
	    /// <summary>
	    /// Picks the path from the connection: DynamicSQL builds a WHERE on id, and any other
	    /// access type runs the stored procedure.
	    /// </summary>
	    public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds id = value to the entity's query and loads it; the result comes from OnQueryLoaded,
		/// true when a row was found.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpConfigEstDepartQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The parameter name "id" must match the procedure's parameter; the procedure name
			// comes from es.spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		public override void SetProperties(IDictionary values)
		{
			// Each key must be a string, or the foreach cast throws InvalidCastException; each
			// entry is applied in turn through SetProperty.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so the writes below always have a target.
			if (this.Row == null) this.AddNew();
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null) 
			{
				// null and strings go through the str converters, for example SetProperty("Tipo",
				// "7") sets Tipo to 7, and SetProperty("Tipo", "") sets it to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "IdDepartamento": this.str.IdDepartamento = (string)value; break;
						case "Tipo": this.str.Tipo = (string)value; break;
						case "IdUser": this.str.IdUser = (string)value; break;
					}
				}
				else
				{
					// Other values are taken only when their runtime type is exactly System.Int32;
					// SetProperty("Tipo", 7L) finds System.Int64 and leaves Tipo unchanged without
					// an error.
					switch (name)
					{
				
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							
							break;
						
						case "IdDepartamento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDepartamento = (System.Nullable<System.Int32>)value;
							
							break;
						
						case "Tipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Nullable<System.Int32>)value;
							
							break;
						
						case "IdUser":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUser = (System.Nullable<System.Int32>)value;
							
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
				// A name found neither in the metadata nor in the row's table is rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Reads and writes the id column by its database name; the type is nullable because the
		/// accessors work through Get/SetSystemInt32.
		/// </summary>
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpConfigEstDepartMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpConfigEstDepartMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdDepartamento
		{
			get
			{
				return base.GetSystemInt32(ErpConfigEstDepartMetadata.ColumnNames.IdDepartamento);
			}
			
			set
			{
				base.SetSystemInt32(ErpConfigEstDepartMetadata.ColumnNames.IdDepartamento, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Tipo
		{
			get
			{
				return base.GetSystemInt32(ErpConfigEstDepartMetadata.ColumnNames.Tipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpConfigEstDepartMetadata.ColumnNames.Tipo, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdUser
		{
			get
			{
				return base.GetSystemInt32(ErpConfigEstDepartMetadata.ColumnNames.IdUser);
			}
			
			set
			{
				base.SetSystemInt32(ErpConfigEstDepartMetadata.ColumnNames.IdUser, value);
			}
		}

		/// <summary>
		/// Created on first use and then reused, so every str access for this entity returns the
		/// same converter.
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
		
		#region String Properties
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpConfigEstDepart entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null column value reads as String.Empty rather than null.
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
				    
					// Null or empty clears the value; anything else goes through Convert.ToInt32,
					// so "12" gives 12, "abc" throws FormatException and "3000000000" throws
					// OverflowException.
					if (value == null || value.Length == 0)
						this.entity.Id = null;
					else
						this.entity.Id = Convert.ToInt32(value);
				}
			}
					
			public System.String IdDepartamento
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDepartamento;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
				    
					if (value == null || value.Length == 0)
						this.entity.IdDepartamento = null;
					else
						this.entity.IdDepartamento = Convert.ToInt32(value);
				}
			}
					
			public System.String Tipo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Tipo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
				    
					if (value == null || value.Length == 0)
						this.entity.Tipo = null;
					else
						this.entity.Tipo = Convert.ToInt32(value);
				}
			}
					
			public System.String IdUser
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdUser;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
				    
					if (value == null || value.Length == 0)
						this.entity.IdUser = null;
					else
						this.entity.IdUser = Convert.ToInt32(value);
				}
			}
			
			private esErpConfigEstDepart entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpConfigEstDepartQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
				
		#region esDataReader	
		
		#region Persistence
		/// <summary>
		/// Fills the entity from the table and then refuses more than one row, because an entity
		/// holds a single record; with two matching rows the exception comes after PopulateEntity
		/// has run.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpConfigEstDepart can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		#endregion
		#endregion
		
		/// <summary>
		/// Not serialized, so after deserialization it is null and the str getter rebuilds it on
		/// first use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}



	[Serializable]
	public partial class ErpConfigEstDepart : esErpConfigEstDepart
	{
		public ErpConfigEstDepart()
		{

		}
	
		public ErpConfigEstDepart(DataRow row)
			: base(row)
		{

		}
				
		#region Hierarchical
		/// <summary>
		/// Returns an empty list, so this entity exposes no hierarchical child properties.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			
			
			return props;
		}
		#endregion
		
		#region ApplyPreSaveKeys
		override protected void ApplyPreSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostSaveKeys
		override protected void ApplyPostSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostOneSaveKeys
		override protected void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		#region Query Logic
		#region Dynamic Query Related
		/// <summary>
		/// Gives LoadByPrimaryKeyDynamic a query that is created once, wired through InitQuery and
		/// shared with the Query property.
		/// </summary>
		override protected esErpConfigEstDepartQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConfigEstDepartQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpConfigEstDepartMetadata.Meta(); }
		}
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpConfigEstDepartQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpConfigEstDepartQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query, so the next Query or dynamic load starts without earlier
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		#endregion
		 
		/// <summary>
		/// Replaces the cached query with the caller's and wires it to this entity, so its
		/// single-row result fills this entity.
		/// </summary>
		public bool Load(ErpConfigEstDepartQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
	
        #endregion
        #endregion
        
		private ErpConfigEstDepartQuery query;
	}
}
