/*
 * Base EntitySpaces entity for one ERP_TAREA_OBRA_TIEMPO row, with typed nullable properties that
 * read and write the columns named in ErpTareaObraTiempoMetadata. Loading by primary key uses
 * either dynamic SQL or a stored procedure, chosen from the access type. The dynamic path needs a
 * derived class to supply the query through GetDynamicQuery. InitQuery wires that query so its
 * results fill this entity through OnQueryLoaded. SetProperty and the nested esStrings class let
 * callers set values by name or as text, converting strings to the column types, and setting a
 * foreign key clears the matching cached related object.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;                
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using Newtonsoft.Json;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTareaObraTiempo : esEntity
	{
		/// <summary>
		/// Not serialized; after deserialization it is null, and str recreates it on next use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Cached related objects for the three foreign keys; the matching property setters reset
		/// them to null.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByEmpTareaEmpfk;
		[System.CLSCompliant(false)]
		protected internal ErpPartesAviso _UpToErpPartesAvisoByEmpTareaPartefk;
		[System.CLSCompliant(false)]
		protected internal ErpTareasObras _UpToErpTareasObrasByEmpTareaTareaFk;
		
		/// <summary>
		/// Returns an instance of esErpTareaObraTiempoQuery (for) the current entity.
		/// </summary>
		virtual protected esErpTareaObraTiempoQuery GetDynamicQuery()
		{
			// Returns null here, and LoadByPrimaryKeyDynamic dereferences the result, so the
			// dynamic path needs an override that returns a query.
			return null;
		}
		
		public esErpTareaObraTiempo()
		{

		}
	
		public esErpTareaObraTiempo(DataRow row) : base(row)
		{
			
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// For entities with Identity primary key, 
		///		Loads an entity from the database with the matching primary key, if found.
		/// </remarks>
		/// <example>
		/// <code>
		/// ErpTareaObraTiempo obj = new ErpTareaObraTiempo();
		///	obj.LoadByPrimaryKey(somevalue);
		///	if (obj.RowCount > 0) OK(); else NOTOK();
		/// </code>
		/// </example>
		/// <returns>Returns true if the lookup on the primary key succeeds, false otherwise</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 empTareaId)
		{
			// Takes the access type from this entity's connection; the overload below takes it
			// from the caller instead.
			if(base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(empTareaId);
			else
				return LoadByPrimaryKeyStoredProcedure(empTareaId);
			
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="empTareaId">PK value for ErpTareaObraTiempo</param>
		/// <returns>Returns true if the lookup on the primary key succeeds, false otherwise</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 empTareaId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(empTareaId);
			else
				return LoadByPrimaryKeyStoredProcedure(empTareaId);
		}	

		private bool LoadByPrimaryKeyDynamic(System.Int32 empTareaId)
		{
			// Relies on the derived class's query, which is expected to have gone through
			// InitQuery so that loaded rows reach OnQueryLoaded.
			esErpTareaObraTiempoQuery query = this.GetDynamicQuery();
			query.Where(query.EmpTareaId == empTareaId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 empTareaId)
		{
			esParameters parms = new esParameters();
			// The parameter name emp_tarea_id must match what the stored procedure named by
			// es.spLoadByPrimaryKey expects.
			parms.Add("emp_tarea_id", empTareaId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
    
		#region Properties
	
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so a value can be set on a new, unloaded entity.
			if (this.Row == null) this.AddNew();
		
			// Looks up by property name, such as EmpTareaTiempo, not by column name such as
			// emp_tarea_tiempo.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and strings go through the str accessors, which parse the text. For
				// example, "2.5" for EmpTareaTiempo becomes the decimal 2.5 through
				// Convert.ToDecimal, and null or "" clears the value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "EmpTareaId": this.str.EmpTareaId = (string)value; break;							
						case "EmpTareaEmpfk": this.str.EmpTareaEmpfk = (string)value; break;							
						case "EmpTareaTareaFk": this.str.EmpTareaTareaFk = (string)value; break;							
						case "EmpTareaTiempo": this.str.EmpTareaTiempo = (string)value; break;							
						case "EmpTareaDescripcion": this.str.EmpTareaDescripcion = (string)value; break;							
						case "EmpTareaFecha": this.str.EmpTareaFecha = (string)value; break;							
						case "EmpTareaPartefk": this.str.EmpTareaPartefk = (string)value; break;
					}
				}
				else
				{		
					// Other values are assigned only when their runtime type matches exactly. A
					// long 5 for EmpTareaId has type System.Int64 and is ignored, as is any
					// non-string value for EmpTareaDescripcion, which has no case here.
					switch (name)
					{
						case "EmpTareaId":
							if (value == null || value.GetType().ToString() == "System.Int32") this.EmpTareaId = (System.Nullable<System.Int32>)value;
							break;
						
						case "EmpTareaEmpfk":
							if (value == null || value.GetType().ToString() == "System.Int32") this.EmpTareaEmpfk = (System.Nullable<System.Int32>)value;
							break;
						
						case "EmpTareaTareaFk":
							if (value == null || value.GetType().ToString() == "System.Int32") this.EmpTareaTareaFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "EmpTareaTiempo":
							if (value == null || value.GetType().ToString() == "System.Decimal") this.EmpTareaTiempo = (System.Nullable<System.Decimal>)value;
							break;
						
						case "EmpTareaFecha":
							if (value == null || value.GetType().ToString() == "System.DateTime") this.EmpTareaFecha = (System.Nullable<System.DateTime>)value;
							break;
						
						case "EmpTareaPartefk":
							if (value == null || value.GetType().ToString() == "System.Int32") this.EmpTareaPartefk = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not an entity property but is a column of the row's table, such
				// as an extra column loaded by a query, is written to the row directly.
				this.Row[name] = value;
			}
			else
			{
				// Any other name throws rather than being ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_TAREA_OBRA_TIEMPO.emp_tarea_id
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpTareaId
		{
			get
			{
				return base.GetSystemInt32(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaId);
			}
			
			set
			{
				// No related object hangs off the key, so the setter's result is not checked.
				base.SetSystemInt32(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaId, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_TAREA_OBRA_TIEMPO.emp_tarea_empfk
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpTareaEmpfk
		{
			get
			{
				return base.GetSystemInt32(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaEmpfk);
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached ErpObrMaestroEmpleados object is
				// dropped so the next access does not reuse one tied to the old key.
				if(base.SetSystemInt32(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaEmpfk, value))
					this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk = null;
			}
		}		
		/// <summary>
		/// Maps to ERP_TAREA_OBRA_TIEMPO.emp_tarea_tarea_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpTareaTareaFk
		{
			get
			{
				return base.GetSystemInt32(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaTareaFk);
			}
			
			set
			{
				// Same rule as EmpTareaEmpfk, for the cached ErpTareasObras object.
				if(base.SetSystemInt32(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaTareaFk, value))
					this._UpToErpTareasObrasByEmpTareaTareaFk = null;
			}
		}		
		
		/// <summary>
		/// Maps to ERP_TAREA_OBRA_TIEMPO.emp_tarea_tiempo
		/// </summary>
		virtual public System.Nullable<System.Decimal> EmpTareaTiempo
		{
			get
			{
				return base.GetSystemDecimal(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaTiempo);
			}
			
			set
			{
				base.SetSystemDecimal(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaTiempo, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_TAREA_OBRA_TIEMPO.emp_tarea_descripcion
		/// </summary>
		virtual public System.String EmpTareaDescripcion
		{
			get
			{
				return base.GetSystemString(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaDescripcion, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_TAREA_OBRA_TIEMPO.emp_tarea_fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> EmpTareaFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaFecha, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_TAREA_OBRA_TIEMPO.emp_tarea_partefk
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpTareaPartefk
		{
			get
			{
				return base.GetSystemInt32(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaPartefk);
			}
			
			set
			{
				// Same rule as EmpTareaEmpfk, for the cached ErpPartesAviso object.
				if(base.SetSystemInt32(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaPartefk, value))
					this._UpToErpPartesAvisoByEmpTareaPartefk = null;
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Hidden from property browsers; created on first access and bound to this entity.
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
		#endregion

		#region esStrings
	
		/// <summary>
		/// Text view of the entity's properties. Getters return String.Empty for null. Setters turn
		/// null or empty text into null and parse anything else with Convert, which throws
		/// FormatException on text such as "abc".
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTareaObraTiempo entity)
			{
				this.entity = entity;
			}
		
			public System.String EmpTareaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpTareaId;
					// Convert.ToString on the nullable gives the number as text, so 42 becomes
					// "42".
					return !data.HasValue ? String.Empty : Convert.ToString(data);		
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.EmpTareaId = null;
					else 
						entity.EmpTareaId = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpTareaEmpfk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpTareaEmpfk;
					return !data.HasValue ? String.Empty : Convert.ToString(data);		
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.EmpTareaEmpfk = null;
					else 
						entity.EmpTareaEmpfk = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpTareaTareaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpTareaTareaFk;
					return !data.HasValue ? String.Empty : Convert.ToString(data);		
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.EmpTareaTareaFk = null;
					else 
						entity.EmpTareaTareaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpTareaTiempo
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.EmpTareaTiempo;
					return !data.HasValue ? String.Empty : Convert.ToString(data);		
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.EmpTareaTiempo = null;
					else 
						entity.EmpTareaTiempo = Convert.ToDecimal(value);
				}
			}
				
			public System.String EmpTareaDescripcion
			{
				get
				{
					System.String data = entity.EmpTareaDescripcion;
			 		return data == null ? String.Empty : Convert.ToString(data);		
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.EmpTareaDescripcion = null;
					else 
						entity.EmpTareaDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String EmpTareaFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.EmpTareaFecha;
					// Date text follows the current culture in both directions, here through
					// Convert.ToString and in the setter through Convert.ToDateTime.
					return !data.HasValue ? String.Empty : Convert.ToString(data);		
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.EmpTareaFecha = null;
					else 
						entity.EmpTareaFecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String EmpTareaPartefk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpTareaPartefk;
					return !data.HasValue ? String.Empty : Convert.ToString(data);		
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.EmpTareaPartefk = null;
					else 
						entity.EmpTareaPartefk = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity whose typed properties these accessors read and write.
			/// </summary>
			private esErpTareaObraTiempo entity;
		}
		#endregion
	
		#region Query Logic
		/// <summary>
		/// Must run on a query before it loads, so its results arrive in OnQueryLoaded and it uses
		/// this entity's connection.
		/// </summary>
		protected void InitQuery(esErpTareaObraTiempoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
			
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and checks afterwards, so the rows are already in the entity when
			// the exception for more than one row is thrown.
			bool val = this.PopulateEntity(table);

			if(this.RowCount > 1)
			{
				throw new Exception("esErpTareaObraTiempo can only hold one record of data");
			}

			return val;
		}		
		#endregion
	}
}
