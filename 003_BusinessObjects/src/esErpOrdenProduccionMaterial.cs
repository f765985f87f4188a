/*
 * Maps one row of the ordenmaterial table to a typed entity built on EntitySpaces' esEntity.
 * LoadByPrimaryKey loads the row in one of two ways: a dynamic query, which a subclass supplies
 * through GetDynamicQuery and wires up with InitQuery, or the load-by-key stored procedure. Loaded
 * rows come back through OnQueryLoaded, which refuses more than one. Typed properties read and
 * write named columns of the current row, and the three foreign-key setters clear the cached
 * parent objects held in the _UpTo fields. The nested esStrings view, reached through str, exposes
 * every column as text, and SetProperty uses it for string and null input.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so only a subclass can be instantiated. The dynamic load path needs that subclass
	/// to override GetDynamicQuery, because the base version returns null.
	/// </summary>
	[Serializable]
	abstract public class esErpOrdenProduccionMaterial : esEntity
	{
		/// <summary>
		/// Cached parent entities for the three foreign keys (orden, fase, proceso). The matching
		/// property setters clear them when the base setter returns true, so a parent object is not
		/// kept alongside a new key value.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpOrdenProduccion _UpToErpOrdenProduccionByOrdenmaterialOrdenid;
		[CLSCompliant(false)]
		protected internal ErpOrdenProduccionFase _UpToErpOrdenProduccionFaseByOrdenmaterialFaseid;
		[CLSCompliant(false)]
		protected internal ErpOrdenProduccionProceso _UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid;
 

		/// <summary>
		/// Returns null here, but LoadByPrimaryKeyDynamic uses the result right away, so a subclass
		/// must return a query. InitQuery is the step that routes that query's results to
		/// OnQueryLoaded and shares this entity's connection.
		/// </summary>
		virtual protected esErpOrdenProduccionMaterialQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpOrdenProduccionMaterial()
		{
			
		}
		
		/// <summary>
		/// Wraps an existing DataRow, such as one taken from a loaded table, instead of starting
		/// with no row.
		/// </summary>
		public esErpOrdenProduccionMaterial(DataRow row) : base(row)
		{

		}
		
		/// <summary>
		/// Picks the load path from the connection's configured SqlAccessType. DynamicSQL filters a
		/// query on the key column; any other value calls the stored procedure. The bool returned
		/// is the result of the underlying load.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 ordenmaterialId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(ordenmaterialId);
			else
				return LoadByPrimaryKeyStoredProcedure(ordenmaterialId);
		}
		
		/// <summary>
		/// Same as the overload above, except the caller forces the access type and the connection
		/// setting is ignored.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 ordenmaterialId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(ordenmaterialId);
			else
				return LoadByPrimaryKeyStoredProcedure(ordenmaterialId);		
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 ordenmaterialId)
		{
			esErpOrdenProduccionMaterialQuery query = this.GetDynamicQuery();
			// Filters on the key column, so a key of 42 gives the condition ordenmaterial_id = 42.
			// The query is built with the property names from esErpOrdenProduccionMaterialQuery.
			query.Where(query.OrdenmaterialId == ordenmaterialId);
			return query.Load();		
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 ordenmaterialId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the key column, and the procedure name comes from
			// es.spLoadByPrimaryKey.
			parms.Add("ordenmaterial_id",ordenmaterialId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Applies each dictionary key as a property name through SetProperty, in the dictionary's
		/// enumeration order. An unknown name throws, and any names applied before it stay applied.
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
			// With no current row, a new one is added first, so setting a property on an empty
			// entity creates a record to hold the value.
			if(this.Row == null) this.AddNew();
		
			// Lookup is by property name (for example OrdenmaterialCantidadreal), not by column
			// name (ordenmaterial_cantidadreal).
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
			
				// Null and string values go through the esStrings converters. For example, "12.5"
				// for OrdenmaterialCantidadreal becomes 12.5m via Convert.ToDecimal under the
				// current culture, while "" or null sets the column to null. Text that cannot be
				// parsed throws from the Convert call.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{						
						// Each case passes the raw text to the matching esStrings setter, which
						// parses it to the column's type.
						case "OrdenmaterialId": this.str.OrdenmaterialId = (string)value; break;							
						case "OrdenmaterialOrdenid": this.str.OrdenmaterialOrdenid = (string)value; break;							
						case "OrdenmaterialCodigoproducto": this.str.OrdenmaterialCodigoproducto = (string)value; break;							
						case "OrdenmaterialDescripcionproducto": this.str.OrdenmaterialDescripcionproducto = (string)value; break;							
						case "OrdenmaterialCantidadprevista": this.str.OrdenmaterialCantidadprevista = (string)value; break;							
						case "OrdenmaterialCantidadreal": this.str.OrdenmaterialCantidadreal = (string)value; break;							
						case "OrdenmaterialLoteproducto": this.str.OrdenmaterialLoteproducto = (string)value; break;							
						case "OrdenmaterialMovimientostock": this.str.OrdenmaterialMovimientostock = (string)value; break;							
						case "OrdenmaterialCostetotal": this.str.OrdenmaterialCostetotal = (string)value; break;							
						case "OrdenmaterialFechamov": this.str.OrdenmaterialFechamov = (string)value; break;							
						case "OrdenmaterialFaseid": this.str.OrdenmaterialFaseid = (string)value; break;							
						case "OrdenmaterialProcesoid": this.str.OrdenmaterialProcesoid = (string)value; break;							
						case "OrdenmaterialEsgasto": this.str.OrdenmaterialEsgasto = (string)value; break;							
						case "OrdenmaterialCostoTmp": this.str.OrdenmaterialCostoTmp = (string)value; break;							
						case "OrdenmaterialCantidadMatprima": this.str.OrdenmaterialCantidadMatprima = (string)value; break;							
						case "OrdenmaterialAlmacen": this.str.OrdenmaterialAlmacen = (string)value; break;	
					}
				}
				else
				{
					// Non-string values are stored only when their runtime type matches the column
					// type exactly. An Int64 for OrdenmaterialId, or a double for a decimal
					// column, fails the check and is dropped with no error. The string columns
					// have no case here because a string value never reaches this branch.
					switch (name)
					{						
						case "OrdenmaterialId": if (value == null || value.GetType().ToString() == "System.Int32") this.OrdenmaterialId = (System.Int32?)value; break;
						case "OrdenmaterialOrdenid": if (value == null || value.GetType().ToString() == "System.Int32") this.OrdenmaterialOrdenid = (System.Int32?)value; break;
						case "OrdenmaterialCantidadprevista": if (value == null || value.GetType().ToString() == "System.Decimal") this.OrdenmaterialCantidadprevista = (System.Decimal?)value; break;
						case "OrdenmaterialCantidadreal": if (value == null || value.GetType().ToString() == "System.Decimal") this.OrdenmaterialCantidadreal = (System.Decimal?)value; break;
						case "OrdenmaterialMovimientostock": if (value == null || value.GetType().ToString() == "System.Int32") this.OrdenmaterialMovimientostock = (System.Int32?)value; break;
						case "OrdenmaterialCostetotal": if (value == null || value.GetType().ToString() == "System.Decimal") this.OrdenmaterialCostetotal = (System.Decimal?)value; break;
						case "OrdenmaterialFechamov": if (value == null || value.GetType().ToString() == "System.DateTime") this.OrdenmaterialFechamov = (System.DateTime?)value; break;
						case "OrdenmaterialFaseid": if (value == null || value.GetType().ToString() == "System.Int32") this.OrdenmaterialFaseid = (System.Int32?)value; break;
						case "OrdenmaterialProcesoid": if (value == null || value.GetType().ToString() == "System.Int32") this.OrdenmaterialProcesoid = (System.Int32?)value; break;
						case "OrdenmaterialEsgasto": if (value == null || value.GetType().ToString() == "System.Boolean") this.OrdenmaterialEsgasto = (System.Boolean?)value; break;
						case "OrdenmaterialCostoTmp": if (value == null || value.GetType().ToString() == "System.Decimal") this.OrdenmaterialCostoTmp = (System.Decimal?)value; break;
						case "OrdenmaterialCantidadMatprima": if (value == null || value.GetType().ToString() == "System.Decimal") this.OrdenmaterialCantidadMatprima = (System.Decimal?)value; break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that the metadata does not know but the row's table does is written to
				// the row as is, with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached when neither the metadata nor the row's table has the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		virtual public System.Int32? OrdenmaterialId
		{
			get
			{
				return base.GetSystemInt32("ordenmaterial_id");
			}
			
			set
			{
				base.SetSystemInt32("ordenmaterial_id", value);
			}
		}
		
		virtual public System.Int32? OrdenmaterialOrdenid
		{
			get
			{
				return base.GetSystemInt32("ordenmaterial_ordenid");
			}
			
			set
			{
				// The cached parent order is cleared only when the base setter returns true; a
				// false return leaves the cache in place.
				if(base.SetSystemInt32("ordenmaterial_ordenid", value))
				{
					this._UpToErpOrdenProduccionByOrdenmaterialOrdenid = null;
				}
			}
		}
		
		virtual public System.String OrdenmaterialCodigoproducto
		{
			get
			{
				return base.GetSystemString("ordenmaterial_codigoproducto");
			}
			
			set
			{
				base.SetSystemString("ordenmaterial_codigoproducto", value);
			}
		}
		
		virtual public System.String OrdenmaterialDescripcionproducto
		{
			get
			{
				return base.GetSystemString("ordenmaterial_descripcionproducto");
			}
			
			set
			{
				base.SetSystemString("ordenmaterial_descripcionproducto", value);
			}
		}
		
		virtual public System.Decimal? OrdenmaterialCantidadprevista
		{
			get
			{
				return base.GetSystemDecimal("ordenmaterial_cantidadprevista");
			}
			
			set
			{
				base.SetSystemDecimal("ordenmaterial_cantidadprevista", value);
			}
		}
		
		virtual public System.Decimal? OrdenmaterialCantidadreal
		{
			get
			{
				return base.GetSystemDecimal("ordenmaterial_cantidadreal");
			}
			
			set
			{
				base.SetSystemDecimal("ordenmaterial_cantidadreal", value);
			}
		}
		
		virtual public System.String OrdenmaterialLoteproducto
		{
			get
			{
				return base.GetSystemString("ordenmaterial_loteproducto");
			}
			
			set
			{
				base.SetSystemString("ordenmaterial_loteproducto", value);
			}
		}
		
		virtual public System.Int32? OrdenmaterialMovimientostock
		{
			get
			{
				return base.GetSystemInt32("ordenmaterial_movimientostock");
			}
			
			set
			{
				base.SetSystemInt32("ordenmaterial_movimientostock", value);
			}
		}
		
		virtual public System.Decimal? OrdenmaterialCostetotal
		{
			get
			{
				return base.GetSystemDecimal("ordenmaterial_costetotal");
			}
			
			set
			{
				base.SetSystemDecimal("ordenmaterial_costetotal", value);
			}
		}
		
		virtual public System.DateTime? OrdenmaterialFechamov
		{
			get
			{
				return base.GetSystemDateTime("ordenmaterial_fechamov");
			}
			
			set
			{
				base.SetSystemDateTime("ordenmaterial_fechamov", value);
			}
		}
		
		virtual public System.Int32? OrdenmaterialFaseid
		{
			get
			{
				return base.GetSystemInt32("ordenmaterial_faseid");
			}
			
			set
			{
				// Same rule as OrdenmaterialOrdenid, but for the cached phase parent.
				if(base.SetSystemInt32("ordenmaterial_faseid", value))
				{
					this._UpToErpOrdenProduccionFaseByOrdenmaterialFaseid = null;
				}
			}
		}
		
		virtual public System.Int32? OrdenmaterialProcesoid
		{
			get
			{
				return base.GetSystemInt32("ordenmaterial_procesoid");
			}
			
			set
			{
				// Same rule again, this time for the cached process parent.
				if(base.SetSystemInt32("ordenmaterial_procesoid", value))
				{
					this._UpToErpOrdenProduccionProcesoByOrdenmaterialProcesoid = null;
				}
			}
		}
		
		virtual public System.Boolean? OrdenmaterialEsgasto
		{
			get
			{
				return base.GetSystemBoolean("ordenmaterial_esgasto");
			}
			
			set
			{
				base.SetSystemBoolean("ordenmaterial_esgasto", value);
			}
		}
		
		virtual public System.Decimal? OrdenmaterialCostoTmp
		{
			get
			{
				return base.GetSystemDecimal("ordenmaterial_costo_tmp");
			}
			
			set
			{
				base.SetSystemDecimal("ordenmaterial_costo_tmp", value);
			}
		}
		
		virtual public System.Decimal? OrdenmaterialCantidadMatprima
		{
			get
			{
				return base.GetSystemDecimal("ordenmaterial_cantidad_matprima");
			}
			
			set
			{
				base.SetSystemDecimal("ordenmaterial_cantidad_matprima", value);
			}
		}
		
		virtual public System.String OrdenmaterialAlmacen
		{
			get
			{
				return base.GetSystemString("ordenmaterial_almacen");
			}
			
			set
			{
				base.SetSystemString("ordenmaterial_almacen", value);
			}
		}
		
		/// <summary>
		/// Created on first use and then reused. The backing field is marked NonSerialized, so
		/// after deserialization a new wrapper is built on the next read.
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
		/// Text view of the entity. Each getter turns null into an empty string and otherwise
		/// formats the value with Convert.ToString. Each setter turns null or empty text into null
		/// and otherwise parses the text with Convert, which throws FormatException on bad input.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpOrdenProduccionMaterial entity)
			{
				this.entity = entity;
			}
			
	
			public System.String OrdenmaterialId
			{
				get
				{
					System.Int32? data = entity.OrdenmaterialId;
					// An id of 7 gives "7"; a null id gives "" rather than null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException on text like "7.5" and
					// OverflowException on values outside the Int32 range.
					if(value == null || value.Length == 0)
						entity.OrdenmaterialId = null;
					else
						entity.OrdenmaterialId = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenmaterialOrdenid
			{
				get
				{
					System.Int32? data = entity.OrdenmaterialOrdenid;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialOrdenid = null;
					else
						entity.OrdenmaterialOrdenid = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenmaterialCodigoproducto
			{
				get
				{
					System.String data = entity.OrdenmaterialCodigoproducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialCodigoproducto = null;
					else
						entity.OrdenmaterialCodigoproducto = Convert.ToString(value);
				}
			}
				
			public System.String OrdenmaterialDescripcionproducto
			{
				get
				{
					System.String data = entity.OrdenmaterialDescripcionproducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialDescripcionproducto = null;
					else
						entity.OrdenmaterialDescripcionproducto = Convert.ToString(value);
				}
			}
				
			public System.String OrdenmaterialCantidadprevista
			{
				get
				{
					System.Decimal? data = entity.OrdenmaterialCantidadprevista;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialCantidadprevista = null;
					else
						entity.OrdenmaterialCantidadprevista = Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenmaterialCantidadreal
			{
				get
				{
					System.Decimal? data = entity.OrdenmaterialCantidadreal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialCantidadreal = null;
					else
						entity.OrdenmaterialCantidadreal = Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenmaterialLoteproducto
			{
				get
				{
					System.String data = entity.OrdenmaterialLoteproducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialLoteproducto = null;
					else
						entity.OrdenmaterialLoteproducto = Convert.ToString(value);
				}
			}
				
			public System.String OrdenmaterialMovimientostock
			{
				get
				{
					System.Int32? data = entity.OrdenmaterialMovimientostock;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialMovimientostock = null;
					else
						entity.OrdenmaterialMovimientostock = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenmaterialCostetotal
			{
				get
				{
					System.Decimal? data = entity.OrdenmaterialCostetotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialCostetotal = null;
					else
						entity.OrdenmaterialCostetotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenmaterialFechamov
			{
				get
				{
					System.DateTime? data = entity.OrdenmaterialFechamov;
					// Formats with the current culture, so the text converts back correctly in the
					// setter only under that same culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialFechamov = null;
					else
						entity.OrdenmaterialFechamov = Convert.ToDateTime(value);
				}
			}
				
			public System.String OrdenmaterialFaseid
			{
				get
				{
					System.Int32? data = entity.OrdenmaterialFaseid;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialFaseid = null;
					else
						entity.OrdenmaterialFaseid = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenmaterialProcesoid
			{
				get
				{
					System.Int32? data = entity.OrdenmaterialProcesoid;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialProcesoid = null;
					else
						entity.OrdenmaterialProcesoid = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenmaterialEsgasto
			{
				get
				{
					System.Boolean? data = entity.OrdenmaterialEsgasto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any letter case, but throws
					// on "1" or "yes".
					if(value == null || value.Length == 0)
						entity.OrdenmaterialEsgasto = null;
					else
						entity.OrdenmaterialEsgasto = Convert.ToBoolean(value);
				}
			}
				
			public System.String OrdenmaterialCostoTmp
			{
				get
				{
					System.Decimal? data = entity.OrdenmaterialCostoTmp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialCostoTmp = null;
					else
						entity.OrdenmaterialCostoTmp = Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenmaterialCantidadMatprima
			{
				get
				{
					System.Decimal? data = entity.OrdenmaterialCantidadMatprima;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialCantidadMatprima = null;
					else
						entity.OrdenmaterialCantidadMatprima = Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenmaterialAlmacen
			{
				get
				{
					System.String data = entity.OrdenmaterialAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenmaterialAlmacen = null;
					else
						entity.OrdenmaterialAlmacen = Convert.ToString(value);
				}
			}
			/// <summary>
			/// The entity whose columns these properties read and write; it is set once, by the
			/// constructor.
			/// </summary>
			private esErpOrdenProduccionMaterial entity;
		}
		
		[NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// Sends the query's loaded table to OnQueryLoaded and gives the query this entity's
		/// connection, so it runs with the same connection settings as the entity.
		/// </summary>
		protected void InitQuery(esErpOrdenProduccionMaterialQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled from the table before the row count is checked, so on a
			// multi-row result the rows are already loaded when the exception is thrown. A query
			// must therefore match at most one record, which the primary-key filter does.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpOrdenProduccionMaterial can only hold one record of data");
			}	 
			return retVal;
		}		
	}
}
