using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpBandejaCorreo : EntitySpaces.Core.esEntity
	{
		[System.NonSerialized]
	    private esErpBandejaCorreo.esStrings esstrings;
		
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected virtual esErpBandejaCorreoQuery GetDynamicQuery()	
		{
			// Returns null at this level, so LoadByPrimaryKeyDynamic fails unless a derived class
			// overrides this with a real query, as ErpBandejaCorreo does.
			return null;
		}

		public esErpBandejaCorreo()
		{

		}

		public esErpBandejaCorreo(DataRow row) : base(row)
		{

		}

		/// <summary>
		/// Loads a single row ofentity data from the database.
		/// </summary>
		/// <remarks>
		/// Loads the row if it exists or returns false if it
		/// does not.
		/// </remarks>
		/// <param name="id"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(
		    System.Int32 id)
		{
			// The connection's configured access type picks the load path; the overload below lets
			// the caller choose it per call instead.
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads a single row of entity data from the database.
		/// </summary>
		/// <remarks>
		/// Loads the row if it exists or returns false if it
		/// does not.
		/// </remarks>
		/// <param name="id"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, 
		    System.Int32 id)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads a single row of entity data from the database using a dynamic query.
		/// </summary>
		/// <remarks>
		/// Loads the row if it exists or returns false if it does not.
		/// </remarks>
		/// <param name="id"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyDynamic(
		    System.Int32 id)
		{
			// The query is the cached one from GetDynamicQuery, so this Where is added to any
			// conditions already on it.
			esErpBandejaCorreoQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// Loads a single row of entity data from the database using a stored procedure to load the data.
		/// </summary>
		/// <remarks>
		/// Loads the row if it exists or returns false if it does not.
		/// </remarks>
		/// <param name="id"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(
		    System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the one the load-by-key stored procedure declares.
			parms.Add("id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#region Properties
			

		/// <summary>
		/// This overrides SetProperties so that events like OnPropertyChanged can be
		/// properly fired when creating/changing an entity.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]); 
			}
		}
		
		/// <summary>
		/// This overrides SetProperty so that events like OnPropertyChanged can be
		/// properly fired when creating/changing an entity.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		public override void SetProperty(string name, object value)
		{
			// Setting a property on an empty entity first creates a new row, so this call can turn
			// a blank entity into an added record.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// A null or string value goes through the str accessors, which parse text into the
				// column type; an empty string becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":
							// Non-numeric text makes Convert.ToInt32 throw, and the value is not
							// stored.
							this.str.Id = (string)value; break;							
						case "IdCorreo":
							this.str.IdCorreo = (string)value; break;							
						case "CorreoFrom":
							this.str.CorreoFrom = (string)value; break;							
						case "CorreoTo":
							this.str.CorreoTo = (string)value; break;							
						case "CorreoAsunto":
							this.str.CorreoAsunto = (string)value; break;							
						case "CorreoFecha":
							// Text is parsed with Convert.ToDateTime under the current culture, so
							// the same string can give different dates on different machines.
							this.str.CorreoFecha = (string)value; break;							
						case "CorreoCopia":
							this.str.CorreoCopia = (string)value; break;							
						case "CorreoCopiaOculta":
							this.str.CorreoCopiaOculta = (string)value; break;							
						case "CorreoCuerpo":
							this.str.CorreoCuerpo = (string)value; break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						// Only Id and CorreoFrom's sibling CorreoFecha take typed values here; a
						// non-string value for any other mapped property is silently ignored.
						case "Id":
							// A value of another numeric type, such as a long, does not match and
							// is dropped without an error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "CorreoFecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.CorreoFecha = (System.Nullable<System.DateTime>)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the value in the non-typed manner
				this.Row[name] = value;
			}
			else
			{
				// Reached only when the name is neither a mapped property nor a column of the
				// row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
	
			
		/// <summary>
		/// Maps to erp_bandeja_correo.id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				// Returns null when the column holds DBNull, so a new unsaved record reads as null
				// until the database assigns the key.
				return base.GetSystemInt32(ErpBandejaCorreoMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpBandejaCorreoMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_bandeja_correo.id_correo
		/// </summary>
		virtual public System.String IdCorreo
		{
			get
			{
				return base.GetSystemString(ErpBandejaCorreoMetadata.ColumnNames.IdCorreo);
			}
			
			set
			{
				base.SetSystemString(ErpBandejaCorreoMetadata.ColumnNames.IdCorreo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_bandeja_correo.correo_from
		/// </summary>
		virtual public System.String CorreoFrom
		{
			get
			{
				return base.GetSystemString(ErpBandejaCorreoMetadata.ColumnNames.CorreoFrom);
			}
			
			set
			{
				base.SetSystemString(ErpBandejaCorreoMetadata.ColumnNames.CorreoFrom, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_bandeja_correo.correo_to
		/// </summary>
		virtual public System.String CorreoTo
		{
			get
			{
				return base.GetSystemString(ErpBandejaCorreoMetadata.ColumnNames.CorreoTo);
			}
			
			set
			{
				base.SetSystemString(ErpBandejaCorreoMetadata.ColumnNames.CorreoTo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_bandeja_correo.correo_asunto
		/// </summary>
		virtual public System.String CorreoAsunto
		{
			get
			{
				return base.GetSystemString(ErpBandejaCorreoMetadata.ColumnNames.CorreoAsunto);
			}
			
			set
			{
				base.SetSystemString(ErpBandejaCorreoMetadata.ColumnNames.CorreoAsunto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_bandeja_correo.correo_fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> CorreoFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpBandejaCorreoMetadata.ColumnNames.CorreoFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpBandejaCorreoMetadata.ColumnNames.CorreoFecha, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_bandeja_correo.correo_copia
		/// </summary>
		virtual public System.String CorreoCopia
		{
			get
			{
				return base.GetSystemString(ErpBandejaCorreoMetadata.ColumnNames.CorreoCopia);
			}
			
			set
			{
				base.SetSystemString(ErpBandejaCorreoMetadata.ColumnNames.CorreoCopia, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_bandeja_correo.correo_copia_oculta
		/// </summary>
		virtual public System.String CorreoCopiaOculta
		{
			get
			{
				return base.GetSystemString(ErpBandejaCorreoMetadata.ColumnNames.CorreoCopiaOculta);
			}
			
			set
			{
				base.SetSystemString(ErpBandejaCorreoMetadata.ColumnNames.CorreoCopiaOculta, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_bandeja_correo.correo_cuerpo
		/// </summary>
		virtual public System.String CorreoCuerpo
		{
			get
			{
				return base.GetSystemString(ErpBandejaCorreoMetadata.ColumnNames.CorreoCuerpo);
			}
			
			set
			{
				base.SetSystemString(ErpBandejaCorreoMetadata.ColumnNames.CorreoCuerpo, value);
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Hidden from designers; the wrapper is created on first use and kept for the life of the
		/// entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
   			get
			{
   				// The field is not serialized, so after deserialization it is null and is rebuilt
   				// here on first access.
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
			public esStrings(esErpBandejaCorreo entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null value reads as an empty string, so callers cannot tell null from
					// empty through this wrapper.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null and empty both clear the column to null; whitespace is not treated as
					// empty and will fail to parse.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String IdCorreo
			{
				get
				{
					System.String data = entity.IdCorreo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdCorreo = null;
					else
						entity.IdCorreo = Convert.ToString(value);
				}
			}
			
			public System.String CorreoFrom
			{
				get
				{
					System.String data = entity.CorreoFrom;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CorreoFrom = null;
					else
						entity.CorreoFrom = Convert.ToString(value);
				}
			}
			
			public System.String CorreoTo
			{
				get
				{
					System.String data = entity.CorreoTo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CorreoTo = null;
					else
						entity.CorreoTo = Convert.ToString(value);
				}
			}
			
			public System.String CorreoAsunto
			{
				get
				{
					System.String data = entity.CorreoAsunto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CorreoAsunto = null;
					else
						entity.CorreoAsunto = Convert.ToString(value);
				}
			}
			
			public System.String CorreoFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.CorreoFecha;
					// Formatting uses the current culture, so the text is only safe to parse back
					// on a machine with the same culture.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CorreoFecha = null;
					else
						entity.CorreoFecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String CorreoCopia
			{
				get
				{
					System.String data = entity.CorreoCopia;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CorreoCopia = null;
					else
						entity.CorreoCopia = Convert.ToString(value);
				}
			}
			
			public System.String CorreoCopiaOculta
			{
				get
				{
					System.String data = entity.CorreoCopiaOculta;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CorreoCopiaOculta = null;
					else
						entity.CorreoCopiaOculta = Convert.ToString(value);
				}
			}
			
			public System.String CorreoCuerpo
			{
				get
				{
					System.String data = entity.CorreoCuerpo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CorreoCuerpo = null;
					else
						entity.CorreoCuerpo = Convert.ToString(value);
				}
			}
			
			private esErpBandejaCorreo entity;
		}
		#endregion

		#region Query Logic
		protected void InitQuery(esErpBandejaCorreoQuery query)
		{
			// Routes the query's result table into this entity, which is what enforces the
			// single-row rule below.
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			// The query must run on this entity's connection so loads and saves use the same
			// database.
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			// The rows are already populated when this throws, so the entity is left holding the
			// extra rows.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpBandejaCorreo can only hold one record of data");
			}
			
			// The value reports whether any row was loaded; zero rows gives false rather than an
			// exception.
			return val;
		}
		#endregion	
	}
}
