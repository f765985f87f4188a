using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DEMONACT' table
	/// </summary>

	[Serializable]
	public abstract class esErpDemonact : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[NonSerialized]
		private esErpDemonact.esStrings esstrings;

		/// <summary>
		/// Returns the dynamic query used to load this entity.
		/// </summary>
		protected virtual esErpDemonactQuery GetDynamicQuery()
		{
			// Subclasses override this to supply the query; the dynamic-SQL load path calls it
			// unchecked, so returning null here makes that path fail.
			return null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="esErpDemonact"/> class.
		/// </summary>
		public esErpDemonact()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="esErpDemonact"/> class.
		/// </summary>
		public esErpDemonact(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="id"></param>
		/// <returns>True if the entity is found</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The connection's access type picks the path, so the same call can run either dynamic
			// SQL or the spLoadByPrimaryKey procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity by primary key using the passed access type.
		/// </summary>
		/// <returns>True if the entity is found</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity by primary key using dynamic SQL
		/// </summary>
		/// <param name="id"></param>
		/// <returns>True if the entity is found</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpDemonactQuery query = this.GetDynamicQuery();
			// Filters on the primary key, so at most one row should come back; OnQueryLoaded
			// throws if more than one does.
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Loads an entity by primary key using a stored procedure.
		/// </summary>
		/// <param name="id"></param>
		/// <returns>True if the entity is found</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter name "Id" has to match the stored procedure's parameter name.
			parms.Add("Id", id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Update the properties by loading the values from the passed IDictionary
		/// </summary>

		/// <param name="values">Dictionary of property->value pairs to set</param>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Properties are set one at a time in the dictionary's key order, and an unknown key
			// throws partway through, leaving earlier keys already applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a property by the passed name to the desired value
		/// </summary>
		/// <param name="name">The name of the Property</param>
		/// <param name="value">The property value</param>
		public override void SetProperty(string name, object value)
		{
			// A new row is added first, so setting any property on an empty entity turns it into a
			// pending insert.
			if (this.Row == null) this.AddNew();
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through the str accessors, which parse the text, so
				// "12" sets Id to 12 and null or "" clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the string property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "IdOpcion": this.str.IdOpcion = (string)value; break;							
						case "Parametros": this.str.Parametros = (string)value; break;							
						case "FechaHoraInsercion": this.str.FechaHoraInsercion = (string)value; break;							
						case "FechaHoraProcesado": this.str.FechaHoraProcesado = (string)value; break;							
						case "Procesado": this.str.Procesado = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{
				
						case "Id":
					
							// A value of any other runtime type (for example a long for an Int32
							// column) is quietly ignored rather than converted.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
					
							break;			
				
						case "IdOpcion":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdOpcion = (System.Nullable<System.Int32>)value;
					
							break;			
				
						case "FechaHoraInsercion":
					
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaHoraInsercion = (System.Nullable<System.DateTime>)value;
					
							break;			
				
						case "FechaHoraProcesado":
					
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaHoraProcesado = (System.Nullable<System.DateTime>)value;
					
							break;			
				
						case "Procesado":
					
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Procesado = (System.Nullable<System.Boolean>)value;
					
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns outside the metadata, such as extra columns brought in by a query, are
				// written straight to the row without any type check.
				this.Row[name] = value;
			}
			else
			{
				// Names that are neither mapped properties nor row columns throw here.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
	
		/// <summary>
		/// Maps to ERP_DEMONACT.Id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpDemonactMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpDemonactMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEMONACT.IdOpcion
		/// </summary>
		virtual public System.Nullable<System.Int32> IdOpcion
		{
			get
			{
				return base.GetSystemInt32(ErpDemonactMetadata.ColumnNames.IdOpcion);
			}
			
			set
			{
				base.SetSystemInt32(ErpDemonactMetadata.ColumnNames.IdOpcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEMONACT.Parametros
		/// </summary>
		virtual public System.String Parametros
		{
			get
			{
				return base.GetSystemString(ErpDemonactMetadata.ColumnNames.Parametros);
			}
			
			set
			{
				base.SetSystemString(ErpDemonactMetadata.ColumnNames.Parametros, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEMONACT.FechaHoraInsercion
		/// </summary>
		virtual public System.Nullable<System.DateTime> FechaHoraInsercion
		{
			get
			{
				return base.GetSystemDateTime(ErpDemonactMetadata.ColumnNames.FechaHoraInsercion);
			}
			
			set
			{
				base.SetSystemDateTime(ErpDemonactMetadata.ColumnNames.FechaHoraInsercion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEMONACT.FechaHoraProcesado
		/// </summary>
		virtual public System.Nullable<System.DateTime> FechaHoraProcesado
		{
			get
			{
				return base.GetSystemDateTime(ErpDemonactMetadata.ColumnNames.FechaHoraProcesado);
			}
			
			set
			{
				base.SetSystemDateTime(ErpDemonactMetadata.ColumnNames.FechaHoraProcesado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEMONACT.Procesado
		/// </summary>
		virtual public System.Nullable<System.Boolean> Procesado
		{
			get
			{
				return base.GetSystemBoolean(ErpDemonactMetadata.ColumnNames.Procesado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpDemonactMetadata.ColumnNames.Procesado, value);
			}
		}
		
		/// <summary>
		/// The property "esStrings" is a sub-class that provides you type-safe access to all 
		/// string representations of the properties in this business entity.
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
		
		/// <summary>
		/// Initializes the query instance for a new query using an already
		/// instantiated esErpDemonactQuery object. This method insures the connections
		/// are the same and all the necessary properties are hooked up.
		/// </summary>
		/// <param name="query">Instantiated esErpDemonactQuery object</param>
		protected void InitQuery(esErpDemonactQuery query)
		{
            query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
			bool val = this.PopulateEntity(table);

			// The row count is checked only after PopulateEntity has run, so the entity already
			// holds the rows when the exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDemonact can only hold one record of data");
			}

			return val;
        }		

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDemonact entity)
			{
				this.entity = entity;
			}

			private esErpDemonact entity;
			
		
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null value comes back as String.Empty, so an empty string and a null
					// column read the same way through str.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string stores null, and text that is not a number makes
					// Convert.ToInt32 throw a FormatException.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String IdOpcion
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdOpcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdOpcion = null;
					else
						entity.IdOpcion = Convert.ToInt32(value);
				}
			}
			
			public System.String Parametros
			{
				get
				{
					System.String data = entity.Parametros;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Parametros = null;
					else
						entity.Parametros = Convert.ToString(value);
				}
			}
			
			public System.String FechaHoraInsercion
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaHoraInsercion;
					// The date is formatted with the current culture, and the setter parses it
					// with the current culture too, so the round trip only holds under one
					// culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaHoraInsercion = null;
					else
						entity.FechaHoraInsercion = Convert.ToDateTime(value);
				}
			}
			
			public System.String FechaHoraProcesado
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaHoraProcesado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaHoraProcesado = null;
					else
						entity.FechaHoraProcesado = Convert.ToDateTime(value);
				}
			}
			
			public System.String Procesado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Procesado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean only accepts "True" or "False" (any case); "1" or "0"
					// throw a FormatException.
					if(value == null || value.Length == 0) 
						entity.Procesado = null;
					else
						entity.Procesado = Convert.ToBoolean(value);
				}
			}
			
		

			

		}
	}
}
