/*
 * Base class for the entity that reads and writes the four columns through typed nullable
 * properties. Setting either foreign key clears the matching cached parent object. The esStrings
 * companion converts the same values to and from text, and SetProperty sends values by name either
 * to the typed properties or to the string ones. A load goes through either a dynamic query or a
 * stored procedure, and OnQueryLoaded refuses any result with more than one row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpInterventoresTarea : esEntity
	{
		[System.CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByEmpleadoFk;
		[System.CLSCompliant(false)]
		protected internal ErpTareasObras _UpToErpTareasObrasByTareaFk;
	
		protected virtual esErpInterventoresTareaQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpInterventoresTarea()
		{
		}
		
		public esErpInterventoresTarea(DataRow row) : base(row)
		{
		}
		 
		
		#region LoadByPrimaryKey
		public virtual bool LoadByPrimaryKey(int id)
		{
			// The connection's SqlAccessType chooses the path. DynamicSQL builds a WHERE on Id,
			// and any other value calls the spLoadByPrimaryKey procedure.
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
		
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpInterventoresTareaQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
 
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter name "id" matches the column name in the metadata.
			parms.Add("id", id);

			return base.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region SetProperties
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Without a current row there is nothing to write to, so a new row is added first.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through the esStrings converters. For example, "42" sets Id
				// to 42 and "" sets it to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "TareaFk": this.str.TareaFk = (string)value; break;							
						case "EmpleadoFk": this.str.EmpleadoFk = (string)value; break;							
						case "Finalizado": this.str.Finalizado = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "Id":
							// Non-string values are applied only when their runtime type matches
							// exactly. A long 5 for Id matches no branch and is ignored without
							// error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "TareaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TareaFk = (System.Nullable<System.Int32>)value;
							break;
						case "EmpleadoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpleadoFk = (System.Nullable<System.Int32>)value;
							break;
						case "Finalizado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Finalizado = (System.Nullable<System.Boolean>)value;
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
		#endregion	
		
		#region Properties

		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpInterventoresTareaMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpInterventoresTareaMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> TareaFk
		{
			get
			{
				return base.GetSystemInt32(ErpInterventoresTareaMetadata.ColumnNames.TareaFk);
			}
			
			set
			{
				// The cached task is cleared only when SetSystemInt32 returns true, so the next
				// read of the navigation property reloads the task for the new key.
				if(base.SetSystemInt32(ErpInterventoresTareaMetadata.ColumnNames.TareaFk, value))
				{
					this._UpToErpTareasObrasByTareaFk = null;
				}
			}
		}
		
		public virtual System.Nullable<System.Int32> EmpleadoFk
		{
			get
			{
				return base.GetSystemInt32(ErpInterventoresTareaMetadata.ColumnNames.EmpleadoFk);
			}
			
			set
			{
				// This follows the same rule for the employee. When SetSystemInt32 returns true,
				// the cached object is dropped and loaded again on demand.
				if(base.SetSystemInt32(ErpInterventoresTareaMetadata.ColumnNames.EmpleadoFk, value))
				{
					this._UpToErpObrMaestroEmpleadosByEmpleadoFk = null;
				}
			}
		}
		
		public virtual System.Nullable<System.Boolean> Finalizado
		{
			get
			{
				return base.GetSystemBoolean(ErpInterventoresTareaMetadata.ColumnNames.Finalizado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpInterventoresTareaMetadata.ColumnNames.Finalizado, value);
			}
		}
		
		#endregion

		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The string wrapper is created lazily. Its field is NonSerialized, so after
				// deserialization it is rebuilt on first use.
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
			public esStrings(esErpInterventoresTarea entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null value is shown as an empty string, not as null. For example,
					// Finalizado true reads as "True".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string or null clears the column. Other text goes through
					// Convert.ToInt32, which throws FormatException for input such as "abc".
					if(value == null || value.Length == 0) 
						this.entity.Id = null;
					else
					{
						Int32 data = Convert.ToInt32(value);
						this.entity.Id = data;
					}
				}
			}
			
			public System.String TareaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TareaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.TareaFk = null;
					else
					{
						Int32 data = Convert.ToInt32(value);
						this.entity.TareaFk = data;
					}
				}
			}
			
			public System.String EmpleadoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpleadoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.EmpleadoFk = null;
					else
					{
						Int32 data = Convert.ToInt32(value);
						this.entity.EmpleadoFk = data;
					}
				}
			}
			
			public System.String Finalizado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Finalizado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Finalizado = null;
					else
					{
						// Convert.ToBoolean accepts "true" or "false" in any letter case and
						// throws for any other text, including "1".
						Boolean data = Convert.ToBoolean(value);
						this.entity.Finalizado = data;
					}
				}
			}
			

			private esErpInterventoresTarea entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpInterventoresTareaQuery query)
		{
			// The query's results are sent to OnQueryLoaded, and the query uses this entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled first and the row count checked afterwards. A query that
			// matches 3 rows still populates the entity and then throws.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpInterventoresTarea can only hold one record of data");
			}

			return val;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;
	}
}
