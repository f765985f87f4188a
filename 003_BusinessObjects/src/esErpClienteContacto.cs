/*
 * Base entity for one ERP_CLIENTE_CONTACTO row, keyed by the pair ContactoFk and ClienteFk.
 * Loading by key goes either through the dynamic query a subclass returns from GetDynamicQuery or
 * through the load-by-key stored procedure named in the metadata. The choice follows the
 * connection's SqlAccessType unless the caller names one. Loaded tables come back through
 * OnQueryLoaded, which rejects more than one row. Values are set through typed properties, through
 * the str adapter that converts strings, or by name through SetProperty and SetProperties, which
 * route to one of those two.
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
	/// Encapsulates the 'ERP_CLIENTE_CONTACTO' table
	/// </summary>

	[Serializable]
	abstract public class esErpClienteContacto : esEntity
	{
		/// <summary>
		/// Returns null here. The dynamic load path uses the result directly, so a subclass must
		/// override this before LoadByPrimaryKeyDynamic can work.
		/// </summary>
		virtual protected esErpClienteContactoQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpClienteContacto()
		{
		}
		
		public esErpClienteContacto(DataRow row) : base(row)
		{
		}
		
		#region LoadByPrimaryKey
	
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(int contactoFk, int clienteFk) 
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contactoFk, clienteFk); 
			else
				return LoadByPrimaryKeyStoredProcedure(contactoFk, clienteFk);
		}
				
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int contactoFk, int clienteFk) 
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contactoFk, clienteFk); 
			else
				return LoadByPrimaryKeyStoredProcedure(contactoFk, clienteFk);
		}

		private bool LoadByPrimaryKeyDynamic(int contactoFk, int clienteFk) 
		{
			esErpClienteContactoQuery query = this.GetDynamicQuery();
			// Both key parts go into one Where, so a row must match on contact and client
			// together.
			query.Where(query.ContactoFk == contactoFk, query.ClienteFk == clienteFk);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int contactoFk, int clienteFk) 
		{
			esParameters parms = new esParameters();
			// Parameters are named after the database columns contacto_fk and cliente_fk.
			parms.Add("contacto_fk",contactoFk);			parms.Add("cliente_fk",clienteFk);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms); ;
		}
		#endregion

		#region Properties
	
		/// <summary>
		/// Maps to ERP_CLIENTE_CONTACTO.contacto_fk
		/// </summary>
		virtual public System.Int32? ContactoFk
		{
			get
			{
				return base.GetSystemInt32("contacto_fk");
			}
			set
			{
				// When SetSystemInt32 returns true, the cached ErpContacto reference is dropped so
				// it is not reused for a different key.
				if(base.SetSystemInt32("contacto_fk", value))
				{
					this._UpToErpContactoByContactoFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_CLIENTE_CONTACTO.cliente_fk
		/// </summary>
		virtual public System.Int32? ClienteFk
		{
			get
			{
				return base.GetSystemInt32("cliente_fk");
			}
			set
			{
				// Same rule for the client side: a true result from SetSystemInt32 clears the
				// cached ErpCliente.
				if(base.SetSystemInt32("cliente_fk", value))
				{
					this._UpToErpClienteByClienteFk = null;
				}
			}
		}
		
		/// <summary>
		/// Parent references are cached per key column and cleared only by the matching setter.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpCliente _UpToErpClienteByClienteFk;
		[CLSCompliant(false)]
		internal protected ErpContacto _UpToErpContactoByContactoFk;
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
            public esStrings(esErpClienteContacto entity)
            {
                this.entity = entity;
            }
            
			public System.String ContactoFk
			{
				get
				{
					System.Int32? data = entity.ContactoFk;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					int? deFaulT = null;
					// A null or empty string clears the value. Anything else goes through
					// Convert.ToInt32, so "42" becomes 42 and "abc" throws FormatException.
					entity.ContactoFk = (value == null || value == String.Empty) ? deFaulT : Convert.ToInt32(value);
				}
			}
							
			public System.String ClienteFk
			{
				get
				{
					System.Int32? data = entity.ClienteFk;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					int? deFaulT = null;
					entity.ClienteFk = (value == null || value == String.Empty) ? deFaulT : Convert.ToInt32(value);
				}
			}
			

			private esErpClienteContacto entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpClienteContactoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table) 
		{	
			
			bool retVal = this.PopulateEntity(table);
			// PopulateEntity runs first, and then a table of two or more rows throws, so a query
			// not narrowed to one key cannot quietly keep one row.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpClienteContacto can only hold one record of data");
			}
			return retVal;

		}
		#endregion
		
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
				// Nulls and strings go through the str adapter and are parsed there. Other values
				// are written only when their runtime type is exactly Int32, so a long 7L for
				// ContactoFk is ignored without error.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "ContactoFk":
							this.str.ContactoFk = (string)value;
							break;
						case "ClienteFk":
							this.str.ClienteFk = (string)value;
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
						case "ContactoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContactoFk = (System.Int32?)value;
							break;
						case "ClienteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClienteFk = (System.Int32?)value;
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
