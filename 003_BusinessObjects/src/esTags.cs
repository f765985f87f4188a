/*
 * Base entity for one row of the TAGS table. It has a nullable Id key and a Tag string over the
 * underlying row, a string wrapper class, primary-key loading by dynamic query or stored
 * procedure, and SetProperty routing by name. Here the property name "Id" and the column name "id"
 * differ, so property lookups and column access must use different constants.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'TAGS' table
	/// </summary>

	[Serializable]
	abstract public class esTags : esEntity
	{
		/// <summary>
		/// Returns null; dynamic primary-key loads call members on the result and so need a
		/// subclass override.
		/// </summary>
		protected virtual esTagsQuery GetDynamicQuery()
		{
			return null;
		}

		public esTags()
		{
		}
  
		public esTags(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Any access type other than DynamicSQL goes to the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
            esTagsQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter takes the lower-case column name "id", not the property name.
			parms.Add("id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null or string values go through esStrings. For example, "7" for Id sets 7, ""
				// sets null, and non-numeric text throws FormatException. Tag appears only in this
				// branch, so a non-string Tag value is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{ 
					 
						case "Id": this.str.Id = (string)value; break; 
						case "Tag": this.str.Tag = (string)value; break; 						
						default: break;
					}
				}
				else
				{
					switch (name)
					{ 
					 
						case "Id": 
						
							// Only an exact Int32 is assigned; other numeric types, such as long,
							// are skipped without error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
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
				// A name matching neither a property nor a column aborts the call.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(TagsMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(TagsMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.String Tag
		{
			get
			{
				return base.GetSystemString(TagsMetadata.ColumnNames.Tag);
			}
			
			set
			{
				base.SetSystemString(TagsMetadata.ColumnNames.Tag, value);
			}
		}
		
		/// <summary>
		/// Created on first use; the backing field is NonSerialized, so it is rebuilt after
		/// deserialization.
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
		
		protected void InitQuery(esTagsQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = this.Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
				
			// Throws after populating when more than one row came back, because this entity holds
			// a single record.
			if (this.RowCount > 1)
			{
				throw new Exception("esTags can only hold one record of data");
			}
			
			return val;
		}
		
		#region String Properties
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esTags entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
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
			
	
			public System.String Tag
			{
				get
				{
					System.String data = entity.Tag;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Tag = null;
					else 
						entity.Tag = Convert.ToString(value);
				}
			}
			

			private esTags entity;
		}
		#endregion
	}
}
