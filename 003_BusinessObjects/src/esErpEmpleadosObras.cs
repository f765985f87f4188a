/*
'===============================================================================
'  esErpEmpleadosObras.cs
'
'===============================================================================
*/

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

/// <summary>
/// Encapsulates the 'ERP_EMPLEADOS_OBRAS' table
/// </summary>

namespace BusinessObjects
{
	/// <summary>
	/// Base entity for one ERP_EMPLEADOS_OBRAS row; concrete subclasses must override
	/// GetDynamicQuery, because this version returns null and the dynamic load would then fail on
	/// the first call to Where.
	/// </summary>
	[Serializable] abstract public class esErpEmpleadosObras : esEntity
	{
  
		#region Query Logic
		
		protected virtual esErpEmpleadosObrasQuery GetDynamicQuery()
		{
		  
				return null;
		}
  
		#endregion

		public esErpEmpleadosObras()
		{
		  
		}

		public esErpEmpleadosObras(DataRow row)
			: base(row)
		{
		  
		}
  
		#region
			
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="idObraEmp"></param>
		/// <returns>Returns true upon succes, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(int idObraEmp)
		{
			// The access mode comes from the connection settings, so the same call may run dynamic
			// SQL or the spLoadByPrimaryKey procedure depending on configuration.
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idObraEmp);
			else
				return LoadByPrimaryKeyStoredProcedure(idObraEmp);
		}

		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="sqlAccessType">An enum designating the access method to use, DynamicSQL or StoredProcedures</param>
		/// <param name="idObraEmp"></param>
		/// <returns>Returns true upon succes, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int idObraEmp)
		{
			// This overload ignores the connection setting and forces the given access mode for
			// this one load.
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idObraEmp);
			else
				return LoadByPrimaryKeyStoredProcedure(idObraEmp);
		}
		#region LoadByPrimaryKeyDynamic

		private bool LoadByPrimaryKeyDynamic(int idObraEmp)
		{
			esErpEmpleadosObrasQuery query = this.GetDynamicQuery();
			// The filter is added to the cached query object, so a second call on the same
			// instance adds to the Where clauses already held by that query.
			query.Where(query.IdObraEmp == idObraEmp);
			return query.Load();
		}

		#endregion
        
		#region LoadByPrimaryKeyStoredProcedure

		private bool LoadByPrimaryKeyStoredProcedure(int idObraEmp)
		{
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			// The parameter name must match the stored procedure's parameter, which is the column
			// name id_obra_emp.
			parms.Add("id_obra_emp", idObraEmp);
			return this.Load(EntitySpaces.Interfaces.esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#endregion
    
		#region SetProperties
		
		/// <summary>
		/// Copies the contents of the specified collection object to the current entity.
		/// </summary>
		/// <param name="values">Any object that implements IDictionary, such as StringDictionary, ListDictionary</param>
		public override void SetProperties(IDictionary values)
		{
			// Keys are applied in the dictionary's enumeration order; a name that is neither a
			// property nor a row column stops the loop with an exception, leaving the earlier keys
			// already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}		
  
		/// <summary>
		/// Assigns a value to the specified property name of the entity. 
		/// </summary>
		/// <param name="name">A valid property name.</param>
		/// <param name="value">An object containing the value to be assigned.</param>
		public override void SetProperty(string name, object value)
		{
			// A new row is created on first assignment so that setting properties on an empty
			// entity marks it as added.
			if (this.Row == null) this.AddNew();
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null go through the str wrappers, which turn an empty string into
				// null and anything else into Convert.ToInt32, so "12" sets 12 and "abc" throws a
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "IdObraEmp": this.str.IdObraEmp = (string)value; break;							
						case "EmpFk": this.str.EmpFk = (string)value; break;							
						case "ObraFk": this.str.ObraFk = (string)value; break;							
						case "ApartadoFk": this.str.ApartadoFk = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{				
						case "IdObraEmp":
							// Only a boxed Int32 is accepted; a long or short value of the right
							// size is silently ignored rather than converted.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdObraEmp = (Int32?)value;
							break;				
						case "EmpFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpFk = (Int32?)value;
							break;				
						case "ObraFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraFk = (Int32?)value;
							break;				
						case "ApartadoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ApartadoFk = (Int32?)value;
							break;				
					
						default:
							break;
					}					
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns that are not mapped to a property, for example extra columns brought in
				// by a join, are written straight to the DataRow.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}		
		}
		#endregion
  
	    /// <summary>
	    /// Maps to ERP_EMPLEADOS_OBRAS.id_obra_emp
	    /// </summary>
		virtual public Int32? IdObraEmp
		{
			get
			{
				return base.GetSystemInt32(ErpEmpleadosObrasMetadata.ColumnNames.IdObraEmp);
			}
			
			set
			{
				base.SetSystemInt32(ErpEmpleadosObrasMetadata.ColumnNames.IdObraEmp, value);
			}
		}
		
	    /// <summary>
	    /// Maps to ERP_EMPLEADOS_OBRAS.emp_fk
	    /// </summary>
		virtual public Int32? EmpFk
		{
			get
			{
				return base.GetSystemInt32(ErpEmpleadosObrasMetadata.ColumnNames.EmpFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpEmpleadosObrasMetadata.ColumnNames.EmpFk, value);
			}
		}
		
	    /// <summary>
	    /// Maps to ERP_EMPLEADOS_OBRAS.obra_fk
	    /// </summary>
		virtual public Int32? ObraFk
		{
			get
			{
				return base.GetSystemInt32(ErpEmpleadosObrasMetadata.ColumnNames.ObraFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpEmpleadosObrasMetadata.ColumnNames.ObraFk, value);
			}
		}
		
	    /// <summary>
	    /// Maps to ERP_EMPLEADOS_OBRAS.apartado_fk
	    /// </summary>
		virtual public Int32? ApartadoFk
		{
			get
			{
				return base.GetSystemInt32(ErpEmpleadosObrasMetadata.ColumnNames.ApartadoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpEmpleadosObrasMetadata.ColumnNames.ApartadoFk, value);
			}
		}
		
  
		/// <summary>
		/// Provides easy access to the underlying collection
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily and marked NonSerialized, so after deserialization it is rebuilt
				// on first access instead of travelling with the entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}
		
		[NonSerialized]
		private esStrings esstrings;
        
		/// <summary>
		/// The 'strings' class is a special EntitySpaces construct that makes it much easier
		/// for ASP.NET 2.0 developers to finally use the Wizards and UI Designer support that
		/// they've always wanted to use. 
		/// 
		/// This inner class contains properties that return a 'String' instead of a possible native
		/// type such as 'Int32', 'DateTime', 'Boolean', ... therefore if the underlying value is NULL
		/// it can be represented as String.Empty instead of a non-assignable native .NET type like Int32.MinValue, etc.
		/// 
		/// Use the 'es.IsAdded' property to determine if you have an instance that was loaded via its
		/// Primary Key( es.IsAdded == false ) or if it is a new record ( .es.IsAdded == true ).
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			private esErpEmpleadosObras entity;
			public esStrings(esErpEmpleadosObras entity)
			{
				this.entity = entity;
			}
			
			public System.String IdObraEmp
			{
				get
				{
					System.Int32? data = entity.IdObraEmp;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null and the empty string both clear the column to null, matching the
					// getter, which returns String.Empty for null.
					if (value == null || value.Length == 0)
						entity.IdObraEmp = null;
					else
						entity.IdObraEmp = Convert.ToInt32(value);
				}
			}
			
			public System.String EmpFk
			{
				get
				{
					System.Int32? data = entity.EmpFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EmpFk = null;
					else
						entity.EmpFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ObraFk
			{
				get
				{
					System.Int32? data = entity.ObraFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ObraFk = null;
					else
						entity.ObraFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ApartadoFk
			{
				get
				{
					System.Int32? data = entity.ApartadoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ApartadoFk = null;
					else
						entity.ApartadoFk = Convert.ToInt32(value);
				}
			}
			
		}
		#region Data Properties
		#endregion

		#region 
		protected void InitQuery(esErpEmpleadosObrasQuery query)
		{
			// The query passes its loaded table back through OnQueryLoaded, so every load through
			// this query fills this entity and uses its connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		#endregion
  
		#region
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);

			// The table is populated first and only then checked, so a query matching several rows
			// throws after the entity already holds them.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEmpleadosObras can only hold one record of data");
			}

			return retVal;
		}
		#endregion
		
	}
}
