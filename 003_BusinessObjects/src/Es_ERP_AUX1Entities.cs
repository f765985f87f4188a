/*
 * Holds the abstract bases for ERP_AUX1 objects. esErpAux1Collection wires its queries so that a
 * loaded DataTable populates the collection, and it offers typed wrappers over attach, detach,
 * combine and indexing. esErpAux1 loads a single row by primary key, either through a dynamic
 * query or through the spLoadByPrimaryKey stored procedure. It exposes typed Id, Codigo and
 * Descripcion properties over the underlying row, and it sets values by property name, converting
 * strings through the nested esStrings helper. Its load callback rejects any result with more than
 * one row.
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
	abstract public class esErpAux1Collection : esEntityCollection
	{
		public esErpAux1Collection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpAux1Collection";
		}

		#region Query Logic		
		protected void InitQuery(esErpAux1Query query)
		{
			// The load callback is what moves query results into this collection; the query also
			// uses the collection's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when the populated collection has at least one row and false for an
			// empty result.
			return (this.RowCount > 0) ? true : false;
		}	
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Lets the base attach a query it holds as esDynamicQuery; a query of another type
			// becomes null through the as cast.
			this.InitQuery(query as esErpAux1Query);
		}
		#endregion
		#region Overides
		#region DetachEntity
		#region Detach Overloads		
		public virtual ErpAux1 DetachEntity(ErpAux1 entity)
		{
			return base.DetachEntity(entity) as ErpAux1;
		}
		#endregion
		#endregion
		
		#region AttachEntity
		#region Attach Overloads		
		public virtual ErpAux1 AttachEntity(ErpAux1 entity)
		{
			return base.AttachEntity(entity) as ErpAux1;
		}
		#endregion
		#endregion
		
		#region Combine
		#region Combine Overloads
		public virtual void Combine(ErpAux1Collection collection)
		{
			base.Combine(collection);
		}
		#endregion
		#endregion
		#endregion
		
		#region IEnumerable<ErpAux1> Members

		new public ErpAux1 this[int index]
		{
			get
			{
				// Hides the base indexer to return ErpAux1; an item of another type comes back as
				// null.
				return base[index] as ErpAux1;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpAux1);
		}
		#endregion
		

	}



	[Serializable]
	abstract public class esErpAux1 : esEntity
	{
		virtual protected esErpAux1Query GetDynamicQuery()
		{
			return null;
		}

		public esErpAux1()
		{
		}
		
		public esErpAux1(DataRow row)
			: base(row)
		{
		}
		
		
		#region LoadByPrimaryKey
		public virtual bool LoadByPrimaryKey(System.Int32  id)
		{
			// Picks dynamic SQL or the stored procedure from the connection's SqlAccessType; the
			// overload below lets the caller choose instead.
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
            // The base GetDynamicQuery returns null, so this path depends on a subclass override,
            // such as the one in ErpAux1, to supply the query.
            esErpAux1Query query = this.GetDynamicQuery();
            query.Where(query.Id == id);
            return query.Load();
        }

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32  id)
		{
			esParameters parms = new esParameters();
			// Passes the key as the parameter named id to the procedure named in
			// es.spLoadByPrimaryKey, which ErpAux1Metadata sets.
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
			// Starts a new row when none exists, so the assignments below have a row to write
			// into.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through esStrings, which parses text. For example,
				// Codigo "42" becomes 42 and Codigo "" becomes null.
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
						
							// A non-string value is assigned only if its runtime type matches
							// exactly; a long 42 for Id or Codigo is ignored without any error.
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
				// A name that is not a mapped property but is a column of the row's table is
				// written directly into the row.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a mapped property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		

		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpAux1Metadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpAux1Metadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpAux1Metadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpAux1Metadata.ColumnNames.Codigo, value);
			}
		}
		
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpAux1Metadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpAux1Metadata.ColumnNames.Descripcion, value);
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
			public esStrings(esErpAux1 entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null reads back as an empty string, so this view cannot tell null from
					// empty.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text sets null; other text goes through Convert.ToInt32, which
					// throws FormatException for input such as "abc".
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
					// An empty string is stored as null, not as empty text.
					entity.Descripcion = value == null || value.Length == 0 ? (System.String)null : System.Convert.ToString(value);
				}
			}
			

			private esErpAux1 entity;
		}
		#endregion	
		
		#region Query Logic		
		protected void InitQuery(esErpAux1Query query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates the entity first and then throws if more than one row arrived, so a query
			// that matches several rows fails instead of keeping one.
			bool retVal = base.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAux1 can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion		
		
		/// <summary>
		/// This field is not serialized; str recreates it on first use after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
