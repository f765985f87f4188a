/*
 * Base entity for one CRM_TIPOS_NEGOCIOS row. It provides typed Id, Codigo and Nombre properties
 * over the row, loading by primary key, and a string view (esStrings) that converts values to and
 * from text. Loading follows one of two routes, chosen by SqlAccessType. One is a dynamic query
 * filtered on Id, taken from GetDynamicQuery, which subclasses override. The other is the
 * load-by-key stored procedure with an "Id" parameter. Query results pass through OnQueryLoaded,
 * which allows at most one row. SetProperty sends untyped values either through esStrings parsing
 * or through the typed setters.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmTiposNegocios : esEntity
	{
		/// <summary>
		/// Returns null here, so dynamic loading depends on a subclass such as CrmTiposNegocios
		/// overriding it; with a null query, LoadByPrimaryKeyDynamic throws NullReferenceException.
		/// </summary>
		virtual protected esCrmTiposNegociosQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esCrmTiposNegocios()
		{

		}
	
		public esCrmTiposNegocios(DataRow row)
			: base(row)
		{
		}

        #region LoadByPrimaryKey
		
		/// <summary>
		/// The route follows the connection's access type; the overload below lets the caller
		/// choose. Example: under DynamicSQL with id 5, the query gets the condition Id equal to 5
		/// and then loads.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType ==  esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType ==  esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esCrmTiposNegociosQuery query = this.GetDynamicQuery();
			// The == operator on esQueryItem builds a filter condition instead of comparing
			// values.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The name "Id" has to match the stored procedure's parameter name.
			parms.Add("Id",id);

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

		/// <summary>
		/// Adds a row first if none exists, so the value has somewhere to go. Strings and null go
		/// through esStrings: "42" for Codigo becomes 42, and "" or null becomes null. Other values
		/// are taken only as Int32 for Id or Codigo. Anything else, such as a non-string Nombre or
		/// a long for Id, is ignored without error.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
            if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						default: break;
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
						case "Codigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names missing from the metadata but present as table columns are written to the
				// row unconverted; names found in neither place throw.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Typed accessors read and write the row by the column names in ColumnNames. Id and Codigo
		/// are nullable, so a missing value reads as null.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(CrmTiposNegociosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(CrmTiposNegociosMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Codigo
		{
			get
			{
				return base.GetSystemInt32(CrmTiposNegociosMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(CrmTiposNegociosMetadata.ColumnNames.Codigo, value);
			}
		}
		
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(CrmTiposNegociosMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(CrmTiposNegociosMetadata.ColumnNames.Nombre, value);
			}
		}
		
		/// <summary>
		/// Created on first use. Because the backing field is NonSerialized, it is rebuilt here
		/// after deserialization.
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


        #region Query Logic
		/// <summary>
		/// Routes the query's loaded table to OnQueryLoaded and gives the query this entity's
		/// connection. It must run before the query loads.
		/// </summary>
		protected void InitQuery(esCrmTiposNegociosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first, then throws if more than one row arrived, so a filter that matches
			// several rows is an error for a single entity.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esCrmTiposNegocios can only hold one record of data");
			}			
			return retVal;
        }
		#endregion

        [NonSerialized]
        private esStrings esstrings;

        #region String Properties
		
		/// <summary>
		/// Text view of the entity. Reading gives an empty string for null, and writing null or
		/// empty stores null. Numbers are parsed with Convert.ToInt32, which throws FormatException
		/// for text like "abc" and OverflowException beyond the Int32 range.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esCrmTiposNegocios entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
					{
						System.Nullable<System.Int32> data = System.Convert.ToInt32(value);
						entity.Id = data;
					}
				}
			}
				
			public System.String Codigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Codigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Codigo = null;
					else
					{
						System.Nullable<System.Int32> data = System.Convert.ToInt32(value);
						entity.Codigo = data;
					}
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return (data == null) ? String.Empty : data;
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Nombre = null;
					else
					{
						System.String data = value;
						entity.Nombre = data;
					}
				}
			}
			
			private esCrmTiposNegocios entity;
		}
		#endregion
	}
}
