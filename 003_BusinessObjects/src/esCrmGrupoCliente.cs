/*
 * Base entity for one CRM_GRUPO_CLIENTE row. The typed properties read and write the row by column
 * name; str exposes the same values as strings; and SetProperty routes untyped values to one or
 * the other by runtime type. LoadByPrimaryKey takes either a dynamic query or the stored procedure
 * named in the metadata, based on SqlAccessType. The dynamic path needs a derived class to
 * override GetDynamicQuery with a query prepared by InitQuery, so that results come back through
 * OnQueryLoaded, which allows at most one row.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Diagnostics;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;

	[Serializable]
	abstract public class esCrmGrupoCliente : esEntity
	{
		/// <summary>
		/// Returns null here, so a derived class must override this before LoadByPrimaryKeyDynamic
		/// can run.
		/// </summary>
		virtual protected esCrmGrupoClienteQuery GetDynamicQuery()
		{
			return null;
		}

		public esCrmGrupoCliente()
		{

		}
		
		public esCrmGrupoCliente(DataRow row) : base(row)
		{
		
		}
		
		/// <summary>
		/// The access mode comes from the entity's connection; the overload below lets the caller
		/// choose it.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idGrupo)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(idGrupo);
			else
				return LoadByPrimaryKeyStoredProcedure(idGrupo);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idGrupo)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(idGrupo);
			else
				return LoadByPrimaryKeyStoredProcedure(idGrupo);
		}

		private bool LoadByPrimaryKeyDynamic(int idGrupo)
		{
			esCrmGrupoClienteQuery query = this.GetDynamicQuery();
			// The == on an esQueryItem builds a WHERE condition for the query; it is not a bool
			// comparison.
			query.Where(query.IdGrupo == idGrupo);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int idGrupo)
		{
			esParameters parms = new esParameters();
			// "id_grupo" must match the stored procedure's parameter name.
			parms.Add("id_grupo", idGrupo);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Every key must be a string or the foreach cast throws; each entry goes through
		/// SetProperty in the dictionary's enumeration order.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach(string propertyName in values.Keys)
			{	
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
						
		public override void SetProperty(string name, object value)
		{
			// Makes sure there is a row to write into before any value is set.
			if (this.Row == null) this.AddNew();
			
			// Looks up by property name such as "IdGrupo", not by column name "id_grupo".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
				// Strings and null go through str, which parses them: "12" for IdGrupo stores 12,
				// and "" or null stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{						
						case "IdGrupo" : this.str.IdGrupo = (string)value; break;							
						case "Nombre" : this.str.Nombre = (string)value; break;							
						case "Observaciones" : this.str.Observaciones = (string)value; break;							
						case "Activo" : this.str.Activo = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// Other values are stored only if their runtime type matches exactly: a long 5
					// for IdGrupo is silently ignored, and a non-string for Nombre has no case, so
					// it is ignored too.
					switch (name)
					{						
						case "IdGrupo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdGrupo = (System.Int32?)value;
							break;
						case "Activo":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Activo = (System.Boolean?)value;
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
		
		virtual public System.Int32? IdGrupo
		{
			get
			{
				return base.GetSystemInt32("id_grupo");
			}
			
			set
			{
				base.SetSystemInt32("id_grupo", value);
			}
		}
		
		virtual public System.String Nombre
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
		
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString("observaciones");
			}
			
			set
			{
				base.SetSystemString("observaciones", value);
			}
		}
		
		virtual public System.Boolean? Activo
		{
			get
			{
				return base.GetSystemBoolean("activo");
			}
			
			set
			{
				base.SetSystemBoolean("activo", value);
			}
		}
		
		/// <summary>
		/// Created on first use and then reused; hidden from property browsers.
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
		/// Not serialized; after deserialization the field is null and str builds a new wrapper.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
			
		/// <summary>
		/// Sends query results to this entity's OnQueryLoaded and runs the query on this entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esCrmGrupoClienteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated first, and then more than one row throws, so a non-unique
			// result fails even after loading.
			bool dataFound = this.PopulateEntity(table);
					
			if (this.RowCount > 1)
			{
				throw new Exception("esCrmGrupoCliente can only hold one record of data");
			}

			return dataFound;
		}
					
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Holds the entity and reads and writes through its typed properties, so the wrapper
			/// stores no values of its own.
			/// </summary>
			public esStrings(esCrmGrupoCliente entity)
			{
				this.entity = entity;
			}
			
			public System.String IdGrupo
			{
				get
				{
					System.Int32? data = entity.IdGrupo;
					// Null becomes "", so a caller cannot tell null from empty through this
					// wrapper.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// "" and null both store null; non-numeric text makes Convert.ToInt32 throw
					// FormatException, and text beyond the Int32 range throws OverflowException.
					if(value == null || value.Length == 0) 
						entity.IdGrupo = null;
					else
						entity.IdGrupo = Convert.ToInt32(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// An empty name is stored as null, so a round trip through str turns "" into
					// null.
					if(value == null || value.Length == 0) 
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
			
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Observaciones = null;
					else
						entity.Observaciones = Convert.ToString(value);
				}
			}
			
			public System.String Activo
			{
				get
				{
					System.Boolean? data = entity.Activo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "False" in any case; "1" or "yes" throws
					// FormatException.
					if(value == null || value.Length == 0) 
						entity.Activo = null;
					else
						entity.Activo = Convert.ToBoolean(value);
				}
			}
			

			private esCrmGrupoCliente entity;
		}
	}
}
