/*
 * Abstract base for the ERP_DISTRIBUIDORES_LIQUIDACIONES entity. Typed nullable properties for id,
 * distributor, date and amount sit over the underlying DataRow, and esStrings mirrors them as
 * text. LoadByPrimaryKey picks dynamic SQL or the configured stored procedure. SetProperty routes
 * a named value to the typed or the string property. Queries report back through OnQueryLoaded,
 * which fills the entity and refuses more than one row. Dynamic loading relies on
 * ErpDistribuidoresLiquidaciones overriding GetDynamicQuery, since the base returns null.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDistribuidoresLiquidaciones : esEntity
	{
		/// <summary>
		/// The base version returns null; the concrete subclass supplies the cached, wired query.
		/// </summary>
		virtual protected esErpDistribuidoresLiquidacionesQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpDistribuidoresLiquidaciones()
		{

		}
	
		public esErpDistribuidoresLiquidaciones(DataRow row)
			: base(row)
		{
			
		}
		
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// With DynamicSQL the key becomes a Where condition on the query; with any other
			// access type the spLoadByPrimaryKey procedure is called with parameter id.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Lets the caller force one path regardless of the connection's setting.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpDistribuidoresLiquidacionesQuery query = this.GetDynamicQuery();
			// The condition is added to the cached query, and results arrive through
			// OnQueryLoaded.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The key travels as a parameter named id into the entity's stored-procedure Load.
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties
		
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Each key is set in turn; an unknown key throws and leaves earlier ones applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

        public override void SetProperty(string name, object value)
		{
			// Adds a row first when the entity is new, since every setter writes into Row.
			if(this.Row == null) this.AddNew();

			// The name must be a property name such as FechaLiq, not the column name fecha_liq, to
			// use the typed paths.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings are parsed through esStrings. For example, "" clears Importe,
				// "250.75" sets it in a culture using a dot separator, and unparseable text
				// throws.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string) value; break;							
						case "IdDistribuidor": this.str.IdDistribuidor = (string) value; break;							
						case "FechaLiq": this.str.FechaLiq = (string) value; break;							
						case "Importe": this.str.Importe = (string) value; break;							
					}
				}
				else
				{
					switch (name)
					{
						// Other values are set only on an exact type match. An int 100 given for
						// Importe, which expects a decimal, is ignored without error.
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Int32?)value; break;							
						case "IdDistribuidor": if (value == null || value.GetType().ToString() == "System.Int32") this.IdDistribuidor = (System.Int32?)value; break;							
						case "FechaLiq": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaLiq = (System.DateTime?)value; break;							
						case "Importe": if (value == null || value.GetType().ToString() == "System.Decimal") this.Importe = (System.Decimal?)value; break;							
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Extra columns in the row but outside the metadata are written as given.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a metadata property nor a row column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion

		#region Properties

	
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_LIQUIDACIONES.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Typed accessors go through the esEntity helpers by database column name; null
				// means the column has no value.
				return base.GetSystemInt32(ErpDistribuidoresLiquidacionesMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpDistribuidoresLiquidacionesMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_LIQUIDACIONES.id_distribuidor
		/// </summary>
		virtual public System.Int32? IdDistribuidor
		{
			get
			{
				return base.GetSystemInt32(ErpDistribuidoresLiquidacionesMetadata.ColumnNames.IdDistribuidor);
			}
			
			set
			{
				base.SetSystemInt32(ErpDistribuidoresLiquidacionesMetadata.ColumnNames.IdDistribuidor, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_LIQUIDACIONES.fecha_liq
		/// </summary>
		virtual public System.DateTime? FechaLiq
		{
			get
			{
				return base.GetSystemDateTime(ErpDistribuidoresLiquidacionesMetadata.ColumnNames.FechaLiq);
			}
			
			set
			{
				base.SetSystemDateTime(ErpDistribuidoresLiquidacionesMetadata.ColumnNames.FechaLiq, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_LIQUIDACIONES.importe
		/// </summary>
		virtual public System.Decimal? Importe
		{
			get
			{
				return base.GetSystemDecimal(ErpDistribuidoresLiquidacionesMetadata.ColumnNames.Importe);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDistribuidoresLiquidacionesMetadata.ColumnNames.Importe, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created once per entity and reused. Because the field is NonSerialized, it is
				// rebuilt after deserialization.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
	
		[Serializable]
		sealed public class esStrings
		{		
			public esStrings(esErpDistribuidoresLiquidaciones entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// An empty string stands for null, so "" and a missing value read the same.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty or null clears the column. Convert.ToInt32 throws on non-numeric or
					// out-of-range text.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String IdDistribuidor
			{
				get
				{
					System.Int32? data = entity.IdDistribuidor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdDistribuidor = null;
					else
						entity.IdDistribuidor = System.Convert.ToInt32(value);
				}
			}
				
			public System.String FechaLiq
			{
				get
				{
					System.DateTime? data = entity.FechaLiq;
					// The date is formatted with the current culture, so the text differs between
					// cultures for the same value.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture. Text written under one
					// culture may fail or change meaning under another, e.g. "03/04/2020".
					if(value == null || value.Length == 0) 
						entity.FechaLiq = null;
					else
						entity.FechaLiq = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String Importe
			{
				get
				{
					System.Decimal? data = entity.Importe;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal uses the current culture's decimal separator and throws on
					// text that does not parse.
					if(value == null || value.Length == 0) 
						entity.Importe = null;
					else
						entity.Importe = System.Convert.ToDecimal(value);
				}
			}
			

			private esErpDistribuidoresLiquidaciones entity;
		}
		#endregion
	
		#region Query Logic
		/// <summary>
		/// Connects the query to this entity: loaded rows go to OnQueryLoaded, and the query runs
		/// on the entity's connection.
		/// </summary>
		protected void InitQuery(esErpDistribuidoresLiquidacionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated first. If more than one row came back, an exception follows
			// instead of a return value.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDistribuidoresLiquidaciones can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;
	}
}
