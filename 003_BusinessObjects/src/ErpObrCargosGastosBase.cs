/*
 * Maps one row of the ErpObrCargosGastos table to a typed entity and to a query builder, both
 * built on the EntitySpaces framework. The entity loads a single record by Id, either through a
 * dynamic query or through a stored procedure. It exposes each column as a nullable typed property
 * backed by the base class row accessors, and an esStrings wrapper reads and writes the same
 * columns as text. SetProperty routes incoming name/value pairs to the string wrapper or to the
 * typed properties. The query class supplies one column reference per field, and InitQuery points
 * a query's load callback back at the entity so loaded rows land in it.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.ComponentModel;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for the entity: it holds one data row, and the five protected internal fields
	/// at the end of the class cache related records that the foreign-key setters clear.
	/// </summary>
	[Serializable]
	abstract public class esErpObrCargosGastos : esEntity
	{
		/// <summary>
		/// The dynamic load path calls this to get a query object, so a derived class has to
		/// override it and return a query for that path to work; the base version returns null.
		/// </summary>
		protected virtual esErpObrCargosGastosQuery GetDynamicQuery()
		{
			return null;
		}
		public esErpObrCargosGastos()
		{}
		
		/// <summary>
		/// Wraps a DataRow that already exists instead of starting empty, so the properties below
		/// read from and write to that row.
		/// </summary>
		public esErpObrCargosGastos(DataRow row) : base(row)
		{}
		
		/// <summary>
		/// Picks the load strategy from the connection's SqlAccessType: DynamicSQL builds a Where
		/// clause in code, and any other value calls the stored procedure. Both paths return the
		/// boolean result of Load.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same as the overload above, but the caller chooses the access type instead of the
		/// connection's setting deciding it.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			// The query comes from the overridable factory, so its type and connection depend on
			// the derived class.
			esErpObrCargosGastosQuery query = GetDynamicQuery();
			// query.Id is the column reference for "Id", and comparing it with the argument builds
			// an equality filter, for example Id == 42, before anything reaches the database.
			query.Where(query.Id == id);
			// Load runs the query and reports whether data was found. When the query was prepared
			// with InitQuery, the rows come back through OnQueryLoaded, which rejects more than
			// one row.
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter name "Id" has to match the parameter that the stored procedure named
			// by es.spLoadByPrimaryKey declares.
			parms.Add("Id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region SetProperties
		/// <summary>
		/// Applies each dictionary entry in key order through SetProperty, so an unknown key throws
		/// partway through and leaves the entries before it already applied.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row on first use, so setting properties on an empty entity starts a new
			// record instead of failing on a null Row.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name, not column name, so "TipoDoc" matches here even
			// though the column is "Tipo_Doc".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values both go through the esStrings wrapper. That way text is
				// parsed into the column's type, and null, like an empty string, clears the
				// column. For example, "42" for Id becomes 42, and "abc" makes Convert.ToInt32
				// throw a FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Cliente": this.str.Cliente = (string)value; break;							
						case "Obra": this.str.Obra = (string)value; break;							
						case "Fase": this.str.Fase = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						case "Comentario": this.str.Comentario = (string)value; break;							
						case "Fecha": this.str.Fecha = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "Precio": this.str.Precio = (string)value; break;							
						case "Estado": this.str.Estado = (string)value; break;							
						case "Aviso": this.str.Aviso = (string)value; break;							
						case "Costo": this.str.Costo = (string)value; break;							
						case "TipoDoc": this.str.TipoDoc = (string)value; break;							
						case "Centro": this.str.Centro = (string)value; break;							
						case "Numero": this.str.Numero = (string)value; break;							
						case "Ejercicio": this.str.Ejercicio = (string)value; break;							
						case "Facturar": this.str.Facturar = (string)value; break;							
						case "Facturado": this.str.Facturado = (string)value; break;							
						case "ParteId": this.str.ParteId = (string)value; break;							
						case "FacturaProvFk": this.str.FacturaProvFk = (string)value; break;							
						case "DepartamentoFk": this.str.DepartamentoFk = (string)value; break;							
						case "CodDepartamento": this.str.CodDepartamento = (string)value; break;							
						case "ClasificaCargofk": this.str.ClasificaCargofk = (string)value; break;							
						case "EmpleadoFk": this.str.EmpleadoFk = (string)value; break;							
						case "Linea": this.str.Linea = (string)value; break;	
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type exactly matches
					// the property type; any other type falls through without setting anything or
					// raising an error. For example, a long 5 for "Id" has type System.Int64 and
					// is ignored, and a non-string value for a text column such as Nombre has no
					// case here and is ignored as well.
					switch (name)
					{
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Int32?)value; break;
						case "Cliente": if (value == null || value.GetType().ToString() == "System.Int32") this.Cliente = (System.Int32?)value; break;
						case "Obra": if (value == null || value.GetType().ToString() == "System.Int32") this.Obra = (System.Int32?)value; break;
						case "Fase": if (value == null || value.GetType().ToString() == "System.Int32") this.Fase = (System.Int32?)value; break;
						case "Codigo": if (value == null || value.GetType().ToString() == "System.Int32") this.Codigo = (System.Int32?)value; break;
						case "Fecha": if (value == null || value.GetType().ToString() == "System.DateTime") this.Fecha = (System.DateTime?)value; break;
						case "Cantidad": if (value == null || value.GetType().ToString() == "System.Decimal") this.Cantidad = (System.Decimal?)value; break;
						case "Precio": if (value == null || value.GetType().ToString() == "System.Decimal") this.Precio = (System.Decimal?)value; break;
						case "Aviso": if (value == null || value.GetType().ToString() == "System.Int32") this.Aviso = (System.Int32?)value; break;
						case "Costo": if (value == null || value.GetType().ToString() == "System.Decimal") this.Costo = (System.Decimal?)value; break;
						case "Numero": if (value == null || value.GetType().ToString() == "System.Int32") this.Numero = (System.Int32?)value; break;
						case "Ejercicio": if (value == null || value.GetType().ToString() == "System.Int32") this.Ejercicio = (System.Int32?)value; break;
						case "Facturar": if (value == null || value.GetType().ToString() == "System.Boolean") this.Facturar = (System.Boolean?)value; break;
						case "Facturado": if (value == null || value.GetType().ToString() == "System.Boolean") this.Facturado = (System.Boolean?)value; break;
						case "ParteId": if (value == null || value.GetType().ToString() == "System.Int32") this.ParteId = (System.Int32?)value; break;
						case "FacturaProvFk": if (value == null || value.GetType().ToString() == "System.Int32") this.FacturaProvFk = (System.Int32?)value; break;
						case "DepartamentoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.DepartamentoFk = (System.Int32?)value; break;
						case "ClasificaCargofk": if (value == null || value.GetType().ToString() == "System.Int32") this.ClasificaCargofk = (System.Int32?)value; break;
						case "EmpleadoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.EmpleadoFk = (System.Int32?)value; break;
						case "Linea": if (value == null || value.GetType().ToString() == "System.Int32") this.Linea = (System.Int32?)value; break;
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column that the metadata does not describe but the row's table does contain is
				// written to the row directly, without any type check or conversion.
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a mapped property nor a column of the row's table is an
				// error.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}			
		#endregion		
		
		#region Properties

        /// <summary>
        /// Maps to ErpObrCargosGastos.Id
        ///  PK
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Reads the "Id" column through the base accessor. This property is what
				// LoadByPrimaryKey matches on.
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Cliente
        /// 
		/// </summary>
		virtual public System.Int32? Cliente
		{
			get
			{
				// The property name and the column name are the same for this field. Some fields
				// further down use different column names, and the string passed here has to stay
				// equal to the one in the matching query item.
				return base.GetSystemInt32("Cliente");
			}
			
			set
			{
				base.SetSystemInt32("Cliente", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Obra
        /// 
		/// </summary>
		virtual public System.Int32? Obra
		{
			get
			{
				return base.GetSystemInt32("Obra");
			}
			
			set
			{
				base.SetSystemInt32("Obra", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Fase
        /// 
		/// </summary>
		virtual public System.Int32? Fase
		{
			get
			{
				return base.GetSystemInt32("Fase");
			}
			
			set
			{
				base.SetSystemInt32("Fase", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Codigo
        /// 
		/// </summary>
		virtual public System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32("Codigo");
			}
			
			set
			{
				base.SetSystemInt32("Codigo", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Nombre
        /// 
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Comentario
        /// 
		/// </summary>
		virtual public System.String Comentario
		{
			get
			{
				return base.GetSystemString("Comentario");
			}
			
			set
			{
				base.SetSystemString("Comentario", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Fecha
        /// 
		/// </summary>
		virtual public System.DateTime? Fecha
		{
			get
			{
				// The value comes back as a nullable DateTime, so an unset date reads as null, not
				// as a default date.
				return base.GetSystemDateTime("Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Cantidad
        /// 
		/// </summary>
		virtual public System.Decimal? Cantidad
		{
			get
			{
				// Cantidad, Precio and Costo are all read as nullable decimals from their columns.
				return base.GetSystemDecimal("Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("Cantidad", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Precio
        /// 
		/// </summary>
		virtual public System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal("Precio");
			}
			
			set
			{
				base.SetSystemDecimal("Precio", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Estado
        /// 
		/// </summary>
		virtual public System.String Estado
		{
			get
			{
				return base.GetSystemString("Estado");
			}
			
			set
			{
				base.SetSystemString("Estado", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Aviso
        /// 
		/// </summary>
		virtual public System.Int32? Aviso
		{
			get
			{
				return base.GetSystemInt32("Aviso");
			}
			
			set
			{
				base.SetSystemInt32("Aviso", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Costo
        /// 
		/// </summary>
		virtual public System.Decimal? Costo
		{
			get
			{
				return base.GetSystemDecimal("Costo");
			}
			
			set
			{
				base.SetSystemDecimal("Costo", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Tipo_Doc
        /// 
		/// </summary>
		virtual public System.String TipoDoc
		{
			get
			{
				// The column name is "Tipo_Doc" while the property is TipoDoc; the query item
				// below uses the same column name, and the two have to stay the same.
				return base.GetSystemString("Tipo_Doc");
			}
			
			set
			{
				base.SetSystemString("Tipo_Doc", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Centro
        /// 
		/// </summary>
		virtual public System.String Centro
		{
			get
			{
				return base.GetSystemString("Centro");
			}
			
			set
			{
				base.SetSystemString("Centro", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Numero
        /// 
		/// </summary>
		virtual public System.Int32? Numero
		{
			get
			{
				return base.GetSystemInt32("Numero");
			}
			
			set
			{
				base.SetSystemInt32("Numero", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Ejercicio
        /// 
		/// </summary>
		virtual public System.Int32? Ejercicio
		{
			get
			{
				return base.GetSystemInt32("Ejercicio");
			}
			
			set
			{
				base.SetSystemInt32("Ejercicio", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Facturar
        /// 
		/// </summary>
		virtual public System.Boolean? Facturar
		{
			get
			{
				// Facturar and Facturado are nullable booleans, so a row can hold true, false or
				// no value at all.
				return base.GetSystemBoolean("Facturar");
			}
			
			set
			{
				base.SetSystemBoolean("Facturar", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Facturado
        /// 
		/// </summary>
		virtual public System.Boolean? Facturado
		{
			get
			{
				return base.GetSystemBoolean("Facturado");
			}
			
			set
			{
				base.SetSystemBoolean("Facturado", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.parte_id
        /// 
		/// </summary>
		virtual public System.Int32? ParteId
		{
			get
			{
				return base.GetSystemInt32("parte_id");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached related record for parte_id is
				// dropped, so it cannot go on describing the old key value.
				if(base.SetSystemInt32("parte_id", value))
					this._UpToErpPartesAvisoByParteId = null;
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.factura_prov_fk
        /// 
		/// </summary>
		virtual public System.Int32? FacturaProvFk
		{
			get
			{
				return base.GetSystemInt32("factura_prov_fk");
			}
			
			set
			{
				// Same pattern as ParteId: the cached supplier-invoice object is cleared when the
				// setter returns true for factura_prov_fk.
				if(base.SetSystemInt32("factura_prov_fk", value))
					this._UpToErpFacturasProveedorByFacturaProvFk = null;
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.departamento_fk
        /// 
		/// </summary>
		virtual public System.Int32? DepartamentoFk
		{
			get
			{
				return base.GetSystemInt32("departamento_fk");
			}
			
			set
			{
				// The cached department object is cleared when the departamento_fk setter returns
				// true. CodDepartamento below is a separate text column, and this setter does not
				// touch it.
				if(base.SetSystemInt32("departamento_fk", value))
					this._UpToErpDepartamentosByDepartamentoFk = null;
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.cod_departamento
        /// 
		/// </summary>
		virtual public System.String CodDepartamento
		{
			get
			{
				return base.GetSystemString("cod_departamento");
			}
			
			set
			{
				// Unlike the integer foreign-key setters, this text setter clears no cached
				// related object.
				base.SetSystemString("cod_departamento", value);
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.ClasificaCargofk
        /// 
		/// </summary>
		virtual public System.Int32? ClasificaCargofk
		{
			get
			{
				return base.GetSystemInt32("ClasificaCargofk");
			}
			
			set
			{
				// The column name "ClasificaCargofk" matches the property name exactly; the cached
				// classification object is cleared when the setter returns true.
				if(base.SetSystemInt32("ClasificaCargofk", value))
					this._UpToErpClasificacionCargosByClasificaCargofk = null;
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.empleado_fk
        /// 
		/// </summary>
		virtual public System.Int32? EmpleadoFk
		{
			get
			{
				return base.GetSystemInt32("empleado_fk");
			}
			
			set
			{
				// The cached employee object is cleared when the empleado_fk setter returns true.
				if(base.SetSystemInt32("empleado_fk", value))
					this._UpToErpObrMaestroEmpleadosByEmpleadoFk = null;
			}
		}
		
        /// <summary>
        /// Maps to ErpObrCargosGastos.Linea
        /// 
		/// </summary>
		virtual public System.Int32? Linea
		{
			get
			{
				return base.GetSystemInt32("Linea");
			}
			
			set
			{
				// Linea has no related object, so its setter ignores the result of SetSystemInt32.
				base.SetSystemInt32("Linea", value);
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Hidden from property browsers so that design-time grids show only the typed properties
		/// and not this text view.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The wrapper is created on first access and then reused. The field behind it is
				// not serialized, so after deserialization a new wrapper is created the next time
				// this is read.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		
		#region Protected Methods

		/// <summary>
		/// Has to be called on a query before it loads. It makes the loaded table flow into this
		/// entity through OnQueryLoaded and makes the query use the entity's own connection.
		/// </summary>
		protected void InitQuery(esErpObrCargosGastosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the loaded table first, and only then checks the row count.
			bool dataFound = this.PopulateEntity(table);
			
			// The entity holds a single record, so a query that returns two or more rows throws.
			// The rows have already been put into the entity by then.
			if (this.RowCount > 1) 
			{
				throw new Exception("esErpObrCargosGastos can only hold one record of data");
			}
			
			// The value is the one PopulateEntity returned, so an empty result gives false and
			// Load reports that no record was found.
			return dataFound;
		}
		
		#endregion	
					
		#region Private Members
		/// <summary>
		/// Not serialized, because it only wraps the entity and the str property rebuilds it on
		/// demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion
		
		#region esStrings Sub Class
		/// <summary>
		/// Text view over the entity's columns. Each getter turns null into an empty string and
		/// formats anything else with Convert.ToString, and each setter turns null or an empty
		/// string into a column null and parses anything else with a Convert call.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpObrCargosGastos entity)
			{
				// The wrapper keeps a reference to its entity and stores no values itself, so
				// reads and writes go straight to the entity's row.
				this.entity = entity;
			}
			
			private esErpObrCargosGastos entity;

	        public System.String Id
	        {
	            get 
				{
					System.Int32? data = entity.Id;
					// For example, Id 42 reads as "42" and a null Id reads as an empty string, so
					// the text view cannot tell null from an empty value.
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    // A null or empty string clears the column. Any other text goes to
                    // Convert.ToInt32, which throws FormatException for non-numeric text and
                    // OverflowException for values outside the Int32 range.
                    if (value == null || value.Length == 0)  
                        entity.Id = null; 
                    else 
                        entity.Id = Convert.ToInt32(value);
	            }
	        }

	        public System.String Cliente
	        {
	            get 
				{
					System.Int32? data = entity.Cliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.Cliente = null; 
                    else 
                        entity.Cliente = Convert.ToInt32(value);
	            }
	        }

	        public System.String Obra
	        {
	            get 
				{
					System.Int32? data = entity.Obra;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.Obra = null; 
                    else 
                        entity.Obra = Convert.ToInt32(value);
	            }
	        }

	        public System.String Fase
	        {
	            get 
				{
					System.Int32? data = entity.Fase;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.Fase = null; 
                    else 
                        entity.Fase = Convert.ToInt32(value);
	            }
	        }

	        public System.String Codigo
	        {
	            get 
				{
					System.Int32? data = entity.Codigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.Codigo = null; 
                    else 
                        entity.Codigo = Convert.ToInt32(value);
	            }
	        }

	        public System.String Nombre
	        {
	            get 
				{
					System.String data = entity.Nombre;
					// For text columns the conversion returns the same text, and a null column
					// reads back as an empty string.
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    // An empty string is stored as null, not as an empty text value, so writing ""
                    // and reading it back gives "" but the column ends up null.
                    if (value == null || value.Length == 0)  
                        entity.Nombre = null; 
                    else 
                        entity.Nombre = Convert.ToString(value);
	            }
	        }

	        public System.String Comentario
	        {
	            get 
				{
					System.String data = entity.Comentario;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.Comentario = null; 
                    else 
                        entity.Comentario = Convert.ToString(value);
	            }
	        }

	        public System.String Fecha
	        {
	            get 
				{
					System.DateTime? data = entity.Fecha;
					// Convert.ToString formats the date with the current culture, so the same
					// value can produce different text on machines with different regional
					// settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    // Convert.ToDateTime parses with the current culture, so text written in one
                    // regional format may fail to parse or give another date under a different
                    // culture.
                    if (value == null || value.Length == 0)  
                        entity.Fecha = null; 
                    else 
                        entity.Fecha = Convert.ToDateTime(value);
	            }
	        }

	        public System.String Cantidad
	        {
	            get 
				{
					System.Decimal? data = entity.Cantidad;
					// Decimals are formatted with the current culture's decimal separator, for
					// example 12.5 becomes "12,5" where the comma is the separator.
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    // Parsing also uses the current culture: "12,5" gives 12.5 where the comma is
                    // the decimal separator, and text that does not fit that culture's number
                    // format throws FormatException.
                    if (value == null || value.Length == 0)  
                        entity.Cantidad = null; 
                    else 
                        entity.Cantidad = Convert.ToDecimal(value);
	            }
	        }

	        public System.String Precio
	        {
	            get 
				{
					System.Decimal? data = entity.Precio;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.Precio = null; 
                    else 
                        entity.Precio = Convert.ToDecimal(value);
	            }
	        }

	        public System.String Estado
	        {
	            get 
				{
					System.String data = entity.Estado;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.Estado = null; 
                    else 
                        entity.Estado = Convert.ToString(value);
	            }
	        }

	        public System.String Aviso
	        {
	            get 
				{
					System.Int32? data = entity.Aviso;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.Aviso = null; 
                    else 
                        entity.Aviso = Convert.ToInt32(value);
	            }
	        }

	        public System.String Costo
	        {
	            get 
				{
					System.Decimal? data = entity.Costo;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.Costo = null; 
                    else 
                        entity.Costo = Convert.ToDecimal(value);
	            }
	        }

	        public System.String TipoDoc
	        {
	            get 
				{
					System.String data = entity.TipoDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.TipoDoc = null; 
                    else 
                        entity.TipoDoc = Convert.ToString(value);
	            }
	        }

	        public System.String Centro
	        {
	            get 
				{
					System.String data = entity.Centro;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.Centro = null; 
                    else 
                        entity.Centro = Convert.ToString(value);
	            }
	        }

	        public System.String Numero
	        {
	            get 
				{
					System.Int32? data = entity.Numero;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.Numero = null; 
                    else 
                        entity.Numero = Convert.ToInt32(value);
	            }
	        }

	        public System.String Ejercicio
	        {
	            get 
				{
					System.Int32? data = entity.Ejercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.Ejercicio = null; 
                    else 
                        entity.Ejercicio = Convert.ToInt32(value);
	            }
	        }

	        public System.String Facturar
	        {
	            get 
				{
					System.Boolean? data = entity.Facturar;
					// A boolean value is formatted as "True" or "False".
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    // Convert.ToBoolean accepts only "True" or "False", ignoring case and
                    // surrounding white space, so "1" or "yes" throws FormatException.
                    if (value == null || value.Length == 0)  
                        entity.Facturar = null; 
                    else 
                        entity.Facturar = Convert.ToBoolean(value);
	            }
	        }

	        public System.String Facturado
	        {
	            get 
				{
					System.Boolean? data = entity.Facturado;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.Facturado = null; 
                    else 
                        entity.Facturado = Convert.ToBoolean(value);
	            }
	        }

	        public System.String ParteId
	        {
	            get 
				{
					System.Int32? data = entity.ParteId;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    // Setting the key through this wrapper goes through the typed ParteId setter,
                    // so the cached related record is cleared here too.
                    if (value == null || value.Length == 0)  
                        entity.ParteId = null; 
                    else 
                        entity.ParteId = Convert.ToInt32(value);
	            }
	        }

	        public System.String FacturaProvFk
	        {
	            get 
				{
					System.Int32? data = entity.FacturaProvFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    // Goes through the typed FacturaProvFk setter, so the cached supplier-invoice
                    // object is cleared as well.
                    if (value == null || value.Length == 0)  
                        entity.FacturaProvFk = null; 
                    else 
                        entity.FacturaProvFk = Convert.ToInt32(value);
	            }
	        }

	        public System.String DepartamentoFk
	        {
	            get 
				{
					System.Int32? data = entity.DepartamentoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.DepartamentoFk = null; 
                    else 
                        entity.DepartamentoFk = Convert.ToInt32(value);
	            }
	        }

	        public System.String CodDepartamento
	        {
	            get 
				{
					System.String data = entity.CodDepartamento;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.CodDepartamento = null; 
                    else 
                        entity.CodDepartamento = Convert.ToString(value);
	            }
	        }

	        public System.String ClasificaCargofk
	        {
	            get 
				{
					System.Int32? data = entity.ClasificaCargofk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.ClasificaCargofk = null; 
                    else 
                        entity.ClasificaCargofk = Convert.ToInt32(value);
	            }
	        }

	        public System.String EmpleadoFk
	        {
	            get 
				{
					System.Int32? data = entity.EmpleadoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    if (value == null || value.Length == 0)  
                        entity.EmpleadoFk = null; 
                    else 
                        entity.EmpleadoFk = Convert.ToInt32(value);
	            }
	        }

	        public System.String Linea
	        {
	            get 
				{
					System.Int32? data = entity.Linea;
					return data == null ? String.Empty : Convert.ToString(data);
				}

	            set
	            {
                    // Same integer parsing rules as Id: an empty string clears the column and
                    // non-numeric text throws.
                    if (value == null || value.Length == 0)  
                        entity.Linea = null; 
                    else 
                        entity.Linea = Convert.ToInt32(value);
	            }
	        }
		}	
		#endregion
		

		/// <summary>
		/// Cached related object for the ClasificaCargofk key. It is set to null whenever that
		/// key's setter returns true.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpClasificacionCargos _UpToErpClasificacionCargosByClasificaCargofk;
		[System.CLSCompliant(false)]
		protected internal ErpDepartamentos _UpToErpDepartamentosByDepartamentoFk;
		[System.CLSCompliant(false)]
		protected internal ErpFacturasProveedor _UpToErpFacturasProveedorByFacturaProvFk;
		[System.CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByEmpleadoFk;
		/// <summary>
		/// Cached related object for the parte_id key, cleared by the ParteId setter.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpPartesAviso _UpToErpPartesAvisoByParteId;
		
	}

	#region ErpObrCargosGastosQuery
	
	/// <summary>
	/// Query builder for the same table. Derived classes provide the concrete query that
	/// GetDynamicQuery hands to the entity.
	/// </summary>
	[Serializable]
	abstract public class esErpObrCargosGastosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				// Column metadata comes from the ErpObrCargosGastosMetadata class, so column names
				// and types are defined there as well as in the strings below.
				return ErpObrCargosGastosMetadata.Meta();
			}	
		}	
		
		#region QueryItems

		public esQueryItem Id
		{ 
			get
			{
				// A new column reference is built on each access and bound to this query, the
				// column name and its type. This is how query.Id == id in the dynamic load builds
				// its filter.
				return new esQueryItem(this, "Id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Cliente
		{ 
			get
			{
				return new esQueryItem(this, "Cliente", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Obra
		{ 
			get
			{
				return new esQueryItem(this, "Obra", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Fase
		{ 
			get
			{
				return new esQueryItem(this, "Fase", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codigo
		{ 
			get
			{
				return new esQueryItem(this, "Codigo", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Nombre
		{ 
			get
			{
				return new esQueryItem(this, "Nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem Comentario
		{ 
			get
			{
				return new esQueryItem(this, "Comentario", esSystemType.String);
			}
		} 
		
		public esQueryItem Fecha
		{ 
			get
			{
				return new esQueryItem(this, "Fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Cantidad
		{ 
			get
			{
				return new esQueryItem(this, "Cantidad", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Precio
		{ 
			get
			{
				return new esQueryItem(this, "Precio", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Estado
		{ 
			get
			{
				return new esQueryItem(this, "Estado", esSystemType.String);
			}
		} 
		
		public esQueryItem Aviso
		{ 
			get
			{
				return new esQueryItem(this, "Aviso", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Costo
		{ 
			get
			{
				return new esQueryItem(this, "Costo", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TipoDoc
		{ 
			get
			{
				// The column name is "Tipo_Doc", matching the entity's TipoDoc accessor; a filter
				// built with this property targets that column.
				return new esQueryItem(this, "Tipo_Doc", esSystemType.String);
			}
		} 
		
		public esQueryItem Centro
		{ 
			get
			{
				return new esQueryItem(this, "Centro", esSystemType.String);
			}
		} 
		
		public esQueryItem Numero
		{ 
			get
			{
				return new esQueryItem(this, "Numero", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Ejercicio
		{ 
			get
			{
				return new esQueryItem(this, "Ejercicio", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Facturar
		{ 
			get
			{
				return new esQueryItem(this, "Facturar", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Facturado
		{ 
			get
			{
				return new esQueryItem(this, "Facturado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem ParteId
		{ 
			get
			{
				// Lower-case column names such as "parte_id" here are the database names, and the
				// entity's property names differ from them.
				return new esQueryItem(this, "parte_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem FacturaProvFk
		{ 
			get
			{
				return new esQueryItem(this, "factura_prov_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem DepartamentoFk
		{ 
			get
			{
				return new esQueryItem(this, "departamento_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodDepartamento
		{ 
			get
			{
				return new esQueryItem(this, "cod_departamento", esSystemType.String);
			}
		} 
		
		public esQueryItem ClasificaCargofk
		{ 
			get
			{
				return new esQueryItem(this, "ClasificaCargofk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem EmpleadoFk
		{ 
			get
			{
				return new esQueryItem(this, "empleado_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Linea
		{ 
			get
			{
				// Built like every other query item: a new reference to the "Linea" column with
				// its Int32 type, made on each access.
				return new esQueryItem(this, "Linea", esSystemType.Int32);
			}
		} 

		#endregion
		
	}
	#endregion
	

	
}
