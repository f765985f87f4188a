/*
 * Generated base for the task entity: typed column properties over the entity's DataRow, string
 * accessors in esStrings, primary-key loading and setting properties by name. Loads go either
 * through the query from GetDynamicQuery or through the stored procedure named by
 * es.spLoadByPrimaryKey, chosen by SqlAccessType. InitQuery wires queries to call OnQueryLoaded,
 * which fills this entity and throws when more than one row came back. Setting ObraFk or
 * TipoTareaFk can clear the matching cached parent so that navigation reloads it.
 */
namespace BusinessObjects
{	
	using System; 
	using System.Data; 
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using Newtonsoft.Json;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	[Serializable]
	abstract public class esErpTareasObras : esEntity
	{
		#region Foreign Key Properties
		
		/// <summary>
		/// Cached parent entities, filled by the navigation properties in ErpTareasObras and set to
		/// null by the foreign-key setters below.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpObras _UpToErpObrasByObraFk;
		[CLSCompliant(false)]
		protected internal ErpTipoTareasObra _UpToErpTipoTareasObraByTipoTareaFk;

		#endregion
		
	
		#region Dynamic building of function calls

		/// <summary>
		/// Returns null here. ErpTareasObras overrides it to return its cached query, which
		/// LoadByPrimaryKeyDynamic then filters.
		/// </summary>
		protected virtual esErpTareasObrasQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		public esErpTareasObras()
		{

		}
	
		public esErpTareasObras(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey

		/// <summary>
		/// Picks the load path from the connection's SqlAccessType: DynamicSQL builds a query, and
		/// any other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int tareaId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tareaId);
			else
				return LoadByPrimaryKeyStoredProcedure(tareaId);
		}

		/// <summary>
		/// Same routing, but the caller chooses the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int tareaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tareaId);
			else
				return LoadByPrimaryKeyStoredProcedure(tareaId);
		}

		private bool LoadByPrimaryKeyDynamic(int tareaId)
		{
			esErpTareasObrasQuery query = this.GetDynamicQuery();
			// Adds the key condition to the query obtained from GetDynamicQuery. Load then runs
			// through the OnQueryLoaded callback set by InitQuery.
			query.Where(query.TareaId == tareaId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int tareaId)
		{
			esParameters parms = new esParameters();
			// Passes the key as parameter tarea_id to the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("tarea_id", tareaId); 
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		

		#region SetProperties/SetProperty

		/// <summary>
		/// Applies the entries one by one, in the dictionary's enumeration order. An unknown name
		/// throws partway through, leaving the earlier entries applied.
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
			// A set on an empty entity first creates a row through AddNew.
			if (this.Row == null) this.AddNew();
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through esStrings, which parses the text. For example,
				// SetProperty("Estado", "3") sets Estado to 3, and null or "" sets it to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "TareaId": this.str.TareaId = (string)value; break; 
						case "ObraFk": this.str.ObraFk = (string)value; break; 
						case "TipoTareaFk": this.str.TipoTareaFk = (string)value; break; 
						case "Descripcion": this.str.Descripcion = (string)value; break; 
						case "FechaInicio": this.str.FechaInicio = (string)value; break; 
						case "FechaFin": this.str.FechaFin = (string)value; break; 
						case "Estado": this.str.Estado = (string)value; break; 
						case "EmpleadoFk": this.str.EmpleadoFk = (string)value; break; 
						case "HorasPrevistas": this.str.HorasPrevistas = (string)value; break; 
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches exactly.
					// A long for TareaId, or any non-string value for Descripcion, matches no case
					// and is ignored without error.
					switch (name)
					{
						case "TareaId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TareaId = (System.Nullable<int>)value;
							break;
						case "ObraFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFk = (System.Nullable<int>)value;
							break;
						case "TipoTareaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoTareaFk = (System.Nullable<int>)value;
							break;
						case "FechaInicio":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaInicio = (System.Nullable<System.DateTime>)value;
							break;
						case "FechaFin":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaFin = (System.Nullable<System.DateTime>)value;
							break;
						case "Estado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Nullable<int>)value;
							break;
						case "EmpleadoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpleadoFk = (System.Nullable<int>)value;
							break;
						case "HorasPrevistas":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.HorasPrevistas = (System.Nullable<decimal>)value;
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


		public virtual System.Nullable<System.Int32> TareaId
		{
			get
			{
				return base.GetSystemInt32("tarea_id");
			}
			
			set
			{
				base.SetSystemInt32("tarea_id", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> ObraFk
		{
			get
			{
				return base.GetSystemInt32("obra_fk");
			}
			
			set
			{
				// When base.SetSystemInt32 returns true, the cached ErpObras is dropped, so
				// UpToErpObrasByObraFk reloads for the new key on its next read.
				if(base.SetSystemInt32("obra_fk", value))
				{
					this._UpToErpObrasByObraFk = null;
				}
			}
		}
		
		public virtual System.Nullable<System.Int32> TipoTareaFk
		{
			get
			{
				return base.GetSystemInt32("tipo_tarea_fk");
			}
			
			set
			{
				// Same for the cached ErpTipoTareasObra.
				if(base.SetSystemInt32("tipo_tarea_fk", value))
				{
					this._UpToErpTipoTareasObraByTipoTareaFk = null;
				}
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaInicio
		{
			get
			{
				return base.GetSystemDateTime("fecha_inicio");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_inicio", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaFin
		{
			get
			{
				return base.GetSystemDateTime("fecha_fin");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_fin", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Estado
		{
			get
			{
				return base.GetSystemInt32("estado");
			}
			
			set
			{
				base.SetSystemInt32("estado", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> EmpleadoFk
		{
			get
			{
				return base.GetSystemInt32("empleado_fk");
			}
			
			set
			{
				base.SetSystemInt32("empleado_fk", value);
			}
		}
		
		public virtual System.Nullable<decimal> HorasPrevistas
		{
			get
			{
				return base.GetSystemDecimal("horas_previstas");
			}
			
			set
			{
				base.SetSystemDecimal("horas_previstas", value);
			}
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first use and kept in esstrings. After deserialization that field is null
		/// again and is rebuilt here.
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
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTareasObras entity)
			{
				this.entity = entity;
			}
			
		
	
			#region TareaId
			
			public System.String TareaId
			{
				get
				{
					System.Nullable<System.Int32> data_ = entity.TareaId;
					return data_.HasValue ? data_.Value.ToString() : string.Empty;
				}
				
				set
				{
					if (value == null || value == string.Empty)
					{
						entity.TareaId = null;
					}
					else
					{
						entity.TareaId = Convert.ToInt32(value);
					}
				}
			}
			
			#endregion
			

			#region ObraFk
			
			public System.String ObraFk
			{
				get
				{
					System.Nullable<System.Int32> data_ = entity.ObraFk;
					return data_.HasValue ? data_.Value.ToString() : string.Empty;
				}
				
				set
				{
					if (value == null || value == string.Empty)
					{
						entity.ObraFk = null;
					}
					else
					{
						entity.ObraFk = Convert.ToInt32(value);
					}
				}
			}
			
			#endregion
			

			#region TipoTareaFk
			
			public System.String TipoTareaFk
			{
				get
				{
					System.Nullable<System.Int32> data_ = entity.TipoTareaFk;
					return data_.HasValue ? data_.Value.ToString() : string.Empty;
				}
				
				set
				{
					if (value == null || value == string.Empty)
					{
						entity.TipoTareaFk = null;
					}
					else
					{
						entity.TipoTareaFk = Convert.ToInt32(value);
					}
				}
			}
			
			#endregion
			

			#region Descripcion
			
			public System.String Descripcion
			{
				get
				{
					System.String data_ = entity.Descripcion;
					return (data_ == null ? string.Empty : data_);
				}
				
				set
				{
					if (value == null || value == string.Empty)
					{
						entity.Descripcion = null;
					}
					else
					{
						entity.Descripcion = Convert.ToString(value);
					}
				}
			}
			
			#endregion
			

			#region FechaInicio
			
			public System.String FechaInicio
			{
				get
				{
					System.Nullable<System.DateTime> data_ = entity.FechaInicio;
					// Formatted and parsed with the current culture, since ToString and
					// Convert.ToDateTime get no format provider.
					return data_.HasValue ? data_.Value.ToString() : string.Empty;
				}
				
				set
				{
					if (value == null || value == string.Empty)
					{
						entity.FechaInicio = null;
					}
					else
					{
						entity.FechaInicio = Convert.ToDateTime(value);
					}
				}
			}
			
			#endregion
			

			#region FechaFin
			
			public System.String FechaFin
			{
				get
				{
					System.Nullable<System.DateTime> data_ = entity.FechaFin;
					return data_.HasValue ? data_.Value.ToString() : string.Empty;
				}
				
				set
				{
					if (value == null || value == string.Empty)
					{
						entity.FechaFin = null;
					}
					else
					{
						entity.FechaFin = Convert.ToDateTime(value);
					}
				}
			}
			
			#endregion
			

			#region Estado
			
			public System.String Estado
			{
				get
				{
					System.Nullable<System.Int32> data_ = entity.Estado;
					return data_.HasValue ? data_.Value.ToString() : string.Empty;
				}
				
				set
				{
					if (value == null || value == string.Empty)
					{
						entity.Estado = null;
					}
					else
					{
						entity.Estado = Convert.ToInt32(value);
					}
				}
			}
			
			#endregion
			

			#region EmpleadoFk
			
			public System.String EmpleadoFk
			{
				get
				{
					System.Nullable<System.Int32> data_ = entity.EmpleadoFk;
					return data_.HasValue ? data_.Value.ToString() : string.Empty;
				}
				
				set
				{
					if (value == null || value == string.Empty)
					{
						entity.EmpleadoFk = null;
					}
					else
					{
						entity.EmpleadoFk = Convert.ToInt32(value);
					}
				}
			}
			
			#endregion
			

			#region HorasPrevistas
			
			public System.String HorasPrevistas
			{
				get
				{
					System.Nullable<System.Decimal> data_ = entity.HorasPrevistas;
					return data_.HasValue ? data_.Value.ToString() : string.Empty;
				}
				
				set
				{
					if (value == null || value == string.Empty)
					{
						entity.HorasPrevistas = null;
					}
					else
					{
						// Convert.ToDecimal also follows the current culture, so whether "1.5" or
						// "1,5" parses as one and a half depends on it.
						entity.HorasPrevistas = Convert.ToDecimal(value);
					}
				}
			}
			
			#endregion
			

			/// <summary>
			/// The entity that every accessor reads and writes, set once by the constructor.
			/// </summary>
			private esErpTareasObras entity;
		}
		#endregion
		
	#region Query Logic
		/// <summary>
		/// Must run before a query loads: it routes the loaded table to OnQueryLoaded and gives the
		/// query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpTareasObrasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so a result with two or
			// more rows is already loaded when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTareasObras can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization; the str getter recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esErpTareasObras.esStrings esstrings;
	}
}
