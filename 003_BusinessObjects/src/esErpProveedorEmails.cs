/*
 * Base entity for one ERP_PROVEEDOR_EMAILS row, keyed by the integer Id. LoadByPrimaryKey chooses
 * between a dynamic query and the metadata's load-by-key stored procedure. The dynamic query comes
 * from GetDynamicQuery and is wired by InitQuery so that OnQueryLoaded fills this object. Column
 * values go through nullable typed properties backed by the row, through the esStrings text
 * wrapper, or through SetProperty, which dispatches by property name and the value's runtime type.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

					

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PROVEEDOR_EMAILS' table
	/// </summary>

	[Serializable]
	public abstract class esErpProveedorEmails : esEntity
	{
		public esErpProveedorEmails()
		{

		}
	
		public esErpProveedorEmails(DataRow row)
			: base(row)
		{

		}
		
		/// <summary>
		/// Returns null here; the dynamic load path dereferences the result, so a subclass has to
		/// override this with a wired query.
		/// </summary>
		protected virtual esErpProveedorEmailsQuery GetDynamicQuery()
		{
			return null;
		}	

		/// <summary>
		/// Picks the path from the connection's SqlAccessType; the overload below takes the mode
		/// from the caller instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpProveedorEmailsQuery query = this.GetDynamicQuery();
			// Filters on the Id column; Load then hands the results to the delegate set by
			// InitQuery.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the database column, which here equals the property
			// name.
			parms.Add("Id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Creates a row first if none exists, then looks the name up among the mapped properties.
		/// A null or string value goes through the str converters. SetProperty("Defecto", "true")
		/// stores true, and SetProperty("Nombre", "") stores null. Any other value is assigned only
		/// when its runtime type matches the column exactly.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if(value == null || value.GetType().ToString() == "System.String")
				{				
					// Use the strongly typed property
					switch (name)
					{							
						case "Id": this.str.Id = (string)value; break;							
						case "CodProv": this.str.CodProv = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						case "Cargo": this.str.Cargo = (string)value; break;							
						case "Email": this.str.Email = (string)value; break;							
						case "Defecto": this.str.Defecto = (string)value; break;							
						case "DefectoOfertas": this.str.DefectoOfertas = (string)value; break;
					}
				}
				else
				{
					// Only Id, Defecto and DefectoOfertas have typed cases. A non-string value for
					// a text column, such as 123 for CodProv, falls to default and changes
					// nothing. So does 1 for Defecto, because Int32 is not Boolean.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "Defecto":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Defecto = (System.Boolean?)value;
							break;
						
						case "DefectoOfertas":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DefectoOfertas = (System.Boolean?)value;
							break;

						default:
							break;
					}
				}
			}
			else if(this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
	
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpProveedorEmailsMetadata.ColumnNames.Id);
			}
			
			set
			{				
				base.SetSystemInt32(ErpProveedorEmailsMetadata.ColumnNames.Id, value);				
			}
		}
		
		public virtual System.String CodProv
		{
			get
			{
				return base.GetSystemString(ErpProveedorEmailsMetadata.ColumnNames.CodProv);
			}
			
			set
			{				
				base.SetSystemString(ErpProveedorEmailsMetadata.ColumnNames.CodProv, value);				
			}
		}
		
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpProveedorEmailsMetadata.ColumnNames.Nombre);
			}
			
			set
			{				
				base.SetSystemString(ErpProveedorEmailsMetadata.ColumnNames.Nombre, value);				
			}
		}
		
		public virtual System.String Cargo
		{
			get
			{
				return base.GetSystemString(ErpProveedorEmailsMetadata.ColumnNames.Cargo);
			}
			
			set
			{				
				base.SetSystemString(ErpProveedorEmailsMetadata.ColumnNames.Cargo, value);				
			}
		}
		
		public virtual System.String Email
		{
			get
			{
				return base.GetSystemString(ErpProveedorEmailsMetadata.ColumnNames.Email);
			}
			
			set
			{				
				base.SetSystemString(ErpProveedorEmailsMetadata.ColumnNames.Email, value);				
			}
		}
		
		public virtual System.Boolean? Defecto
		{
			get
			{
				return base.GetSystemBoolean(ErpProveedorEmailsMetadata.ColumnNames.Defecto);
			}
			
			set
			{				
				base.SetSystemBoolean(ErpProveedorEmailsMetadata.ColumnNames.Defecto, value);				
			}
		}
		
		public virtual System.Boolean? DefectoOfertas
		{
			get
			{
				return base.GetSystemBoolean(ErpProveedorEmailsMetadata.ColumnNames.DefectoOfertas);
			}
			
			set
			{				
				base.SetSystemBoolean(ErpProveedorEmailsMetadata.ColumnNames.DefectoOfertas, value);				
			}
		}
		
		#endregion

		#region String Properties
		
		[Browsable(false)]
		public esErpProveedorEmails.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpProveedorEmails.esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion

		#region Query Logic
					
		/// <summary>
		/// Binds the query's load callback to this entity and gives the query the entity's
		/// connection, so loading the query fills this object.
		/// </summary>
		protected void InitQuery(esErpProveedorEmailsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}		
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Population happens before the count check, so a result with more than one row throws
			// after the rows have been copied in.
			bool val = this.PopulateEntity(table);
			if (this.RowCount > 1) { throw new Exception("esErpProveedorEmails can only hold one record of data");}
			return val;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization; the str getter recreates the wrapper whenever this field is
		/// null.
		/// </summary>
		[NonSerialized]
		private esErpProveedorEmails.esStrings esstrings = null;
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpProveedorEmails entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null reads as an empty string, and the setter turns an empty string back
					// into null, so a missing value round-trips as "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc" and
					// OverflowException above Int32.MaxValue.
					if(String.IsNullOrEmpty(value))
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}

			public System.String CodProv
			{
				get
				{
					System.String data = entity.CodProv;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// An empty string is stored as null, so this wrapper never writes "" into a
					// text column.
					if(String.IsNullOrEmpty(value))
						entity.CodProv = null;
					else
						entity.CodProv = Convert.ToString(value);
				}
			}

			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}

			public System.String Cargo
			{
				get
				{
					System.String data = entity.Cargo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Cargo = null;
					else
						entity.Cargo = Convert.ToString(value);
				}
			}

			public System.String Email
			{
				get
				{
					System.String data = entity.Email;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Email = null;
					else
						entity.Email = Convert.ToString(value);
				}
			}

			public System.String Defecto
			{
				get
				{
					System.Boolean? data = entity.Defecto;
					// Convert.ToString renders a Boolean as "True" or "False".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case and throws
					// FormatException for text such as "1" or "yes".
					if(String.IsNullOrEmpty(value))
						entity.Defecto = null;
					else
						entity.Defecto = Convert.ToBoolean(value);
				}
			}

			public System.String DefectoOfertas
			{
				get
				{
					System.Boolean? data = entity.DefectoOfertas;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.DefectoOfertas = null;
					else
						entity.DefectoOfertas = Convert.ToBoolean(value);
				}
			}


			private esErpProveedorEmails entity;
		}
		
	}
}
