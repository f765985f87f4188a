/*
 * Base entity behaviour for one erp_control_acceso_dispositivos row. Typed properties read and
 * write the row through column-name constants, esStrings offers the same values as text, and
 * SetProperty routes name and value pairs to either. LoadByPrimaryKey picks a dynamic query or a
 * stored procedure; the dynamic path relies on a subclass overriding GetDynamicQuery, since this
 * class returns null. Queries passed to InitQuery call back into OnQueryLoaded, which fills the
 * entity from the returned table and rejects more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpControlAccesoDispositivos : esEntity
	{
		#region Query Logic
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic dereferences the result, so derived classes
		/// must override it.
		/// </summary>
		protected virtual esErpControlAccesoDispositivosQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpControlAccesoDispositivos()
		{
		}

		public esErpControlAccesoDispositivos(DataRow row) : base(row)
		{
		}
		
		#region LoadByPrimaryKey
		/// <summary>
		/// Chooses the path from the connection's SqlAccessType: DynamicSQL builds a query, and any
		/// other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{	
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey
		(
			esSqlAccessType sqlAccessType,
			int id
		)
		{
			if (sqlAccessType==esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Adds the condition Id == id and loads; the query's OnLoadDelegate, set by InitQuery,
		/// fills this entity from the result.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpControlAccesoDispositivosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			// The parameter name 'id' and es.spLoadByPrimaryKey must match the stored procedure's
			// signature.
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties Method
		
		/// <summary>
		/// Applies each key as a property name through SetProperty, so an unknown key throws there
		/// and stops the remaining keys.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so the typed setters and the default branch have a Row to write
			// to.
			if(this.Row == null) this.AddNew();

			// Names that are not mapped property names switch on 'NONE' and fall to default. For
			// example, 'ip_dispositivo' is a column name rather than a property name, so it is
			// written raw into that row column.
			switch(this.Meta.Columns.FindByPropertyName(name) != null ? name : "NONE")
			{
				#region Property esErpControlAccesoDispositivos.Id
				case "Id":

					// Strings and null go through str, which parses the text; a boxed Int32 is
					// assigned directly. A value of any other type, such as a long 5, matches
					// neither branch and leaves the property unchanged.
					if (value == null || value.GetType().ToString() == "System.String")
						this.str.Id = (string)value;
					else
					{
						if (value.GetType().ToString() == "System.Int32")
							this.Id = (System.Nullable<System.Int32>)value;
					}
					break;
				#endregion
				#region Property esErpControlAccesoDispositivos.IpDispositivo
				case "IpDispositivo":

					// Strings and null are accepted here; a value of any other type is ignored.
					if (value == null || value.GetType().ToString() == "System.String")
						this.str.IpDispositivo = (string)value;
					break;
				#endregion
				#region Property esErpControlAccesoDispositivos.PuertoDispositivo
				case "PuertoDispositivo":

					if (value == null || value.GetType().ToString() == "System.String")
						this.str.PuertoDispositivo = (string)value;
					else
					{
						if (value.GetType().ToString() == "System.Int32")
							this.PuertoDispositivo = (System.Nullable<System.Int32>)value;
					}
					break;
				#endregion
				#region Property esErpControlAccesoDispositivos.NombreDispositivo
				case "NombreDispositivo":

					if (value == null || value.GetType().ToString() == "System.String")
						this.str.NombreDispositivo = (string)value;
					break;
				#endregion
				
				// Writes to an existing row column by name; a name that is neither a property nor
				// a column throws.
				default:
					if(this.Row.Table.Columns.Contains(name))
						this.Row[name] = value;
					else
						throw new Exception("SetProperty Error: '" + name + "' not found");
					break;
			}		
		}

		#endregion
		
		#region esErpControlAccesoDispositivosQuery
		
		/// <summary>
		/// Reads and writes the row through the column-name constant, so a renamed column needs a
		/// change only in ColumnNames.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpControlAccesoDispositivosMetadata.ColumnNames.Id);
			}

			set
			{
				base.SetSystemInt32(ErpControlAccesoDispositivosMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.String IpDispositivo
		{
			get
			{
				return base.GetSystemString(ErpControlAccesoDispositivosMetadata.ColumnNames.IpDispositivo);
			}

			set
			{
				base.SetSystemString(ErpControlAccesoDispositivosMetadata.ColumnNames.IpDispositivo, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> PuertoDispositivo
		{
			get
			{
				return base.GetSystemInt32(ErpControlAccesoDispositivosMetadata.ColumnNames.PuertoDispositivo);
			}

			set
			{
				base.SetSystemInt32(ErpControlAccesoDispositivosMetadata.ColumnNames.PuertoDispositivo, value);
			}
		}
		
		virtual public System.String NombreDispositivo
		{
			get
			{
				return base.GetSystemString(ErpControlAccesoDispositivosMetadata.ColumnNames.NombreDispositivo);
			}

			set
			{
				base.SetSystemString(ErpControlAccesoDispositivosMetadata.ColumnNames.NombreDispositivo, value);
			}
		}
		
		/// <summary>
		/// Created lazily and not serialized, so after deserialization it is rebuilt on first
		/// access.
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
		#endregion
		
		#region esStrings
		/// <summary>
		/// Text view of the entity: getters turn null into an empty string, and setters turn null
		/// or empty text into null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpControlAccesoDispositivos entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// Int32.Parse throws FormatException for text such as 'abc' and
					// OverflowException for '3000000000'.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = System.Int32.Parse(value);
				}
			}
			
			public System.String IpDispositivo
			{
				get
				{
					System.String data = entity.IpDispositivo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.IpDispositivo = null;
					else
						entity.IpDispositivo = System.Convert.ToString(value);
				}
			}
			
			public System.String PuertoDispositivo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PuertoDispositivo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.PuertoDispositivo = null;
					else
						entity.PuertoDispositivo = System.Int32.Parse(value);
				}
			}
			
			public System.String NombreDispositivo
			{
				get
				{
					System.String data = entity.NombreDispositivo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreDispositivo = null;
					else
						entity.NombreDispositivo = System.Convert.ToString(value);
				}
			}
			private esErpControlAccesoDispositivos entity;
		}
		#endregion

		[NonSerialized]
		private esStrings esstrings = null;

		#region Query Logic
		/// <summary>
		/// Sets the query's load callback to this entity's OnQueryLoaded and copies this entity's
		/// connection, so the query loads through the same connection.
		/// </summary>
		protected void InitQuery(esErpControlAccesoDispositivosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity from the table, then throws if more than one row came back; a query
		/// that matches two rows populates both before the exception is raised.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if(this.RowCount > 1)
			{
				throw new Exception("esErpControlAccesoDispositivos can only hold one record of data");
			}

			return val;
		}
		#endregion
	}
}
