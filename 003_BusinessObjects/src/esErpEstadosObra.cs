/*
 * Base entity for one row of estados obra data, with typed access to its ten columns and a string
 * view of them. LoadByPrimaryKey chooses between two paths according to the connection's
 * SqlAccessType or an explicit argument. One path is a dynamic query obtained from GetDynamicQuery
 * and wired up by InitQuery; the other is the load-by-primary-key stored procedure. Query results
 * come back through OnQueryLoaded, which fills the entity and rejects more than one row.
 * SetProperty and SetProperties assign values by property name: strings and nulls go through the
 * esStrings converters, other values through the typed properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadosObra : esEntity
	{
		public esErpEstadosObra()
		{

		}
	
		public esErpEstadosObra(DataRow row) 
			: base(row) 
		{
		}
		
		#region LoadByPrimaryKey
		/// <summary>
		/// Uses the access type of this entity's connection. The overload below lets the caller
		/// choose per call; for example, passing DynamicSQL forces a query even when the connection
		/// defaults to stored procedures.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 estadoObraId)
		{	
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(estadoObraId);
			else
				return LoadByPrimaryKeyStoredProcedure(estadoObraId);
		}
		
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 estadoObraId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(estadoObraId);
			else
				return LoadByPrimaryKeyStoredProcedure(estadoObraId);
		}
		
		#endregion
		
		#region LoadByPrimaryKey - Dynamic
		
		/// <summary>
		/// Adds an equality filter on estado_obra_id to the query from GetDynamicQuery and returns
		/// the result of its Load.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 estadoObraId)
		{
			esErpEstadosObraQuery query = GetDynamicQuery();
			query.Where(query.EstadoObraId == estadoObraId);
			return query.Load();
		}
		#endregion
		
		#region LoadByPrimaryKeyStoredProcedure
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 estadoObraId)
		{
			esParameters parms = new esParameters();
			
			// The parameter is named after the database column estado_obra_id, not after the
			// property.
			parms.Add("estado_obra_id", estadoObraId);
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties

		/// <summary>
		/// Applies the entries one at a time through SetProperty, so an unknown name throws partway
		/// through and leaves the entries already applied in place.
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
			// Creates a row first, so the column lookups below have a row and table to check.
			if (this.Row == null) this.AddNew();
						
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{				
				// Nulls and strings take the esStrings path, which parses text. For example,
				// "true" for EstadoObraDefecto stores true and null clears the value; a name
				// missing from this switch changes nothing.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "EstadoObraId": this.str.EstadoObraId = (string)value; break;
						case "EstadoObraDescripcion": this.str.EstadoObraDescripcion = (string)value; break;
						case "EstadoObraDefecto": this.str.EstadoObraDefecto = (string)value; break;
						case "EstadoObraFinalizado": this.str.EstadoObraFinalizado = (string)value; break;
						case "EstadoObraCodigo": this.str.EstadoObraCodigo = (string)value; break;
						case "EstadoObraProvisional": this.str.EstadoObraProvisional = (string)value; break;
						case "EstadoObraAceptada": this.str.EstadoObraAceptada = (string)value; break;
						case "EstadoObraAbierta": this.str.EstadoObraAbierta = (string)value; break;
						case "EstadoObraProbable": this.str.EstadoObraProbable = (string)value; break;
						case "EstadoObraAnulada": this.str.EstadoObraAnulada = (string)value; break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						// Non-string values are assigned only when their runtime type matches the
						// column exactly. For example, a long for EstadoObraId or an int for a
						// boolean column leaves the property unchanged, and the two string columns
						// have no case here.
						case "EstadoObraId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EstadoObraId = (System.Int32?)value;
							break;
						
						case "EstadoObraDefecto":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoObraDefecto = (System.Boolean?)value;
							break;
						
						case "EstadoObraFinalizado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoObraFinalizado = (System.Boolean?)value;
							break;
						
						case "EstadoObraProvisional":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoObraProvisional = (System.Boolean?)value;
							break;
						
						case "EstadoObraAceptada":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoObraAceptada = (System.Boolean?)value;
							break;
						
						case "EstadoObraAbierta":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoObraAbierta = (System.Boolean?)value;
							break;
						
						case "EstadoObraProbable":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoObraProbable = (System.Boolean?)value;
							break;
						
						case "EstadoObraAnulada":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoObraAnulada = (System.Boolean?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name missing from the metadata is still written directly when the row's
				// DataTable has a column with that name; any other name throws below.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion
		
		/// <summary>
		/// Returns null here; the dynamic load path works with whatever query an overriding class
		/// returns.
		/// </summary>
		virtual protected esErpEstadosObraQuery GetDynamicQuery()
		{
			return null;
		}
		
		#region Query Logic
		/// <summary>
		/// Routes the query's loaded DataTable to OnQueryLoaded and gives the query this entity's
		/// connection, so it runs against the same database.
		/// </summary>
		protected void InitQuery(esErpEstadosObraQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
	
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table first; a result with two or more rows then throws,
			// because the entity holds a single record.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEstadosObra can only hold one record of data");
			}
			
			return dataFound;
		} 
		#endregion
		
		/// <summary>
		/// Each typed property below reads or writes one lowercase column of the row; the nullable
		/// types let an empty column read as null.
		/// </summary>
		virtual public System.Nullable<System.Int32> EstadoObraId
		{
			get
			{
				return base.GetSystemInt32("estado_obra_id");
			}	
		
			set
			{
				base.SetSystemInt32("estado_obra_id", value);
			}
		}
		
		virtual public System.String EstadoObraDescripcion
		{
			get
			{
				return base.GetSystemString("estado_obra_descripcion");
			}	
		
			set
			{
				base.SetSystemString("estado_obra_descripcion", value);
			}
		}
		virtual public System.Boolean? EstadoObraDefecto
		{
			get
			{
				return base.GetSystemBoolean("estado_obra_defecto");
			}	
		
			set
			{
				base.SetSystemBoolean("estado_obra_defecto", value);
			}
		}
		virtual public System.Boolean? EstadoObraFinalizado
		{
			get
			{
				return base.GetSystemBoolean("estado_obra_finalizado");
			}	
		
			set
			{
				base.SetSystemBoolean("estado_obra_finalizado", value);
			}
		}
		
		virtual public System.String EstadoObraCodigo
		{
			get
			{
				return base.GetSystemString("estado_obra_codigo");
			}	
		
			set
			{
				base.SetSystemString("estado_obra_codigo", value);
			}
		}
		virtual public System.Boolean? EstadoObraProvisional
		{
			get
			{
				return base.GetSystemBoolean("estado_obra_provisional");
			}	
		
			set
			{
				base.SetSystemBoolean("estado_obra_provisional", value);
			}
		}
		virtual public System.Boolean? EstadoObraAceptada
		{
			get
			{
				return base.GetSystemBoolean("estado_obra_aceptada");
			}	
		
			set
			{
				base.SetSystemBoolean("estado_obra_aceptada", value);
			}
		}
		virtual public System.Boolean? EstadoObraAbierta
		{
			get
			{
				return base.GetSystemBoolean("estado_obra_abierta");
			}	
		
			set
			{
				base.SetSystemBoolean("estado_obra_abierta", value);
			}
		}
		virtual public System.Boolean? EstadoObraProbable
		{
			get
			{
				return base.GetSystemBoolean("estado_obra_probable");
			}	
		
			set
			{
				base.SetSystemBoolean("estado_obra_probable", value);
			}
		}
		virtual public System.Boolean? EstadoObraAnulada
		{
			get
			{
				return base.GetSystemBoolean("estado_obra_anulada");
			}	
		
			set
			{
				base.SetSystemBoolean("estado_obra_anulada", value);
			}
		}
		
		#region String Properties

		/// <summary>
		/// Created on first access and marked NonSerialized, so after deserialization the getter
		/// builds it again.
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
		public sealed class esStrings
		{
			public esStrings(esErpEstadosObra entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Getters turn null into an empty string and other values into text, such as "42" or
			/// "True". Setters store null for null or empty text and parse anything else: "42"
			/// stores 42, while "abc" makes Convert.ToInt32 throw FormatException.
			/// </summary>
			public System.String EstadoObraId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EstadoObraId;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EstadoObraId = null;
					else
						entity.EstadoObraId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String EstadoObraDescripcion
			{
				get
				{
					System.String data = entity.EstadoObraDescripcion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// String columns pass text through unchanged, except that empty text is stored
					// as null, so the getter returns an empty string in both cases.
					if (value == null || value.Length == 0) 
						entity.EstadoObraDescripcion = null;
					else
						entity.EstadoObraDescripcion = System.Convert.ToString(value);
				}
			}
			
			public System.String EstadoObraDefecto
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoObraDefecto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False", in any letter case; text
					// such as "1" throws FormatException.
					if (value == null || value.Length == 0) 
						entity.EstadoObraDefecto = null;
					else
						entity.EstadoObraDefecto = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String EstadoObraFinalizado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoObraFinalizado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EstadoObraFinalizado = null;
					else
						entity.EstadoObraFinalizado = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String EstadoObraCodigo
			{
				get
				{
					System.String data = entity.EstadoObraCodigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EstadoObraCodigo = null;
					else
						entity.EstadoObraCodigo = System.Convert.ToString(value);
				}
			}
			
			public System.String EstadoObraProvisional
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoObraProvisional;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EstadoObraProvisional = null;
					else
						entity.EstadoObraProvisional = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String EstadoObraAceptada
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoObraAceptada;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EstadoObraAceptada = null;
					else
						entity.EstadoObraAceptada = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String EstadoObraAbierta
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoObraAbierta;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EstadoObraAbierta = null;
					else
						entity.EstadoObraAbierta = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String EstadoObraProbable
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoObraProbable;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EstadoObraProbable = null;
					else
						entity.EstadoObraProbable = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String EstadoObraAnulada
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoObraAnulada;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EstadoObraAnulada = null;
					else
						entity.EstadoObraAnulada = System.Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// The entity whose typed properties these string accessors read and write.
			/// </summary>
			private esErpEstadosObra entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
