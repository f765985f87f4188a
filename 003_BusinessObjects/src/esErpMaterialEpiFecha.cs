/*
 * Abstract base for the ERP_MATERIAL_EPI_FECHA entity. It holds typed nullable properties over the
 * row's four columns, a string view of them in esStrings, and loading by primary key.
 * LoadByPrimaryKey chooses dynamic SQL or a stored procedure. The dynamic path depends on a
 * subclass overriding GetDynamicQuery, because this class returns null. Loaded rows come back
 * through OnQueryLoaded, which rejects results of more than one row. SetProperty routes name/value
 * pairs either through the string view or to the typed properties.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_material_epi_fecha' table
	/// </summary>

	[Serializable]
	public abstract class esErpMaterialEpiFecha : esEntity
	{
		#region Dynamic Query Methods
		/// <summary>
		/// LoadByPrimaryKeyDynamic dereferences this result, so dynamic loading works only through
		/// a subclass that overrides it, such as ErpMaterialEpiFecha.
		/// </summary>
		protected virtual esErpMaterialEpiFechaQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpMaterialEpiFecha()
		{
		}

		public esErpMaterialEpiFecha(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey
		/// <summary>
		/// Loads a single row via a auto generated stored procedure fk key.
		/// </summary>
		/// <param name="id"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(int id)
		{
			// Any access type on the connection other than DynamicSQL goes to the stored procedure
			// path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads a single row via a auto generated stored procedure fk key.
		/// </summary>
		/// <param name="id"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			// The access type chosen by the caller replaces the connection's setting for this one
			// call.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpMaterialEpiFechaQuery query = this.GetDynamicQuery();
			// The equality filter on id sends at most one row back through OnQueryLoaded.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter name "id" must match the stored procedure's parameter name.
			parms.Add("id", id);
				return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region IEntity override methods
		public override void SetProperties(IDictionary values)
		{
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// A fresh entity has no row, so one is created first; otherwise the property setters
			// would have nowhere to write.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through str, which parses them; for example "42" for
				// IdEmpleado becomes 42, and "" or null becomes null. Decripcion has no case in
				// the typed switch below, so a value for it that is not a string is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Decripcion": this.str.Decripcion = (string)value; break;							
						case "Fecha": this.str.Fecha = (string)value; break;							
						case "IdEmpleado": this.str.IdEmpleado = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						// The type must match exactly; a long or a short given for Id fails the
						// check and is ignored.
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "Fecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						case "IdEmpleado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdEmpleado = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column of the row's table is
				// written to the row directly.
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a property nor a column throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion
		
		
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpMaterialEpiFechaMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpMaterialEpiFechaMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.String Decripcion
		{
			get
			{
				return base.GetSystemString(ErpMaterialEpiFechaMetadata.ColumnNames.Decripcion);
			}
			
			set
			{
				base.SetSystemString(ErpMaterialEpiFechaMetadata.ColumnNames.Decripcion, value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpMaterialEpiFechaMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpMaterialEpiFechaMetadata.ColumnNames.Fecha, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdEmpleado
		{
			get
			{
				return base.GetSystemInt32(ErpMaterialEpiFechaMetadata.ColumnNames.IdEmpleado);
			}
			
			set
			{
				base.SetSystemInt32(ErpMaterialEpiFechaMetadata.ColumnNames.IdEmpleado, value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esErpMaterialEpiFecha.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpMaterialEpiFecha.esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Not serialized, so after deserialization the field is null and the str getter builds a
		/// new view.
		/// </summary>
		[NonSerialized]
		private esErpMaterialEpiFecha.esStrings esstrings;

		protected void InitQuery(esErpMaterialEpiFechaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the count check, so a result with two or more rows
			// throws after the data has already been taken in.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpMaterialEpiFecha can only hold one record of data");
			}

			return val;
		}
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpMaterialEpiFecha entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// An empty string stands for null in this view. Reading and writing use the
					// current culture, and text that is not a number makes Convert.ToInt32 throw
					// FormatException.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Decripcion
			{
				get
				{
					System.String data = entity.Decripcion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Decripcion = null;
					else
						entity.Decripcion = System.Convert.ToString(value);
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture, so the same text can
					// give different dates on different machines, and text it cannot read throws
					// FormatException.
					if (value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String IdEmpleado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdEmpleado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdEmpleado = null;
					else
						entity.IdEmpleado = System.Convert.ToInt32(value);
				}
			}
			

			private esErpMaterialEpiFecha entity;
		}

	}
}
