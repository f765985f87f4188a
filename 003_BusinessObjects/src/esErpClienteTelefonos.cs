/*
 * Maps one ERP_CLIENTE_TELEFONOS row's Id, IdClientefk and Telefono to row columns through the
 * library's typed getters and setters. LoadByPrimaryKey either runs dynamic SQL through the query
 * the subclass returns from GetDynamicQuery, or calls the primary-key stored procedure through
 * base.Load. SetProperty and the nested esStrings class let callers set values by name or as text.
 * A query must pass through InitQuery before it loads, so its results reach this entity on the
 * entity's connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.ComponentModel;

using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;	
	
namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpClienteTelefonos : esEntity
	{
		/// <summary>
		/// Not serialized; the str getter recreates it on first use after deserialization.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;	
	
		#region Database.Query.Where Helpers
			
		/// <summary>
		/// Returns an instance of the dynamic query class for the entity, or null.
		/// </summary>
		/// <returns></returns>
		protected virtual esErpClienteTelefonosQuery GetDynamicQuery()
		{
			// Returning null here means dynamic primary-key loads need a subclass override, which
			// ErpClienteTelefonos supplies.
			return null;
		}			
		#endregion

		#region Constructors
		public esErpClienteTelefonos()
		{

		}

		public esErpClienteTelefonos(DataRow row)
			: base(row)
		{

		}
		#endregion
	
		#region LoadByPrimaryKey

		/// <summary>
		///  Loads an entity by primary key
		///  using the SQL access type of the entity's connection.
		/// </summary>
		/// <param name="id">Id</param>
		/// <returns>true if successful, false if the key was not found</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Connections set to DynamicSQL build a WHERE on Id; any other access type calls the
			// stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity by primary key.
		/// </summary>
		/// <param name="sqlAccessType">To dynamically generate SQL or call a stored proc</param>
		/// <param name="id">Id</param>
		/// <returns>true if successful, false if the key was not found</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// This overload ignores the connection's setting and uses the access type the caller
			// passes.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpClienteTelefonosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			// The parameter name Id must match what the stored procedure expects.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);	
		}
			
		#endregion
		
		#region SetProperties, SetProperty	
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}			
		
		public override void SetProperty(string name, object value)
		{
			// Setting a property on an entity with no row first creates a new row.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{	
				// Null and strings go through str, which converts text. For Id, "42" sets 42, ""
				// or null clears the column, and "abc" makes Convert.ToInt32 throw
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
        {
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "IdClientefk": this.str.IdClientefk = (string)value; break;
						case "Telefono": this.str.Telefono = (string)value; break;
						default: break;
					}
				}
        else
        {
					// Non-string values are assigned only when they are boxed Int32 for Id or
					// IdClientefk. Any other type, such as a long, leaves the column unchanged,
					// and so does any non-string value for Telefono.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "IdClientefk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdClientefk = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name outside the metadata can still be set when the row's table has that
				// column; the value is stored as given, without conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		#endregion
		
		#region Properties	
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpClienteTelefonosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteTelefonosMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> IdClientefk
		{
			get
			{
				return base.GetSystemInt32(ErpClienteTelefonosMetadata.ColumnNames.IdClientefk);
			}
			
			set
			{
				base.SetSystemInt32(ErpClienteTelefonosMetadata.ColumnNames.IdClientefk, value);
			}
		}
		
		virtual public System.String Telefono
		{
			get
			{
				return base.GetSystemString(ErpClienteTelefonosMetadata.ColumnNames.Telefono);
			}
			
			set
			{
				base.SetSystemString(ErpClienteTelefonosMetadata.ColumnNames.Telefono, value);
			}
		}
		#endregion	

		#region String Properties

		[Browsable(false)]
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
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpClienteTelefonos entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null Id reads as an empty string, and 42 reads as "42".
					return (!data.HasValue) ? String.Empty : System.Convert.ToString(data.Value);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
					{
						// Text outside the Int32 range, such as "3000000000", makes
						// Convert.ToInt32 throw OverflowException.
						System.Nullable<System.Int32> data = new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
						entity.Id = data.Value;
					}
				}
			}
			
			public System.String IdClientefk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdClientefk;
					return (!data.HasValue) ? String.Empty : System.Convert.ToString(data.Value);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.IdClientefk = null;
					else
					{
						System.Nullable<System.Int32> data = new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
						entity.IdClientefk = data.Value;
					}
				}
			}
			
			public System.String Telefono
			{
				get
				{
					System.String data = entity.Telefono;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Telefono = null;
					else
					{
						System.String data = value;
						entity.Telefono = data;
					}
				}
			}
			private esErpClienteTelefonos entity;
		}
		#endregion
		
		#region Query Logic
				
		protected void InitQuery(esErpClienteTelefonosQuery query)
		{
			// The delegate makes a loaded result populate this entity, and copying the connection
			// makes the query run on the entity's connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			
			// The check runs after PopulateEntity, so a query that matches two rows throws instead
			// of returning. One entity holds one record.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpClienteTelefonos can only hold one record of data");
			}
			
			return retVal;
		}		
		#endregion
		

	}
}
