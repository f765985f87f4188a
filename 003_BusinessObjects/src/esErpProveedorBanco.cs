/*
 * Represents one ERP_PROVEEDOR_BANCO row as an EntitySpaces entity whose nullable typed properties
 * read and write the underlying DataRow by column name. Loading by primary key takes one of two
 * paths, depending on the access type. The dynamic path needs a query that a subclass supplies
 * through GetDynamicQuery and wires with InitQuery; the other path calls a stored procedure.
 * SetProperty routes name/value pairs either through the string facade str, which parses text, or
 * straight to the typed properties. OnQueryLoaded fills the entity from the query result and
 * rejects results with more than one row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProveedorBanco : esEntity
	{
		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic works only when a derived class overrides
		/// this and returns a query prepared by InitQuery.
		/// </summary>
		virtual protected esErpProveedorBancoQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpProveedorBanco()
		{

		}
		
		public esErpProveedorBanco(DataRow row)
			: base(row)
		{

		}
			
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the path from the connection's configured access type. Either path returns the
		/// load result for the single id.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 provBancoId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(provBancoId);
			else
				return LoadByPrimaryKeyStoredProcedure(provBancoId);
		}

		/// <summary>
		/// Works like the other overload, but the caller picks the access type instead of the
		/// connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 provBancoId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(provBancoId);
			else
				return LoadByPrimaryKeyStoredProcedure(provBancoId);
		}
		
		
		/// <summary>
		/// Filters on the key column. When the query was prepared by InitQuery, its load callback
		/// is OnQueryLoaded, which throws if more than one row comes back.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 provBancoId)
		{
			esErpProveedorBancoQuery query = this.GetDynamicQuery();
			query.Where(query.ProvBancoId == provBancoId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 provBancoId)
		{				
			esParameters parms = new esParameters();
			
			// The parameter is named after the database column, not the property.
			parms.Add("provBanco_id", provBancoId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		
		
		#region SetProperty and GetProperty
		/// <summary>
		/// Passes each key in turn to SetProperty. The foreach casts every key to string, so keys
		/// must be strings. An unknown name stops the loop with SetProperty's exception, and the
		/// keys handled before it stay applied.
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
			// Makes sure a row exists, so setting a property on a fresh entity starts a new
			// record.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
				
			if (col != null)
			{			
				// Null and string values go through the str facade, which turns null or "" into a
				// database null and parses any other text. For example, "42" for ProvBancoId
				// becomes 42, "true" for ProvBancoDefecto becomes true, and "abc" for ProvBancoId
				// throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ProvBancoId": this.str.ProvBancoId = (string)value; break;							
						case "ProvBancoProveedorFk": this.str.ProvBancoProveedorFk = (string)value; break;							
						case "ProvBancoBanco": this.str.ProvBancoBanco = (string)value; break;							
						case "ProvBancoOficina": this.str.ProvBancoOficina = (string)value; break;							
						case "ProvBancoDC": this.str.ProvBancoDC = (string)value; break;							
						case "ProvBancoCuenta": this.str.ProvBancoCuenta = (string)value; break;							
						case "ProvBancoNota": this.str.ProvBancoNota = (string)value; break;							
						case "ProvBancoDefecto": this.str.ProvBancoDefecto = (string)value; break;							
						case "ProvBancoDesc": this.str.ProvBancoDesc = (string)value; break;							
						case "ProvBancoIban": this.str.ProvBancoIban = (string)value; break;						
						default: break;
					}
				}
				else
				{
					// Other values are applied only to the two Int32 properties and the one
					// Boolean property, and only when the runtime type is exactly Int32 or
					// Boolean. For example, a long 42 for ProvBancoId, or any non-string value for
					// a text property, leaves the row unchanged.
					switch (name)
					{
						case "ProvBancoId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProvBancoId = (System.Int32?)value;
							break;
						case "ProvBancoProveedorFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProvBancoProveedorFk = (System.Int32?)value;
							break;
						case "ProvBancoDefecto":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProvBancoDefecto = (System.Boolean?)value;
							break;
						default:
							break;
					}						
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not an entity property but is a column of the row's table is
				// written directly to the row.
				this.Row[name] = value;
			}
			else
			{
				// Any other name ends in this exception.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		
		/// <summary>
		/// Nullable accessor pattern used by all ten properties: each one reads and writes the row
		/// through its database column name from ColumnNames, and null stands for a database null.
		/// </summary>
		public virtual System.Int32? ProvBancoId
		{
			get
			{
				return base.GetSystemInt32(ErpProveedorBancoMetadata.ColumnNames.ProvBancoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpProveedorBancoMetadata.ColumnNames.ProvBancoId, value);
			}
		}
		
		public virtual System.Int32? ProvBancoProveedorFk
		{
			get
			{
				return base.GetSystemInt32(ErpProveedorBancoMetadata.ColumnNames.ProvBancoProveedorFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpProveedorBancoMetadata.ColumnNames.ProvBancoProveedorFk, value);
			}
		}
		
		public virtual System.String ProvBancoBanco
		{
			get
			{
				return base.GetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoBanco);
			}
			
			set
			{
				base.SetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoBanco, value);
			}
		}
		
		public virtual System.String ProvBancoOficina
		{
			get
			{
				return base.GetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoOficina);
			}
			
			set
			{
				base.SetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoOficina, value);
			}
		}
		
		public virtual System.String ProvBancoDC
		{
			get
			{
				return base.GetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoDC);
			}
			
			set
			{
				base.SetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoDC, value);
			}
		}
		
		public virtual System.String ProvBancoCuenta
		{
			get
			{
				return base.GetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoCuenta);
			}
			
			set
			{
				base.SetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoCuenta, value);
			}
		}
		
		public virtual System.String ProvBancoNota
		{
			get
			{
				return base.GetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoNota);
			}
			
			set
			{
				base.SetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoNota, value);
			}
		}
		
		public virtual System.Boolean? ProvBancoDefecto
		{
			get
			{
				return base.GetSystemBoolean(ErpProveedorBancoMetadata.ColumnNames.ProvBancoDefecto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpProveedorBancoMetadata.ColumnNames.ProvBancoDefecto, value);
			}
		}
		
		public virtual System.String ProvBancoDesc
		{
			get
			{
				return base.GetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoDesc);
			}
			
			set
			{
				base.SetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoDesc, value);
			}
		}
		
		public virtual System.String ProvBancoIban
		{
			get
			{
				return base.GetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoIban);
			}
			
			set
			{
				base.SetSystemString(ErpProveedorBancoMetadata.ColumnNames.ProvBancoIban, value);
			}
		}
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// The facade is created on first use and cached. Its backing field is not serialized, so
		/// after deserialization the next access builds a new one.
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
		/// Text view of the entity. Getters return String.Empty for null; setters store null for
		/// null or "" and convert any other text to the property's type.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpProveedorBanco entity)
			{
				this.entity = entity;
			}
			
			public System.String ProvBancoId
			{
				get
				{
					System.Int32? data = entity.ProvBancoId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for non-numeric text and
					// OverflowException for values outside the Int32 range, such as "3000000000".
					if(value == null || value.Length == 0) entity.ProvBancoId = null;
					else entity.ProvBancoId = Convert.ToInt32(value);
				}
			}
			
			public System.String ProvBancoProveedorFk
			{
				get
				{
					System.Int32? data = entity.ProvBancoProveedorFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ProvBancoProveedorFk = null;
					else entity.ProvBancoProveedorFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ProvBancoBanco
			{
				get
				{
					System.String data = entity.ProvBancoBanco;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ProvBancoBanco = null;
					else entity.ProvBancoBanco = Convert.ToString(value);
				}
			}
			
			public System.String ProvBancoOficina
			{
				get
				{
					System.String data = entity.ProvBancoOficina;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ProvBancoOficina = null;
					else entity.ProvBancoOficina = Convert.ToString(value);
				}
			}
			
			public System.String ProvBancoDC
			{
				get
				{
					System.String data = entity.ProvBancoDC;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ProvBancoDC = null;
					else entity.ProvBancoDC = Convert.ToString(value);
				}
			}
			
			public System.String ProvBancoCuenta
			{
				get
				{
					System.String data = entity.ProvBancoCuenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ProvBancoCuenta = null;
					else entity.ProvBancoCuenta = Convert.ToString(value);
				}
			}
			
			public System.String ProvBancoNota
			{
				get
				{
					System.String data = entity.ProvBancoNota;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ProvBancoNota = null;
					else entity.ProvBancoNota = Convert.ToString(value);
				}
			}
			
			public System.String ProvBancoDefecto
			{
				get
				{
					System.Boolean? data = entity.ProvBancoDefecto;
					// Convert.ToString on a Boolean yields "True" or "False", which the setter's
					// Convert.ToBoolean reads back in any letter case. Text such as "1" or "yes"
					// throws FormatException.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ProvBancoDefecto = null;
					else entity.ProvBancoDefecto = Convert.ToBoolean(value);
				}
			}
			
			public System.String ProvBancoDesc
			{
				get
				{
					System.String data = entity.ProvBancoDesc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ProvBancoDesc = null;
					else entity.ProvBancoDesc = Convert.ToString(value);
				}
			}
			
			public System.String ProvBancoIban
			{
				get
				{
					System.String data = entity.ProvBancoIban;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ProvBancoIban = null;
					else entity.ProvBancoIban = Convert.ToString(value);
				}
			}
			/// <summary>
			/// The entity this facade reads and writes; the constructor sets it.
			/// </summary>
			private esErpProveedorBanco entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Links a query to this entity: the query's load callback fills this entity, and the query
		/// uses the entity's own connection.
		/// </summary>
		protected void InitQuery(esErpProveedorBancoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so a multi-row result
			// throws after its data is already in the entity.
			bool result = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProveedorBanco can only hold one record of data");
			}
			
			return result;
		}
		#endregion
				
		#region Private Methods, Functions, & Quasi-Properties
		#endregion
		
		#region Private Variables		
		/// <summary>
		/// Excluded from serialization; the str property rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion
	}
}
