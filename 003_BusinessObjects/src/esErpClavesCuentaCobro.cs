/*
 * Base entity for one ERP_CLAVES_CUENTA_COBRO row. Typed properties read and write the row's
 * columns through the base getters and setters. The nested esStrings class exposes the same values
 * as strings and turns empty input into null. LoadByPrimaryKey picks dynamic SQL or a stored
 * procedure. Any query wired by InitQuery hands its result table to OnQueryLoaded, which fills the
 * entity and rejects more than one row. SetProperty and SetProperties apply untyped name/value
 * pairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpClavesCuentaCobro : esEntity
	{
		/// <summary>
		/// Created lazily by str. It is not serialized, so a deserialized entity builds a new one
		/// on next access.
		/// </summary>
		[System.NonSerialized]
		private esErpClavesCuentaCobro.esStrings esstrings;

		#region Dynamic Query Get Methods
		/// <summary>
		/// Returns null here; the concrete subclass overrides it with its cached query, which
		/// LoadByPrimaryKeyDynamic depends on.
		/// </summary>
		virtual protected BusinessObjects.esErpClavesCuentaCobroQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpClavesCuentaCobro()
		{
		}
		
		public esErpClavesCuentaCobro(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey
		/// <summary>
		/// Chooses the load path from the connection's SqlAccessType: DynamicSQL builds a WHERE
		/// query, and any other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice, but the caller names the access type instead of taking it from the
		/// connection.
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
			esErpClavesCuentaCobroQuery query = this.GetDynamicQuery();
			// Uses the shared cached query, whose loaded table comes back into this entity through
			// OnQueryLoaded.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter name "Id" is passed to the stored procedure that spLoadByPrimaryKey
			// names.
			parms.Add("Id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties		
	
		#region Id
		/// <summary>
		/// Maps to ERP_CLAVES_CUENTA_COBRO.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpClavesCuentaCobroMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpClavesCuentaCobroMetadata.ColumnNames.Id, value);
			}
		}
		#endregion

		#region Clave
		/// <summary>
		/// Maps to ERP_CLAVES_CUENTA_COBRO.clave
		/// </summary>
		virtual public System.String Clave
		{
			get
			{
				return base.GetSystemString(ErpClavesCuentaCobroMetadata.ColumnNames.Clave);
			}
			
			set
			{
				base.SetSystemString(ErpClavesCuentaCobroMetadata.ColumnNames.Clave, value);
			}
		}
		#endregion

		#region Descripcion
		/// <summary>
		/// Maps to ERP_CLAVES_CUENTA_COBRO.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpClavesCuentaCobroMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpClavesCuentaCobroMetadata.ColumnNames.Descripcion, value);
			}
		}
		#endregion

		#region Cuenta
		/// <summary>
		/// Maps to ERP_CLAVES_CUENTA_COBRO.Cuenta
		/// </summary>
		virtual public System.String Cuenta
		{
			get
			{
				return base.GetSystemString(ErpClavesCuentaCobroMetadata.ColumnNames.Cuenta);
			}
			
			set
			{
				base.SetSystemString(ErpClavesCuentaCobroMetadata.ColumnNames.Cuenta, value);
			}
		}
		#endregion

		#endregion
		
		#region String Properties

		/// <summary>
		/// Built on first access and then reused; it reads and writes this entity directly.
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
		#endregion

		#region Query Logic
		/// <summary>
		/// Must run before a query loads. The delegate routes results into this entity, and the
		/// query takes this entity's connection.
		/// </summary>
		protected void InitQuery(esErpClavesCuentaCobroQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first, then checks the count. A result of two rows fills the entity and
			// then throws, so callers must filter to at most one row.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpClavesCuentaCobro can only hold one record of data");
			}
			
			return val;
		}
        #endregion
        #region esStrings
		/// <summary>
		/// Exposes the entity's columns as strings, suitable for data binding.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpClavesCuentaCobro entity)
			{
				this.entity = entity;
			}
			
		
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// A null Id reads as an empty string; an Id of 42 reads as "42".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or empty input clears Id; otherwise Convert.ToInt32 parses it, so "42"
					// stores 42 and "abc" throws FormatException.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
					    entity.Id = System.Convert.ToInt32(value);
				}
			}
		
			public System.String Clave
			{
				get
				{
					System.String data = entity.Clave;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty input stores null, so these string setters never write an empty string
					// to the column.
					if (value == null || value.Length == 0)
						entity.Clave = null;
					else
					    entity.Clave = System.Convert.ToString(value);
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
					if (value == null || value.Length == 0)
						entity.Descripcion = null;
					else
					    entity.Descripcion = System.Convert.ToString(value);
				}
			}
		
			public System.String Cuenta
			{
				get
				{
					System.String data = entity.Cuenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Cuenta = null;
					else
					    entity.Cuenta = System.Convert.ToString(value);
				}
			}
			

			private esErpClavesCuentaCobro entity;
		}
		#endregion
		
		#region IDynamicFieldable Members

		/// <summary>
		/// Used internally. For advanced users.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Applies each dictionary entry through SetProperty, so the same name lookup and
			// errors apply per key.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		private void SetPropertyByMetadata(esColumnMetadata col, string name, object value)
		{
			// Null or string values go through esStrings, so "" becomes null and "7" for Id is
			// parsed. Other value types are taken only for Id when boxed as Int32; any other
			// combination is ignored without error.
			if (value == null || value.GetType().ToString() == "System.String")
			{
				switch (name)
				{
					case "Id": this.str.Id = (string)value; break;							
					case "Clave": this.str.Clave = (string)value; break;							
					case "Descripcion": this.str.Descripcion = (string)value; break;							
					case "Cuenta": this.str.Cuenta = (string)value; break;							
				}
			}
			else
			{
				switch (name)
				{
					case "Id":	 if (value.GetType().ToString() == "System.Int32") this.Id = (System.Int32?)value; break;
				}
			}
		}
		
		/// <summary>
		/// Used internally. For advanced users.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so the raw-column fallback below has a table to check.
			if (this.Row == null) this.AddNew();
			
			// Lookup is by property name. A name not found here is tried as a column of the row's
			// table, and if that also fails an exception is thrown.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				this.SetPropertyByMetadata(col, name, value);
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
	}
}
