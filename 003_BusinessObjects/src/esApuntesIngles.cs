/*
 * Abstract base entity for one ApuntesIngles row. It exposes eleven nullable columns as typed
 * properties and, through str, as strings. A row loads by primary key either with a dynamic query,
 * which a subclass must supply through GetDynamicQuery, or with the stored procedure named in the
 * metadata. SetProperty routes name/value pairs to the string or typed setters, or straight to the
 * DataRow. InitQuery wires a query's load callback back to OnQueryLoaded, which fills this entity
 * and rejects results with more than one row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esApuntesIngles : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		virtual protected esApuntesInglesQuery GetDynamicQuery()
		{
			// Subclasses override this to return a wired query; the dynamic primary-key load calls
			// Where on its result directly.
			return null;
		}
		
		public esApuntesIngles()
		{
		}

		public esApuntesIngles(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Chooses the path from the connection's SqlAccessType: DynamicSQL builds a filtered
		/// query, and any other value calls the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice, but the caller picks the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			// The query is filtered on Id equal to id, and the rows it loads reach this entity
			// through OnQueryLoaded.
			esApuntesInglesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter name "ID" matches the key column name used by the Id property.
			parms.Add("ID", id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}


		#region SetProperties
		
		/// <summary>
		/// Applies each pair in turn through SetProperty, so an unknown name throws part way and
		/// leaves earlier values already set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// A new row is added first if none exists, so setting a property on an empty entity
			// creates the record.
			if (this.Row == null) this.AddNew();
			
			// Lookup is by property name, such as "ManageTaxes", not by column name, such as
			// manage_taxes.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through the str converters. For example, "42" for
				// Number becomes 42, while an empty string or null becomes null. Text that does
				// not parse makes Convert throw FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;						
						case "CreatedAt": this.str.CreatedAt = (string)value; break;						
						case "UpdatedAt": this.str.UpdatedAt = (string)value; break;						
						case "DeletedAt": this.str.DeletedAt = (string)value; break;						
						case "Number": this.str.Number = (string)value; break;						
						case "Name": this.str.Name = (string)value; break;						
						case "Description": this.str.Description = (string)value; break;						
						case "ManageTaxes": this.str.ManageTaxes = (string)value; break;						
						case "TaxDeductible": this.str.TaxDeductible = (string)value; break;						
						case "ThirdPartiesOperations": this.str.ThirdPartiesOperations = (string)value; break;						
						case "OperationType": this.str.OperationType = (string)value; break;
					
						default:
							break;
					}
				}
				else
				{
					// Other values are stored only when their type matches. An int for Id is set,
					// but a long for Id is skipped without error. Non-string values for Name and
					// Description have no case here, so they are skipped too.
					switch (name)
					{
						case "Id":
							
							if (value == null || System.Type.GetType("System.Int32").IsAssignableFrom(value.GetType()))
								this.Id = (System.Int32?)value;
							break;
						
						case "CreatedAt":
							
							if (value == null || System.Type.GetType("System.DateTime").IsAssignableFrom(value.GetType()))
								this.CreatedAt = (System.DateTime?)value;
							break;
						
						case "UpdatedAt":
							
							if (value == null || System.Type.GetType("System.DateTime").IsAssignableFrom(value.GetType()))
								this.UpdatedAt = (System.DateTime?)value;
							break;
						
						case "DeletedAt":
							
							if (value == null || System.Type.GetType("System.DateTime").IsAssignableFrom(value.GetType()))
								this.DeletedAt = (System.DateTime?)value;
							break;
						
						case "Number":
							
							if (value == null || System.Type.GetType("System.Int32").IsAssignableFrom(value.GetType()))
								this.Number = (System.Int32?)value;
							break;
						
						case "ManageTaxes":
							
							if (value == null || System.Type.GetType("System.Boolean").IsAssignableFrom(value.GetType()))
								this.ManageTaxes = (System.Boolean?)value;
							break;
						
						case "TaxDeductible":
							
							if (value == null || System.Type.GetType("System.Boolean").IsAssignableFrom(value.GetType()))
								this.TaxDeductible = (System.Boolean?)value;
							break;
						
						case "ThirdPartiesOperations":
							
							if (value == null || System.Type.GetType("System.Boolean").IsAssignableFrom(value.GetType()))
								this.ThirdPartiesOperations = (System.Boolean?)value;
							break;
						
						case "OperationType":
							
							if (value == null || System.Type.GetType("System.Int32").IsAssignableFrom(value.GetType()))
								this.OperationType = (System.Int32?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not a mapped property but is a column of the row's table, so the
				// value is written to the DataRow as given.
				this.Row[name] = value;
			}
			else
			{
				// Any name that is neither a mapped property nor a row column ends here.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		

		#region Properties
	
		/// <summary>
		/// Each property reads and writes one column through the base typed accessors; the column
		/// name is the string passed, such as ID here or number for Number.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("ID");
			}
			
			set
			{	
				base.SetSystemInt32("ID", value);
			}
		}
		
		public virtual System.DateTime? CreatedAt
		{
			get
			{
				return base.GetSystemDateTime("CreatedAt");
			}
			
			set
			{	
				base.SetSystemDateTime("CreatedAt", value);
			}
		}
		
		public virtual System.DateTime? UpdatedAt
		{
			get
			{
				return base.GetSystemDateTime("UpdatedAt");
			}
			
			set
			{	
				base.SetSystemDateTime("UpdatedAt", value);
			}
		}
		
		public virtual System.DateTime? DeletedAt
		{
			get
			{
				return base.GetSystemDateTime("DeletedAt");
			}
			
			set
			{	
				base.SetSystemDateTime("DeletedAt", value);
			}
		}
		
		public virtual System.Int32? Number
		{
			get
			{
				return base.GetSystemInt32("number");
			}
			
			set
			{	
				base.SetSystemInt32("number", value);
			}
		}
		
		public virtual System.String Name
		{
			get
			{
				return base.GetSystemString("name");
			}
			
			set
			{	
				base.SetSystemString("name", value);
			}
		}
		
		public virtual System.String Description
		{
			get
			{
				return base.GetSystemString("description");
			}
			
			set
			{	
				base.SetSystemString("description", value);
			}
		}
		
		public virtual System.Boolean? ManageTaxes
		{
			get
			{
				return base.GetSystemBoolean("manage_taxes");
			}
			
			set
			{	
				base.SetSystemBoolean("manage_taxes", value);
			}
		}
		
		public virtual System.Boolean? TaxDeductible
		{
			get
			{
				return base.GetSystemBoolean("tax_deductible");
			}
			
			set
			{	
				base.SetSystemBoolean("tax_deductible", value);
			}
		}
		
		public virtual System.Boolean? ThirdPartiesOperations
		{
			get
			{
				return base.GetSystemBoolean("third_parties_operations");
			}
			
			set
			{	
				base.SetSystemBoolean("third_parties_operations", value);
			}
		}
		
		public virtual System.Int32? OperationType
		{
			get
			{
				return base.GetSystemInt32("operation_type");
			}
			
			set
			{	
				base.SetSystemInt32("operation_type", value);
			}
		}
	
		#endregion

		#region String Properties
		
		/// <summary>
		/// Created on first use and kept; the backing field is not serialized, so after
		/// deserialization a new wrapper is built here.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
		
		/// <summary>
		/// String view of the entity. Getters turn null into an empty string and format values with
		/// Convert.ToString. Setters treat null or empty as null and parse anything else.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esApuntesIngles entity)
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
					Int32? data = null;
					
					if (value != null && value.Length > 0)
						data = Convert.ToInt32(value);
						
					entity.Id = data;
				}
			}
			
			public System.String CreatedAt
			{
				get
				{
					System.DateTime? data = entity.CreatedAt;
					// Convert.ToString and Convert.ToDateTime use the current culture, so both the
					// text form of a date and what is accepted back depend on it.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					DateTime? data = null;
					
					if (value != null && value.Length > 0)
						data = Convert.ToDateTime(value);
						
					entity.CreatedAt = data;
				}
			}
			
			public System.String UpdatedAt
			{
				get
				{
					System.DateTime? data = entity.UpdatedAt;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					DateTime? data = null;
					
					if (value != null && value.Length > 0)
						data = Convert.ToDateTime(value);
						
					entity.UpdatedAt = data;
				}
			}
			
			public System.String DeletedAt
			{
				get
				{
					System.DateTime? data = entity.DeletedAt;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					DateTime? data = null;
					
					if (value != null && value.Length > 0)
						data = Convert.ToDateTime(value);
						
					entity.DeletedAt = data;
				}
			}
			
			public System.String Number
			{
				get
				{
					System.Int32? data = entity.Number;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					Int32? data = null;
					
					if (value != null && value.Length > 0)
						data = Convert.ToInt32(value);
						
					entity.Number = data;
				}
			}
			
			public System.String Name
			{
				get
				{
					System.String data = entity.Name;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					String data = null;
					
					// Any non-empty text is kept as is; setting "" through str stores null.
					if (value != null && value.Length > 0)
						data = Convert.ToString(value);
						
					entity.Name = data;
				}
			}
			
			public System.String Description
			{
				get
				{
					System.String data = entity.Description;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					String data = null;
					
					if (value != null && value.Length > 0)
						data = Convert.ToString(value);
						
					entity.Description = data;
				}
			}
			
			public System.String ManageTaxes
			{
				get
				{
					System.Boolean? data = entity.ManageTaxes;
					// Reads back as "True" or "False"; Convert.ToBoolean accepts those in any
					// letter case but throws FormatException for "1" or "yes".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					Boolean? data = null;
					
					if (value != null && value.Length > 0)
						data = Convert.ToBoolean(value);
						
					entity.ManageTaxes = data;
				}
			}
			
			public System.String TaxDeductible
			{
				get
				{
					System.Boolean? data = entity.TaxDeductible;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					Boolean? data = null;
					
					if (value != null && value.Length > 0)
						data = Convert.ToBoolean(value);
						
					entity.TaxDeductible = data;
				}
			}
			
			public System.String ThirdPartiesOperations
			{
				get
				{
					System.Boolean? data = entity.ThirdPartiesOperations;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					Boolean? data = null;
					
					if (value != null && value.Length > 0)
						data = Convert.ToBoolean(value);
						
					entity.ThirdPartiesOperations = data;
				}
			}
			
			public System.String OperationType
			{
				get
				{
					System.Int32? data = entity.OperationType;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					Int32? data = null;
					
					if (value != null && value.Length > 0)
						data = Convert.ToInt32(value);
						
					entity.OperationType = data;
				}
			}
			

			private esApuntesIngles entity;
		}
		#endregion

			
		#region Query Logic
		protected void InitQuery(esApuntesInglesQuery query)
		{
			// The query reports its results to OnQueryLoaded and uses this entity's connection, so
			// loads through it fill this object.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table goes into the entity first, so a result with more than one row throws only
			// after PopulateEntity has run.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esApuntesIngles can only hold one record of data");
			}
			
			return val;
		}
		#endregion		
		
		[NonSerialized]
		private esApuntesIngles.esStrings esstrings;
	}
}
