/*
 * Holds one row of the informes-formulario table and exposes its five columns as nullable typed
 * properties. They read and write through the base Get/SetSystem helpers, keyed by the metadata
 * column names. LoadByPrimaryKey chooses dynamic SQL or a stored procedure. The nested esStrings
 * wrapper, reached through str, reads and sets each column as text, and SetProperty sends
 * name/value pairs either to it or to the typed properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpConfiguracionInformesFormulario : esEntity
	{
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic uses the result without a check, so dynamic
		/// loading depends on an override such as the one in ErpConfiguracionInformesFormulario.
		/// </summary>
		protected virtual esErpConfiguracionInformesFormularioQuery GetDynamicQuery()
		{
			return null;
		}
	
		public esErpConfiguracionInformesFormulario()
		{
	
		}
	
		/// <param name="row"></param>
		public esErpConfiguracionInformesFormulario(DataRow row) : base(row)
		{
	
		}
	
		/// <param name="id"></param>
		/// <returns></returns>
		public virtual bool LoadByPrimaryKey(int id)
		{
			// Any access type other than DynamicSQL falls to the stored-procedure path; the
			// overload below lets the caller choose the type instead of taking it from the
			// connection.
			if( es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL )
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}	
				
		/// <param name="sqlAccessType"></param>
		/// <param name="id"></param>
		/// <returns></returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if( sqlAccessType == esSqlAccessType.DynamicSQL )
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		
		
		/// <param name="id"></param>
		/// <returns></returns>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			// Filters the query on id and runs it; OnQueryLoaded, wired by InitQuery, fills this
			// entity from the result.
			esErpConfiguracionInformesFormularioQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <param name="id"></param>
		/// <returns></returns>
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			// The parameter is named "id", and the procedure name is read from
			// es.spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
		}
	
		/// <summary>
		/// Sets the properties of the esErpConfiguracionInformesFormulario object with the passed values.
		/// </summary>
		/// <param name="values">A dictionary of name/value pairs to set</param>
		public override void SetProperties(IDictionary values)
		{
			// Keys are applied one by one in enumeration order; if a key fails, SetProperty throws
			// and the keys already applied keep their new values.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets the specified table column using the passed property name with the passed value.
		/// </summary>
		/// <param name="name">The name of the property to set.</param>
		/// <param name="value">The value to set.</param>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so the fallback branch has a table whose columns it can check.
			if (this.Row == null) this.AddNew();
		
			esColumnMetadata colMetadata = this.Meta.Columns.FindByPropertyName(name);
			
			// A name that is not a mapped property is written straight to a row column with that
			// name; if no such column exists, an exception is thrown.
			if (colMetadata == null)
			{
				if (this.Row.Table.Columns.Contains(name))
				{
					this.Row[name] = value;
				}
				else
				{
					throw new Exception("SetProperty Error: '" + name + "' not found");
				}
			}
			else
			{
				// Null and strings go through str: ("IdUsuario", "42") stores 42, while "" or null
				// store null; "abc" makes Int32.Parse throw FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "Id":
							this.str.Id = (System.String)value;
							break;
						case "IdUsuario":
							this.str.IdUsuario = (System.String)value;
							break;
						case "Formulario":
							this.str.Formulario = (System.String)value;
							break;
						case "IdInforme":
							this.str.IdInforme = (System.String)value;
							break;
						case "NombreInforme":
							this.str.NombreInforme = (System.String)value;
							break;
					}
				}
				else
				{
					// Other values are taken only as exact Int32 for the three integer properties;
					// a long such as 5L, or a non-string for Formulario or NombreInforme, matches
					// no branch and changes nothing.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "IdUsuario":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUsuario = (System.Int32?)value;
							break;
						case "IdInforme":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdInforme = (System.Int32?)value;
							break;
					}
				}
			}
		}
		
		/// <summary>
		/// Maps to table_column: id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionInformesFormularioMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpConfiguracionInformesFormularioMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to table_column: id_usuario
		/// </summary>
		virtual public System.Int32? IdUsuario
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionInformesFormularioMetadata.ColumnNames.IdUsuario);
			}
			
			set
			{
				base.SetSystemInt32(ErpConfiguracionInformesFormularioMetadata.ColumnNames.IdUsuario, value);
			}
		}
		
		/// <summary>
		/// Maps to table_column: formulario
		/// </summary>
		virtual public System.String Formulario
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionInformesFormularioMetadata.ColumnNames.Formulario);
			}
			
			set
			{
				base.SetSystemString(ErpConfiguracionInformesFormularioMetadata.ColumnNames.Formulario, value);
			}
		}
		
		/// <summary>
		/// Maps to table_column: id_informe
		/// </summary>
		virtual public System.Int32? IdInforme
		{
			get
			{
				return base.GetSystemInt32(ErpConfiguracionInformesFormularioMetadata.ColumnNames.IdInforme);
			}
			
			set
			{
				base.SetSystemInt32(ErpConfiguracionInformesFormularioMetadata.ColumnNames.IdInforme, value);
			}
		}
		
		/// <summary>
		/// Maps to table_column: Nombre_Informe
		/// </summary>
		virtual public System.String NombreInforme
		{
			get
			{
				return base.GetSystemString(ErpConfiguracionInformesFormularioMetadata.ColumnNames.NombreInforme);
			}
			
			set
			{
				base.SetSystemString(ErpConfiguracionInformesFormularioMetadata.ColumnNames.NombreInforme, value);
			}
		}
		
	
		[BrowsableAttribute( false )]
		public esErpConfiguracionInformesFormulario.esStrings str
		{
			get
			{
				// Created on first use; because the backing field is NonSerialized, a deserialized
				// entity gets a fresh wrapper the first time str is read.
				if (esstrings == null)
				{
					esstrings = new esErpConfiguracionInformesFormulario.esStrings(this);
				}
				return esstrings;
			}
		}

		[NonSerialized]
		private esErpConfiguracionInformesFormulario.esStrings esstrings = null;
		
		#region Query Logic
	
		protected void InitQuery(esErpConfiguracionInformesFormularioQuery query)
		{
			// Sends the query's loaded DataTable back into this entity and makes the query use
			// this entity's connection.
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}
	
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity first and then rejects results with more than one row; a filter
			// that matches 3 records throws instead of returning.
			bool val = base.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpConfiguracionInformesFormulario can only hold one record of data");
			}
	
			return val;
		}
		#endregion
		
		#region String Properties
	
	
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpConfiguracionInformesFormulario entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					// Null becomes String.Empty, so these getters do not return null.
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty and null both clear the column; a value outside the Int32 range, such
					// as "3000000000", makes Int32.Parse throw OverflowException.
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else
					{
						entity.Id = Int32.Parse(value);
					}
				}
			}
				
			public System.String IdUsuario
			{
				get
				{
					System.Int32? data = entity.IdUsuario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.IdUsuario = null;
					else
					{
						entity.IdUsuario = Int32.Parse(value);
					}
				}
			}
				
			public System.String Formulario
			{
				get
				{
					System.String data = entity.Formulario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, so str.Formulario then reads back "",
					// while the typed Formulario property returns null.
					if (value == null || value.Length == 0) 
						entity.Formulario = null;
					else
					{
						entity.Formulario = Convert.ToString(value);
					}
				}
			}
				
			public System.String IdInforme
			{
				get
				{
					System.Int32? data = entity.IdInforme;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.IdInforme = null;
					else
					{
						entity.IdInforme = Int32.Parse(value);
					}
				}
			}
				
			public System.String NombreInforme
			{
				get
				{
					System.String data = entity.NombreInforme;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.NombreInforme = null;
					else
					{
						entity.NombreInforme = Convert.ToString(value);
					}
				}
			}
			private esErpConfiguracionInformesFormulario entity;
		}
		#endregion
	}
}
