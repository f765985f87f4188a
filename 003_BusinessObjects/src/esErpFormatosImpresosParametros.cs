/*
 * Base entity for one ERP_FORMATOS_IMPRESOS_PARAMETROS row. Typed nullable properties read and
 * write the row's columns, the nested esStrings class shows the same values as text, and
 * SetProperty routes named values to one or the other. LoadByPrimaryKey fetches a row either
 * through the dynamic query from GetDynamicQuery, which the subclass overrides, or through the
 * load-by-key stored procedure. InitQuery wires each query so that OnQueryLoaded fills this
 * entity, and a load that returns more than one row throws. Changing IdFormatoFk clears the cached
 * parent link.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using System.Linq.Expressions;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    /// <summary>
	/// Encapsulates the 'ERP_FORMATOS_IMPRESOS_PARAMETROS' table
	/// </summary>

	[Serializable]
	abstract public class esErpFormatosImpresosParametros : esEntity
	{
		#region Protected linkers
		// Protected virtual to allow ES to manage internal relationships

		[CLSCompliant(false)]
		protected internal ErpFormatosImpresos _UpToErpFormatosImpresosByIdFormatoFk;
		
		#endregion
		
		/// <summary>
		/// Returns null here; the concrete ErpFormatosImpresosParametros overrides it with a lazily
		/// created query, which LoadByPrimaryKeyDynamic depends on.
		/// </summary>
		virtual protected esErpFormatosImpresosParametrosQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpFormatosImpresosParametros()
		{
		}
	
		public esErpFormatosImpresosParametros(DataRow row)
			: base(row)
		{
		}
		
		#region LoadBy Methods
	
		#region LoadByPrimaryKey
		/// <summary>
		/// Loads an entity from the database through the generated stored procedure proc_ERP_FORMATOS_IMPRESOS_PARAMETROSLoadByPrimaryKey
		/// </summary>
		/// <param name="id">System.Int32 - 'null' - or - System.String - ''</param>
		/// <returns>Returns true if the entity is successfully loaded, otherwise false</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The access type comes from the entity's connection; the overload below lets the
			// caller choose it.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads an entity from the database through the generated stored procedure proc_ERP_FORMATOS_IMPRESOS_PARAMETROSLoadByPrimaryKey
		/// </summary>
		/// <param name="sqlAccessType">An enum designating the access method to see if dynamic sql should be used to load the entity</param>
		/// <param name="id">System.Int32 - 'null' - or - System.String - ''</param>
		/// <returns>Returns true if the entity is successfully loaded, otherwise false</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Filters the entity's query on Id == id and runs it, so OnQueryLoaded fills this entity
		/// with the result.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpFormatosImpresosParametrosQuery query = this.GetDynamicQuery();
			
			query.Where(query.Id == id);
			
				
			return query.Load();
		}

		/// <summary>
		/// Sends id as parameter "id" to the stored procedure named in es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			
			parms.Add("id", id);
					
					
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
	
		#endregion
		
		#region ISerializable Members
		
		/// <summary>
		/// Passes each key of values to SetProperty as a property name, in the dictionary's
		/// enumeration order. An unknown name throws, and the names applied before it stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);	
			}
		}
		
		// Does the dirty work for SetProperties
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so an empty entity has somewhere to write.
			if(this.Row == null) this.AddNew();
			
			// The column is looked up by property name, not column name; a name with no metadata
			// column falls through to the row-column check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if(col != null)
			{
				// Strings and null go through the str wrappers, which parse text. For example,
				// "12" for TipoParam sets 12, "" or null sets null, and text that is not an
				// integer makes Convert.ToInt32 throw.
				if(value == null || value is System.String)
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id": this.str.Id = (string)value; break;							
						case "IdFormatoFk": this.str.IdFormatoFk = (string)value; break;							
						case "NombreParam": this.str.NombreParam = (string)value; break;							
						case "TipoParam": this.str.TipoParam = (string)value; break;							
						case "ValorParam": this.str.ValorParam = (string)value; break;							
						case "TipoBusqueda": this.str.TipoBusqueda = (string)value; break;						
						default: break;
						}
				}
				else
				{
					// Non-string values are accepted only as boxed Int32 for the four integer
					// properties. Any other type, such as a long, is ignored without error, and so
					// is any non-string value for NombreParam or ValorParam.
					switch (name)
					{				
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "IdFormatoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFormatoFk = (System.Int32?)value;
							break;
						
						case "TipoParam":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoParam = (System.Int32?)value;
							break;
						
						case "TipoBusqueda":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoBusqueda = (System.Int32?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column of the DataTable is written
				// straight into the row.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a mapped property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		

				
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS_PARAMETROS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpFormatosImpresosParametrosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpFormatosImpresosParametrosMetadata.ColumnNames.Id, value);
			}
		}
				
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS_PARAMETROS.id_formato_fk
		/// </summary>
		virtual public System.Int32? IdFormatoFk
		{
			get
			{
				return base.GetSystemInt32(ErpFormatosImpresosParametrosMetadata.ColumnNames.IdFormatoFk);
			}
			
			set
			{
				// When the base setter returns true, the cached parent is dropped, so the next
				// read of the parent link loads the parent for the new key.
				if(base.SetSystemInt32(ErpFormatosImpresosParametrosMetadata.ColumnNames.IdFormatoFk, value))
				{
					this._UpToErpFormatosImpresosByIdFormatoFk = null;
				}
			}
		}
				
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS_PARAMETROS.nombre_param
		/// </summary>
		virtual public System.String NombreParam
		{
			get
			{
				return base.GetSystemString(ErpFormatosImpresosParametrosMetadata.ColumnNames.NombreParam);
			}
			
			set
			{
				base.SetSystemString(ErpFormatosImpresosParametrosMetadata.ColumnNames.NombreParam, value);
			}
		}
				
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS_PARAMETROS.tipo_param
		/// </summary>
		virtual public System.Int32? TipoParam
		{
			get
			{
				return base.GetSystemInt32(ErpFormatosImpresosParametrosMetadata.ColumnNames.TipoParam);
			}
			
			set
			{
				base.SetSystemInt32(ErpFormatosImpresosParametrosMetadata.ColumnNames.TipoParam, value);
			}
		}
				
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS_PARAMETROS.valor_param
		/// </summary>
		virtual public System.String ValorParam
		{
			get
			{
				return base.GetSystemString(ErpFormatosImpresosParametrosMetadata.ColumnNames.ValorParam);
			}
			
			set
			{
				base.SetSystemString(ErpFormatosImpresosParametrosMetadata.ColumnNames.ValorParam, value);
			}
		}
				
		/// <summary>
		/// Maps to ERP_FORMATOS_IMPRESOS_PARAMETROS.tipo_busqueda
		/// </summary>
		virtual public System.Int32? TipoBusqueda
		{
			get
			{
				return base.GetSystemInt32(ErpFormatosImpresosParametrosMetadata.ColumnNames.TipoBusqueda);
			}
			
			set
			{
				base.SetSystemInt32(ErpFormatosImpresosParametrosMetadata.ColumnNames.TipoBusqueda, value);
			}
		}
		
		/// <summary>
		/// Created on first use and then kept; the field is NonSerialized, so after deserialization
		/// a new wrapper is built on demand.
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
		
		#region String Properties
		
		/// <summary>
		/// Text view of the entity's columns. Getters return String.Empty for null, and setters
		/// turn null or empty text into null and convert anything else. Integer setters use
		/// Convert.ToInt32, so "42" becomes 42, "4.2" or "abc" throws FormatException, and a value
		/// above Int32.MaxValue throws OverflowException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpFormatosImpresosParametros entity)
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
				
			public System.String IdFormatoFk
			{
				get
				{
					System.Int32? data = entity.IdFormatoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdFormatoFk = null;
					else
						entity.IdFormatoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String NombreParam
			{
				get
				{
					System.String data = entity.NombreParam;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.NombreParam = null;
					else
						entity.NombreParam = Convert.ToString(value);
				}
			}
				
			public System.String TipoParam
			{
				get
				{
					System.Int32? data = entity.TipoParam;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoParam = null;
					else
						entity.TipoParam = Convert.ToInt32(value);
				}
			}
				
			public System.String ValorParam
			{
				get
				{
					System.String data = entity.ValorParam;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ValorParam = null;
					else
						entity.ValorParam = Convert.ToString(value);
				}
			}
				
			public System.String TipoBusqueda
			{
				get
				{
					System.Int32? data = entity.TipoBusqueda;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoBusqueda = null;
					else
						entity.TipoBusqueda = Convert.ToInt32(value);
				}
			}
			
			private esErpFormatosImpresosParametros entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and gives the query this entity's
		/// connection. The Query getter, GetDynamicQuery and Load(query) call it before they load.
		/// </summary>
		protected void InitQuery(esErpFormatosImpresosParametrosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled before the row count is checked, so a query that matches 2 rows
			// fills the entity and then throws.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpFormatosImpresosParametros can only hold one record of data");
			}

			return val;
		}
		#endregion
			
		[NonSerialized]
		private esStrings esstrings;
	}
}
