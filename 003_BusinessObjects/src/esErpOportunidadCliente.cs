/*
 * Base entity for one ERP_OPORTUNIDAD_CLIENTE row, loaded by the pair oportunidad_fk and
 * cliente_fk. LoadByPrimaryKey picks either a dynamic query or the stored procedure in
 * es.spLoadByPrimaryKey, based on the connection's SqlAccessType or an explicit argument.
 * OnQueryLoaded rejects any result with more than one row. Typed properties read and write the row
 * through base accessors keyed by ColumnNames, str exposes the same values as strings, and
 * SetProperty routes name and value pairs to one or the other.
 */
#region Using directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOportunidadCliente : esEntity
	{
		/// <summary>
		/// Derived classes override this to supply the query the dynamic load builds on; this
		/// version returns null.
		/// </summary>
		protected virtual esErpOportunidadClienteQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpOportunidadCliente()
		{
		}

		public esErpOportunidadCliente(DataRow row)
			: base(row)
		{
		}

		public virtual bool LoadByPrimaryKey(System.Int32 oportunidadFk, System.String clienteFk)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(oportunidadFk, clienteFk);
			else
				return LoadByPrimaryKeyStoredProcedure(oportunidadFk, clienteFk);
		}
		
		/// <summary>
		/// Lets the caller force an access mode regardless of the connection setting; any value
		/// other than DynamicSQL takes the procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 oportunidadFk, System.String clienteFk)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(oportunidadFk, clienteFk);
			else
				return LoadByPrimaryKeyStoredProcedure(oportunidadFk, clienteFk);
		}		

		private bool LoadByPrimaryKeyDynamic(System.Int32 oportunidadFk, System.String clienteFk)
		{
			esErpOportunidadClienteQuery query = this.GetDynamicQuery();
			query.Where(query.OportunidadFk == oportunidadFk, query.ClienteFk == clienteFk);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 oportunidadFk, System.String clienteFk)
		{
			esParameters parms = new esParameters();
			parms.Add("oportunidad_fk", oportunidadFk);
			parms.Add("cliente_fk", clienteFk);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}	
		}
		
		public override void SetProperty(string name, object value)
		{
			// Starts a new row first so the writes below have a row to go into.
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null) 
			{
				// Null and strings go through str, which parses text: "42" sets OportunidadFk to
				// 42, null or "" clears it, and non-numeric text throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{		
					switch (name)
					{						
						case "OportunidadFk": this.str.OportunidadFk = (string)value; break;						
						case "ClienteFk": this.str.ClienteFk = (string)value; break;
					}
				}
				else
				{	
					// Other types are applied only to OportunidadFk, and only when exactly Int32;
					// a long, or a non-string ClienteFk, is silently ignored.
					switch (name)
					{
						case "OportunidadFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OportunidadFk = (System.Int32)value;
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
		
		/// <summary>
		/// Cached related ErpOportunidad; the OportunidadFk setter drops it whenever SetSystemInt32
		/// returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpOportunidad _UpToErpOportunidadByOportunidadFk;
		
		#region UpToErpOportunidadByOportunidadFk - (null) Many To ErpOportunidadCliente
				
		public virtual System.Int32? OportunidadFk
		{
			get
			{
				return base.GetSystemInt32(ErpOportunidadClienteMetadata.ColumnNames.OportunidadFk);
			}

			set
			{
				if(base.SetSystemInt32(ErpOportunidadClienteMetadata.ColumnNames.OportunidadFk, value))
					this._UpToErpOportunidadByOportunidadFk = null;
			}
		}		
				
		public virtual System.String ClienteFk
		{
			get
			{
				return base.GetSystemString(ErpOportunidadClienteMetadata.ColumnNames.ClienteFk);
			}

			set
			{
				base.SetSystemString(ErpOportunidadClienteMetadata.ColumnNames.ClienteFk, value);
			}
		}

		/// <summary>
		/// Not serialized; the str getter recreates it on demand, including after deserialization.
		/// </summary>
		[NonSerialized]
		private esErpOportunidadCliente.esStrings esstrings;

		[System.ComponentModel.Browsable(false)]
		public esErpOportunidadCliente.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpOportunidadCliente.esStrings(this);
				}
	
				return esstrings;
			}
		}		
		#region esStrings
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpOportunidadCliente entity)
			{
				this.entity = entity;
			}
			
			private esErpOportunidadCliente entity;
		
			public System.String OportunidadFk
			{
				get
				{
					System.Int32? data = entity.OportunidadFk;
				
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					// Empty or null text clears the column; otherwise Convert.ToInt32 throws on
					// non-numeric or out-of-range text.
					if (value == null || value.Length == 0)
						entity.OportunidadFk = null;
					else
						entity.OportunidadFk = System.Convert.ToInt32(value);
				}
			}
	
			public System.String ClienteFk
			{
				get
				{
					System.String data = entity.ClienteFk;

					return data == null ? System.String.Empty : data.ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteFk = null;
					else
						entity.ClienteFk = value;
				}
			}
		}
		#endregion
		
		protected void InitQuery(esErpOportunidadClienteQuery query)
		{
			// Routes the query's loaded table back into this entity and shares the entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)				
		{
			bool retVal = this.PopulateEntity(table);

			// A load returning several rows still populates the entity first, then throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpOportunidadCliente can only hold one record of data");
			}

			return retVal; 
		}
		
		#endregion
		
	}
}
