/*
 * Abstract entity base for one ERP_PRODUCTO_COLOR record, exposing its three columns as typed
 * properties and, through str, as strings. A load by key goes either through a dynamic query from
 * GetDynamicQuery or through the stored procedure in es.spLoadByPrimaryKey, chosen by
 * SqlAccessType. A dynamic query is wired by InitQuery, so its result table comes back into
 * OnQueryLoaded, which fills this entity and rejects more than one row. SetProperty routes null
 * and string values through the esStrings parsers and typed values to the typed setters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpProductoColor : esEntity
	{
		/// <summary>
		/// Marked NonSerialized, so it is null after deserialization and str recreates it on the
		/// next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		public esErpProductoColor()
		{

		}
	
		public esErpProductoColor(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Returns null here; the dynamic load path needs a subclass override that supplies a
		/// query.
		/// </summary>
		protected virtual esErpProductoColorQuery GetDynamicQuery() { return null; }

		public virtual bool LoadByPrimaryKey(int productocolorCodigo) {
			if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) return LoadByPrimaryKeyDynamic(productocolorCodigo);
			return LoadByPrimaryKeyStoredProcedure(productocolorCodigo);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int productocolorCodigo) {
			if (sqlAccessType == esSqlAccessType.DynamicSQL) return LoadByPrimaryKeyDynamic(productocolorCodigo);
			return LoadByPrimaryKeyStoredProcedure(productocolorCodigo);
		}

		private bool LoadByPrimaryKeyDynamic(int productocolorCodigo)
		{	
			esErpProductoColorQuery query = GetDynamicQuery();
			// Filters on the key column. If more than one row comes back, OnQueryLoaded throws.
			query.Where(new object[]{ query.ProductocolorCodigo == productocolorCodigo });
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int productocolorCodigo)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the database column, not the property.
			parms.Add("productocolor_codigo", (object)productocolorCodigo);
			return this.Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		///  Sets the current entity's properties using the data supplied.
		/// </summary>    
		/// <param name="values">A IDictionary object with chosen columns values used to populate entity</param>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		///  	Sets the specified property and value supplied.
		/// </summary>    
		/// <param name="name">A column value that is the property name of this instance.</param>
		/// <param name="value">Value to which the property is set</param>
		public override void SetProperty(string name, object value)
		{
			// Adds a row first, so setting a property on an empty entity creates a new record.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through the str parsers. For example, "42" becomes 42
				// and "" becomes null, while non-numeric text for an int column throws
				// FormatException from Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "ProductocolorCodigo": this.str.ProductocolorCodigo = (string)value; break;							
						case "ProductocolorNombre": this.str.ProductocolorNombre = (string)value; break;							
						case "ProductocolorColorrgb": this.str.ProductocolorColorrgb = (string)value; break;							
					}
				}
				else
				{	
					// Only exact Int32 values are accepted for the int columns. A long, or any
					// non-string value for ProductocolorNombre, is ignored without error.
					switch (name)
					{
						case "ProductocolorCodigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductocolorCodigo = (System.Nullable<int>)value;
							break;
						case "ProductocolorColorrgb":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductocolorColorrgb = (System.Nullable<int>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name missing from the metadata but present in the row's table is written raw,
				// with no conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ERP_PRODUCTO_COLOR.productocolor_codigo
		/// </summary>
		virtual public System.Nullable<int> ProductocolorCodigo
		{
			get
			{
				return base.GetSystemInt32(ErpProductoColorMetadata.ColumnNames.ProductocolorCodigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoColorMetadata.ColumnNames.ProductocolorCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PRODUCTO_COLOR.productocolor_nombre
		/// </summary>
		virtual public System.String ProductocolorNombre
		{
			get
			{
				return base.GetSystemString(ErpProductoColorMetadata.ColumnNames.ProductocolorNombre);
			}
			
			set
			{
				base.SetSystemString(ErpProductoColorMetadata.ColumnNames.ProductocolorNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PRODUCTO_COLOR.productocolor_colorrgb
		/// </summary>
		virtual public System.Nullable<int> ProductocolorColorrgb
		{
			get
			{
				return base.GetSystemInt32(ErpProductoColorMetadata.ColumnNames.ProductocolorColorrgb);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoColorMetadata.ColumnNames.ProductocolorColorrgb, value);
			}
		}
		
		/// <summary>
		/// String view over this entity, created on first access and hidden from designers.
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
			public esStrings (esErpProductoColor entity)
			{
				this.entity = entity;
			}
			
	
			/// <summary>
			/// Null reads back as an empty string, and a null or empty string stores null, so ""
			/// and null round-trip to each other.
			/// </summary>
			public System.String ProductocolorCodigo
			{
				get
				{
					System.Nullable<int> data = entity.ProductocolorCodigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ProductocolorCodigo = value == null || value.Length == 0 ? (Nullable<int>)null : new Nullable<int>(System.Convert.ToInt32(value));
				}
			}
	
			public System.String ProductocolorNombre
			{
				get
				{
					System.String data = entity.ProductocolorNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ProductocolorNombre = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
	
			public System.String ProductocolorColorrgb
			{
				get
				{
					System.Nullable<int> data = entity.ProductocolorColorrgb;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ProductocolorColorrgb = value == null || value.Length == 0 ? (Nullable<int>)null : new Nullable<int>(System.Convert.ToInt32(value));
				}
			}
			

			private esErpProductoColor entity;
		}
		#endregion
	
		#region Query Logic
		protected void InitQuery(esErpProductoColorQuery query)
		{
			// Routes the loaded DataTable back to OnQueryLoaded and gives the query this entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}


		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			// An entity holds at most one row. The check runs after PopulateEntity, so a query
			// matching two or more rows throws once the table has been read in.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProductoColor can only hold one record of data");
			}
			return val;
		}
		#endregion
	}
}
