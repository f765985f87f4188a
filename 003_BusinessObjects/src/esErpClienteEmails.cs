/*
 * Base entity for one ERP_CLIENTE_EMAILS row keyed by Id. Loading by key uses either the dynamic
 * query a subclass returns from GetDynamicQuery or the stored procedure named in the metadata,
 * chosen by SqlAccessType. Each column is exposed as a nullable typed property backed by the base
 * Get/Set helpers. The str adapter maps those values to and from strings, and SetProperty routes
 * named values to one or the other. OnQueryLoaded fills the entity from a loaded table and refuses
 * a table with more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	using BusinessObjects;

	/// <summary>
	/// Encapsulates the 'ERP_CLIENTE_EMAILS' table
	/// </summary>

	[Serializable]
	abstract public class esErpClienteEmails : esEntity
	{
		/// <summary>
		/// Returns null here. The dynamic load path uses the result directly, so a subclass must
		/// override it.
		/// </summary>
		virtual protected esErpClienteEmailsQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpClienteEmails()
		{
		}
		
		public esErpClienteEmails(DataRow row) : base(row)
		{
		}
		
		#region LoadByPrimaryKey
	
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(int id) 
		{
			// With DynamicSQL a Where on Id is built. Any other access type calls the procedure
			// named by spLoadByPrimaryKey.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
				
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id) 
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id) 
		{
			esErpClienteEmailsQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id) 
		{
			esParameters parms = new esParameters();
			// The parameter is named after the database column Id.
			parms.Add("Id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms); ;
		}
		#endregion

		#region Properties
	
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				// No cached reference depends on Id here, so the setter only stores the value.
				// Child ErpServicios rows take a new Id only when they are newly added, at post
				// save.
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Cod_Cliente
		/// </summary>
		virtual public System.String CodCliente
		{
			get
			{
				return base.GetSystemString("Cod_Cliente");
			}
			
			set
			{
				base.SetSystemString("Cod_Cliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Cargo
		/// </summary>
		virtual public System.String Cargo
		{
			get
			{
				return base.GetSystemString("Cargo");
			}
			
			set
			{
				base.SetSystemString("Cargo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Email
		/// </summary>
		virtual public System.String Email
		{
			get
			{
				return base.GetSystemString("Email");
			}
			
			set
			{
				base.SetSystemString("Email", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Defecto
		/// </summary>
		virtual public System.Boolean? Defecto
		{
			get
			{
				return base.GetSystemBoolean("Defecto");
			}
			
			set
			{
				base.SetSystemBoolean("Defecto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CLIENTE_EMAILS.Tipo
		/// </summary>
		virtual public System.Int32? Tipo
		{
			get
			{
				return base.GetSystemInt32("Tipo");
			}
			
			set
			{
				base.SetSystemInt32("Tipo", value);
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Intended to support the DataSourceControl.  
		/// Returns the .value property of the object.
		/// Returns string.Empty if .value == null.
		/// </summary>
		/// <value>This effects the value property of the item.</value>		
        [BrowsableAttribute(false)]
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

		[NonSerialized]
		private esStrings esstrings;
		
		#endregion

		#region esStrings Class (Public Interface for adapter Strings)
		
		/// <summary>
		/// Intended to support the DataSourceControl.  
		/// Returns the .value property of the object.
		/// Returns string.Empty if .value == null.
		/// </summary>
        [Serializable]
        public sealed class esStrings
        {
            public esStrings(esErpClienteEmails entity)
            {
                this.entity = entity;
            }
            
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					int? deFaulT = null;
					// A null or empty string clears Id. Otherwise Convert.ToInt32 parses it, so
					// "12" gives 12 and "x" throws FormatException.
					entity.Id = (value == null || value == String.Empty) ? deFaulT : Convert.ToInt32(value);
				}
			}
							
			public System.String CodCliente
			{
				get
				{
					System.String data = entity.CodCliente;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					// An empty string is stored as null and read back as empty, so "" and null
					// look the same through this adapter.
					entity.CodCliente = (value == null || value == String.Empty) ? null : value.ToString();
				}
			}
							
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.Nombre = (value == null || value == String.Empty) ? null : value.ToString();
				}
			}
							
			public System.String Cargo
			{
				get
				{
					System.String data = entity.Cargo;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.Cargo = (value == null || value == String.Empty) ? null : value.ToString();
				}
			}
							
			public System.String Email
			{
				get
				{
					System.String data = entity.Email;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.Email = (value == null || value == String.Empty) ? null : value.ToString();
				}
			}
							
			public System.String Defecto
			{
				get
				{
					System.Boolean? data = entity.Defecto;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					bool? deFaulT = null;
					// Convert.ToBoolean accepts only "True" or "False" in any case, so "true"
					// gives true while "1" throws FormatException.
					entity.Defecto = (value == null || value == String.Empty) ? deFaulT : Convert.ToBoolean(value);
				}
			}
							
			public System.String Tipo
			{
				get
				{
					System.Int32? data = entity.Tipo;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					int? deFaulT = null;
					// Same parsing as Id: "3" gives 3, "" gives null, and a non-number throws
					// FormatException.
					entity.Tipo = (value == null || value == String.Empty) ? deFaulT : Convert.ToInt32(value);
				}
			}
			

			private esErpClienteEmails entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpClienteEmailsQuery query)
		{
			// The delegate makes the query's load fill this entity, and the query reuses this
			// entity's connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table) 
		{	
			
			bool retVal = this.PopulateEntity(table);
			// The entity is populated before the count is checked, so a two-row result throws
			// after filling.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpClienteEmails can only hold one record of data");
			}
			return retVal;

		}
		#endregion
		
		/// <summary>
		/// Keys are applied one by one. A name that throws stops the loop, and values set before it
		/// stay set.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
	
		/// <summary>
		/// Set the value for the property using the property name and the type safe value object.
		/// </summary>
		/// <param name="name">the name of the column</param>
		/// <param name="value">the new value</param>
		override public void SetProperty(string name, object value)
		{
			// When there is no row yet, one is created through AddNew before any value is written.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata column = this.Meta.Columns.FindByPropertyName(name);
			
			if (column != null)
			{
				// Strings and nulls for any of the seven properties go through str. Other values
				// have native cases only for Id, Defecto and Tipo, and only when the runtime type
				// matches exactly. A non-string for CodCliente, Nombre, Cargo or Email falls to
				// default and is ignored, as is a long for Tipo.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id":
							this.str.Id = (string)value;
							break;
						case "CodCliente":
							this.str.CodCliente = (string)value;
							break;
						case "Nombre":
							this.str.Nombre = (string)value;
							break;
						case "Cargo":
							this.str.Cargo = (string)value;
							break;
						case "Email":
							this.str.Email = (string)value;
							break;
						case "Defecto":
							this.str.Defecto = (string)value;
							break;
						case "Tipo":
							this.str.Tipo = (string)value;
							break;

						default:
							break;
					}
				}
				else
				{
					// Use the native property
					switch (name)
					{				
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "Defecto":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Defecto = (System.Boolean?)value;
							break;
						case "Tipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Int32?)value;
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
	}
}
