/*
 * Defines the collection and single-record entity bases for rows carrying a numeric Id and a
 * Descripcion string. Both bases hook a query through InitQuery, which points the query's load
 * callback at their own OnQueryLoaded and hands over their connection, so InitQuery must run
 * before the query's Load. A primary-key load is sent, according to the connection's
 * SqlAccessType, either through the subclass's dynamic query from GetDynamicQuery or through the
 * stored procedure named by es.spLoadByPrimaryKey. SetProperty routes text through the lazily
 * built esStrings view, which parses it into the typed properties that read and write columns by
 * their metadata column names.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'proc_ERP_CATEGORIA_PROFESIONALLoadAll' stored procedure
	/// </summary>

	[Serializable]
	abstract public class esErpCategoriaProfesionalCollection : esEntityCollection
	{
		public esErpCategoriaProfesionalCollection()
		{
		}

        #region Protected abstract Methods

		protected override string GetCollectionName()
		{
			return "ErpCategoriaProfesionalCollection";
		}

        #region Protected Bridge Methods
        protected void InitQuery(esErpCategoriaProfesionalQuery query)
        {
            // The callback sends the rows loaded by the query into this collection through
            // OnQueryLoaded, and the query runs on the collection's own connection.
            query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
            query.es.Connection   = ((IEntityCollection)this).Connection;
        }

		/// <summary>
		/// Fills the collection from the loaded table and returns true only when at least one row
		/// arrived, so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
		    this.PopulateCollection(table); 
            return this.RowCount > 0;
		}


        #endregion
		#endregion

        #region Protected abstract Methods
        #region Query Hookup
		/// <summary>
		/// A query of another type becomes null under the as cast, and InitQuery then throws
		/// NullReferenceException on it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
		    this.InitQuery(query as esErpCategoriaProfesionalQuery);
		}
		#endregion

        #endregion

		#region Strongly Typed Methods

		virtual public ErpCategoriaProfesional DetachEntity(ErpCategoriaProfesional entity)
		{
			return base.DetachEntity(entity) as ErpCategoriaProfesional;
		}

		virtual public ErpCategoriaProfesional AttachEntity(ErpCategoriaProfesional entity)
		{
			return base.AttachEntity(entity) as ErpCategoriaProfesional;
		}

		virtual public void Combine(ErpCategoriaProfesionalCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Typed indexer hiding the base one; an element that is not an ErpCategoriaProfesional
		/// comes back as null from the as cast.
		/// </summary>
		new public ErpCategoriaProfesional this[int index]
		{
			get
			{
				return base[index] as ErpCategoriaProfesional;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpCategoriaProfesional);
		}
		#endregion
	}

	[Serializable]
	abstract public class esErpCategoriaProfesional : esEntity
	{
	 
#region Dynamic Query Method
		/// <summary>
		/// Returns null here; the concrete ErpCategoriaProfesional overrides it with its cached
		/// query, which LoadByPrimaryKeyDynamic depends on.
		/// </summary>
		virtual protected esErpCategoriaProfesionalQuery GetDynamicQuery()
		{
			return null;
		}
#endregion

		#region LoadBy...
		
		/// <summary>
		/// DynamicSQL connections filter a query on Id, and any other access type calls the
		/// primary-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)	
				return this.LoadByPrimaryKeyDynamic(id);			
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Same dispatch, with the access type given by the caller instead of read from the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 id)
		{
		    if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);			
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		
		/// <summary>
		/// Filters the entity's cached query on Id and loads it; more than one matching row makes
		/// OnQueryLoaded throw.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(Int32 id)
		{
			esErpCategoriaProfesionalQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}	
		
		private bool LoadByPrimaryKeyStoredProcedure(Int32 id)
		{
			 // Passes the key as the single parameter "id" to the procedure named by
			 // es.spLoadByPrimaryKey.
			 esParameters parms = new esParameters();
			parms.Add("id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}	
		
		#endregion

		#region IsDirty
		/// <summary>
		/// Applies entries in dictionary order, so an unknown name throws partway with the earlier
		/// entries already set.
		/// </summary>
		public override void SetProperties( IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
				
		public override void SetProperty( string name, object value)
		{
			// A row is created first so the typed setters and the Row.Table column check below
			// have a row to act on.
			if (this.Row == null) this.AddNew();
			
		    esColumnMetadata m = this.Meta.Columns.FindByPropertyName(name);

			if (m != null)
			{
            	// Null and strings both go through the esStrings setters: SetProperty("Id", "42")
            	// stores 42, while null or "" clears Id.
            	if (value == null || value.GetType().ToString() == "System.String")
            	{
            		switch (name)
					{
			  			case "Id": this.str.Id = (string)value; break;												
						case "Descripcion": this.str.Descripcion = (string)value; break;						
						default: break;
					}
            	}
            	else
            	{
                	// Non-string values are kept only when their runtime type matches exactly;
                	// SetProperty("Id", 42L) passes a System.Int64 and leaves Id unchanged, and
                	// Descripcion has no case here.
                	switch (name)
					{
			  			case "Id": 
			  				if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (Int32?)value;
							break;						
					}
            	}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
			    // Names with no mapped property but a matching column in the row's table are
			    // written to the row as given, without conversion.
			    this.Row[name] = value;
			}
			else
			{
				// A name found neither in the metadata nor among the table's columns throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion

		#region esStrings
		/// <summary>
		/// Built on first access and kept in esstrings; that field is NonSerialized, so a
		/// deserialized entity builds a fresh view here.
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
		/// Text view over the entity: getters show null as an empty string, and setters treat null
		/// or empty text as null before converting.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpCategoriaProfesional entity)
			{
				this.entity = entity;
			}
						
			public System.String Id
			{
				get
				{
					System.Nullable<Int32> data = entity.Id;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToInt32 throws FormatException on text such as "abc" and
					// OverflowException beyond the Int32 range.
					entity.Id = (value == null || value.Length == 0) ? (Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.Descripcion = (value == null || value.Length == 0) ? (String)null : Convert.ToString(value);
				}
			}			
		
			private esErpCategoriaProfesional entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;

		public esErpCategoriaProfesional()
		{
		}

		public esErpCategoriaProfesional(DataRow row)
			: base(row)
		{
		}

#region esQueryItem

		/// <summary>
		/// Reads and writes through the column name from
		/// ErpCategoriaProfesionalMetadata.ColumnNames, not through the property name.
		/// </summary>
		public virtual System.Nullable<Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpCategoriaProfesionalMetadata.ColumnNames.Id);
			}
			set
			{
				base.SetSystemInt32(ErpCategoriaProfesionalMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpCategoriaProfesionalMetadata.ColumnNames.Descripcion);
			}
			set
			{
				base.SetSystemString(ErpCategoriaProfesionalMetadata.ColumnNames.Descripcion, value);
			}
		}
		
#endregion

        #region Protected Bridge Methods
        protected void InitQuery(esErpCategoriaProfesionalQuery query)
        {
            // Same wiring as the collection's InitQuery, but here the callback fills this single
            // entity.
            query.OnLoadDelegate  = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
            query.es.Connection   = ((IEntity)this).Connection;
        }

        [System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the count check, so a result with two or more rows throws
			// only after it has run.
			bool retVal = this.PopulateEntity(table);

			if (this.RowCount > 1)
            {
            	throw new Exception("esErpCategoriaProfesional can only hold one record of data");
            }

            return retVal;
		}
        #endregion
	}
}
