/*
 * Generated base for the ERP_TPV_VIRTUAL_REGULARIZACION entity. It offers typed nullable Int32
 * properties over the three columns, a string view of them, and loading by primary key.
 * LoadByPrimaryKey chooses dynamic SQL or the stored procedure from the connection's access type
 * or an explicit argument. The dynamic path uses the query a derived class supplies through
 * GetDynamicQuery. Queries are wired through InitQuery so their results return to OnQueryLoaded,
 * which fills this entity and refuses more than one row. SetProperty routes untyped values to the
 * typed or string properties by name.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{


	[Serializable]
	abstract public class esErpTpvVirtualRegularizacion : esEntity
	{
		/// <summary>
		/// Returns null here; a derived class overrides it to provide the query that
		/// LoadByPrimaryKeyDynamic filters.
		/// </summary>
		virtual protected esErpTpvVirtualRegularizacionQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpTpvVirtualRegularizacion()
		{
		}
		
		public esErpTpvVirtualRegularizacion(DataRow row) : base(row) {}

		public virtual bool LoadByPrimaryKey(int virtualRegularizacionesId)
		{
			// Any access type other than DynamicSQL takes the stored-procedure path.
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			{
				return LoadByPrimaryKeyDynamic(virtualRegularizacionesId);
			}
			else
			{
				return LoadByPrimaryKeyStoredProcedure(virtualRegularizacionesId);
			}
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int virtualRegularizacionesId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
			{
				return LoadByPrimaryKeyDynamic(virtualRegularizacionesId);
			}
			else
			{
				return LoadByPrimaryKeyStoredProcedure(virtualRegularizacionesId);
			}
		}
		
		
		private bool LoadByPrimaryKeyDynamic(int virtualRegularizacionesId)
		{
			esErpTpvVirtualRegularizacionQuery query = this.GetDynamicQuery();
			// Filters on the key column; the load then passes through OnQueryLoaded.
			query.Where(query.VirtualRegularizacionesId == virtualRegularizacionesId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int virtualRegularizacionesId)
		{			
			esParameters parms = new esParameters();
			// The parameter name matches the key column name.
			parms.Add("virtual_regularizaciones_id",virtualRegularizacionesId);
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
			// An entity without a row gets one first, so setting a property on an empty entity
			// starts a new record.
			if (this.Row == null) this.AddNew(); // If the row is null.. force an add only!
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null values and strings go through the string view, which parses them. For
				// example, "42" on VirtualLineaFk becomes 42, while "" or null clears it. A
				// non-numeric string makes Convert.ToInt32 throw.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "VirtualRegularizacionesId": this.str.VirtualRegularizacionesId = (string)value; break;						
						case "VirtualRegularizacionFk": this.str.VirtualRegularizacionFk = (string)value; break;						
						case "VirtualLineaFk": this.str.VirtualLineaFk = (string)value; break;						
						default:
							break;
					}
				}
				else
				{
					// Other values are stored only when their runtime type is exactly Int32; a
					// long 42 or a decimal, for example, is ignored without error.
					switch (name)
					{
						case "VirtualRegularizacionesId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.VirtualRegularizacionesId = (System.Nullable<System.Int32>)value;
							break;
						
						case "VirtualRegularizacionFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.VirtualRegularizacionFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "VirtualLineaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.VirtualLineaFk = (System.Nullable<System.Int32>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names without column metadata that still exist in the row's table are written to
				// the row as given, without conversion.
				this.Row[name] = value;
			}
			else
			{
				// Any other name is rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_TPV_VIRTUAL_REGULARIZACION.virtual_regularizaciones_id
		/// </summary>
		virtual public System.Nullable<System.Int32> VirtualRegularizacionesId
		{
			get
			{
				return base.GetSystemInt32(ErpTpvVirtualRegularizacionMetadata.ColumnNames.VirtualRegularizacionesId);
			}
			
			set
			{
				base.SetSystemInt32(ErpTpvVirtualRegularizacionMetadata.ColumnNames.VirtualRegularizacionesId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TPV_VIRTUAL_REGULARIZACION.virtual_regularizacion_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> VirtualRegularizacionFk
		{
			get
			{
				return base.GetSystemInt32(ErpTpvVirtualRegularizacionMetadata.ColumnNames.VirtualRegularizacionFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpTpvVirtualRegularizacionMetadata.ColumnNames.VirtualRegularizacionFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TPV_VIRTUAL_REGULARIZACION.virtual_linea_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> VirtualLineaFk
		{
			get
			{
				return base.GetSystemInt32(ErpTpvVirtualRegularizacionMetadata.ColumnNames.VirtualLineaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpTpvVirtualRegularizacionMetadata.ColumnNames.VirtualLineaFk, value);
			}
		}
		
		/// <summary>
		/// Created on first use. The backing field is NonSerialized, so after deserialization a new
		/// wrapper is built on demand.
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
		
		#region Query Logic
		/// <summary>
		/// Sends the query's loaded table to this entity and gives the query this entity's
		/// connection; this must happen before the query loads.
		/// </summary>
		protected void InitQuery(esErpTpvVirtualRegularizacionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Population happens before the row check, so when more than one row arrives the
			// exception comes after the rows were taken in.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTpvVirtualRegularizacion can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion
		
		

		[NonSerialized]
		private esErpTpvVirtualRegularizacion.esStrings esstrings;
		
		/// <summary>
		/// String view of the three columns. Getters give "" for null and the number's text
		/// otherwise. Setters treat null or "" as null and parse anything else with
		/// Convert.ToInt32.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpTpvVirtualRegularizacion entity)
			{
				this.entity = entity;
			}
			
			public System.String VirtualRegularizacionesId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.VirtualRegularizacionesId;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						this.entity.VirtualRegularizacionesId = null;
					else
						this.entity.VirtualRegularizacionesId = Convert.ToInt32(value);
				}
			}
				
			public System.String VirtualRegularizacionFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.VirtualRegularizacionFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						this.entity.VirtualRegularizacionFk = null;
					else
						this.entity.VirtualRegularizacionFk = Convert.ToInt32(value);
				}
			}
				
			public System.String VirtualLineaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.VirtualLineaFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						this.entity.VirtualLineaFk = null;
					else
						this.entity.VirtualLineaFk = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity whose typed properties this view reads and writes.
			/// </summary>
			private esErpTpvVirtualRegularizacion entity;
		}
	}
}
