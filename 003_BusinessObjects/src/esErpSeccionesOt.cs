/*
 * Base entity for one ErpSeccionesOt row, holding column access, primary key loading and the
 * string view. LoadByPrimaryKey picks dynamic SQL or the stored procedure by access type. The
 * dynamic path relies on the subclass's GetDynamicQuery, since this one returns null. InitQuery
 * wires queries so that OnQueryLoaded fills this entity and rejects results with more than one
 * row. SetProperty routes named values to typed properties or to the str converters, and the
 * Operario setter drops the cached employee object when the key changes.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSeccionesOt : esEntity
	{
		#region Private Methods

		virtual protected esErpSeccionesOtQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion
		#region Constructors

		public esErpSeccionesOt()
		{
		}
		
		public esErpSeccionesOt(DataRow row) : base(row)
		{			
		}
		#endregion

		#region LoadByPrimaryKey

		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			// Without an explicit type, the connection's SqlAccessType decides. Any value other
			// than DynamicSQL takes the stored procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpSeccionesOtQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			// The stored procedure named by the metadata receives the key as parameter id.
			return base.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion		
			
		#region SetProperties

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// A row is created first so that values can be set on a fresh entity.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through the str converters. For example, SetProperty("Tipo",
				// "42") sets Tipo to 42, and an empty string sets it to null. Other values must
				// match the column type exactly.
				if ((value == null || value.GetType().ToString() == "System.String") &&
					 value != System.DBNull.Value)
				{
					// Use the strongly typed property

					switch (name)
					{
						case "Id": this.str.Id = (string)value; break; 
						case "Codigo": this.str.Codigo = (string)value; break; 
						case "Nombre": this.str.Nombre = (string)value; break; 
						case "Tipo": this.str.Tipo = (string)value; break; 
						case "Defecto": this.str.Defecto = (string)value; break; 
						case "Operario": this.str.Operario = (string)value; break; 
						default: break;
					}
				}
				else
				{
					// Codigo and Nombre need no case here because string values were handled
					// above.
					switch (name)
					{
						case "Id":
				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "Tipo":
				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Int32?)value;
							break;
						
						case "Defecto":
				
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Defecto = (System.Boolean?)value;
							break;
						
						case "Operario":
				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Operario = (System.Int32?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name missing from the metadata but present as a column of the row's table is
				// written directly, without type conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
	
		#endregion

		#region Properties

		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpSeccionesOtMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpSeccionesOtMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString(ErpSeccionesOtMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemString(ErpSeccionesOtMetadata.ColumnNames.Codigo, value);
			}
		}
		
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpSeccionesOtMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpSeccionesOtMetadata.ColumnNames.Nombre, value);
			}
		}
		
		virtual public System.Int32? Tipo
		{
			get
			{
				return base.GetSystemInt32(ErpSeccionesOtMetadata.ColumnNames.Tipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpSeccionesOtMetadata.ColumnNames.Tipo, value);
			}
		}
		
		virtual public System.Boolean? Defecto
		{
			get
			{
				return base.GetSystemBoolean(ErpSeccionesOtMetadata.ColumnNames.Defecto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpSeccionesOtMetadata.ColumnNames.Defecto, value);
			}
		}
		
		virtual public System.Int32? Operario
		{
			get
			{
				return base.GetSystemInt32(ErpSeccionesOtMetadata.ColumnNames.Operario);
			}
			
			set
			{
				// When the base setter returns true, the cached employee object is dropped.
				// UpToErpObrMaestroEmpleadosByOperario then loads the employee for the new key on
				// its next read.
				if(base.SetSystemInt32(ErpSeccionesOtMetadata.ColumnNames.Operario, value))
				{
					this._UpToErpObrMaestroEmpleadosByOperario = null;
				}
			}
		}
		
		/// <summary>
		/// Cache behind the many-to-one property in ErpSeccionesOt; null means not loaded yet or no
		/// Operario.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByOperario;

		#endregion
		
		#region esStrings

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use; because the field is NonSerialized, it is rebuilt this way
				// after deserialization.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		/// <summary>
		/// String view of the columns. Reads give an empty string for null. Writes turn null or
		/// empty text into null and parse other text with Convert.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpSeccionesOt entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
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
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
			
			public System.String Tipo
			{
				get
				{
					System.Int32? data = entity.Tipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Text that is not an integer, such as "abc", makes Convert.ToInt32 throw
					// FormatException.
					if(value == null || value.Length == 0) 
						entity.Tipo = null;
					else
						entity.Tipo = Convert.ToInt32(value);
				}
			}
			
			public System.String Defecto
			{
				get
				{
					System.Boolean? data = entity.Defecto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any case; text such as "1"
					// throws FormatException.
					if(value == null || value.Length == 0) 
						entity.Defecto = null;
					else
						entity.Defecto = Convert.ToBoolean(value);
				}
			}
			
			public System.String Operario
			{
				get
				{
					System.Int32? data = entity.Operario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.Operario = null;
					else
						entity.Operario = Convert.ToInt32(value);
				}
			}
			
			private esErpSeccionesOt entity;
		}
		#endregion
	
		[NonSerialized]
		private esStrings esstrings = null;
		
		#region Query Logic
		protected void InitQuery(esErpSeccionesOtQuery query)
		{
			// Routes the loaded DataTable to OnQueryLoaded and gives the query this entity's
			// connection, so loads use the same connection settings.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
 		[ System.Diagnostics.DebuggerNonUserCode() ]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			// PopulateEntity has already run before this check, so a two-row result throws after
			// the entity was filled.
			if (this.RowCount > 1)
			{
			    throw new Exception("esErpSeccionesOt can only hold one record of data");
            }
            
			return val;
		}
		#endregion
	}
}
