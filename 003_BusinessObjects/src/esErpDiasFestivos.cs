/*
 * Base entity for one ERP_DIAS_FESTIVOS row. It gives typed nullable properties over the row's
 * columns and loads a row by its id. LoadByPrimaryKey uses either a dynamic query from
 * GetDynamicQuery or the load-by-key stored procedure, depending on the SQL access type. InitQuery
 * hooks each query to OnQueryLoaded, which fills the entity and rejects results with more than one
 * row. SetProperty and the nested esStrings wrapper let callers set columns by name or from text,
 * converting strings to the column types.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDiasFestivos : esEntity
	{
		/// <summary>
		/// Returns null here; ErpDiasFestivos overrides it, and LoadByPrimaryKeyDynamic relies on
		/// that override.
		/// </summary>
		protected virtual esErpDiasFestivosQuery GetDynamicQuery()
		{
			return null;
        }
		
		public esErpDiasFestivos()
		{
		}
	
		public esErpDiasFestivos(DataRow row)
			: base(row)
		{
		}
		
		#region LoadBy Functions
		/// <summary>
		/// Reads the access type from the connection; any type other than DynamicSQL goes to the
		/// stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);

		}

		/// <summary>
		/// Makes the same choice, but the caller picks the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// using Dynamic SQL.
		/// </summary>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpDiasFestivosQuery query = this.GetDynamicQuery();
			// The condition is added to the entity's cached query and stays there until that query
			// is reset.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// using the LoadByPrimaryKey stored procedure/sproc defined in your database.
		/// </summary>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			// Passes the key as parameter id to the procedure the base exposes as
			// es.spLoadByPrimaryKey.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		#region Object Graph / Key Properties
		public override void SetProperties(IDictionary values)
		{
			// Applies each entry in turn, so an unknown name throws and stops the loop after
			// earlier entries have been applied.
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Adds a new row first, so there is a row to write into.
			if (this.Row == null) this.AddNew();
			
			// Known properties are looked up by .NET property name, not by column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through esStrings, which converts text to the column
				// type: "7" for CodLocalidad becomes 7, and "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":				this.str.Id = (string)value; break;							
						case "Fecha":			this.str.Fecha = (string)value; break;							
						case "Descripcion":		this.str.Descripcion = (string)value; break;							
						case "CodLocalidad":	this.str.CodLocalidad = (string)value; break;							
						case "NombreLocalidad":	this.str.NombreLocalidad = (string)value; break;
					}
				}
				else
				{
					// Typed values are assigned only for Id, Fecha and CodLocalidad, and only when
					// the runtime type matches exactly. A long for Id, or any non-string value for
					// Descripcion or NombreLocalidad, is ignored without error.
					switch (name)
                    {
						case "Id":		if(value == null || value.GetType().ToString() == "System.Int32")
											this.Id = (System.Nullable<System.Int32>)value;
										break;
										
						case "Fecha":		if(value == null || value.GetType().ToString() == "System.DateTime")
											this.Fecha = (System.Nullable<System.DateTime>)value;
										break;
										
						case "CodLocalidad":		if(value == null || value.GetType().ToString() == "System.Int32")
											this.CodLocalidad = (System.Nullable<System.Int32>)value;
										break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column of the underlying table is
				// written to the row as is.
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a property nor a column is rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		
		/// <summary>
		/// Maps to ERP_DIAS_FESTIVOS.id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpDiasFestivosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpDiasFestivosMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DIAS_FESTIVOS.fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpDiasFestivosMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpDiasFestivosMetadata.ColumnNames.Fecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DIAS_FESTIVOS.Descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpDiasFestivosMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpDiasFestivosMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DIAS_FESTIVOS.cod_localidad
		/// </summary>
		virtual public System.Nullable<System.Int32> CodLocalidad
		{
			get
			{
				return base.GetSystemInt32(ErpDiasFestivosMetadata.ColumnNames.CodLocalidad);
			}
			
			set
			{
				base.SetSystemInt32(ErpDiasFestivosMetadata.ColumnNames.CodLocalidad, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DIAS_FESTIVOS.nombre_localidad
		/// </summary>
		virtual public System.String NombreLocalidad
		{
			get
			{
				return base.GetSystemString(ErpDiasFestivosMetadata.ColumnNames.NombreLocalidad);
			}
			
			set
			{
				base.SetSystemString(ErpDiasFestivosMetadata.ColumnNames.NombreLocalidad, value);
			}
		}
		
		/// <summary>
		/// Text view of the properties, created on first access.
		/// </summary>
		[BrowsableAttribute(false)]
		public esErpDiasFestivos.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpDiasFestivos.esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Sends loaded data to OnQueryLoaded and runs the query on this entity's connection; it
		/// must be called before the query loads.
		/// </summary>
		protected void InitQuery(esErpDiasFestivosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// The entity holds one record, so more than one returned row throws after populating;
			// otherwise the method reports whether data was found.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDiasFestivos can only hold one record of data");
			}

			return dataFound;
		}		
		#endregion
		
		/// <summary>
		/// Not serialized, so after deserialization it is null and str creates it again.
		/// </summary>
		[NonSerialized]
		private esErpDiasFestivos.esStrings esstrings = null;

		/// <summary>
		/// Each property reads and writes the entity's typed property as text: null shows as an
		/// empty string, and a null or empty string sets null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDiasFestivos entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc" and
					// OverflowException for values beyond the Int32 range.
					entity.Id = value == null || value.Length == 0 ? new System.Nullable<System.Int32>() : new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					// Formatted with the current culture, which the setter's Convert.ToDateTime
					// also uses to parse.
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.Fecha = value == null || value.Length == 0 ? new System.Nullable<System.DateTime>() : new System.Nullable<System.DateTime>(System.Convert.ToDateTime(value));
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Empty text stores null, so an empty description is never stored as an empty
					// string.
					entity.Descripcion = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String CodLocalidad
			{
				get
				{
					System.Nullable<System.Int32> data = entity.CodLocalidad;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.CodLocalidad = value == null || value.Length == 0 ? new System.Nullable<System.Int32>() : new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String NombreLocalidad
			{
				get
				{
					System.String data = entity.NombreLocalidad;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.NombreLocalidad = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
			

			private esErpDiasFestivos entity;
		}
	}
}
