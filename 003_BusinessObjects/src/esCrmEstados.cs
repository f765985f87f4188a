/*
 * Models one row of CRM_ESTADOS, whose key is Codigo. Typed properties read and write the row
 * through literal column names. An esStrings view parses and formats those values as text.
 * SetProperty chooses between the string path and the typed path based on the value.
 * LoadByPrimaryKey uses a dynamic query or the key stored procedure, chosen by access type.
 * InitQuery sends loaded tables to OnQueryLoaded, which throws if more than one row comes back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'CRM_ESTADOS' table
	/// </summary>

	[Serializable]
	public abstract class esCrmEstados : esEntity
	{
		public esCrmEstados()
		{

		}
	
		public esCrmEstados(DataRow row)
			: base(row)
		{

		}
	
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(System.Int32 codigo)
		{
			// Any access type other than DynamicSQL goes to the stored-procedure path.
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(codigo);
			else
				return LoadByPrimaryKeyStoredProcedure(codigo);
		}

		/// <summary>
		/// Lets the caller force the path regardless of the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 codigo)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(codigo);
			else
				return LoadByPrimaryKeyStoredProcedure(codigo);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 codigo)
		{
			// The base GetDynamicQuery returns null, so this path relies on a subclass override.
			esCrmEstadosQuery query = this.GetDynamicQuery();
			query.Where(query.Codigo == codigo);
			return query.Load();
		}
			
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 codigo)
		{
			esParameters parms = new esParameters();
			// The parameter is named "Codigo" because Codigo, not an Id, is this table's key.
			parms.Add("Codigo", codigo);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		
		}

		#endregion
		
		#region Properties
	
		public override void SetProperties(IDictionary values)
		{
			// Names are applied in order; the first unknown name throws, leaving earlier values
			// set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Ensures a row exists before any setter writes to it.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through str. For example, "7" for Color stores 7, and ""
				// stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strong type property
					switch (name)
					{
	
						case "Codigo": this.str.Codigo = (string)value; break;						
						case "Descripcion": this.str.Descripcion = (string)value; break;						
						case "Color": this.str.Color = (string)value; break;						
						case "Defecto": this.str.Defecto = (string)value; break;						
						case "Final": this.str.Final = (string)value; break;						
					}
				}
				else
				{
					// Exact runtime types only: an Int64 for Codigo is ignored, and Descripcion
					// has no case here, so a non-string Descripcion is ignored.
					switch (name)
					{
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
						default:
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
		/// Column names are literals here. They must match the table's columns as written,
		/// including lowercase "defecto" and "final".
		/// </summary>
		public virtual System.Nullable<System.Int32> Codigo
		{
			get
			{
				return base.GetSystemInt32("Codigo");
			}
			
			set
			{
				base.SetSystemInt32("Codigo", value);
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString("Descripcion");
			}
			
			set
			{
				base.SetSystemString("Descripcion", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Color
		{
			get
			{
				return base.GetSystemInt32("Color");
			}
			
			set
			{
				base.SetSystemInt32("Color", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> Defecto
		{
			get
			{
				// Lowercase "defecto" is the column name, which differs from the property name
				// Defecto.
				return base.GetSystemBoolean("defecto");
			}
			
			set
			{
				base.SetSystemBoolean("defecto", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> Final
		{
			get
			{
				return base.GetSystemBoolean("final");
			}
			
			set
			{
				base.SetSystemBoolean("final", value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Built lazily; being NonSerialized, it is null after deserialization until this
				// getter recreates it.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		[NonSerialized]
		private esStrings esstrings = null;
			
		#endregion
	
		#region Query Logic
		
		protected virtual esCrmEstadosQuery GetDynamicQuery()
		{
			// Subclasses supply the real query; LoadByPrimaryKeyDynamic depends on that override.
			return null;
		}
		
		protected void InitQuery(esCrmEstadosQuery query)
		{
			// Routes query results to OnQueryLoaded and shares the entity's connection with the
			// query.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Data is populated before the check, so a multi-row result throws after being loaded.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esCrmEstados can only hold one record of data");
			}
			return val;
		}
		#endregion
		
		#region String Properties
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esCrmEstados entity)
			{
				this.entity = entity;
			}
			
			public System.String Codigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Codigo;
					// Null formats as an empty string, which the setter maps back to null.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException on non-numeric text and
					// OverflowException beyond the Int32 range.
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
					return (data == null) ? String.Empty : data.ToString();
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
					System.Nullable<System.Int32> data = entity.Color;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// The integer is parsed with Convert.ToInt32, so "255" stores 255 and "ff"
					// throws FormatException.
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
					System.Nullable<System.Boolean> data = entity.Defecto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts only "true" or "false" in any case; "0" throws
					// FormatException.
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
					System.Nullable<System.Boolean> data = entity.Final;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Final = null;
					else
						entity.Final = Convert.ToBoolean(value);
				}
			}


			private esCrmEstados entity;
		}
		#endregion
	}
}
