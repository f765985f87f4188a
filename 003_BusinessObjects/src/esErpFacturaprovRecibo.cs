/*
 * Base entity for one ERP_FACTURAPROV_RECIBO row, whose four typed properties read and write row
 * values by the column names in ErpFacturaprovReciboMetadata. LoadByPrimaryKey picks between a
 * dynamic id query and the stored procedure named by es.spLoadByPrimaryKey. SetProperty converts
 * loosely typed input: the esStrings view parses strings and null, exact Int32 values go to the
 * typed properties, and names outside the metadata fall back to raw row columns. Queries bound
 * through InitQuery report back to OnQueryLoaded, which refuses a result of more than one row.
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
	abstract public class esErpFacturaprovRecibo : esEntity
	{
		/// <summary>
		/// Returns null in the base class; LoadByPrimaryKeyDynamic calls Where on the result, so a
		/// subclass must supply a query before dynamic loading can be used.
		/// </summary>
		protected virtual esErpFacturaprovReciboQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpFacturaprovRecibo()
		{

		}
	
		public esErpFacturaprovRecibo(DataRow row) : base(row)
		{

		}

		/// <summary>
		/// Reads the access mode from the connection; DynamicSQL selects the query path, and every
		/// other mode selects the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int eRPFacturaReciboProvId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(eRPFacturaReciboProvId);
			else
				return LoadByPrimaryKeyStoredProcedure(eRPFacturaReciboProvId);
		}

		/// <summary>
		/// Overload for callers that choose the access mode themselves.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int eRPFacturaReciboProvId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(eRPFacturaReciboProvId);
			else
				return LoadByPrimaryKeyStoredProcedure(eRPFacturaReciboProvId);
		}

		private bool LoadByPrimaryKeyDynamic(int eRPFacturaReciboProvId)
		{
			esErpFacturaprovReciboQuery query = GetDynamicQuery();
			// The metadata marks the id as the only primary-key column, so this filter targets a
			// single row.
			query.Where(query.ERPFacturaReciboProvId == eRPFacturaReciboProvId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int eRPFacturaReciboProvId)
		{
			esParameters parms = new esParameters();
			// The parameter name equals ColumnNames.ERPFacturaReciboProvId, the database id
			// column.
			parms.Add("ERP_facturaReciboProv_id",eRPFacturaReciboProvId);
	
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		public override void SetProperties(IDictionary values)
		{
			// Each entry is applied through SetProperty in enumeration order; a non-string key
			// fails the foreach cast with InvalidCastException, and entries applied before it stay
			// applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// When the entity is empty, a new row is added first, so setting a value also starts a
			// new record.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// For example, "7" for ERPFacturaReciboProvRecibo goes through str and stores 7,
				// while null or "" stores null for any of the four properties.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ERPFacturaReciboProvFactura": this.str.ERPFacturaReciboProvFactura = (string)value; break;
						case "ERPFacturaReciboProvRecibo": this.str.ERPFacturaReciboProvRecibo = (string)value; break;
						case "ERPFacturaReciboProvObservaciones": this.str.ERPFacturaReciboProvObservaciones = (string)value; break;
						case "ERPFacturaReciboProvId": this.str.ERPFacturaReciboProvId = (string)value; break;
					}
				}
				else
				{
					// Only an exact Int32 is taken for the two integer properties; a boxed short
					// or long, or a non-string object for a text property, falls through without
					// changing anything.
					switch (name)
					{
						case "ERPFacturaReciboProvRecibo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ERPFacturaReciboProvRecibo = (System.Int32?)value;
							break;
						case "ERPFacturaReciboProvId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ERPFacturaReciboProvId = (System.Int32?)value;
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
				// Thrown when the name matches neither a metadata property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		
		/// <summary>
		/// Maps to ERP_FACTURAPROV_RECIBO.ERP_facturaReciboProv_factura
		/// </summary>
		virtual public System.String ERPFacturaReciboProvFactura
		{
			get
			{
				return base.GetSystemString(ErpFacturaprovReciboMetadata.ColumnNames.ERPFacturaReciboProvFactura);
			}
			
			set
			{
				base.SetSystemString(ErpFacturaprovReciboMetadata.ColumnNames.ERPFacturaReciboProvFactura, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FACTURAPROV_RECIBO.ERP_facturaReciboProv_recibo
		/// </summary>
		virtual public System.Int32? ERPFacturaReciboProvRecibo
		{
			get
			{
				return base.GetSystemInt32(ErpFacturaprovReciboMetadata.ColumnNames.ERPFacturaReciboProvRecibo);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturaprovReciboMetadata.ColumnNames.ERPFacturaReciboProvRecibo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FACTURAPROV_RECIBO.ERP_facturaReciboProv_observaciones
		/// </summary>
		virtual public System.String ERPFacturaReciboProvObservaciones
		{
			get
			{
				return base.GetSystemString(ErpFacturaprovReciboMetadata.ColumnNames.ERPFacturaReciboProvObservaciones);
			}
			
			set
			{
				base.SetSystemString(ErpFacturaprovReciboMetadata.ColumnNames.ERPFacturaReciboProvObservaciones, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_FACTURAPROV_RECIBO.ERP_facturaReciboProv_id
		/// </summary>
		virtual public System.Int32? ERPFacturaReciboProvId
		{
			get
			{
				return base.GetSystemInt32(ErpFacturaprovReciboMetadata.ColumnNames.ERPFacturaReciboProvId);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacturaprovReciboMetadata.ColumnNames.ERPFacturaReciboProvId, value);
			}
		}
		
		/// <summary>
		/// Built on first use; because esstrings is NonSerialized, it is null after deserialization
		/// and is recreated here.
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
		/// Sets the query's load callback to OnQueryLoaded and gives the query this entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpFacturaprovReciboQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]			
		protected bool OnQueryLoaded(DataTable table)
		{
			// A result with two or more rows throws after being populated; otherwise
			// PopulateEntity's result is returned.
			bool val = this.PopulateEntity(table);
			if(this.RowCount > 1)
				throw new Exception("" + "esErpFacturaprovRecibo can only hold one record of data");
			return val;
		}
		
		/// <summary>
		/// Text view of the entity used by SetProperty: null reads as "", empty text writes null,
		/// and integers round-trip through decimal text.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpFacturaprovRecibo entity)
			{
				this.entity = entity;
			}
			
		
			public System.String ERPFacturaReciboProvFactura
			{
				get
				{
					System.String data = entity.ERPFacturaReciboProvFactura;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ERPFacturaReciboProvFactura = null;
					else
						entity.ERPFacturaReciboProvFactura = System.Convert.ToString(value);
				}
			}
		
			public System.String ERPFacturaReciboProvRecibo
			{
				get
				{
					System.Int32? data = entity.ERPFacturaReciboProvRecibo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ERPFacturaReciboProvRecibo = null;
					else
						entity.ERPFacturaReciboProvRecibo = System.Convert.ToInt32(value);
				}
			}
		
			public System.String ERPFacturaReciboProvObservaciones
			{
				get
				{
					System.String data = entity.ERPFacturaReciboProvObservaciones;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ERPFacturaReciboProvObservaciones = null;
					else
						entity.ERPFacturaReciboProvObservaciones = System.Convert.ToString(value);
				}
			}
		
			public System.String ERPFacturaReciboProvId
			{
				get
				{
					System.Int32? data = entity.ERPFacturaReciboProvId;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ERPFacturaReciboProvId = null;
					else
						entity.ERPFacturaReciboProvId = System.Convert.ToInt32(value);
				}
			}
			

			private esErpFacturaprovRecibo entity;
		}
	}
}
