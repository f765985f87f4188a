/*
 * Abstract EntitySpaces entity for one row of CRM_PRODUCTOS_EXCLUIDOS_TARJETA, whose only column
 * is the string key ProductoCodigo. LoadByPrimaryKey picks either dynamic SQL or the stored
 * procedure named in es.spLoadByPrimaryKey. The dynamic path needs a query from an override of
 * GetDynamicQuery, and its results come back through OnQueryLoaded once InitQuery has wired it.
 * SetProperty and the str wrapper let untyped or text values be written, with empty text stored as
 * null.
 */
using System;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'CRM_PRODUCTOS_EXCLUIDOS_TARJETA' table
	/// </summary>
	[Serializable]
	public abstract class esCrmProductosExcluidosTarjeta : esEntity
	{
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		virtual protected esCrmProductosExcluidosTarjetaQuery GetDynamicQuery()
		{
			// Returns null here; LoadByPrimaryKeyDynamic calls Where on the result, so a derived
			// class must override this for the dynamic path to work.
			return null;
		}
		
		public esCrmProductosExcluidosTarjeta()
		{
		}
		public esCrmProductosExcluidosTarjeta(DataRow row) : base(row)
		{
		}
	
		public virtual bool LoadByPrimaryKey(System.String productoCodigo)
		{
			// Chooses by the access type of the entity's own connection; the overload below lets
			// the caller choose instead.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(productoCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(productoCodigo);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.String productoCodigo)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(productoCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(productoCodigo);
		}

		private bool LoadByPrimaryKeyDynamic(System.String productoCodigo)
		{
			esCrmProductosExcluidosTarjetaQuery query = this.GetDynamicQuery();
			query.Where(query.ProductoCodigo == productoCodigo);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.String productoCodigo)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the column name productoCodigo.
			parms.Add("productoCodigo",productoCodigo);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region SetProperties

		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a dictionary with non-string keys throws
			// InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// A row is added first so that setting a property on an empty entity has a row to
			// write into.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Only null or string values are assigned to mapped properties here, through str;
				// values of other types are not assigned.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "ProductoCodigo": this.str.ProductoCodigo = (string)value; break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not a mapped property but is a column of the row's table, for
				// example one added by a query, so the value is written straight to the row.
				this.Row[name] = value;
			}
			else
			{
				// Neither a property nor a column, so the name is rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion

		#region Properties


	
		/// <summary>
		/// Maps to CRM_PRODUCTOS_EXCLUIDOS_TARJETA.productoCodigo
		/// </summary>
		virtual public System.String ProductoCodigo
		{
			get
			{
				return base.GetSystemString(CrmProductosExcluidosTarjetaMetadata.ColumnNames.ProductoCodigo);
			}
			
			set
			{
				base.SetSystemString(CrmProductosExcluidosTarjetaMetadata.ColumnNames.ProductoCodigo, value);
			}
		}
		#endregion

		#region String Properties
		
		[BrowsableAttribute( false )]
		public esCrmProductosExcluidosTarjeta.esStrings str
		{
			get
			{
				// Created on first use; the field is NonSerialized, so after deserialization it is
				// rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esCrmProductosExcluidosTarjeta.esStrings(this);
				}
				return esstrings;
			}
		}
		
		[NonSerialized]
		private esCrmProductosExcluidosTarjeta.esStrings esstrings;

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esCrmProductosExcluidosTarjeta entity)
			{
				this.entity = entity;
			}

			public System.String ProductoCodigo
			{
				get
				{
					System.String data = entity.ProductoCodigo;
					// Null reads as String.Empty, so a stored null and an empty string look the
					// same through str.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Empty text is stored as null; for example str.ProductoCodigo = "" writes
					// null and reads back "".
					if(value == null || value.Length == 0) 
						this.entity.ProductoCodigo = null;
					else
						this.entity.ProductoCodigo = System.Convert.ToString(value);
				}
			}


			private esCrmProductosExcluidosTarjeta entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esCrmProductosExcluidosTarjetaQuery query)
		{
			// Routes loaded rows into OnQueryLoaded and runs the query on this entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
					
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = base.PopulateEntity(table);

			// The table is loaded first and checked afterwards: a query that matches two rows
			// fills the entity and then throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esCrmProductosExcluidosTarjeta can only hold one record of data");
			}

			return retVal;
		}
		#endregion
	}
}
