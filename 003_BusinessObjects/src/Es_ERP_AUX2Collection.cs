/*
 * Defines the abstract bases for ERP_AUX2 objects, built the same way as the ERP_AUX1 ones but
 * bound to ErpAux2Metadata. esErpAux2Collection connects each query's load callback so that
 * returned rows fill the collection, and it wraps attach, detach, combine and indexing with
 * ErpAux2 types. esErpAux2 loads one row by primary key through dynamic SQL or a stored procedure,
 * keeps Id, Codigo and Descripcion in its underlying row, and accepts values by property name.
 * Strings are converted through the nested esStrings class, and loading more than one row into an
 * entity throws.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAux2Collection : esEntityCollection
	{
		public esErpAux2Collection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpAux2Collection";
		}

		#region Query Logic		
		protected void InitQuery(esErpAux2Query query)
		{
			// Routes query results into this collection through OnQueryLoaded and runs the query
			// on the collection's own connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only if at least one row was loaded into the collection.
			return (this.RowCount > 0) ? true : false;
		}	
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast turns a query that is not an esErpAux2Query into null before it is
			// wired.
			this.InitQuery(query as esErpAux2Query);
		}
		#endregion
		#region Overides
		#region DetachEntity
		#region Detach Overloads		
		public virtual ErpAux2 DetachEntity(ErpAux2 entity)
		{
			return base.DetachEntity(entity) as ErpAux2;
		}
		#endregion
		#endregion
		
		#region AttachEntity
		#region Attach Overloads		
		public virtual ErpAux2 AttachEntity(ErpAux2 entity)
		{
			return base.AttachEntity(entity) as ErpAux2;
		}
		#endregion
		#endregion
		
		#region Combine
		#region Combine Overloads
		public virtual void Combine(ErpAux2Collection collection)
		{
			base.Combine(collection);
		}
		#endregion
		#endregion
		#endregion
		
		#region IEnumerable<ErpAux2> Members

		new public ErpAux2 this[int index]
		{
			get
			{
				// Typed view of the base indexer; an element that is not an ErpAux2 yields null.
				return base[index] as ErpAux2;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpAux2);
		}
		#endregion
		

	}



	[Serializable]
	abstract public class esErpAux2 : esEntity
	{
		virtual protected esErpAux2Query GetDynamicQuery()
		{
			return null;
		}

		public esErpAux2()
		{
		}
		
		public esErpAux2(DataRow row)
			: base(row)
		{
		}
		
		
		#region LoadByPrimaryKey
		public virtual bool LoadByPrimaryKey(System.Int32  id)
		{
			// The connection's SqlAccessType decides the path here, while the next overload takes
			// the access type from the caller.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32  id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
        
        private bool LoadByPrimaryKeyDynamic(System.Int32  id)
        {
            // Depends on a subclass overriding GetDynamicQuery, because the version in this class
            // returns null.
            esErpAux2Query query = this.GetDynamicQuery();
            query.Where(query.Id == id);
            return query.Load();
        }

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32  id)
		{
			esParameters parms = new esParameters();
			// The key is sent as parameter id to the procedure whose name comes from
			// es.spLoadByPrimaryKey.
			parms.Add("id", id);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);			
		}
		#endregion
		
		
		#region Properties
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first if the entity has none, so that the property setters can store
			// values.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Text and null go through esStrings for parsing; for example, Id "7" becomes 7
				// and Descripcion "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id": this.str.Id = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{				
						case "Id":
						
							// Other values are assigned only when their runtime type name matches
							// exactly, so a boxed short 7 for Id leaves the row unchanged.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "Codigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Int32?)value;
							break;
						
						case "Descripcion":
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.Descripcion = (System.String)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers names that are not mapped properties but do exist as columns in the row's
				// DataTable.
				this.Row[name] = value;
			}
			else
			{
				// Neither a mapped property nor a table column matched the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		

		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpAux2Metadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpAux2Metadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpAux2Metadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpAux2Metadata.ColumnNames.Codigo, value);
			}
		}
		
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpAux2Metadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpAux2Metadata.ColumnNames.Descripcion, value);
			}
		}
		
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
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpAux2 entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Converts a null Id into an empty string.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or empty input clears the value; Convert.ToInt32 throws FormatException
					// on non-numeric text and OverflowException outside the Int32 range.
					entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Codigo follows the same rule as Id: empty text clears it, and other text
					// must parse as an Int32.
					entity.Codigo = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty string clears Descripcion to null instead of storing empty text.
					entity.Descripcion = value == null || value.Length == 0 ? (System.String)null : System.Convert.ToString(value);
				}
			}
			

			private esErpAux2 entity;
		}
		#endregion	
		
		#region Query Logic		
		protected void InitQuery(esErpAux2Query query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so a result with two or
			// more rows throws after loading.
			bool retVal = base.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAux2 can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion		
		
		/// <summary>
		/// Excluded from serialization; the str getter builds a new one when needed.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
