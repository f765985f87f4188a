/*
 * Defines an abstract entity over one row of VistaGeneraPedidosV2, exposing each column as a
 * nullable typed property and also through a parallel text view. The typed properties read and
 * write the underlying DataRow through the EntitySpaces base helpers, keyed by column name, which
 * for several columns differs from the property name. The nested esStrings class wraps the same
 * entity and converts between text and each typed property, mapping null to an empty string and an
 * empty string back to null. SetProperty and SetProperties route a value by property name, either
 * to the text view or to the typed property, depending on the value's runtime type. InitQuery and
 * OnQueryLoaded connect a query to this entity so that loaded data fills it, and a load of more
 * than one row raises an exception.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	/// <summary>
	/// Abstract, so instances come from a concrete subclass. Serializable, but the lazily built
	/// text view is excluded from serialization (see esstrings) and is rebuilt on demand.
	/// </summary>
	[Serializable]
	abstract public class esVistaGeneraPedidosV2 : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Leaves the entity without a row; SetProperty adds one on first use through AddNew.
		/// </summary>
		public esVistaGeneraPedidosV2()
		{
		}

		/// <summary>
		/// Hands an existing DataRow to the base class, so property reads and writes work directly
		/// on that row's columns.
		/// </summary>
		public esVistaGeneraPedidosV2(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Virtual so a derived class can override it to supply the query that InitQuery then wires
		/// up; this version supplies none.
		/// </summary>
		virtual protected esVistaGeneraPedidosV2Query GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Applies every entry of the dictionary through SetProperty, in the dictionary's
		/// enumeration order.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// Keys must be strings or the foreach cast throws InvalidCastException. An unknown
			// name stops the loop with SetProperty's exception, and any keys applied before it
			// stay applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// An entity built with the parameterless constructor has no row yet, so one is added
			// before any column can be written.
			if (this.Row == null) this.AddNew();

			// The metadata lookup uses the property name, for example V15, not the column name v15
			// that the typed properties below pass to the base helpers.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the text view, which parses the text into the
				// column's type. For example, "12.5" for StockMinimo becomes the decimal 12.5
				// under a culture whose decimal separator is a dot, and null or "" clears the
				// column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
							// A name that has column metadata but no case in this switch is
							// ignored without error. The string-typed columns such as Codigo,
							// Almacen and Familia store the text unchanged, except that "" becomes
							// null.
							case "Codigo": this.str.Codigo = (string)value; break; 
							case "Almacen": this.str.Almacen = (string)value; break; 
							case "StockMinimo": this.str.StockMinimo = (string)value; break; 
							case "StockMaximo": this.str.StockMaximo = (string)value; break; 
							case "PuntoPedido": this.str.PuntoPedido = (string)value; break; 
							case "PedidoDirectoEnTienda": this.str.PedidoDirectoEnTienda = (string)value; break; 
							case "FechaInicio": this.str.FechaInicio = (string)value; break; 
							case "FechaFin": this.str.FechaFin = (string)value; break; 
							case "Activa": this.str.Activa = (string)value; break; 
							case "FechaModificacion": this.str.FechaModificacion = (string)value; break; 
							case "ModificadoPor": this.str.ModificadoPor = (string)value; break; 
							case "V15": this.str.V15 = (string)value; break; 
							case "V30": this.str.V30 = (string)value; break; 
							case "V60": this.str.V60 = (string)value; break; 
							case "V180": this.str.V180 = (string)value; break; 
							case "Compras": this.str.Compras = (string)value; break; 
							case "PrecioUC": this.str.PrecioUC = (string)value; break; 
							case "PrecioPacto": this.str.PrecioPacto = (string)value; break; 
							case "ReferenciaProveedor": this.str.ReferenciaProveedor = (string)value; break; 
							case "UnidadesCaja": this.str.UnidadesCaja = (string)value; break; 
							case "Familia": this.str.Familia = (string)value; break; 
							case "StockR": this.str.StockR = (string)value; break; 
							case "StockV": this.str.StockV = (string)value; break; 
							case "Pedir": this.str.Pedir = (string)value; break; 
							case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break; 
							case "Observaciones": this.str.Observaciones = (string)value; break; 
							case "ProveedorRazonSocial": this.str.ProveedorRazonSocial = (string)value; break; 
							case "ProveedorCodigo": this.str.ProveedorCodigo = (string)value; break; 
							case "ProveedorCodigoFicha": this.str.ProveedorCodigoFicha = (string)value; break; 
							case "ProveedorRazonSocialFicha": this.str.ProveedorRazonSocialFicha = (string)value; break; 
							case "ProductoPadreId": this.str.ProductoPadreId = (string)value; break; 
							case "ProductoBloqueadoCompra": this.str.ProductoBloqueadoCompra = (string)value; break; 
							case "AlmacenPra": this.str.AlmacenPra = (string)value; break; 
					}
				}
				else
				{
					// Non-string values are stored only when their runtime type is exactly the
					// column's type. An Int32 passed for StockMinimo, for example, fails the
					// System.Decimal test and nothing is written. String columns such as Codigo
					// have no case here, so a non-string value for them is also not stored.
					switch (name)
					{
							case "StockMinimo":

								// The exact type-name test keeps the cast from failing, because
								// unboxing to Decimal? requires a boxed decimal. A boxed double or
								// int would throw InvalidCastException at the cast.
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.StockMinimo = (System.Decimal?)value;
								break;
							
							case "StockMaximo":

								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.StockMaximo = (System.Decimal?)value;
								break;
							
							case "PuntoPedido":

								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.PuntoPedido = (System.Decimal?)value;
								break;
							
							// Boolean columns accept only a boxed bool here. Text such as "true"
							// has already taken the string branch above and is parsed there.
							case "PedidoDirectoEnTienda":

								if (value == null || value.GetType().ToString() == "System.Boolean")
									this.PedidoDirectoEnTienda = (System.Boolean?)value;
								break;
							
							// DateTime columns take only a DateTime. A DateTimeOffset fails the
							// name test and is not stored.
							case "FechaInicio":

								if (value == null || value.GetType().ToString() == "System.DateTime")
									this.FechaInicio = (System.DateTime?)value;
								break;
							
							case "FechaFin":

								if (value == null || value.GetType().ToString() == "System.DateTime")
									this.FechaFin = (System.DateTime?)value;
								break;
							
							case "Activa":

								if (value == null || value.GetType().ToString() == "System.Boolean")
									this.Activa = (System.Boolean?)value;
								break;
							
							case "FechaModificacion":

								if (value == null || value.GetType().ToString() == "System.DateTime")
									this.FechaModificacion = (System.DateTime?)value;
								break;
							
							// The case label is V15, while the typed property writes to the column
							// v15. The same split holds for V30, V60 and V180.
							case "V15":

								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.V15 = (System.Decimal?)value;
								break;
							
							case "V30":

								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.V30 = (System.Decimal?)value;
								break;
							
							case "V60":

								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.V60 = (System.Decimal?)value;
								break;
							
							case "V180":

								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.V180 = (System.Decimal?)value;
								break;
							
							case "Compras":

								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.Compras = (System.Decimal?)value;
								break;
							
							case "PrecioUC":

								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.PrecioUC = (System.Decimal?)value;
								break;
							
							case "PrecioPacto":

								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.PrecioPacto = (System.Decimal?)value;
								break;
							
							// UnidadesCaja, Pedir, ProductoPadreId and AlmacenPra take Int32 only.
							// A long or short holding the same number fails the test and is not
							// stored.
							case "UnidadesCaja":

								if (value == null || value.GetType().ToString() == "System.Int32")
									this.UnidadesCaja = (System.Int32?)value;
								break;
							
							case "StockR":

								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.StockR = (System.Decimal?)value;
								break;
							
							case "StockV":

								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.StockV = (System.Decimal?)value;
								break;
							
							case "Pedir":

								if (value == null || value.GetType().ToString() == "System.Int32")
									this.Pedir = (System.Int32?)value;
								break;
							
							case "ProductoPadreId":

								if (value == null || value.GetType().ToString() == "System.Int32")
									this.ProductoPadreId = (System.Int32?)value;
								break;
							
							case "ProductoBloqueadoCompra":

								if (value == null || value.GetType().ToString() == "System.Boolean")
									this.ProductoBloqueadoCompra = (System.Boolean?)value;
								break;
							
							case "AlmacenPra":

								if (value == null || value.GetType().ToString() == "System.Int32")
									this.AlmacenPra = (System.Int32?)value;
								break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names that have no column metadata but exist as a column in the row's table are
				// written raw, with no type check or conversion. In this case the name is used as
				// the column name itself.
				this.Row[name] = value;
			}
			else
			{
				// Any other name throws. When called from SetProperties, properties set earlier in
				// the loop remain set.
				throw new Exception("SetProperty Error: '" + name + "' not found");	
			}
		}	
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.Codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				// The string passed to each base helper is the row's column name. For most
				// properties it equals the property name, but v15, v30, v60, v180,
				// referenciaProveedor, unidadesCaja and the producto_, proveedor_ and almacen_
				// columns differ.
				return base.GetSystemString("Codigo");
			}
			
			set
			{
				// Setting a property directly skips the AddNew step that SetProperty performs on a
				// row-less entity.
				base.SetSystemString("Codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.Almacen
		/// </summary>
		virtual public System.String Almacen
		{
			get
			{
				return base.GetSystemString("Almacen");
			}
			
			set
			{
				base.SetSystemString("Almacen", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.StockMinimo
		/// </summary>
		virtual public System.Decimal? StockMinimo
		{
			get
			{
				return base.GetSystemDecimal("StockMinimo");
			}
			
			set
			{
				base.SetSystemDecimal("StockMinimo", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.StockMaximo
		/// </summary>
		virtual public System.Decimal? StockMaximo
		{
			get
			{
				return base.GetSystemDecimal("StockMaximo");
			}
			
			set
			{
				base.SetSystemDecimal("StockMaximo", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.PuntoPedido
		/// </summary>
		virtual public System.Decimal? PuntoPedido
		{
			get
			{
				return base.GetSystemDecimal("PuntoPedido");
			}
			
			set
			{
				base.SetSystemDecimal("PuntoPedido", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.PedidoDirectoEnTienda
		/// </summary>
		virtual public System.Boolean? PedidoDirectoEnTienda
		{
			get
			{
				return base.GetSystemBoolean("PedidoDirectoEnTienda");
			}
			
			set
			{
				base.SetSystemBoolean("PedidoDirectoEnTienda", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.FechaInicio
		/// </summary>
		virtual public System.DateTime? FechaInicio
		{
			get
			{
				return base.GetSystemDateTime("FechaInicio");
			}
			
			set
			{
				base.SetSystemDateTime("FechaInicio", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.FechaFin
		/// </summary>
		virtual public System.DateTime? FechaFin
		{
			get
			{
				return base.GetSystemDateTime("FechaFin");
			}
			
			set
			{
				base.SetSystemDateTime("FechaFin", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.Activa
		/// </summary>
		virtual public System.Boolean? Activa
		{
			get
			{
				return base.GetSystemBoolean("Activa");
			}
			
			set
			{
				base.SetSystemBoolean("Activa", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.FechaModificacion
		/// </summary>
		virtual public System.DateTime? FechaModificacion
		{
			get
			{
				return base.GetSystemDateTime("FechaModificacion");
			}
			
			set
			{
				base.SetSystemDateTime("FechaModificacion", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.ModificadoPor
		/// </summary>
		virtual public System.String ModificadoPor
		{
			get
			{
				return base.GetSystemString("ModificadoPor");
			}
			
			set
			{
				base.SetSystemString("ModificadoPor", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.v15
		/// </summary>
		virtual public System.Decimal? V15
		{
			get
			{
				// The column is lower-case v15, while the property, SetProperty and the text view
				// use V15. A rename has to keep both spellings in step.
				return base.GetSystemDecimal("v15");
			}
			
			set
			{
				base.SetSystemDecimal("v15", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.v30
		/// </summary>
		virtual public System.Decimal? V30
		{
			get
			{
				return base.GetSystemDecimal("v30");
			}
			
			set
			{
				base.SetSystemDecimal("v30", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.v60
		/// </summary>
		virtual public System.Decimal? V60
		{
			get
			{
				return base.GetSystemDecimal("v60");
			}
			
			set
			{
				base.SetSystemDecimal("v60", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.v180
		/// </summary>
		virtual public System.Decimal? V180
		{
			get
			{
				return base.GetSystemDecimal("v180");
			}
			
			set
			{
				base.SetSystemDecimal("v180", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.Compras
		/// </summary>
		virtual public System.Decimal? Compras
		{
			get
			{
				return base.GetSystemDecimal("Compras");
			}
			
			set
			{
				base.SetSystemDecimal("Compras", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.PrecioUC
		/// </summary>
		virtual public System.Decimal? PrecioUC
		{
			get
			{
				return base.GetSystemDecimal("PrecioUC");
			}
			
			set
			{
				base.SetSystemDecimal("PrecioUC", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.PrecioPacto
		/// </summary>
		virtual public System.Decimal? PrecioPacto
		{
			get
			{
				return base.GetSystemDecimal("PrecioPacto");
			}
			
			set
			{
				base.SetSystemDecimal("PrecioPacto", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.referenciaProveedor
		/// </summary>
		virtual public System.String ReferenciaProveedor
		{
			get
			{
				// The column name begins with a lower-case letter, unlike the property
				// ReferenciaProveedor.
				return base.GetSystemString("referenciaProveedor");
			}
			
			set
			{
				base.SetSystemString("referenciaProveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.unidadesCaja
		/// </summary>
		virtual public System.Int32? UnidadesCaja
		{
			get
			{
				// The column is unidadesCaja, read as a nullable Int32.
				return base.GetSystemInt32("unidadesCaja");
			}
			
			set
			{
				base.SetSystemInt32("unidadesCaja", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.Familia
		/// </summary>
		virtual public System.String Familia
		{
			get
			{
				return base.GetSystemString("Familia");
			}
			
			set
			{
				base.SetSystemString("Familia", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.StockR
		/// </summary>
		virtual public System.Decimal? StockR
		{
			get
			{
				return base.GetSystemDecimal("StockR");
			}
			
			set
			{
				base.SetSystemDecimal("StockR", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.StockV
		/// </summary>
		virtual public System.Decimal? StockV
		{
			get
			{
				return base.GetSystemDecimal("StockV");
			}
			
			set
			{
				base.SetSystemDecimal("StockV", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.Pedir
		/// </summary>
		virtual public System.Int32? Pedir
		{
			get
			{
				return base.GetSystemInt32("Pedir");
			}
			
			set
			{
				base.SetSystemInt32("Pedir", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.producto_descripcion
		/// </summary>
		virtual public System.String ProductoDescripcion
		{
			get
			{
				// The column uses an underscore, producto_descripcion, while SetProperty matches
				// on ProductoDescripcion.
				return base.GetSystemString("producto_descripcion");
			}
			
			set
			{
				base.SetSystemString("producto_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.Observaciones
		/// </summary>
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString("Observaciones");
			}
			
			set
			{
				base.SetSystemString("Observaciones", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.proveedor_razonSocial
		/// </summary>
		virtual public System.String ProveedorRazonSocial
		{
			get
			{
				// The proveedor_ columns map to properties named without underscores. For example,
				// proveedor_codigo_ficha is ProveedorCodigoFicha.
				return base.GetSystemString("proveedor_razonSocial");
			}
			
			set
			{
				base.SetSystemString("proveedor_razonSocial", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.proveedor_codigo
		/// </summary>
		virtual public System.String ProveedorCodigo
		{
			get
			{
				return base.GetSystemString("proveedor_codigo");
			}
			
			set
			{
				base.SetSystemString("proveedor_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.proveedor_codigo_ficha
		/// </summary>
		virtual public System.String ProveedorCodigoFicha
		{
			get
			{
				return base.GetSystemString("proveedor_codigo_ficha");
			}
			
			set
			{
				base.SetSystemString("proveedor_codigo_ficha", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.proveedor_razonSocialFicha
		/// </summary>
		virtual public System.String ProveedorRazonSocialFicha
		{
			get
			{
				return base.GetSystemString("proveedor_razonSocialFicha");
			}
			
			set
			{
				base.SetSystemString("proveedor_razonSocialFicha", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.producto_padreId
		/// </summary>
		virtual public System.Int32? ProductoPadreId
		{
			get
			{
				// The column producto_padreId is read as a nullable Int32.
				return base.GetSystemInt32("producto_padreId");
			}
			
			set
			{
				base.SetSystemInt32("producto_padreId", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.producto_bloqueadoCompra
		/// </summary>
		virtual public System.Boolean? ProductoBloqueadoCompra
		{
			get
			{
				// The column producto_bloqueadoCompra is read as a nullable bool.
				return base.GetSystemBoolean("producto_bloqueadoCompra");
			}
			
			set
			{
				base.SetSystemBoolean("producto_bloqueadoCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to VistaGeneraPedidosV2.almacen_pra
		/// </summary>
		virtual public System.Int32? AlmacenPra
		{
			get
			{
				// The column almacen_pra is read as a nullable Int32.
				return base.GetSystemInt32("almacen_pra");
			}
			
			set
			{
				base.SetSystemInt32("almacen_pra", value);
			}
		}

		/// <summary>
		/// Hidden from designers and property grids by Browsable(false). The wrapper is created on
		/// first access and reused afterwards, so all text reads and writes go through one wrapper
		/// bound to this entity.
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
		/// Excluded from serialization, so a deserialized entity starts with this field null, and
		/// str rebuilds the wrapper on the next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Call this on a query before it loads. It points the query's load callback at
		/// OnQueryLoaded so that results fill this entity, and it assigns this entity's connection
		/// to the query.
		/// </summary>
		protected void InitQuery(esVistaGeneraPedidosV2Query query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// DebuggerNonUserCode lets the debugger step over this callback.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills the entity from the table first. The row count is checked only
			// afterwards, so with two or more rows the data is already loaded when the exception
			// is thrown.
			bool retVal = this.PopulateEntity(table);
			// Zero or one row passes. A table of 3 rows, for example, gives a RowCount of 3 and
			// throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esVistaGeneraPedidosV2 can only hold one record of data");
			}
			return retVal;
		}


		#region String Properties
		
		/// <summary>
		/// Text view of the entity. Every getter returns String.Empty for a null column and
		/// otherwise formats the value with Convert.ToString. Every setter stores null for null or
		/// "" and otherwise converts the text to the property's type. Formatting and parsing use
		/// the current culture.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps only the entity reference and no values of its own, so each read reflects the
			/// entity's current row.
			/// </summary>
			public esStrings(esVistaGeneraPedidosV2 entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					// For string columns the conversion leaves the text unchanged, so the only
					// mapping is null to an empty string.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, so writing "" and reading it back gives
					// "" while the column itself holds null.
					if(value == null || value.Length == 0)
						entity.Codigo = null;
					else 
						entity.Codigo = System.Convert.ToString(value);
				}
			}
			
	
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Almacen = null;
					else 
						entity.Almacen = System.Convert.ToString(value);
				}
			}
			
	
			public System.String StockMinimo
			{
				get
				{
					System.Decimal? data = entity.StockMinimo;
					// The decimal is formatted with the current culture, so 12.5 reads as "12.5"
					// or "12,5" depending on the culture's decimal separator.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Whitespace-only text is not treated as empty: " " has length 1 and reaches
					// Convert.ToDecimal, which throws FormatException, as it does for any text
					// that is not a number.
					if(value == null || value.Length == 0)
						entity.StockMinimo = null;
					else 
						entity.StockMinimo = System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String StockMaximo
			{
				get
				{
					System.Decimal? data = entity.StockMaximo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.StockMaximo = null;
					else 
						entity.StockMaximo = System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PuntoPedido
			{
				get
				{
					System.Decimal? data = entity.PuntoPedido;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PuntoPedido = null;
					else 
						entity.PuntoPedido = System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PedidoDirectoEnTienda
			{
				get
				{
					System.Boolean? data = entity.PedidoDirectoEnTienda;
					// A stored value reads as "True" or "False".
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case, with
					// surrounding whitespace allowed. Text such as "1" or "yes" throws
					// FormatException.
					if(value == null || value.Length == 0)
						entity.PedidoDirectoEnTienda = null;
					else 
						entity.PedidoDirectoEnTienda = System.Convert.ToBoolean(value);
				}
			}
			
	
			public System.String FechaInicio
			{
				get
				{
					System.DateTime? data = entity.FechaInicio;
					// Formatted with the current culture's date and time pattern, so the text
					// depends on the machine's culture and may not parse back the same under a
					// different culture.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture. Text it cannot read
					// throws FormatException.
					if(value == null || value.Length == 0)
						entity.FechaInicio = null;
					else 
						entity.FechaInicio = System.Convert.ToDateTime(value);
				}
			}
			
	
			public System.String FechaFin
			{
				get
				{
					System.DateTime? data = entity.FechaFin;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaFin = null;
					else 
						entity.FechaFin = System.Convert.ToDateTime(value);
				}
			}
			
	
			public System.String Activa
			{
				get
				{
					System.Boolean? data = entity.Activa;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Activa = null;
					else 
						entity.Activa = System.Convert.ToBoolean(value);
				}
			}
			
	
			public System.String FechaModificacion
			{
				get
				{
					System.DateTime? data = entity.FechaModificacion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaModificacion = null;
					else 
						entity.FechaModificacion = System.Convert.ToDateTime(value);
				}
			}
			
	
			public System.String ModificadoPor
			{
				get
				{
					System.String data = entity.ModificadoPor;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ModificadoPor = null;
					else 
						entity.ModificadoPor = System.Convert.ToString(value);
				}
			}
			
	
			public System.String V15
			{
				get
				{
					// V15, V30, V60 and V180 follow the same decimal rules as StockMinimo. They go
					// through the entity properties, which hold the lower-case column names.
					System.Decimal? data = entity.V15;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.V15 = null;
					else 
						entity.V15 = System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String V30
			{
				get
				{
					System.Decimal? data = entity.V30;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.V30 = null;
					else 
						entity.V30 = System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String V60
			{
				get
				{
					System.Decimal? data = entity.V60;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.V60 = null;
					else 
						entity.V60 = System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String V180
			{
				get
				{
					System.Decimal? data = entity.V180;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.V180 = null;
					else 
						entity.V180 = System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Compras
			{
				get
				{
					System.Decimal? data = entity.Compras;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Compras = null;
					else 
						entity.Compras = System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PrecioUC
			{
				get
				{
					System.Decimal? data = entity.PrecioUC;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PrecioUC = null;
					else 
						entity.PrecioUC = System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String PrecioPacto
			{
				get
				{
					System.Decimal? data = entity.PrecioPacto;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PrecioPacto = null;
					else 
						entity.PrecioPacto = System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String ReferenciaProveedor
			{
				get
				{
					System.String data = entity.ReferenciaProveedor;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ReferenciaProveedor = null;
					else 
						entity.ReferenciaProveedor = System.Convert.ToString(value);
				}
			}
			
	
			public System.String UnidadesCaja
			{
				get
				{
					System.Int32? data = entity.UnidadesCaja;
					// Formats the integer with no decimals, so 24 reads as "24".
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Only integer text is accepted: "24" stores 24, while "24.0" throws
					// FormatException and a value beyond the Int32 range throws OverflowException.
					if(value == null || value.Length == 0)
						entity.UnidadesCaja = null;
					else 
						entity.UnidadesCaja = System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String Familia
			{
				get
				{
					System.String data = entity.Familia;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Familia = null;
					else 
						entity.Familia = System.Convert.ToString(value);
				}
			}
			
	
			public System.String StockR
			{
				get
				{
					System.Decimal? data = entity.StockR;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.StockR = null;
					else 
						entity.StockR = System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String StockV
			{
				get
				{
					System.Decimal? data = entity.StockV;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.StockV = null;
					else 
						entity.StockV = System.Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Pedir
			{
				get
				{
					// Pedir uses the same integer rules as UnidadesCaja: empty text clears it and
					// non-integer text throws.
					System.Int32? data = entity.Pedir;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Pedir = null;
					else 
						entity.Pedir = System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String ProductoDescripcion
			{
				get
				{
					// Reads through the entity property, so the producto_descripcion column name
					// is handled there and not here.
					System.String data = entity.ProductoDescripcion;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoDescripcion = null;
					else 
						entity.ProductoDescripcion = System.Convert.ToString(value);
				}
			}
			
	
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Observaciones = null;
					else 
						entity.Observaciones = System.Convert.ToString(value);
				}
			}
			
	
			public System.String ProveedorRazonSocial
			{
				get
				{
					System.String data = entity.ProveedorRazonSocial;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorRazonSocial = null;
					else 
						entity.ProveedorRazonSocial = System.Convert.ToString(value);
				}
			}
			
	
			public System.String ProveedorCodigo
			{
				get
				{
					System.String data = entity.ProveedorCodigo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorCodigo = null;
					else 
						entity.ProveedorCodigo = System.Convert.ToString(value);
				}
			}
			
	
			public System.String ProveedorCodigoFicha
			{
				get
				{
					System.String data = entity.ProveedorCodigoFicha;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorCodigoFicha = null;
					else 
						entity.ProveedorCodigoFicha = System.Convert.ToString(value);
				}
			}
			
	
			public System.String ProveedorRazonSocialFicha
			{
				get
				{
					System.String data = entity.ProveedorRazonSocialFicha;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorRazonSocialFicha = null;
					else 
						entity.ProveedorRazonSocialFicha = System.Convert.ToString(value);
				}
			}
			
	
			public System.String ProductoPadreId
			{
				get
				{
					// ProductoPadreId uses the same integer rules as UnidadesCaja.
					System.Int32? data = entity.ProductoPadreId;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoPadreId = null;
					else 
						entity.ProductoPadreId = System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String ProductoBloqueadoCompra
			{
				get
				{
					System.Boolean? data = entity.ProductoBloqueadoCompra;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Uses the same Convert.ToBoolean parsing as PedidoDirectoEnTienda. Empty text
					// clears the flag rather than setting it to false.
					if(value == null || value.Length == 0)
						entity.ProductoBloqueadoCompra = null;
					else 
						entity.ProductoBloqueadoCompra = System.Convert.ToBoolean(value);
				}
			}
			
	
			public System.String AlmacenPra
			{
				get
				{
					System.Int32? data = entity.AlmacenPra;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// AlmacenPra uses the same integer rules as UnidadesCaja.
					if(value == null || value.Length == 0)
						entity.AlmacenPra = null;
					else 
						entity.AlmacenPra = System.Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Assigned once by the constructor. Every property of the wrapper reads and writes
			/// through this entity.
			/// </summary>
			private esVistaGeneraPedidosV2 entity;
		}
		#endregion
		
	}
}
