using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract entity base that holds at most one row when loaded by query. Its properties keep no
	/// values of their own and always read and write the underlying DataRow through the esEntity
	/// helpers.
	/// </summary>
	[Serializable]
	abstract public class esPRAGeneraPedidos : esEntity
	{
		/// <summary>
		/// Created lazily by the str getter and excluded from serialization, so after
		/// deserialization it is null until str is next read and builds a new wrapper.
		/// </summary>
		[NonSerialized]
		private esPRAGeneraPedidos.esStrings esstrings;

		/// <summary>
		/// Returns null in this class; it is virtual, so a derived class can override it to supply
		/// a query.
		/// </summary>
		protected virtual esPRAGeneraPedidosQuery GetDynamicQuery()
		{
			return null;
		}

		public esPRAGeneraPedidos()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow through the base constructor, so the typed properties read and
		/// write that row directly.
		/// </summary>
		public esPRAGeneraPedidos(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Sets the entries one at a time in dictionary enumeration order. Each key must be a
		/// string or the foreach cast throws InvalidCastException, and if one key fails, the keys
		/// applied before it stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

		/// <summary>
		/// Sets a property from an untyped value by its property name, converting or routing the
		/// value depending on its runtime type. Unknown names throw.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first when the entity has none, so the writes below always have a row
			// to go into.
			if(this.Row == null) this.AddNew();

            // Looks up metadata by property name (for example "ProductoCodigo"), not by database
            // column name. A null result falls through to the raw-column or error branches.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
                // A null or string value goes through the str wrapper, which parses the text. For
                // example, SetProperty("StockMinimo", "12") calls str.StockMinimo and stores 12m,
                // while null or "" stores null. A metadata name missing from this switch is
                // ignored without error.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        case "AcumuladoCodAlmacen": this.str.AcumuladoCodAlmacen = (string)value; break; 
                        case "ProductoCodigo": this.str.ProductoCodigo = (string)value; break; 
                        case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break; 
                        case "AcumuladoStockReal": this.str.AcumuladoStockReal = (string)value; break; 
                        case "ProductoRefproveedor": this.str.ProductoRefproveedor = (string)value; break; 
                        case "ProveedorRazonSocial": this.str.ProveedorRazonSocial = (string)value; break; 
                        case "MarcaNombre": this.str.MarcaNombre = (string)value; break; 
                        case "ProductoPrecioCompra": this.str.ProductoPrecioCompra = (string)value; break; 
                        case "Familia": this.str.Familia = (string)value; break; 
                        case "StockMinimo": this.str.StockMinimo = (string)value; break; 
                        case "PuntoPedido": this.str.PuntoPedido = (string)value; break; 
                        case "StockMaximo": this.str.StockMaximo = (string)value; break; 
                        case "PedirMultiplosDe": this.str.PedirMultiplosDe = (string)value; break; 
                        case "PedidoDirectoEnTienda": this.str.PedidoDirectoEnTienda = (string)value; break; 
                        case "PdteRecibir": this.str.PdteRecibir = (string)value; break; 
                        case "FechaPedido": this.str.FechaPedido = (string)value; break; 
                        case "Pi": this.str.Pi = (string)value; break; 
                        case "FechaPI": this.str.FechaPI = (string)value; break; 
                        case "Pedir": this.str.Pedir = (string)value; break; 
                        case "ProductoAprovisionamiento": this.str.ProductoAprovisionamiento = (string)value; break; 
                        case "ProductoBloqueadoVenta": this.str.ProductoBloqueadoVenta = (string)value; break; 
                        case "ProductoBloqueadoCompra": this.str.ProductoBloqueadoCompra = (string)value; break; 
                        case "Observaciones": this.str.Observaciones = (string)value; break; 
                        case "UltimaCompra": this.str.UltimaCompra = (string)value; break; 
                        case "UltimaVenta": this.str.UltimaVenta = (string)value; break; 
                        case "Vl30": this.str.Vl30 = (string)value; break; 
                    }
                }
                else
                {

                    // A non-string value is assigned only when its runtime type name matches the
                    // column type exactly, with no widening. For example, an int 5 for
                    // StockMinimo, which is decimal, is silently dropped. String columns have no
                    // case here, so a non-string value for them is ignored too.
                    switch (name)
                    {
                        case "AcumuladoStockReal":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.AcumuladoStockReal = (System.Decimal?)value;
                            break;

                        case "ProductoPrecioCompra":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ProductoPrecioCompra = (System.Decimal?)value;
                            break;

                        case "StockMinimo":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.StockMinimo = (System.Decimal?)value;
                            break;

                        case "PuntoPedido":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.PuntoPedido = (System.Decimal?)value;
                            break;

                        case "StockMaximo":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.StockMaximo = (System.Decimal?)value;
                            break;

                        case "PedirMultiplosDe":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.PedirMultiplosDe = (System.Decimal?)value;
                            break;

                        case "PedidoDirectoEnTienda":

                            // Only a real System.Boolean is accepted here. An int 1 or a string
                            // "true" would not reach this assignment, and strings are handled by
                            // the earlier branch.
                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.PedidoDirectoEnTienda = (System.Boolean?)value;
                            break;

                        case "PdteRecibir":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.PdteRecibir = (System.Decimal?)value;
                            break;

                        case "FechaPedido":

                            // Only a boxed DateTime is accepted. A DateTimeOffset or a date string
                            // does not match, and date strings are parsed by str.FechaPedido in
                            // the first branch.
                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.FechaPedido = (System.DateTime?)value;
                            break;

                        case "Pi":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.Pi = (System.Decimal?)value;
                            break;

                        case "FechaPI":

                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.FechaPI = (System.DateTime?)value;
                            break;

                        case "Pedir":

                            // Requires exactly System.Int32, so a long or short value for Pedir is
                            // ignored rather than converted.
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Pedir = (System.Int32?)value;
                            break;

                        case "ProductoAprovisionamiento":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.ProductoAprovisionamiento = (System.Int32?)value;
                            break;

                        case "ProductoBloqueadoVenta":

                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.ProductoBloqueadoVenta = (System.Boolean?)value;
                            break;

                        case "ProductoBloqueadoCompra":

                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.ProductoBloqueadoCompra = (System.Boolean?)value;
                            break;

                        case "UltimaCompra":

                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.UltimaCompra = (System.DateTime?)value;
                            break;

                        case "UltimaVenta":

                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.UltimaVenta = (System.DateTime?)value;
                            break;

                        case "Vl30":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.Vl30 = (System.Decimal?)value;
                            break;

                      }
                 }
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name has no metadata but is a column of the row's table, so the value goes
				// straight into the DataRow with no type check here. DataRow's own column type
				// conversion applies.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a metadata property nor a table column, so the caller learns
				// of the typo rather than losing the value silently.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}


		/// <summary>
		/// Maps to PRA_GeneraPedidos.acumulado_codAlmacen
		/// </summary>
		virtual public string AcumuladoCodAlmacen
		{
			// Reads the acumulado_codAlmacen column of the current row through the base helper.
			// Every typed property below follows the same get/set pattern with its own column name
			// and CLR type.
			get
			{
				return base.GetSystemString("acumulado_codAlmacen");
			}
			
			set
			{
				base.SetSystemString("acumulado_codAlmacen", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.producto_codigo
		/// </summary>
		virtual public string ProductoCodigo
		{
			get
			{
				return base.GetSystemString("producto_codigo");
			}
			
			set
			{
				base.SetSystemString("producto_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.producto_descripcion
		/// </summary>
		virtual public string ProductoDescripcion
		{
			get
			{
				return base.GetSystemString("producto_descripcion");
			}
			
			set
			{
				base.SetSystemString("producto_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.acumulado_stockReal
		/// </summary>
		virtual public System.Decimal? AcumuladoStockReal
		{
			get
			{
				// Returns null when the column holds no value. That nullability is what lets the
				// esStrings getters map a missing value to an empty string.
				return base.GetSystemDecimal("acumulado_stockReal");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_stockReal", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.producto_refproveedor
		/// </summary>
		virtual public string ProductoRefproveedor
		{
			get
			{
				return base.GetSystemString("producto_refproveedor");
			}
			
			set
			{
				base.SetSystemString("producto_refproveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.proveedor_razonSocial
		/// </summary>
		virtual public string ProveedorRazonSocial
		{
			get
			{
				return base.GetSystemString("proveedor_razonSocial");
			}
			
			set
			{
				base.SetSystemString("proveedor_razonSocial", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.marca_nombre
		/// </summary>
		virtual public string MarcaNombre
		{
			get
			{
				return base.GetSystemString("marca_nombre");
			}
			
			set
			{
				base.SetSystemString("marca_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.producto_PrecioCompra
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompra
		{
			get
			{
				return base.GetSystemDecimal("producto_PrecioCompra");
			}
			
			set
			{
				base.SetSystemDecimal("producto_PrecioCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.Familia
		/// </summary>
		virtual public string Familia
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
		/// Maps to PRA_GeneraPedidos.StockMinimo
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
		/// Maps to PRA_GeneraPedidos.PuntoPedido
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
		/// Maps to PRA_GeneraPedidos.StockMaximo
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
		/// Maps to PRA_GeneraPedidos.PedirMultiplosDe
		/// </summary>
		virtual public System.Decimal? PedirMultiplosDe
		{
			get
			{
				return base.GetSystemDecimal("PedirMultiplosDe");
			}
			
			set
			{
				base.SetSystemDecimal("PedirMultiplosDe", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.PedidoDirectoEnTienda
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
		/// Maps to PRA_GeneraPedidos.PdteRecibir
		/// </summary>
		virtual public System.Decimal? PdteRecibir
		{
			get
			{
				return base.GetSystemDecimal("PdteRecibir");
			}
			
			set
			{
				base.SetSystemDecimal("PdteRecibir", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.FechaPedido
		/// </summary>
		virtual public System.DateTime? FechaPedido
		{
			get
			{
				return base.GetSystemDateTime("FechaPedido");
			}
			
			set
			{
				base.SetSystemDateTime("FechaPedido", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.PI
		/// </summary>
		virtual public System.Decimal? Pi
		{
			get
			{
				// The property is named Pi but the column string is "PI". SetProperty and the str
				// wrapper use the property name, while the base helpers need the column name.
				return base.GetSystemDecimal("PI");
			}
			
			set
			{
				base.SetSystemDecimal("PI", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.FechaPI
		/// </summary>
		virtual public System.DateTime? FechaPI
		{
			get
			{
				return base.GetSystemDateTime("FechaPI");
			}
			
			set
			{
				base.SetSystemDateTime("FechaPI", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.Pedir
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
		/// Maps to PRA_GeneraPedidos.producto_aprovisionamiento
		/// </summary>
		virtual public System.Int32? ProductoAprovisionamiento
		{
			get
			{
				return base.GetSystemInt32("producto_aprovisionamiento");
			}
			
			set
			{
				base.SetSystemInt32("producto_aprovisionamiento", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.producto_bloqueadoVenta
		/// </summary>
		virtual public System.Boolean? ProductoBloqueadoVenta
		{
			get
			{
				return base.GetSystemBoolean("producto_bloqueadoVenta");
			}
			
			set
			{
				base.SetSystemBoolean("producto_bloqueadoVenta", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.producto_bloqueadoCompra
		/// </summary>
		virtual public System.Boolean? ProductoBloqueadoCompra
		{
			get
			{
				return base.GetSystemBoolean("producto_bloqueadoCompra");
			}
			
			set
			{
				base.SetSystemBoolean("producto_bloqueadoCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.OBSERVACIONES
		/// </summary>
		virtual public System.String Observaciones
		{
			get
			{
				// Column name is upper-case OBSERVACIONES, unlike the property name Observaciones.
				return base.GetSystemString("OBSERVACIONES");
			}
			
			set
			{
				base.SetSystemString("OBSERVACIONES", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.UltimaCompra
		/// </summary>
		virtual public System.DateTime? UltimaCompra
		{
			get
			{
				return base.GetSystemDateTime("UltimaCompra");
			}
			
			set
			{
				base.SetSystemDateTime("UltimaCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.UltimaVenta
		/// </summary>
		virtual public System.DateTime? UltimaVenta
		{
			get
			{
				return base.GetSystemDateTime("UltimaVenta");
			}
			
			set
			{
				base.SetSystemDateTime("UltimaVenta", value);
			}
		}
		
		/// <summary>
		/// Maps to PRA_GeneraPedidos.VL30
		/// </summary>
		virtual public System.Decimal? Vl30
		{
			get
			{
				// Column name is "VL30", while the property and the SetProperty case use "Vl30".
				return base.GetSystemDecimal("VL30");
			}
			
			set
			{
				base.SetSystemDecimal("VL30", value);
			}
		}


		/// <summary>
		/// Hidden from designers and property grids by Browsable(false). It returns one wrapper per
		/// entity, created on first access and reused after that, and SetProperty depends on it for
		/// every string value.
		/// </summary>
		[BrowsableAttribute( false )]
		public esPRAGeneraPedidos.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esPRAGeneraPedidos.esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Must run on a query before it loads: it sets OnQueryLoaded as the load callback so the
		/// result table fills this entity, and gives the query the entity's own connection.
		/// </summary>
		protected void InitQuery(esPRAGeneraPedidosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this callback.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
            // Fills the entity from the query's table first. The row-count check therefore runs
            // after population, so a two-row result throws with the entity already holding that
            // data.
            bool val = this.PopulateEntity( table );
    
    		if (this.RowCount > 1)
    		{
   				throw new Exception("esPRAGeneraPedidos can only hold one record of data");
   			}

            return val;
		}

		
		
		
		/// <summary>
		/// Text view of the entity's columns, with no state of its own. Getters return "" for null
		/// and otherwise the value's ToString() in the current culture. Setters store null for null
		/// or "", and otherwise call System.Convert, which throws FormatException on text it cannot
		/// parse.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps the owning entity, so every read and write here passes through that entity's
			/// typed properties and then to its row.
			/// </summary>
			public esStrings(esPRAGeneraPedidos entity)
			{
				this.entity = entity;
			}
			
			public System.String AcumuladoCodAlmacen
			{
				get
				{
					System.String data = entity.AcumuladoCodAlmacen;
					// For text columns ToString() returns the same string, so the only change made
					// here is null becoming "".
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					// Assigning "" clears the column to null instead of storing an empty string.
					// Any other text, including spaces, is stored as given.
					entity.AcumuladoCodAlmacen = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String ProductoCodigo
			{
				get
				{
					System.String data = entity.ProductoCodigo;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					entity.ProductoCodigo = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					entity.ProductoDescripcion = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String AcumuladoStockReal
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockReal;
					// Decimal ToString keeps the stored scale and uses the current culture. For
					// example, 12.50m reads as "12.50", or "12,50" under a culture that uses a
					// comma as the decimal separator.
					return (data == null) ? String.Empty : ((System.Decimal?)data).ToString();
				}
				set
				{
					// Parses with the current culture. " " is not empty, so it reaches
					// Convert.ToDecimal and throws FormatException, and so does "abc".
					entity.AcumuladoStockReal = (value == null || value.Length == 0) ? null : (System.Decimal?)System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoRefproveedor
			{
				get
				{
					System.String data = entity.ProductoRefproveedor;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					entity.ProductoRefproveedor = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String ProveedorRazonSocial
			{
				get
				{
					System.String data = entity.ProveedorRazonSocial;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					entity.ProveedorRazonSocial = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String MarcaNombre
			{
				get
				{
					System.String data = entity.MarcaNombre;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					entity.MarcaNombre = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String ProductoPrecioCompra
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompra;
					return (data == null) ? String.Empty : ((System.Decimal?)data).ToString();
				}
				set
				{
					entity.ProductoPrecioCompra = (value == null || value.Length == 0) ? null : (System.Decimal?)System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Familia
			{
				get
				{
					System.String data = entity.Familia;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					entity.Familia = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String StockMinimo
			{
				get
				{
					System.Decimal? data = entity.StockMinimo;
					return (data == null) ? String.Empty : ((System.Decimal?)data).ToString();
				}
				set
				{
					entity.StockMinimo = (value == null || value.Length == 0) ? null : (System.Decimal?)System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PuntoPedido
			{
				get
				{
					System.Decimal? data = entity.PuntoPedido;
					return (data == null) ? String.Empty : ((System.Decimal?)data).ToString();
				}
				set
				{
					entity.PuntoPedido = (value == null || value.Length == 0) ? null : (System.Decimal?)System.Convert.ToDecimal(value);
				}
			}
			
			public System.String StockMaximo
			{
				get
				{
					System.Decimal? data = entity.StockMaximo;
					return (data == null) ? String.Empty : ((System.Decimal?)data).ToString();
				}
				set
				{
					entity.StockMaximo = (value == null || value.Length == 0) ? null : (System.Decimal?)System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PedirMultiplosDe
			{
				get
				{
					System.Decimal? data = entity.PedirMultiplosDe;
					return (data == null) ? String.Empty : ((System.Decimal?)data).ToString();
				}
				set
				{
					entity.PedirMultiplosDe = (value == null || value.Length == 0) ? null : (System.Decimal?)System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PedidoDirectoEnTienda
			{
				get
				{
					System.Boolean? data = entity.PedidoDirectoEnTienda;
					// Gives "True" or "False" for a stored value, and "" for null.
					return (data == null) ? String.Empty : ((System.Boolean?)data).ToString();
				}
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case, so the
					// "True" produced by the getter reads back in. "1" or "si" throws
					// FormatException.
					entity.PedidoDirectoEnTienda = (value == null || value.Length == 0) ? null : (System.Boolean?)System.Convert.ToBoolean(value);
				}
			}
			
			public System.String PdteRecibir
			{
				get
				{
					System.Decimal? data = entity.PdteRecibir;
					return (data == null) ? String.Empty : ((System.Decimal?)data).ToString();
				}
				set
				{
					entity.PdteRecibir = (value == null || value.Length == 0) ? null : (System.Decimal?)System.Convert.ToDecimal(value);
				}
			}
			
			public System.String FechaPedido
			{
				get
				{
					System.DateTime? data = entity.FechaPedido;
					return (data == null) ? String.Empty : ((System.DateTime?)data).ToString();
				}
				set
				{
					// Parsed with the current culture's date rules, so "03/04/2020" can mean
					// different days under different cultures. Text that is not a date throws
					// FormatException.
					entity.FechaPedido = (value == null || value.Length == 0) ? null : (System.DateTime?)System.Convert.ToDateTime(value);
				}
			}
			
			public System.String Pi
			{
				get
				{
					System.Decimal? data = entity.Pi;
					return (data == null) ? String.Empty : ((System.Decimal?)data).ToString();
				}
				set
				{
					entity.Pi = (value == null || value.Length == 0) ? null : (System.Decimal?)System.Convert.ToDecimal(value);
				}
			}
			
			public System.String FechaPI
			{
				get
				{
					System.DateTime? data = entity.FechaPI;
					return (data == null) ? String.Empty : ((System.DateTime?)data).ToString();
				}
				set
				{
					entity.FechaPI = (value == null || value.Length == 0) ? null : (System.DateTime?)System.Convert.ToDateTime(value);
				}
			}
			
			public System.String Pedir
			{
				get
				{
					System.Int32? data = entity.Pedir;
					return (data == null) ? String.Empty : ((System.Int32?)data).ToString();
				}
				set
				{
					// "12.5" throws FormatException and "2147483648" throws OverflowException,
					// because Convert.ToInt32 accepts only whole numbers within the Int32 range.
					entity.Pedir = (value == null || value.Length == 0) ? null : (System.Int32?)System.Convert.ToInt32(value);
				}
			}
			
			public System.String ProductoAprovisionamiento
			{
				get
				{
					System.Int32? data = entity.ProductoAprovisionamiento;
					return (data == null) ? String.Empty : ((System.Int32?)data).ToString();
				}
				set
				{
					entity.ProductoAprovisionamiento = (value == null || value.Length == 0) ? null : (System.Int32?)System.Convert.ToInt32(value);
				}
			}
			
			public System.String ProductoBloqueadoVenta
			{
				get
				{
					System.Boolean? data = entity.ProductoBloqueadoVenta;
					return (data == null) ? String.Empty : ((System.Boolean?)data).ToString();
				}
				set
				{
					entity.ProductoBloqueadoVenta = (value == null || value.Length == 0) ? null : (System.Boolean?)System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ProductoBloqueadoCompra
			{
				get
				{
					System.Boolean? data = entity.ProductoBloqueadoCompra;
					return (data == null) ? String.Empty : ((System.Boolean?)data).ToString();
				}
				set
				{
					entity.ProductoBloqueadoCompra = (value == null || value.Length == 0) ? null : (System.Boolean?)System.Convert.ToBoolean(value);
				}
			}
			
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					entity.Observaciones = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String UltimaCompra
			{
				get
				{
					System.DateTime? data = entity.UltimaCompra;
					return (data == null) ? String.Empty : ((System.DateTime?)data).ToString();
				}
				set
				{
					entity.UltimaCompra = (value == null || value.Length == 0) ? null : (System.DateTime?)System.Convert.ToDateTime(value);
				}
			}
			
			public System.String UltimaVenta
			{
				get
				{
					System.DateTime? data = entity.UltimaVenta;
					return (data == null) ? String.Empty : ((System.DateTime?)data).ToString();
				}
				set
				{
					entity.UltimaVenta = (value == null || value.Length == 0) ? null : (System.DateTime?)System.Convert.ToDateTime(value);
				}
			}
			
			public System.String Vl30
			{
				get
				{
					System.Decimal? data = entity.Vl30;
					return (data == null) ? String.Empty : ((System.Decimal?)data).ToString();
				}
				set
				{
					entity.Vl30 = (value == null || value.Length == 0) ? null : (System.Decimal?)System.Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Set once by the constructor. All of the wrapper's properties go through it, so the
			/// wrapper is only usable together with its entity.
			/// </summary>
			private esPRAGeneraPedidos entity;
		}
	}
}
