/*
 * Base entity for one row of ERP_CALENDARIO_CRECIMIENTO, exposing four typed column properties
 * over the underlying DataRow. LoadByPrimaryKey picks dynamic SQL or a stored procedure according
 * to the access type. The dynamic path depends on a subclass override of GetDynamicQuery. That
 * query, prepared through InitQuery, reports back through OnQueryLoaded, which fills the entity
 * and rejects more than one row. SetProperty and the nested esStrings class accept values as text
 * and convert them to the column types.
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
	/// <summary>
	/// Encapsulates the 'ERP_CALENDARIO_CRECIMIENTO' table
	/// </summary>

	[Serializable]
	abstract public class esErpCalendarioCrecimiento : esEntity
	{
		/// <summary>
		/// Used internally
		/// </summary>
		protected virtual esErpCalendarioCrecimientoQuery GetDynamicQuery()
		{
			// Returns null here, but LoadByPrimaryKeyDynamic calls Where on the result. Dynamic
			// loading therefore needs an override that returns a real query.
			return null;
		}
		
		public esErpCalendarioCrecimiento()
		{

		}
	
		public esErpCalendarioCrecimiento(DataRow row)
			: base(row)
		{

		}
		
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="calendariocrecimientoCodigo">PK: ERP_CALENDARIO_CRECIMIENTO_PK</param>
		/// <returns><see cref="bool"/>true if the load succeeds, <see cref="bool"/>false if the load fails</returns>
		virtual public bool LoadByPrimaryKey(string calendariocrecimientoCodigo)
		{
			// Follows the access type set on the entity's connection. DynamicSQL builds a WHERE on
			// the key; any other value runs the procedure named in es.spLoadByPrimaryKey.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(calendariocrecimientoCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(calendariocrecimientoCodigo);
		}

		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="sqlAccessType">An enum designating the access method to use, this parameter will override
		///                        the global static property esConfigSettings.DefaultSqlAccessType 
		///                        this property overrides. You can specify this property here: <see cref="EntitySpaces.Core.esProviderFactory" /></param>
		/// <param name="calendariocrecimientoCodigo">PK: ERP_CALENDARIO_CRECIMIENTO_PK</param>
		/// <returns><see cref="bool"/>true if the load succeeds, <see cref="bool"/>false if the load fails</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, string calendariocrecimientoCodigo)
		{
			// Makes the same choice, but from the argument, so the connection's setting is ignored
			// for this one call.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(calendariocrecimientoCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(calendariocrecimientoCodigo);
		}

		private bool LoadByPrimaryKeyDynamic(string calendariocrecimientoCodigo)
		{
			// Load runs the query. The delegate set in InitQuery is what moves the returned table
			// into this entity, through OnQueryLoaded.
			esErpCalendarioCrecimientoQuery query = this.GetDynamicQuery();
			query.Where(query.CalendariocrecimientoCodigo == calendariocrecimientoCodigo);
			return (query.Load());
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(string calendariocrecimientoCodigo)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the key column name; the procedure name is read from
			// es.spLoadByPrimaryKey.
			parms.Add("calendariocrecimiento_codigo", calendariocrecimientoCodigo);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

        /// <summary>
        /// Sets the properties of the Entity by way an IDictionary object
        /// </summary>
        /// <param name="values">An IDictionary of properties to set.</param>
        public override void SetProperties(System.Collections.IDictionary values)
        {
            // foreach casts each key to string, so a non-string key throws InvalidCastException. A
            // value that fails part-way leaves the properties already applied in place.
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

		/// <summary>
		/// Sets the value for the property with the specified name.
		/// </summary>    
		/// <param name="name">The name of the property to set.</param>
		/// <param name="value">The value to set the property to.</param>
		public override void SetProperty(string name, object value)
		{
			// If the entity has no row yet, AddNew creates one first, so SetProperty can start a
			// new record.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and strings go through the esStrings converters. Null or "" clears the
				// column, "true" on CalendariocrecimientoActivo becomes true, and "12.5" on
				// CalendariocrecimientoDiasdefecto becomes 12.5 under a culture with a dot decimal
				// separator. Text that cannot be parsed throws from Convert.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "CalendariocrecimientoCodigo": this.str.CalendariocrecimientoCodigo = (string)value; break;							
						case "CalendariocrecimientoDescripcion": this.str.CalendariocrecimientoDescripcion = (string)value; break;							
						case "CalendariocrecimientoActivo": this.str.CalendariocrecimientoActivo = (string)value; break;							
						case "CalendariocrecimientoDiasdefecto": this.str.CalendariocrecimientoDiasdefecto = (string)value; break;							
						default:
							break;
					}
				}
				else
				{
					// Other values are written only when their runtime type is exactly the
					// column's type. A boxed int 12 for CalendariocrecimientoDiasdefecto is not
					// System.Decimal, so it is passed over without error. The two text columns
					// have no case here at all.
					switch (name)
					{				
						case "CalendariocrecimientoActivo":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CalendariocrecimientoActivo = (System.Nullable<bool>)value;							
							break;
						case "CalendariocrecimientoDiasdefecto":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CalendariocrecimientoDiasdefecto = (System.Nullable<decimal>)value;							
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
			
		/// <summary>
		/// Maps to ERP_CALENDARIO_CRECIMIENTO.calendariocrecimiento_codigo
		/// </summary>
		virtual public string CalendariocrecimientoCodigo
		{
			get
			{
				// Reads through the base accessor using the database column name; the other three
				// properties follow the same pattern.
				return base.GetSystemString(ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoCodigo, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_CALENDARIO_CRECIMIENTO.calendariocrecimiento_descripcion
		/// </summary>
		virtual public string CalendariocrecimientoDescripcion
		{
			get
			{
				return base.GetSystemString(ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoDescripcion, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_CALENDARIO_CRECIMIENTO.calendariocrecimiento_activo
		/// </summary>
		virtual public System.Nullable<bool> CalendariocrecimientoActivo
		{
			get
			{
				return base.GetSystemBoolean(ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoActivo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoActivo, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_CALENDARIO_CRECIMIENTO.calendariocrecimiento_diasdefecto
		/// </summary>
		virtual public System.Nullable<decimal> CalendariocrecimientoDiasdefecto
		{
			get
			{
				return base.GetSystemDecimal(ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoDiasdefecto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoDiasdefecto, value);
			}
		}		
		
		/// <summary>
		/// Hidden from property grids and designers. The wrapper is created on first access and
		/// reused after that.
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
		/// Not serialized, so after deserialization the field is null and the str getter builds a
		/// new wrapper.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Used internally
		/// </summary>
		protected void InitQuery(esErpCalendarioCrecimientoQuery query)
		{
			// Gives the query this entity's connection and routes its loaded table into
			// OnQueryLoaded.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Used internally
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the row count check. A multi-row result has therefore
			// already filled the entity when the exception is thrown. The return value says
			// whether any data was found.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				// The entity holds a single record, so a lookup that returns several rows is
				// treated as an error.
				throw new Exception("esErpCalendarioCrecimiento can only hold one record of data");
			}
			
			return dataFound;
		}

        /// <summary>
        /// Text view of the entity's columns. Getters turn null into an empty string and format
        /// other values with ToString. Setters turn null or "" into null and convert all other text
        /// with Convert.
        /// </summary>
        [Serializable]
        sealed public class esStrings
        {
            public esStrings(esErpCalendarioCrecimiento entity)
            {
                this.entity = entity;
            }

            public System.String CalendariocrecimientoCodigo
            {
                get
                {
                    System.String data = entity.CalendariocrecimientoCodigo;
                    return (data == null) ? System.String.Empty : data.ToString();
                }
                set
                {
                    // Empty text is stored as null rather than "", so through this path the code
                    // column can never hold an empty string.
                    if (value == null || value.Length == 0)
                        entity.CalendariocrecimientoCodigo = null;
                    else
                        entity.CalendariocrecimientoCodigo = Convert.ToString(value);
                }
            }
				
            public System.String CalendariocrecimientoDescripcion
            {
                get
                {
                    System.String data = entity.CalendariocrecimientoDescripcion;
                    return (data == null) ? System.String.Empty : data.ToString();
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.CalendariocrecimientoDescripcion = null;
                    else
                        entity.CalendariocrecimientoDescripcion = Convert.ToString(value);
                }
            }
				
            public System.String CalendariocrecimientoActivo
            {
                get
                {
                    System.Nullable<System.Boolean> data = entity.CalendariocrecimientoActivo;
                    // A true value reads back as "True". Convert.ToBoolean in the setter accepts
                    // "true" or "false" in any letter case and throws FormatException for other
                    // text such as "1".
                    return (data == null) ? System.String.Empty : data.ToString();
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.CalendariocrecimientoActivo = null;
                    else
							entity.CalendariocrecimientoActivo = Convert.ToBoolean(value);
                }
            }
				
            public System.String CalendariocrecimientoDiasdefecto
            {
                get
                {
                    System.Nullable<System.Decimal> data = entity.CalendariocrecimientoDiasdefecto;
                    // Formatting follows the current culture, so 12.5 may read back as "12,5". The
                    // setter parses with that same culture, which keeps a round trip consistent on
                    // one machine.
                    return (data == null) ? System.String.Empty : data.ToString();
                }
                set
                {
                    if (value == null || value.Length == 0)
                        entity.CalendariocrecimientoDiasdefecto = null;
                    else
                        entity.CalendariocrecimientoDiasdefecto = Convert.ToDecimal(value);
                }
            }
			
			/// <summary>
			/// Back reference set once by the constructor; every property reads and writes through
			/// it.
			/// </summary>
			private esErpCalendarioCrecimiento entity;
		}
	}
}
