/*
 * Base entity for a single row whose columns are prefixed ptrabajo_. Each typed property reads and
 * writes its column through esEntity's typed accessors, and the nested esStrings class exposes the
 * same values as text. SetProperty sends a value to either the text view or the typed property,
 * depending on its runtime type, and falls back to raw DataRow columns. LoadByPrimaryKey uses
 * either a dynamic query or the load-by-key stored procedure. The dynamic path runs through a
 * query that a subclass's GetDynamicQuery wires with InitQuery, so its rows land in OnQueryLoaded,
 * which rejects more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpPartesTrabajo : esEntity
	{
	
		#region Dynamic Query Method
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic calls Where on the result, so a subclass
		/// must override this (ErpPartesTrabajo does) before the dynamic path works.
		/// </summary>
		virtual protected esErpPartesTrabajoQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		public esErpPartesTrabajo()
		{
		}
		
		public esErpPartesTrabajo(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey	
		/// <summary>
		/// Follows the access type of the entity's connection: DynamicSQL builds a query, and any
		/// other value uses the stored procedure. Returns whatever the chosen load reports as
		/// found.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 ptrabajoId)
		{
	       if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
		    	return this.LoadByPrimaryKeyDynamic(ptrabajoId);
		    else
		    	return this.LoadByPrimaryKeyStoredProcedure(ptrabajoId);
		}
		
		/// <summary>
		/// Same choice, but the caller's sqlAccessType replaces the connection's setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 ptrabajoId)
		{
	       if (sqlAccessType == esSqlAccessType.DynamicSQL)
		    	return this.LoadByPrimaryKeyDynamic(ptrabajoId);
		    else
		    	return this.LoadByPrimaryKeyStoredProcedure(ptrabajoId);
		}
		
		/// <summary>
		/// The overloaded == builds a query condition on PtrabajoId rather than comparing values;
		/// Load then runs the filtered query.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 ptrabajoId)
		{
			esErpPartesTrabajoQuery query = this.GetDynamicQuery();
			query.Where(query.PtrabajoId == ptrabajoId);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as parameter "ptrabajo_id" to the procedure named by
		/// es.spLoadByPrimaryKey, loading through esEntity directly instead of through a dynamic
		/// query.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 ptrabajoId)
		{
			esParameters parms = new esParameters();
			parms.Add("ptrabajo_id",ptrabajoId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's enumeration order. Every key
		/// must be a string; the foreach casts each key, so any other key type throws
		/// InvalidCastException.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{        
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
    	}
		
		/// <summary>
		/// Creates a new row first when none exists, so setting a value on an empty entity starts a
		/// new record. The name is matched against property names, not column names.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if(this.Row == null) this.AddNew();		
		
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

            if (col != null)
            {

                // A null or string value goes through the str setters, which turn null or "" into
                // null and convert anything else. For example, "7" for PtrabajoId becomes 7 via
                // Convert.ToInt32, while "abc" throws FormatException.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    switch(name)
                    {
                        case "PtrabajoId":
                        	this.str.PtrabajoId = (string)value;
                        	break;
                        case "PtrabajoCodobra":
                        	this.str.PtrabajoCodobra = (string)value;
                        	break;
                        case "PtrabajoFecha":
                        	this.str.PtrabajoFecha = (string)value;
                        	break;
                        case "PtrabajoCodprod":
                        	this.str.PtrabajoCodprod = (string)value;
                        	break;
                        case "PtrabajoDescripcion":
                        	this.str.PtrabajoDescripcion = (string)value;
                        	break;
                        case "PtrabajoPcosto":
                        	this.str.PtrabajoPcosto = (string)value;
                        	break;
                        case "PtrabajoHorasn":
                        	this.str.PtrabajoHorasn = (string)value;
                        	break;
                        case "PtrabajoHorasextra":
                        	this.str.PtrabajoHorasextra = (string)value;
                        	break;
                        case "PtrabajoTotal":
                        	this.str.PtrabajoTotal = (string)value;
                        	break;
                        case "PtrabajoPcostoe":
                        	this.str.PtrabajoPcostoe = (string)value;
                        	break;
                        case "PtrabajoDieta":
                        	this.str.PtrabajoDieta = (string)value;
                        	break;
                    }
                }
                else
                {
                    // A typed value is assigned only when its runtime type name matches exactly. A
                    // long passed for PtrabajoId matches no branch and leaves the entity
                    // unchanged. So does any non-string value for PtrabajoCodobra, PtrabajoCodprod
                    // or PtrabajoDescripcion.
                    switch(name)
                    {
                        case "PtrabajoId":
                        	if(value == null || value.GetType().ToString() == "System.Int32")
                        		this.PtrabajoId = (System.Nullable<System.Int32>)value;
                        	break;
                        case "PtrabajoFecha":
                        	if(value == null || value.GetType().ToString() == "System.DateTime")
                        		this.PtrabajoFecha = (System.Nullable<System.DateTime>)value;
                        	break;
                        case "PtrabajoPcosto":
                        	if(value == null || value.GetType().ToString() == "System.Decimal")
                        		this.PtrabajoPcosto = (System.Nullable<System.Decimal>)value;
                        	break;
                        case "PtrabajoHorasn":
                        	if(value == null || value.GetType().ToString() == "System.Decimal")
                        		this.PtrabajoHorasn = (System.Nullable<System.Decimal>)value;
                        	break;
                        case "PtrabajoHorasextra":
                        	if(value == null || value.GetType().ToString() == "System.Decimal")
                        		this.PtrabajoHorasextra = (System.Nullable<System.Decimal>)value;
                        	break;
                        case "PtrabajoTotal":
                        	if(value == null || value.GetType().ToString() == "System.Decimal")
                        		this.PtrabajoTotal = (System.Nullable<System.Decimal>)value;
                        	break;
                        case "PtrabajoPcostoe":
                        	if(value == null || value.GetType().ToString() == "System.Decimal")
                        		this.PtrabajoPcostoe = (System.Nullable<System.Decimal>)value;
                        	break;
                        case "PtrabajoDieta":
                        	if(value == null || value.GetType().ToString() == "System.Decimal")
                        		this.PtrabajoDieta = (System.Nullable<System.Decimal>)value;
                        	break;
							default:
								break;
                    }
                }
            }
            else if(this.Row.Table.Columns.Contains(name))
            {
                this.Row[name] = value;
            }
            else
            {
                // The name is neither a property nor a row column, so it is rejected with an
                // exception.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }        
		}
		
		/// <summary>
		/// Each property reads and writes its column by its database name (ptrabajo_…); nullable
		/// types let a database null come back as null.
		/// </summary>
		virtual public System.Nullable<System.Int32> PtrabajoId
		{
			get
			{
				return base.GetSystemInt32("ptrabajo_id");
			}
			
			set
			{
				base.SetSystemInt32("ptrabajo_id", value);
			}
		}
		
		virtual public System.String PtrabajoCodobra
		{
			get
			{
				return base.GetSystemString("ptrabajo_codobra");
			}
			
			set
			{
				base.SetSystemString("ptrabajo_codobra", value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> PtrabajoFecha
		{
			get
			{
				return base.GetSystemDateTime("ptrabajo_fecha");
			}
			
			set
			{
				base.SetSystemDateTime("ptrabajo_fecha", value);
			}
		}
		
		virtual public System.String PtrabajoCodprod
		{
			get
			{
				return base.GetSystemString("ptrabajo_codprod");
			}
			
			set
			{
				base.SetSystemString("ptrabajo_codprod", value);
			}
		}
		
		virtual public System.String PtrabajoDescripcion
		{
			get
			{
				return base.GetSystemString("ptrabajo_descripcion");
			}
			
			set
			{
				base.SetSystemString("ptrabajo_descripcion", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> PtrabajoPcosto
		{
			get
			{
				return base.GetSystemDecimal("ptrabajo_pcosto");
			}
			
			set
			{
				base.SetSystemDecimal("ptrabajo_pcosto", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> PtrabajoHorasn
		{
			get
			{
				return base.GetSystemDecimal("ptrabajo_horasn");
			}
			
			set
			{
				base.SetSystemDecimal("ptrabajo_horasn", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> PtrabajoHorasextra
		{
			get
			{
				return base.GetSystemDecimal("ptrabajo_horasextra");
			}
			
			set
			{
				base.SetSystemDecimal("ptrabajo_horasextra", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> PtrabajoTotal
		{
			get
			{
				return base.GetSystemDecimal("ptrabajo_total");
			}
			
			set
			{
				base.SetSystemDecimal("ptrabajo_total", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> PtrabajoPcostoe
		{
			get
			{
				return base.GetSystemDecimal("ptrabajo_pcostoe");
			}
			
			set
			{
				base.SetSystemDecimal("ptrabajo_pcostoe", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> PtrabajoDieta
		{
			get
			{
				return base.GetSystemDecimal("ptrabajo_dieta");
			}
			
			set
			{
				base.SetSystemDecimal("ptrabajo_dieta", value);
			}
		}
		
		/// <summary>
		/// Created on first use and cached in esstrings. That field is NonSerialized, so a
		/// deserialized entity starts with it null and rebuilds it here.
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
		/// Text view over the entity. Each getter returns String.Empty for null and
		/// Convert.ToString otherwise, so dates and decimals are formatted with the current
		/// culture. Each setter maps null and "" to null and converts any other text, throwing
		/// FormatException when it does not parse.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPartesTrabajo entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// For example, a stored 42 reads as "42", and setting "" stores null rather than 0.
			/// </summary>
			public System.String PtrabajoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PtrabajoId;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PtrabajoId = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PtrabajoCodobra
			{
				get
				{
					System.String data = entity.PtrabajoCodobra;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PtrabajoCodobra = (value == null || value == string.Empty) ? 
						(System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Date text is parsed by Convert.ToDateTime, so the formats it accepts depend on the
			/// current culture.
			/// </summary>
			public System.String PtrabajoFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.PtrabajoFecha;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PtrabajoFecha = (value == null || value == string.Empty) ? 
						(System.Nullable<System.DateTime>)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String PtrabajoCodprod
			{
				get
				{
					System.String data = entity.PtrabajoCodprod;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PtrabajoCodprod = (value == null || value == string.Empty) ? 
						(System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PtrabajoDescripcion
			{
				get
				{
					System.String data = entity.PtrabajoDescripcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PtrabajoDescripcion = (value == null || value == string.Empty) ? 
						(System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PtrabajoPcosto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PtrabajoPcosto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PtrabajoPcosto = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Decimal>)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PtrabajoHorasn
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PtrabajoHorasn;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PtrabajoHorasn = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Decimal>)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PtrabajoHorasextra
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PtrabajoHorasextra;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PtrabajoHorasextra = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Decimal>)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PtrabajoTotal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PtrabajoTotal;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PtrabajoTotal = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Decimal>)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PtrabajoPcostoe
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PtrabajoPcostoe;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PtrabajoPcostoe = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Decimal>)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PtrabajoDieta
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PtrabajoDieta;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PtrabajoDieta = (value == null || value == string.Empty) ? 
						(System.Nullable<System.Decimal>)null : Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Holds no values of its own; every property reads and writes through this entity's
			/// typed properties, so both views show the same data.
			/// </summary>
			private esErpPartesTrabajo entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Wires a query to this entity: its loaded table is passed to OnQueryLoaded, and it runs
		/// on the entity's own connection. Any new query needs this call before loading.
		/// </summary>
		protected void InitQuery(esErpPartesTrabajoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Fills the entity first and only then checks the row count. A filter matching three rows
		/// therefore still populates the entity before throwing. With zero or one row, it returns
		/// whether data was found.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

	   		if (this.RowCount > 1)
			{
				throw new Exception("esErpPartesTrabajo can only hold one record of data");
			}

			return dataFound;
		}		
		#endregion
		
		[NonSerialized]
		private esErpPartesTrabajo.esStrings esstrings;
	}
}
