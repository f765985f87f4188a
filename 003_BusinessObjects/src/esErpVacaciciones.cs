/*
 * Abstract base entity for one ERP_VACACICIONES row. It exposes each column as a nullable typed
 * property stored in the underlying DataRow, and as text through the nested esStrings view.
 * Loading by key goes either through a dynamic query from GetDynamicQuery, which a subclass must
 * override since this one returns null, or through the stored procedure named in
 * es.spLoadByPrimaryKey. Query results come back through OnQueryLoaded, which InitQuery installs
 * as the query's load callback and which rejects more than one row. SetProperty lets callers set
 * values by property name, converting strings where needed.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects {
	/// <summary>
	/// Encapsulates the 'ERP_VACACICIONES' table
	/// </summary>

	[Serializable]
	abstract public class esErpVacaciciones : esEntity
	{
		/// <summary>
		/// Not serialized; str recreates it on first access after deserialization.
		/// </summary>
		[NonSerialized]
		private esErpVacaciciones.esStrings esstrings;
		protected virtual esErpVacacicionesQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVacaciciones()
		{
		}

		public esErpVacaciciones(DataRow row) : base(row)
		{
		}	
		
			
		/// <summary>
		/// Picks the path from the entity's connection setting: DynamicSQL builds a query filtered
		/// on Id == id, and any other access type calls the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Makes the same choice as above, but the caller names the access type instead of taking
		/// it from the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			// Relies on the subclass override, since the base GetDynamicQuery returns null and the
			// next line would then fail.
			esErpVacacicionesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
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
			// Ensures a row exists before writing, so setting a value on a new entity first
			// creates one.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Strings and null go through the esStrings setters, which parse text: "42" for
				// Dias becomes 42, and "" or null becomes a null column value.
				if (value == null || value.GetType().ToString() == "System.String")
				{				
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "CodEmpleado": this.str.CodEmpleado = (string)value; break;
						case "NombreEmpleado": this.str.NombreEmpleado = (string)value; break;
						case "FechaInicio": this.str.FechaInicio = (string)value; break;
						case "FechaFin": this.str.FechaFin = (string)value; break;
						case "Dias": this.str.Dias = (string)value; break;
						case "IdTipoVacaciones": this.str.IdTipoVacaciones = (string)value; break;
						case "TipoDescripcion": this.str.TipoDescripcion = (string)value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches the
					// column exactly. A long 5 for Dias, or any non-string for the two text
					// columns, is dropped without error.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (int?)value;
							break;
						case "CodEmpleado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodEmpleado = (int?)value;
							break;
						case "NombreEmpleado":
							break;
						case "FechaInicio":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaInicio = (DateTime?)value;
							break;
						case "FechaFin":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaFin = (DateTime?)value;
							break;
						case "Dias":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Dias = (int?)value;
							break;
						case "IdTipoVacaciones":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdTipoVacaciones = (int?)value;
							break;
						case "TipoDescripcion":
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
		/// Each typed property reads and writes the row through the column name in ColumnNames
		/// rather than through the property name.
		/// </summary>
		public virtual int? Id
		{
			get
			{
				return base.GetSystemInt32(ErpVacacicionesMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpVacacicionesMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual int? CodEmpleado
		{
			get
			{
				return base.GetSystemInt32(ErpVacacicionesMetadata.ColumnNames.CodEmpleado);
			}
			
			set
			{
				base.SetSystemInt32(ErpVacacicionesMetadata.ColumnNames.CodEmpleado, value);
			}
		}
		
		public virtual string NombreEmpleado
		{
			get
			{
				return base.GetSystemString(ErpVacacicionesMetadata.ColumnNames.NombreEmpleado);
			}
			
			set
			{
				base.SetSystemString(ErpVacacicionesMetadata.ColumnNames.NombreEmpleado, value);
			}
		}
		
		public virtual DateTime? FechaInicio
		{
			get
			{
				return base.GetSystemDateTime(ErpVacacicionesMetadata.ColumnNames.FechaInicio);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVacacicionesMetadata.ColumnNames.FechaInicio, value);
			}
		}
		
		public virtual DateTime? FechaFin
		{
			get
			{
				return base.GetSystemDateTime(ErpVacacicionesMetadata.ColumnNames.FechaFin);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVacacicionesMetadata.ColumnNames.FechaFin, value);
			}
		}
		
		public virtual int? Dias
		{
			get
			{
				return base.GetSystemInt32(ErpVacacicionesMetadata.ColumnNames.Dias);
			}
			
			set
			{
				base.SetSystemInt32(ErpVacacicionesMetadata.ColumnNames.Dias, value);
			}
		}
		
		public virtual int? IdTipoVacaciones
		{
			get
			{
				return base.GetSystemInt32(ErpVacacicionesMetadata.ColumnNames.IdTipoVacaciones);
			}
			
			set
			{
				base.SetSystemInt32(ErpVacacicionesMetadata.ColumnNames.IdTipoVacaciones, value);
			}
		}
		
		public virtual string TipoDescripcion
		{
			get
			{
				return base.GetSystemString(ErpVacacicionesMetadata.ColumnNames.TipoDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpVacacicionesMetadata.ColumnNames.TipoDescripcion, value);
			}
		}
		
		/// <summary>
		/// Created lazily and cached, so all text access for this entity goes through one esStrings
		/// instance.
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
		/// Text view of the entity. Getters turn null into an empty string and otherwise format the
		/// value with ToString. Setters turn null or empty text into null and otherwise convert
		/// with Convert, which throws FormatException on text it cannot parse, such as "abc" for
		/// Dias.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVacaciciones entity)
			{
				this.entity = entity;
			}
			
		
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : data.Value.ToString();		
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String CodEmpleado
			{
				get
				{
					System.Int32? data = entity.CodEmpleado;
					return data == null ? System.String.Empty : data.Value.ToString();		
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodEmpleado = null;
					else
						entity.CodEmpleado = Convert.ToInt32(value);
				}
			}
				
			public System.String NombreEmpleado
			{
				get
				{
					System.String data = entity.NombreEmpleado;
					return data == null ? System.String.Empty : data.ToString();		
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.NombreEmpleado = null;
					else
						entity.NombreEmpleado = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Formatting and parsing both use the current culture, so a date written under one
			/// culture may not parse back under another.
			/// </summary>
			public System.String FechaInicio
			{
				get
				{
					System.DateTime? data = entity.FechaInicio;
					return data == null ? System.String.Empty : data.Value.ToString();		
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaInicio = null;
					else
						entity.FechaInicio = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaFin
			{
				get
				{
					System.DateTime? data = entity.FechaFin;
					return data == null ? System.String.Empty : data.Value.ToString();		
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FechaFin = null;
					else
						entity.FechaFin = Convert.ToDateTime(value);
				}
			}
				
			public System.String Dias
			{
				get
				{
					System.Int32? data = entity.Dias;
					return data == null ? System.String.Empty : data.Value.ToString();		
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Dias = null;
					else
						entity.Dias = Convert.ToInt32(value);
				}
			}
				
			public System.String IdTipoVacaciones
			{
				get
				{
					System.Int32? data = entity.IdTipoVacaciones;
					return data == null ? System.String.Empty : data.Value.ToString();		
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdTipoVacaciones = null;
					else
						entity.IdTipoVacaciones = Convert.ToInt32(value);
				}
			}
				
			public System.String TipoDescripcion
			{
				get
				{
					System.String data = entity.TipoDescripcion;
					return data == null ? System.String.Empty : data.ToString();		
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoDescripcion = null;
					else
						entity.TipoDescripcion = Convert.ToString(value);
				}
			}
			

			private esErpVacaciciones entity;
		}
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it routes the loaded table back into this entity and
		/// makes the query use the entity's connection.
		/// </summary>
		protected void InitQuery(esErpVacacicionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first, then throws if the table held two or more rows, so a key lookup
			// that matches several records fails instead of keeping one of them.
			bool val = this.PopulateEntity(table);
			if (RowCount > 1)
			{
				throw new System.Exception("esErpVacaciciones can only hold one record of data");
			}
			
			return val;
		}		
		#endregion
	}
}
