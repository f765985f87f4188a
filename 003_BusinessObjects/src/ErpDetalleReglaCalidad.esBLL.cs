/*
 * Abstract base for ErpDetalleReglaCalidad. It exposes typed nullable accessors over the row's
 * five columns and a string view of them through esStrings. It loads by primary key through either
 * dynamic SQL or a stored procedure and sets properties by name. Its query hookup sends loaded
 * tables back into this entity and rejects results with more than one row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[System.Serializable]
	public abstract class esErpDetalleReglaCalidad : esEntity
	{
		/// <summary>
		/// Cached parent, shared by the derived navigation property, ApplyPreSaveKeys and the
		/// DetallereglaReglaFk setter, which clears it.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpReglasCalidad _UpToErpReglasCalidadByDetallereglaReglaFk;

		/// <summary>
		/// Not serialized; the str getter rebuilds the wrapper on first use after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		public esErpDetalleReglaCalidad()
		{
		}

		public esErpDetalleReglaCalidad(DataRow row)
			: base(row)
		{
		}

		#region Dynamic Query Methods
		/// <summary>
		/// The derived class has to override this, because LoadByPrimaryKeyDynamic calls Where on
		/// the returned query.
		/// </summary>
		protected virtual esErpDetalleReglaCalidadQuery GetDynamicQuery() 
		{ 
			return null; 
		}
		#endregion

		#region LoadBy... Methods
		/// <summary>
		/// A DynamicSQL connection builds a Where on detalleregla_id. Any other access type calls
		/// the stored procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int detallereglaId)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(detallereglaId);
			else
				return LoadByPrimaryKeyStoredProcedure(detallereglaId);
		}
		
		/// <summary>
		/// The access type passed in takes the place of the connection's setting for this one call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int detallereglaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(detallereglaId);
			else
				return LoadByPrimaryKeyStoredProcedure(detallereglaId);
		}

		private bool LoadByPrimaryKeyDynamic(int detallereglaId)
		{
			esErpDetalleReglaCalidadQuery query = this.GetDynamicQuery();
			query.Where(query.DetallereglaId == detallereglaId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int detallereglaId)
		{
			esParameters parms = new esParameters();
			// The parameter name has to match the stored procedure's parameter.
			parms.Add("detalleregla_id",detallereglaId);
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}		
		#endregion
		
		#region SetProperties
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Adds a row first if the entity has none. A null or string value goes through str, so
		/// "12" for DetallereglaOrden becomes 12, and "" becomes null. Any other value is assigned
		/// only when its runtime type matches exactly; a long 5 for DetallereglaId, or any
		/// non-string value for DetallereglaNombre, is silently ignored. A name that isn't a
		/// metadata property but is a column of the row's table is written raw. Any other name
		/// throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				if(value == null || value.GetType().ToString() == "System.String")
				{
					switch(name)
					{
						case "DetallereglaId": this.str.DetallereglaId = (string)value; break;							
						case "DetallereglaOrden": this.str.DetallereglaOrden = (string)value; break;							
						case "DetallereglaNombre": this.str.DetallereglaNombre = (string)value; break;							
						case "DetallereglaObligatorio": this.str.DetallereglaObligatorio = (string)value; break;							
						case "DetallereglaReglaFk": this.str.DetallereglaReglaFk = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "DetallereglaId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetallereglaId = (System.Nullable<System.Int32>)value;
							break;
						
						case "DetallereglaOrden":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetallereglaOrden = (System.Nullable<System.Int32>)value;
							break;
						
						case "DetallereglaObligatorio":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DetallereglaObligatorio = (System.Nullable<System.Boolean>)value;
							break;
						
						case "DetallereglaReglaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetallereglaReglaFk = (System.Nullable<System.Int32>)value;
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
		public virtual System.Nullable<System.Int32> DetallereglaId
		{
			get
			{
				return base.GetSystemInt32("detalleregla_id");
			}			
			
			set
			{
				base.SetSystemInt32("detalleregla_id", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> DetallereglaOrden
		{
			get
			{
				return base.GetSystemInt32("detalleregla_orden");
			}			
			
			set
			{
				base.SetSystemInt32("detalleregla_orden", value);
			}
		}
		
		public virtual System.String DetallereglaNombre
		{
			get
			{
				return base.GetSystemString("detalleregla_nombre");
			}			
			
			set
			{
				base.SetSystemString("detalleregla_nombre", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> DetallereglaObligatorio
		{
			get
			{
				return base.GetSystemBoolean("detalleregla_obligatorio");
			}			
			
			set
			{
				base.SetSystemBoolean("detalleregla_obligatorio", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> DetallereglaReglaFk
		{
			get
			{
				return base.GetSystemInt32("detalleregla_regla_fk");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached parent is dropped, so the
				// navigation property reloads it for the new key.
				if(base.SetSystemInt32("detalleregla_regla_fk", value))
					this._UpToErpReglasCalidadByDetallereglaReglaFk = null;
			}
		}
		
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
		
		#endregion
		
		#region String Properties

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDetalleReglaCalidad entity)
			{
				this.entity = entity;
			}
			
	
			public System.String DetallereglaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DetallereglaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetallereglaId = null;
					else
						entity.DetallereglaId = Convert.ToInt32(value);
				}
			}
				
			public System.String DetallereglaOrden
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DetallereglaOrden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetallereglaOrden = null;
					else
						entity.DetallereglaOrden = Convert.ToInt32(value);
				}
			}
				
			public System.String DetallereglaNombre
			{
				get
				{
					System.String data = entity.DetallereglaNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetallereglaNombre = null;
					else
						entity.DetallereglaNombre = Convert.ToString(value);
				}
			}
				
			public System.String DetallereglaObligatorio
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.DetallereglaObligatorio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetallereglaObligatorio = null;
					else
						entity.DetallereglaObligatorio = Convert.ToBoolean(value);
				}
			}
				
			public System.String DetallereglaReglaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DetallereglaReglaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.DetallereglaReglaFk = null;
					else
						entity.DetallereglaReglaFk = Convert.ToInt32(value);
				}
			}
			

			private esErpDetalleReglaCalidad entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Routes loaded tables to this entity's OnQueryLoaded and gives the query the entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpDetalleReglaCalidadQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so a query returning two
			// rows has already filled it when the exception is thrown.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDetalleReglaCalidad can only hold one record of data");
			}			
			
			return val;
		}
		#endregion
	}
}
