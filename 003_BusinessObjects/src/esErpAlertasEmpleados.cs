/*
 * Abstract base for the ERP_ALERTAS_EMPLEADOS entity. It provides typed Nullable properties over
 * the row's columns, a string view of each one through str, a setter driven by property name, and
 * primary-key loading. LoadByPrimaryKey chooses dynamic SQL or a stored procedure based on the
 * access type. The dynamic path depends on a subclass overriding GetDynamicQuery. InitQuery links
 * each query back to this entity, and OnQueryLoaded fills the entity from the result table and
 * rejects more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ALERTAS_EMPLEADOS' table
	/// </summary>

	[Serializable]
	public abstract class esErpAlertasEmpleados : esEntity
	{
		/// <summary>
		/// Created lazily by str. It is NonSerialized, so after deserialization it is null and gets
		/// rebuilt on first use.
		/// </summary>
		[NonSerialized] private esStrings esstrings;
		/// <summary>
		/// Returns null here. Subclasses must override it, because LoadByPrimaryKeyDynamic calls
		/// Where on the result directly.
		/// </summary>
		protected virtual esErpAlertasEmpleadosQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpAlertasEmpleados()
		{
		}

		public esErpAlertasEmpleados(DataRow row)
			: base(row)
		{
		}
		/// <summary>
		/// Reads the access type from the entity's connection; any value other than DynamicSQL
		/// takes the stored-procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id); 
		}

		/// <summary>
		/// Makes the same choice, but the caller supplies the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(id); 
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			// Adds an id equality filter to the entity's query from GetDynamicQuery and loads it.
			esErpAlertasEmpleadosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// Passes the key as parameter id to the procedure named by es.spLoadByPrimaryKey.
			parms.Add("id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		public override void SetProperties(IDictionary values)
		{
			// Each pair goes through SetProperty, so the same conversion rules and exceptions
			// apply, in the order the dictionary enumerates its keys.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// A fresh entity gets a new row first, so setting a property is enough to create the
			// record.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name, e.g. Codigo rather than codigo.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str view, which parses the text. For
				// example, "42" for Codigo becomes 42 via Convert.ToInt32, and "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":				 this.str.Id = (string)value; break;							
						case "Codigo":				 this.str.Codigo = (string)value; break;							
						case "AlertaBajoMinimo":				 this.str.AlertaBajoMinimo = (string)value; break;							
						case "AlertaAvisos":				 this.str.AlertaAvisos = (string)value; break;							
						case "AlertaCrm":				 this.str.AlertaCrm = (string)value; break;							
						case "AlertaPresupuesto":				 this.str.AlertaPresupuesto = (string)value; break;							
						case "AlertaIncidencia":				 this.str.AlertaIncidencia = (string)value; break;							
						case "AlertaVerifactu":				 this.str.AlertaVerifactu = (string)value; break;							
						case "FechaAlertaVerifactu":				 this.str.FechaAlertaVerifactu = (string)value; break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches the column
					// type exactly. For example, a long 5 for Codigo matches no branch and is
					// ignored without error.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;						
						case "Codigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Nullable<System.Int32>)value;
							break;						
						case "AlertaBajoMinimo":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlertaBajoMinimo = (System.Nullable<System.Boolean>)value;
							break;						
						case "AlertaAvisos":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlertaAvisos = (System.Nullable<System.Boolean>)value;
							break;						
						case "AlertaCrm":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlertaCrm = (System.Nullable<System.Boolean>)value;
							break;						
						case "AlertaPresupuesto":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlertaPresupuesto = (System.Nullable<System.Boolean>)value;
							break;						
						case "AlertaIncidencia":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlertaIncidencia = (System.Nullable<System.Boolean>)value;
							break;						
						case "AlertaVerifactu":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlertaVerifactu = (System.Nullable<System.Boolean>)value;
							break;						
						case "FechaAlertaVerifactu":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAlertaVerifactu = (System.Nullable<System.DateTime>)value;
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
				// A name found in neither the metadata nor the row's table throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ERP_ALERTAS_EMPLEADOS.id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			// Every typed property reads and writes the row through the column name in
			// ErpAlertasEmpleadosMetadata.ColumnNames.
			get
			{
				return base.GetSystemInt32(ErpAlertasEmpleadosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpAlertasEmpleadosMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ALERTAS_EMPLEADOS.codigo
		/// </summary>
		virtual public System.Nullable<System.Int32> Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpAlertasEmpleadosMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpAlertasEmpleadosMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ALERTAS_EMPLEADOS.alerta_bajo_minimo
		/// </summary>
		virtual public System.Nullable<System.Boolean> AlertaBajoMinimo
		{
			get
			{
				return base.GetSystemBoolean(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaBajoMinimo);
			}
			
			set
			{
				base.SetSystemBoolean(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaBajoMinimo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ALERTAS_EMPLEADOS.alerta_avisos
		/// </summary>
		virtual public System.Nullable<System.Boolean> AlertaAvisos
		{
			get
			{
				return base.GetSystemBoolean(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaAvisos);
			}
			
			set
			{
				base.SetSystemBoolean(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaAvisos, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ALERTAS_EMPLEADOS.alerta_crm
		/// </summary>
		virtual public System.Nullable<System.Boolean> AlertaCrm
		{
			get
			{
				return base.GetSystemBoolean(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaCrm);
			}
			
			set
			{
				base.SetSystemBoolean(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaCrm, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ALERTAS_EMPLEADOS.alerta_presupuesto
		/// </summary>
		virtual public System.Nullable<System.Boolean> AlertaPresupuesto
		{
			get
			{
				return base.GetSystemBoolean(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaPresupuesto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaPresupuesto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ALERTAS_EMPLEADOS.alerta_incidencia
		/// </summary>
		virtual public System.Nullable<System.Boolean> AlertaIncidencia
		{
			get
			{
				return base.GetSystemBoolean(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaIncidencia);
			}
			
			set
			{
				base.SetSystemBoolean(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaIncidencia, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ALERTAS_EMPLEADOS.alerta_verifactu
		/// </summary>
		virtual public System.Nullable<System.Boolean> AlertaVerifactu
		{
			get
			{
				return base.GetSystemBoolean(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaVerifactu);
			}
			
			set
			{
				base.SetSystemBoolean(ErpAlertasEmpleadosMetadata.ColumnNames.AlertaVerifactu, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ALERTAS_EMPLEADOS.fecha_alerta_verifactu
		/// </summary>
		virtual public System.Nullable<System.DateTime> FechaAlertaVerifactu
		{
			get
			{
				return base.GetSystemDateTime(ErpAlertasEmpleadosMetadata.ColumnNames.FechaAlertaVerifactu);
			}
			
			set
			{
				base.SetSystemDateTime(ErpAlertasEmpleadosMetadata.ColumnNames.FechaAlertaVerifactu, value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first access, then reused for as long as this entity object lives.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		#region esStrings
		/// <summary>
		/// String view over the typed properties. Getters return an empty string for null, and
		/// setters turn null or empty text into null and otherwise parse with Convert. For example,
		/// AlertaCrm true reads as "True", while "abc" makes Convert.ToBoolean throw
		/// FormatException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpAlertasEmpleados entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 also throws OverflowException for text outside the Int32
					// range, e.g. "3000000000".
					if (value == null || value.Length == 0) entity.Id = null;
					else entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Codigo;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Codigo = null;
					else entity.Codigo = System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlertaBajoMinimo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AlertaBajoMinimo;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlertaBajoMinimo = null;
					else entity.AlertaBajoMinimo = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlertaAvisos
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AlertaAvisos;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlertaAvisos = null;
					else entity.AlertaAvisos = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlertaCrm
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AlertaCrm;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlertaCrm = null;
					else entity.AlertaCrm = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlertaPresupuesto
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AlertaPresupuesto;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlertaPresupuesto = null;
					else entity.AlertaPresupuesto = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlertaIncidencia
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AlertaIncidencia;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlertaIncidencia = null;
					else entity.AlertaIncidencia = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String AlertaVerifactu
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AlertaVerifactu;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.AlertaVerifactu = null;
					else entity.AlertaVerifactu = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String FechaAlertaVerifactu
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaAlertaVerifactu;
					// Both formatting here and Convert.ToDateTime in the setter use the current
					// culture, so text written under one culture may not parse under another.
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.FechaAlertaVerifactu = null;
					else entity.FechaAlertaVerifactu = System.Convert.ToDateTime(value);
				}
			}
			
			private esErpAlertasEmpleados entity;
		}
		#endregion
		
		protected void InitQuery(esErpAlertasEmpleadosQuery query)
		{
			// Must run before a query loads: it sends the loaded table to OnQueryLoaded and gives
			// the query this entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so with more than one row
			// the exception comes after PopulateEntity has run; queries for one entity should
			// filter by key.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAlertasEmpleados can only hold one record of data");
			}
			
			return val;
		}
	}
}
