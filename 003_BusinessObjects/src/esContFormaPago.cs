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
	/// Encapsulates the 'CONT_FORMA_PAGO' table
	/// </summary>
    [Serializable]
	abstract public class esContFormaPago : esEntity
	{
		/// <summary>
		/// If called will return a query object that can be used in a dynamic query'
		/// </summary>
		virtual protected esContFormaPagoQuery GetDynamicQuery()
		{
			// Returns null, so LoadByPrimaryKeyDynamic needs a subclass that overrides this with a
			// real query.
			return null;
		}
		
        /// <summary>
        /// Default constructor.
        /// </summary>
		public esContFormaPago()
		{
		}
		
        /// <summary>
        /// Used when the entity object is loaded from a datarow.
        /// </summary>
        /// <param name="row">The datarow that is used to populate this entity.</param>
		public esContFormaPago(DataRow row) : base(row)
		{
		}
		
        /// <summary>
        /// Convenience method to determine if data is loaded the method uses the currently set esProviderFactory.
        /// </summary>
        /// <returns></returns>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			// DynamicSQL filters on id in generated SQL; any other access type calls
			// spLoadByPrimaryKey.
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
			// Uses the access type passed in and ignores the connection's setting.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            esContFormaPagoQuery query = this.GetDynamicQuery();
			// Filters on id only; more than one returned row makes OnQueryLoaded throw.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The name "id" has to match the stored procedure's parameter.
			parms.Add("id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Loads an entity by the IDictionary interface.
		/// </summary>
		/// <param name="values"></param>
		public override void SetProperties(IDictionary values)
		{
		    // Keys are applied one at a time, so a bad key throws after earlier keys have already
		    // changed the entity.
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
		    // An unloaded entity gets a new row first, so it becomes an insert.
		    if(this.Row == null) this.AddNew();

		    esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
            {
                // Use the strongly typed property
                if (value == null || value.GetType().ToString() == "System.String")
                {
					switch(name)
					{
						
						case "Id": this.str.Id = (string)value; break;								
						case "Nombre": this.str.Nombre = (string)value; break;								
						// Text that is not an integer, such as "3a", makes Convert.ToInt32 throw.
						case "Numero": this.str.Numero = (string)value; break;								
						case "NPlazos": this.str.NPlazos = (string)value; break;								
						case "DiaFijo": this.str.DiaFijo = (string)value; break;								
						case "NDias": this.str.NDias = (string)value; break;								
						default: break;
					}
                }
                else
                {
                	/// Use the strongly typed property
					switch (name)
					{
						case "Id":
						
							// Only boxed Int32 values are assigned; long, short or decimal values
							// are ignored without an error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "Numero":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numero = (System.Int32?)value;
							break;
						
						case "NPlazos":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NPlazos = (System.Int32?)value;
							break;
						
						case "DiaFijo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DiaFijo = (System.Int32?)value;
							break;
						
						case "NDias":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NDias = (System.Int32?)value;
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
                // Unknown names throw, which also stops any remaining SetProperties keys.
                throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to CONT_FORMA_PAGO.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ContFormaPagoMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ContFormaPagoMetadata.ColumnNames.Id, value);
			}
		}		
		
		/// <summary>
		/// Maps to CONT_FORMA_PAGO.nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ContFormaPagoMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ContFormaPagoMetadata.ColumnNames.Nombre, value);
			}
		}		
		
		/// <summary>
		/// Maps to CONT_FORMA_PAGO.numero
		/// </summary>
		virtual public System.Int32? Numero
		{
			get
			{
				return base.GetSystemInt32(ContFormaPagoMetadata.ColumnNames.Numero);
			}
			
			set
			{
				base.SetSystemInt32(ContFormaPagoMetadata.ColumnNames.Numero, value);
			}
		}		
		
		/// <summary>
		/// Maps to CONT_FORMA_PAGO.n_plazos
		/// </summary>
		virtual public System.Int32? NPlazos
		{
			get
			{
				return base.GetSystemInt32(ContFormaPagoMetadata.ColumnNames.NPlazos);
			}
			
			set
			{
				base.SetSystemInt32(ContFormaPagoMetadata.ColumnNames.NPlazos, value);
			}
		}		
		
		/// <summary>
		/// Maps to CONT_FORMA_PAGO.dia_fijo
		/// </summary>
		virtual public System.Int32? DiaFijo
		{
			get
			{
				return base.GetSystemInt32(ContFormaPagoMetadata.ColumnNames.DiaFijo);
			}
			
			set
			{
				base.SetSystemInt32(ContFormaPagoMetadata.ColumnNames.DiaFijo, value);
			}
		}		
		
		/// <summary>
		/// Maps to CONT_FORMA_PAGO.n_dias
		/// </summary>
		virtual public System.Int32? NDias
		{
			get
			{
				return base.GetSystemInt32(ContFormaPagoMetadata.ColumnNames.NDias);
			}
			
			set
			{
				base.SetSystemInt32(ContFormaPagoMetadata.ColumnNames.NDias, value);
			}
		}		
		
        [Browsable(false)]
        public esStrings str
        {
            get
            {
                // Created lazily and not serialized, so it is rebuilt after deserialization.
                if (esstrings == null)
                {
                    esstrings = new esStrings(this);
                }
                return esstrings;
            }
        }

		[NonSerialized]
        private esStrings esstrings;
		
		
		#region String Properties
			
        [Serializable]
		sealed public class esStrings
		{
			public esStrings(esContFormaPago entity)
			{
				this.entity = entity;
			}
			
						
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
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
					if( value == null || value.Length == 0) entity.Nombre = null;
					else entity.Nombre = Convert.ToString(value);
				}
			}
						
			public System.String Numero
			{
				get
				{
					System.Int32? data = entity.Numero;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) entity.Numero = null;
					else entity.Numero = Convert.ToInt32(value);
				}
			}
						
			public System.String NPlazos
			{
				get
				{
					System.Int32? data = entity.NPlazos;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) entity.NPlazos = null;
					else entity.NPlazos = Convert.ToInt32(value);
				}
			}
						
			public System.String DiaFijo
			{
				get
				{
					System.Int32? data = entity.DiaFijo;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) entity.DiaFijo = null;
					else entity.DiaFijo = Convert.ToInt32(value);
				}
			}
						
			public System.String NDias
			{
				get
				{
					System.Int32? data = entity.NDias;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) entity.NDias = null;
					else entity.NDias = Convert.ToInt32(value);
				}
			}
			

			private esContFormaPago entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esContFormaPagoQuery query)
		{
			// Rows from the query are loaded into this entity through the entity's connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// The entity holds a single record; a query that returns two rows throws after they
			// are loaded.
			if (this.RowCount > 1)
			{
				throw new Exception("esContFormaPago can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
	}
}
