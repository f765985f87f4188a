/*
 * Abstract base for an entity holding at most one row with the columns id, fecha, id_usuario and
 * tipo_autorizacion, exposed as nullable typed properties and, through str, as strings.
 * LoadByPrimaryKey uses either a dynamic query from GetDynamicQuery or the stored procedure named
 * in es.spLoadByPrimaryKey. A query's load reaches OnQueryLoaded once InitQuery has set it as the
 * load delegate, and that callback fills the entity and rejects more than one row. SetProperty and
 * SetProperties write untyped name and value pairs through the same typed setters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAutorizacion : esEntity
	{
				
		/// <summary>
		/// Returns null here, so the dynamic-SQL load path works only when a derived class
		/// overrides this to return a query. Otherwise query.Where in LoadByPrimaryKeyDynamic
		/// throws NullReferenceException.
		/// </summary>
		protected virtual esErpAutorizacionQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpAutorizacion()
		{}
		
		
		public esErpAutorizacion(DataRow row)
			: base(row)
		{}
			
		
		
		public virtual bool LoadByPrimaryKey( System.Int32 id)
		{
			// Uses the access type configured on the connection; the overload below lets the
			// caller choose it instead.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);		
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            esErpAutorizacionQuery query = this.GetDynamicQuery();
            // The filter compares only the id column, and the bool returned is the query's own
            // Load result.
            query.Where(query.Id == id);
            return query.Load();
		}		
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			parms.Add("id", id);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}		

		
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Each key is handed to SetProperty in turn, so an unknown name throws part-way and
			// leaves earlier properties already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty( propertyName, values[propertyName] );
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// With no row yet, AddNew creates one so the setters below have a row to write into.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
	        if (col != null)
			{    
				// Null and string values go through str, which turns empty or null into a database
				// null and parses other text. So "42" for Id becomes 42, and "abc" throws
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
	            {
					// Use the strongly typed property
					// If the data is Empty/WhiteSpace/Null set to a SqlType Null
	                switch (name)
	                {
	                    case "Id": this.str.Id = (string)value; break;                        
	                    case "Fecha": this.str.Fecha = (string)value; break;                        
	                    case "IdUsuario": this.str.IdUsuario = (string)value; break;                        
	                    case "TipoAutorizacion": this.str.TipoAutorizacion = (string)value; break;                        
	               }				
	           }
	           else
	           {
					// Other values are applied only when their runtime type matches exactly, so an
					// Int64 of 5 for Id is skipped without error. TipoAutorizacion has no case
					// here, so a non-string value for it is ignored.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;						
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;						
						case "IdUsuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUsuario = (System.Nullable<System.Int32>)value;
							break;						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
	        {
				// A name with no property metadata but a matching column in the row's table is
				// written straight into the DataRow, bypassing the typed setters.
				this.Row[name] = value;
	        }            
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				// Getters and setters use the database column names, which differ from the
				// property names, e.g. IdUsuario maps to id_usuario.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> Fecha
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
		
		public virtual System.String TipoAutorizacion
		{
			get
			{
				return base.GetSystemString("tipo_autorizacion");
			}
			
			set
			{
				base.SetSystemString("tipo_autorizacion", value);
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first use. Because the field is NonSerialized, it starts as null
				// after deserialisation and is rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		
		#region String Properties
			
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpAutorizacion entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{			    		    
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{			    		    
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{			    		    
					System.Nullable<System.DateTime> data = entity.Fecha;
					// Convert.ToString and Convert.ToDateTime use the current culture, so the text
					// form of Fecha depends on the thread's culture settings.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{			    		    
					if (value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String IdUsuario
			{
				get
				{			    		    
					System.Nullable<System.Int32> data = entity.IdUsuario;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{			    		    
					if (value == null || value.Length == 0)
						entity.IdUsuario = null;
					else
						entity.IdUsuario = Convert.ToInt32(value);
				}
			}
				
			public System.String TipoAutorizacion
			{
				get
				{			    		    
					System.String data = entity.TipoAutorizacion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{			    		    
					if (value == null || value.Length == 0)
						entity.TipoAutorizacion = null;
					else
						entity.TipoAutorizacion = Convert.ToString(value);
				}
			}
			
			
			private esErpAutorizacion entity;
		}
		#endregion
			
		#region Query Logic
		protected void InitQuery(esErpAutorizacionQuery query)
		{
			// Routing the query's load to OnQueryLoaded is what puts its results into this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			// PopulateEntity runs first, so with two or more rows the data is already loaded when
			// the exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAutorizacion can only hold one record of data");
			}

			return val;
		}
		
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
