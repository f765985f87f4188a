/*
 * Abstract base of ErpDesgloseFabricacion that maps the six ERP_DESGLOSE_FABRICACION columns to
 * nullable Int32 and DateTime properties, and adds loading by primary key and setting properties
 * by name. LoadByPrimaryKey either filters the query from GetDynamicQuery, which returns null here
 * and is overridden in ErpDesgloseFabricacion, or calls a stored procedure with a fabricacion_id
 * parameter. SetProperty sends strings and nulls through the nested esStrings converter and other
 * values through the typed properties. Queries are wired through InitQuery so their results come
 * back through OnQueryLoaded, which accepts at most one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DESGLOSE_FABRICACION' table
	/// </summary>

	[Serializable]
	public abstract class esErpDesgloseFabricacion : esEntity
	{
		/// <summary>
		/// Not serialized; the str getter recreates the wrapper on demand, including after
		/// deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		protected virtual esErpDesgloseFabricacionQuery GetDynamicQuery()
		{
			// The dynamic load path depends on a subclass override that returns a real query;
			// ErpDesgloseFabricacion supplies one.
			return null;
		}

		public esErpDesgloseFabricacion()
		{
		}
		
		public esErpDesgloseFabricacion(DataRow row)
			: base(row)
		{
		}
		

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="fabricacionId">
		/// Represents the member FabricacionId in the ERP_DESGLOSE_FABRICACION table.
		/// </param>
		public virtual bool LoadByPrimaryKey(int fabricacionId)
		{
			// The access type comes from the entity's connection; any value other than DynamicSQL
			// takes the stored-procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(fabricacionId); 
			else
				return LoadByPrimaryKeyStoredProcedure(fabricacionId);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int fabricacionId)
		{
			// Same choice as above, but the caller gives the access type instead of it being read
			// from the connection.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(fabricacionId); 
			else
				return LoadByPrimaryKeyStoredProcedure(fabricacionId);
		}

		private bool LoadByPrimaryKeyDynamic(int fabricacionId)
		{
            esErpDesgloseFabricacionQuery query = this.GetDynamicQuery();
			// Adds a FabricacionId equality filter to the query from GetDynamicQuery and loads it;
			// the rows come back through OnQueryLoaded.
			query.Where(query.FabricacionId == fabricacionId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int fabricacionId)
		{
			esParameters parms = new esParameters();
			parms.Add("fabricacion_id",fabricacionId);
			// Passes the key as fabricacion_id to the procedure named in es.spLoadByPrimaryKey.
			return base.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
		}		
		
		#endregion
		
		#region SetProperties
		public override void SetProperties(IDictionary values)
		{
			// Applies each pair through SetProperty in dictionary order, so when an unknown name
			// throws, the earlier pairs are already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so a fresh entity can be set by name without loading.
			if (this.Row == null) this.AddNew();
			
			// Names are matched against metadata property names; names not found there fall
			// through to raw DataRow columns below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Nulls and strings go through str, which parses text: for FabricacionObra "42"
				// becomes 42, and "" or null becomes null, while unparsable text makes the Convert
				// call throw.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "FabricacionId": this.str.FabricacionId = (string)value; break;							
						case "FabricacionFechaSistema": this.str.FabricacionFechaSistema = (string)value; break;							
						case "FabricacionFecha": this.str.FabricacionFecha = (string)value; break;							
						case "FabricacionObra": this.str.FabricacionObra = (string)value; break;							
						case "FabricacionCargo": this.str.FabricacionCargo = (string)value; break;							
						case "FabricacionParte": this.str.FabricacionParte = (string)value; break;							
						// A metadata property missing from this switch is ignored without error.
						default:
							break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches exactly: a
					// boxed 42 sets FabricacionObra, but 42L or a decimal is skipped silently.
					switch (name)
					{
						case "FabricacionId":
							if (value == null || value.GetType().ToString() == "System.Int32")								
								this.FabricacionId = (System.Nullable<System.Int32>)value;
							break;
						case "FabricacionFechaSistema":
							if (value == null || value.GetType().ToString() == "System.DateTime")								
								this.FabricacionFechaSistema = (System.Nullable<System.DateTime>)value;
							break;
						case "FabricacionFecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")								
								this.FabricacionFecha = (System.Nullable<System.DateTime>)value;
							break;
						case "FabricacionObra":
							if (value == null || value.GetType().ToString() == "System.Int32")								
								this.FabricacionObra = (System.Nullable<System.Int32>)value;
							break;
						case "FabricacionCargo":
							if (value == null || value.GetType().ToString() == "System.Int32")								
								this.FabricacionCargo = (System.Nullable<System.Int32>)value;
							break;
						case "FabricacionParte":
							if (value == null || value.GetType().ToString() == "System.Int32")								
								this.FabricacionParte = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column that is in the DataRow but not in the metadata is written as the raw
				// object, with no type check.
				this.Row[name] = value;
			}
			else
			{
				// Thrown for a name that neither the metadata nor the row's table knows;
				// SetProperties stops at this point.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Each property below reads and writes its column by the name in
		/// ErpDesgloseFabricacionMetadata.ColumnNames, using the Int32 or DateTime helper that
		/// matches its type.
		/// </summary>
		public virtual System.Nullable<System.Int32> FabricacionId
		{
			get
			{
				return base.GetSystemInt32(ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionId);
			}
			
			set
			{
				base.SetSystemInt32(ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionId, value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FabricacionFechaSistema
		{
			get
			{
				return base.GetSystemDateTime(ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionFechaSistema);
			}
			
			set
			{
				base.SetSystemDateTime(ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionFechaSistema, value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FabricacionFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionFecha, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> FabricacionObra
		{
			get
			{
				return base.GetSystemInt32(ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionObra);
			}
			
			set
			{
				base.SetSystemInt32(ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionObra, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> FabricacionCargo
		{
			get
			{
				return base.GetSystemInt32(ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionCargo);
			}
			
			set
			{
				base.SetSystemInt32(ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionCargo, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> FabricacionParte
		{
			get
			{
				return base.GetSystemInt32(ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionParte);
			}
			
			set
			{
				base.SetSystemInt32(ErpDesgloseFabricacionMetadata.ColumnNames.FabricacionParte, value);
			}
		}
		
		/// <summary>
		/// Lazily created string view of this entity, used by SetProperty for null and string
		/// input.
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
		/// Converts each column to and from text by reading and writing the owning entity's typed
		/// properties.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDesgloseFabricacion entity)
			{
				this.entity = entity;
			}
			
			public System.String FabricacionId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.FabricacionId;
					// Null becomes an empty string; otherwise Convert.ToString formats the number
					// using the current culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the column; other text must parse with
					// Convert.ToInt32, so "7" gives 7, while "7.5" or "x" throws FormatException.
					entity.FabricacionId = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(Convert.ToInt32(value));
				}
			}
									
			public System.String FabricacionFechaSistema
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FabricacionFechaSistema;
					// Dates are formatted with the current culture, so both this text and the text
					// the setter accepts depend on the thread's culture settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text clears the date; otherwise Convert.ToDateTime parses it and
					// throws FormatException on text it cannot read.
					entity.FabricacionFechaSistema = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : new System.Nullable<System.DateTime>(Convert.ToDateTime(value));
				}
			}
									
			public System.String FabricacionFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FabricacionFecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.FabricacionFecha = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : new System.Nullable<System.DateTime>(Convert.ToDateTime(value));
				}
			}
									
			public System.String FabricacionObra
			{
				get
				{
					System.Nullable<System.Int32> data = entity.FabricacionObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.FabricacionObra = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(Convert.ToInt32(value));
				}
			}
									
			public System.String FabricacionCargo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.FabricacionCargo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.FabricacionCargo = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(Convert.ToInt32(value));
				}
			}
									
			public System.String FabricacionParte
			{
				get
				{
					System.Nullable<System.Int32> data = entity.FabricacionParte;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.FabricacionParte = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(Convert.ToInt32(value));
				}
			}
			

			/// <summary>
			/// The owning entity; every getter and setter goes straight through it, so the wrapper
			/// holds no values of its own.
			/// </summary>
			private esErpDesgloseFabricacion entity;
		}
		#endregion

		#region Query Logic
        protected void InitQuery(esErpDesgloseFabricacionQuery query)
        {
            // Routes loaded tables to OnQueryLoaded and gives the query this entity's connection;
            // every query path in ErpDesgloseFabricacion calls this before loading.
            query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
        }

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and checks afterwards, so a query that matches two or more rows
			// throws after the entity has already been filled.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpDesgloseFabricacion can only hold one record of data");
			}

			// The PopulateEntity result becomes the return value of LoadByPrimaryKey and Load.
			return val;
		}		
		#endregion 
	}
}
