/*
 * Base entity for one row of ERP_PRESUP_ALBARAN_CLIENTE, exposing its two key columns as nullable
 * Int32 properties plus string views of them. Loading by primary key uses either a dynamic query
 * or a stored procedure, depending on SqlAccessType. The dynamic route needs a derived class to
 * supply the query through GetDynamicQuery, and that query reports its rows back through
 * OnQueryLoaded, which rejects more than one row. SetProperty routes name and value pairs through
 * the typed or string properties, and changing a key drops the cached related object for that key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;	
	


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPresupAlbaranCliente : esEntity
	{
		/// <summary>
		/// Returns null here. A derived class must override it to return a query prepared with
		/// InitQuery, because LoadByPrimaryKeyDynamic calls Where on the result directly.
		/// </summary>
		protected virtual esErpPresupAlbaranClienteQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpPresupAlbaranCliente()
		{

		}
		
		public esErpPresupAlbaranCliente(DataRow row) : base(row)
		{
		
		}
		#region LoadBy... Methods

		/// <summary>
		/// Picks the load path from the connection's SqlAccessType. DynamicSQL builds a query;
		/// every other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Int32 albaranClienteFk, Int32 presupClienteFk)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(albaranClienteFk, presupClienteFk);
			else
				return this.LoadByPrimaryKeyStoredProcedure(albaranClienteFk, presupClienteFk);
		}

		/// <summary>
		/// Same as the overload above, except the caller chooses the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, Int32 albaranClienteFk, Int32 presupClienteFk)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(albaranClienteFk, presupClienteFk);
			else
				return this.LoadByPrimaryKeyStoredProcedure(albaranClienteFk, presupClienteFk);
		}
		
		private bool LoadByPrimaryKeyDynamic(Int32 albaranClienteFk, Int32 presupClienteFk)
		{
		
			// Filters on both key columns. The result of query.Load is returned as is.
			esErpPresupAlbaranClienteQuery query = this.GetDynamicQuery();
			query.Where(query.AlbaranClienteFk == albaranClienteFk, query.PresupClienteFk == presupClienteFk);
			return query.Load();
			
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(Int32 albaranClienteFk, Int32 presupClienteFk)
		{
			esParameters parms = new esParameters();
			// The parameters are named with the database column names, not the property names.
			parms.Add("albaranCliente_fk", albaranClienteFk);
			parms.Add("presupCliente_fk", presupClienteFk);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion

		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's key order. Keys must be
		/// strings, or the foreach cast throws InvalidCastException. An unknown name throws and
		/// leaves the earlier entries already applied.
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
			// Adds a row first, so a new entity can be filled by name without an explicit AddNew.
			if (this.Row == null) this.AddNew();

			// Matches property names only. A database column name is not found here and falls
			// through to the raw column check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str setters, which turn null or "" into
				// null and otherwise use Convert.ToInt32. For example, "42" becomes 42, and "abc"
				// throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "AlbaranClienteFk": this.str.AlbaranClienteFk = (string)value; break;							
						case "PresupClienteFk": this.str.PresupClienteFk = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// Values that are not strings are assigned only when their type is exactly
					// Int32. Any other type, such as a long 5L, is passed over with no change and
					// no error.
					switch (name)
					{
						case "AlbaranClienteFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteFk = (System.Nullable<System.Int32>)value; break;
						case "PresupClienteFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PresupClienteFk = (System.Nullable<System.Int32>)value; break;
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names outside the metadata but present in the row's table are written straight
				// into the DataRow.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		virtual public System.Nullable<System.Int32> AlbaranClienteFk
		{
			get
			{
				return base.GetSystemInt32(ErpPresupAlbaranClienteMetadata.ColumnNames.AlbaranClienteFk);
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached related object is cleared so it no
				// longer refers to the row for the old key.
				if(base.SetSystemInt32(ErpPresupAlbaranClienteMetadata.ColumnNames.AlbaranClienteFk, value))
				{
					this._UpToErpAlbaranClienteByAlbaranClienteFk = null;
				}
			}
		}
		
		virtual public System.Nullable<System.Int32> PresupClienteFk
		{
			get
			{
				return base.GetSystemInt32(ErpPresupAlbaranClienteMetadata.ColumnNames.PresupClienteFk);
			}
			
			set
			{
				// Same rule for the related object held for this key.
				if(base.SetSystemInt32(ErpPresupAlbaranClienteMetadata.ColumnNames.PresupClienteFk, value))
				{
					this._UpToErpPresupuestoByPresupClienteFk = null;
				}
			}
		}
		
		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Created on first read and reused. The backing field is NonSerialized, so after
			// deserialization a new wrapper is made on the next read.
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion

		#region String Properties
		
		/// <summary>
		/// String view of the key properties. Reads turn null into "" and 42 into "42". Writes go
		/// back through the typed setters, so clearing the related object still applies.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpPresupAlbaranCliente entity)
			{
				this.entity = entity;
			}
			
	
			public System.String AlbaranClienteFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteFk;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.AlbaranClienteFk = string.IsNullOrEmpty(value) ? null : new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			
	
			public System.String PresupClienteFk
			{
				get
				{
					System.Int32? data = entity.PresupClienteFk;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresupClienteFk = string.IsNullOrEmpty(value) ? null : new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			

			private esErpPresupAlbaranCliente entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and gives the query the entity's
		/// connection, so the rows a load returns are handed to OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpPresupAlbaranClienteQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = base.PopulateEntity(table);
			
			// Checked after PopulateEntity, so a result with two or more rows throws only after
			// the entity has been filled.
			if (base.RowCount > 1)
			{
				throw new Exception("esErpPresupAlbaranCliente can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion
		
		[NonSerialized]
		private esErpPresupAlbaranCliente.esStrings esstrings;
		
		/// <summary>
		/// Cached related objects, one per key column. The key setters clear them when the key
		/// value changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal  ErpAlbaranCliente _UpToErpAlbaranClienteByAlbaranClienteFk;

		[CLSCompliant(false)]
		protected internal  ErpPresupuesto _UpToErpPresupuestoByPresupClienteFk;
	}
}
