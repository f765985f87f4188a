/*
 * Base entity for one row of the CONT_LINEA_TABLA_IVA table, built on EntitySpaces esEntity. Typed
 * nullable properties read and write the underlying row through base getters and setters, keyed by
 * the column-name constants of ContLineaTablaIvaMetadata. The nested esStrings wrapper exposes the
 * same values as text. A primary-key load runs either as a dynamic query supplied by a derived
 * class or as a stored procedure. Either way the query's load callback fills this entity and
 * throws when more than one row comes back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esContLineaTablaIva : esEntity
	{
		/// <summary>
		/// Not serialized; the str getter recreates the wrapper when it is null, which covers the
		/// case after deserialization, since the wrapper only holds a back reference to this
		/// entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#region Query Logic
		/// <summary>
		/// Returns null here, so the dynamic-SQL load path needs a derived class to override this
		/// and return a query hooked to this entity through InitQuery.
		/// </summary>
		protected virtual esContLineaTablaIvaQuery GetDynamicQuery()
		{
		    return null;
		}

		public esContLineaTablaIva()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow, leaving row handling to esEntity.
		/// </summary>
		public esContLineaTablaIva(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey

		/// <summary>
		///  This methods provides you access to explicity call one overloaded
		///  version of it's kind e.g. ByPrimaryKey, ByForeignKey, ByIndex, ByExpression...
		/// </summary>
		///   
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Picks the load path from the connection's configured access type; any value other
			// than DynamicSQL takes the stored-procedure path.
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		///  This methods provides you the ability to explicity override connection settings
		///   EntitySpaces.Interop.esSqlAccessType.DynamicSq - will call adhoc queries
		///   EntitySpaces.Interop.esSqlAccessType.StoredProcedure - will call SQL Stored Procedures
		/// </summary>
		///   
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Same choice as above, but the caller's access type replaces the connection setting
			// for this one call.
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	 
	    private bool LoadByPrimaryKeyDynamic(System.Int32 id)
        {
            esContLineaTablaIvaQuery query = this.GetDynamicQuery();
            // Filters on the Id query item, so the statement matches at most one key; Load then
            // reports its rows through OnQueryLoaded, which fills this entity.
            query.Where(query.Id == id);
            return query.Load();
        }
	     
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
        {
			esParameters parms = new esParameters();
			// The parameter is named after the id column and is passed to the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("id", id);
            return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }
		#endregion

		#endregion



		#region Set Overrides

		/// <summary>
		/// Sets the values for this instance's properties with the provided dictionary.
		/// </summary>
		/// <param name="values"> A dictionary with key-value pairs that correspond to this object's must have a key that is an exact match to an existing property (case insensitive).</param>
		/// <returns>N/A</returns>
		public override void SetProperties(IDictionary values)
		{
			// Keys are applied one at a time through SetProperty, so an unknown key throws part
			// way through and leaves the earlier keys already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a value in the Row object.
		/// </summary>
		/// <param name="name"> The name of the property to set.</param>
		/// <para name="value"> The value to set the property to.</param>
		/// <returns>N/A</returns>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so that setting a property on an empty entity has somewhere to
			// write.
			if (this.Row == null) this.AddNew();

	        // Lookup is by property name (PorcentajeIva), not by column name (porcentaje_iva).
	        esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
				// Null and strings go through the str wrapper, which parses text:
				// SetProperty("Orden", "3") calls Convert.ToInt32("3") and stores 3, while null or
				// "" stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{							
						case "Id": this.str.Id = (string)value; break;							
						case "Orden": this.str.Orden = (string)value; break;							
						case "PorcentajeIva": this.str.PorcentajeIva = (string)value; break;							
						case "CuentaIva": this.str.CuentaIva = (string)value; break;							
						case "PorcentajeRecargo": this.str.PorcentajeRecargo = (string)value; break;							
						case "CuentaRecargo": this.str.CuentaRecargo = (string)value; break;							
						case "TablaIvaFk": this.str.TablaIvaFk = (string)value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type is exactly the
					// column's CLR type, so a long 5 for Id matches no check and is dropped
					// without error. CuentaIva and CuentaRecargo have no case here, so only string
					// or null values reach them.
					switch (name)
					{					
						case "Id":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;							
							break;
						case "Orden":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orden = (System.Nullable<System.Int32>)value;							
							break;
						case "PorcentajeIva":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcentajeIva = (System.Nullable<System.Decimal>)value;							
							break;
						case "PorcentajeRecargo":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcentajeRecargo = (System.Nullable<System.Decimal>)value;							
							break;
						case "TablaIvaFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TablaIvaFk = (System.Nullable<System.Int32>)value;							
							break;
						default:
							break;
					}
				}
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // A name that is not a mapped property but is a column of the row's DataTable is
                // written straight into the row.
                this.Row[name] = value;            
            }
            else
            {
                // Reached when the name is neither a mapped property nor a column of the row's
                // table.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
		}
		#endregion
		

		#region Properties

		/// <summary>
		/// Each typed property stores its value in the row column named by the matching ColumnNames
		/// constant; null stands for a database null.
		/// </summary>
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ContLineaTablaIvaMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ContLineaTablaIvaMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Orden
		{
			get
			{
				return base.GetSystemInt32(ContLineaTablaIvaMetadata.ColumnNames.Orden);
			}
			
			set
			{
				base.SetSystemInt32(ContLineaTablaIvaMetadata.ColumnNames.Orden, value);
			}
		}
		
		/// <summary>
		/// Metadata declares this column as decimal with precision 18 and scale 2, as it does for
		/// PorcentajeRecargo.
		/// </summary>
		public virtual System.Nullable<System.Decimal> PorcentajeIva
		{
			get
			{
				return base.GetSystemDecimal(ContLineaTablaIvaMetadata.ColumnNames.PorcentajeIva);
			}
			
			set
			{
				base.SetSystemDecimal(ContLineaTablaIvaMetadata.ColumnNames.PorcentajeIva, value);
			}
		}
		
		/// <summary>
		/// Metadata declares a 50 character maximum for this column, as it does for CuentaRecargo.
		/// </summary>
		public virtual System.String CuentaIva
		{
			get
			{
				return base.GetSystemString(ContLineaTablaIvaMetadata.ColumnNames.CuentaIva);
			}
			
			set
			{
				base.SetSystemString(ContLineaTablaIvaMetadata.ColumnNames.CuentaIva, value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> PorcentajeRecargo
		{
			get
			{
				return base.GetSystemDecimal(ContLineaTablaIvaMetadata.ColumnNames.PorcentajeRecargo);
			}
			
			set
			{
				base.SetSystemDecimal(ContLineaTablaIvaMetadata.ColumnNames.PorcentajeRecargo, value);
			}
		}
		
		public virtual System.String CuentaRecargo
		{
			get
			{
				return base.GetSystemString(ContLineaTablaIvaMetadata.ColumnNames.CuentaRecargo);
			}
			
			set
			{
				base.SetSystemString(ContLineaTablaIvaMetadata.ColumnNames.CuentaRecargo, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> TablaIvaFk
		{
			get
			{
				return base.GetSystemInt32(ContLineaTablaIvaMetadata.ColumnNames.TablaIvaFk);
			}
			
			set
			{
				base.SetSystemInt32(ContLineaTablaIvaMetadata.ColumnNames.TablaIvaFk, value);
			}
		}
		#endregion


		#region String Properties

        /// <summary>
        /// Hidden from designers and property grids; created on first access and then reused for
        /// this entity.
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
        /// Text view of the entity's properties: every getter turns null into an empty string and
        /// every setter turns null or empty text into null, so values round-trip through text
        /// controls.
        /// </summary>
        [Serializable]
        sealed public class esStrings
        {
            public esStrings(esContLineaTablaIva entity)
            {
                this.entity = entity;
            }
            			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 parses with the current culture and throws FormatException
					// on text such as "abc", or OverflowException beyond the Int32 range.
					if (value == null || value.Length == 0) entity.Id = null;
					else entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Orden
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Orden;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Orden = null;
					else entity.Orden = System.Convert.ToInt32(value);
				}
			}
				
			public System.String PorcentajeIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PorcentajeIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal follows the current culture's separators, so "21,5" and
					// "21.5" can parse to different values depending on the thread culture.
					if (value == null || value.Length == 0) entity.PorcentajeIva = null;
					else entity.PorcentajeIva = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String CuentaIva
			{
				get
				{
					System.String data = entity.CuentaIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Empty text is stored as null rather than as an empty string.
					if (value == null || value.Length == 0) entity.CuentaIva = null;
					else entity.CuentaIva = System.Convert.ToString(value);
				}
			}
				
			public System.String PorcentajeRecargo
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PorcentajeRecargo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.PorcentajeRecargo = null;
					else entity.PorcentajeRecargo = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String CuentaRecargo
			{
				get
				{
					System.String data = entity.CuentaRecargo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.CuentaRecargo = null;
					else entity.CuentaRecargo = System.Convert.ToString(value);
				}
			}
				
			public System.String TablaIvaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TablaIvaFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.TablaIvaFk = null;
					else entity.TablaIvaFk = System.Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Back reference used by every accessor; set once by the constructor.
			/// </summary>
			private esContLineaTablaIva entity;
		}
		#endregion
		
	    #region Query Logic
		protected void InitQuery(esContLineaTablaIvaQuery query)
		{
			// Routes the query's load results into this entity and gives the query the entity's
			// own connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
	    [System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity first and the row count is checked afterwards,
			// so a result with several rows throws after population.
			bool val =  this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esContLineaTablaIva can only hold one record of data");
			}

			// Result of PopulateEntity, handed back to the query's Load call.
			return val;
		}
		#endregion
	}
}
