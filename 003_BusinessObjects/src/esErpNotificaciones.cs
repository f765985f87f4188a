/*
 * Abstract base for the single-row entity over a table with an Int32 id, three text columns and a
 * nullable DateTime fecha. It follows the same pattern as esErpNominaDepartamentos: typed
 * properties over the row, an esStrings text view, and SetProperty dispatch by runtime type.
 * Primary-key loading runs by dynamic query or stored procedure, and InitQuery and OnQueryLoaded
 * wiring rejects multi-row results. Unlike that entity, the properties address columns by literal
 * names such as "id" and "fecha" rather than metadata constants.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpNotificaciones : esEntity
	{	
		[NonSerialized]
		private esStrings esstrings;
		
		#region DynamicQuery
		/// <summary>
		/// Returns null in this class, yet the dynamic primary-key load calls Where on the result,
		/// so a derived class must override this for that path to work.
		/// </summary>
		protected virtual esErpNotificacionesQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpNotificaciones()
		{
		}

		public esErpNotificaciones(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// DynamicSQL on the connection selects the query path. Every other access type uses the
		/// stored procedure with the parameter named "id".
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpNotificacionesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		#region IEntity Members

		#region SetProperties
		
		/// <summary>
		/// Keys are applied one at a time, so an unknown key throws after the earlier keys have
		/// already been written.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		#endregion

		#region SetProperty
		
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
				// Null or string input goes through esStrings. Fecha therefore accepts text parsed
				// by Convert.ToDateTime, and Id accepts numeric text.
				if (value == null || value.GetType().ToString() == "System.String")
				{	
					// Use the strongly typed property
					switch (name)
					{
						case "Id" :
							this.str.Id = (string)value;
							break;							
						case "Titulo" :
							this.str.Titulo = (string)value;
							break;							
						case "Texto" :
							this.str.Texto = (string)value;
							break;							
						case "TextoDeNotificacion" :
							this.str.TextoDeNotificacion = (string)value;
							break;							
						case "Fecha" :
							this.str.Fecha = (string)value;
							break;														
						default:
							break;

					}
				}
				else
				{
					// Only Id and Fecha accept typed values. A non-string value for Titulo, Texto
					// or TextoDeNotificacion, or an Int64 for Id, is ignored without error.
					switch (name)
					{
						case "Id" :
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
							
						case "Fecha" :
						
							// Matches only a boxed DateTime, so a DateTimeOffset is ignored. A
							// date string has already been handled by the string branch.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
												
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes straight to a DataTable column that the metadata does not describe.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		#endregion
		
		
		#region Table Metatdata
		
		/// <summary>
		/// Maps to column id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				// The column names here are string literals, so they must match the names used in
				// the loaded DataTable.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to column titulo
		/// </summary>
		virtual public System.String Titulo
		{
			get
			{
				return base.GetSystemString("titulo");
			}
			
			set
			{
				base.SetSystemString("titulo", value);
			}
		}
		
		/// <summary>
		/// Maps to column texto
		/// </summary>
		virtual public System.String Texto
		{
			get
			{
				return base.GetSystemString("texto");
			}
			
			set
			{
				base.SetSystemString("texto", value);
			}
		}
		
		/// <summary>
		/// Maps to column textoDeNotificacion
		/// </summary>
		virtual public System.String TextoDeNotificacion
		{
			get
			{
				return base.GetSystemString("textoDeNotificacion");
			}
			
			set
			{
				base.SetSystemString("textoDeNotificacion", value);
			}
		}
		
		/// <summary>
		/// Maps to column fecha
		/// </summary>
		virtual public System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		#endregion
		
		#region String Properties
		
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
		protected void InitQuery(esErpNotificacionesQuery query)
		{
			// The delegate must be set before the query loads so the results populate this entity.
			// The connection line makes the query use this entity's connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
		
			// This entity holds one row, so a query returning two or more throws once
			// PopulateEntity has run.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpNotificaciones can only hold one record of data");	
			}
			
			return dataFound;
		}			
		#endregion
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpNotificaciones entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty or null text clears Id. Any other text must be a valid Int32, or
					// Convert.ToInt32 throws.
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Titulo
			{
				get
				{
					System.String data = entity.Titulo;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty title text is stored as null, the same as for Texto and
					// TextoDeNotificacion.
					if(value == null || value.Length == 0)
						entity.Titulo = null;
					else
						entity.Titulo = Convert.ToString(value);
				}
			}
				
			public System.String Texto
			{
				get
				{
					System.String data = entity.Texto;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Texto = null;
					else
						entity.Texto = Convert.ToString(value);
				}
			}
				
			public System.String TextoDeNotificacion
			{
				get
				{
					System.String data = entity.TextoDeNotificacion;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.TextoDeNotificacion = null;
					else
						entity.TextoDeNotificacion = Convert.ToString(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Formatting on get and Convert.ToDateTime on set both follow the current
					// culture, so a date string produced under one culture may fail to parse under
					// another.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			

			private esErpNotificaciones entity;
		}

	}

}
