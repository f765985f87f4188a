/*
 * Abstract base of the ErpMaterialEpi entity, which holds at most one row. Typed properties read
 * and write that row by database column name, str shows the same values as text, and SetProperty
 * assigns by property name. LoadByPrimaryKey picks dynamic SQL or a stored procedure from the
 * connection's SqlAccessType. Loading goes through a query whose OnLoadDelegate is set by
 * InitQuery to OnQueryLoaded, which fills the entity and throws if more than one row came back.
 * GetDynamicQuery returns null here, and the concrete class overrides it to supply its cached
 * query.
 */
using System;
using System.Data;
using System.Collections;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMaterialEpi : esEntity
	{
		#region Private Methods, Variables, & Properties
			
		/// <summary>
		/// Created on first use of str. Being NonSerialized, it is not kept through serialization
		/// and is created again when next needed.
		/// </summary>
		[NonSerialized] private esStrings esstrings;
		protected virtual esErpMaterialEpiQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		#region Constructors

		public esErpMaterialEpi()
		{
		}

		public esErpMaterialEpi(DataRow row)
			: base(row)
		{
		}
		#endregion
			
		#region LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The connection setting picks the path, while the two-argument overload lets the
			// caller pick it per call.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// Uses the concrete class's cached query, which InitQuery has already hooked to this
			// entity, so the matching row lands here through OnQueryLoaded.
			esErpMaterialEpiQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id",id);

			// Passes the key as a single parameter named Id to the procedure named by
			// es.spLoadByPrimaryKey.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
			
		}
		#endregion
						
		#region ISerializable Members
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// If the entity has no row yet, a new row is created first, so SetProperty can build a
			// record from nothing.
			if (this.Row == null)
				this.AddNew();

		    esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null go through str, which parses the text. For example, "15" for Id
				// becomes 15, and "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "Descripcion": this.str.Descripcion = (string)value; break;
						case "CodArticulo": this.str.CodArticulo = (string)value; break;
						case "DescArticulo": this.str.DescArticulo = (string)value; break;
						case "CodAlmacen": this.str.CodAlmacen = (string)value; break;
						case "DescAlmacen": this.str.DescAlmacen = (string)value; break;
						default:
							break;
					}
				}
				else
				{
					switch (name)
					{
						case "Id":
				
							// Only an Int32 is stored for Id. Any other non-string value, such as
							// a long, leaves the entity unchanged, as does a non-string value for
							// any other mapped property.
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.Id = (System.Int32?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not an entity property but is a column of the row's table is
				// written straight into the row.
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a mapped property nor a row column ends here.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion
		
		
		#region Basic Getters and Setters

		virtual public System.Int32? Id
		{
			get
			{
				// Id and Descripcion use the same column name as their property. The other
				// properties use the snake-case database names from ColumnNames.
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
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
		
		virtual public System.String CodArticulo
		{
			get
			{
				return base.GetSystemString("cod_articulo");
			}
			
			set
			{
				base.SetSystemString("cod_articulo", value);
			}
		}
		
		virtual public System.String DescArticulo
		{
			get
			{
				return base.GetSystemString("desc_articulo");
			}
			
			set
			{
				base.SetSystemString("desc_articulo", value);
			}
		}
		
		virtual public System.String CodAlmacen
		{
			get
			{
				return base.GetSystemString("cod_almacen");
			}
			
			set
			{
				base.SetSystemString("cod_almacen", value);
			}
		}
		
		virtual public System.String DescAlmacen
		{
			get
			{
				return base.GetSystemString("desc_almacen");
			}
			
			set
			{
				base.SetSystemString("desc_almacen", value);
			}
		}
		
		#endregion

		#region String Properties
		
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
		/// Text view of the entity's columns, used by SetProperty for string input. Every getter
		/// turns null into an empty string, and every setter turns null or empty text into null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpMaterialEpi entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for non-numeric text such as "abc",
					// and OverflowException for text outside the Int32 range, such as
					// "3000000000".
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
			
			public System.String CodArticulo
			{
				get
				{
					System.String data = entity.CodArticulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodArticulo = null;
					else
						entity.CodArticulo = Convert.ToString(value);
				}
			}
			
			public System.String DescArticulo
			{
				get
				{
					System.String data = entity.DescArticulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DescArticulo = null;
					else
						entity.DescArticulo = Convert.ToString(value);
				}
			}
			
			public System.String CodAlmacen
			{
				get
				{
					System.String data = entity.CodAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodAlmacen = null;
					else
						entity.CodAlmacen = Convert.ToString(value);
				}
			}
			
			public System.String DescAlmacen
			{
				get
				{
					System.String data = entity.DescAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DescAlmacen = null;
					else
						entity.DescAlmacen = Convert.ToString(value);
				}
			}
			

			private esErpMaterialEpi entity;
		}
		#endregion
	
		#region Query Logic
		protected void InitQuery(esErpMaterialEpiQuery query)
		{
			// Sends loaded rows into this entity through OnQueryLoaded and runs the query on this
			// entity's connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			// The entity has already been filled when this check runs. A query matching two rows
			// therefore populates the entity and then throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpMaterialEpi can only hold one record of data");
			}
			
			return val;
		}  
		#endregion
	}
}
