/*
 * Base entity for one row with Id, Codigo and Descripcion, read and written through the column
 * names "id", "codigo" and "descripcion" given inline. Renaming a column means editing each getter
 * and setter and the matching query class. Loading by key picks a dynamic query or a stored
 * procedure by SQL access type. InitQuery sends a query's results to OnQueryLoaded, which allows
 * at most one row. SetProperty parses strings through esStrings and assigns Int32 values directly.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTiposNaves : esEntity
	{
		public esErpTiposNaves()
		{

		}
	
		public esErpTiposNaves(DataRow row)
			: base(row)
		{
		}
		
		#region Load Methods
		/// <summary>
		/// With DynamicSQL on the connection the key becomes a where clause; any other access type
		/// runs the key-lookup procedure with parameter "id".
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);		
		}
		
		/// <summary>
		/// GetDynamicQuery returns null in this class, so this path depends on a derived override
		/// that supplies a query wired by InitQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpTiposNavesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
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
			// A missing row is created first, so properties can be set on an entity that was never
			// loaded.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings use esStrings: "15" sets Codigo to 15, and "" or null clears
				// Id, Codigo or Descripcion. Non-string values change only Id or Codigo and only
				// when exactly Int32; anything else is skipped silently.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break; 
						case "Codigo": this.str.Codigo = (string)value; break; 
						case "Descripcion": this.str.Descripcion = (string)value; break; 						
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Int32?)value; break;
						case "Codigo": if (value == null || value.GetType().ToString() == "System.Int32") this.Codigo = (System.Int32?)value; break;
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name absent from the metadata is still accepted if the row's table has a
				// column of that name, and the raw value is stored.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		

		#region public properties
		
			virtual public System.Int32? Id
			{
				get
				{
					return base.GetSystemInt32("id");
				}
				
				set
				{
					base.SetSystemInt32("id", value);
				}
			}
			
			virtual public System.Int32? Codigo
			{
				get
				{
					return base.GetSystemInt32("codigo");
				}
				
				set
				{
					base.SetSystemInt32("codigo", value);
				}
			}
			
			virtual public System.String Descripcion
			{
				get
				{
					return base.GetSystemString("descripcion");
				}
				
				set
				{
					base.SetSystemString("descripcion", value);
				}
			}			

		#endregion	
		
		#region String Properties

			[BrowsableAttribute( false )]
			public esStrings str
			{
				get
				{
					// Built lazily; the NonSerialized field is null after deserialization and gets
					// recreated here.
					if (esstrings == null)
					{
						esstrings = new esStrings(this);
					}
					return esstrings;
				}
			}
		#endregion	

		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpTiposNavesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
	
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
	
			// Population happens first, so a result of more than one row throws only after the
			// entity has been filled.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTiposNaves can only hold one record of data");
			}
	
			return val;
		}

		virtual protected esErpTiposNavesQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion
		
		[NonSerialized]
		private esErpTiposNaves.esStrings esstrings;
		
		#region Esc Strings Class (Generated by MyGeneration)
	
		/// <summary>
		/// Text access to the entity's properties: null reads as an empty string, and null or empty
		/// text stores null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTiposNaves entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Id = null;
					else					
						this.entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 parses "0042" as 42, throws FormatException for non-numeric
					// text and throws OverflowException beyond Int32 range.
					if(value == null || value.Length == 0) 
						this.entity.Codigo = null;
					else					
						this.entity.Codigo = Convert.ToInt32(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Descripcion = null;
					else					
						this.entity.Descripcion = Convert.ToString(value);
				}
			}
			

			private esErpTiposNaves entity;
		}
		#endregion
	}
}
