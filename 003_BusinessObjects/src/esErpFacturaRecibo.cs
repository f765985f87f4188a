/*
 * Base entity for a single ERP_FACTURA_RECIBO row, with four typed properties over the underlying
 * DataRow and a string-only view of the same values. Loading by primary key uses either a dynamic
 * query or the load-by-key stored procedure, depending on the connection's SqlAccessType.
 * SetProperty and SetProperties take loosely typed values: strings and nulls go through the str
 * view for parsing, and Int32 values go straight to the properties. InitQuery links a query's load
 * callback to OnQueryLoaded, which fills the entity and rejects more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpFacturaRecibo : esEntity
	{
		/// <summary>
		/// Returns null here; a derived class has to return a query for LoadByPrimaryKeyDynamic to
		/// work, since that method calls Where on the result.
		/// </summary>
		protected virtual esErpFacturaReciboQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpFacturaRecibo()
		{

		}
	
		public esErpFacturaRecibo(DataRow row) : base(row)
		{

		}

		/// <summary>
		/// Any access type other than DynamicSQL uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int eRPFacturaReciboId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(eRPFacturaReciboId);
			else
				return LoadByPrimaryKeyStoredProcedure(eRPFacturaReciboId);
		}

		/// <summary>
		/// Same choice as above, but the caller picks the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int eRPFacturaReciboId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(eRPFacturaReciboId);
			else
				return LoadByPrimaryKeyStoredProcedure(eRPFacturaReciboId);
		}

		private bool LoadByPrimaryKeyDynamic(int eRPFacturaReciboId)
		{
			esErpFacturaReciboQuery query = GetDynamicQuery();
			query.Where(query.ERPFacturaReciboId == eRPFacturaReciboId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int eRPFacturaReciboId)
		{
			esParameters parms = new esParameters();
			// The parameter name is the database id column name, not the property name.
			parms.Add("ERP_facturaRecibo_id",eRPFacturaReciboId);
	
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException; values are applied one at a time in the dictionary's order.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// A property can be set on an empty entity, because a new row is added first.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Strings and null go through the str view, so "42" for ERPFacturaReciboRecibo
				// becomes 42 and "" becomes null; text that is not a number makes Convert.ToInt32
				// throw FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ERPFacturaReciboFactura": this.str.ERPFacturaReciboFactura = (string)value; break;
						case "ERPFacturaReciboRecibo": this.str.ERPFacturaReciboRecibo = (string)value; break;
						case "ERPFacturaReciboObservaciones": this.str.ERPFacturaReciboObservaciones = (string)value; break;
						case "ERPFacturaReciboId": this.str.ERPFacturaReciboId = (string)value; break;
					}
				}
				else
				{
					// Non-string values are accepted only as an exact Int32 for the two integer
					// properties; any other type, such as a long 42L or a non-string value for a
					// text property, is ignored.
					switch (name)
					{
						case "ERPFacturaReciboRecibo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ERPFacturaReciboRecibo = (System.Int32?)value;
							break;
						case "ERPFacturaReciboId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ERPFacturaReciboId = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a mapped property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		
		/// <summary>
		/// Maps to ERP_FACTURA_RECIBO.ERP_facturaRecibo_factura
		/// </summary>
		virtual public System.String ERPFacturaReciboFactura
		{
			get
			{
				return base.GetSystemString(ErpFacturaReciboMetadata.ColumnNames.ERPFacturaReciboFactura);
			}
			
			set
			{
				base.SetSystemString(ErpFacturaReciboMetadata.ColumnNames.ERPFacturaReciboFactura, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FACTURA_RECIBO.ERP_facturaRecibo_recibo
		/// </summary>
		virtual public System.Int32? ERPFacturaReciboRecibo
		{
			get
			{
				return base.GetSystemInt32(ErpFacturaReciboMetadata.ColumnNames.ERPFacturaReciboRecibo);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturaReciboMetadata.ColumnNames.ERPFacturaReciboRecibo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FACTURA_RECIBO.ERP_facturaRecibo_observaciones
		/// </summary>
		virtual public System.String ERPFacturaReciboObservaciones
		{
			get
			{
				return base.GetSystemString(ErpFacturaReciboMetadata.ColumnNames.ERPFacturaReciboObservaciones);
			}
			
			set
			{
				base.SetSystemString(ErpFacturaReciboMetadata.ColumnNames.ERPFacturaReciboObservaciones, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FACTURA_RECIBO.ERP_facturaRecibo_id
		/// </summary>
		virtual public System.Int32? ERPFacturaReciboId
		{
			get
			{
				return base.GetSystemInt32(ErpFacturaReciboMetadata.ColumnNames.ERPFacturaReciboId);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturaReciboMetadata.ColumnNames.ERPFacturaReciboId, value);
			}
		}
		
		/// <summary>
		/// Created on first access; the backing field is NonSerialized, so it is null after
		/// deserialization and this getter rebuilds it.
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
		
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Delivers the query's load result to OnQueryLoaded and runs the query on this entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpFacturaReciboQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]			
		protected bool OnQueryLoaded(DataTable table)
		{
			// Returns PopulateEntity's result unchanged, but only after checking that at most one
			// row was loaded; two or more rows throw.
			bool val = this.PopulateEntity(table);
			if(this.RowCount > 1)
				throw new Exception("" + "esErpFacturaRecibo can only hold one record of data");
			return val;
		}
		
		/// <summary>
		/// Getters turn null into the empty string and numbers into decimal text, and setters turn
		/// null or "" into null and parse integers with Convert.ToInt32.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpFacturaRecibo entity)
			{
				this.entity = entity;
			}
			
		
			public System.String ERPFacturaReciboFactura
			{
				get
				{
					System.String data = entity.ERPFacturaReciboFactura;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ERPFacturaReciboFactura = null;
					else
						entity.ERPFacturaReciboFactura = System.Convert.ToString(value);
				}
			}
		
			public System.String ERPFacturaReciboRecibo
			{
				get
				{
					System.Int32? data = entity.ERPFacturaReciboRecibo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ERPFacturaReciboRecibo = null;
					else
						entity.ERPFacturaReciboRecibo = System.Convert.ToInt32(value);
				}
			}
		
			public System.String ERPFacturaReciboObservaciones
			{
				get
				{
					System.String data = entity.ERPFacturaReciboObservaciones;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ERPFacturaReciboObservaciones = null;
					else
						entity.ERPFacturaReciboObservaciones = System.Convert.ToString(value);
				}
			}
		
			public System.String ERPFacturaReciboId
			{
				get
				{
					System.Int32? data = entity.ERPFacturaReciboId;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ERPFacturaReciboId = null;
					else
						entity.ERPFacturaReciboId = System.Convert.ToInt32(value);
				}
			}
			

			private esErpFacturaRecibo entity;
		}
	}
}
