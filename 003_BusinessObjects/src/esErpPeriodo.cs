using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Data.SqlTypes;  
using System.CodeDom.Compiler;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PERIODO' table
	/// </summary>
	[Serializable]
	abstract public class esErpPeriodo : esEntity
	{
		/// <summary>
		/// If set the collection will use this query as a basis for loading.
		///</summary>
		virtual protected esErpPeriodoQuery GetDynamicQuery()
		{
			return null;
		}
		public esErpPeriodo()
		{
		}

		public esErpPeriodo(System.Data.DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
		/// <summary>
		/// This version of LoadByPrimaryKey defaults to using the sqlAccessType
		/// from the connection that was used to instantiate the collection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The access type comes from the entity's connection, so the same call may run dynamic
			// SQL or the stored procedure named in the metadata.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity by primary key using the sqlAccessType that you specify.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// GetDynamicQuery returns null in this base class, so this path needs a subclass such
			// as ErpPeriodo that overrides it.
			esErpPeriodoQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);	
		}
		#endregion
		
		#region Properties

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets the value for the specified property name. Errs on the side of caution and
		/// makes the changes to the DataRow directly if it can't find the specified property name
		/// using the generated esColumnMetadata collection. Otherwise, an Exception is thrown if
		/// you attempt to set a property that doesn't exist. Used internally by the esDataRequest object.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A blank entity gets a new row first, so setting a property never writes into a
			// missing row.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and nulls go through the str wrappers, which turn empty text into null
				// and parse numbers and booleans; text like "abc" for Dias throws a
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Common case is we get string data for all the columns
					// so attempt to do the conversion here before we set the value
					// if we can. Mainly needed so the XML Serialization works correctly.
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Periodo": this.str.Periodo = (string)value; break;							
						case "Dias": this.str.Dias = (string)value; break;							
						case "ServicioMes": this.str.ServicioMes = (string)value; break;							
					}
				}
				else
				{
					// The value type matches the property type
					// so we can just set the value directly
					switch (name)
					{
						case "Id":
							// A value of the wrong runtime type, such as a long for Id, is ignored
							// silently rather than converted.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "Dias":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Dias = (System.Int32?)value;
							break;
						case "ServicioMes":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ServicioMes = (System.Boolean?)value;
							break;
						// Codigo and Periodo end up here only with a non-string value, which is
						// dropped with no error.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Property not found but there is a column with that name, meaning
				// a new query column was added since we last generated.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");				
			}
		}

		/// <summary>
		/// Maps to ERP_PERIODO.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpPeriodoMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpPeriodoMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PERIODO.codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString(ErpPeriodoMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemString(ErpPeriodoMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PERIODO.periodo
		/// </summary>
		virtual public System.String Periodo
		{
			get
			{
				return base.GetSystemString(ErpPeriodoMetadata.ColumnNames.Periodo);
			}
			
			set
			{
				base.SetSystemString(ErpPeriodoMetadata.ColumnNames.Periodo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PERIODO.dias
		/// </summary>
		virtual public System.Int32? Dias
		{
			get
			{
				return base.GetSystemInt32(ErpPeriodoMetadata.ColumnNames.Dias);
			}
			
			set
			{
				base.SetSystemInt32(ErpPeriodoMetadata.ColumnNames.Dias, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PERIODO.servicio_mes
		/// </summary>
		virtual public System.Boolean? ServicioMes
		{
			get
			{
				return base.GetSystemBoolean(ErpPeriodoMetadata.ColumnNames.ServicioMes);
			}
			
			set
			{
				base.SetSystemBoolean(ErpPeriodoMetadata.ColumnNames.ServicioMes, value);
			}
		}
		#endregion
		
		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily and marked NonSerialized, so it is rebuilt after deserialization
				// instead of being carried with the entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPeriodo entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// A null value reads as an empty string, so null and "" look the same through
					// str.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty or null text clears the column to null rather than storing "" or zero.
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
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
						entity.Codigo = Convert.ToString(value);
				}
			}
				
			public System.String Periodo
			{
				get
				{
					System.String data = entity.Periodo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Periodo = null;
					else
						entity.Periodo = Convert.ToString(value);
				}
			}
				
			public System.String Dias
			{
				get
				{
					System.Int32? data = entity.Dias;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Dias = null;
					else
						entity.Dias = Convert.ToInt32(value);
				}
			}
				
			public System.String ServicioMes
			{
				get
				{
					System.Boolean? data = entity.ServicioMes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ServicioMes = null;
					else
						entity.ServicioMes = Convert.ToBoolean(value);
				}
			}
			

			private esErpPeriodo entity;
		}
		#endregion
		#region Query Logic
		protected void InitQuery(esErpPeriodoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// A query that matches more than one row throws, because this entity holds a single
			// record.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPeriodo can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		[NonSerialized]
		private esErpPeriodo.esStrings esstrings;
	}
}
