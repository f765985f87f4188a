/*
 * Defines the abstract base layer for a table whose key is made of two integer columns, with one
 * class for the collection and one for the single entity. The collection passes any query it is
 * given through InitQuery, so loaded rows fill the collection and the query runs on the
 * collection's connection. The entity loads one row by both keys, through a dynamic query or a
 * stored procedure depending on the access type. Key setters write through the base class's typed
 * accessors and clear the cached related object when a value changes. SetProperty sends untyped
 * values either to the string wrapper esStrings, which parses text, or to the typed setters.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esERPPEDIDOALBARANCLIENTeCollection : esEntityCollection
	{
		public esERPPEDIDOALBARANCLIENTeCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ERPPEDIDOALBARANCLIENTeCollection";
		}

		#region Query Logic
		/// <summary>
		/// Sets the query's load callback and connection so its results fill this collection;
		/// HookupQuery below calls this for every query the base class attaches.
		/// </summary>
		protected void InitQuery(esERPPEDIDOALBARANCLIENTeQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only if at least one row arrived; an empty result leaves the collection
			// empty and returns false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Narrows the framework's generic query to this table's query type before wiring it.
			this.InitQuery(query as esERPPEDIDOALBARANCLIENTeQuery);
		}
		#endregion
		
		#region Find By Primary Key
		
		public virtual ERPPEDIDOALBARANCLIENTe DetachEntity(ERPPEDIDOALBARANCLIENTe entity)
		{
			return base.DetachEntity(entity) as ERPPEDIDOALBARANCLIENTe;
		}
		
		public virtual ERPPEDIDOALBARANCLIENTe AttachEntity(ERPPEDIDOALBARANCLIENTe entity)
		{
			return base.AttachEntity(entity) as ERPPEDIDOALBARANCLIENTe;
		}
		
		public virtual void Combine(ERPPEDIDOALBARANCLIENTeCollection collection)
		{
			base.Combine(collection);
		}		
		
		/// <summary>
		/// Hides the base indexer with a typed one; the as-cast returns null for an item of any
		/// other type.
		/// </summary>
		new public ERPPEDIDOALBARANCLIENTe this[int index]
		{
			get
			{
				return base[index] as ERPPEDIDOALBARANCLIENTe;
			}
		}
		#endregion
		
		public override Type GetEntityType()
        {
            return typeof(ERPPEDIDOALBARANCLIENTe);
        }
	}
	
	

	[Serializable]
	abstract public class esERPPEDIDOALBARANCLIENTe : esEntity
	{	
		/// <summary>
		/// Cached related objects, one per key column; each key's setter clears its own field when
		/// the key value changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpAlbaranCliente _UpToErpAlbaranClienteByAlbClienteFk;
		[CLSCompliant(false)]
		protected internal ErpPedidoCliente _UpToErpPedidoClienteByPedClienteFk;

		/// <summary>
		/// LoadByPrimaryKeyDynamic calls Where on this result, so the dynamic path needs an
		/// override that returns a real query.
		/// </summary>
		protected virtual esERPPEDIDOALBARANCLIENTeQuery GetDynamicQuery() 
		{
			return null;
		}

		public esERPPEDIDOALBARANCLIENTe()
		{
		}
	
		public esERPPEDIDOALBARANCLIENTe(DataRow row) : base(row)
		{
		
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the load path from the connection's configured access type; every value other
		/// than DynamicSQL goes to the stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int pedClienteFk, int albClienteFk)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pedClienteFk, albClienteFk);
			else
				return LoadByPrimaryKeyStoredProcedure(pedClienteFk, albClienteFk);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int pedClienteFk, int albClienteFk)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pedClienteFk, albClienteFk);
			else
				return LoadByPrimaryKeyStoredProcedure(pedClienteFk, albClienteFk);
		}

		private bool LoadByPrimaryKeyDynamic(int pedClienteFk, int albClienteFk)
		{
			esERPPEDIDOALBARANCLIENTeQuery query = this.GetDynamicQuery();
			// Both conditions go into one Where call, so a row must match both keys; for example
			// (7, 3) does not match a row holding (7, 4).
			query.Where(query.PedClienteFk == pedClienteFk, query.AlbClienteFk == albClienteFk);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int pedClienteFk, int albClienteFk)
		{
			esParameters parms = new esParameters();
			// Parameter names are the database column names, passed to the procedure named by
			// spLoadByPrimaryKey in the provider metadata.
			parms.Add("pedCliente_fk",pedClienteFk);
	 		parms.Add("albCliente_fk",albClienteFk);
			return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}
		#endregion
        
		#region Properties

				
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// If the entity has no row yet, AddNew creates one, so the values set here go into a
			// new record.
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go to the esStrings setters, which parse text: "42"
				// becomes 42, while "" or null clears the key.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "PedClienteFk": this.str.PedClienteFk = (string)value; break;							
						case "AlbClienteFk": this.str.AlbClienteFk = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "PedClienteFk":
							// Only an exact Int32 is accepted; any other type, such as a long 5L,
							// falls through and leaves the key unchanged.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedClienteFk = (System.Nullable<System.Int32>)value;
							break;
						case "AlbClienteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbClienteFk = (System.Nullable<System.Int32>)value;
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_PEDIDO_ALBARAN_CLIENTe.pedCliente_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> PedClienteFk
		{
			get
			{
				return base.GetSystemInt32(ERPPEDIDOALBARANCLIENTeMetadata.ColumnNames.PedClienteFk);
			}
			
			set
			{
				// SetSystemInt32 reports whether the stored value changed; only then is the cached
				// related order dropped, so it is not kept for the old key.
				if(base.SetSystemInt32(ERPPEDIDOALBARANCLIENTeMetadata.ColumnNames.PedClienteFk, value))
				{
					this._UpToErpPedidoClienteByPedClienteFk = null;
				}
			}
		}		
		
		/// <summary>
		/// Maps to ERP_PEDIDO_ALBARAN_CLIENTe.albCliente_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> AlbClienteFk
		{
			get
			{
				return base.GetSystemInt32(ERPPEDIDOALBARANCLIENTeMetadata.ColumnNames.AlbClienteFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ERPPEDIDOALBARANCLIENTeMetadata.ColumnNames.AlbClienteFk, value))
				{
					this._UpToErpAlbaranClienteByAlbClienteFk = null;
				}
			}
		}		
		
		[BrowsableAttribute( false )]
		public esERPPEDIDOALBARANCLIENTe.esStrings str
		{
			// Created on first access and reused afterwards; the backing field is NonSerialized,
			// so after deserialization it is rebuilt on demand.
			get
			{
				if (esstrings == null)
				{
					esstrings = new esERPPEDIDOALBARANCLIENTe.esStrings(this);
				}
				return esstrings;
			}
		}
		

		#endregion

		#region Query Logic
		protected void InitQuery(esERPPEDIDOALBARANCLIENTeQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// A query that does not pin down both keys and returns two rows throws here instead of
			// keeping the first row.
			if (this.RowCount > 1) 
			{
				throw new Exception("esERPPEDIDOALBARANCLIENTe can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		[NonSerialized]
		private esERPPEDIDOALBARANCLIENTe.esStrings esstrings;
		#region String Properties

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esERPPEDIDOALBARANCLIENTe entity)
			{
				this.entity = entity;
			}

			public System.String PedClienteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedClienteFk;
					// A null key reads as an empty string, and the setter turns an empty string
					// back into null, so a null key survives the round trip.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc" and
					// OverflowException for values outside the Int32 range.
					if(value == null || value.Length == 0)
						entity.PedClienteFk = null;
					else
						entity.PedClienteFk = Convert.ToInt32(value);
				}
			}

			public System.String AlbClienteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbClienteFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbClienteFk = null;
					else
						entity.AlbClienteFk = Convert.ToInt32(value);
				}
			}

			private esERPPEDIDOALBARANCLIENTe entity;
		}
		#endregion
		
	}
}
