/*
 * Abstract base for the options-buttons entity. It exposes five nullable typed properties and a
 * string view of them through esStrings. It adds by-name setters and primary-key loading through
 * either dynamic SQL or a stored procedure. InitQuery links a query's results back into the entity
 * via OnQueryLoaded, which limits the entity to one row. The concrete subclass supplies the query
 * through GetDynamicQuery.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpOpcionesBotones : esEntity
	{
		/// <summary>
		/// Excluded from serialization. After deserialization the field is null and str recreates
		/// it on first access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic throws NullReferenceException unless a
		/// subclass overrides this.
		/// </summary>
		virtual protected esErpOpcionesBotonesQuery GetDynamicQuery()
		{
			return null;
		}
	
		public esErpOpcionesBotones()
		{
		}
	
		public esErpOpcionesBotones(DataRow row)
			: base(row)
		{
		}
		
		#region Query Logic
		/// <summary>
		/// Picks dynamic SQL or the stored procedure according to the connection's SqlAccessType.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			return this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL ?
					LoadByPrimaryKeyDynamic(id): LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice as the other overload, but the caller supplies the access type instead of
		/// the connection.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			return sqlAccessType == esSqlAccessType.DynamicSQL ?
					LoadByPrimaryKeyDynamic(id): LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Filters the subclass's query on Id and loads it. Because InitQuery wired the query to
		/// OnQueryLoaded, the result fills this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpOpcionesBotonesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// Calls the metadata's spLoadByPrimaryKey procedure with the key passed as parameter id.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id",id);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Methods for Setting Properties By String
		/// <summary>
		/// Applies each entry through SetProperty. Every key must be a string, or the foreach cast
		/// throws InvalidCastException.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Creates a row first if there is none. A name known to the metadata is set through a
		/// typed path. A name that is only a DataTable column is written raw. Any other name
		/// throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{				
				// Null and string values go through the str parsers. For example, "42" for
				// IdUsuario becomes 42, and "" clears it to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id": this.str.Id = (string)value; break;							
						case "IdUsuario": this.str.IdUsuario = (string)value; break;							
						case "Formulario": this.str.Formulario = (string)value; break;							
						case "NombreBoton": this.str.NombreBoton = (string)value; break;							
						case "Habilitado": this.str.Habilitado = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// Non-string values are set only when the runtime type matches exactly. For
					// example, 5L for Id is a System.Int64 and is ignored without error.
					// Formulario and NombreBoton have no case here, so non-string values for them
					// are dropped.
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
						case "Habilitado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Habilitado = (System.Nullable<System.Boolean>)value;
							break;						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The column exists in the table but not in the metadata, so the value is stored
				// without any conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Each property reads and writes its column by name through the base typed accessors. Null
		/// stands for an absent value.
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpOpcionesBotonesMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpOpcionesBotonesMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Int32? IdUsuario
		{
			get
			{
				return base.GetSystemInt32(ErpOpcionesBotonesMetadata.ColumnNames.IdUsuario);
			}
			
			set
			{
				base.SetSystemInt32(ErpOpcionesBotonesMetadata.ColumnNames.IdUsuario, value);
			}
		}
		
		virtual public System.String Formulario
		{
			get
			{
				return base.GetSystemString(ErpOpcionesBotonesMetadata.ColumnNames.Formulario);
			}
			
			set
			{
				base.SetSystemString(ErpOpcionesBotonesMetadata.ColumnNames.Formulario, value);
			}
		}
		
		virtual public System.String NombreBoton
		{
			get
			{
				return base.GetSystemString(ErpOpcionesBotonesMetadata.ColumnNames.NombreBoton);
			}
			
			set
			{
				base.SetSystemString(ErpOpcionesBotonesMetadata.ColumnNames.NombreBoton, value);
			}
		}
		
		virtual public System.Boolean? Habilitado
		{
			get
			{
				return base.GetSystemBoolean(ErpOpcionesBotonesMetadata.ColumnNames.Habilitado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpOpcionesBotonesMetadata.ColumnNames.Habilitado, value);
			}
		}
		
		#endregion

		#region esColumnProperty
		/// <summary>
		/// Created once per entity on first access and reused afterward.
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
		#endregion		
		
		#region "esStrings"
		/// <summary>
		/// A string view of the entity. Getters return an empty string for null. Setters treat null
		/// or "" as null and otherwise convert the text. Convert.ToInt32("abc") throws
		/// FormatException. For Habilitado, Convert.ToBoolean accepts "true" or "False" in any case
		/// but throws on "1".
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpOpcionesBotones entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? string.Empty : Convert.ToString(data);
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
					System.Int32? data = entity.IdUsuario;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.IdUsuario = null;
					else
						entity.IdUsuario = Convert.ToInt32(value);
				}
			}
			public System.String Formulario
			{
				get
				{
					System.String data = entity.Formulario;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Formulario = null;
					else
						entity.Formulario = Convert.ToString(value);
				}
			}
			public System.String NombreBoton
			{
				get
				{
					System.String data = entity.NombreBoton;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.NombreBoton = null;
					else
						entity.NombreBoton = Convert.ToString(value);
				}
			}
			public System.String Habilitado
			{
				get
				{
					System.Boolean? data = entity.Habilitado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Habilitado = null;
					else
						entity.Habilitado = Convert.ToBoolean(value);
				}
			}			
			/// <summary>
			/// Back-reference to the entity whose properties are read and written.
			/// </summary>
			private esErpOpcionesBotones entity;
		}
		#endregion
		
		#region IDynamicMarshaling Members
		
		/// <summary>
		/// Must run before a query loads, so that its results reach OnQueryLoaded and it uses this
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esErpOpcionesBotonesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity from the table, then throws if more than one row arrived. In that case
		/// the rows are already populated when the exception is raised. Otherwise it returns
		/// PopulateEntity's result.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpOpcionesBotones can only hold one record of data");
			}

			return val;
	    }
		
	    #endregion
		
		
	}
}
