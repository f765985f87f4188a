/*
 * Base classes for the ERP_OPERADOR_PERMISOS entity and its collection; the entity is one row of
 * two string columns, codigo and permiso. They follow the same pattern as the operator classes:
 * typed properties over the row, a string view in esStrings, SetProperty for assignment by name,
 * and key loading through a dynamic query or a stored procedure depending on the access type. The
 * entity's OnQueryLoaded rejects results with more than one row, while the collection's accepts
 * any count.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Diagnostics;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	using System.Collections.Generic;
	
	[Serializable]
	public abstract class esErpOperadorPermisosCollection : esEntityCollection
	{
		public esErpOperadorPermisosCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpOperadorPermisosCollection";
		}
		
		
		#region Query Logic
		/// <summary>
		/// Connects the query's load callback and connection to this collection.
		/// </summary>
		protected void InitQuery(esErpOperadorPermisosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// True only when at least one row was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Expects an esErpOperadorPermisosQuery; any other type becomes null through the as cast.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpOperadorPermisosQuery);
		}
		#endregion
		
		
		public virtual ErpOperadorPermisos DetachEntity(ErpOperadorPermisos entity)
		{
			return base.DetachEntity(entity) as ErpOperadorPermisos;
		}
		
		public virtual ErpOperadorPermisos AttachEntity(ErpOperadorPermisos entity)
		{
			return base.AttachEntity(entity) as ErpOperadorPermisos;
		}
		
		public virtual void Combine(ErpOperadorPermisosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Typed indexer that hides the base one; elements of another type come back as null.
		/// </summary>
		public new ErpOperadorPermisos this[int index]
		{
			get
			{
				return base[index] as ErpOperadorPermisos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpOperadorPermisos);
		}
	}
	
	[Serializable]
	public abstract class esErpOperadorPermisos : esEntity
	{
		
		
		
		
		/// <summary>
		/// 	Used internally by EntitySpaces.
		/// </summary>
		virtual protected esErpOperadorPermisosQuery GetDynamicQuery()
		{
			// LoadByPrimaryKeyDynamic uses this result without a null check, so dynamic loading
			// needs an override that returns a query.
			return null;
		}
		
		public esErpOperadorPermisos()
		{

		}
		
		public esErpOperadorPermisos(DataRow row)
			: base(row)
		{
			
		}	
	
		/// <summary>
		/// Uses the connection's access type: DynamicSQL filters on codigo with a query, and
		/// anything else runs the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.String codigo)
		{
		  if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(codigo);
			else
				return this.LoadByPrimaryKeyStoredProcedure(codigo);
		}

		/// <summary>
		/// Overload that takes the access type from the caller instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.String codigo)
		{
			
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(codigo);
			else
				return this.LoadByPrimaryKeyStoredProcedure(codigo);
		}

		private bool LoadByPrimaryKeyDynamic(System.String codigo)
		{
			esErpOperadorPermisosQuery query = this.GetDynamicQuery();
		  // Filters on codigo equal to the given string and loads through the query, whose
		  // callback fills this entity.
		  query.Where(query.Codigo == codigo);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.String codigo)
		{
			esParameters parms = new esParameters();
			// Passes the key under the parameter name codigo to the procedure named in
			// es.spLoadByPrimaryKey.
			parms.Add("codigo", codigo);
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms 
);
		}
		
	
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}	

		public override void SetProperty(string name, object value)
		{
			// A fresh entity gets a new row before any value is written.
			if (base.Row == null) base.AddNew();

			esColumnMetadata colMeta = this.Meta.Columns.FindByPropertyName(name);
			if (colMeta != null)
			{
				// Both columns are strings, so null or string values go through esStrings, where
				// an empty string becomes null; for example, Permiso "" stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
					
						case "Codigo" : this.str.Codigo = (string)value; break;
						
						case "Permiso" : this.str.Permiso = (string)value; break;
						
					}
				}
				else
				{
					// With no non-string columns this switch has only a default, so any non-string
					// value for a known name is ignored without error.
					switch (name)
					{
						
						default:
							break;
					}
				}
			}
			else if (base.Row.Table.Columns.Contains(name))
			{
				// Columns present in the row's table but absent from the metadata are written as
				// given; unknown names throw.
				base.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		/// <summary>
		/// Maps to ERP_OPERADOR_PERMISOS.codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString(ErpOperadorPermisosMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemString(ErpOperadorPermisosMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OPERADOR_PERMISOS.permiso
		/// </summary>
		virtual public System.String Permiso
		{
			get
			{
				return base.GetSystemString(ErpOperadorPermisosMetadata.ColumnNames.Permiso);
			}
			
			set
			{
				base.SetSystemString(ErpOperadorPermisosMetadata.ColumnNames.Permiso, value);
			}
		}
		
		/// <summary>
		/// Created lazily. The backing field is not serialized, so a deserialized entity builds a
		/// new one here.
		/// </summary>
		[Browsable(false)]		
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
		

		/// <summary>
		/// String facade: null reads as an empty string, and null or empty writes as null, so no
		/// empty string reaches either column through it.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpOperadorPermisos entity)
			{
				this.entity = entity;
			}
	
			
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
				}
			}
		
			public System.String Permiso
			{
				get
				{
					System.String data = entity.Permiso;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Permiso = null;
					else
						entity.Permiso = Convert.ToString(value);
				}
			}		
		
			private esErpOperadorPermisos entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpOperadorPermisosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so a query returning two
			// rows throws only after the entity has been filled.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpOperadorPermisos can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;
	}
}
