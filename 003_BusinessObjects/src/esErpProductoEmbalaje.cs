/*
 * Abstract base entity for one row of ERP_PRODUCTO_EMBALAJE, keyed by two columns: a product code
 * string and an integer packaging code. LoadByPrimaryKey fetches by both parts, through a query
 * from GetDynamicQuery or through the stored procedure in this.es.spLoadByPrimaryKey. SetProperty
 * routes strings and nulls through the str text wrapper and assigns other values only on an exact
 * type match. InitQuery and OnQueryLoaded route query results into the entity and reject more than
 * one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PRODUCTO_EMBALAJE' table
	/// </summary>

	[Serializable]
	abstract public class esErpProductoEmbalaje : esEntity
	{
		public esErpProductoEmbalaje()
		{
		}

		public esErpProductoEmbalaje(DataRow row)
			: base(row)
		{
		}

		#region QueryByKey Methods
		
		/// <summary>
		/// Both key parts are required. The path comes from es.Connection.SqlAccessType, and the
		/// overload below lets a caller choose it per call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.String productoembalajeCodigoproducto, System.Int32 productoembalajeCodigoembalaje)
		{
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(productoembalajeCodigoproducto, productoembalajeCodigoembalaje);
			else
				return LoadByPrimaryKeyStoredProcedure(productoembalajeCodigoproducto, productoembalajeCodigoembalaje);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.String productoembalajeCodigoproducto, System.Int32 productoembalajeCodigoembalaje)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(productoembalajeCodigoproducto, productoembalajeCodigoembalaje);
			else
				return LoadByPrimaryKeyStoredProcedure(productoembalajeCodigoproducto, productoembalajeCodigoembalaje);
		}

		private bool LoadByPrimaryKeyDynamic(System.String productoembalajeCodigoproducto, System.Int32 productoembalajeCodigoembalaje)
		{
			esErpProductoEmbalajeQuery query = this.GetDynamicQuery();
			// Both key conditions go into the same Where call. GetDynamicQuery returns null in
			// this class, so this path needs a derived class that overrides it.
			query.Where(query.ProductoembalajeCodigoproducto == productoembalajeCodigoproducto, query.ProductoembalajeCodigoembalaje == productoembalajeCodigoembalaje);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.String productoembalajeCodigoproducto, System.Int32 productoembalajeCodigoembalaje)
		{
			esParameters parms = new esParameters();
			// Parameters are named after the database columns, and they are added in argument
			// order: the string code first, then the integer code.
			parms.Add("productoembalaje_codigoproducto",productoembalajeCodigoproducto);			parms.Add("productoembalaje_codigoembalaje",productoembalajeCodigoembalaje);			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region esLoadFromRecordset Overrides
		
		/// <summary>
		/// Loads an entity's values from a DataTable.
		/// </summary>
		/// <remarks>
		/// Loads the PropertyName and the OriginalValue for each property in the DataTable.
		/// </remarks>
		/// <param name="values">values on the records of the first DataTable named Table</param>
		public override void SetProperties(IDictionary values)
		{
			// Each key is applied in turn through SetProperty; an unknown name throws after the
			// earlier keys have already been set.
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets an entities property and OriginalValue at the same time from a bag of values.
		/// </summary>
		/// <remarks>
		/// Called from SetProperties(values).
		/// </remarks>
		/// <param name="name">PropertyName of the property to set.</param>
		/// <param name="value">Values from where to get both the Property and OriginalValue.</param>
		public override void SetProperty(string name, object value)
		{
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Strings and nulls go through str. For the packaging code, "7" becomes 7 and ""
				// becomes null; for the product code, empty text is also stored as null.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{	
						case "ProductoembalajeCodigoproducto":	this.str.ProductoembalajeCodigoproducto = (string)value; break;							
						case "ProductoembalajeCodigoembalaje":	this.str.ProductoembalajeCodigoembalaje = (string)value; break;
					}
				}
				else
				{
					// Only the integer code has a typed branch. A non-string, non-null value for
					// the product code, or a non-Int32 value for the packaging code, is ignored.
					switch (name)
					{	
						case "ProductoembalajeCodigoembalaje":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoembalajeCodigoembalaje = (int?)value;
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
		

		#region Dynamic Query Methods
		
		/// <summary>
		/// Returns null here; a derived class must override it for LoadByPrimaryKeyDynamic to work.
		/// </summary>
		protected virtual esErpProductoEmbalajeQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion	
		
		#region Properties
	
		public virtual System.String ProductoembalajeCodigoproducto
		{
			get
			{
				return base.GetSystemString(ErpProductoEmbalajeMetadata.ColumnNames.ProductoembalajeCodigoproducto);
			}
			
			set
			{
				base.SetSystemString(ErpProductoEmbalajeMetadata.ColumnNames.ProductoembalajeCodigoproducto, value);
			}
		}

		public virtual System.Nullable<Int32> ProductoembalajeCodigoembalaje
		{
			get
			{
				return base.GetSystemInt32(ErpProductoEmbalajeMetadata.ColumnNames.ProductoembalajeCodigoembalaje);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoEmbalajeMetadata.ColumnNames.ProductoembalajeCodigoembalaje, value);
			}
		}

		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Built lazily and cached. The field is NonSerialized, so a deserialized entity rebuilds
		/// the wrapper on first access.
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
		
		[Serializable]
		sealed public class esStrings
		{		
			public esStrings(esErpProductoEmbalaje entity)
			{
				this.entity = entity;
			}
			
			public System.String ProductoembalajeCodigoproducto
			{	
				get
				{
					System.String data = entity.ProductoembalajeCodigoproducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoembalajeCodigoproducto = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
				
			public System.String ProductoembalajeCodigoembalaje
			{	
				get
				{
					// Reading turns a null code into String.Empty. Writing empty text stores null,
					// and non-numeric text makes Convert.ToInt32 throw a FormatException.
					System.Nullable<Int32> data = entity.ProductoembalajeCodigoembalaje;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoembalajeCodigoembalaje = (value == null || value.Length == 0) ? (Int32?)null : Convert.ToInt32(value);
				}
			}
			
			
			private esErpProductoEmbalaje entity;
		}
		#endregion
	
		#region Query Logic				
		protected void InitQuery(esErpProductoEmbalajeQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count check, so a result with more than one
			// row throws after its data has been taken in.
			bool dataFound = this.PopulateEntity(table);
						
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProductoEmbalaje can only hold one record of data");
			}

			return dataFound;
		}		
		#endregion
		
		[NonSerialized]
		private esErpProductoEmbalaje.esStrings esstrings;
	}
}
