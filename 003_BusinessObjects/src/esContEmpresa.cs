/*
 * Abstract entity that holds one CONT_EMPRESA row and exposes its eight columns as typed
 * properties, read and written through the base column getters and setters. LoadByPrimaryKey picks
 * either a dynamic query or the stored-procedure path from the SQL access type; the dynamic path
 * depends on GetDynamicQuery, which returns null here. SetProperty routes untyped values either
 * through the nested esStrings wrapper, which converts text to and from column values, or straight
 * to the typed property. InitQuery wires a query to OnQueryLoaded, which loads the result into
 * this entity and rejects more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'CONT_EMPRESA' table
	/// </summary>
    [Serializable]
	abstract public class esContEmpresa : esEntity
	{
		/// <summary>
		/// If called will return a query object that can be used in a dynamic query'
		/// </summary>
		virtual protected esContEmpresaQuery GetDynamicQuery()
		{
			// LoadByPrimaryKeyDynamic calls Where on whatever this returns, so the dynamic path
			// works only when an override supplies a query; with this body it throws
			// NullReferenceException.
			return null;
		}
		
        /// <summary>
        /// Default constructor.
        /// </summary>
		public esContEmpresa()
		{
		}
		
        /// <summary>
        /// Used when the entity object is loaded from a datarow.
        /// </summary>
        /// <param name="row">The datarow that is used to populate this entity.</param>
		public esContEmpresa(DataRow row) : base(row)
		{
		}
		
        /// <summary>
        /// Convenience method to determine if data is loaded the method uses the currently set esProviderFactory.
        /// </summary>
        /// <returns></returns>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			// Any access type other than DynamicSQL takes the stored-procedure path.
			if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
        /// <summary>
        /// Convenience method to determine if data is loaded the method allows you to explicitly set the sqlAccessType.
        /// </summary>
        /// <returns></returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Makes the same choice as the overload above, but from the given access type instead
			// of the connection's setting.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            // Adds an id-equals-key filter to the query and returns whatever its Load returns.
            esContEmpresaQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the id column of CONT_EMPRESA.
			parms.Add("id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Loads an entity by the IDictionary interface.
		/// </summary>
		/// <param name="values"></param>
		public override void SetProperties(IDictionary values)
		{
		    // The foreach casts each key to string, so a non-string key throws
		    // InvalidCastException. Keys are applied one at a time in the dictionary's order, and
		    // an unknown name stops the loop with SetProperty's exception, leaving the earlier
		    // values already set.
		    foreach(string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
		}
		
		/// <summary>
		/// Assigns a value to the specified column and sets it's 'dirty' flag as modified.
		/// All values are checked for proper data type.
		/// </summary>
        /// <param name="name">Column/Property name</param>
		/// <param name="value">The value associated with the column.</param>
		public override void SetProperty(string name, object value)
		{
		    // Makes sure there is a row to write to, so calling SetProperty on an empty entity
		    // starts a new record.
		    if(this.Row == null) this.AddNew();

		    // Looks up by property name (for example "Nombre"), not by column name ("nombre").
		    esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
            {
                // Use the strongly typed property
                if (value == null || value.GetType().ToString() == "System.String")
                {
					// Null and string values go through str, which parses text. For Id, "42"
					// becomes 42, "" or null becomes null, and non-numeric text makes
					// Convert.ToInt32 throw FormatException.
					switch(name)
					{
						
						case "Id": this.str.Id = (string)value; break;								
						case "Nombre": this.str.Nombre = (string)value; break;								
						case "Telefono": this.str.Telefono = (string)value; break;								
						case "Direccion": this.str.Direccion = (string)value; break;								
						case "Email": this.str.Email = (string)value; break;								
						case "Pais": this.str.Pais = (string)value; break;								
						case "Provincia": this.str.Provincia = (string)value; break;								
						case "Ciudad": this.str.Ciudad = (string)value; break;								
						default: break;
					}
                }
                else
                {
                	/// Use the strongly typed property
					switch (name)
					{
						// Non-string values are taken only for Id, and only when boxed as Int32. A
						// long or decimal for Id, or any non-string value for a text column, falls
						// through and is ignored without error.
						case "Id":
						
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
				// Set the value in the data row
				this.Row[name] = value;			
			}
			else
			{
                // Names found neither in the metadata nor among the row's DataTable columns end
                // here; names found only in the table were written to the row above with no type
                // check.
                throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to CONT_EMPRESA.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Reads and writes go through the base Int32 accessors, keyed by the database
				// column name; the text properties below do the same with the String accessors.
				return base.GetSystemInt32(ContEmpresaMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ContEmpresaMetadata.ColumnNames.Id, value);
			}
		}		
		
		/// <summary>
		/// Maps to CONT_EMPRESA.nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ContEmpresaMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ContEmpresaMetadata.ColumnNames.Nombre, value);
			}
		}		
		
		/// <summary>
		/// Maps to CONT_EMPRESA.telefono
		/// </summary>
		virtual public System.String Telefono
		{
			get
			{
				return base.GetSystemString(ContEmpresaMetadata.ColumnNames.Telefono);
			}
			
			set
			{
				base.SetSystemString(ContEmpresaMetadata.ColumnNames.Telefono, value);
			}
		}		
		
		/// <summary>
		/// Maps to CONT_EMPRESA.direccion
		/// </summary>
		virtual public System.String Direccion
		{
			get
			{
				return base.GetSystemString(ContEmpresaMetadata.ColumnNames.Direccion);
			}
			
			set
			{
				base.SetSystemString(ContEmpresaMetadata.ColumnNames.Direccion, value);
			}
		}		
		
		/// <summary>
		/// Maps to CONT_EMPRESA.email
		/// </summary>
		virtual public System.String Email
		{
			get
			{
				return base.GetSystemString(ContEmpresaMetadata.ColumnNames.Email);
			}
			
			set
			{
				base.SetSystemString(ContEmpresaMetadata.ColumnNames.Email, value);
			}
		}		
		
		/// <summary>
		/// Maps to CONT_EMPRESA.pais
		/// </summary>
		virtual public System.String Pais
		{
			get
			{
				return base.GetSystemString(ContEmpresaMetadata.ColumnNames.Pais);
			}
			
			set
			{
				base.SetSystemString(ContEmpresaMetadata.ColumnNames.Pais, value);
			}
		}		
		
		/// <summary>
		/// Maps to CONT_EMPRESA.provincia
		/// </summary>
		virtual public System.String Provincia
		{
			get
			{
				return base.GetSystemString(ContEmpresaMetadata.ColumnNames.Provincia);
			}
			
			set
			{
				base.SetSystemString(ContEmpresaMetadata.ColumnNames.Provincia, value);
			}
		}		
		
		/// <summary>
		/// Maps to CONT_EMPRESA.ciudad
		/// </summary>
		virtual public System.String Ciudad
		{
			get
			{
				return base.GetSystemString(ContEmpresaMetadata.ColumnNames.Ciudad);
			}
			
			set
			{
				base.SetSystemString(ContEmpresaMetadata.ColumnNames.Ciudad, value);
			}
		}		
		
        /// <summary>
        /// Created on first access and cached; because the backing field is not serialized, a
        /// deserialized entity builds a fresh wrapper on its next access.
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

		/// <summary>
		/// Excluded from serialization; the str getter recreates it whenever it is null.
		/// </summary>
		[NonSerialized]
        private esStrings esstrings;
		
		
		#region String Properties
			
        /// <summary>
        /// Text view of the entity's columns: getters turn null into String.Empty, and setters turn
        /// null or empty text into null before assigning the typed property.
        /// </summary>
        [Serializable]
		sealed public class esStrings
		{
			public esStrings(esContEmpresa entity)
			{
				this.entity = entity;
			}
			
						
			public System.String Id
			{
				get
				{
					// Example: an Id of 7 gives "7", and a null Id gives String.Empty.
					System.Int32? data = entity.Id;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 parses with the current culture; "12" sets 12, while text
					// outside the Int32 range throws OverflowException.
					if( value == null || value.Length == 0) entity.Id = null;
					else entity.Id = Convert.ToInt32(value);
				}
			}
						
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					// Because empty text is stored as null, an empty string cannot be written to a
					// text column through str; the same holds for the other text properties below.
					if( value == null || value.Length == 0) entity.Nombre = null;
					else entity.Nombre = Convert.ToString(value);
				}
			}
						
			public System.String Telefono
			{
				get
				{
					System.String data = entity.Telefono;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) entity.Telefono = null;
					else entity.Telefono = Convert.ToString(value);
				}
			}
						
			public System.String Direccion
			{
				get
				{
					System.String data = entity.Direccion;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) entity.Direccion = null;
					else entity.Direccion = Convert.ToString(value);
				}
			}
						
			public System.String Email
			{
				get
				{
					System.String data = entity.Email;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) entity.Email = null;
					else entity.Email = Convert.ToString(value);
				}
			}
						
			public System.String Pais
			{
				get
				{
					System.String data = entity.Pais;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) entity.Pais = null;
					else entity.Pais = Convert.ToString(value);
				}
			}
						
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) entity.Provincia = null;
					else entity.Provincia = Convert.ToString(value);
				}
			}
						
			public System.String Ciudad
			{
				get
				{
					System.String data = entity.Ciudad;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) entity.Ciudad = null;
					else entity.Ciudad = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// Back-reference to the owning entity; every property reads and writes through it.
			/// </summary>
			private esContEmpresa entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Makes the query hand its loaded table to OnQueryLoaded and use the same connection as
		/// this entity, so results land in this object.
		/// </summary>
		protected void InitQuery(esContEmpresaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity from the table before the row count is checked, so
			// a query that matches two rows throws after the data has already been loaded.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esContEmpresa can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
	}
}
