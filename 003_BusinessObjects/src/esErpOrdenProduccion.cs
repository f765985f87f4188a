/*
 * Base entity for a single production-order row. Typed properties read and write named DataRow
 * columns through the esEntity Get/Set helpers. The nested esStrings class exposes each property
 * as text and converts in both directions. LoadByPrimaryKey fills the row either with a dynamic
 * query, which a subclass supplies by overriding GetDynamicQuery, or with the spLoadByPrimaryKey
 * stored procedure, chosen by the SQL access type. SetProperty routes a property name and a boxed
 * value to the typed property or to the string wrapper. InitQuery and OnQueryLoaded connect a
 * query to this entity and reject results with more than one row.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpOrdenProduccion : esEntity
    {
		/// <summary>
		/// Derived classes override this to supply the query that LoadByPrimaryKeyDynamic filters;
		/// this base version hands it null. InitQuery is what links such a query's results back to
		/// this entity through OnQueryLoaded.
		/// </summary>
		virtual protected esErpOrdenProduccionQuery GetDynamicQuery()
		{
			return null;
		}

        public esErpOrdenProduccion()
        {
		}
		
		/// <summary>
		/// Wraps an existing DataRow instead of starting empty; SetProperty adds a new row only
		/// when Row is null.
		/// </summary>
		public esErpOrdenProduccion(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// The access type comes from the entity's connection settings. Any value other than
		/// DynamicSQL takes the stored-procedure route.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Int32 ordenId)
        {
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(ordenId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(ordenId);
        }

        /// <summary>
        /// Same dispatch as the overload above, but the caller picks the access type for this one
        /// call and the connection setting is ignored.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 ordenId)
        {
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(ordenId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(ordenId);
        }
        
		private bool LoadByPrimaryKeyDynamic(Int32 ordenId)
        {
		    esErpOrdenProduccionQuery query = this.GetDynamicQuery();

			// Adds an equality filter on the primary-key column; the bool from Load is returned
			// unchanged.
			query.Where(query.OrdenId == ordenId);
            
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(Int32 ordenId)
        {
			esParameters parms = new esParameters();
			// The parameter name orden_id must match the stored procedure's parameter. The
			// procedure name comes from the provider metadata through es.spLoadByPrimaryKey.
			parms.Add("orden_id", ordenId);

            // Runs the named procedure with parms as a stored procedure; the bool that base.Load
            // returns becomes this method's result.
            return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

	
		#region SetProperties
#pragma warning disable 1591

		/// <summary>
		/// Applies each key/value pair through SetProperty in enumeration order. An unknown key
		/// throws partway through and leaves the earlier values already set.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
	
		override public void SetProperty(string name, object value)
		{
			// Creates a row first, so a fresh entity can be filled purely through SetProperty.
			if (this.Row == null) this.AddNew();
			
			// The lookup matches the property name, for example OrdenCantidad, not the column name
			// orden_cantidad.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values both take the text path. A null for OrdenFecha reaches
				// str.OrdenFecha, whose setter stores null. The string "12.5" for OrdenCantidad is
				// parsed with Convert.ToDecimal. String-typed columns are assigned only in this
				// branch.
				if (value == null || value.GetType().ToString() == "System.String")
				{					
					// Use the strongly typed property
					switch (name)
					{
						case "OrdenId":						
							this.str.OrdenId = (string)value;
							break;
						case "OrdenCodigoproducto":						
							this.str.OrdenCodigoproducto = (string)value;
							break;
						case "OrdenDescripcionproducto":						
							this.str.OrdenDescripcionproducto = (string)value;
							break;
						case "OrdenFecha":						
							this.str.OrdenFecha = (string)value;
							break;
						case "OrdenCantidad":						
							this.str.OrdenCantidad = (string)value;
							break;
						case "OrdenLote":						
							this.str.OrdenLote = (string)value;
							break;
						case "OrdenProduccionpropia":						
							this.str.OrdenProduccionpropia = (string)value;
							break;
						case "OrdenAlmacendestino":						
							this.str.OrdenAlmacendestino = (string)value;
							break;
						case "OrdenEscandalloid":						
							this.str.OrdenEscandalloid = (string)value;
							break;
						case "OrdenEstado":						
							this.str.OrdenEstado = (string)value;
							break;
						case "OrdenFechafin":						
							this.str.OrdenFechafin = (string)value;
							break;
						case "OrdenCantidadreal":						
							this.str.OrdenCantidadreal = (string)value;
							break;
						case "OrdenFinalizada":						
							this.str.OrdenFinalizada = (string)value;
							break;
						case "OrdenFaseactualid":						
							this.str.OrdenFaseactualid = (string)value;
							break;
						case "OrdenFaseactualcodigo":						
							this.str.OrdenFaseactualcodigo = (string)value;
							break;
						case "OrdenFaseactualdescripcion":						
							this.str.OrdenFaseactualdescripcion = (string)value;
							break;
						case "OrdenFaseactualestado":						
							this.str.OrdenFaseactualestado = (string)value;
							break;
						case "OrdenFechamovstock":						
							this.str.OrdenFechamovstock = (string)value;
							break;
						case "OrdenMovimientostock":						
							this.str.OrdenMovimientostock = (string)value;
							break;
						case "OrdenIniciada":						
							this.str.OrdenIniciada = (string)value;
							break;
						case "OrdenClientecodigo":						
							this.str.OrdenClientecodigo = (string)value;
							break;
						case "OrdenClientenombre":						
							this.str.OrdenClientenombre = (string)value;
							break;
						case "OrdenPorcentajenogerminado":						
							this.str.OrdenPorcentajenogerminado = (string)value;
							break;
						case "OrdenCosteproduccion":						
							this.str.OrdenCosteproduccion = (string)value;
							break;
					}
				}
				else
				{
					// A non-string value is stored only when its runtime type matches the column
					// exactly. An Int32 12 for OrdenCantidad, which is Decimal, fails the check
					// and is dropped with no error. So is any non-string value for a text column,
					// which falls through to default. Each break runs whether or not the
					// assignment happened.
					switch (name)
					{
						case "OrdenId":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenId = (Int32?)value;
								break;
						case "OrdenFecha":						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenFecha = (DateTime?)value;
								break;
						case "OrdenCantidad":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenCantidad = (Decimal?)value;
								break;
						case "OrdenProduccionpropia":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OrdenProduccionpropia = (Boolean?)value;
								break;
						case "OrdenEscandalloid":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenEscandalloid = (Int32?)value;
								break;
						case "OrdenFechafin":						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenFechafin = (DateTime?)value;
								break;
						case "OrdenCantidadreal":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenCantidadreal = (Decimal?)value;
								break;
						case "OrdenFinalizada":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OrdenFinalizada = (Boolean?)value;
								break;
						case "OrdenFaseactualid":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenFaseactualid = (Int32?)value;
								break;
						case "OrdenFechamovstock":						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenFechamovstock = (DateTime?)value;
								break;
						case "OrdenMovimientostock":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenMovimientostock = (Int32?)value;
								break;
						case "OrdenIniciada":						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OrdenIniciada = (Boolean?)value;
								break;
						case "OrdenPorcentajenogerminado":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenPorcentajenogerminado = (Decimal?)value;
								break;
						case "OrdenCosteproduccion":						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenCosteproduccion = (Decimal?)value;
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
				// Any other name is an error, so a misspelled property name throws instead of
				// being ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#pragma warning restore 1591
		#endregion

		#region Properties


		/// <summary>
		/// Each property below reads and writes the DataRow column whose name it passes to the base
		/// helper. The nullable type lets a database null come back as null.
		/// </summary>
		public virtual Int32? OrdenId
		{
			get
			{
				return base.GetSystemInt32("orden_id");
			}
			
			set
			{
				base.SetSystemInt32("orden_id", value);
			}
		}
		
		public virtual String OrdenCodigoproducto
		{
			get
			{
				return base.GetSystemString("orden_codigoproducto");
			}
			
			set
			{
				base.SetSystemString("orden_codigoproducto", value);
			}
		}
		
		public virtual String OrdenDescripcionproducto
		{
			get
			{
				return base.GetSystemString("orden_descripcionproducto");
			}
			
			set
			{
				base.SetSystemString("orden_descripcionproducto", value);
			}
		}
		
		public virtual DateTime? OrdenFecha
		{
			get
			{
				return base.GetSystemDateTime("orden_fecha");
			}
			
			set
			{
				base.SetSystemDateTime("orden_fecha", value);
			}
		}
		
		public virtual Decimal? OrdenCantidad
		{
			get
			{
				return base.GetSystemDecimal("orden_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("orden_cantidad", value);
			}
		}
		
		public virtual String OrdenLote
		{
			get
			{
				return base.GetSystemString("orden_lote");
			}
			
			set
			{
				base.SetSystemString("orden_lote", value);
			}
		}
		
		public virtual Boolean? OrdenProduccionpropia
		{
			get
			{
				return base.GetSystemBoolean("orden_produccionpropia");
			}
			
			set
			{
				base.SetSystemBoolean("orden_produccionpropia", value);
			}
		}
		
		public virtual String OrdenAlmacendestino
		{
			get
			{
				return base.GetSystemString("orden_almacendestino");
			}
			
			set
			{
				base.SetSystemString("orden_almacendestino", value);
			}
		}
		
		public virtual Int32? OrdenEscandalloid
		{
			get
			{
				return base.GetSystemInt32("orden_escandalloid");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached ErpEscandallo in
				// _UpToErpEscandalloByOrdenEscandalloid is discarded. This keeps an object read
				// for the previous id from being handed out after the id changes. No other setter
				// here clears a cache.
				if(base.SetSystemInt32("orden_escandalloid", value))
					this._UpToErpEscandalloByOrdenEscandalloid = null;
			}
		}
		
		public virtual String OrdenEstado
		{
			get
			{
				return base.GetSystemString("orden_estado");
			}
			
			set
			{
				base.SetSystemString("orden_estado", value);
			}
		}
		
		public virtual DateTime? OrdenFechafin
		{
			get
			{
				return base.GetSystemDateTime("orden_fechafin");
			}
			
			set
			{
				base.SetSystemDateTime("orden_fechafin", value);
			}
		}
		
		public virtual Decimal? OrdenCantidadreal
		{
			get
			{
				return base.GetSystemDecimal("orden_cantidadreal");
			}
			
			set
			{
				base.SetSystemDecimal("orden_cantidadreal", value);
			}
		}
		
		public virtual Boolean? OrdenFinalizada
		{
			get
			{
				return base.GetSystemBoolean("orden_finalizada");
			}
			
			set
			{
				base.SetSystemBoolean("orden_finalizada", value);
			}
		}
		
		public virtual Int32? OrdenFaseactualid
		{
			get
			{
				return base.GetSystemInt32("orden_faseactualid");
			}
			
			set
			{
				base.SetSystemInt32("orden_faseactualid", value);
			}
		}
		
		public virtual String OrdenFaseactualcodigo
		{
			get
			{
				return base.GetSystemString("orden_faseactualcodigo");
			}
			
			set
			{
				base.SetSystemString("orden_faseactualcodigo", value);
			}
		}
		
		public virtual String OrdenFaseactualdescripcion
		{
			get
			{
				return base.GetSystemString("orden_faseactualdescripcion");
			}
			
			set
			{
				base.SetSystemString("orden_faseactualdescripcion", value);
			}
		}
		
		public virtual String OrdenFaseactualestado
		{
			get
			{
				return base.GetSystemString("orden_faseactualestado");
			}
			
			set
			{
				base.SetSystemString("orden_faseactualestado", value);
			}
		}
		
		public virtual DateTime? OrdenFechamovstock
		{
			get
			{
				return base.GetSystemDateTime("orden_fechamovstock");
			}
			
			set
			{
				base.SetSystemDateTime("orden_fechamovstock", value);
			}
		}
		
		public virtual Int32? OrdenMovimientostock
		{
			get
			{
				return base.GetSystemInt32("orden_movimientostock");
			}
			
			set
			{
				base.SetSystemInt32("orden_movimientostock", value);
			}
		}
		
		public virtual Boolean? OrdenIniciada
		{
			get
			{
				return base.GetSystemBoolean("orden_iniciada");
			}
			
			set
			{
				base.SetSystemBoolean("orden_iniciada", value);
			}
		}
		
		public virtual String OrdenClientecodigo
		{
			get
			{
				return base.GetSystemString("orden_clientecodigo");
			}
			
			set
			{
				base.SetSystemString("orden_clientecodigo", value);
			}
		}
		
		public virtual String OrdenClientenombre
		{
			get
			{
				return base.GetSystemString("orden_clientenombre");
			}
			
			set
			{
				base.SetSystemString("orden_clientenombre", value);
			}
		}
		
		public virtual Decimal? OrdenPorcentajenogerminado
		{
			get
			{
				return base.GetSystemDecimal("orden_porcentajenogerminado");
			}
			
			set
			{
				base.SetSystemDecimal("orden_porcentajenogerminado", value);
			}
		}
		
		public virtual Decimal? OrdenCosteproduccion
		{
			get
			{
				return base.GetSystemDecimal("orden_costeproduccion");
			}
			
			set
			{
				base.SetSystemDecimal("orden_costeproduccion", value);
			}
		}
		
		#endregion

		#region String Properties

		
		#region esStrings
		/// <summary>
		/// Created on first access and then reused. Because esstrings is NonSerialized, a
		/// deserialized entity starts without a wrapper and builds a new one here. Browsable(false)
		/// hides it from property grids.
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
		/// Text view over one entity. Each getter turns null into String.Empty and formats other
		/// values with Convert.ToString. Each setter turns null or "" into null and otherwise
		/// parses with the matching Convert method, which throws FormatException on text it cannot
		/// parse.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpOrdenProduccion entity)
			{
				this.entity = entity;
			}
			
			public System.String OrdenId
			{
				get
				{
					Int32? data = entity.OrdenId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32("42") gives 42. Input such as "4.2" or "abc" throws
					// FormatException, and a number beyond the Int32 range throws
					// OverflowException.
					if(value == null || value.Length == 0)
						entity.OrdenId = null;
					else
						entity.OrdenId = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenCodigoproducto
			{
				get
				{
					String data = entity.OrdenCodigoproducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenCodigoproducto = null;
					else
						entity.OrdenCodigoproducto = Convert.ToString(value);
				}
			}
				
			public System.String OrdenDescripcionproducto
			{
				get
				{
					String data = entity.OrdenDescripcionproducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenDescripcionproducto = null;
					else
						entity.OrdenDescripcionproducto = Convert.ToString(value);
				}
			}
				
			public System.String OrdenFecha
			{
				get
				{
					DateTime? data = entity.OrdenFecha;
					// Formatting here and Convert.ToDateTime in the setter both follow the current
					// culture, so text written under one culture may not parse back under another.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenFecha = null;
					else
						entity.OrdenFecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String OrdenCantidad
			{
				get
				{
					Decimal? data = entity.OrdenCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenCantidad = null;
					else
						entity.OrdenCantidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenLote
			{
				get
				{
					String data = entity.OrdenLote;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenLote = null;
					else
						entity.OrdenLote = Convert.ToString(value);
				}
			}
				
			public System.String OrdenProduccionpropia
			{
				get
				{
					Boolean? data = entity.OrdenProduccionpropia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenProduccionpropia = null;
					else
						entity.OrdenProduccionpropia = Convert.ToBoolean(value);
				}
			}
				
			public System.String OrdenAlmacendestino
			{
				get
				{
					String data = entity.OrdenAlmacendestino;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenAlmacendestino = null;
					else
						entity.OrdenAlmacendestino = Convert.ToString(value);
				}
			}
				
			public System.String OrdenEscandalloid
			{
				get
				{
					Int32? data = entity.OrdenEscandalloid;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenEscandalloid = null;
					else
						entity.OrdenEscandalloid = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenEstado
			{
				get
				{
					String data = entity.OrdenEstado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenEstado = null;
					else
						entity.OrdenEstado = Convert.ToString(value);
				}
			}
				
			public System.String OrdenFechafin
			{
				get
				{
					DateTime? data = entity.OrdenFechafin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenFechafin = null;
					else
						entity.OrdenFechafin = Convert.ToDateTime(value);
				}
			}
				
			public System.String OrdenCantidadreal
			{
				get
				{
					Decimal? data = entity.OrdenCantidadreal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenCantidadreal = null;
					else
						entity.OrdenCantidadreal = Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenFinalizada
			{
				get
				{
					Boolean? data = entity.OrdenFinalizada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenFinalizada = null;
					else
						entity.OrdenFinalizada = Convert.ToBoolean(value);
				}
			}
				
			public System.String OrdenFaseactualid
			{
				get
				{
					Int32? data = entity.OrdenFaseactualid;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenFaseactualid = null;
					else
						entity.OrdenFaseactualid = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenFaseactualcodigo
			{
				get
				{
					String data = entity.OrdenFaseactualcodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenFaseactualcodigo = null;
					else
						entity.OrdenFaseactualcodigo = Convert.ToString(value);
				}
			}
				
			public System.String OrdenFaseactualdescripcion
			{
				get
				{
					String data = entity.OrdenFaseactualdescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenFaseactualdescripcion = null;
					else
						entity.OrdenFaseactualdescripcion = Convert.ToString(value);
				}
			}
				
			public System.String OrdenFaseactualestado
			{
				get
				{
					String data = entity.OrdenFaseactualestado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenFaseactualestado = null;
					else
						entity.OrdenFaseactualestado = Convert.ToString(value);
				}
			}
				
			public System.String OrdenFechamovstock
			{
				get
				{
					DateTime? data = entity.OrdenFechamovstock;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenFechamovstock = null;
					else
						entity.OrdenFechamovstock = Convert.ToDateTime(value);
				}
			}
				
			public System.String OrdenMovimientostock
			{
				get
				{
					Int32? data = entity.OrdenMovimientostock;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// The zero-length check comes first, so "" clears the value instead of
					// reaching Convert.ToInt32, which would throw on it.
					if(value == null || value.Length == 0)
						entity.OrdenMovimientostock = null;
					else
						entity.OrdenMovimientostock = Convert.ToInt32(value);
				}
			}
				
			public System.String OrdenIniciada
			{
				get
				{
					Boolean? data = entity.OrdenIniciada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenIniciada = null;
					else
						entity.OrdenIniciada = Convert.ToBoolean(value);
				}
			}
				
			public System.String OrdenClientecodigo
			{
				get
				{
					String data = entity.OrdenClientecodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenClientecodigo = null;
					else
						entity.OrdenClientecodigo = Convert.ToString(value);
				}
			}
				
			public System.String OrdenClientenombre
			{
				get
				{
					String data = entity.OrdenClientenombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenClientenombre = null;
					else
						entity.OrdenClientenombre = Convert.ToString(value);
				}
			}
				
			public System.String OrdenPorcentajenogerminado
			{
				get
				{
					Decimal? data = entity.OrdenPorcentajenogerminado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenPorcentajenogerminado = null;
					else
						entity.OrdenPorcentajenogerminado = Convert.ToDecimal(value);
				}
			}
				
			public System.String OrdenCosteproduccion
			{
				get
				{
					Decimal? data = entity.OrdenCosteproduccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OrdenCosteproduccion = null;
					else
						entity.OrdenCosteproduccion = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// The wrapped entity. Every property reads and writes through its typed properties, so
			/// the DataRow remains the only store.
			/// </summary>
			private esErpOrdenProduccion entity;
		}
		#endregion
		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and gives the query the entity's
		/// connection, so the query runs on that connection and loads its results into this object.
		/// </summary>
		protected void InitQuery(esErpOrdenProduccionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{	
			// PopulateEntity fills the row from the result table and reports whether any data was
			// found.
			bool dataFound = this.PopulateEntity(table);
			
			// The row-count check runs after populating, so a query that matches two rows throws
			// instead of returning.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpOrdenProduccion can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
				
		/// <summary>
		/// Holds the related ErpEscandallo; the OrdenEscandalloid setter clears it when the key
		/// changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpEscandallo _UpToErpEscandalloByOrdenEscandalloid;
		
		[NonSerialized]
		private esStrings esstrings;
    }
}
