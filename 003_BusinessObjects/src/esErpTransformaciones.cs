/*
 * Provides the abstract base for ErpTransformaciones with two columns, Id and Nombre. It loads by
 * primary key either through a dynamic query from GetDynamicQuery, when the connection uses
 * DynamicSQL, or through the stored procedure in es.spLoadByPrimaryKey. OnQueryLoaded rejects
 * results with more than one row. The nested esStrings class converts the columns to and from
 * text, and SetProperty routes null and string values through it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTransformaciones : esEntity
	{
		#region Query Logic
		/// <summary>
		/// Returns null here, so a subclass must override it before the dynamic primary-key load
		/// can work.
		/// </summary>
		protected virtual esErpTransformacionesQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpTransformaciones()
		{

		}

		public esErpTransformaciones(DataRow row)
			: base(row)
		{

		}

		#region Load Methods			
		/// <summary>
		/// Any access type other than DynamicSQL takes the stored-procedure path.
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

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpTransformacionesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as parameter "id" to the procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region Properties
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so setting properties works on an entity that has no data yet.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values are parsed through str, so "12" for Id becomes 12 and ""
				// becomes null. A non-string value is used only when it is an Int32 for Id; for
				// example, a non-string Nombre is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch(name)
					{
						case "Id":	str.Id = (string)value;  break; 
						case "Nombre":	str.Nombre = (string)value;  break; 
					}
				}
				else
				{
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
                this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion

		#region Columns Struct
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				// Uses the literal column names "id" and "nombre", the same strings as
				// esErpTransformacionesQuery. They must stay in step with each other.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				// There is no cached related object, so the return value of SetSystemInt32 is not
				// checked.
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString("nombre");
			}
			
			set
			{
				base.SetSystemString("nombre", value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily. The field is NonSerialized, so a deserialised entity builds a
				// new one on first use.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion

		#region Query Logic
		protected void InitQuery(esErpTransformacionesQuery query)
		{
			// Must run before the query loads: it routes the loaded table to OnQueryLoaded and
			// gives the query this entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;	
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so a result with two or
			// more rows throws after filling.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTransformaciones can only hold one record of data");
			}

			return dataFound;	
		}
		#endregion
	
		[NonSerialized]
		private esStrings esstrings;

		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTransformaciones entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or "" clears Id. Other text goes through Convert.ToInt32, which throws
					// on non-numeric or out-of-range input.
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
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
					if(value == null || value.Length == 0)
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
			

			private esErpTransformaciones entity;
		}
	}
}
