/*
 * Maps one table row to typed nullable properties. Each property reads or writes its database
 * column through the base class's typed accessors. The nested esStrings class shows the same
 * columns as text. SetProperty picks either the text or the typed path by the runtime type of the
 * value. A primary-key load runs either a dynamic query or a stored procedure. The dynamic route
 * depends on a derived class overriding GetDynamicQuery. Loaded rows come back through
 * OnQueryLoaded, which accepts at most one record.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpTempPropuestaFabricacion : esEntity
	{
		public esErpTempPropuestaFabricacion()
		{
		}
	
		public esErpTempPropuestaFabricacion(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey
	
		/// <summary>
		/// Loads a single row via the primary key
		/// </summary>
		/// <param name="id">The primary key value</param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(int id)
		{
			// Chooses the path from the connection's configured access type. Any setting other
			// than DynamicSQL goes to the stored procedure.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads a single row via the primary key
		/// </summary>
		/// <param name="sqlAccessType">An enum designating the access method to use, Dynamic SQL or a Stored Procedure</param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			// Uses the caller's choice and ignores the connection's configured access type.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id); 
		}
		
		#endregion	

		#region Dynamic Query Methods
		
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls members on the result, so a derived
		/// class must override this to use the dynamic path, as ErpTempPropuestaFabricacion does.
		/// </summary>
		protected virtual esErpTempPropuestaFabricacionQuery GetDynamicQuery()
		{
			return null;
		}
				
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpTempPropuestaFabricacionQuery query = this.GetDynamicQuery();
		
			// query.Id is an esQueryItem for the "id" column, and comparing it with id produces
			// the condition passed to Where.
			query.Where(query.Id == id);
			
			// The loaded rows reach this entity through the OnLoadDelegate that InitQuery
			// attached, which is OnQueryLoaded.
			return query.Load();
		}
		#endregion		
		#region Stored Procedure Query Methods 
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			// The key goes to the procedure named by es.spLoadByPrimaryKey as a parameter called
			// "id".
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region Dynamic SetProperty
		
		/// <summary>
		/// Sets each property named by a key of values to the value stored under that key. Property names are case sensitive.
		/// </summary>
		/// <param name="values">Property names and their values</param>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Each key is cast to string by the foreach, so a dictionary with a non-string key
			// throws InvalidCastException when that key is reached.
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row when the entity has none, so that the writes below have a target.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str setters. These parse text: for Id,
				// "12" becomes 12, and null or "" becomes null. Unparsable text throws from
				// Convert.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{						
						case "Id": this.str.Id = (string)value; break;							
						case "IdUsuario": this.str.IdUsuario = (string)value; break;							
						case "CodArticulo": this.str.CodArticulo = (string)value; break;							
						case "DecArticulo": this.str.DecArticulo = (string)value; break;							
						case "CantidadPropuesta": this.str.CantidadPropuesta = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "Fabricar": this.str.Fabricar = (string)value; break;							
						case "IdEscandallo": this.str.IdEscandallo = (string)value; break;							
						case "CantEnvases": this.str.CantEnvases = (string)value; break;							
						case "CantCajas": this.str.CantCajas = (string)value; break;
					}
				}
				else
				{
					// A non-string value is assigned only if its runtime type matches exactly. For
					// example, a long 5 passed for Id is silently ignored, not converted.
					// CodArticulo and DecArticulo have no case here, so a non-string value for
					// them does nothing.
					switch (name)
					{						
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Nullable<System.Int32>)value; break; 							
						case "IdUsuario": if (value == null || value.GetType().ToString() == "System.Int32") this.IdUsuario = (System.Nullable<System.Int32>)value; break; 							
						case "CantidadPropuesta": if (value == null || value.GetType().ToString() == "System.Decimal") this.CantidadPropuesta = (System.Nullable<System.Decimal>)value; break; 							
						case "Cantidad": if (value == null || value.GetType().ToString() == "System.Decimal") this.Cantidad = (System.Nullable<System.Decimal>)value; break; 							
						case "Fabricar": if (value == null || value.GetType().ToString() == "System.Boolean") this.Fabricar = (System.Nullable<System.Boolean>)value; break; 							
						case "IdEscandallo": if (value == null || value.GetType().ToString() == "System.Int32") this.IdEscandallo = (System.Nullable<System.Int32>)value; break; 							
						case "CantEnvases": if (value == null || value.GetType().ToString() == "System.Decimal") this.CantEnvases = (System.Nullable<System.Decimal>)value; break; 							
						case "CantCajas": if (value == null || value.GetType().ToString() == "System.Decimal") this.CantCajas = (System.Nullable<System.Decimal>)value; break;
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a mapped property nor a column of the row.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion				
		
		#region Properties
	
		/// <summary>
		/// Each property binds to a snake_case column, for example IdUsuario to "id_usuario". The
		/// same names appear in the query items and in SetProperty, so a column rename must change
		/// all of them.
		/// </summary>
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdUsuario
		{
			get
			{
				return base.GetSystemInt32("id_usuario");
			}
			
			set
			{
				base.SetSystemInt32("id_usuario", value);
			}
		}
		
		public virtual System.String CodArticulo
		{
			get
			{
				return base.GetSystemString("cod_articulo");
			}
			
			set
			{
				base.SetSystemString("cod_articulo", value);
			}
		}
		
		public virtual System.String DecArticulo
		{
			get
			{
				return base.GetSystemString("dec_articulo");
			}
			
			set
			{
				base.SetSystemString("dec_articulo", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> CantidadPropuesta
		{
			get
			{
				return base.GetSystemDecimal("cantidad_propuesta");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad_propuesta", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Cantidad
		{
			get
			{
				return base.GetSystemDecimal("cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad", value);
			}
		}
		
		/// <summary>
		/// Fabricar holds a nullable boolean, so it has three states: true, false and no value.
		/// </summary>
		public virtual System.Nullable<System.Boolean> Fabricar
		{
			get
			{
				return base.GetSystemBoolean("fabricar");
			}
			
			set
			{
				base.SetSystemBoolean("fabricar", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdEscandallo
		{
			get
			{
				return base.GetSystemInt32("id_escandallo");
			}
			
			set
			{
				base.SetSystemInt32("id_escandallo", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> CantEnvases
		{
			get
			{
				return base.GetSystemDecimal("cant_envases");
			}
			
			set
			{
				base.SetSystemDecimal("cant_envases", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> CantCajas
		{
			get
			{
				return base.GetSystemDecimal("cant_cajas");
			}
			
			set
			{
				base.SetSystemDecimal("cant_cajas", value);
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Creates one wrapper per entity on first use. The field is NonSerialized, so after
		/// deserialization the wrapper is rebuilt on the next access.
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
	
		#region Query Logic
		/// <summary>
		/// Must run on a query before it loads. It points the query's load callback at this entity
		/// and gives it this entity's connection. Without this step, loaded rows would not be
		/// placed into this object.
		/// </summary>
		protected void InitQuery(esErpTempPropuestaFabricacionQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		#pragma warning disable 162
		
		/// <summary>
		/// Populates the entity first and then checks the row count. A query matching three rows
		/// fills the entity and then throws. The return value is whatever PopulateEntity reported.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = base.PopulateEntity(table);
			
			
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpTempPropuestaFabricacion can only hold one record of data");
			}
			
			return retVal;
		}
		
		#pragma warning restore 162
		#endregion	
			
		#region esStrings
		/// <summary>
		/// Text view of the entity. Getters turn null into an empty string. Setters turn null or ""
		/// into null and parse other text with Convert, which follows the current culture for
		/// decimals, so "1,5" and "1.5" may read differently.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpTempPropuestaFabricacion entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// For example, Id 42 gives "42", and no value gives "".
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Id = null;
					else
						this.entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String IdUsuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdUsuario;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.IdUsuario = null;
					else
						this.entity.IdUsuario = Convert.ToInt32(value);
				}
			}
				
			public System.String CodArticulo
			{
				get
				{
					System.String data = entity.CodArticulo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToString returns the same text, so whitespace-only input is stored
					// as it is rather than as null.
					if(value == null || value.Length == 0)
						this.entity.CodArticulo = null;
					else
						this.entity.CodArticulo = Convert.ToString(value);
				}
			}
				
			public System.String DecArticulo
			{
				get
				{
					System.String data = entity.DecArticulo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.DecArticulo = null;
					else
						this.entity.DecArticulo = Convert.ToString(value);
				}
			}
				
			public System.String CantidadPropuesta
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CantidadPropuesta;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CantidadPropuesta = null;
					else
						this.entity.CantidadPropuesta = Convert.ToDecimal(value);
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Cantidad = null;
					else
						this.entity.Cantidad = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Convert.ToBoolean accepts "True" or "false" in any casing. Text such as "1" or "yes"
			/// throws FormatException.
			/// </summary>
			public System.String Fabricar
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Fabricar;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Fabricar = null;
					else
						this.entity.Fabricar = Convert.ToBoolean(value);
				}
			}
				
			public System.String IdEscandallo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdEscandallo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.IdEscandallo = null;
					else
						this.entity.IdEscandallo = Convert.ToInt32(value);
				}
			}
				
			public System.String CantEnvases
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CantEnvases;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CantEnvases = null;
					else
						this.entity.CantEnvases = Convert.ToDecimal(value);
				}
			}
				
			public System.String CantCajas
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CantCajas;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.CantCajas = null;
					else
						this.entity.CantCajas = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Every text property reads and writes through this entity.
			/// </summary>
			private esErpTempPropuestaFabricacion entity;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization; the str getter recreates the wrapper when needed.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
