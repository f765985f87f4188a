/*
 * Wraps one row of the 'Generapedidos' view as an object. It offers typed nullable properties for
 * each column and a parallel string view (str) that parses and formats those same values. The
 * typed properties read and write the entity's DataRow through the esEntity helpers, keyed by the
 * exact column name. SetProperty routes name/value pairs to the string view, to a typed property,
 * or straight to the DataRow column. InitQuery and OnQueryLoaded connect a query to this entity so
 * that its results fill the entity, which may hold at most one row.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaGenerapedidos : esEntity
	{
		/// <summary>
		/// The base version returns no query. It is virtual so that a derived type can supply one.
		/// </summary>
		protected virtual esVistaGenerapedidosQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Leaves Row unset. SetProperty creates a row through AddNew on the first write.
		/// </summary>
		public esVistaGenerapedidos()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow, so the property getters read that row's current values.
		/// </summary>
		public esVistaGenerapedidos(DataRow row) : base(row) { }

		/// <summary>
		//  This actually sets the value of the column in the DataRow
		/// </summary>
		public override void SetProperty(string name, Object value)
		{
			// A row must exist before any write, because the fallback branch below reads Row.Table
			// and would fail on a null row.
			if (this.Row == null) this.AddNew();

			// Looks up by property name, such as "CantidadPedida", not by column name such as
			// "cantidad_pedida". An unknown property name gives null.
			esColumnMetadata m = this.Meta.Columns.FindByPropertyName(name);

			if (m != null)
			{
				// A null value or a string value goes through the str wrapper, which parses it
				// into the column's type. For example, SetProperty("CantidadPedida", "12.5")
				// reaches str.CantidadPedida, which calls Convert.ToDecimal and stores 12.5 under
				// the current culture's number format. An empty string stores null, and text that
				// cannot be parsed throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "AcumuladoCodAlmacen": this.str.AcumuladoCodAlmacen = (string)value; break; 
						case "ProductoCodigo": this.str.ProductoCodigo = (string)value; break; 
						case "ProductoRefproveedor": this.str.ProductoRefproveedor = (string)value; break; 
						case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break; 
						case "EvolucionStock": this.str.EvolucionStock = (string)value; break; 
						case "AcumuladoStockReal": this.str.AcumuladoStockReal = (string)value; break; 
						case "AcumuladoTotalVentas": this.str.AcumuladoTotalVentas = (string)value; break; 
						case "CantidadPedida": this.str.CantidadPedida = (string)value; break; 
						case "ProductoPrecioCompra": this.str.ProductoPrecioCompra = (string)value; break; 
						case "PedidoInterno": this.str.PedidoInterno = (string)value; break; 
						case "FechaCompra": this.str.FechaCompra = (string)value; break; 
						case "CantUltCompra": this.str.CantUltCompra = (string)value; break; 
						case "DiaDelAno": this.str.DiaDelAno = (string)value; break; 
						case "V90d": this.str.V90d = (string)value; break; 
						case "Dias": this.str.Dias = (string)value; break; 
						case "AlbProveedorCodProveedor": this.str.AlbProveedorCodProveedor = (string)value; break; 
						case "AlbProveedorProvrazonSocial": this.str.AlbProveedorProvrazonSocial = (string)value; break; 
						case "Nivel1": this.str.Nivel1 = (string)value; break; 
						case "Nivel2": this.str.Nivel2 = (string)value; break; 
						case "ProductoPorcIvaCompra": this.str.ProductoPorcIvaCompra = (string)value; break; 
						case "FamiliaCodigo": this.str.FamiliaCodigo = (string)value; break; 
						case "Familia": this.str.Familia = (string)value; break; 
						case "PdteRecibir": this.str.PdteRecibir = (string)value; break; 
						case "FechaPedido": this.str.FechaPedido = (string)value; break; 
					}
				}
				else
				{
					// A non-string value is assigned only when its runtime type name matches the
					// column type exactly. An Int32 passed for the Decimal column CantidadPedida
					// matches no case and is ignored without error. String columns such as
					// ProductoCodigo have no case here, so a non-string value for them is also
					// ignored.
					switch (name)
					{
						case "EvolucionStock": if (value == null || value.GetType().ToString() == "System.Decimal") this.EvolucionStock = (System.Decimal?)value; break;
						case "AcumuladoStockReal": if (value == null || value.GetType().ToString() == "System.Decimal") this.AcumuladoStockReal = (System.Decimal?)value; break;
						case "AcumuladoTotalVentas": if (value == null || value.GetType().ToString() == "System.Decimal") this.AcumuladoTotalVentas = (System.Decimal?)value; break;
						case "CantidadPedida": if (value == null || value.GetType().ToString() == "System.Decimal") this.CantidadPedida = (System.Decimal?)value; break;
						case "ProductoPrecioCompra": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPrecioCompra = (System.Decimal?)value; break;
						case "PedidoInterno": if (value == null || value.GetType().ToString() == "System.DateTime") this.PedidoInterno = (System.DateTime?)value; break;
						case "CantUltCompra": if (value == null || value.GetType().ToString() == "System.Decimal") this.CantUltCompra = (System.Decimal?)value; break;
						// DiaDelAno accepts only Int32. A long or a short passed here is ignored.
						case "DiaDelAno": if (value == null || value.GetType().ToString() == "System.Int32") this.DiaDelAno = (System.Int32?)value; break;
						case "V90d": if (value == null || value.GetType().ToString() == "System.Decimal") this.V90d = (System.Decimal?)value; break;
						case "Dias": if (value == null || value.GetType().ToString() == "System.Decimal") this.Dias = (System.Decimal?)value; break;
						case "Nivel1": if (value == null || value.GetType().ToString() == "System.Boolean") this.Nivel1 = (System.Boolean?)value; break;
						case "Nivel2": if (value == null || value.GetType().ToString() == "System.Boolean") this.Nivel2 = (System.Boolean?)value; break;
						case "ProductoPorcIvaCompra": if (value == null || value.GetType().ToString() == "System.Decimal") this.ProductoPorcIvaCompra = (System.Decimal?)value; break;
						case "PdteRecibir": if (value == null || value.GetType().ToString() == "System.Decimal") this.PdteRecibir = (System.Decimal?)value; break;
						case "FechaPedido": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaPedido = (System.DateTime?)value; break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached when the name is not a property name but is a column name, such as
				// "producto_codigo". The raw value is written with no type check or conversion.
				this.Row[name] = value;
			}
			else
			{
				// Thrown when the name is neither a property name nor a column name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's enumeration order. Every key
		/// must be a string, or the foreach cast throws. If one entry throws, the entries already
		/// applied stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Maps to View 'Generapedidos'.acumulado_codAlmacen
		/// </summary>
		virtual public System.String AcumuladoCodAlmacen
		{
			get
			{
				// Each getter and setter passes the literal view column name to the base helper.
				// These names differ in underscores and casing from the property names, and they
				// must match the view column exactly.
				return base.GetSystemString("acumulado_codAlmacen");
			}
			
			set
			{
				base.SetSystemString("acumulado_codAlmacen", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.producto_codigo
		/// </summary>
		virtual public System.String ProductoCodigo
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
		/// Maps to View 'Generapedidos'.producto_refproveedor
		/// </summary>
		virtual public System.String ProductoRefproveedor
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
		/// Maps to View 'Generapedidos'.producto_descripcion
		/// </summary>
		virtual public System.String ProductoDescripcion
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
		/// Maps to View 'Generapedidos'.evolucion_stock
		/// </summary>
		virtual public System.Decimal? EvolucionStock
		{
			get
			{
				// Returns null when the column holds no value, so callers must handle the nullable
				// result.
				return base.GetSystemDecimal("evolucion_stock");
			}
			
			set
			{
				base.SetSystemDecimal("evolucion_stock", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.acumulado_stockReal
		/// </summary>
		virtual public System.Decimal? AcumuladoStockReal
		{
			get
			{
				return base.GetSystemDecimal("acumulado_stockReal");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_stockReal", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.acumulado_totalVentas
		/// </summary>
		virtual public System.Decimal? AcumuladoTotalVentas
		{
			get
			{
				return base.GetSystemDecimal("acumulado_totalVentas");
			}
			
			set
			{
				base.SetSystemDecimal("acumulado_totalVentas", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.cantidad_pedida
		/// </summary>
		virtual public System.Decimal? CantidadPedida
		{
			get
			{
				return base.GetSystemDecimal("cantidad_pedida");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad_pedida", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.producto_PrecioCompra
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
		/// Maps to View 'Generapedidos'.Pedido_interno
		/// </summary>
		virtual public System.DateTime? PedidoInterno
		{
			get
			{
				return base.GetSystemDateTime("Pedido_interno");
			}
			
			set
			{
				base.SetSystemDateTime("Pedido_interno", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.Fecha_compra
		/// </summary>
		virtual public System.String FechaCompra
		{
			get
			{
				// Fecha_compra is held as a string, unlike PedidoInterno and FechaPedido, which
				// are DateTime. The query class also types it as String.
				return base.GetSystemString("Fecha_compra");
			}
			
			set
			{
				base.SetSystemString("Fecha_compra", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.CantUltCompra
		/// </summary>
		virtual public System.Decimal? CantUltCompra
		{
			get
			{
				return base.GetSystemDecimal("CantUltCompra");
			}
			
			set
			{
				base.SetSystemDecimal("CantUltCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.dia_del_ano
		/// </summary>
		virtual public System.Int32? DiaDelAno
		{
			get
			{
				// The only Int32 column, so it is the only one read through GetSystemInt32.
				return base.GetSystemInt32("dia_del_ano");
			}
			
			set
			{
				base.SetSystemInt32("dia_del_ano", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.V90d
		/// </summary>
		virtual public System.Decimal? V90d
		{
			get
			{
				return base.GetSystemDecimal("V90d");
			}
			
			set
			{
				base.SetSystemDecimal("V90d", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.dias
		/// </summary>
		virtual public System.Decimal? Dias
		{
			get
			{
				return base.GetSystemDecimal("dias");
			}
			
			set
			{
				base.SetSystemDecimal("dias", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.AlbProveedor_CodProveedor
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
		/// Maps to View 'Generapedidos'.AlbProveedor_provrazonSocial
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
		/// Maps to View 'Generapedidos'.Nivel_1
		/// </summary>
		virtual public System.Boolean? Nivel1
		{
			get
			{
				// Nivel_1 and Nivel_2 are the only Boolean columns.
				return base.GetSystemBoolean("Nivel_1");
			}
			
			set
			{
				base.SetSystemBoolean("Nivel_1", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.Nivel_2
		/// </summary>
		virtual public System.Boolean? Nivel2
		{
			get
			{
				return base.GetSystemBoolean("Nivel_2");
			}
			
			set
			{
				base.SetSystemBoolean("Nivel_2", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.producto_porcIvaCompra
		/// </summary>
		virtual public System.Decimal? ProductoPorcIvaCompra
		{
			get
			{
				return base.GetSystemDecimal("producto_porcIvaCompra");
			}
			
			set
			{
				base.SetSystemDecimal("producto_porcIvaCompra", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.familia_codigo
		/// </summary>
		virtual public System.String FamiliaCodigo
		{
			get
			{
				return base.GetSystemString("familia_codigo");
			}
			
			set
			{
				base.SetSystemString("familia_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to View 'Generapedidos'.Familia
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
		/// Maps to View 'Generapedidos'.PdteRecibir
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
		/// Maps to View 'Generapedidos'.FechaPedido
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
		

		#region String Properties
		
		/// <summary>
		/// Hidden from designer property grids. It returns one wrapper per entity, created on the
		/// first access and reused afterwards.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The cache field is not serialized, so after deserialization it is null again and
				// is rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}
		
		/// <summary>
		/// Gives a string view of every column. Getters turn null into an empty string, and setters
		/// turn null or empty into null. Any other text is converted with the Convert method for
		/// the column type, which uses the current culture and throws on text it cannot parse.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esVistaGenerapedidos entity)
			{
				this.entity = entity;
			}
			
			public System.String AcumuladoCodAlmacen
			{
				get
				{
					System.String data = entity.AcumuladoCodAlmacen;
					// For string columns Convert.ToString returns the value unchanged. The only
					// real mapping here is null to an empty string.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AcumuladoCodAlmacen = null;
					else
						entity.AcumuladoCodAlmacen = Convert.ToString(value);
				}
			}
				
			public System.String ProductoCodigo
			{
				get
				{
					System.String data = entity.ProductoCodigo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoCodigo = null;
					else
						entity.ProductoCodigo = Convert.ToString(value);
				}
			}
				
			public System.String ProductoRefproveedor
			{
				get
				{
					System.String data = entity.ProductoRefproveedor;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoRefproveedor = null;
					else
						entity.ProductoRefproveedor = Convert.ToString(value);
				}
			}
				
			public System.String ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoDescripcion = null;
					else
						entity.ProductoDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String EvolucionStock
			{
				get
				{
					System.Decimal? data = entity.EvolucionStock;
					// The decimal is formatted with the current culture. Under a culture with a
					// comma separator, 12.5 reads as "12,5", and the setter parses that same
					// format back.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string clears the column to null instead of failing to parse.
					if(value == null || value.Length == 0)
						entity.EvolucionStock = null;
					else
						entity.EvolucionStock = Convert.ToDecimal(value);
				}
			}
				
			public System.String AcumuladoStockReal
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockReal;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AcumuladoStockReal = null;
					else
						entity.AcumuladoStockReal = Convert.ToDecimal(value);
				}
			}
				
			public System.String AcumuladoTotalVentas
			{
				get
				{
					System.Decimal? data = entity.AcumuladoTotalVentas;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AcumuladoTotalVentas = null;
					else
						entity.AcumuladoTotalVentas = Convert.ToDecimal(value);
				}
			}
				
			public System.String CantidadPedida
			{
				get
				{
					System.Decimal? data = entity.CantidadPedida;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CantidadPedida = null;
					else
						entity.CantidadPedida = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioCompra
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompra;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoPrecioCompra = null;
					else
						entity.ProductoPrecioCompra = Convert.ToDecimal(value);
				}
			}
				
			public System.String PedidoInterno
			{
				get
				{
					System.DateTime? data = entity.PedidoInterno;
					// The date is formatted with the current culture, and the setter parses it
					// with Convert.ToDateTime under the same culture. A string produced under one
					// culture may fail to parse under another.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PedidoInterno = null;
					else
						entity.PedidoInterno = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaCompra
			{
				get
				{
					System.String data = entity.FechaCompra;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaCompra = null;
					else
						entity.FechaCompra = Convert.ToString(value);
				}
			}
				
			public System.String CantUltCompra
			{
				get
				{
					System.Decimal? data = entity.CantUltCompra;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CantUltCompra = null;
					else
						entity.CantUltCompra = Convert.ToDecimal(value);
				}
			}
				
			public System.String DiaDelAno
			{
				get
				{
					System.Int32? data = entity.DiaDelAno;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 accepts only whole-number text. For example, "3.5" throws
					// FormatException, and a value above Int32.MaxValue throws OverflowException.
					if(value == null || value.Length == 0)
						entity.DiaDelAno = null;
					else
						entity.DiaDelAno = Convert.ToInt32(value);
				}
			}
				
			public System.String V90d
			{
				get
				{
					System.Decimal? data = entity.V90d;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.V90d = null;
					else
						entity.V90d = Convert.ToDecimal(value);
				}
			}
				
			public System.String Dias
			{
				get
				{
					System.Decimal? data = entity.Dias;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Dias = null;
					else
						entity.Dias = Convert.ToDecimal(value);
				}
			}
				
			public System.String AlbProveedorCodProveedor
			{
				get
				{
					System.String data = entity.AlbProveedorCodProveedor;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorCodProveedor = null;
					else
						entity.AlbProveedorCodProveedor = Convert.ToString(value);
				}
			}
				
			public System.String AlbProveedorProvrazonSocial
			{
				get
				{
					System.String data = entity.AlbProveedorProvrazonSocial;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvrazonSocial = null;
					else
						entity.AlbProveedorProvrazonSocial = Convert.ToString(value);
				}
			}
				
			public System.String Nivel1
			{
				get
				{
					System.Boolean? data = entity.Nivel1;
					// A Boolean formats as "True" or "False". The setter accepts "true" or "false"
					// in any casing, but "1" or "yes" throws FormatException.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Nivel1 = null;
					else
						entity.Nivel1 = Convert.ToBoolean(value);
				}
			}
				
			public System.String Nivel2
			{
				get
				{
					System.Boolean? data = entity.Nivel2;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Nivel2 = null;
					else
						entity.Nivel2 = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProductoPorcIvaCompra
			{
				get
				{
					System.Decimal? data = entity.ProductoPorcIvaCompra;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoPorcIvaCompra = null;
					else
						entity.ProductoPorcIvaCompra = Convert.ToDecimal(value);
				}
			}
				
			public System.String FamiliaCodigo
			{
				get
				{
					System.String data = entity.FamiliaCodigo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FamiliaCodigo = null;
					else
						entity.FamiliaCodigo = Convert.ToString(value);
				}
			}
				
			public System.String Familia
			{
				get
				{
					System.String data = entity.Familia;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Familia = null;
					else
						entity.Familia = Convert.ToString(value);
				}
			}
				
			public System.String PdteRecibir
			{
				get
				{
					System.Decimal? data = entity.PdteRecibir;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PdteRecibir = null;
					else
						entity.PdteRecibir = Convert.ToDecimal(value);
				}
			}
				
			public System.String FechaPedido
			{
				get
				{
					System.DateTime? data = entity.FechaPedido;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaPedido = null;
					else
						entity.FechaPedido = Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// Each wrapper belongs to one entity and reads and writes only through that entity's
			/// typed properties.
			/// </summary>
			private esVistaGenerapedidos entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Call this before the query loads, so that the loaded table is routed to OnQueryLoaded
		/// and the query runs on the same connection as this entity.
		/// </summary>
		protected void InitQuery(esVistaGenerapedidosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills this entity from the loaded table and reports whether any data was found.
			bool dataFound = this.PopulateEntity(table);
			// The check runs after the rows have already been loaded. A query that returns two or
			// more rows throws, so queries must narrow to a single row.
			if (this.RowCount > 1)
			{
				throw new Exception("esVistaGenerapedidos can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Kept out of serialization because the wrapper only points back at this entity and can be
		/// rebuilt on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
