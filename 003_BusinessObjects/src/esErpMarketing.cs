/*
 * Base entity for one erp_marketing row, exposing each column as a nullable typed property backed
 * by the underlying data row through the esEntity accessors. Loading by key uses one of two paths,
 * chosen by the connection's access type. The dynamic path runs a query supplied by
 * GetDynamicQuery, and InitQuery routes that query's result back into OnQueryLoaded. The other
 * path calls the load-by-key stored procedure. SetProperty and the nested esStrings class let
 * callers assign values by name or as text, converting strings to the column types, and
 * ErpMarketingMetadata supplies every column name used.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMarketing : esEntity
	{
	    /// <summary>
	    /// Created lazily by the str getter and left out of serialization, so a deserialized entity
	    /// builds a new wrapper on first use.
	    /// </summary>
	    [NonSerialized]
        private esStrings _esstrings;

		/// <summary>
		/// Returns the query used to load this entity dynamically.
		/// </summary>
		virtual protected esErpMarketingQuery GetDynamicQuery()
		{
			// Returns null here; a derived class must override it for the dynamic load path, which
			// calls Where on the result without checking for null.
			return null;
		}

		public esErpMarketing()
		{}
		
		public esErpMarketing(DataRow row)
			: base(row)
		{}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity's attributes into this object's collection from the database 
		/// by the PRIMARY KEY.
		/// </summary>
		/// <returns>True if a record was found, false if not found.</returns>	
		virtual public bool LoadByPrimaryKey(System.Int32 marketingId)
		{
			// The connection's SqlAccessType picks the path: DynamicSQL uses the query builder,
			// and any other value uses the stored procedure.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(marketingId);
			else
				return LoadByPrimaryKeyStoredProcedure(marketingId);
		}
		
		/// <summary>
		/// Force SqlAccessType to a specific type for the specified primary key.
		/// </summary>
		/// <returns>True if load succeeds, false if not found or an error.</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 marketingId)
		{
			// Ignores the connection setting; for example, passing DynamicSQL with marketingId 7
			// runs a query filtered on marketing_id = 7 even when the connection is set for stored
			// procedures.
			if(sqlAccessType == esSqlAccessType.DynamicSQL) // Use the Query Builder Object Model
				return LoadByPrimaryKeyDynamic(marketingId);
			else // Use the stored procedure
				return LoadByPrimaryKeyStoredProcedure(marketingId);
		}

        /// <summary>
		/// Loads using the Query Builder
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 marketingId)
		{

			// Load's rows reach this entity only if the query was wired with InitQuery, which sets
			// OnQueryLoaded as the load callback.
			esErpMarketingQuery query = this.GetDynamicQuery();
			query.Where(query.MarketingId == marketingId);
			return query.Load();
		}


        /// <summary>
		/// Loads using the LoadByPrimaryKey stored procedure
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 marketingId)
		{
			esParameters parms = new esParameters();
			// The parameter name is the marketing_id column name, matching the procedure's
			// parameter.
			parms.Add("marketing_id",marketingId);

			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion

		#region SetProperties via IDictionary

		/// <summary>
		/// Sets the properties by reading in values from a Dictionary.
		/// </summary>
        /// <param name="values">A string / object dictionary, used to pass in an object's properties.</param>
        public override void SetProperties(IDictionary values)
        {
            // Applies each key in turn through SetProperty, so an unknown key throws partway
            // through and leaves the earlier keys already set.
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }
    
		/// <summary>
		/// Sets the property by its property name, or else by a column
		/// of the underlying row.
		/// </summary>
		public override void SetProperty(String name, object value)
        {
            // Adds a row first when the entity has none, so setting a property on a fresh entity
            // creates the record it will hold.
            if (base.Row == null) base.AddNew();

            // The lookup is by property name, such as "MarketingId", not by column name; a name
            // that is not a property falls through to the raw row columns below.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

            if (col != null)
            {
                // If the received value is null or a string it is
                // converted through the string properties
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // For example, "42" for MarketingId goes through str.MarketingId and
                    // Convert.ToInt32 to become 42, while null or "" clears the field.
                    switch (name)
                    {
                        #region String Properties

						case "MarketingId": this.str.MarketingId = (string)value; break; 
						case "MarketingNombre": this.str.MarketingNombre = (string)value; break; 
						case "MarketingMedio": this.str.MarketingMedio = (string)value; break; 
						case "MarketingUrl": this.str.MarketingUrl = (string)value; break; 
						case "MarketingComentarios": this.str.MarketingComentarios = (string)value; break; 
						case "MarketingActivo": this.str.MarketingActivo = (string)value; break; 
						case "MarketingFModificacion": this.str.MarketingFModificacion = (string)value; break; 
						case "MarketingModUserFk": this.str.MarketingModUserFk = (string)value; break; 
						case "MarketingFcreacion": this.str.MarketingFcreacion = (string)value; break; 
						case "MarketingPropietarioFk": this.str.MarketingPropietarioFk = (string)value; break; 
						default: break;

                        #endregion
                    }
                }
                else
                {
                    // Non-string values are accepted only for the non-string properties, and only
                    // when the runtime type matches exactly. A long 42L for MarketingId, or any
                    // non-string value for a string property, matches no branch and leaves the
                    // field unchanged.
                    switch (name)
                    {
                        #region Properties
			
						case "MarketingId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MarketingId = (System.Int32?)value;
							break;
						
						case "MarketingActivo":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.MarketingActivo = (System.Boolean?)value;
							break;
						
						case "MarketingFModificacion":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.MarketingFModificacion = (System.DateTime?)value;
							break;
						
						case "MarketingModUserFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MarketingModUserFk = (System.Int32?)value;
							break;
						
						case "MarketingFcreacion":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.MarketingFcreacion = (System.DateTime?)value;
							break;
						
						case "MarketingPropietarioFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MarketingPropietarioFk = (System.Int32?)value;
							break;
						
                        #endregion
                    }
                }
            }
            else if (base.Row.Table.Columns.Contains(name))
            {
                // Names that are columns of the row but not entity properties are written raw,
                // with no conversion.
                base.Row[name] = value;
            }
            else
            {
                // The name is neither a property nor a row column; the exception message carries
                // the name.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
        
		#endregion
		
		/// <summary>
		/// Maps to erp_marketing.marketing_id
		/// </summary>
		virtual public System.Int32? MarketingId
		{
			get
			{
				// Each property reads and writes through the base accessors, keyed by the
				// ErpMarketingMetadata column name, so a column rename only needs the ColumnNames
				// constant to change.
				return base.GetSystemInt32(ErpMarketingMetadata.ColumnNames.MarketingId);
			}
			
			set
			{
				// The key can be set by hand, although the column metadata marks it as
				// database-generated.
				base.SetSystemInt32(ErpMarketingMetadata.ColumnNames.MarketingId, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_marketing.marketing_nombre
		/// </summary>
		virtual public System.String MarketingNombre
		{
			get
			{
				return base.GetSystemString(ErpMarketingMetadata.ColumnNames.MarketingNombre);
			}
			
			set
			{
				base.SetSystemString(ErpMarketingMetadata.ColumnNames.MarketingNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_marketing.marketing_medio
		/// </summary>
		virtual public System.String MarketingMedio
		{
			get
			{
				return base.GetSystemString(ErpMarketingMetadata.ColumnNames.MarketingMedio);
			}
			
			set
			{
				base.SetSystemString(ErpMarketingMetadata.ColumnNames.MarketingMedio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_marketing.marketing_url
		/// </summary>
		virtual public System.String MarketingUrl
		{
			get
			{
				return base.GetSystemString(ErpMarketingMetadata.ColumnNames.MarketingUrl);
			}
			
			set
			{
				base.SetSystemString(ErpMarketingMetadata.ColumnNames.MarketingUrl, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_marketing.marketing_comentarios
		/// </summary>
		virtual public System.String MarketingComentarios
		{
			get
			{
				return base.GetSystemString(ErpMarketingMetadata.ColumnNames.MarketingComentarios);
			}
			
			set
			{
				base.SetSystemString(ErpMarketingMetadata.ColumnNames.MarketingComentarios, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_marketing.marketing_activo
		/// </summary>
		virtual public System.Boolean? MarketingActivo
		{
			get
			{
				return base.GetSystemBoolean(ErpMarketingMetadata.ColumnNames.MarketingActivo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpMarketingMetadata.ColumnNames.MarketingActivo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_marketing.marketing_fModificacion
		/// </summary>
		virtual public System.DateTime? MarketingFModificacion
		{
			get
			{
				return base.GetSystemDateTime(ErpMarketingMetadata.ColumnNames.MarketingFModificacion);
			}
			
			set
			{
				base.SetSystemDateTime(ErpMarketingMetadata.ColumnNames.MarketingFModificacion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_marketing.marketing_modUser_fk
		/// </summary>
		virtual public System.Int32? MarketingModUserFk
		{
			get
			{
				return base.GetSystemInt32(ErpMarketingMetadata.ColumnNames.MarketingModUserFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpMarketingMetadata.ColumnNames.MarketingModUserFk, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_marketing.marketing_fcreacion
		/// </summary>
		virtual public System.DateTime? MarketingFcreacion
		{
			get
			{
				return base.GetSystemDateTime(ErpMarketingMetadata.ColumnNames.MarketingFcreacion);
			}
			
			set
			{
				base.SetSystemDateTime(ErpMarketingMetadata.ColumnNames.MarketingFcreacion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_marketing.marketing_propietario_fk
		/// </summary>
		virtual public System.Int32? MarketingPropietarioFk
		{
			get
			{
				return base.GetSystemInt32(ErpMarketingMetadata.ColumnNames.MarketingPropietarioFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpMarketingMetadata.ColumnNames.MarketingPropietarioFk, value);
			}
		}

		#region String Properties

		/// <summary>
		/// Hidden from designers by BrowsableAttribute(false); the wrapper is created on first
		/// access, then reused, and holds a reference back to this entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if(_esstrings == null)
				{
					_esstrings = new esStrings(this);
				}
				return _esstrings;
			}
		}
		
		/// <summary>
		/// Text view of the entity: getters return the empty string for null and format values with
		/// Convert.ToString, while setters treat null or empty as null and parse everything else
		/// with Convert. Numbers and dates are parsed in the current culture, and malformed text
		/// such as "abc" for MarketingId throws FormatException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpMarketing entity)
			{
				this.entity = entity;
			}
			
			public System.String MarketingId
			{
				get
				{
					System.Int32? data = entity.MarketingId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Example: "" sets the key to null, and "15" sets it to 15.
					entity.MarketingId = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String MarketingNombre
			{
				get
				{
					System.String data = entity.MarketingNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.MarketingNombre = string.IsNullOrEmpty(value) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String MarketingMedio
			{
				get
				{
					System.String data = entity.MarketingMedio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.MarketingMedio = string.IsNullOrEmpty(value) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String MarketingUrl
			{
				get
				{
					System.String data = entity.MarketingUrl;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.MarketingUrl = string.IsNullOrEmpty(value) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String MarketingComentarios
			{
				get
				{
					System.String data = entity.MarketingComentarios;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.MarketingComentarios = string.IsNullOrEmpty(value) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String MarketingActivo
			{
				get
				{
					System.Boolean? data = entity.MarketingActivo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False" in any letter case; "1" or
					// "yes" throw FormatException.
					entity.MarketingActivo = string.IsNullOrEmpty(value) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
			
			public System.String MarketingFModificacion
			{
				get
				{
					System.DateTime? data = entity.MarketingFModificacion;
					// Dates are formatted in the current culture, so a round trip through this
					// getter and setter relies on the same culture being in effect.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.MarketingFModificacion = string.IsNullOrEmpty(value) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
			
			public System.String MarketingModUserFk
			{
				get
				{
					System.Int32? data = entity.MarketingModUserFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.MarketingModUserFk = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String MarketingFcreacion
			{
				get
				{
					System.DateTime? data = entity.MarketingFcreacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.MarketingFcreacion = string.IsNullOrEmpty(value) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
			
			public System.String MarketingPropietarioFk
			{
				get
				{
					System.Int32? data = entity.MarketingPropietarioFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.MarketingPropietarioFk = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			

			private esErpMarketing entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Makes the query report its loaded table to this entity and run on this entity's
		/// connection; a dynamic query needs this wiring before Load for LoadByPrimaryKeyDynamic to
		/// fill the entity.
		/// </summary>
		protected void InitQuery(esErpMarketingQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the returned table; the result is true when data was found.
			bool dataFound = this.PopulateEntity(table);
			// If a query matches several rows, the entity is still populated before this check
			// throws.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpMarketing can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
	}
}
