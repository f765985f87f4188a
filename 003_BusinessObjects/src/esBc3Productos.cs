/*
 * Defines the abstract single-row entity for BC3_PRODUCTOS. Loading a row by primary key uses
 * either a dynamic query or the stored procedure, depending on the connection's access type. Typed
 * properties read and write row columns by their database names. The nested esStrings class gives
 * the same values as text, parsing on set and returning an empty string for null. SetProperty
 * sends string and null values through that text layer and typed values to the typed properties,
 * with a fallback to raw row columns. Query results pass through OnQueryLoaded, which rejects more
 * than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	// <summary>
	/// Encapsulates the 'BC3_PRODUCTOS' table
	/// </summary>

	[Serializable]
	public abstract class esBc3Productos : esEntity
	{
		
		/// <summary>
		/// A derived class must override this to supply a query, because LoadByPrimaryKeyDynamic
		/// calls Where on whatever this returns.
		/// </summary>
		protected virtual esBc3ProductosQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esBc3Productos()
		{
			
		}
		
		public esBc3Productos(DataRow row)
			: base(row)
		{
			
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// The connection's SqlAccessType decides the path. DynamicSQL builds a query, and any
		/// other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idProducto)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idProducto);
			else
				return LoadByPrimaryKeyStoredProcedure(idProducto);
		}
		
		/// <summary>
		/// Same as the other overload, but the caller picks the access type and the connection
		/// setting is ignored.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idProducto)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idProducto);
			else
				return LoadByPrimaryKeyStoredProcedure(idProducto);
		}
		
		private bool LoadByPrimaryKeyDynamic(int idProducto)
		{
			esBc3ProductosQuery query = this.GetDynamicQuery();
			// The query filters on the Id_Producto column. Load then fills this entity through the
			// query's load delegate.
			query.Where(query.IdProducto == idProducto);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int idProducto)
		{
			esParameters parms = new esParameters();
			// The parameter name is the database column name, not the property name.
			parms.Add("Id_Producto", idProducto);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Null and string values go through str, so text is parsed. For example,
		/// SetProperty("Precio", "12.5") calls Convert.ToDecimal. Other values are assigned only
		/// when their runtime type matches the column exactly. An Int64 for IdProducto, or a
		/// non-string value for a text column such as Documento, is silently ignored.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Starts a new row so that a property can be set on an empty entity.
			if (this.Row == null) this.AddNew();
			
			// Looks up the name as a property name, so "IdProducto" matches here and "Id_Producto"
			// does not.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdProducto":				
							this.str.IdProducto = (string)value; 							
							break;
							
						case "Documento":				
							this.str.Documento = (string)value; 							
							break;
							
						case "CodProducto":				
							this.str.CodProducto = (string)value; 							
							break;
							
						case "IdFamilia":				
							this.str.IdFamilia = (string)value; 							
							break;
							
						case "Descripcion":				
							this.str.Descripcion = (string)value; 							
							break;
							
						case "DescAmpliada":				
							this.str.DescAmpliada = (string)value; 							
							break;
							
						case "Precio":				
							this.str.Precio = (string)value; 							
							break;
							
						case "Unidad":				
							this.str.Unidad = (string)value; 							
							break;
							
						case "FechaMod":				
							this.str.FechaMod = (string)value; 							
							break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdProducto":				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdProducto = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdFamilia":				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFamilia = (System.Nullable<System.Int32>)value;
							break;
						
						case "Precio":				
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Nullable<System.Decimal>)value;
							break;
						
						case "FechaMod":				
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaMod = (System.Nullable<System.DateTime>)value;
							break;
					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column of the underlying DataTable
				// is written straight into the row with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Neither a mapped property nor a table column, so the call fails.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		/// <summary>
		/// Each typed property reads and writes the column by its database name and returns null
		/// when the column holds no value.
		/// </summary>
		public virtual System.Nullable<System.Int32> IdProducto
		{
			get
			{
				return base.GetSystemInt32("Id_Producto");
			}
			
			set
			{
				base.SetSystemInt32("Id_Producto", value);
			}
		}
		
		public virtual System.String Documento
		{
			get
			{
				return base.GetSystemString("Documento");
			}
			
			set
			{
				base.SetSystemString("Documento", value);
			}
		}
		
		public virtual System.String CodProducto
		{
			get
			{
				return base.GetSystemString("Cod_Producto");
			}
			
			set
			{
				base.SetSystemString("Cod_Producto", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdFamilia
		{
			get
			{
				return base.GetSystemInt32("Id_Familia");
			}
			
			set
			{
				base.SetSystemInt32("Id_Familia", value);
			}
		}
		
		public virtual System.String Descripcion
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
		
		public virtual System.String DescAmpliada
		{
			get
			{
				return base.GetSystemString("Desc_Ampliada");
			}
			
			set
			{
				base.SetSystemString("Desc_Ampliada", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Precio
		{
			get
			{
				return base.GetSystemDecimal("Precio");
			}
			
			set
			{
				base.SetSystemDecimal("Precio", value);
			}
		}
		
		public virtual System.String Unidad
		{
			get
			{
				return base.GetSystemString("Unidad");
			}
			
			set
			{
				base.SetSystemString("Unidad", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaMod
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Mod");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Mod", value);
			}
		}
		
		/// <summary>
		/// Hidden from designers. The wrapper is created on first access and reused after that.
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
		/// Text view of every column. A null value reads as an empty string, and an empty or null
		/// string writes null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esBc3Productos entity)
			{
				this.entity = entity;
			}
			
		
			public System.String IdProducto
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdProducto = null;
					else
						entity.IdProducto = Convert.ToInt32(value);
				}
			}
			
		
			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Documento = null;
					else
						entity.Documento = Convert.ToString(value);
				}
			}
			
		
			public System.String CodProducto
			{
				get
				{
					System.String data = entity.CodProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CodProducto = null;
					else
						entity.CodProducto = Convert.ToString(value);
				}
			}
			
		
			public System.String IdFamilia
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdFamilia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdFamilia = null;
					else
						entity.IdFamilia = Convert.ToInt32(value);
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
			
		
			public System.String DescAmpliada
			{
				get
				{
					System.String data = entity.DescAmpliada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DescAmpliada = null;
					else
						entity.DescAmpliada = Convert.ToString(value);
				}
			}
			
		
			public System.String Precio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Precio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Precio = null;
					else
						entity.Precio = Convert.ToDecimal(value);
				}
			}
			
		
			public System.String Unidad
			{
				get
				{
					System.String data = entity.Unidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Unidad = null;
					else
						entity.Unidad = Convert.ToString(value);
				}
			}
			
		
			public System.String FechaMod
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaMod;
					// Formats with Convert.ToString, which uses the current culture. The FechaMod
					// setter parses with Convert.ToDateTime in the same culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaMod = null;
					else
						entity.FechaMod = Convert.ToDateTime(value);
				}
			}
				
		
			private esBc3Productos entity;
		}
		#region Query Logic
		/// <summary>
		/// Wires the query so its results come back through OnQueryLoaded. The query uses this
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esBc3ProductosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is loaded into the entity before the row count is checked.
			bool dataFound = this.PopulateEntity(table);
			
			// For example, a filter that matches two rows fills the entity and then throws, so the
			// caller never sees a true or false result.
			if (this.RowCount > 1)
			{
				throw new Exception("esBc3Productos can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Not serialized, so str builds a new wrapper after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
