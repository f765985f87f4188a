/*
 * Maps one row of ERP_TIPOS_TERCEROS, with id, descripcion and autorizado, into a typed entity.
 * ErpTiposTerceros holds the query object for the entity. Its abstract base esErpTiposTerceros
 * loads by primary key, through either dynamic SQL or a stored procedure, and exposes typed and
 * string-typed accessors for each column. Whichever path loads the data, InitQuery wires the query
 * so that its results pass through OnQueryLoaded. OnQueryLoaded fills the entity and rejects any
 * result with more than one row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{

	/// <summary>
	/// Encapsulates the 'ERP_TIPOS_TERCEROS' table
	/// </summary>
	
	[Serializable]
	public partial class ErpTiposTerceros : esErpTiposTerceros
	{
		/// <summary>
		/// Returns an empty list, so this entity exposes no hierarchical (child) properties to data
		/// binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PostSave.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
		}

		
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PostOneSave. Only called when the
		/// 	object was actually saved.
		/// </summary>
		override protected void ApplyPostOneSaveKeys()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpTiposTerceros"/> class.
		/// </summary>
		public ErpTiposTerceros()
		{
	
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpTiposTerceros"/> class.
		/// </summary>
		/// <param name="row">The row holding the entity's data</param>
		public ErpTiposTerceros(DataRow row) : base(row)
		{
	
		}
		#region Protected Overrides IMetaData 

		protected override IMetadata Meta
		{
			get
			{
				return ErpTiposTercerosMetadata.Meta();
			}
		}

		#endregion

		protected override esErpTiposTercerosQuery GetDynamicQuery()
		{
			// Creates the query the first time and wires it with InitQuery, which sets the load
			// callback and the connection. The LoadByPrimaryKey dynamic path calls this method.
			if (this.query == null)
			{
				this.query = new ErpTiposTercerosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Query Logic

		[BrowsableAttribute(false)]
		public ErpTiposTercerosQuery Query
		{
			get
			{
				// Returns the same object that GetDynamicQuery builds, so conditions added here
				// and by LoadByPrimaryKey act on one query.
				if (this.query == null)
				{
					this.query = new ErpTiposTercerosQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Resets the query of the entity.
		/// </summary>
		public void QueryReset()
		{
			// Afterwards the next access to Query or GetDynamicQuery builds a new query with no
			// earlier conditions.
			this.query = null;
		}

		/// <summary>
		/// Load the entity by the <see cref="ErpTiposTercerosQuery"/> object.
		/// </summary>
		public bool Load(ErpTiposTercerosQuery query)
		{
			// Stores and wires the caller's query; the result is true when OnQueryLoaded found a
			// row.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		private ErpTiposTercerosQuery query;	
	}



	[Serializable]
	abstract public partial class esErpTiposTerceros : esEntity
	{
		public esErpTiposTerceros()
		{

		}

		public esErpTiposTerceros(DataRow row) : base(row)
		{

		}

		virtual protected esErpTiposTercerosQuery GetDynamicQuery()
		{
			// The subclass overrides this method; without an override the dynamic load path would
			// dereference null.
			return null;
		}

		#region LoadByPrimaryKey
		public virtual bool LoadByPrimaryKey(int id)
		{
			// Any access type other than DynamicSQL, the connection's own setting here, uses the
			// stored procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpTiposTercerosQuery query = this.GetDynamicQuery();
			// Adds an id filter to the entity's shared query and runs it; OnQueryLoaded fills this
			// entity from the result.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter name "id" is what the metadata's spLoadByPrimaryKey procedure
			// receives.
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region Properties

		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Each key is cast to string, so a non-string key throws InvalidCastException. Values
			// are applied in the dictionary's enumeration order.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so a property can be set on an entity that was never loaded.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str converters. For example, "42" sets Id
				// to 42, "" sets it to null, and "abc" throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "Descripcion": this.str.Descripcion = (string)value; break;
						case "Autorizado": this.str.Autorizado = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						// A non-string value is assigned only when its runtime type matches
						// exactly: Int32 for Id, Boolean for Autorizado. Other types, such as a
						// long for Id, are silently ignored.
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (int?)value;
							break;

						case "Autorizado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Autorizado = (bool?)value;
							break;

						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but exists as a column in the row's
				// DataTable is written directly to the row, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Maps to ERP_TIPOS_TERCEROS.id
		/// </summary>
		virtual public int? Id
		{
			get
			{
				return base.GetSystemInt32(ErpTiposTercerosMetadata.ColumnNames.Id);
			}

			set
			{
				base.SetSystemInt32(ErpTiposTercerosMetadata.ColumnNames.Id, value);
			}
		}

		/// <summary>
		/// Maps to ERP_TIPOS_TERCEROS.descripcion
		/// </summary>
		virtual public string Descripcion
		{
			get
			{
				return base.GetSystemString(ErpTiposTercerosMetadata.ColumnNames.Descripcion);
			}

			set
			{
				base.SetSystemString(ErpTiposTercerosMetadata.ColumnNames.Descripcion, value);
			}
		}

		/// <summary>
		/// Maps to ERP_TIPOS_TERCEROS.autorizado
		/// </summary>
		virtual public bool? Autorizado
		{
			get
			{
				return base.GetSystemBoolean(ErpTiposTercerosMetadata.ColumnNames.Autorizado);
			}

			set
			{
				base.SetSystemBoolean(ErpTiposTercerosMetadata.ColumnNames.Autorizado, value);
			}
		}

		#endregion

		#region String Properties

		[BrowsableAttribute(false)]
		public esStrings str
		{
			get
			{
				// Created on first access and not serialized, so it is rebuilt after
				// deserialization.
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
			public esStrings(esErpTiposTerceros entity)
			{
				this.entity = entity;
			}

			public string Id
			{
				get
				{
					int? data = entity.Id;
					// Null becomes an empty string; otherwise the number is converted to text, for
					// example 7 becomes "7".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Null or "" clears the value. Convert.ToInt32 throws for text that is not an
					// integer or that overflows Int32.
					if (value == null || value.Length == 0) entity.Id = null;
					else entity.Id = Convert.ToInt32(value);
				}
			}

			public string Descripcion
			{
				get
				{
					string data = entity.Descripcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) entity.Descripcion = null;
					else entity.Descripcion = Convert.ToString(value);
				}
			}

			public string Autorizado
			{
				get
				{
					bool? data = entity.Autorizado;
					// Convert.ToString gives "True" or "False".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any case and throws for
					// values such as "1".
					if (value == null || value.Length == 0) entity.Autorizado = null;
					else entity.Autorizado = Convert.ToBoolean(value);
				}
			}

			private esErpTiposTerceros entity;
		}

		[NonSerialized]
		private esStrings esstrings;

		#endregion

		#region Query Logic
		protected void InitQuery(esErpTiposTercerosQuery query)
		{
			// Sends the query's results to OnQueryLoaded for this entity and reuses the entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// An entity holds a single row, so a query that returns two or more rows throws after
			// population.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTiposTerceros can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	}
}
