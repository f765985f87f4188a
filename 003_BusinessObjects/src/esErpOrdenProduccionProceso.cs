/*
 * Base entity for one ErpOrdenProduccionProceso row, with typed accessors over its columns and
 * loading by primary key. LoadByPrimaryKey uses dynamic SQL, built on the query from
 * GetDynamicQuery, or the stored procedure in es.spLoadByPrimaryKey. The choice comes from the
 * connection's access type or an explicit argument. InitQuery makes a query's loaded table come
 * back through OnQueryLoaded, which accepts at most one row. SetProperty and the nested esStrings
 * class set columns from untyped or string values, parsing strings into the column types.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpOrdenProduccionProceso : esEntity
	{
		/// <summary>
		/// Cached parent order for OrdenprocesoOrdenid; the OrdenprocesoOrdenid setter clears it
		/// when the key changes, so an old parent is not kept for a new key.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpOrdenProduccion _UpToErpOrdenProduccionByOrdenprocesoOrdenid = null;
		/// <summary>
		/// Cached parent phase, cleared the same way by the OrdenprocesoFaseid setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpOrdenProduccionFase _UpToErpOrdenProduccionFaseByOrdenprocesoFaseid = null;
		
		/// <summary>
		/// Built lazily by str and not serialized, so after deserialization it is null until str is
		/// next read.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Supplies the query used by LoadByPrimaryKeyDynamic; it is virtual and at this level
		/// returns null.
		/// </summary>
		protected virtual esErpOrdenProduccionProcesoQuery GetDynamicQuery()
		{
			return null; 
		}
		
		public esErpOrdenProduccionProceso()
		{
		}  
	
		public esErpOrdenProduccionProceso(DataRow row) : base(row)
		{
		}
                
		#region LoadByPrimaryKey
		
		/// <summary>
		/// DynamicSQL builds a query and any other access type calls the stored procedure; the
		/// result is the bool reported by the chosen load.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 ordenprocesoId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(ordenprocesoId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(ordenprocesoId);
		}
		
		/// <summary>
		/// Same as the overload above, but the caller's access type replaces the connection's
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 ordenprocesoId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(ordenprocesoId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(ordenprocesoId);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 ordenprocesoId)
		{
			// Filters on the key column; for example, ordenprocesoId 7 becomes a condition
			// OrdenprocesoId equal to 7, and the loaded rows arrive through the query's load
			// delegate.
			esErpOrdenProduccionProcesoQuery query = this.GetDynamicQuery();
			query.Where(query.OrdenprocesoId == ordenprocesoId);
			return query.Load();			
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 ordenprocesoId)
		{
			esParameters parms = new esParameters();
			// The parameter name ordenproceso_id must match the stored procedure's parameter.
			parms.Add("ordenproceso_id",ordenprocesoId);
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region SetProperties
		
		/// <summary>
		/// Keys are applied in enumeration order, so an unknown key throws part-way through, after
		/// earlier keys were already set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{ 
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Null or string values go through the str accessors, which parse text. A value of another
		/// type is assigned only when its runtime type exactly matches the column, and otherwise
		/// nothing changes. A name without metadata falls back to a raw column of the row's table,
		/// and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so the setters below have somewhere to write.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata m = Meta.Columns.FindByPropertyName(name);
			if (m != null)
			{
				// Null takes this branch too and becomes a null column; for example, "42" for
				// OrdenprocesoId becomes 42, and "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "OrdenprocesoId": this.str.OrdenprocesoId = (string)value; break;							
						case "OrdenprocesoOrdenid": this.str.OrdenprocesoOrdenid = (string)value; break;							
						case "OrdenprocesoFaseid": this.str.OrdenprocesoFaseid = (string)value; break;							
						case "OrdenprocesoProceso": this.str.OrdenprocesoProceso = (string)value; break;							
						case "OrdenprocesoTiempototal": this.str.OrdenprocesoTiempototal = (string)value; break;							
						case "OrdenprocesoFinalizado": this.str.OrdenprocesoFinalizado = (string)value; break;
					}
				}
				else
				{
					// The type test is exact, so a boxed long is skipped for an Int32 column.
					// OrdenprocesoProceso has no case, so a non-string value for it is ignored.
					switch (name)
					{
						case "OrdenprocesoId":

							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenprocesoId = (System.Int32?)value;
							break;
						case "OrdenprocesoOrdenid":

							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenprocesoOrdenid = (System.Int32?)value;
							break;
						case "OrdenprocesoFaseid":

							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenprocesoFaseid = (System.Int32?)value;
							break;
						case "OrdenprocesoTiempototal":

							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenprocesoTiempototal = (System.Decimal?)value;
							break;
						case "OrdenprocesoFinalizado":

							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OrdenprocesoFinalizado = (System.Boolean?)value;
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion

		#region Properties
		
		
		public virtual System.Int32? OrdenprocesoId
		{
			get
			{
				return base.GetSystemInt32(ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoId, value);
			}
		}
		
		public virtual System.Int32? OrdenprocesoOrdenid
		{
			get
			{
				return base.GetSystemInt32(ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoOrdenid);
			}
			
			set
			{
				// SetSystemInt32 returns true when the value changed; only then is the cached
				// parent order dropped.
				if(base.SetSystemInt32(ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoOrdenid, value))
				{
					this._UpToErpOrdenProduccionByOrdenprocesoOrdenid = null;
				}
			}
		}
		
		public virtual System.Int32? OrdenprocesoFaseid
		{
			get
			{
				return base.GetSystemInt32(ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoFaseid);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoFaseid, value))
				{
					this._UpToErpOrdenProduccionFaseByOrdenprocesoFaseid = null;
				}
			}
		}
		
		public virtual System.String OrdenprocesoProceso
		{
			get
			{
				return base.GetSystemString(ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoProceso);
			}
			
			set
			{
				base.SetSystemString(ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoProceso, value);
			}
		}
		
		public virtual System.Decimal? OrdenprocesoTiempototal
		{
			get
			{
				return base.GetSystemDecimal(ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoTiempototal);
			}
			
			set
			{
				base.SetSystemDecimal(ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoTiempototal, value);
			}
		}
		
		public virtual System.Boolean? OrdenprocesoFinalizado
		{
			get
			{
				return base.GetSystemBoolean(ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoFinalizado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoFinalizado, value);
			}
		}
		
		#endregion

		#region String Properties
		
		/// <summary>
		/// Hidden from property grids; returns the single string view of this entity.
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
		/// Getters render null as an empty string. Setters treat null or empty as null and
		/// otherwise convert with System.Convert, which throws FormatException on unparseable text
		/// and OverflowException on out-of-range numbers.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpOrdenProduccionProceso entity)
			{
				this.entity = entity;
			}
			
			public System.String OrdenprocesoId
			{
				get
				{
					System.Int32? data = entity.OrdenprocesoId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenprocesoId = null;
					else
						entity.OrdenprocesoId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenprocesoOrdenid
			{
				get
				{
					System.Int32? data = entity.OrdenprocesoOrdenid;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenprocesoOrdenid = null;
					else
						entity.OrdenprocesoOrdenid = System.Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenprocesoFaseid
			{
				get
				{
					System.Int32? data = entity.OrdenprocesoFaseid;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenprocesoFaseid = null;
					else
						entity.OrdenprocesoFaseid = System.Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenprocesoProceso
			{
				get
				{
					System.String data = entity.OrdenprocesoProceso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenprocesoProceso = null;
					else
						entity.OrdenprocesoProceso = System.Convert.ToString(value);
				}
			}
				
			public System.String OrdenprocesoTiempototal
			{
				get
				{
					System.Decimal? data = entity.OrdenprocesoTiempototal;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToDecimal uses the current culture, so whether "1,5" or "1.5" parses
					// as one and a half depends on it.
					if(value == null || value.Length == 0)
						entity.OrdenprocesoTiempototal = null;
					else
						entity.OrdenprocesoTiempototal = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenprocesoFinalizado
			{
				get
				{
					System.Boolean? data = entity.OrdenprocesoFinalizado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Only "true" or "false" parse, in any case and with surrounding white space;
					// "1" throws.
					if(value == null || value.Length == 0)
						entity.OrdenprocesoFinalizado = null;
					else
						entity.OrdenprocesoFinalizado = System.Convert.ToBoolean(value);
				}
			}
			

			private esErpOrdenProduccionProceso entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before the query loads: results are routed to OnQueryLoaded, and the query
		/// shares this entity's connection.
		/// </summary>
		protected void InitQuery(esErpOrdenProduccionProcesoQuery query)
		{
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}
        
        [System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are taken in before the count check, so a multi-row result throws after
			// populating.
			bool dataFound = this.PopulateEntity(table);
            
            if(this.RowCount > 1)
            {	
                throw new Exception("esErpOrdenProduccionProceso can only hold one record of data");
            }
            return dataFound;
		}
		#endregion
	}
}
