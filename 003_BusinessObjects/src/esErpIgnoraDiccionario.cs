using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{ 
	/// <summary>
	/// Encapsulates the 'ERP_IGNORA_DICCIONARIO' table
	/// </summary>

	[Serializable]
	public abstract class esErpIgnoraDiccionario : EntitySpaces.Core.esEntity
	{
		public esErpIgnoraDiccionario()
		{}
		public esErpIgnoraDiccionario(DataRow row)
			: base(row)
		{}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <overloads>
		/// Overloaded to accept varying parameters to provide flexibility in strategies, stored procedure/parameter names or Dynamic SQL as well as EntitySpaces QueryType
		/// </overloads>
		/// <param name="id"></param>
		/// <returns>True if the entity is successfully loaded from the data store, otherwise False</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The connection's configured access type decides between a generated dynamic query
			// and the stored procedure named in the metadata.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <overloads>
		/// Overloaded to accept varying parameters to provide flexibility in strategies, stored procedure/parameter names or Dynamic SQL as well as EntitySpaces QueryType
		/// </overloads>
		/// <param name="sqlAccessType">An EntitySpaces.Interfaces.esEntitySqlAccesssType member.</param>
		/// <param name="id"></param>
		/// <returns>True if the entity is successfully loaded from the data store, otherwise False</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// This overload ignores the connection setting and uses the caller's access type
			// instead.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// The base GetDynamicQuery returns null, so this path depends on the subclass override
			// that creates the query.
			BusinessObjects.esErpIgnoraDiccionarioQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// The parameter name "id" has to match the stored procedure's parameter name.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		public override void SetProperty(string name, object value)
		{
            // Setting a property on an empty entity first adds a new row, so SetProperty also
            // works as the first step of building a record.
            if (this.Row == null) this.AddNew();

			esColumnMetadata colMetadata = this.Meta.Columns.FindByPropertyName(name);

			if (colMetadata != null)
			{
				// Strings go through the str wrappers, which parse them. For example, "42" on Id
				// becomes 42, and null or an empty string becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Palabra is not in the typed switch below, so a non-string value for it
						// is silently ignored.
						case "Id": this.str.Id = (string)value; break;						
						case "Palabra": this.str.Palabra = (string)value; break;						
						case "Usuario": this.str.Usuario = (string)value; break;						
						default:  break;
					}
				}
				else
				{
					switch (name)
					{
						case "Id":
							// The value must be exactly Int32. A boxed long or short is dropped
							// without an error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;						
						case "Usuario":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Usuario = (System.Int32?)value;
							break;						
						default:  break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Any other name fails loudly, so misspelled keys in SetProperties are not lost
				// without notice.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Maps to ERP_IGNORA_DICCIONARIO.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpIgnoraDiccionarioMetadata.ColumnNames.Id);
			}
			
			set
			{
                // The setter's boolean result is unused. This entity has no cached parent to clear
                // when a value changes.
                if (base.SetSystemInt32(ErpIgnoraDiccionarioMetadata.ColumnNames.Id, value))
				{}
			}
		}
		
		/// <summary>
		/// Maps to ERP_IGNORA_DICCIONARIO.palabra
		/// </summary>
		virtual public System.String Palabra
		{
			get
			{
				return base.GetSystemString(ErpIgnoraDiccionarioMetadata.ColumnNames.Palabra);
			}
			
			set
			{
                if (base.SetSystemString(ErpIgnoraDiccionarioMetadata.ColumnNames.Palabra, value))
				{}
			}
		}
		
		/// <summary>
		/// Maps to ERP_IGNORA_DICCIONARIO.usuario
		/// </summary>
		virtual public System.Int32? Usuario
		{
			get
			{
				return base.GetSystemInt32(ErpIgnoraDiccionarioMetadata.ColumnNames.Usuario);
			}
			
			set
			{
                if (base.SetSystemInt32(ErpIgnoraDiccionarioMetadata.ColumnNames.Usuario, value))
				{}
			}
		}

	
		#endregion

		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The wrapper is created on first use. It is not serialized, so it is rebuilt
				// after deserialization.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}

		#endregion	
		
		#region Query Logic

        /// <summary>
        /// Loaded rows are routed back into this entity, and the query runs on the entity's own
        /// connection.
        /// </summary>
        protected void InitQuery(esErpIgnoraDiccionarioQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }
		
		[System.Diagnostics.DebuggerNonUserCode()]
        protected bool OnQueryLoaded(DataTable table)
        {
			bool val = this.PopulateEntity(table);
			
			// The rows are populated first and the error is raised afterwards, so a query that
			// matches several rows leaves them loaded and then throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpIgnoraDiccionario can only hold one record of data");
			}			
			return val;
        }
		
		#endregion
		
    	#region Abstract methods
		
		/// <summary>
		/// Gets the dynamically created esDynamicQuery object that is an analogue 
		/// to the corresponding stored procedure.
		/// </summary>
		protected virtual esErpIgnoraDiccionarioQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		[NonSerialized]
		private esErpIgnoraDiccionario.esStrings esstrings;
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpIgnoraDiccionario entity)
			{
				this.entity = entity;
			}
			private esErpIgnoraDiccionario entity;
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
                    // A null value reads as an empty string, never as null.
                    return data == null ? String.Empty : Convert.ToString(data);
				}
			    set
				{
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
					{
						// Convert.ToInt32 throws on text that is not a number or is outside the
						// Int32 range.
						entity.Id = Convert.ToInt32(value);
					}
				}
			}
			public System.String Palabra
			{
				get
				{
					System.String data = entity.Palabra;
                    return data == null ? String.Empty : Convert.ToString(data);
				}
			    set
				{
					// An empty string is stored as null rather than as an empty word.
					if(value == null || value.Length == 0)
						entity.Palabra = null;
					else
					{
						entity.Palabra = Convert.ToString(value);
					}
				}
			}
			public System.String Usuario
			{
				get
				{
					System.Int32? data = entity.Usuario;
                    return data == null ? String.Empty : Convert.ToString(data);
				}
			    set
				{
					if(value == null || value.Length == 0)
						entity.Usuario = null;
					else
					{
						entity.Usuario = Convert.ToInt32(value);
					}
				}
			}
		}
	}
}
