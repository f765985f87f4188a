/*
 * Wraps one row of purchase statistics as a typed entity on the EntitySpaces esEntity base, with
 * one nullable property per column that reads and writes the row through the base typed getters
 * and setters. SetProperty and SetProperties take loosely typed input. Strings and null go through
 * the nested esStrings view, which parses text into the typed properties, while boxed values of
 * the exact matching type are assigned to the typed properties directly. The esStrings view is
 * created lazily and holds the entity itself, so both views read and write the same row. A query
 * prepared with InitQuery hands its result table to OnQueryLoaded, which fills the entity and
 * throws when more than one row comes back.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// GetDynamicQuery is virtual and returns null at this level, so any query object has to come
	/// from an override.
	/// </summary>
	[Serializable]
	abstract public class esErpEstadisticasCompras : esEntity
	{
		/// <summary>
		/// Excluded from serialization, so after deserializing it is null again and the str getter
		/// builds a fresh view on first use.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Returns null here; callers that need a query object depend on an override to supply one.
		/// </summary>
		virtual protected esErpEstadisticasComprasQuery GetDynamicQuery()
		{
			return null;
		}
			
		/// <summary>
		/// Leaves the entity without a row; SetProperty creates one through AddNew on its first
		/// call.
		/// </summary>
		public esErpEstadisticasCompras()
		{

		}
	
		/// <summary>
		/// Hands an existing DataRow to the base class, so the typed properties read and write that
		/// row.
		/// </summary>
		public esErpEstadisticasCompras(DataRow row) : base(row)
		{
		
		}
		
		#region LoadFromXXX
			
		/// <summary>
		/// Applies each dictionary key in turn through SetProperty, so every key must be a mapped
		/// property name or a column of the row's table. The first unknown key throws and leaves
		/// the keys before it already applied. The foreach casts each key to string, so a
		/// non-string key throws InvalidCastException.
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
			// Creates a row first so the typed setters have somewhere to write. This happens even
			// when the name turns out to be unknown and the method throws, so the new row stays
			// behind.
			if (this.Row == null) this.AddNew();
			
			// The lookup uses the same property names as the switch cases below, such as
			// "Periodo", whose column string in the accessor is "periodo".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings both take the string path. A string such as "7" for Periodo
				// goes through str.Periodo, is parsed by Convert.ToInt32 to 7 and stored under
				// "periodo". Null or "" clears the value. Text that does not parse, such as "abc"
				// for a numeric property, throws from the Convert call inside esStrings.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "AlbProveedorId": this.str.AlbProveedorId = (string)value; break;							
						case "AlbProveedorNum": this.str.AlbProveedorNum = (string)value; break;							
						case "AlbProveedorSerie": this.str.AlbProveedorSerie = (string)value; break;							
						case "AlbProveedorFecha": this.str.AlbProveedorFecha = (string)value; break;							
						case "AlbProveedorCodProveedor": this.str.AlbProveedorCodProveedor = (string)value; break;							
						case "AlbProveedorImporte": this.str.AlbProveedorImporte = (string)value; break;							
						case "AlbProveedorEjercicio": this.str.AlbProveedorEjercicio = (string)value; break;							
						case "Periodo": this.str.Periodo = (string)value; break;							
						case "AlbProveedorProvnombre": this.str.AlbProveedorProvnombre = (string)value; break;							
						case "AlbProveedorProvrazonSocial": this.str.AlbProveedorProvrazonSocial = (string)value; break;							
						case "AlbProveedorProvlocalidad": this.str.AlbProveedorProvlocalidad = (string)value; break;							
						case "AlbProveedorProvprovincia": this.str.AlbProveedorProvprovincia = (string)value; break;							
						case "AlbProveedorCodDep": this.str.AlbProveedorCodDep = (string)value; break;							
						case "ProvinciaNombre": this.str.ProvinciaNombre = (string)value; break;							
						case "AlbProveedorNombreDep": this.str.AlbProveedorNombreDep = (string)value; break;							
						case "AlbProveedorIdDepartamento": this.str.AlbProveedorIdDepartamento = (string)value; break;							
						case "NombreDepartamento": this.str.NombreDepartamento = (string)value; break;							
						case "APLineaCodArticulo": this.str.APLineaCodArticulo = (string)value; break;							
						case "APLineaPrecio": this.str.APLineaPrecio = (string)value; break;							
						case "APLineaCantidad": this.str.APLineaCantidad = (string)value; break;							
						case "APLineaTotal": this.str.APLineaTotal = (string)value; break;							
						case "APLineaCodAlmacen": this.str.APLineaCodAlmacen = (string)value; break;							
						case "APLineaArticuloDescripcion": this.str.APLineaArticuloDescripcion = (string)value; break;							
						case "APLineaProdcodFamilia": this.str.APLineaProdcodFamilia = (string)value; break;							
						case "APLineaAlmacenNombre": this.str.APLineaAlmacenNombre = (string)value; break;							
						case "APLineaPrecioIva": this.str.APLineaPrecioIva = (string)value; break;							
						case "APLineaTotalIva": this.str.APLineaTotalIva = (string)value; break;							
						case "AlbCliLineaProdFamiliaDescripcion": this.str.AlbCliLineaProdFamiliaDescripcion = (string)value; break;							
						case "SubFam1": this.str.SubFam1 = (string)value; break;							
						case "SubFam2": this.str.SubFam2 = (string)value; break;							
						case "SubFam3": this.str.SubFam3 = (string)value; break;							
						case "SubFam4": this.str.SubFam4 = (string)value; break;							
						case "SubFam5": this.str.SubFam5 = (string)value; break;							
						case "CodMarca": this.str.CodMarca = (string)value; break;							
						case "NomMarca": this.str.NomMarca = (string)value; break;							
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type name matches the
					// property type exactly. A boxed Int64 of 7 for Periodo has the type name
					// "System.Int64", fails the test and is dropped without an error. String-typed
					// properties have no case here, so a non-string value for them, such as 12 for
					// AlbProveedorSerie, falls to default and is ignored.
					switch (name)
					{
						case "AlbProveedorId":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorId = (System.Int32?)value;							
							break;
						case "AlbProveedorNum":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorNum = (System.Int32?)value;							
							break;
						case "AlbProveedorFecha":
							
								// Only a boxed System.DateTime matches; a DateTimeOffset or any
								// other type is ignored.
								if (value == null || value.GetType().ToString() == "System.DateTime")
									this.AlbProveedorFecha = (System.DateTime?)value;							
							break;
						case "AlbProveedorImporte":
							
								// Decimal columns accept only a boxed System.Decimal. A double
								// such as 12.5 is ignored, while a string would have gone through
								// Convert.ToDecimal in the string path.
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.AlbProveedorImporte = (System.Decimal?)value;							
							break;
						case "Periodo":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.Periodo = (System.Int32?)value;							
							break;
						case "AlbProveedorCodDep":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorCodDep = (System.Int32?)value;							
							break;
						case "AlbProveedorIdDepartamento":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlbProveedorIdDepartamento = (System.Int32?)value;							
							break;
						case "APLineaPrecio":
							
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.APLineaPrecio = (System.Decimal?)value;							
							break;
						case "APLineaCantidad":
							
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.APLineaCantidad = (System.Decimal?)value;							
							break;
						case "APLineaTotal":
							
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.APLineaTotal = (System.Decimal?)value;							
							break;
						case "APLineaPrecioIva":
							
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.APLineaPrecioIva = (System.Decimal?)value;							
							break;
						case "APLineaTotalIva":
							
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.APLineaTotalIva = (System.Decimal?)value;							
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
				// The name is neither a mapped property nor a column of the table. The row added
				// at the top of the method is already in place when this throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
	
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbProveedor_Id
		/// </summary>
		virtual public System.Int32? AlbProveedorId
		{
			// Each typed property passes a column-name string to the base accessor, so that string
			// must match the table's column name exactly. The nullable return type means callers
			// must handle a missing value as null.
			get
			{
				return base.GetSystemInt32("AlbProveedor_Id");
			}
			
			set
			{
				base.SetSystemInt32("AlbProveedor_Id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbProveedor_Num
		/// </summary>
		virtual public System.Int32? AlbProveedorNum
		{
			get
			{
				return base.GetSystemInt32("AlbProveedor_Num");
			}
			
			set
			{
				base.SetSystemInt32("AlbProveedor_Num", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbProveedor_Serie
		/// </summary>
		virtual public System.String AlbProveedorSerie
		{
			get
			{
				return base.GetSystemString("AlbProveedor_Serie");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_Serie", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbProveedor_Fecha
		/// </summary>
		virtual public System.DateTime? AlbProveedorFecha
		{
			get
			{
				return base.GetSystemDateTime("AlbProveedor_Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("AlbProveedor_Fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbProveedor_CodProveedor
		/// </summary>
		virtual public System.String AlbProveedorCodProveedor
		{
			get
			{
				return base.GetSystemString("AlbProveedor_CodProveedor");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_CodProveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbProveedor_Importe
		/// </summary>
		virtual public System.Decimal? AlbProveedorImporte
		{
			get
			{
				// Decimal columns use the base decimal accessors. esStrings formats and parses
				// them as text in the current culture.
				return base.GetSystemDecimal("AlbProveedor_Importe");
			}
			
			set
			{
				base.SetSystemDecimal("AlbProveedor_Importe", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbProveedor_Ejercicio
		/// </summary>
		virtual public System.String AlbProveedorEjercicio
		{
			get
			{
				return base.GetSystemString("AlbProveedor_Ejercicio");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_Ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.periodo
		/// </summary>
		virtual public System.Int32? Periodo
		{
			get
			{
				// The column string is lower case "periodo" while the property is Periodo.
				// SetProperty and esStrings use the property name, and only these accessors use
				// the column string.
				return base.GetSystemInt32("periodo");
			}
			
			set
			{
				base.SetSystemInt32("periodo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbProveedor_provnombre
		/// </summary>
		virtual public System.String AlbProveedorProvnombre
		{
			get
			{
				return base.GetSystemString("AlbProveedor_provnombre");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provnombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbProveedor_provrazonSocial
		/// </summary>
		virtual public System.String AlbProveedorProvrazonSocial
		{
			get
			{
				return base.GetSystemString("AlbProveedor_provrazonSocial");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provrazonSocial", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbProveedor_provlocalidad
		/// </summary>
		virtual public System.String AlbProveedorProvlocalidad
		{
			get
			{
				return base.GetSystemString("AlbProveedor_provlocalidad");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provlocalidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbProveedor_provprovincia
		/// </summary>
		virtual public System.String AlbProveedorProvprovincia
		{
			get
			{
				return base.GetSystemString("AlbProveedor_provprovincia");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_provprovincia", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbProveedor_CodDep
		/// </summary>
		virtual public System.Int32? AlbProveedorCodDep
		{
			get
			{
				return base.GetSystemInt32("AlbProveedor_CodDep");
			}
			
			set
			{
				base.SetSystemInt32("AlbProveedor_CodDep", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.Provincia_Nombre
		/// </summary>
		virtual public System.String ProvinciaNombre
		{
			get
			{
				return base.GetSystemString("Provincia_Nombre");
			}
			
			set
			{
				base.SetSystemString("Provincia_Nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbProveedor_NombreDep
		/// </summary>
		virtual public System.String AlbProveedorNombreDep
		{
			get
			{
				return base.GetSystemString("AlbProveedor_NombreDep");
			}
			
			set
			{
				base.SetSystemString("AlbProveedor_NombreDep", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.albProveedor_id_departamento
		/// </summary>
		virtual public System.Int32? AlbProveedorIdDepartamento
		{
			get
			{
				// The column string begins with a lower-case letter and uses extra underscores,
				// unlike the property name; it must stay exactly as written to match the column.
				return base.GetSystemInt32("albProveedor_id_departamento");
			}
			
			set
			{
				base.SetSystemInt32("albProveedor_id_departamento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.Nombre_Departamento
		/// </summary>
		virtual public System.String NombreDepartamento
		{
			get
			{
				return base.GetSystemString("Nombre_Departamento");
			}
			
			set
			{
				base.SetSystemString("Nombre_Departamento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.APLinea_CodArticulo
		/// </summary>
		virtual public System.String APLineaCodArticulo
		{
			get
			{
				return base.GetSystemString("APLinea_CodArticulo");
			}
			
			set
			{
				base.SetSystemString("APLinea_CodArticulo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.APLinea_Precio
		/// </summary>
		virtual public System.Decimal? APLineaPrecio
		{
			get
			{
				return base.GetSystemDecimal("APLinea_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_Precio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.APLinea_Cantidad
		/// </summary>
		virtual public System.Decimal? APLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal("APLinea_Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_Cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.APLinea_Total
		/// </summary>
		virtual public System.Decimal? APLineaTotal
		{
			get
			{
				return base.GetSystemDecimal("APLinea_Total");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_Total", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.APLinea_CodAlmacen
		/// </summary>
		virtual public System.String APLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString("APLinea_CodAlmacen");
			}
			
			set
			{
				base.SetSystemString("APLinea_CodAlmacen", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.APLinea_ArticuloDescripcion
		/// </summary>
		virtual public System.String APLineaArticuloDescripcion
		{
			get
			{
				return base.GetSystemString("APLinea_ArticuloDescripcion");
			}
			
			set
			{
				base.SetSystemString("APLinea_ArticuloDescripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.APLinea_ProdcodFamilia
		/// </summary>
		virtual public System.String APLineaProdcodFamilia
		{
			get
			{
				return base.GetSystemString("APLinea_ProdcodFamilia");
			}
			
			set
			{
				base.SetSystemString("APLinea_ProdcodFamilia", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.APLinea_AlmacenNombre
		/// </summary>
		virtual public System.String APLineaAlmacenNombre
		{
			get
			{
				return base.GetSystemString("APLinea_AlmacenNombre");
			}
			
			set
			{
				base.SetSystemString("APLinea_AlmacenNombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.APLinea_PrecioIva
		/// </summary>
		virtual public System.Decimal? APLineaPrecioIva
		{
			get
			{
				return base.GetSystemDecimal("APLinea_PrecioIva");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_PrecioIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.APLinea_TotalIva
		/// </summary>
		virtual public System.Decimal? APLineaTotalIva
		{
			get
			{
				return base.GetSystemDecimal("APLinea_TotalIva");
			}
			
			set
			{
				base.SetSystemDecimal("APLinea_TotalIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.AlbCliLinea_ProdFamiliaDescripcion
		/// </summary>
		virtual public System.String AlbCliLineaProdFamiliaDescripcion
		{
			get
			{
				// This column string starts with AlbCliLinea while the other line columns start
				// with APLinea; it has to match the column as spelled.
				return base.GetSystemString("AlbCliLinea_ProdFamiliaDescripcion");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_ProdFamiliaDescripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.SubFam1
		/// </summary>
		virtual public System.String SubFam1
		{
			get
			{
				return base.GetSystemString("SubFam1");
			}
			
			set
			{
				base.SetSystemString("SubFam1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.SubFam2
		/// </summary>
		virtual public System.String SubFam2
		{
			get
			{
				return base.GetSystemString("SubFam2");
			}
			
			set
			{
				base.SetSystemString("SubFam2", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.SubFam3
		/// </summary>
		virtual public System.String SubFam3
		{
			get
			{
				return base.GetSystemString("SubFam3");
			}
			
			set
			{
				base.SetSystemString("SubFam3", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.SubFam4
		/// </summary>
		virtual public System.String SubFam4
		{
			get
			{
				return base.GetSystemString("SubFam4");
			}
			
			set
			{
				base.SetSystemString("SubFam4", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.SubFam5
		/// </summary>
		virtual public System.String SubFam5
		{
			get
			{
				return base.GetSystemString("SubFam5");
			}
			
			set
			{
				base.SetSystemString("SubFam5", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.cod_marca
		/// </summary>
		virtual public System.String CodMarca
		{
			get
			{
				// "cod_marca" is all lower case while the next column is "Nom_marca"; each string
				// has to match its own column.
				return base.GetSystemString("cod_marca");
			}
			
			set
			{
				base.SetSystemString("cod_marca", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpEstadisticasCompras.Nom_marca
		/// </summary>
		virtual public System.String NomMarca
		{
			get
			{
				return base.GetSystemString("Nom_marca");
			}
			
			set
			{
				base.SetSystemString("Nom_marca", value);
			}
		}
		
		/// <summary>
		/// Browsable(false) keeps this view out of property grids and designers. The getter builds
		/// the esStrings view on first access and reuses it afterwards. The view holds a reference
		/// to this entity, so its values always reflect the current row.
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
		/// Links a query to this entity. The load delegate routes the query's result table to
		/// OnQueryLoaded, and the connection is copied from the entity, so the query uses the same
		/// connection the entity has.
		/// </summary>
		protected void InitQuery(esErpEstadisticasComprasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// DebuggerNonUserCode makes the debugger treat this method as non-user code and step over
		/// it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table goes to PopulateEntity before the row count is checked. A two-row result
			// therefore reaches the entity first and only then raises the exception below.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpEstadisticasCompras can only hold one record of data");
			}
			
			// For zero or one row, the method returns PopulateEntity's result unchanged.
			return dataFound;
		}
        		
		/// <summary>
		/// Presents every column as a string. Getters return an empty string for null and the
		/// value's ToString otherwise. Setters turn null or "" into null and parse any other text
		/// into the property's type. As a result, a string column set to "" through this view is
		/// stored as null, and the typed property then returns null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps the entity to read and write; the str getter passes the owning entity here.
			/// </summary>
			public esStrings(esErpEstadisticasCompras entity)
			{
				this.entity = entity;
			}
			
	
			public System.String AlbProveedorId
			{
				get
				{
					// The value is formatted with ToString in the current culture, so 42 reads as
					// "42".
					System.Int32? data = entity.AlbProveedorId;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc" and
					// OverflowException above Int32.MaxValue, for example "3000000000". The
					// conversion runs before the assignment, so the entity is left unchanged in
					// both cases.
					entity.AlbProveedorId = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbProveedorNum
			{
				get
				{
					System.Int32? data = entity.AlbProveedorNum;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.AlbProveedorNum = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbProveedorSerie
			{
				get
				{
					System.String data = entity.AlbProveedorSerie;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					// For string columns, only null and "" collapse to null; whitespace such as "
					// " is stored as is.
					entity.AlbProveedorSerie = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String AlbProveedorFecha
			{
				get
				{
					System.DateTime? data = entity.AlbProveedorFecha;
					// DateTime.ToString uses the current culture, so the text depends on the
					// thread's culture settings when it is read.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDateTime parses in the current culture, so the same text can give
					// different dates under different cultures. Text that does not parse throws
					// FormatException before anything is assigned.
					entity.AlbProveedorFecha = value == null || value.Length == 0 ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbProveedorCodProveedor
			{
				get
				{
					System.String data = entity.AlbProveedorCodProveedor;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.AlbProveedorCodProveedor = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String AlbProveedorImporte
			{
				get
				{
					System.Decimal? data = entity.AlbProveedorImporte;
					// A decimal keeps its scale when formatted, so a stored 10.50 reads back as
					// "10.50" with the current culture's decimal separator.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal uses the current culture's separators, so what "." and ","
					// mean in the text depends on that culture. Invalid text throws before the
					// entity changes.
					entity.AlbProveedorImporte = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbProveedorEjercicio
			{
				get
				{
					System.String data = entity.AlbProveedorEjercicio;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.AlbProveedorEjercicio = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String Periodo
			{
				get
				{
					System.Int32? data = entity.Periodo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Same rules as AlbProveedorId: null or "" clears Periodo, and any other text
					// must be a valid Int32.
					entity.Periodo = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String AlbProveedorProvnombre
			{
				get
				{
					System.String data = entity.AlbProveedorProvnombre;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.AlbProveedorProvnombre = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String AlbProveedorProvrazonSocial
			{
				get
				{
					System.String data = entity.AlbProveedorProvrazonSocial;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.AlbProveedorProvrazonSocial = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String AlbProveedorProvlocalidad
			{
				get
				{
					System.String data = entity.AlbProveedorProvlocalidad;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.AlbProveedorProvlocalidad = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String AlbProveedorProvprovincia
			{
				get
				{
					System.String data = entity.AlbProveedorProvprovincia;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.AlbProveedorProvprovincia = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String AlbProveedorCodDep
			{
				get
				{
					System.Int32? data = entity.AlbProveedorCodDep;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Text for this column must parse as Int32. "" clears it, and "12" stores 12
					// under the "AlbProveedor_CodDep" column.
					entity.AlbProveedorCodDep = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String ProvinciaNombre
			{
				get
				{
					System.String data = entity.ProvinciaNombre;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.ProvinciaNombre = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String AlbProveedorNombreDep
			{
				get
				{
					System.String data = entity.AlbProveedorNombreDep;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.AlbProveedorNombreDep = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String AlbProveedorIdDepartamento
			{
				get
				{
					System.Int32? data = entity.AlbProveedorIdDepartamento;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Parsed as Int32 and written through the typed property, which uses the
					// lower-case column string "albProveedor_id_departamento".
					entity.AlbProveedorIdDepartamento = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String NombreDepartamento
			{
				get
				{
					System.String data = entity.NombreDepartamento;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.NombreDepartamento = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String APLineaCodArticulo
			{
				get
				{
					System.String data = entity.APLineaCodArticulo;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.APLineaCodArticulo = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String APLineaPrecio
			{
				get
				{
					System.Decimal? data = entity.APLineaPrecio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Same decimal parsing as AlbProveedorImporte; "" clears the price.
					entity.APLineaPrecio = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String APLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.APLineaCantidad;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.APLineaCantidad = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String APLineaTotal
			{
				get
				{
					System.Decimal? data = entity.APLineaTotal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Parsed on its own with no link to the quantity or price fields. Writing a
					// quantity or a price through this view does not change the total.
					entity.APLineaTotal = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String APLineaCodAlmacen
			{
				get
				{
					System.String data = entity.APLineaCodAlmacen;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.APLineaCodAlmacen = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String APLineaArticuloDescripcion
			{
				get
				{
					System.String data = entity.APLineaArticuloDescripcion;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.APLineaArticuloDescripcion = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String APLineaProdcodFamilia
			{
				get
				{
					System.String data = entity.APLineaProdcodFamilia;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.APLineaProdcodFamilia = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String APLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.APLineaAlmacenNombre;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.APLineaAlmacenNombre = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String APLineaPrecioIva
			{
				get
				{
					System.Decimal? data = entity.APLineaPrecioIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.APLineaPrecioIva = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String APLineaTotalIva
			{
				get
				{
					System.Decimal? data = entity.APLineaTotalIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Like APLineaTotal, this value is stored as given and not derived from
					// APLineaPrecioIva or APLineaCantidad.
					entity.APLineaTotalIva = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbCliLineaProdFamiliaDescripcion
			{
				get
				{
					System.String data = entity.AlbCliLineaProdFamiliaDescripcion;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.AlbCliLineaProdFamiliaDescripcion = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String SubFam1
			{
				get
				{
					System.String data = entity.SubFam1;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.SubFam1 = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String SubFam2
			{
				get
				{
					System.String data = entity.SubFam2;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.SubFam2 = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String SubFam3
			{
				get
				{
					System.String data = entity.SubFam3;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.SubFam3 = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String SubFam4
			{
				get
				{
					System.String data = entity.SubFam4;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.SubFam4 = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String SubFam5
			{
				get
				{
					System.String data = entity.SubFam5;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.SubFam5 = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String CodMarca
			{
				get
				{
					System.String data = entity.CodMarca;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.CodMarca = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			
			public System.String NomMarca
			{
				get
				{
					System.String data = entity.NomMarca;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					// Last of the mirrored properties. A new column needs a typed property, a
					// matching property here, and a case in the string switch of SetProperty. If
					// the column is not a string, it also needs a case in the typed switch.
					entity.NomMarca = value == null || value.Length == 0 ? (System.String)null : value;
				}
			}
			

			/// <summary>
			/// Assigned only in the constructor, so each view stays tied to one entity for its
			/// lifetime.
			/// </summary>
			private esErpEstadisticasCompras entity;
		}
	}
}
