/*
 * Maps one row of a product-serial table onto typed, nullable properties, reading and writing each
 * column through the base entity's typed accessors, which look the column up by name. Loading by
 * primary key takes one of two paths, chosen by the connection's SQL access type or by the caller:
 * a dynamic query, or a stored procedure. The dynamic query comes from GetDynamicQuery, which
 * returns null in this class, so that path needs a subclass override. SetProperty sends text
 * values to the nested esStrings view, which parses them into the typed properties, and sends
 * typed values straight to those properties. OnQueryLoaded rejects any result with more than one
 * row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for a single product-serial record. It is marked serializable, but the cached
	/// string view is excluded from serialization.
	/// </summary>
	[Serializable()]
	abstract public class esErpProductoSerie : esEntity
	{
		/// <summary>
		/// Supplies the query object that the dynamic primary-key load filters and runs. This
		/// version returns null, so LoadByPrimaryKeyDynamic would throw on its first use of the
		/// query unless a subclass returns a real query.
		/// </summary>
		protected virtual esErpProductoSerieQuery GetDynamicQuery()
		{
			return null;
		}	
		
		public esErpProductoSerie()
		{
		}
		/// <summary>
		/// Wraps an existing DataRow, so the properties read and write that row's columns directly.
		/// </summary>
		public esErpProductoSerie(DataRow row) : base(row){}
				
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the load path from the access type configured on the entity's connection.
		/// DynamicSQL builds a filtered query, and any other value calls the stored procedure.
		/// Returns whatever the chosen path reports.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int prodSerieId)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(prodSerieId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(prodSerieId);
		}

        /// <summary>
        /// Same as the overload above, except the caller's sqlAccessType decides the path and the
        /// connection setting is ignored.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int prodSerieId)
		{
    		if (sqlAccessType == esSqlAccessType.DynamicSQL)	
            	return this.LoadByPrimaryKeyDynamic(prodSerieId); 
    		else
        		return this.LoadByPrimaryKeyStoredProcedure(prodSerieId);
		}

		private bool LoadByPrimaryKeyDynamic(int prodSerieId)
		{
			// The query must come from GetDynamicQuery, because the Where clause and the Load call
			// below are both applied to it.
			esErpProductoSerieQuery query = this.GetDynamicQuery();
			// Filters on the primary-key column only, so a matching row is either absent or
			// unique.
			query.Where(query.ProdSerieId == prodSerieId);
			// The result table reaches this entity only through the query's OnLoadDelegate.
			// InitQuery sets that delegate to OnQueryLoaded.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int prodSerieId)
		{
			esParameters parms = new esParameters();
			// The parameter name is the raw column name "prodSerie_id", not the property name. The
			// stored procedure's parameter must carry that exact name.
			parms.Add("prodSerie_id", prodSerieId);
			// The procedure name comes from es.spLoadByPrimaryKey on the base entity, so this
			// class never writes the procedure name itself.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region SetProperties
		
		/// <summary>
		/// Applies each dictionary entry through SetProperty, in the dictionary's own enumeration
		/// order. Each key must be a string, or the foreach cast throws. A key that matches neither
		/// a property nor a column throws and stops the loop, and the entries already applied stay
		/// set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string column in values.Keys)
			{
				SetProperty(column, values[column]);
			}
		}
		
		/// <summary>
		/// Assigns a value by property name. If the name is not a mapped property, it falls back to
		/// a raw column name. An unknown name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a new row first when the entity holds none, so that every later assignment
			// has a row to write into.
			if (this.Row == null) this.AddNew();
			
			// The lookup uses the property name, for example "ProdSerieKm", not the column name
			// "prodSerie_km". A column name only matches in the raw-column branch further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null values and strings always go through the str view, which parses the text
				// into the property's real type. For example, "12.5" for ProdSerieKm becomes the
				// decimal 12.5 through Convert.ToDecimal, and null clears the value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						
                        case "ProdSerieId":
							this.str.ProdSerieId = (string)value;
							break;

                        case "ProdSerieCodProducto":
							this.str.ProdSerieCodProducto = (string)value;
							break;
						
                        case "ProdSerieNumSerie":
							this.str.ProdSerieNumSerie = (string)value;
							break;
						
                        case "ProdSerieEstado":
							this.str.ProdSerieEstado = (string)value;
							break;
						
                        case "ProdSerieCodAlmacen":
							this.str.ProdSerieCodAlmacen = (string)value;
							break;
						
                        case "ProdSerieFechaEntrada":
							this.str.ProdSerieFechaEntrada = (string)value;
							break;
						
                        case "ProdSerieFechaFabricacion":
							this.str.ProdSerieFechaFabricacion = (string)value;
							break;
						
                        case "ProdSerieAgente":
							this.str.ProdSerieAgente = (string)value;
							break;
						
                        case "ProdSerieEficacia":
							this.str.ProdSerieEficacia = (string)value;
							break;
						
                        case "ProdSerieFabricante":
							this.str.ProdSerieFabricante = (string)value;
							break;
						
                        case "ProdSerieCapacidad":
							this.str.ProdSerieCapacidad = (string)value;
							break;
						
                        case "ProdSerieSeleccionado":
							this.str.ProdSerieSeleccionado = (string)value;
							break;
						
                        case "ProdSerieBastidor":
							this.str.ProdSerieBastidor = (string)value;
							break;
						
                        case "ProdSerieKm":
							this.str.ProdSerieKm = (string)value;
							break;
						
                        case "ProdSerieItv":
							this.str.ProdSerieItv = (string)value;
							break;
						
                        case "ProdSerieFechamatricula":
							this.str.ProdSerieFechamatricula = (string)value;
							break;
						
                        case "ProdSerieColor":
							this.str.ProdSerieColor = (string)value;
							break;
						
                        case "ProdSerieCilindrada":
							this.str.ProdSerieCilindrada = (string)value;
							break;
						
                        case "ProdSeriePrecio":
							this.str.ProdSeriePrecio = (string)value;
							break;
						
                        case "ProdSerieIva":
							this.str.ProdSerieIva = (string)value;
							break;
						
                        case "ProdSerieCv":
							this.str.ProdSerieCv = (string)value;
							break;
						
                        case "ProdSeriePrecioIva":
							this.str.ProdSeriePrecioIva = (string)value;
							break;
						
                        case "ProdSerieDatoscompletos":
							this.str.ProdSerieDatoscompletos = (string)value;
							break;
						
                        case "ProdSeriePublicarweb":
							this.str.ProdSeriePublicarweb = (string)value;
							break;
					}
				}
				else
				{
					// Typed values are assigned only when their runtime type name matches exactly.
					// For example, a long passed for ProdSerieId has type System.Int64 and is
					// silently ignored. Properties of string type have no case here, and any other
					// unmatched name or type does nothing.
					switch (name)
					{
						case "ProdSerieId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProdSerieId = (System.Nullable<System.Int32>)value;
							break;
						case "ProdSerieEstado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProdSerieEstado = (System.Nullable<System.Int32>)value;
							break;
						case "ProdSerieFechaEntrada":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProdSerieFechaEntrada = (System.Nullable<System.DateTime>)value;
							break;
						case "ProdSerieFechaFabricacion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProdSerieFechaFabricacion = (System.Nullable<System.DateTime>)value;
							break;
						case "ProdSerieAgente":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProdSerieAgente = (System.Nullable<System.Int32>)value;
							break;
						case "ProdSerieEficacia":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProdSerieEficacia = (System.Nullable<System.Int32>)value;
							break;
						case "ProdSerieFabricante":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProdSerieFabricante = (System.Nullable<System.Int32>)value;
							break;
						case "ProdSerieCapacidad":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProdSerieCapacidad = (System.Nullable<System.Int32>)value;
							break;
						case "ProdSerieSeleccionado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProdSerieSeleccionado = (System.Nullable<System.Boolean>)value;
							break;
						case "ProdSerieKm":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProdSerieKm = (System.Nullable<System.Decimal>)value;
							break;
						case "ProdSerieItv":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProdSerieItv = (System.Nullable<System.DateTime>)value;
							break;
						case "ProdSerieFechamatricula":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProdSerieFechamatricula = (System.Nullable<System.DateTime>)value;
							break;
						case "ProdSeriePrecio":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProdSeriePrecio = (System.Nullable<System.Decimal>)value;
							break;
						case "ProdSerieIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProdSerieIva = (System.Nullable<System.Decimal>)value;
							break;
						case "ProdSeriePrecioIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProdSeriePrecioIva = (System.Nullable<System.Decimal>)value;
							break;
						case "ProdSerieDatoscompletos":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProdSerieDatoscompletos = (System.Nullable<System.Boolean>)value;
							break;
						case "ProdSeriePublicarweb":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProdSeriePublicarweb = (System.Nullable<System.Boolean>)value;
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
                // The message includes the name, so a misspelled key in SetProperties shows up
                // here.
                throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion

			
		#region Properties
				
		/// <summary>
		/// Each property reads and writes one column through the base class's typed getter and
		/// setter, keyed by the column-name string. A null value stands for an empty column.
		/// Renaming the string changes which column the property uses.
		/// </summary>
		public virtual System.Nullable<System.Int32> ProdSerieId
        {
            get
            {
                return base.GetSystemInt32("prodSerie_id");
            }
            
            set
            {
				base.SetSystemInt32("prodSerie_id", value);
			}
        }
        
        /// <summary>
        /// String columns have no nullable wrapper, so null is the empty state here.
        /// </summary>
        public virtual System.String ProdSerieCodProducto
        {
            get
            {
                return base.GetSystemString("prodSerie_CodProducto");
            }
            
            set
            {
				base.SetSystemString("prodSerie_CodProducto", value);
			}
        }
        
        public virtual System.String ProdSerieNumSerie
        {
            get
            {
                return base.GetSystemString("prodSerie_NumSerie");
            }
            
            set
            {
				base.SetSystemString("prodSerie_NumSerie", value);
			}
        }
        
        public virtual System.Nullable<System.Int32> ProdSerieEstado
        {
            get
            {
                return base.GetSystemInt32("prodSerie_estado");
            }
            
            set
            {
				base.SetSystemInt32("prodSerie_estado", value);
			}
        }
        
        public virtual System.String ProdSerieCodAlmacen
        {
            get
            {
                return base.GetSystemString("prodSerie_codAlmacen");
            }
            
            set
            {
				base.SetSystemString("prodSerie_codAlmacen", value);
			}
        }
        
        /// <summary>
        /// Date columns are exposed as nullable DateTime. The str view converts them to and from
        /// text in the current culture.
        /// </summary>
        public virtual System.Nullable<System.DateTime> ProdSerieFechaEntrada
        {
            get
            {
                return base.GetSystemDateTime("prodSerie_FechaEntrada");
            }
            
            set
            {
				base.SetSystemDateTime("prodSerie_FechaEntrada", value);
			}
        }
        
        public virtual System.Nullable<System.DateTime> ProdSerieFechaFabricacion
        {
            get
            {
                return base.GetSystemDateTime("prodSerie_FechaFabricacion");
            }
            
            set
            {
				base.SetSystemDateTime("prodSerie_FechaFabricacion", value);
			}
        }
        
        /// <summary>
        /// The column names for Agente, Eficacia, Fabricante and Capacidad start with "ProdSerie_",
        /// capitalised, unlike the others, and they are used exactly as written.
        /// </summary>
        public virtual System.Nullable<System.Int32> ProdSerieAgente
        {
            get
            {
                return base.GetSystemInt32("ProdSerie_Agente");
            }
            
            set
            {
				base.SetSystemInt32("ProdSerie_Agente", value);
			}
        }
        
        public virtual System.Nullable<System.Int32> ProdSerieEficacia
        {
            get
            {
                return base.GetSystemInt32("ProdSerie_Eficacia");
            }
            
            set
            {
				base.SetSystemInt32("ProdSerie_Eficacia", value);
			}
        }
        
        public virtual System.Nullable<System.Int32> ProdSerieFabricante
        {
            get
            {
                return base.GetSystemInt32("ProdSerie_Fabricante");
            }
            
            set
            {
				base.SetSystemInt32("ProdSerie_Fabricante", value);
			}
        }
        
        public virtual System.Nullable<System.Int32> ProdSerieCapacidad
        {
            get
            {
                return base.GetSystemInt32("ProdSerie_Capacidad");
            }
            
            set
            {
				base.SetSystemInt32("ProdSerie_Capacidad", value);
			}
        }
        
        /// <summary>
        /// Boolean flag that can also be null, so there are three states: true, false, and no
        /// value.
        /// </summary>
        public virtual System.Nullable<System.Boolean> ProdSerieSeleccionado
        {
            get
            {
                return base.GetSystemBoolean("prodSerie_Seleccionado");
            }
            
            set
            {
				base.SetSystemBoolean("prodSerie_Seleccionado", value);
			}
        }
        
        public virtual System.String ProdSerieBastidor
        {
            get
            {
                return base.GetSystemString("prodSerie_bastidor");
            }
            
            set
            {
				base.SetSystemString("prodSerie_bastidor", value);
			}
        }
        
        /// <summary>
        /// Stored as a decimal, so fractional values survive. Text set through str.ProdSerieKm is
        /// parsed by Convert.ToDecimal.
        /// </summary>
        public virtual System.Nullable<System.Decimal> ProdSerieKm
        {
            get
            {
                return base.GetSystemDecimal("prodSerie_km");
            }
            
            set
            {
				base.SetSystemDecimal("prodSerie_km", value);
			}
        }
        
        public virtual System.Nullable<System.DateTime> ProdSerieItv
        {
            get
            {
                return base.GetSystemDateTime("prodSerie_Itv");
            }
            
            set
            {
				base.SetSystemDateTime("prodSerie_Itv", value);
			}
        }
        
        public virtual System.Nullable<System.DateTime> ProdSerieFechamatricula
        {
            get
            {
                return base.GetSystemDateTime("prodSerie_Fechamatricula");
            }
            
            set
            {
				base.SetSystemDateTime("prodSerie_Fechamatricula", value);
			}
        }
        
        public virtual System.String ProdSerieColor
        {
            get
            {
                return base.GetSystemString("prodSerie_color");
            }
            
            set
            {
				base.SetSystemString("prodSerie_color", value);
			}
        }
        
        /// <summary>
        /// Kept as a string column, so no numeric parsing happens, unlike the decimal Km and price
        /// properties.
        /// </summary>
        public virtual System.String ProdSerieCilindrada
        {
            get
            {
                return base.GetSystemString("prodSerie_Cilindrada");
            }
            
            set
            {
				base.SetSystemString("prodSerie_Cilindrada", value);
			}
        }
        
        /// <summary>
        /// Price, tax and price-with-tax are three separate stored columns. None of these
        /// properties computes one from the others.
        /// </summary>
        public virtual System.Nullable<System.Decimal> ProdSeriePrecio
        {
            get
            {
                return base.GetSystemDecimal("prodSerie_Precio");
            }
            
            set
            {
				base.SetSystemDecimal("prodSerie_Precio", value);
			}
        }
        
        public virtual System.Nullable<System.Decimal> ProdSerieIva
        {
            get
            {
                return base.GetSystemDecimal("prodSerie_iva");
            }
            
            set
            {
				base.SetSystemDecimal("prodSerie_iva", value);
			}
        }
        
        /// <summary>
        /// String column. Text set through str is stored unchanged, apart from empty text becoming
        /// null.
        /// </summary>
        public virtual System.String ProdSerieCv
        {
            get
            {
                return base.GetSystemString("prodSerie_cv");
            }
            
            set
            {
				base.SetSystemString("prodSerie_cv", value);
			}
        }
        
        public virtual System.Nullable<System.Decimal> ProdSeriePrecioIva
        {
            get
            {
                return base.GetSystemDecimal("prodSerie_precioIva");
            }
            
            set
            {
				base.SetSystemDecimal("prodSerie_precioIva", value);
			}
        }
        
        /// <summary>
        /// Nullable Boolean. Through SetProperty it accepts only a real bool or text that
        /// Convert.ToBoolean can parse.
        /// </summary>
        public virtual System.Nullable<System.Boolean> ProdSerieDatoscompletos
        {
            get
            {
                return base.GetSystemBoolean("prodSerie_datoscompletos");
            }
            
            set
            {
				base.SetSystemBoolean("prodSerie_datoscompletos", value);
			}
        }
        
        public virtual System.Nullable<System.Boolean> ProdSeriePublicarweb
        {
            get
            {
                return base.GetSystemBoolean("prodSerie_publicarweb");
            }
            
            set
            {
				base.SetSystemBoolean("prodSerie_publicarweb", value);
			}
        }
        
		#endregion

		#region String Properties

        /// <summary>
        /// Hidden from designer property grids by Browsable(false). Gives a text view of every
        /// property, and SetProperty relies on it for null and string input.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first access and cached, so all callers share one view per entity.
				// After deserialization the field is null again, and this check rebuilds it.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Converts between text and the owning entity's typed properties. It holds no values of
		/// its own, and every get and set goes straight through to the entity.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity. Each later get and set goes through that
			/// reference.
			/// </summary>
			public esStrings(esErpProductoSerie entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Get returns an empty string for null and the number's text otherwise. Set treats
			/// null or empty text as null and parses anything else with Convert.ToInt32, so text
			/// such as "abc" throws a FormatException.
			/// </summary>
			public System.String ProdSerieId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProdSerieId;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieId = (value == null || value == System.String.Empty) ? new System.Nullable<System.Int32>() : System.Convert.ToInt32(value);
				}
			}

            /// <summary>
            /// For string columns, an empty string is written as null. As a result, an empty value
            /// cannot be stored through this view, and reading null back returns an empty string.
            /// </summary>
            public System.String ProdSerieCodProducto
			{
				get
				{
					System.String data = entity.ProdSerieCodProducto;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieCodProducto = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}

            public System.String ProdSerieNumSerie
			{
				get
				{
					System.String data = entity.ProdSerieNumSerie;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieNumSerie = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}

            /// <summary>
            /// Same integer round trip as ProdSerieId. For example, "3" stores 3, and reading gives
            /// "3" back.
            /// </summary>
            public System.String ProdSerieEstado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProdSerieEstado;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieEstado = (value == null || value == System.String.Empty) ? new System.Nullable<System.Int32>() : System.Convert.ToInt32(value);
				}
			}

            public System.String ProdSerieCodAlmacen
			{
				get
				{
					System.String data = entity.ProdSerieCodAlmacen;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieCodAlmacen = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}

            /// <summary>
            /// Formatting and parsing both use the current culture. A date written under one
            /// culture setting may fail or be read differently under another.
            /// </summary>
            public System.String ProdSerieFechaEntrada
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ProdSerieFechaEntrada;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieFechaEntrada = (value == null || value == System.String.Empty) ? new System.Nullable<System.DateTime>() : System.Convert.ToDateTime(value);
				}
			}

            public System.String ProdSerieFechaFabricacion
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ProdSerieFechaFabricacion;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieFechaFabricacion = (value == null || value == System.String.Empty) ? new System.Nullable<System.DateTime>() : System.Convert.ToDateTime(value);
				}
			}

            public System.String ProdSerieAgente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProdSerieAgente;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieAgente = (value == null || value == System.String.Empty) ? new System.Nullable<System.Int32>() : System.Convert.ToInt32(value);
				}
			}

            public System.String ProdSerieEficacia
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProdSerieEficacia;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieEficacia = (value == null || value == System.String.Empty) ? new System.Nullable<System.Int32>() : System.Convert.ToInt32(value);
				}
			}

            public System.String ProdSerieFabricante
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProdSerieFabricante;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieFabricante = (value == null || value == System.String.Empty) ? new System.Nullable<System.Int32>() : System.Convert.ToInt32(value);
				}
			}

            public System.String ProdSerieCapacidad
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProdSerieCapacidad;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieCapacidad = (value == null || value == System.String.Empty) ? new System.Nullable<System.Int32>() : System.Convert.ToInt32(value);
				}
			}

            /// <summary>
            /// Convert.ToBoolean accepts "True" or "False" in any letter case, and any other
            /// non-empty text throws a FormatException.
            /// </summary>
            public System.String ProdSerieSeleccionado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ProdSerieSeleccionado;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieSeleccionado = (value == null || value == System.String.Empty) ? new System.Nullable<System.Boolean>() : System.Convert.ToBoolean(value);
				}
			}

            public System.String ProdSerieBastidor
			{
				get
				{
					System.String data = entity.ProdSerieBastidor;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieBastidor = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}

            /// <summary>
            /// Decimal parsing follows the current culture, so whether "12,5" or "12.5" gives 12.5
            /// depends on the thread's culture settings.
            /// </summary>
            public System.String ProdSerieKm
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProdSerieKm;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieKm = (value == null || value == System.String.Empty) ? new System.Nullable<System.Decimal>() : System.Convert.ToDecimal(value);
				}
			}

            /// <summary>
            /// Same date round trip as the other date fields, with an empty value mapped to null.
            /// </summary>
            public System.String ProdSerieItv
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ProdSerieItv;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieItv = (value == null || value == System.String.Empty) ? new System.Nullable<System.DateTime>() : System.Convert.ToDateTime(value);
				}
			}

            public System.String ProdSerieFechamatricula
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ProdSerieFechamatricula;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieFechamatricula = (value == null || value == System.String.Empty) ? new System.Nullable<System.DateTime>() : System.Convert.ToDateTime(value);
				}
			}

            public System.String ProdSerieColor
			{
				get
				{
					System.String data = entity.ProdSerieColor;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieColor = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}

            public System.String ProdSerieCilindrada
			{
				get
				{
					System.String data = entity.ProdSerieCilindrada;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieCilindrada = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}

            /// <summary>
            /// Decimal round trip. For example, "100.50" under an invariant-style culture stores
            /// 100.50.
            /// </summary>
            public System.String ProdSeriePrecio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProdSeriePrecio;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSeriePrecio = (value == null || value == System.String.Empty) ? new System.Nullable<System.Decimal>() : System.Convert.ToDecimal(value);
				}
			}

            public System.String ProdSerieIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProdSerieIva;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieIva = (value == null || value == System.String.Empty) ? new System.Nullable<System.Decimal>() : System.Convert.ToDecimal(value);
				}
			}

            public System.String ProdSerieCv
			{
				get
				{
					System.String data = entity.ProdSerieCv;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieCv = (value == null || value == System.String.Empty) ? null : System.Convert.ToString(value);
				}
			}

            public System.String ProdSeriePrecioIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ProdSeriePrecioIva;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSeriePrecioIva = (value == null || value == System.String.Empty) ? new System.Nullable<System.Decimal>() : System.Convert.ToDecimal(value);
				}
			}

            /// <summary>
            /// Boolean round trip. Null reads as an empty string, and an empty string writes null.
            /// </summary>
            public System.String ProdSerieDatoscompletos
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ProdSerieDatoscompletos;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSerieDatoscompletos = (value == null || value == System.String.Empty) ? new System.Nullable<System.Boolean>() : System.Convert.ToBoolean(value);
				}
			}

            public System.String ProdSeriePublicarweb
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ProdSeriePublicarweb;
					return (data == null) ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.ProdSeriePublicarweb = (value == null || value == System.String.Empty) ? new System.Nullable<System.Boolean>() : System.Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// The owning entity. Every property in this view goes through it.
			/// </summary>
			private esErpProductoSerie entity;
		}

		/// <summary>
		/// Excluded from serialization because the view holds only a back-reference. The str getter
		/// recreates it when needed.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion
	
		#region Query Logic
		
		/// <summary>
		/// Sets the query's load callback to OnQueryLoaded, so loaded tables populate this entity.
		/// Also gives the query the entity's own connection, so both use the same database
		/// settings.
		/// </summary>
		protected void InitQuery(esErpProductoSerieQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Hidden from debugger stepping. Called back with the table that a query load produces.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table first. The row-count check below runs after
			// population.
			bool retVal = base.PopulateEntity(table);
			
			// A query that matches more than one row throws here, because this entity represents a
			// single record.
			if (base.RowCount > 1)
			{
				throw new Exception("esErpProductoSerie can only hold one record of data");
			}

			// Reports the base class's population result, whatever that is, only when the row
			// count is at most one.
			return retVal;
		}

		#endregion
	}
}
