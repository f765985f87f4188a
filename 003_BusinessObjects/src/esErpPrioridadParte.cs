/*
 * Abstract base entity holding the five ERP_PRIORIDAD_PARTE columns as typed properties, which
 * read and write the underlying row by column name. LoadByPrimaryKey chooses dynamic SQL or a
 * stored procedure. The dynamic path uses the query a subclass supplies through GetDynamicQuery,
 * and InitQuery routes that query's result to OnQueryLoaded, which fills this entity and rejects
 * more than one row. SetProperty sets values by property name and sends strings through the
 * esStrings wrapper exposed as str, which converts between text and the typed properties.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpPrioridadParte : esEntity
	{

		/// <summary>
		/// Not serialized; the str property recreates it when next read.
		/// </summary>
		[NonSerialized]
		private esErpPrioridadParte.esStrings esstrings;

		/// <summary>
		/// Returns null here; the dynamic load path calls methods on the result, so a subclass must
		/// supply a query.
		/// </summary>
		virtual protected esErpPrioridadParteQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpPrioridadParte()
		{
		}
		
		public esErpPrioridadParte(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// The connection's configured access type picks the load path; the result is whatever that
		/// load returns.
		/// </summary>
		virtual public bool LoadByPrimaryKey(int prioridadId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(prioridadId);
			else
				return LoadByPrimaryKeyStoredProcedure(prioridadId);
		}

		/// <summary>
		/// Same choice, but made by the caller instead of the connection.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int prioridadId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(prioridadId);
			else
				return LoadByPrimaryKeyStoredProcedure(prioridadId);
		}

		/// <summary>
		/// Adds a Where on PrioridadId to the subclass's query and runs it; OnQueryLoaded then
		/// fills this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int prioridadId)
		{
			esErpPrioridadParteQuery query = this.GetDynamicQuery();
			query.Where(query.PrioridadId == prioridadId);
			return query.Load();
		}

		/// <summary>
		/// Passes the id as the prioridad_id parameter to the load-by-primary-key stored procedure.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int prioridadId)
		{
			esParameters parms = new esParameters();
			parms.Add("prioridad_id",prioridadId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region SetProperties/SetProperty

		/// <summary>
		/// Applies each key as a property name through SetProperty, so an unknown name throws
		/// partway through while earlier keys stay set.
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
			// Creates a row first so there is something to write into.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through str, which converts the text to the column
				// type: SetProperty("PrioridadColor", "12") stores 12, and an empty string stores
				// null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "PrioridadId": this.str.PrioridadId = (string)value; break;							
						case "PrioridadCodigo": this.str.PrioridadCodigo = (string)value; break;							
						case "PrioridadNombre": this.str.PrioridadNombre = (string)value; break;							
						case "PrioridadColor": this.str.PrioridadColor = (string)value; break;							
						case "PrioridadValor": this.str.PrioridadValor = (string)value; break;							
					}
				}
				else
				{
					// A non-string value is stored only when it is exactly Int32 for an int
					// column; any other type, such as a long, or a non-string for a string column,
					// is ignored without error.
					switch (name)
					{
						case "PrioridadId":
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.PrioridadId = (System.Int32?)value; 
							break;
						case "PrioridadColor":
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.PrioridadColor = (System.Int32?)value; 
							break;
						case "PrioridadValor":
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.PrioridadValor = (System.Int32?)value; 
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name not found in the metadata but present among the row's table columns is
				// written straight into the row without conversion.
				this.Row[name] = value;
			}
			else
			{
				// Neither a known property nor a column of the row.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		

		/// <summary>
		/// Each typed property reads and writes the row value under its
		/// ErpPrioridadParteMetadata.ColumnNames key; null stands for a null column.
		/// </summary>
		virtual public System.Int32? PrioridadId
		{
			get
			{
				return base.GetSystemInt32(ErpPrioridadParteMetadata.ColumnNames.PrioridadId);
			}
			
			set
			{
				base.SetSystemInt32(ErpPrioridadParteMetadata.ColumnNames.PrioridadId, value);
			}
		}
		
		virtual public System.String PrioridadCodigo
		{
			get
			{
				return base.GetSystemString(ErpPrioridadParteMetadata.ColumnNames.PrioridadCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpPrioridadParteMetadata.ColumnNames.PrioridadCodigo, value);
			}
		}
		
		virtual public System.String PrioridadNombre
		{
			get
			{
				return base.GetSystemString(ErpPrioridadParteMetadata.ColumnNames.PrioridadNombre);
			}
			
			set
			{
				base.SetSystemString(ErpPrioridadParteMetadata.ColumnNames.PrioridadNombre, value);
			}
		}
		
		virtual public System.Int32? PrioridadColor
		{
			get
			{
				return base.GetSystemInt32(ErpPrioridadParteMetadata.ColumnNames.PrioridadColor);
			}
			
			set
			{
				base.SetSystemInt32(ErpPrioridadParteMetadata.ColumnNames.PrioridadColor, value);
			}
		}
		
		virtual public System.Int32? PrioridadValor
		{
			get
			{
				return base.GetSystemInt32(ErpPrioridadParteMetadata.ColumnNames.PrioridadValor);
			}
			
			set
			{
				base.SetSystemInt32(ErpPrioridadParteMetadata.ColumnNames.PrioridadValor, value);
			}
		}
		

		/// <summary>
		/// Provides direct access to the public accessors as esStrings.
		/// To be used when applications are binding server entities to the
		/// user interface. This avoid the databinder to cause an InvalideCast
		/// if it tries to assign your native data types (e.g. integer)
		/// to our esDecimal object assessor properties.
		/// This esString sub-class intercepts all sets you are binding too.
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
		/// Must run on every query this entity loads: it sends the loaded table to OnQueryLoaded
		/// and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpPrioridadParteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection; 
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled before the row count is checked, so with two or more rows the
			// exception comes after population.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpPrioridadParte can only hold one record of data");
			}

			return val;
		}
		
		/// <summary>
		/// String view of each property: a read returns an empty string for null, for example
		/// PrioridadId 5 reads as "5". A write treats null or empty as null and otherwise converts,
		/// and Convert.ToInt32 throws FormatException on text such as "abc".
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPrioridadParte entity)
			{
				this.entity = entity;
			}
			
			public System.String PrioridadId
			{
				get
				{
					System.Int32? data = entity.PrioridadId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PrioridadId = null;
					else
						entity.PrioridadId = Convert.ToInt32(value);
				}
			}
			
			public System.String PrioridadCodigo
			{
				get
				{
					System.String data = entity.PrioridadCodigo;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PrioridadCodigo = null;
					else
						entity.PrioridadCodigo = Convert.ToString(value);
				}
			}
			
			public System.String PrioridadNombre
			{
				get
				{
					System.String data = entity.PrioridadNombre;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PrioridadNombre = null;
					else
						entity.PrioridadNombre = Convert.ToString(value);
				}
			}
			
			public System.String PrioridadColor
			{
				get
				{
					System.Int32? data = entity.PrioridadColor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PrioridadColor = null;
					else
						entity.PrioridadColor = Convert.ToInt32(value);
				}
			}
			
			public System.String PrioridadValor
			{
				get
				{
					System.Int32? data = entity.PrioridadValor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PrioridadValor = null;
					else
						entity.PrioridadValor = Convert.ToInt32(value);
				}
			}
			

			private esErpPrioridadParte entity;
		}
	}
}
