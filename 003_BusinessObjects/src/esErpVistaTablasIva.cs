/*
 * Abstract single-record entity over ERP_VISTA_TABLAS_IVA, whose typed properties read and write
 * the current DataRow by database column name. SetProperty sets values generically: strings and
 * nulls go through the nested esStrings converter, and typed values go to the typed properties.
 * InitQuery connects a query's load callback and connection to the entity. OnQueryLoaded then
 * fills the entity from the result table and refuses more than one row. GetDynamicQuery returns
 * null here, so a subclass overrides it to supply a query.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_TABLAS_IVA' table
	/// </summary>

	[Serializable]
	public abstract class esErpVistaTablasIva : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[NonSerialized]
		private esErpVistaTablasIva.esStrings esstrings;

		protected virtual esErpVistaTablasIvaQuery GetDynamicQuery()
		{
		    return null;
		}

		public esErpVistaTablasIva()
		{
		}

		public esErpVistaTablasIva(DataRow row) : base(row)
		{
		}

        /// <summary>
        /// Applies each key/value pair through SetProperty. Every key must be a string, or the
        /// foreach cast throws InvalidCastException.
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
            // Creates a row first, so a value set on a new entity has somewhere to go.
            if (this.Row == null) this.AddNew();

            // Lookup is by property name. "TipoIvaId" is found, while the column name "tipoIva_id"
            // is not and falls through to the raw-row branch below.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null) 
            {
                // Nulls and strings go through str, which converts text to the column's type. For
                // example, SetProperty("TipoIvaPorcIva", "21.5") reaches Convert.ToDecimal, which
                // parses with the current culture; a null clears the value.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name) 
                    {
                        			        	
				        case "TipoIvaId": this.str.TipoIvaId = (string)value; break;							
				        case "TipoIvaCodigo": this.str.TipoIvaCodigo = (string)value; break;							
				        case "TipoIvaNombre": this.str.TipoIvaNombre = (string)value; break;							
				        case "TipoIvaPorcIva": this.str.TipoIvaPorcIva = (string)value; break;							
				        case "TipoIvaPorcRe": this.str.TipoIvaPorcRe = (string)value; break;							
						default: break;
                    }
                }
                else
                {
                    // Non-string values are assigned only when the runtime type is exactly Int32
                    // or Decimal. A long 5 for TipoIvaId matches no branch and is ignored without
                    // error, and the two string columns have no case here.
                    switch (name) 
                    {
                        			        	
				        case "TipoIvaId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoIvaId = (System.Int32?)value;							
							break;
						
				        case "TipoIvaPorcIva":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TipoIvaPorcIva = (System.Decimal?)value;							
							break;
						
				        case "TipoIvaPorcRe":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TipoIvaPorcRe = (System.Decimal?)value;							
							break;
						default: break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                this.Row[name] = value;
            }
            else
            {
                // Any other name throws, with the unknown name in the message.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }		
		
		/// <summary>
		/// Maps to ERP_VISTA_TABLAS_IVA.tipoIva_id
		/// </summary>
		public virtual System.Int32? TipoIvaId
		{
			get
			{
				// Reads and writes go through the base class using the database column name from
				// ColumnNames, not the property name.
				return base.GetSystemInt32(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaId, value);
			}
		}				
		
		/// <summary>
		/// Maps to ERP_VISTA_TABLAS_IVA.tipoIva_codigo
		/// </summary>
		public virtual System.String TipoIvaCodigo
		{
			get
			{
				return base.GetSystemString(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaCodigo, value);
			}
		}				
		
		/// <summary>
		/// Maps to ERP_VISTA_TABLAS_IVA.tipoIva_nombre
		/// </summary>
		public virtual System.String TipoIvaNombre
		{
			get
			{
				return base.GetSystemString(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaNombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaNombre, value);
			}
		}				
		
		/// <summary>
		/// Maps to ERP_VISTA_TABLAS_IVA.tipoIva_porcIva
		/// </summary>
		public virtual System.Decimal? TipoIvaPorcIva
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaPorcIva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaPorcIva, value);
			}
		}				
		
		/// <summary>
		/// Maps to ERP_VISTA_TABLAS_IVA.tipoIva_porcRe
		/// </summary>
		public virtual System.Decimal? TipoIvaPorcRe
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaPorcRe);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaTablasIvaMetadata.ColumnNames.TipoIvaPorcRe, value);
			}
		}
		
		/// <summary>
		/// Provides strongly typed access to all columns.  The benefit of using this over the
		/// regular 'dumb' columns is strongly types results when accessing values.  So when your 
		/// column is a string you'll get a string back.  When it's numeric you'll get a numeric
		/// value back.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpVistaTablasIva.esStrings str
		{
			// Created on first use. esstrings is NonSerialized, so after deserialization it is
			// null and is rebuilt here on the next access.
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpVistaTablasIva.esStrings(this);
				}

				return esstrings;
			}
		}	
		

		#region Entity QueryHelpers

		/// <summary>
		/// Must run before a query loads for this entity. It makes the query pass its results to
		/// OnQueryLoaded and gives the query the entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaTablasIvaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

        [DebuggerNonUserCode]
	    protected bool OnQueryLoaded(DataTable table)
		{
		    // Rows are copied into the entity before the count check, so a two-row result is
		    // loaded and then rejected with an exception.
		    bool val = this.PopulateEntity(table);

            if (this.RowCount > 1) 
            {
                throw new Exception("esErpVistaTablasIva can only hold one record of data");
            }

            return val;
        }
		#endregion

		#region esStrings
		/// <summary>
		/// Provides strongly typed access to all columns.  The benefit of using this over the
		/// regular 'dumb' columns is strongly types results when accessing values.  So when your 
		/// column is a string you'll get a string back.  When it's numeric you'll get a numeric
		/// value back.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Wraps the entity it converts for; each property reads or writes that entity's typed
			/// property.
			/// </summary>
			public esStrings(esErpVistaTablasIva entity)
			{
				this.entity = entity;
			}
			
			public System.String TipoIvaId
			{
				get
				{
					System.Int32? data = entity.TipoIvaId;
					// Null comes back as an empty string, so callers see a missing value and empty
					// text the same way.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value. Other text goes to Convert.ToInt32,
					// which throws FormatException for input such as "abc".
					if(value == null || value.Length == 0) 
						entity.TipoIvaId = null;
					else
						entity.TipoIvaId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String TipoIvaCodigo
			{
				get
				{
					System.String data = entity.TipoIvaCodigo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoIvaCodigo = null;
					else
						entity.TipoIvaCodigo = value;
				}
			}
			
			public System.String TipoIvaNombre
			{
				get
				{
					System.String data = entity.TipoIvaNombre;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoIvaNombre = null;
					else
						entity.TipoIvaNombre = value;
				}
			}
			
			public System.String TipoIvaPorcIva
			{
				get
				{
					System.Decimal? data = entity.TipoIvaPorcIva;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture's separators, and throws
					// FormatException on text it cannot read.
					if(value == null || value.Length == 0) 
						entity.TipoIvaPorcIva = null;
					else
						entity.TipoIvaPorcIva = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String TipoIvaPorcRe
			{
				get
				{
					System.Decimal? data = entity.TipoIvaPorcRe;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoIvaPorcRe = null;
					else
						entity.TipoIvaPorcRe = System.Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Set only by the constructor; the wrapper holds no values of its own.
			/// </summary>
			private esErpVistaTablasIva entity;
		}
		#endregion	
	}
}
