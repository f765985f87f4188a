/*
 * Abstract base for one ERP_PLANNING_COBROS row. Typed nullable properties read and write the row
 * through the column names in ErpPlanningCobrosMetadata. LoadByPrimaryKey chooses dynamic SQL or a
 * stored procedure. The nested esStrings class gives a string view that SetProperty uses for null
 * and string input. InitQuery and OnQueryLoaded connect a query to this entity, so loaded rows
 * fill it, and they refuse results with more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlanningCobros : esEntity
	{
		public esErpPlanningCobros()
		{
		}
	
		public esErpPlanningCobros(System.Data.DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey

		/// <summary>
		/// Loads an entity by primary key
		/// using the stored procedure proc_ERP_PLANNING_COBROSLoadByPrimaryKey.
		/// </summary>
		/// <param name="planingCobroId"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		virtual public bool LoadByPrimaryKey(System.Int32 planingCobroId)
		{
	        // The connection's SqlAccessType decides the path; only DynamicSQL goes through the
	        // query, and every other value uses the stored procedure.
	        if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(planingCobroId);
			else
				return LoadByPrimaryKeyStoredProcedure(planingCobroId);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// using the stored procedure proc_ERP_PLANNING_COBROSLoadByPrimaryKey.
		/// </summary>
		/// <param name="planingCobroId"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 planingCobroId)
		{
	        // Same choice as above, but the caller's access type overrides the connection setting.
	        if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(planingCobroId);
			else
				return LoadByPrimaryKeyStoredProcedure(planingCobroId);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// using dynamic SQL.
		/// </summary>
		/// <param name="planingCobroId"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 planingCobroId)
		{
			// The base GetDynamicQuery returns null, so this works only through a subclass
			// override such as the one in ErpPlanningCobros.
			esErpPlanningCobrosQuery query = this.GetDynamicQuery();
			query.Where(query.PlaningCobroId == planingCobroId);
			return query.Load();
		}

		/// <summary>
		/// Loads an entity by primary key
		/// using a stored procedure.
		/// </summary>
		/// <param name="planingCobroId"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 planingCobroId)
		{
			// The parameter is named after the database column, and the procedure name comes from
			// es.spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("planing_cobro_id", planingCobroId);		

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		


	#region Properties


		/// <summary>
		/// Maps to ERP_PLANNING_COBROS.planing_cobro_id
		/// </summary>
		virtual public System.Int32? PlaningCobroId
		{
			get
			{
				return base.GetSystemInt32(ErpPlanningCobrosMetadata.ColumnNames.PlaningCobroId);
			}
			
			set
			{
				base.SetSystemInt32(ErpPlanningCobrosMetadata.ColumnNames.PlaningCobroId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANNING_COBROS.planing_cobro_fecha
		/// </summary>
		virtual public System.DateTime? PlaningCobroFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpPlanningCobrosMetadata.ColumnNames.PlaningCobroFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpPlanningCobrosMetadata.ColumnNames.PlaningCobroFecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANNING_COBROS.planing_cobro_obra
		/// </summary>
		virtual public System.Int32? PlaningCobroObra
		{
			get
			{
				return base.GetSystemInt32(ErpPlanningCobrosMetadata.ColumnNames.PlaningCobroObra);
			}
			
			set
			{
		    	// When SetSystemInt32 returns true, the cached ErpObras is dropped so that
		    	// UpToErpObrasByPlaningCobroObra reloads it for the new key.
		    	if(base.SetSystemInt32(ErpPlanningCobrosMetadata.ColumnNames.PlaningCobroObra, value))
				{
					this._UpToErpObrasByPlaningCobroObra = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_PLANNING_COBROS.planing_cobro_importe
		/// </summary>
		virtual public System.Decimal? PlaningCobroImporte
		{
			get
			{
				return base.GetSystemDecimal(ErpPlanningCobrosMetadata.ColumnNames.PlaningCobroImporte);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlanningCobrosMetadata.ColumnNames.PlaningCobroImporte, value);
			}
		}
		
		/// <summary>
		/// Created on first access and bound to this entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpPlanningCobros.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpPlanningCobros.esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Not serialized; after deserialization str builds a new wrapper on its next access.
		/// </summary>
		[NonSerialized]
		private esErpPlanningCobros.esStrings esstrings;
		#endregion

		#region 1:1 Lazy Loads

		/// <summary>
		/// Holds a reference to the ErpObrasByPlaningCobroObra object.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpObras _UpToErpObrasByPlaningCobroObra;
		#endregion

        /// <summary>
        /// Subclasses override this to supply a wired query; the base version returns null.
        /// </summary>
        virtual protected esErpPlanningCobrosQuery GetDynamicQuery()
        {
            return null;
        }

		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's key order; a key that is not
		/// a string makes the foreach cast throw.
		/// </summary>
		override public void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		override public void SetProperty(string name, object value)
		{
			// Ensures a row exists before any value is written.
			if (this.Row == null)  this.AddNew();

			// Looks the name up as a property name such as "PlaningCobroFecha", not a column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {			
				// Null and string values go through the str parsers. For example, "42" for
				// PlaningCobroObra becomes 42, while "" or null becomes null. Text that does not
				// parse throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "PlaningCobroId": this.str.PlaningCobroId = (string)value; break;							
						case "PlaningCobroFecha": this.str.PlaningCobroFecha = (string)value; break;							
						case "PlaningCobroObra": this.str.PlaningCobroObra = (string)value; break;							
						case "PlaningCobroImporte": this.str.PlaningCobroImporte = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// A value is assigned only when its runtime type matches exactly. For example,
					// a long 42 for PlaningCobroId falls through and is silently ignored.
					switch (name)
					{					
						case "PlaningCobroId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PlaningCobroId = (System.Int32?)value;
							break;
						
						case "PlaningCobroFecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PlaningCobroFecha = (System.DateTime?)value;
							break;
						
						case "PlaningCobroObra":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PlaningCobroObra = (System.Int32?)value;
							break;
						
						case "PlaningCobroImporte":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PlaningCobroImporte = (System.Decimal?)value;
							break;
						
						default:
							break;
					}					
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names that are not mapped properties but exist as columns in the row's table are
				// written straight to the row.
				this.Row[name] = value;
			}
			else
			{
				// Neither a mapped property nor a table column, so the name is rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
	
	#region String Properties

		/// <summary>
		/// String view of the entity: null reads as an empty string, and null or empty input writes
		/// null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPlanningCobros entity)
			{
				this.entity = entity;
			}
			
	
			public System.String PlaningCobroId
			{
				get
				{
					System.Int32? data = entity.PlaningCobroId;
					// ToString uses the current culture.
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					System.Int32? data = null;
					
					if (value != null && value != string.Empty) 
					{
						// Int32.Parse uses the current culture and throws on non-numeric text or
						// values outside the Int32 range.
						data = System.Int32.Parse(value);
					}
					
					entity.PlaningCobroId = data;
				}
			}
			
			public System.String PlaningCobroFecha
			{
				get
				{
					System.DateTime? data = entity.PlaningCobroFecha;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					System.DateTime? data = null;
					
					if (value != null && value != string.Empty) 
					{
						// DateTime.Parse follows the current culture, so "03/04/2020" can read as
						// March 4 or April 3 depending on it.
						data = System.DateTime.Parse(value);
					}
					
					entity.PlaningCobroFecha = data;
				}
			}
			
			public System.String PlaningCobroObra
			{
				get
				{
					System.Int32? data = entity.PlaningCobroObra;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					System.Int32? data = null;
					
					if (value != null && value != string.Empty) 
					{
						data = System.Int32.Parse(value);
					}
					
					entity.PlaningCobroObra = data;
				}
			}
			
			public System.String PlaningCobroImporte
			{
				get
				{
					System.Decimal? data = entity.PlaningCobroImporte;
					return data == null ? string.Empty : data.ToString();
				}
				set
				{
					System.Decimal? data = null;
					
					if (value != null && value != string.Empty) 
					{
						// Decimal.Parse uses the current culture's decimal separator.
						data = Decimal.Parse(value);
					}
					
					entity.PlaningCobroImporte = data;
				}
			}
			

			private esErpPlanningCobros entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it routes results into this entity through OnQueryLoaded
		/// and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpPlanningCobrosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row check, so a result with more than one row has
			// already been loaded when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPlanningCobros can only hold one record of data");
			}
			
			return dataFound;
		}		
		#endregion
	}
}
