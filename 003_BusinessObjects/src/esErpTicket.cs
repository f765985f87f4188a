/*
 * Abstract base for an entity that holds one ERP_TICKET row. Each column is a nullable typed
 * property that reads and writes the underlying row by the column name from ErpTicketMetadata. A
 * nested esStrings view, reached through str, shows every column as text and converts to and from
 * the typed properties. Loading by primary key uses either a dynamic query from a derived class's
 * GetDynamicQuery or a stored procedure, chosen by the SQL access type. SetProperty assigns
 * columns by property name from loose values, and a query wired by InitQuery loads its result here
 * and rejects more than one row.
 */
using System;
using System.Collections;
using EntitySpaces.Core;
using BusinessObjects;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Interfaces;
 
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTicket : esEntity
	{
	
		/// <summary>
		/// Returns null here. A derived class has to override it to return a query, because
		/// LoadByPrimaryKeyDynamic calls Where on the result without a null check.
		/// </summary>
		virtual protected esErpTicketQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpTicket()
		{

		}
	
		/// <summary>
		/// Wraps an existing DataRow instead of starting from an empty entity.
		/// </summary>
		public esErpTicket(DataRow row) 
			: base(row)
		{

		}
	
		#region LoadByPrimaryKey

        /// <summary>
        /// Picks the load path from the connection's access type. DynamicSQL builds a WHERE clause
        /// on TicketId; any other value calls the load-by-key stored procedure. The method returns
        /// that path's load result.
        /// </summary>
        public virtual bool LoadByPrimaryKey(System.Int32 ticketId)
        {
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(ticketId);
            else
                return LoadByPrimaryKeyStoredProcedure(ticketId);
        }

		/// <summary>
		/// Same as the overload above, except that the caller chooses the access type instead of
		/// the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 ticketId)
        {
            if(sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(ticketId);
            else
                return LoadByPrimaryKeyStoredProcedure(ticketId);
        }
		
		/// <summary>
		/// Filters on TicketId equal to the key, then loads. The rows land in this entity through
		/// the query's load delegate, which InitQuery points at OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 ticketId)
		{
	        
			esErpTicketQuery query = this.GetDynamicQuery();
	        query.Where(query.TicketId == ticketId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 ticketId)
		{
		    esParameters parms = new esParameters();
		    // The parameter name is the database column name ticket_id, not the property name.
		    parms.Add("ticket_id", ticketId);
	        return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties
		
		/// <summary>
		/// Applies each entry through SetProperty in dictionary order. Keys must be strings, or the
		/// foreach cast throws InvalidCastException. If one entry fails, the values set before it
		/// stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
	
		public override void SetProperty(string name, object value)
		{
		    // Creates a new row first, so assigning to an empty entity starts a new record instead
		    // of failing on a missing row.
		    if (this.Row == null) this.AddNew();
		    
			// Looks up metadata property names such as TicketSubTotal, not column names such as
			// ticket_subTotal.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings setters, which turn null or
				// empty text into null and parse anything else. For example,
				// SetProperty("TicketSubTotal", "12.5") reaches str.TicketSubTotal, which calls
				// Convert.ToDecimal with the current culture and stores 12.5 where the decimal
				// separator is a period. Text that cannot be parsed throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{	
					// Use the strongly typed property
					switch (name)
					{
						case "TicketId": this.str.TicketId = (string)value; break;							
						case "TicketNumero": this.str.TicketNumero = (string)value; break;							
						case "TicketEjercicio": this.str.TicketEjercicio = (string)value; break;							
						case "TicketFecha": this.str.TicketFecha = (string)value; break;							
						case "TicketHora": this.str.TicketHora = (string)value; break;							
						case "TicketCajero": this.str.TicketCajero = (string)value; break;							
						case "TicketCaja": this.str.TicketCaja = (string)value; break;							
						case "TicketSubTotal": this.str.TicketSubTotal = (string)value; break;							
						case "TicketIva": this.str.TicketIva = (string)value; break;							
						case "TicketTotal": this.str.TicketTotal = (string)value; break;							
						case "TicketRecibido": this.str.TicketRecibido = (string)value; break;							
						case "TicketFormaPago": this.str.TicketFormaPago = (string)value; break;							
						case "TicketFCrecion": this.str.TicketFCrecion = (string)value; break;							
						case "TicketContabilizado": this.str.TicketContabilizado = (string)value; break;							
					}
				}
				else
				{
					// A typed value is assigned only when its runtime type matches the column
					// exactly; an Int64 for TicketId or a Double for TicketTotal matches no case
					// and is silently ignored. The text columns have no case here, so non-string
					// values for them are ignored too.
					switch (name)
					{
						case "TicketId": if (value == null || value.GetType().ToString() == "System.Int32")
										this.TicketId = (System.Int32?)value;
									break;
						case "TicketNumero": if (value == null || value.GetType().ToString() == "System.Int32")
										this.TicketNumero = (System.Int32?)value;
									break;
						case "TicketSubTotal": if (value == null || value.GetType().ToString() == "System.Decimal")
										this.TicketSubTotal = (System.Decimal?)value;
									break;
						case "TicketIva": if (value == null || value.GetType().ToString() == "System.Decimal")
										this.TicketIva = (System.Decimal?)value;
									break;
						case "TicketTotal": if (value == null || value.GetType().ToString() == "System.Decimal")
										this.TicketTotal = (System.Decimal?)value;
									break;
						case "TicketRecibido": if (value == null || value.GetType().ToString() == "System.Decimal")
										this.TicketRecibido = (System.Decimal?)value;
									break;
						case "TicketFormaPago": if (value == null || value.GetType().ToString() == "System.Int32")
										this.TicketFormaPago = (System.Int32?)value;
									break;
						case "TicketFCrecion": if (value == null || value.GetType().ToString() == "System.DateTime")
										this.TicketFCrecion = (System.DateTime?)value;
									break;
						case "TicketContabilizado": if (value == null || value.GetType().ToString() == "System.Boolean")
										this.TicketContabilizado = (System.Boolean?)value;
									break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the properties that are not defined in the strongly typed generated entity where our metadata and the table are mismatched
				this.Row[name] = value;	
			}
			else
			{	
				// Any other name throws; a row created by AddNew above stays in place.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion

		/// <summary>
		/// Null stands for a database null, so every getter is nullable, even for the key column.
		/// </summary>
		public virtual System.Int32? TicketId
		{
			get
			{
				return this.GetSystemInt32( ErpTicketMetadata.ColumnNames.TicketId );
			}
			
			set
			{
				this.SetSystemInt32(ErpTicketMetadata.ColumnNames.TicketId, value);
			}
		}		
		
		public virtual System.Int32? TicketNumero
		{
			get
			{
				return this.GetSystemInt32( ErpTicketMetadata.ColumnNames.TicketNumero );
			}
			
			set
			{
				this.SetSystemInt32(ErpTicketMetadata.ColumnNames.TicketNumero, value);
			}
		}		
		
		public virtual string TicketEjercicio
		{
			get
			{
				return this.GetSystemString( ErpTicketMetadata.ColumnNames.TicketEjercicio );
			}
			
			set
			{
				this.SetSystemString(ErpTicketMetadata.ColumnNames.TicketEjercicio, value);
			}
		}		
		
		public virtual string TicketFecha
		{
			get
			{
				return this.GetSystemString( ErpTicketMetadata.ColumnNames.TicketFecha );
			}
			
			set
			{
				this.SetSystemString(ErpTicketMetadata.ColumnNames.TicketFecha, value);
			}
		}		
		
		public virtual string TicketHora
		{
			get
			{
				return this.GetSystemString( ErpTicketMetadata.ColumnNames.TicketHora );
			}
			
			set
			{
				this.SetSystemString(ErpTicketMetadata.ColumnNames.TicketHora, value);
			}
		}		
		
		public virtual string TicketCajero
		{
			get
			{
				return this.GetSystemString( ErpTicketMetadata.ColumnNames.TicketCajero );
			}
			
			set
			{
				this.SetSystemString(ErpTicketMetadata.ColumnNames.TicketCajero, value);
			}
		}		
		
		public virtual string TicketCaja
		{
			get
			{
				return this.GetSystemString( ErpTicketMetadata.ColumnNames.TicketCaja );
			}
			
			set
			{
				this.SetSystemString(ErpTicketMetadata.ColumnNames.TicketCaja, value);
			}
		}		
		
		public virtual System.Decimal? TicketSubTotal
		{
			get
			{
				return this.GetSystemDecimal( ErpTicketMetadata.ColumnNames.TicketSubTotal );
			}
			
			set
			{
				this.SetSystemDecimal(ErpTicketMetadata.ColumnNames.TicketSubTotal, value);
			}
		}		
		
		public virtual System.Decimal? TicketIva
		{
			get
			{
				return this.GetSystemDecimal( ErpTicketMetadata.ColumnNames.TicketIva );
			}
			
			set
			{
				this.SetSystemDecimal(ErpTicketMetadata.ColumnNames.TicketIva, value);
			}
		}		
		
		public virtual System.Decimal? TicketTotal
		{
			get
			{
				return this.GetSystemDecimal( ErpTicketMetadata.ColumnNames.TicketTotal );
			}
			
			set
			{
				this.SetSystemDecimal(ErpTicketMetadata.ColumnNames.TicketTotal, value);
			}
		}		
		
		public virtual System.Decimal? TicketRecibido
		{
			get
			{
				return this.GetSystemDecimal( ErpTicketMetadata.ColumnNames.TicketRecibido );
			}
			
			set
			{
				this.SetSystemDecimal(ErpTicketMetadata.ColumnNames.TicketRecibido, value);
			}
		}		
		
		public virtual System.Int32? TicketFormaPago
		{
			get
			{
				return this.GetSystemInt32( ErpTicketMetadata.ColumnNames.TicketFormaPago );
			}
			
			set
			{
				this.SetSystemInt32(ErpTicketMetadata.ColumnNames.TicketFormaPago, value);
			}
		}		
		
		public virtual System.DateTime? TicketFCrecion
		{
			get
			{
				return this.GetSystemDateTime( ErpTicketMetadata.ColumnNames.TicketFCrecion );
			}
			
			set
			{
				this.SetSystemDateTime(ErpTicketMetadata.ColumnNames.TicketFCrecion, value);
			}
		}		
		
		public virtual System.Boolean? TicketContabilizado
		{
			get
			{
				return this.GetSystemBoolean( ErpTicketMetadata.ColumnNames.TicketContabilizado );
			}
			
			set
			{
				this.SetSystemBoolean(ErpTicketMetadata.ColumnNames.TicketContabilizado, value);
			}
		}		
		#region String Properties
		
		/// <summary>
		/// Created on first access and cached in esstrings.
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
		/// Not serialized, so after deserialization the field is null and str builds a new wrapper
		/// on the next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;		
				
		#endregion
		
		#region esStrings

        /// <summary>
        /// Text view over an entity's columns. Every getter returns an empty string for null, and
        /// every setter stores null for null or empty text and otherwise converts with the Convert
        /// class. So "abc" for a numeric column throws FormatException, and digits beyond the
        /// type's range throw OverflowException.
        /// </summary>
        [Serializable]
		public sealed class esStrings
		{
		    private esErpTicket entity;
			public esStrings(esErpTicket entity)
			{
			    this.entity = entity;
			}
			
		
			public System.String TicketId
			{
				get
				{
				    System.Int32? data = entity.TicketId;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    // Null and empty text both clear the key; "42" sets it to 42.
				    if(value == null || value.Length == 0) 
                        entity.TicketId = null;
                    else
                        entity.TicketId = Convert.ToInt32(value);					
				}
			}
					
			public System.String TicketNumero
			{
				get
				{
				    System.Int32? data = entity.TicketNumero;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if(value == null || value.Length == 0) 
                        entity.TicketNumero = null;
                    else
                        entity.TicketNumero = Convert.ToInt32(value);					
				}
			}
					
			public System.String TicketEjercicio
			{
				get
				{
				    System.String data = entity.TicketEjercicio;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if(value == null || value.Length == 0) 
                        entity.TicketEjercicio = null;
                    else
                        entity.TicketEjercicio = Convert.ToString(value);					
				}
			}
					
			public System.String TicketFecha
			{
				get
				{
				    System.String data = entity.TicketFecha;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if(value == null || value.Length == 0) 
                        entity.TicketFecha = null;
                    else
                        entity.TicketFecha = Convert.ToString(value);					
				}
			}
					
			public System.String TicketHora
			{
				get
				{
				    System.String data = entity.TicketHora;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if(value == null || value.Length == 0) 
                        entity.TicketHora = null;
                    else
                        entity.TicketHora = Convert.ToString(value);					
				}
			}
					
			public System.String TicketCajero
			{
				get
				{
				    System.String data = entity.TicketCajero;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if(value == null || value.Length == 0) 
                        entity.TicketCajero = null;
                    else
                        entity.TicketCajero = Convert.ToString(value);					
				}
			}
					
			public System.String TicketCaja
			{
				get
				{
				    System.String data = entity.TicketCaja;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if(value == null || value.Length == 0) 
                        entity.TicketCaja = null;
                    else
                        entity.TicketCaja = Convert.ToString(value);					
				}
			}
					
			public System.String TicketSubTotal
			{
				get
				{
				    System.Decimal? data = entity.TicketSubTotal;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if(value == null || value.Length == 0) 
                        entity.TicketSubTotal = null;
                    else
                        entity.TicketSubTotal = Convert.ToDecimal(value);					
				}
			}
					
			public System.String TicketIva
			{
				get
				{
				    System.Decimal? data = entity.TicketIva;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if(value == null || value.Length == 0) 
                        entity.TicketIva = null;
                    else
                        entity.TicketIva = Convert.ToDecimal(value);					
				}
			}
					
			public System.String TicketTotal
			{
				get
				{
				    System.Decimal? data = entity.TicketTotal;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if(value == null || value.Length == 0) 
                        entity.TicketTotal = null;
                    else
                        entity.TicketTotal = Convert.ToDecimal(value);					
				}
			}
					
			public System.String TicketRecibido
			{
				get
				{
				    System.Decimal? data = entity.TicketRecibido;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if(value == null || value.Length == 0) 
                        entity.TicketRecibido = null;
                    else
                        entity.TicketRecibido = Convert.ToDecimal(value);					
				}
			}
					
			public System.String TicketFormaPago
			{
				get
				{
				    System.Int32? data = entity.TicketFormaPago;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if(value == null || value.Length == 0) 
                        entity.TicketFormaPago = null;
                    else
                        entity.TicketFormaPago = Convert.ToInt32(value);					
				}
			}
					
			/// <summary>
			/// Text is parsed by Convert.ToDateTime and formatted by Convert.ToString under the
			/// current culture, so the same string can read differently under another culture.
			/// </summary>
			public System.String TicketFCrecion
			{
				get
				{
				    System.DateTime? data = entity.TicketFCrecion;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if(value == null || value.Length == 0) 
                        entity.TicketFCrecion = null;
                    else
                        entity.TicketFCrecion = Convert.ToDateTime(value);					
				}
			}
					
			/// <summary>
			/// Convert.ToBoolean accepts True or False in any letter case, with surrounding
			/// whitespace; text such as 1 or yes throws FormatException.
			/// </summary>
			public System.String TicketContabilizado
			{
				get
				{
				    System.Boolean? data = entity.TicketContabilizado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
				    if(value == null || value.Length == 0) 
                        entity.TicketContabilizado = null;
                    else
                        entity.TicketContabilizado = Convert.ToBoolean(value);					
				}
			}
		}
		#endregion

		/// <summary>
		/// Points the query's load callback at OnQueryLoaded so its table fills this entity, and
		/// runs the query on this entity's connection.
		/// </summary>
		protected void InitQuery(esErpTicketQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
		    query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Fills the entity from the loaded table and only then checks the row count, so two or
		/// more rows throw after filling. Zero rows pass the check and return whatever
		/// PopulateEntity reported.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool bRetVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTicket can only hold one record of data");
			}
			
			return bRetVal;
		}
	}
}
