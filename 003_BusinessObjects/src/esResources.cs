/*
 * Base entity for one row of the Resources table. It exposes typed nullable properties over the
 * underlying row, string-converting wrappers in the nested esStrings class, and primary-key
 * loading. LoadByPrimaryKey chooses between dynamic SQL and a stored procedure; the dynamic path
 * uses the query returned by GetDynamicQuery. InitQuery connects a query so that its loaded table
 * comes back through OnQueryLoaded into this entity. SetProperty and SetProperties take loosely
 * typed values and route them by property name to the typed or string properties.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'Resources' table
	/// </summary>

	[Serializable]
	abstract public class esResources : esEntity
	{
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls members on the result, so dynamic
		/// loading needs a subclass override that returns a real query.
		/// </summary>
		protected virtual esResourcesQuery GetDynamicQuery()
		{
			return null;
		}

		public esResources()
		{
		}
  
		public esResources(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Routes by the connection's access type: only DynamicSQL builds a WHERE query, and any
		/// other value calls the primary-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int uniqueID)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(uniqueID);
			else
				return LoadByPrimaryKeyStoredProcedure(uniqueID);
		}

		/// <summary>
		/// The same routing, but the caller chooses the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int uniqueID)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(uniqueID);
			else
				return LoadByPrimaryKeyStoredProcedure(uniqueID);
		}

		private bool LoadByPrimaryKeyDynamic(int uniqueID)
		{
            esResourcesQuery query = this.GetDynamicQuery();
            // Builds the condition UniqueID = uniqueID through the == operator on the query item.
            query.Where(query.UniqueID == uniqueID);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int uniqueID)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the key column and passed to the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("UniqueID",uniqueID);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each pair through SetProperty in the dictionary's key order. An unknown name
		/// throws partway through, leaving the values already applied in place.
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
			// Creates a row first so that a fresh entity can take values.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through esStrings, which parses them. For example,
				// "42" for Color becomes 42, and "" becomes null. Image has no string case, so a
				// null or string value for Image changes nothing.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{ 
					 
						case "UniqueID": this.str.UniqueID = (string)value; break; 
						case "ResourceID": this.str.ResourceID = (string)value; break; 
						case "ResourceName": this.str.ResourceName = (string)value; break; 
						case "Color": this.str.Color = (string)value; break; 
						case "CustomField1": this.str.CustomField1 = (string)value; break; 						
						default: break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches exactly:
					// Int32 for the int columns and a byte array for Image. A long for Color, or a
					// non-string value for ResourceName or CustomField1, is skipped without error.
					switch (name)
					{ 
					 
						case "UniqueID": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.UniqueID = (System.Nullable<System.Int32>)value;
							break; 
						
						case "ResourceID": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ResourceID = (System.Nullable<System.Int32>)value;
							break; 
						
						case "Color": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Color = (System.Nullable<System.Int32>)value;
							break; 
						
						case "Image": 
						
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Image = (Byte[])value;
							break;  
						
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a property nor a column stops the whole call with an
				// exception.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Each typed property reads and writes the current row by column name through the base
		/// class's typed accessors.
		/// </summary>
		public virtual System.Nullable<System.Int32> UniqueID
		{
			get
			{
				return base.GetSystemInt32(ResourcesMetadata.ColumnNames.UniqueID);
			}
			
			set
			{
				base.SetSystemInt32(ResourcesMetadata.ColumnNames.UniqueID, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> ResourceID
		{
			get
			{
				return base.GetSystemInt32(ResourcesMetadata.ColumnNames.ResourceID);
			}
			
			set
			{
				base.SetSystemInt32(ResourcesMetadata.ColumnNames.ResourceID, value);
			}
		}
		
		public virtual System.String ResourceName
		{
			get
			{
				return base.GetSystemString(ResourcesMetadata.ColumnNames.ResourceName);
			}
			
			set
			{
				base.SetSystemString(ResourcesMetadata.ColumnNames.ResourceName, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Color
		{
			get
			{
				return base.GetSystemInt32(ResourcesMetadata.ColumnNames.Color);
			}
			
			set
			{
				base.SetSystemInt32(ResourcesMetadata.ColumnNames.Color, value);
			}
		}
		
		public virtual System.Byte[] Image
		{
			get
			{
				return base.GetSystemByteArray(ResourcesMetadata.ColumnNames.Image);
			}
			
			set
			{
				base.SetSystemByteArray(ResourcesMetadata.ColumnNames.Image, value);
			}
		}
		
		public virtual System.String CustomField1
		{
			get
			{
				return base.GetSystemString(ResourcesMetadata.ColumnNames.CustomField1);
			}
			
			set
			{
				base.SetSystemString(ResourcesMetadata.ColumnNames.CustomField1, value);
			}
		}
		
		/// <summary>
		/// Created on first use. The backing field is NonSerialized, so a deserialized entity
		/// builds a new wrapper on its next access.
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

		[System.NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Points the query's load callback at OnQueryLoaded and gives the query this entity's
		/// connection, so loading the query fills this entity.
		/// </summary>
		protected void InitQuery(esResourcesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = this.Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
				
			if (this.RowCount > 1)
			{
				throw new Exception("esResources can only hold one record of data");
			}
			
			return val;
		}
		
		#region String Properties
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esResources entity)
			{
				this.entity = entity;
			}
			
	
			public System.String UniqueID
			{
				get
				{
					System.Nullable<System.Int32> data = entity.UniqueID;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.UniqueID = null;
					else 
						entity.UniqueID = Convert.ToInt32(value);
				}
			}
			
	
			public System.String ResourceID
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ResourceID;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ResourceID = null;
					else 
						entity.ResourceID = Convert.ToInt32(value);
				}
			}
			
	
			public System.String ResourceName
			{
				get
				{
					System.String data = entity.ResourceName;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ResourceName = null;
					else 
						entity.ResourceName = Convert.ToString(value);
				}
			}
			
	
			public System.String Color
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Color;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Color = null;
					else 
						entity.Color = Convert.ToInt32(value);
				}
			}
			
	
			public System.String CustomField1
			{
				get
				{
					System.String data = entity.CustomField1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CustomField1 = null;
					else 
						entity.CustomField1 = Convert.ToString(value);
				}
			}
			

			private esResources entity;
		}
		#endregion
	}
}
