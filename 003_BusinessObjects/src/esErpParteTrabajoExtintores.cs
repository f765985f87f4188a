/*
 * Generated base for a single work-order entity: typed nullable properties over the underlying
 * row, a string view of the same values in esStrings, name-based setters and primary-key loading.
 * LoadByPrimaryKey picks dynamic SQL or a stored procedure from the access type. Results of a
 * hooked query come back through OnQueryLoaded, which fills the entity and rejects more than one
 * row. SetProperty sends string and null input through the esStrings parsers and typed input
 * straight to the typed properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteTrabajoExtintores : esEntity
	{
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic calls Where on the result, so a subclass
		/// must override this before the dynamic-SQL path can work.
		/// </summary>
		virtual protected esErpParteTrabajoExtintoresQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpParteTrabajoExtintores()
		{
			
		}
		
		public esErpParteTrabajoExtintores(DataRow row) : base(row)
		{
			
		}
	
		#region LoadByPrimaryKeyStoredProcedure
	
		/// <summary>
		/// Follows the access type of the entity's current connection; any value other than
		/// DynamicSQL takes the stored-procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 parteTrabajoId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(parteTrabajoId);
			else
				return LoadByPrimaryKeyStoredProcedure(parteTrabajoId);
		}

        /// <summary>
        /// Same dispatch, but the caller picks the access type for this call regardless of the
        /// connection setting.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 parteTrabajoId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(parteTrabajoId);
			else
				return LoadByPrimaryKeyStoredProcedure(parteTrabajoId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 parteTrabajoId)
		{
			esErpParteTrabajoExtintoresQuery query = this.GetDynamicQuery();
			// Filters on the key column; when the query was hooked by InitQuery, the load result
			// comes from OnQueryLoaded.
			query.Where(query.ParteTrabajoId == parteTrabajoId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 parteTrabajoId)
		{
			esParameters parms = new esParameters();
			// Passes the key as parameter parte_trabajo_id to the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("parte_trabajo_id",parteTrabajoId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region Properties
	
		/// <summary>
		/// Applies entries in the dictionary's enumeration order, so an unknown key throws partway
		/// and leaves earlier entries already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so the later writes, including the raw column write, have a
			// target.
			if (this.Row == null) this.AddNew();
			
			// Matches on property names such as ParteTrabajoEmp, not on column names such as those
			// in ColumnNames.
			esColumnMetadata colMetadata = this.Meta.Columns.FindByPropertyName(name);
			if (colMetadata != null)
			{
				// Null or string input takes the parsing path: SetProperty("ParteTrabajoEmp",
				// "42") stores 42 through str, while null or "" clears the value to null.
				if (value == null || value.GetType().ToString() == "System.String") 
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ParteTrabajoId": this.str.ParteTrabajoId = (string)value; break;							
						case "ParteTrabajoEmp": this.str.ParteTrabajoEmp = (string)value; break;							
						case "ParteTrabajoFecha": this.str.ParteTrabajoFecha = (string)value; break;							
						case "ParteTrabajoFinalizado": this.str.ParteTrabajoFinalizado = (string)value; break;							
						case "ParteTrabajoObra": this.str.ParteTrabajoObra = (string)value; break;							
						case "ParteTrabajoCliente": this.str.ParteTrabajoCliente = (string)value; break;							
						case "ParteTrabajoApartado": this.str.ParteTrabajoApartado = (string)value; break;							
						case "ParteTrabajoObservacion": this.str.ParteTrabajoObservacion = (string)value; break;							
						case "ParteTrabajoTipo": this.str.ParteTrabajoTipo = (string)value; break;							
						case "ParteTrabajoRecogida": this.str.ParteTrabajoRecogida = (string)value; break;							
					}
				}
				else
				{
					// Typed values are applied only when their runtime type matches exactly. A
					// long 42 for ParteTrabajoEmp, or a DateTime for ParteTrabajoId, matches no
					// branch and is ignored without error. ParteTrabajoObservacion has no case
					// here, so only the string path can set it.
					switch (name)
					{
						case "ParteTrabajoId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteTrabajoId = (System.Int32?)value;
							break;
						
						case "ParteTrabajoEmp":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteTrabajoEmp = (System.Int32?)value;
							break;
						
						case "ParteTrabajoFecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ParteTrabajoFecha = (System.DateTime?)value;
							break;
						
						case "ParteTrabajoFinalizado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteTrabajoFinalizado = (System.Int32?)value;
							break;
						
						case "ParteTrabajoObra":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteTrabajoObra = (System.Int32?)value;
							break;
						
						case "ParteTrabajoCliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteTrabajoCliente = (System.Int32?)value;
							break;
						
						case "ParteTrabajoApartado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteTrabajoApartado = (System.Int32?)value;
							break;
						
						case "ParteTrabajoTipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteTrabajoTipo = (System.Int32?)value;
							break;
						
						case "ParteTrabajoRecogida":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteTrabajoRecogida = (System.Int32?)value;
							break;

						default:
							break;
					}				
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not in the metadata but is a column of the row's table, so the raw
				// value is written directly without any type check.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a mapped property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Each typed property reads and writes the column named by the matching ColumnNames
		/// constant through the base class's typed helpers for that system type.
		/// </summary>
		public virtual System.Int32? ParteTrabajoId
		{
			get
			{
				return base.GetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoId, value);
			}
		}
		
		public virtual System.Int32? ParteTrabajoEmp
		{
			get
			{
				return base.GetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoEmp);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoEmp, value);
			}
		}
		
		/// <summary>
		/// The only DateTime property; string input for it is parsed by Convert.ToDateTime in
		/// esStrings.
		/// </summary>
		public virtual System.DateTime? ParteTrabajoFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoFecha, value);
			}
		}
		
		public virtual System.Int32? ParteTrabajoFinalizado
		{
			get
			{
				return base.GetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoFinalizado);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoFinalizado, value);
			}
		}
		
		public virtual System.Int32? ParteTrabajoObra
		{
			get
			{
				return base.GetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoObra);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoObra, value);
			}
		}
		
		public virtual System.Int32? ParteTrabajoCliente
		{
			get
			{
				return base.GetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoCliente);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoCliente, value);
			}
		}
		
		public virtual System.Int32? ParteTrabajoApartado
		{
			get
			{
				return base.GetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoApartado);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoApartado, value);
			}
		}
		
		/// <summary>
		/// The only reference-typed value; setting "" through str stores null, so an empty string
		/// cannot be kept through that path.
		/// </summary>
		public virtual System.String ParteTrabajoObservacion
		{
			get
			{
				return base.GetSystemString(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoObservacion);
			}
			
			set
			{
				base.SetSystemString(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoObservacion, value);
			}
		}
		
		public virtual System.Int32? ParteTrabajoTipo
		{
			get
			{
				return base.GetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoTipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoTipo, value);
			}
		}
		
		public virtual System.Int32? ParteTrabajoRecogida
		{
			get
			{
				return base.GetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoRecogida);
			}
			
			set
			{
				base.SetSystemInt32(ErpParteTrabajoExtintoresMetadata.ColumnNames.ParteTrabajoRecogida, value);
			}
		}
		
		/// <summary>
		/// Created on first access and then cached; Browsable(false) hides it from designers.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esErpParteTrabajoExtintores.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpParteTrabajoExtintores.esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Excluded from serialization, so after deserialization the field is null and str builds a
		/// new view on next access.
		/// </summary>
		[NonSerialized]
		private esErpParteTrabajoExtintores.esStrings esstrings;
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpParteTrabajoExtintores entity)
			{
				this.entity = entity;
			}
			
			public System.String ParteTrabajoId
			{
				get
				{
					System.Int32? data = entity.ParteTrabajoId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ParteTrabajoId = null;
					else
						entity.ParteTrabajoId = Convert.ToInt32(value);
				}
			}
			
			public System.String ParteTrabajoEmp
			{
				get
				{
					System.Int32? data = entity.ParteTrabajoEmp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ParteTrabajoEmp = null;
					else
						entity.ParteTrabajoEmp = Convert.ToInt32(value);
				}
			}
			
			public System.String ParteTrabajoFecha
			{
				get
				{
					System.DateTime? data = entity.ParteTrabajoFecha;
					// Formatting and the setter's parsing both follow the current culture, so text
					// written under one culture may not parse under another.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ParteTrabajoFecha = null;
					else
						entity.ParteTrabajoFecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String ParteTrabajoFinalizado
			{
				get
				{
					System.Int32? data = entity.ParteTrabajoFinalizado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ParteTrabajoFinalizado = null;
					else
						entity.ParteTrabajoFinalizado = Convert.ToInt32(value);
				}
			}
			
			public System.String ParteTrabajoObra
			{
				get
				{
					System.Int32? data = entity.ParteTrabajoObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ParteTrabajoObra = null;
					else
						entity.ParteTrabajoObra = Convert.ToInt32(value);
				}
			}
			
			public System.String ParteTrabajoCliente
			{
				get
				{
					System.Int32? data = entity.ParteTrabajoCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ParteTrabajoCliente = null;
					else
						entity.ParteTrabajoCliente = Convert.ToInt32(value);
				}
			}
			
			public System.String ParteTrabajoApartado
			{
				get
				{
					System.Int32? data = entity.ParteTrabajoApartado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ParteTrabajoApartado = null;
					else
						entity.ParteTrabajoApartado = Convert.ToInt32(value);
				}
			}
			
			public System.String ParteTrabajoObservacion
			{
				get
				{
					System.String data = entity.ParteTrabajoObservacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ParteTrabajoObservacion = null;
					else
						entity.ParteTrabajoObservacion = Convert.ToString(value);
				}
			}
			
			public System.String ParteTrabajoTipo
			{
				get
				{
					System.Int32? data = entity.ParteTrabajoTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ParteTrabajoTipo = null;
					else
						entity.ParteTrabajoTipo = Convert.ToInt32(value);
				}
			}
			
			public System.String ParteTrabajoRecogida
			{
				get
				{
					System.Int32? data = entity.ParteTrabajoRecogida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ParteTrabajoRecogida = null;
					else
						entity.ParteTrabajoRecogida = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Back-reference to the owning entity; every property of this view reads from and
			/// writes to it.
			/// </summary>
			private esErpParteTrabajoExtintores entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run on a query before Load so its results populate this entity through the same
		/// connection the entity uses.
		/// </summary>
		protected void InitQuery(esErpParteTrabajoExtintoresQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity first; a result of two rows is loaded and then rejected by the
			// throw below, so a query must match at most one row.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpParteTrabajoExtintores can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
	}
}
