/*
 * Base entity for one row of ERP_PRESUP_PEDIDO_CLIENTE, exposing its two key columns as nullable
 * Int32 properties plus string views of them. A primary-key load uses a dynamic query or a stored
 * procedure, chosen by SqlAccessType. The dynamic route needs a derived class to return the query
 * from GetDynamicQuery, and that query delivers rows through OnQueryLoaded, which allows at most
 * one. SetProperty sends named values through the typed or string properties, and a changed key
 * clears the related object cached for it.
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
	abstract public class esErpPresupPedidoCliente : esEntity
	{
		/// <summary>
		/// Returns null here. A derived class must override it with a query prepared by InitQuery,
		/// since LoadByPrimaryKeyDynamic calls Where on the result directly.
		/// </summary>
		protected virtual esErpPresupPedidoClienteQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpPresupPedidoCliente()
		{

		}
		
		public esErpPresupPedidoCliente(DataRow row) : base(row)
		{
		
		}
		#region LoadBy... Methods

		/// <summary>
		/// Uses the connection's SqlAccessType. DynamicSQL builds a query; any other value calls
		/// the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Int32 presupuestoFk, Int32 pedidoFk)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(presupuestoFk, pedidoFk);
			else
				return this.LoadByPrimaryKeyStoredProcedure(presupuestoFk, pedidoFk);
		}

		/// <summary>
		/// Lets the caller choose the access type instead of taking it from the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, Int32 presupuestoFk, Int32 pedidoFk)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(presupuestoFk, pedidoFk);
			else
				return this.LoadByPrimaryKeyStoredProcedure(presupuestoFk, pedidoFk);
		}
		
		private bool LoadByPrimaryKeyDynamic(Int32 presupuestoFk, Int32 pedidoFk)
		{
		
			// Restricts the query to both key columns and returns the result of query.Load.
			esErpPresupPedidoClienteQuery query = this.GetDynamicQuery();
			query.Where(query.PresupuestoFk == presupuestoFk, query.PedidoFk == pedidoFk);
			return query.Load();
			
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(Int32 presupuestoFk, Int32 pedidoFk)
		{
			esParameters parms = new esParameters();
			// The parameter names are the database column names.
			parms.Add("presupuesto_fk", presupuestoFk);
			parms.Add("pedido_fk", pedidoFk);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion

		/// <summary>
		/// Calls SetProperty for each entry in key order. Keys must be strings, or the foreach cast
		/// throws InvalidCastException. An unknown name throws and leaves the earlier entries
		/// already set.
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
			// Adds a row when none exists, so a new entity can be filled by name.
			if (this.Row == null) this.AddNew();

			// Matches property names only. Database column names fall through to the raw column
			// check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str setters. Null or "" becomes null, and
				// other strings go through Convert.ToInt32: "7" gives 7, and "x" throws
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "PresupuestoFk": this.str.PresupuestoFk = (string)value; break;							
						case "PedidoFk": this.str.PedidoFk = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// A value that is not a string is assigned only when its type is exactly
					// Int32. Other types, such as a long, are ignored without error.
					switch (name)
					{
						case "PresupuestoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PresupuestoFk = (System.Nullable<System.Int32>)value; break;
						case "PedidoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.PedidoFk = (System.Nullable<System.Int32>)value; break;
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names outside the metadata but present in the row's table are written directly
				// into the DataRow.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		virtual public System.Nullable<System.Int32> PresupuestoFk
		{
			get
			{
				return base.GetSystemInt32(ErpPresupPedidoClienteMetadata.ColumnNames.PresupuestoFk);
			}
			
			set
			{
				// A true result from SetSystemInt32 clears the cached related object, so it does
				// not stay tied to the old key.
				if(base.SetSystemInt32(ErpPresupPedidoClienteMetadata.ColumnNames.PresupuestoFk, value))
				{
					this._UpToErpPresupuestoByPresupuestoFk = null;
				}
			}
		}
		
		virtual public System.Nullable<System.Int32> PedidoFk
		{
			get
			{
				return base.GetSystemInt32(ErpPresupPedidoClienteMetadata.ColumnNames.PedidoFk);
			}
			
			set
			{
				// Same clearing for the related object held for this key.
				if(base.SetSystemInt32(ErpPresupPedidoClienteMetadata.ColumnNames.PedidoFk, value))
				{
					this._UpToErpPedidoClienteByPedidoFk = null;
				}
			}
		}
		
		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Created lazily and reused. The field is NonSerialized, so a deserialized entity
			// rebuilds it on the next read.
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
		/// String view of the keys. Null reads as "" and 12 as "12". Writes pass through the typed
		/// setters, so clearing the related object still happens.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpPresupPedidoCliente entity)
			{
				this.entity = entity;
			}
			
	
			public System.String PresupuestoFk
			{
				get
				{
					System.Int32? data = entity.PresupuestoFk;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PresupuestoFk = string.IsNullOrEmpty(value) ? null : new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			
	
			public System.String PedidoFk
			{
				get
				{
					System.Int32? data = entity.PedidoFk;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					entity.PedidoFk = string.IsNullOrEmpty(value) ? null : new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			

			private esErpPresupPedidoCliente entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Wires the query's load callback to this entity and shares the entity's connection, so
		/// the loaded rows reach OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpPresupPedidoClienteQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = base.PopulateEntity(table);
			
			// Runs after PopulateEntity, so a multi-row result throws only after the entity has
			// already been filled.
			if (base.RowCount > 1)
			{
				throw new Exception("esErpPresupPedidoCliente can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion
		
		[NonSerialized]
		private esErpPresupPedidoCliente.esStrings esstrings;
		
		/// <summary>
		/// Cached related objects, one per key column. The key setters clear them when the key
		/// value changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal  ErpPedidoCliente _UpToErpPedidoClienteByPedidoFk;

		[CLSCompliant(false)]
		protected internal  ErpPresupuesto _UpToErpPresupuestoByPresupuestoFk;
	}
}
