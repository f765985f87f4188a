/*
 * Base entity logic for one ERP_TICKET_ENC_TEC row: typed nullable properties over the row's
 * columns, loading by primary key, name-based assignment and a string view of each property. Loads
 * go either through a dynamic query supplied by the derived class's GetDynamicQuery or through the
 * primary-key stored procedure, chosen by the connection's SqlAccessType or by an explicit
 * argument. Query results come back through OnQueryLoaded, which fills the entity and rejects more
 * than one row. SetProperty sends strings and nulls through the esStrings converters and other
 * values through exact-type casts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
	abstract public class esErpTicketEncTec : esEntity
	{
		/// <summary>
		/// Created lazily by str and marked NonSerialized, so after deserialization it is rebuilt
		/// on the next access instead of being carried along.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		/// <summary>
		/// Derived classes must override this to return a wired query before
		/// LoadByPrimaryKeyDynamic runs, since that method dereferences the result.
		/// </summary>
		protected virtual esErpTicketEncTecQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpTicketEncTec()
		{
		}	

        public esErpTicketEncTec(DataRow row) : base(row)
		{
		}		

		#region LoadBy... Methods
		
		public virtual bool LoadByPrimaryKey(int id)
		{
			// Any access type other than DynamicSQL takes the stored procedure path.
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
		
		#endregion LoadBy... Methods
		
		#region Dynamic Query Method
		
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpTicketEncTecQuery query = this.GetDynamicQuery();
			// Filters on id and loads; the rows arrive through OnQueryLoaded, which InitQuery set
			// as the query's load delegate.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		#endregion Dynamic Query Method

		#region StoredProcedure Methods

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
 			
		#region IEnumerable<esErpTicketEncTec> Members

		public override void SetProperties(IDictionary values)
		{
			foreach(string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		public override void SetProperty(string name, object value)
		{
			// Starts a new row when the entity is empty, so assignment works on a freshly
			// constructed entity.
			if(this.Row == null) this.AddNew();

			// The name is matched against metadata property names such as Codigo, not column names
			// such as codigo.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null go through str, so "12" for Color becomes 12 via
				// Convert.ToInt32 and "" becomes null; other values need the property's exact
				// type.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{					
						case "Id":
							this.str.Id = (string)value;
							break;
						
						case "Codigo":
							this.str.Codigo = (string)value;
							break;
						
						case "Descripcion":
							this.str.Descripcion = (string)value;
							break;
						
						case "Defecto":
							this.str.Defecto = (string)value;
							break;
						
						case "Color":
							this.str.Color = (string)value;
							break;
						
						case "Fuente":
							this.str.Fuente = (string)value;
							break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches exactly,
					// e.g. a long 5 for Color matches no branch and is silently ignored; Codigo
					// and Descripcion have no case because their values are strings.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						case "Defecto":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Defecto = (System.Nullable<System.Boolean>)value;
							break;
						
						case "Color":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Color = (System.Nullable<System.Int32>)value;
							break;
						
						case "Fuente":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Fuente = (System.Nullable<System.Boolean>)value;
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
		
		/// <summary>
		/// Each property reads and writes the row through the base typed getter and setter keyed by
		/// the column name from ColumnNames.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
            get { return base.GetSystemInt32(ErpTicketEncTecMetadata.ColumnNames.Id); }
			set { base.SetSystemInt32(ErpTicketEncTecMetadata.ColumnNames.Id, value); }
		}

		virtual public System.String Codigo
		{
            get { return base.GetSystemString(ErpTicketEncTecMetadata.ColumnNames.Codigo); }
			set { base.SetSystemString(ErpTicketEncTecMetadata.ColumnNames.Codigo, value); }
		}

		virtual public System.String Descripcion
		{
            get { return base.GetSystemString(ErpTicketEncTecMetadata.ColumnNames.Descripcion); }
			set { base.SetSystemString(ErpTicketEncTecMetadata.ColumnNames.Descripcion, value); }
		}

		virtual public System.Nullable<System.Boolean> Defecto
		{
            get { return base.GetSystemBoolean(ErpTicketEncTecMetadata.ColumnNames.Defecto); }
			set { base.SetSystemBoolean(ErpTicketEncTecMetadata.ColumnNames.Defecto, value); }
		}

		virtual public System.Nullable<System.Int32> Color
		{
            get { return base.GetSystemInt32(ErpTicketEncTecMetadata.ColumnNames.Color); }
			set { base.SetSystemInt32(ErpTicketEncTecMetadata.ColumnNames.Color, value); }
		}

		virtual public System.Nullable<System.Boolean> Fuente
		{
            get { return base.GetSystemBoolean(ErpTicketEncTecMetadata.ColumnNames.Fuente); }
			set { base.SetSystemBoolean(ErpTicketEncTecMetadata.ColumnNames.Fuente, value); }
		}

		#endregion
		
		/// <summary>
		/// String view of this entity, created once per instance and reused.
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
		/// Routes query results into this entity and gives the query the entity's connection; it
		/// has to run before that query loads.
		/// </summary>
		protected void InitQuery(esErpTicketEncTecQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			// The table is applied first, so an entity given several rows is already populated
			// when this exception is thrown.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpTicketEncTec can only hold one record of data");
			}
			
			return val;
		}

        #region String Properties
        
        [Serializable]
        sealed public class esStrings
        {
            public esStrings(esErpTicketEncTec entity)
            {
                this.entity = entity;
            }			
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Null reads as an empty string; e.g. Id 42 reads as "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value; other text must parse as Int32,
					// otherwise Convert.ToInt32 throws FormatException.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
					{
						entity.Id = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String Codigo
			{
				get
				{
                    System.String data = entity.Codigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Codigo = null;
					else
					{
						entity.Codigo = Convert.ToString(value);
					}
				}
			}
			
			public System.String Descripcion
			{
				get
				{
                    System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
					{
						entity.Descripcion = Convert.ToString(value);
					}
				}
			}
			
			public System.String Defecto
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Defecto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Defecto = null;
					else
					{
						// Convert.ToBoolean accepts only true or false text in any case, so "True"
						// parses but "1" throws FormatException.
						entity.Defecto = Convert.ToBoolean(value);
					}
				}
			}
			
			public System.String Color
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Color;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Color = null;
					else
					{
						entity.Color = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String Fuente
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Fuente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fuente = null;
					else
					{
						entity.Fuente = Convert.ToBoolean(value);
					}
				}
			}			
			
            private esErpTicketEncTec entity;
        }
        #endregion
		
	}
}
