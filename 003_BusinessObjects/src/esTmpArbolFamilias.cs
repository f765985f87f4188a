/*
 * Holds the shared logic of the single-record TmpArbolFamilias entity: loading by primary key,
 * typed property access, string-based property setting and query wiring. LoadByPrimaryKey chooses
 * between a dynamic query built by the derived class's GetDynamicQuery and a stored procedure
 * named in the entity's settings. Each typed property reads and writes the underlying row through
 * the base class's typed accessors, keyed by column name. The nested esStrings class converts
 * those values to and from strings for SetProperty. InitQuery links a query back to OnQueryLoaded,
 * which fills the entity and rejects results with more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esTmpArbolFamilias : esEntity
	{
	
		/// <summary>
		/// Returns null here. The concrete TmpArbolFamilias overrides it with a lazily created
		/// query, and LoadByPrimaryKeyDynamic relies on that override.
		/// </summary>
		virtual protected esTmpArbolFamiliasQuery GetDynamicQuery()
		{
			return null;
		}

		public esTmpArbolFamilias()
		{

		}
	
		public esTmpArbolFamilias(DataRow row)
			: base(row)
		{

		}
		
		#region LoadByPrimaryKey

		/// <summary>
		/// Follows the connection's configured access type: DynamicSQL uses a generated query, and
		/// any other value uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Makes the same choice, but the caller supplies the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds an Id condition to the derived class's query and loads it. The query's load
		/// delegate, set by InitQuery, routes the result into OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(Int32 id)
		{
			esTmpArbolFamiliasQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as a parameter named "Id" to the procedure named by
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id",id);
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties
	

		#region SetProperty - Flexible Typing
		
		/// <summary>
		/// Applies each entry through SetProperty. The foreach casts each key to string, so a
		/// non-string key throws InvalidCastException.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{			
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
    /// <summary>
		/// Sets the value for any property in your entity using the property name.
		/// </summary>
		/// <param name="name">The name of the property to set (i.e. Employee.FirstName)</param>
		/// <param name="value">The value to set the property to.</param>
		override public void SetProperty(string name, object value)
		{
			// A fresh entity has no row yet, so one is added before any value is written.
			if(this.Row == null) this.AddNew();

		    // Names are matched against the metadata's property names first. The raw row column
		    // lookup below applies only when none matches.
		    esColumnMetadata mc = this.Meta.Columns.FindByPropertyName(name);
		    if (mc != null)
		    {
				// Null and string values go through the esStrings converters. So SetProperty("Id",
				// "42") stores 42, and SetProperty("Id", "") or a null value stores null.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{			
						case "Id": this.str.Id = (string)value; break;							
						case "CodFami": this.str.CodFami = (string)value; break;							
						case "Fami1": this.str.Fami1 = (string)value; break;							
						case "Fami2": this.str.Fami2 = (string)value; break;							
						case "Fami3": this.str.Fami3 = (string)value; break;							
						case "Fami4": this.str.Fami4 = (string)value; break;							
						case "Fami5": this.str.Fami5 = (string)value; break;							
						case "Fami6": this.str.Fami6 = (string)value; break;							
						case "Fami7": this.str.Fami7 = (string)value; break;							
						case "Fami8": this.str.Fami8 = (string)value; break;							
						case "Fami9": this.str.Fami9 = (string)value; break;							
						case "Fami10": this.str.Fami10 = (string)value; break;							
						default: break;
					}	
				}
				else
				{		
				    // Only Id has a typed case, and an Int32 is stored directly. A value of any
				    // other type, or any non-string value for CodFami and the Fami properties,
				    // leaves the entity unchanged.
				    switch (name)
				    {			
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
								
							break;								
						default:
							break;
					}		
				}				
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column that exists in the row's table but is not described in the metadata is
				// written directly, bypassing the typed setters.
				this.Row[name] = value;
			}
			else
			{
				// A name found in neither the metadata nor the row's table is rejected, with the
				// name in the message.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
		}
		
		#endregion
	

		/// <summary>
		/// Nullable, so an unset or null Id can be represented. The getter and setter go through
		/// the base class's Int32 accessors on the Id column.
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(TmpArbolFamiliasMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(TmpArbolFamiliasMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Like Id, each string property reads and writes its column through the base class's
		/// string accessors, keyed by the column name from TmpArbolFamiliasMetadata.
		/// </summary>
		virtual public System.String CodFami
		{
			get
			{
				return base.GetSystemString(TmpArbolFamiliasMetadata.ColumnNames.CodFami);
			}
			
			set
			{
				base.SetSystemString(TmpArbolFamiliasMetadata.ColumnNames.CodFami, value);
			}
		}
		
		virtual public System.String Fami1
		{
			get
			{
				return base.GetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami1);
			}
			
			set
			{
				base.SetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami1, value);
			}
		}
		
		virtual public System.String Fami2
		{
			get
			{
				return base.GetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami2);
			}
			
			set
			{
				base.SetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami2, value);
			}
		}
		
		virtual public System.String Fami3
		{
			get
			{
				return base.GetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami3);
			}
			
			set
			{
				base.SetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami3, value);
			}
		}
		
		virtual public System.String Fami4
		{
			get
			{
				return base.GetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami4);
			}
			
			set
			{
				base.SetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami4, value);
			}
		}
		
		virtual public System.String Fami5
		{
			get
			{
				return base.GetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami5);
			}
			
			set
			{
				base.SetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami5, value);
			}
		}
		
		virtual public System.String Fami6
		{
			get
			{
				return base.GetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami6);
			}
			
			set
			{
				base.SetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami6, value);
			}
		}
		
		virtual public System.String Fami7
		{
			get
			{
				return base.GetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami7);
			}
			
			set
			{
				base.SetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami7, value);
			}
		}
		
		virtual public System.String Fami8
		{
			get
			{
				return base.GetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami8);
			}
			
			set
			{
				base.SetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami8, value);
			}
		}
		
		virtual public System.String Fami9
		{
			get
			{
				return base.GetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami9);
			}
			
			set
			{
				base.SetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami9, value);
			}
		}
		
		virtual public System.String Fami10
		{
			get
			{
				return base.GetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami10);
			}
			
			set
			{
				base.SetSystemString(TmpArbolFamiliasMetadata.ColumnNames.Fami10, value);
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first access and kept for the entity's lifetime; hidden from designer
		/// property grids.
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

		/// <summary>
		/// Marked NonSerialized, so after deserialization it is null and str builds a new wrapper
		/// on the next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		
		#endregion

		#region Query Logic
		/// <summary>
		/// Must run before the query loads. It makes the query call back into this entity's
		/// OnQueryLoaded and share the entity's connection.
		/// </summary>
		protected void InitQuery(esTmpArbolFamiliasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity from the result table, then throws if more than one row was loaded. The
		/// return value reports whether any data was found.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			
			bool dataFound = this.PopulateEntity(table);
						
			if (this.RowCount > 1)
			{
				throw new Exception("esTmpArbolFamilias can only hold one record of data");
			}			
			return dataFound;
		}
		#endregion

		/// <summary>
		/// String view of the entity, used by SetProperty and available through str. Each getter
		/// turns null into an empty string, and each setter turns null or empty input into null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esTmpArbolFamilias entity)
			{
				this.entity = entity;
			}

			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				// Non-empty text goes through Convert.ToInt32, so "7" stores 7. Text such as "abc"
				// throws FormatException, and a number outside the Int32 range throws
				// OverflowException.
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String CodFami
			{
				get
				{
					System.String data = entity.CodFami;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.CodFami = null;
					else
						entity.CodFami = Convert.ToString(value);
				}
			}
				
			public System.String Fami1
			{
				get
				{
					System.String data = entity.Fami1;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.Fami1 = null;
					else
						entity.Fami1 = Convert.ToString(value);
				}
			}
				
			public System.String Fami2
			{
				get
				{
					System.String data = entity.Fami2;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.Fami2 = null;
					else
						entity.Fami2 = Convert.ToString(value);
				}
			}
				
			public System.String Fami3
			{
				get
				{
					System.String data = entity.Fami3;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.Fami3 = null;
					else
						entity.Fami3 = Convert.ToString(value);
				}
			}
				
			public System.String Fami4
			{
				get
				{
					System.String data = entity.Fami4;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.Fami4 = null;
					else
						entity.Fami4 = Convert.ToString(value);
				}
			}
				
			public System.String Fami5
			{
				get
				{
					System.String data = entity.Fami5;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.Fami5 = null;
					else
						entity.Fami5 = Convert.ToString(value);
				}
			}
				
			public System.String Fami6
			{
				get
				{
					System.String data = entity.Fami6;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.Fami6 = null;
					else
						entity.Fami6 = Convert.ToString(value);
				}
			}
				
			public System.String Fami7
			{
				get
				{
					System.String data = entity.Fami7;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.Fami7 = null;
					else
						entity.Fami7 = Convert.ToString(value);
				}
			}
				
			public System.String Fami8
			{
				get
				{
					System.String data = entity.Fami8;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.Fami8 = null;
					else
						entity.Fami8 = Convert.ToString(value);
				}
			}
				
			public System.String Fami9
			{
				get
				{
					System.String data = entity.Fami9;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.Fami9 = null;
					else
						entity.Fami9 = Convert.ToString(value);
				}
			}
				
			public System.String Fami10
			{
				get
				{
					System.String data = entity.Fami10;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.Fami10 = null;
					else
						entity.Fami10 = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The entity this wrapper reads from and writes to; the constructor sets it once.
			/// </summary>
			private esTmpArbolFamilias entity;
		}
	}
}
