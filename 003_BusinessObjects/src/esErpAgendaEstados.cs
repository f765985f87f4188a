/*
 * Base entity for one ERP_AGENDA_ESTADOS row. Its nullable typed properties read and write the row
 * by column name through the EntitySpaces getters and setters. Loading by primary key goes either
 * through a dynamic query from GetDynamicQuery, which subclasses supply, or through the stored
 * procedure named in the metadata. SetProperty and the nested esStrings class let callers assign
 * strings or loosely typed objects, which are converted to the column types. InitQuery hooks every
 * query so its results reach OnQueryLoaded, which refuses more than one row.
 */
#region Using directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAgendaEstados : esEntity
	{
		[System.NonSerialized]
		private esErpAgendaEstados.esStrings esstrings;

		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic calls Where on the result, so a subclass
		/// must override this before dynamic loading can work.
		/// </summary>
		protected virtual esErpAgendaEstadosQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpAgendaEstados()
		{

		}

		public esErpAgendaEstados(DataRow row)
			: base(row)
		{

		}

		public virtual bool LoadByPrimaryKey(int id)
		{
			// The connection's access type picks the path: DynamicSQL builds a query filtered on
			// Id equal to id, and any other type calls the stored procedure named in
			// es.spLoadByPrimaryKey.
			if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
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
			esErpAgendaEstadosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first when none exists, so a fresh entity can be filled by name.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null values and strings go through esStrings, which parses them. For Codigo,
				// "42" stores 42, while "" or null stores null. A string that cannot be parsed
				// makes Convert throw FormatException.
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
						
						case "Color":
							this.str.Color = (string)value;
							break;
						
						case "Defecto":
							this.str.Defecto = (string)value;
							break;
						
						case "Final":
							this.str.Final = (string)value;
							break;
					}
				}
				else
				{
					// Other values are stored only when their runtime type is exactly Int32 or
					// Boolean, matching the column. A long 42 passed for Codigo, or any non-string
					// value for Descripcion, matches no branch and is skipped without error.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						case "Codigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Nullable<System.Int32>)value;
							break;
						
						case "Color":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Color = (System.Nullable<System.Int32>)value;
							break;
						
						case "Defecto":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Defecto = (System.Nullable<System.Boolean>)value;
							break;
						
						case "Final":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Final = (System.Nullable<System.Boolean>)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not in the metadata but is a column of the row's DataTable is
				// written to the row as given, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#region Properties

		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpAgendaEstadosMetadata.ColumnNames.Id);
			}

			set
			{
				base.SetSystemInt32(ErpAgendaEstadosMetadata.ColumnNames.Id, value);
			}
		}
			
		public virtual System.Nullable<System.Int32> Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpAgendaEstadosMetadata.ColumnNames.Codigo);
			}

			set
			{
				base.SetSystemInt32(ErpAgendaEstadosMetadata.ColumnNames.Codigo, value);
			}
		}
			
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpAgendaEstadosMetadata.ColumnNames.Descripcion);
			}

			set
			{
				base.SetSystemString(ErpAgendaEstadosMetadata.ColumnNames.Descripcion, value);
			}
		}
			
		public virtual System.Nullable<System.Int32> Color
		{
			get
			{
				return base.GetSystemInt32(ErpAgendaEstadosMetadata.ColumnNames.Color);
			}

			set
			{
				base.SetSystemInt32(ErpAgendaEstadosMetadata.ColumnNames.Color, value);
			}
		}
			
		public virtual System.Nullable<System.Boolean> Defecto
		{
			get
			{
				return base.GetSystemBoolean(ErpAgendaEstadosMetadata.ColumnNames.Defecto);
			}

			set
			{
				base.SetSystemBoolean(ErpAgendaEstadosMetadata.ColumnNames.Defecto, value);
			}
		}
			
		public virtual System.Nullable<System.Boolean> Final
		{
			get
			{
				return base.GetSystemBoolean(ErpAgendaEstadosMetadata.ColumnNames.Final);
			}

			set
			{
				base.SetSystemBoolean(ErpAgendaEstadosMetadata.ColumnNames.Final, value);
			}
		}

		#endregion

		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use; because the field is NonSerialized, it is rebuilt on
				// demand after deserialization.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		#endregion

		#region Query Logic

		protected void InitQuery(esErpAgendaEstadosQuery query)
		{
			// Routes the query's loaded DataTable into OnQueryLoaded and gives the query this
			// entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

        [DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            bool dataFound = this.PopulateEntity(table);
            
            // The row count is checked only after PopulateEntity has taken the table; a query that
            // matches two or more rows throws here instead of returning.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpAgendaEstados can only hold one record of data");
            }

			return dataFound;
        }
		#endregion

		/// <summary>
		/// String view of the entity's properties. Getters give an empty string for null. Setters
		/// turn null or an empty string into null and otherwise convert the value with Convert.
		/// </summary>
		[Serializable]		
		public sealed class esStrings
		{
			public esStrings(esErpAgendaEstados entity)
			{
				this.entity = entity;
			}

			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToInt32(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					// The value is stored as given, except that an empty string becomes null on
					// the way in.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
				
			public System.String Color
			{
				get
				{
					System.Int32? data = entity.Color;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Color = null;
					else
						entity.Color = Convert.ToInt32(value);
				}
			}
				
			public System.String Defecto
			{
				get
				{
					System.Boolean? data = entity.Defecto;
					// Convert.ToString yields True or False. The setter's Convert.ToBoolean
					// accepts those words in any letter case but throws FormatException for
					// strings such as 1 or 0.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Defecto = null;
					else
						entity.Defecto = Convert.ToBoolean(value);
				}
			}
				
			public System.String Final
			{
				get
				{
					System.Boolean? data = entity.Final;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Final = null;
					else
						entity.Final = Convert.ToBoolean(value);
				}
			}
			

			private esErpAgendaEstados entity;
		}


	}		
}
