/*
 * Abstract base entity that maps each table column to a nullable typed property. Every property
 * reads and writes through the base class accessors, keyed by the metadata column name.
 * LoadByPrimaryKey chooses between a dynamic query and a stored procedure. SetProperty routes
 * untyped values either through the string view in esStrings, which parses and formats text, or
 * through the typed properties. InitQuery wires a query to OnQueryLoaded, which fills the entity
 * and rejects results with more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_clasificacion_almacen' table
	/// </summary>
	
	[Serializable]
	public abstract class esErpClasificacionAlmacen : esEntity
	{
		/// <summary>
		/// Returns esErpClasificacionAlmacenQuery.
		/// </summary>
		protected virtual esErpClasificacionAlmacenQuery GetDynamicQuery()
		{
			// The base version returns null. The dynamic load path needs a subclass override, such
			// as the one in ErpClasificacionAlmacen; without it the path fails with a
			// NullReferenceException at query.Where.
			return null;
		}
	
		#region Constructors
				
		public esErpClasificacionAlmacen()
		{
		}
		
		public esErpClasificacionAlmacen(DataRow row)
			: base(row)
		{
		}

		#endregion		
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the path from the connection's SqlAccessType. Any setting other than DynamicSQL
		/// takes the stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Int32 clasAlmId)
		{
 			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(clasAlmId);
			else
				return LoadByPrimaryKeyStoredProcedure(clasAlmId);
		}
		
		/// <summary>
		/// Works like the overload above, but the caller picks the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 clasAlmId)
		{
 			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(clasAlmId);
			else
				return LoadByPrimaryKeyStoredProcedure(clasAlmId);
		}

		/// <summary>
		/// Filters the subclass query on ClasAlmId and loads it. A result with more than one row
		/// makes OnQueryLoaded throw.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(Int32 clasAlmId)
		{
			esErpClasificacionAlmacenQuery query = this.GetDynamicQuery();
		    query.Where(query.ClasAlmId == clasAlmId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(Int32 clasAlmId)
		{
			esParameters parms = new esParameters();
			// The parameter name has to match the one the load-by-key stored procedure expects.
			parms.Add("clas_alm_id", clasAlmId);
		    return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Set Properties
		
		/// <summary>
		/// Applies the keys one by one in dictionary order. The first unknown name throws and
		/// leaves the earlier assignments in place.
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
			// With no row yet, AddNew creates one so the value has somewhere to go. Setting a
			// property on an empty entity therefore turns it into a new row.
			if (this.Row == null) this.AddNew();
			
			// Lookup is by property name, such as ClasAlmStockMin, not by database column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str parsers. For example, "12.5" for
				// ClasAlmStockMin becomes 12.5m when the current culture uses a dot decimal
				// separator, and null clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ClasAlmId": this.str.ClasAlmId = (string)value; break;
						case "ClasAlmCodigo": this.str.ClasAlmCodigo = (string)value; break;
						case "ClasAlmDescripcion": this.str.ClasAlmDescripcion = (string)value; break;
						case "ClasAlmTipoMin": this.str.ClasAlmTipoMin = (string)value; break;
						case "ClasAlmStockMin": this.str.ClasAlmStockMin = (string)value; break;
						case "ClasAlmStockMax": this.str.ClasAlmStockMax = (string)value; break;
						case "ClasAlmTipoMax": this.str.ClasAlmTipoMax = (string)value; break;
						case "ClasAlmVolumen": this.str.ClasAlmVolumen = (string)value; break;
						case "ClasAlmOrden": this.str.ClasAlmOrden = (string)value; break;
						case "ClasDiasEntrePedido": this.str.ClasDiasEntrePedido = (string)value; break;
						case "ClasInmovilizado": this.str.ClasInmovilizado = (string)value; break;
					}
				}
				else
				{
					// Non-string values must have exactly the column's runtime type. For example,
					// a long 5 for ClasAlmId matches no check and is silently ignored, as is any
					// case not listed, such as ClasAlmCodigo.
					switch (name)
					{
						case "ClasAlmId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClasAlmId = (System.Int32?)value;
							break;
						
						case "ClasAlmTipoMin":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClasAlmTipoMin = (System.Int32?)value;
							break;
						
						case "ClasAlmStockMin":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ClasAlmStockMin = (decimal?)value;
							break;
						
						case "ClasAlmStockMax":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ClasAlmStockMax = (decimal?)value;
							break;
						
						case "ClasAlmTipoMax":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClasAlmTipoMax = (System.Int32?)value;
							break;
						
						case "ClasAlmVolumen":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ClasAlmVolumen = (decimal?)value;
							break;
						
						case "ClasAlmOrden":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClasAlmOrden = (System.Int32?)value;
							break;
						
						case "ClasDiasEntrePedido":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClasDiasEntrePedido = (System.Int32?)value;
							break;
						
						case "ClasInmovilizado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ClasInmovilizado = (System.Boolean?)value;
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
				// A name that is neither a metadata property nor a table column throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		#region Properties
		
	
		/// <summary>
		/// Each typed property delegates to the base Get/Set accessor for its system type, keyed by
		/// the metadata column name, so a null value stands for an empty column.
		/// </summary>
		public virtual System.Nullable<System.Int32> ClasAlmId
		{
			get
			{
				return base.GetSystemInt32(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmId);
			}
			
			set
			{
				base.SetSystemInt32(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmId, value);
			}
		}
		
		public virtual System.String ClasAlmCodigo
		{
			get
			{
				return base.GetSystemString(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmCodigo, value);
			}
		}
		
		public virtual System.String ClasAlmDescripcion
		{
			get
			{
				return base.GetSystemString(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmDescripcion, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> ClasAlmTipoMin
		{
			get
			{
				return base.GetSystemInt32(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmTipoMin);
			}
			
			set
			{
				base.SetSystemInt32(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmTipoMin, value);
			}
		}
		
		public virtual System.Nullable<decimal> ClasAlmStockMin
		{
			get
			{
				return base.GetSystemDecimal(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmStockMin);
			}
			
			set
			{
				base.SetSystemDecimal(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmStockMin, value);
			}
		}
		
		public virtual System.Nullable<decimal> ClasAlmStockMax
		{
			get
			{
				return base.GetSystemDecimal(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmStockMax);
			}
			
			set
			{
				base.SetSystemDecimal(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmStockMax, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> ClasAlmTipoMax
		{
			get
			{
				return base.GetSystemInt32(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmTipoMax);
			}
			
			set
			{
				base.SetSystemInt32(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmTipoMax, value);
			}
		}
		
		public virtual System.Nullable<decimal> ClasAlmVolumen
		{
			get
			{
				return base.GetSystemDecimal(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmVolumen);
			}
			
			set
			{
				base.SetSystemDecimal(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmVolumen, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> ClasAlmOrden
		{
			get
			{
				return base.GetSystemInt32(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmOrden);
			}
			
			set
			{
				base.SetSystemInt32(ErpClasificacionAlmacenMetadata.ColumnNames.ClasAlmOrden, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> ClasDiasEntrePedido
		{
			get
			{
				return base.GetSystemInt32(ErpClasificacionAlmacenMetadata.ColumnNames.ClasDiasEntrePedido);
			}
			
			set
			{
				base.SetSystemInt32(ErpClasificacionAlmacenMetadata.ColumnNames.ClasDiasEntrePedido, value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> ClasInmovilizado
		{
			get
			{
				return base.GetSystemBoolean(ErpClasificacionAlmacenMetadata.ColumnNames.ClasInmovilizado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpClasificacionAlmacenMetadata.ColumnNames.ClasInmovilizado, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created on first access and reused afterwards. The backing field is NonSerialized, so
		/// after deserialization a new instance is built on the next read.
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
		/// String view of the entity. Getters return String.Empty for null. Setters store null for
		/// null or empty text and otherwise parse with the current culture, so malformed text
		/// throws FormatException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpClasificacionAlmacen entity)
			{
				this.entity = entity;
			}
			
	
			public System.String ClasAlmId 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClasAlmId;
					return (data == null ? String.Empty : data.ToString());
				}
				
				set
				{
					System.Int32? data = null;
				
					// Int32.Parse throws OverflowException outside the Int32 range; for example,
					// "2147483648" fails.
					if (value == null || value.Length == 0)
						data = null;
					else
						data = System.Int32.Parse(value);
				
					entity.ClasAlmId = data;
				}
			}
			
			public System.String ClasAlmCodigo 
			{
				get
				{
					System.String data = entity.ClasAlmCodigo;
					return (data == null ? String.Empty : data.ToString());
				}
				
				set
				{
					System.String data = null;
				
					// An empty string is stored as null, so writing "" through str clears the
					// column instead of storing an empty value.
					if (value == null || value.Length == 0)
						data = null;
					else
						data = System.Convert.ToString(value);
				
					entity.ClasAlmCodigo = data;
				}
			}
			
			public System.String ClasAlmDescripcion 
			{
				get
				{
					System.String data = entity.ClasAlmDescripcion;
					return (data == null ? String.Empty : data.ToString());
				}
				
				set
				{
					System.String data = null;
				
					if (value == null || value.Length == 0)
						data = null;
					else
						data = System.Convert.ToString(value);
				
					entity.ClasAlmDescripcion = data;
				}
			}
			
			public System.String ClasAlmTipoMin 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClasAlmTipoMin;
					return (data == null ? String.Empty : data.ToString());
				}
				
				set
				{
					System.Int32? data = null;
				
					if (value == null || value.Length == 0)
						data = null;
					else
						data = System.Int32.Parse(value);
				
					entity.ClasAlmTipoMin = data;
				}
			}
			
			public System.String ClasAlmStockMin 
			{
				get
				{
					System.Nullable<decimal> data = entity.ClasAlmStockMin;
					return (data == null ? String.Empty : data.ToString());
				}
				
				set
				{
					decimal? data = null;
				
					// decimal.Parse follows the current culture, so "1,5" and "1.5" can give
					// different results or throw, depending on the thread culture.
					if (value == null || value.Length == 0)
						data = null;
					else
						data = decimal.Parse(value);
				
					entity.ClasAlmStockMin = data;
				}
			}
			
			public System.String ClasAlmStockMax 
			{
				get
				{
					System.Nullable<decimal> data = entity.ClasAlmStockMax;
					return (data == null ? String.Empty : data.ToString());
				}
				
				set
				{
					decimal? data = null;
				
					if (value == null || value.Length == 0)
						data = null;
					else
						data = decimal.Parse(value);
				
					entity.ClasAlmStockMax = data;
				}
			}
			
			public System.String ClasAlmTipoMax 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClasAlmTipoMax;
					return (data == null ? String.Empty : data.ToString());
				}
				
				set
				{
					System.Int32? data = null;
				
					if (value == null || value.Length == 0)
						data = null;
					else
						data = System.Int32.Parse(value);
				
					entity.ClasAlmTipoMax = data;
				}
			}
			
			public System.String ClasAlmVolumen 
			{
				get
				{
					System.Nullable<decimal> data = entity.ClasAlmVolumen;
					return (data == null ? String.Empty : data.ToString());
				}
				
				set
				{
					decimal? data = null;
				
					if (value == null || value.Length == 0)
						data = null;
					else
						data = decimal.Parse(value);
				
					entity.ClasAlmVolumen = data;
				}
			}
			
			public System.String ClasAlmOrden 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClasAlmOrden;
					return (data == null ? String.Empty : data.ToString());
				}
				
				set
				{
					System.Int32? data = null;
				
					if (value == null || value.Length == 0)
						data = null;
					else
						data = System.Int32.Parse(value);
				
					entity.ClasAlmOrden = data;
				}
			}
			
			public System.String ClasDiasEntrePedido 
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClasDiasEntrePedido;
					return (data == null ? String.Empty : data.ToString());
				}
				
				set
				{
					System.Int32? data = null;
				
					if (value == null || value.Length == 0)
						data = null;
					else
						data = System.Int32.Parse(value);
				
					entity.ClasDiasEntrePedido = data;
				}
			}
			
			public System.String ClasInmovilizado 
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ClasInmovilizado;
					return (data == null ? String.Empty : data.ToString());
				}
				
				set
				{
					System.Boolean? data = null;
				
					// Boolean.Parse accepts "True" or "false" in any letter case, but text such as
					// "1" or "yes" throws FormatException.
					if (value == null || value.Length == 0)
						data = null;
					else
						data = System.Boolean.Parse(value);
				
					entity.ClasInmovilizado = data;
				}
			}
			

			private esErpClasificacionAlmacen entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Has to run before the query loads, so that results flow back through OnQueryLoaded and
		/// the query uses this entity's connection.
		/// </summary>
		protected void InitQuery(esErpClasificacionAlmacenQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
			bool val = this.PopulateEntity(table);
			
			// A query matching two rows, for example, throws here after PopulateEntity has already
			// run.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpClasificacionAlmacen can only hold one record of data");
			}			
			return val;
        }
		#endregion

        
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
