/*
 * Holds one ERP_TMP_PRINT row. Nullable typed properties read and write the row by column name
 * through the base Get/Set helpers, esStrings exposes the same values as text, and SetProperty
 * assigns by property name. LoadByPrimaryKey loads either through a dynamic query or through a
 * stored procedure. A query only fills this entity after InitQuery has pointed its load callback
 * at OnQueryLoaded and given it this entity's connection. GetDynamicQuery returns null here, so
 * the dynamic path needs a subclass that overrides it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpPrint : esEntity
	{
		protected virtual esErpTmpPrintQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpTmpPrint()
		{

		}

		public esErpTmpPrint(DataRow row)
			: base(row)
		{
			
		}
		
		#region LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
   		    // Any access type other than DynamicSQL on the connection goes to the stored
   		    // procedure; the overload below lets the caller choose instead.
   		    if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
		    else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
		    else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
	
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// Load runs the query's OnLoadDelegate, which InitQuery set to OnQueryLoaded, so the
			// result reaches this entity and more than one matching row throws.
			esErpTmpPrintQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);

			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// Passes id as the parameter Id to the procedure named by es.spLoadByPrimaryKey.
			parms.Add("Id", id);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException; values are applied in the dictionary's enumeration order.
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first so the assignments below have somewhere to go.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings setters, which parse the text.
				// For example, SetProperty("TipoEtiq", "12") sets TipoEtiq to 12, and
				// SetProperty("Usuario", "") or a null value sets Usuario to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						
						case "Id": this.str.Id = (string)value; break;							
						
						case "Ticket": this.str.Ticket = (string)value; break;							
						
						case "Caja": this.str.Caja = (string)value; break;							
						
						case "Impreso": this.str.Impreso = (string)value; break;							
						
						case "TipoEtiq": this.str.TipoEtiq = (string)value; break;							
						
						case "Usuario": this.str.Usuario = (string)value; break;							
						
						default:
							break;
					}
				}
				else
				{
					// Other values are assigned only when the runtime type name matches exactly. A
					// long passed for Usuario, or any non-string for Ticket or Caja, has no
					// matching case and is ignored without error.
					switch (name)
					{
						
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "Impreso":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Impreso = (System.Boolean?)value;
							break;
						
						case "TipoEtiq":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoEtiq = (System.Int32?)value;
							break;
						
						case "Usuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Usuario = (System.Int32?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column of the row's table is
				// written raw, without type checking.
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
				return base.GetSystemInt32(ErpTmpPrintMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpTmpPrintMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.String Ticket
		{
			get
			{
				return base.GetSystemString(ErpTmpPrintMetadata.ColumnNames.Ticket);
			}
			
			set
			{
				base.SetSystemString(ErpTmpPrintMetadata.ColumnNames.Ticket, value);
			}
		}
		
		public virtual System.String Caja
		{
			get
			{
				return base.GetSystemString(ErpTmpPrintMetadata.ColumnNames.Caja);
			}
			
			set
			{
				base.SetSystemString(ErpTmpPrintMetadata.ColumnNames.Caja, value);
			}
		}
		
		public virtual System.Boolean? Impreso
		{
			get
			{
				return base.GetSystemBoolean(ErpTmpPrintMetadata.ColumnNames.Impreso);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTmpPrintMetadata.ColumnNames.Impreso, value);
			}
		}
		
		public virtual System.Int32? TipoEtiq
		{
			get
			{
				return base.GetSystemInt32(ErpTmpPrintMetadata.ColumnNames.TipoEtiq);
			}
			
			set
			{
				base.SetSystemInt32(ErpTmpPrintMetadata.ColumnNames.TipoEtiq, value);
			}
		}
		
		public virtual System.Int32? Usuario
		{
			get
			{
				return base.GetSystemInt32(ErpTmpPrintMetadata.ColumnNames.Usuario);
			}
			
			set
			{
				base.SetSystemInt32(ErpTmpPrintMetadata.ColumnNames.Usuario, value);
			}
		}
		
		[System.ComponentModel.Browsable(false)]		
		public esStrings str
		{
			get
			{
				// Created lazily; the backing field is NonSerialized, so after deserialization it
				// is null and is rebuilt here on first use.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		#region String Properties

		/// <summary>
		/// Text view of the entity's properties. Getters give String.Empty for null; setters treat
		/// null or empty as null and otherwise convert, so unparseable text such as "abc" for Id
		/// throws FormatException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTmpPrint entity)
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
					if (value == null || value.Length == 0)
						entity.Id = null;
					else 
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Ticket
			{
				get
				{
					System.String data = entity.Ticket;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.Ticket = null;
					else 
						entity.Ticket = Convert.ToString(value);
				}
			}
				
			public System.String Caja
			{
				get
				{
					System.String data = entity.Caja;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.Caja = null;
					else 
						entity.Caja = Convert.ToString(value);
				}
			}
				
			public System.String Impreso
			{
				get
				{
					System.Boolean? data = entity.Impreso;
					// Convert.ToString gives "True" or "False", which the setter's
					// Convert.ToBoolean reads back case-insensitively, while text such as "1"
					// throws FormatException.
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.Impreso = null;
					else 
						entity.Impreso = Convert.ToBoolean(value);
				}
			}
				
			public System.String TipoEtiq
			{
				get
				{
					System.Int32? data = entity.TipoEtiq;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoEtiq = null;
					else 
						entity.TipoEtiq = Convert.ToInt32(value);
				}
			}
				
			public System.String Usuario
			{
				get
				{
					System.Int32? data = entity.Usuario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (value == null || value.Length == 0)
						entity.Usuario = null;
					else 
						entity.Usuario = Convert.ToInt32(value);
				}
			}
			
			private esErpTmpPrint entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
		
		protected void InitQuery(esErpTmpPrintQuery query)
		{
			// Without this, a loaded query would not fill this entity; the query also shares this
			// entity's connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// Checked after PopulateEntity, so the entity already holds the data when a query
			// matching two or more rows throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTmpPrint can only hold one record of data");
			}
			
			return dataFound;
		}
	}
}
