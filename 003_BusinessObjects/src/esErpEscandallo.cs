using System;
using System.Collections;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so only derived classes are instantiated.
	/// </summary>
	[Serializable]	
	abstract public class esErpEscandallo : esEntity
	{
		public esErpEscandallo()
		{
		}

		/// <summary>
		/// Hands an existing DataRow to the esEntity base instead of starting with no row.
		/// </summary>
		public esErpEscandallo(DataRow row)
			: base(row)
		{
		}
	
		#region Static Factory Methods
		
		/// <summary>
		/// Picks the load path from the SqlAccessType of the entity's own connection. Any value
		/// other than DynamicSQL uses the stored procedure. Returns whatever the chosen load
		/// returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int escandalloId)
		{	
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(escandalloId);
			else
				return LoadByPrimaryKeyStoredProcedure(escandalloId);
		}

		/// <summary>
		/// Makes the same choice, but from the caller's access type, so one call can depart from
		/// the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int escandalloId)
		{	
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(escandalloId); 
			else
				return LoadByPrimaryKeyStoredProcedure(escandalloId);
		}

		private bool LoadByPrimaryKeyDynamic(int escandalloId)
		{
			// The query comes from a derived class's override, since the base GetDynamicQuery
			// returns null.
			esErpEscandalloQuery query = this.GetDynamicQuery();
			query.Where(query.EscandalloId == escandalloId);
			// If the query was prepared through InitQuery, its rows are delivered to
			// OnQueryLoaded, which fills this entity.
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int escandalloId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter for the key column.
			parms.Add("escandallo_id",escandalloId);	
			// The procedure name is not fixed here; it is read from the entity's es settings.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's key order. Keys must be
		/// strings, or the foreach cast throws InvalidCastException. The first key that fails stops
		/// the loop, and the keys before it stay applied.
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
			// An entity without a row first gets one from AddNew, so setting a property on a fresh
			// entity starts a new record.
			if (this.Row == null) this.AddNew();
            
			// Names are looked up as property names such as EscandalloId, not as column names such
			// as escandallo_id. A column name can only succeed through the raw-row branch below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
			{
				// Null and string values go through the esStrings view, which parses the text into
				// the column type, so null or an empty string clears any property listed here.
				// Example: SetProperty("EscandalloCostefijoEuros", "12.5") becomes
				// Convert.ToDecimal("12.5"), parsed with the current culture, and unparsable text
				// throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{	// Use the strongly typed property
					switch (name)
					{
						case "EscandalloId":  this.str.EscandalloId = (string)value; break; 							
						case "EscandalloFechaAlta":  this.str.EscandalloFechaAlta = (string)value; break; 							
						case "EscandalloDescripcion":  this.str.EscandalloDescripcion = (string)value; break; 							
						case "EscandalloCodigoProducto":  this.str.EscandalloCodigoProducto = (string)value; break; 							
						case "EscandalloDescripcionProducto":  this.str.EscandalloDescripcionProducto = (string)value; break; 							
						case "EscandalloActivo":  this.str.EscandalloActivo = (string)value; break; 							
						case "EscandalloCostefijoSino":  this.str.EscandalloCostefijoSino = (string)value; break; 							
						case "EscandalloCostefijoEuros":  this.str.EscandalloCostefijoEuros = (string)value; break; 							
						case "EscandalloCosteSobrePmcp":  this.str.EscandalloCosteSobrePmcp = (string)value; break; 							
						case "EscandalloCosteSobrePuc":  this.str.EscandalloCosteSobrePuc = (string)value; break; 							
						case "EscandalloDisponibilidadFija":  this.str.EscandalloDisponibilidadFija = (string)value; break; 							
						case "EscandalloDisponibilidadHoras":  this.str.EscandalloDisponibilidadHoras = (string)value; break; 							
						case "EscandalloDisponibilidadCalendarioFk":  this.str.EscandalloDisponibilidadCalendarioFk = (string)value; break; 							
						case "EscandalloPordefecto":  this.str.EscandalloPordefecto = (string)value; break; 							
						case "EscandalloUnidadesproducidas":  this.str.EscandalloUnidadesproducidas = (string)value; break; 							
						case "EscandalloAddManoobra":  this.str.EscandalloAddManoobra = (string)value; break;
					}				
				}
				else
				{	// Use the strongly typed property
					// Other values are applied only when their runtime type is exactly the
					// column's type. Anything else is dropped without error: an int 5 for
					// EscandalloCostefijoEuros fails the System.Decimal check and leaves the value
					// unchanged. String-typed properties have no case here, so a non-string value
					// for them is also dropped.
					switch (name)
					{
						case "EscandalloId":  if (value == null || value.GetType().ToString() == "System.Int32")
									this.EscandalloId = (System.Int32?)value;
								break;
						case "EscandalloFechaAlta":  if (value == null || value.GetType().ToString() == "System.DateTime")
									this.EscandalloFechaAlta = (System.DateTime?)value;
								break;
						case "EscandalloActivo":  if (value == null || value.GetType().ToString() == "System.Boolean")
									this.EscandalloActivo = (System.Boolean?)value;
								break;
						case "EscandalloCostefijoSino":  if (value == null || value.GetType().ToString() == "System.Boolean")
									this.EscandalloCostefijoSino = (System.Boolean?)value;
								break;
						case "EscandalloCostefijoEuros":  if (value == null || value.GetType().ToString() == "System.Decimal")
									this.EscandalloCostefijoEuros = (System.Decimal?)value;
								break;
						case "EscandalloCosteSobrePmcp":  if (value == null || value.GetType().ToString() == "System.Boolean")
									this.EscandalloCosteSobrePmcp = (System.Boolean?)value;
								break;
						case "EscandalloCosteSobrePuc":  if (value == null || value.GetType().ToString() == "System.Boolean")
									this.EscandalloCosteSobrePuc = (System.Boolean?)value;
								break;
						case "EscandalloDisponibilidadFija":  if (value == null || value.GetType().ToString() == "System.Boolean")
									this.EscandalloDisponibilidadFija = (System.Boolean?)value;
								break;
						case "EscandalloDisponibilidadHoras":  if (value == null || value.GetType().ToString() == "System.Decimal")
									this.EscandalloDisponibilidadHoras = (System.Decimal?)value;
								break;
						case "EscandalloPordefecto":  if (value == null || value.GetType().ToString() == "System.Boolean")
									this.EscandalloPordefecto = (System.Boolean?)value;
								break;
						case "EscandalloUnidadesproducidas":  if (value == null || value.GetType().ToString() == "System.Decimal")
									this.EscandalloUnidadesproducidas = (System.Decimal?)value;
								break;
						case "EscandalloAddManoobra":  if (value == null || value.GetType().ToString() == "System.Boolean")
									this.EscandalloAddManoobra = (System.Boolean?)value;
								break;
					}				
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers a column that is in the row's DataTable but not in the metadata. The
				// value is written as given, with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				// Names found in neither the metadata nor the row's table are rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
		}
		
        #region Properties
        
        /// <summary>
        /// Each typed property reads and writes one column of the current row, named by the string
        /// passed to the base helper. Renaming a column means changing the getter string, the
        /// setter string and the matching query item together.
        /// </summary>
        public virtual System.Int32? EscandalloId
        {
            get
            {
                return base.GetSystemInt32("escandallo_id");
            }

            set
            {
                base.SetSystemInt32("escandallo_id", value);
            }
        }

        
        /// <summary>
        /// Stored as DateTime?; the string view formats and parses it with the current culture.
        /// </summary>
        public virtual System.DateTime? EscandalloFechaAlta
        {
            get
            {
                return base.GetSystemDateTime("escandallo_fecha_alta");
            }

            set
            {
                base.SetSystemDateTime("escandallo_fecha_alta", value);
            }
        }

        
        public virtual System.String EscandalloDescripcion
        {
            get
            {
                return base.GetSystemString("escandallo_descripcion");
            }

            set
            {
                base.SetSystemString("escandallo_descripcion", value);
            }
        }

        
        public virtual System.String EscandalloCodigoProducto
        {
            get
            {
                return base.GetSystemString("escandallo_codigo_producto");
            }

            set
            {
                base.SetSystemString("escandallo_codigo_producto", value);
            }
        }

        
        public virtual System.String EscandalloDescripcionProducto
        {
            get
            {
                return base.GetSystemString("escandallo_descripcion_producto");
            }

            set
            {
                base.SetSystemString("escandallo_descripcion_producto", value);
            }
        }

        
        public virtual System.Boolean? EscandalloActivo
        {
            get
            {
                return base.GetSystemBoolean("escandallo_activo");
            }

            set
            {
                base.SetSystemBoolean("escandallo_activo", value);
            }
        }

        
        public virtual System.Boolean? EscandalloCostefijoSino
        {
            get
            {
                return base.GetSystemBoolean("escandallo_costefijo_sino");
            }

            set
            {
                base.SetSystemBoolean("escandallo_costefijo_sino", value);
            }
        }

        
        /// <summary>
        /// Decimal amount, so no rounding through floating point happens on the way to or from the
        /// row.
        /// </summary>
        public virtual System.Decimal? EscandalloCostefijoEuros
        {
            get
            {
                return base.GetSystemDecimal("escandallo_costefijo_euros");
            }

            set
            {
                base.SetSystemDecimal("escandallo_costefijo_euros", value);
            }
        }

        
        public virtual System.Boolean? EscandalloCosteSobrePmcp
        {
            get
            {
                return base.GetSystemBoolean("escandallo_coste_sobre_pmcp");
            }

            set
            {
                base.SetSystemBoolean("escandallo_coste_sobre_pmcp", value);
            }
        }

        
        public virtual System.Boolean? EscandalloCosteSobrePuc
        {
            get
            {
                return base.GetSystemBoolean("escandallo_coste_sobre_puc");
            }

            set
            {
                base.SetSystemBoolean("escandallo_coste_sobre_puc", value);
            }
        }

        
        public virtual System.Boolean? EscandalloDisponibilidadFija
        {
            get
            {
                return base.GetSystemBoolean("escandallo_disponibilidad_fija");
            }

            set
            {
                base.SetSystemBoolean("escandallo_disponibilidad_fija", value);
            }
        }

        
        public virtual System.Decimal? EscandalloDisponibilidadHoras
        {
            get
            {
                return base.GetSystemDecimal("escandallo_disponibilidad_horas");
            }

            set
            {
                base.SetSystemDecimal("escandallo_disponibilidad_horas", value);
            }
        }

        
        /// <summary>
        /// Typed as a string, so it is read and written as text, not as a numeric key.
        /// </summary>
        public virtual System.String EscandalloDisponibilidadCalendarioFk
        {
            get
            {
                return base.GetSystemString("escandallo_disponibilidad_calendario_fk");
            }

            set
            {
                base.SetSystemString("escandallo_disponibilidad_calendario_fk", value);
            }
        }

        
        public virtual System.Boolean? EscandalloPordefecto
        {
            get
            {
                return base.GetSystemBoolean("escandallo_pordefecto");
            }

            set
            {
                base.SetSystemBoolean("escandallo_pordefecto", value);
            }
        }

        
        /// <summary>
        /// Decimal, so fractional quantities such as 2.5 are kept exactly.
        /// </summary>
        public virtual System.Decimal? EscandalloUnidadesproducidas
        {
            get
            {
                return base.GetSystemDecimal("escandallo_unidadesproducidas");
            }

            set
            {
                base.SetSystemDecimal("escandallo_unidadesproducidas", value);
            }
        }

        
        public virtual System.Boolean? EscandalloAddManoobra
        {
            get
            {
                return base.GetSystemBoolean("escandallo_add_manoobra");
            }

            set
            {
                base.SetSystemBoolean("escandallo_add_manoobra", value);
            }
        }

        #endregion
        
		#region String Properties

        /// <summary>
        /// Browsable(false) keeps the string view out of designer property grids. The view is
        /// created on first access and then reused from esstrings.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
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
			/// <summary>
			/// Keeps only the owning entity, and every property reads and writes through it, so the
			/// view never holds values of its own.
			/// </summary>
			public esStrings(esErpEscandallo entity)
			{
				this.entity = entity;
			}	
			
	
			public System.String EscandalloId
			{
				get
				{
					// Null reads back as String.Empty, and the setter turns String.Empty back into
					// null, so reading and then writing the text keeps a null key null.
					System.Int32? data = entity.EscandalloId;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc" and
					// OverflowException for numbers beyond the Int32 range, such as "3000000000".
					entity.EscandalloId = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
	
			public System.String EscandalloFechaAlta
			{
				get
				{
					System.DateTime? data = entity.EscandalloFechaAlta;
					// Convert.ToString formats the date with the current culture, and the setter
					// parses with it. Text read under one culture may therefore fail or change
					// meaning when written back under another.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EscandalloFechaAlta = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
	
			public System.String EscandalloDescripcion
			{
				get
				{
					System.String data = entity.EscandalloDescripcion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty description is stored as null, not as an empty string. Reading it
					// back then gives String.Empty again.
					entity.EscandalloDescripcion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String EscandalloCodigoProducto
			{
				get
				{
					System.String data = entity.EscandalloCodigoProducto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EscandalloCodigoProducto = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String EscandalloDescripcionProducto
			{
				get
				{
					System.String data = entity.EscandalloDescripcionProducto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EscandalloDescripcionProducto = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String EscandalloActivo
			{
				get
				{
					System.Boolean? data = entity.EscandalloActivo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any letter case, but throws
					// FormatException for text such as "1" or "yes".
					entity.EscandalloActivo = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
	
			public System.String EscandalloCostefijoSino
			{
				get
				{
					System.Boolean? data = entity.EscandalloCostefijoSino;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EscandalloCostefijoSino = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
	
			public System.String EscandalloCostefijoEuros
			{
				get
				{
					System.Decimal? data = entity.EscandalloCostefijoEuros;
					// Decimal text uses the current culture's separator, so "12,5" and "12.5"
					// parse differently depending on that culture.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EscandalloCostefijoEuros = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
	
			public System.String EscandalloCosteSobrePmcp
			{
				get
				{
					System.Boolean? data = entity.EscandalloCosteSobrePmcp;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EscandalloCosteSobrePmcp = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
	
			public System.String EscandalloCosteSobrePuc
			{
				get
				{
					System.Boolean? data = entity.EscandalloCosteSobrePuc;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EscandalloCosteSobrePuc = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
	
			public System.String EscandalloDisponibilidadFija
			{
				get
				{
					System.Boolean? data = entity.EscandalloDisponibilidadFija;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EscandalloDisponibilidadFija = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
	
			public System.String EscandalloDisponibilidadHoras
			{
				get
				{
					System.Decimal? data = entity.EscandalloDisponibilidadHoras;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EscandalloDisponibilidadHoras = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
	
			public System.String EscandalloDisponibilidadCalendarioFk
			{
				get
				{
					System.String data = entity.EscandalloDisponibilidadCalendarioFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Unlike the numeric views, no parsing happens here; only the empty-to-null
					// mapping applies.
					entity.EscandalloDisponibilidadCalendarioFk = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
	
			public System.String EscandalloPordefecto
			{
				get
				{
					System.Boolean? data = entity.EscandalloPordefecto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EscandalloPordefecto = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
	
			public System.String EscandalloUnidadesproducidas
			{
				get
				{
					System.Decimal? data = entity.EscandalloUnidadesproducidas;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// A decimal value with more digits than Decimal can hold makes
					// Convert.ToDecimal throw OverflowException.
					entity.EscandalloUnidadesproducidas = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
	
			public System.String EscandalloAddManoobra
			{
				get
				{
					System.Boolean? data = entity.EscandalloAddManoobra;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EscandalloAddManoobra = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			

			/// <summary>
			/// Back-reference set once by the constructor and never replaced.
			/// </summary>
			private esErpEscandallo entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Connects a query to this entity: loaded rows are passed to OnQueryLoaded, and the query
		/// uses this entity's connection. It has to run before Load for the rows to be routed back
		/// through this delegate.
		/// </summary>
		protected void InitQuery(esErpEscandalloQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
        [System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs first, so when the check below throws, the rows are already in
			// the entity.
			bool val = this.PopulateEntity(table);
			
			// A primary-key load should match at most one row. More than one row is treated as an
			// error, not silently truncated.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpEscandallo can only hold one record of data");
			}
			
			return val;
		}		
		
		/// <summary>
		/// Derived classes override this to return a concrete query. The base returns null, so the
		/// dynamic-SQL load path depends on such an override.
		/// </summary>
		protected virtual esErpEscandalloQuery GetDynamicQuery()
		{
			return null;
		}
	
		#endregion
	
		/// <summary>
		/// Excluded from serialization. After deserialization the str getter rebuilds the view on
		/// first use.
		/// </summary>
		[NonSerialized]
		private esErpEscandallo.esStrings esstrings;
	}
}
