/*
 * Base entity for a single TAGS_PRODUCTOS row, keyed by the pair idTag and idProducto. It loads by
 * key either through a dynamic query that a subclass supplies via GetDynamicQuery, or through the
 * load-by-key stored procedure. The choice follows the connection's SqlAccessType unless the
 * caller names one. SetProperty and the str wrapper accept both key columns as strings or Int32
 * values. InitQuery hooks a query's results into OnQueryLoaded, which rejects more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data;
using System.Data.SqlClient;
using System.Data.Common;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esTagsProductos : esEntity
	{
		#region Foreign Key Properties
		
		[CLSCompliant(false)]
		protected internal Tags _UpToTagsByIdTag;
		#endregion

		/// <summary>
		/// Returns null here. The dynamic key load dereferences the result, so a concrete subclass
		/// has to override this before DynamicSQL loads can run.
		/// </summary>
		virtual protected esTagsProductosQuery GetDynamicQuery()
		{
			return null;
		}

		#region Constructors

		public esTagsProductos() : base()
		{
		}

		public esTagsProductos(DataRow row) : base(row)
		{
		}
		#endregion

		
		#region LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(int idTag, int idProducto)
		{				
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			   return LoadByPrimaryKeyDynamic(idTag, idProducto);
            else 
			   return LoadByPrimaryKeyStoredProcedure(idTag, idProducto);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idTag, int idProducto)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
			   return LoadByPrimaryKeyDynamic(idTag, idProducto);
            else 
			   return LoadByPrimaryKeyStoredProcedure(idTag, idProducto);
		}

		private bool LoadByPrimaryKeyDynamic(int idTag, int idProducto)
        {
            esTagsProductosQuery query = GetDynamicQuery();
			query.Where(query.IdTag == idTag, query.IdProducto == idProducto);
			
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int idTag, int idProducto)
        {
            esParameters parms = new esParameters();
            parms.Add("idTag", idTag);
			parms.Add("idProducto", idProducto);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }
        #endregion

		#region LoadAll Methods

		#endregion	
		
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{ 
				this.SetProperty(propertyName, values[propertyName]); 
			}
		}

		override public void SetProperty(string name, object value)
		{
			// Creates a new row first, so the column writes and the Row.Table lookup below have a
			// row to work on.
			if(this.Row == null) this.AddNew();
			
			// Lookup is by property name such as "IdTag", not by column name "idTag", so callers
			// pass PropertyNames values.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and strings go through str, which turns null or "" into a null key and
				// parses any other text with Convert.ToInt32; for example, "42" sets IdTag to 42.
				if (value == null || value.GetType().ToString() == "System.String") 
				{
					switch (name)
					{
						case "IdTag": this.str.IdTag = (string)value; break; 							
						case "IdProducto": this.str.IdProducto = (string)value; break; 							
						default: break;
					}
				}
				else
				{
					// Only boxed Int32 values are applied. Another numeric type, such as the long
					// 42L, matches no case and is ignored without error.
					switch (name)
					{
						case "IdTag": 
							if (value != null && (value.GetType().ToString() == "System.Int32"))
								this.IdTag = (System.Nullable<int>)value;
							break;
						
						case "IdProducto": 
							if (value != null && (value.GetType().ToString() == "System.Int32"))
								this.IdProducto = (System.Nullable<int>)value;
							break;
						
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not an entity property but exists as a column of the row's table
				// is written raw, with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
			
		
		/// <summary>
		/// Maps to TAGS_PRODUCTOS.idTag
		/// </summary>
		virtual public System.Nullable<int> IdTag
		{
			get
			{
				return base.GetSystemInt32(TagsProductosMetadata.ColumnNames.IdTag);
			}
			
			set
			{
				if(base.SetSystemInt32(TagsProductosMetadata.ColumnNames.IdTag, value))
				{
					this._UpToTagsByIdTag = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to TAGS_PRODUCTOS.idProducto
		/// </summary>
		virtual public System.Nullable<int> IdProducto
		{
			get
			{
				return base.GetSystemInt32(TagsProductosMetadata.ColumnNames.IdProducto);
			}
			
			set
			{
				base.SetSystemInt32(TagsProductosMetadata.ColumnNames.IdProducto, value);
			}
		}
		
		/// <summary>
		/// Created on first access and then reused, so repeated str calls share one wrapper.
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
		
		#region esStrings

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esTagsProductos entity)
			{
				this.entity = entity;
			}
			
			public System.String IdTag
			{
				get
				{
					System.Nullable<int> data = entity.IdTag;
					// A null key reads back as an empty string, so null and empty can't be told
					// apart through this wrapper.
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
				
				set
				{
					// Empty or null text clears the key. Other text goes through Convert.ToInt32,
					// which throws FormatException for non-numeric text and OverflowException
					// above 2147483647.
					if (value == null || value.Length == 0)
						entity.IdTag = null;
					else
						entity.IdTag = new System.Nullable<int>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String IdProducto
			{
				get
				{
					System.Nullable<int> data = entity.IdProducto;
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdProducto = null;
					else
						entity.IdProducto = new System.Nullable<int>(System.Convert.ToInt32(value));
				}
			}
			

			private esTagsProductos entity;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization. After deserialization the field is null and the str getter
		/// rebuilds the wrapper.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		protected void InitQuery(esTagsProductosQuery query)
		{
			// Routes the query's loaded DataTable into this entity and makes the query use the
			// entity's own connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The rows are loaded into the entity before the count check, so a multi-row result
			// still populates the entity and then throws.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esTagsProductos can only hold one record of data");
			}
			return val;
		}
	}
}
