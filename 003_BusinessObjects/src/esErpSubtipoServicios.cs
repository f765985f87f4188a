/*
 * Base entity for one ERP_SUBTIPO_SERVICIOS row, with typed properties that read and write the
 * EntitySpaces row by database column name. A load by key goes through one of two paths: a dynamic
 * query from GetDynamicQuery, which a derived class must supply, or the stored procedure named by
 * es.spLoadByPrimaryKey. SetProperty sends untyped values either to the string-parsing esStrings
 * wrapper or to the typed properties, and falls back to raw row columns. InitQuery wires a query's
 * results back into OnQueryLoaded, which rejects more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSubtipoServicios : esEntity
	{
		#region UpToErpTipoServiciosByTipoServicioFk - Many To One
		/// <summary>
		/// Cached parent object for TipoServicioFk. The TipoServicioFk setter clears it when
		/// SetSystemInt32 reports a change.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpTipoServicios _UpToErpTipoServiciosByTipoServicioFk;
		#endregion
		
		/// <summary>
		/// Returns null in this class. LoadByPrimaryKeyDynamic calls Where on the result, so a
		/// derived class must override this before DynamicSQL loading is used.
		/// </summary>
		virtual protected esErpSubtipoServiciosQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpSubtipoServicios()
		{
		}
		
		public esErpSubtipoServicios(DataRow row)
			: base(row)
		{
		}
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Takes the load path from the access type configured on the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Here the caller picks the access type, and the connection setting is ignored. Any value
		/// other than DynamicSQL takes the stored-procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpSubtipoServiciosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The parameter is named after the key column "id", not after the property.
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		
		#region IEntity Members
		
		#region SetProperties (from dictionary)
		
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		#endregion
		#region SetProperty
		
	    /// <summary>
	    /// If no row exists yet, one is created first. Strings and null go through esStrings, so
	    /// "42" for Codigo becomes 42 by Convert.ToInt32, and null or "" clears the value. Other
	    /// values are assigned only when their runtime type exactly matches the property type. For
	    /// example, 42L for Codigo is Int64 and is silently ignored, and so is any non-string value
	    /// for Nombre or Descripcion. A name missing from the metadata is written raw if the row's
	    /// table has a column of that name; otherwise the method throws.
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
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "TipoServicioFk": this.str.TipoServicioFk = (string)value; break;							
						case "EsCefPlus": this.str.EsCefPlus = (string)value; break;							
					}
				}
				else
				{
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "Codigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Int32?)value;
							break;
						
						case "TipoServicioFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoServicioFk = (System.Int32?)value;
							break;
						
						case "EsCefPlus":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EsCefPlus = (System.Boolean?)value;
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
	    }		
		#endregion

		#endregion
		
		#region Properties

		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32("codigo");
			}
			
			set
			{
				base.SetSystemInt32("codigo", value);
			}
		}
		
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString("nombre");
			}
			
			set
			{
				base.SetSystemString("nombre", value);
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		
		public virtual System.Int32? TipoServicioFk
		{
			get
			{
				return base.GetSystemInt32("tipo_servicio_fk");
			}
			
			set
			{
				// The cached parent is dropped only when SetSystemInt32 returns true, so no parent
				// object for the old key stays attached after the key changes.
				if(base.SetSystemInt32("tipo_servicio_fk", value))
					this._UpToErpTipoServiciosByTipoServicioFk = null;
			}
		}
		
		public virtual System.Boolean? EsCefPlus
		{
			get
			{
				return base.GetSystemBoolean("es_cef_plus");
			}
			
			set
			{
				base.SetSystemBoolean("es_cef_plus", value);
			}
		}
		#endregion
	
		#region String Properties

		/// <summary>
		/// Created on first access. The backing field is NonSerialized, so a deserialized entity
		/// builds a fresh wrapper here.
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
		/// String view of every property. Getters return an empty string for null. Setters turn
		/// null or empty into null and parse anything else, so a non-numeric string throws
		/// FormatException from Convert.ToInt32.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpSubtipoServicios entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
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
					if(value == null || value.Length == 0) 
						entity.Codigo = null;
					else
						entity.Codigo = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Nombre = null;
					else
						entity.Nombre = System.Convert.ToString(value);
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
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
						entity.Descripcion = System.Convert.ToString(value);
				}
			}
				
			public System.String TipoServicioFk
			{
				get
				{
					System.Int32? data = entity.TipoServicioFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoServicioFk = null;
					else
						entity.TipoServicioFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String EsCefPlus
			{
				get
				{
					System.Boolean? data = entity.EsCefPlus;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False", in any case and with
					// surrounding whitespace, and throws FormatException otherwise. The getter
					// writes those same two words.
					if(value == null || value.Length == 0) 
						entity.EsCefPlus = null;
					else
						entity.EsCefPlus = System.Convert.ToBoolean(value);
				}
			}
			private esErpSubtipoServicios entity;
		}
		#endregion
		[NonSerialized]
		private esStrings esstrings = null;
	
		
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and gives the query the entity's
		/// connection, so the loaded rows fill this object.
		/// </summary>
		protected void InitQuery(esErpSubtipoServiciosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Populates the entity first and then throws if more than one row came back, so a filter
		/// that matches two rows fails. Otherwise it returns the flag from PopulateEntity.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpSubtipoServicios can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
	}
}
