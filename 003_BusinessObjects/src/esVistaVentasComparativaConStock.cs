/*
 * Exposes one row of a data table as an EntitySpaces entity with typed, nullable properties: five
 * text columns, three yes/no columns and forty-nine decimal columns, most of them in four
 * month-named groups of twelve. Each typed property reads and writes its column through the base
 * class's GetSystemX/SetSystemX helpers, keyed by the column name. The nested esStrings wrapper
 * shows the same columns as text, turning null into an empty string on read and parsing text on
 * write. SetProperty and SetProperties take values by property name and pass them to the wrapper
 * or to the typed property, depending on the value's runtime type. InitQuery must run on a query
 * before it loads so that the loaded table reaches OnQueryLoaded, which fills this entity and
 * rejects more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract and serializable; the nested esStrings wrapper is kept out of serialization by its
	/// field and rebuilt on demand after deserialization.
	/// </summary>
	[Serializable]
	abstract public class esVistaVentasComparativaConStock : esEntity
	{
		/// <summary>
		/// Returns null at this level; the method is virtual, so a derived class is what supplies a
		/// real query object, and callers relying on the base version get nothing to load from.
		/// </summary>
		protected virtual esVistaVentasComparativaConStockQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Cache for the esStrings wrapper behind the str property. It is marked NonSerialized, so
		/// after deserialization it is null until str is read again and builds a new wrapper bound
		/// to this entity.
		/// </summary>
		[NonSerialized]
		private esVistaVentasComparativaConStock.esStrings esstrings;
		
		/// <summary>
		/// Creates an entity with no row yet; the first SetProperty call adds one through AddNew.
		/// </summary>
		public esVistaVentasComparativaConStock()
		{
		}

		/// <summary>
		/// Wraps a DataRow that already exists by passing it to the base entity, so the typed
		/// properties read and write that row's columns.
		/// </summary>
		public esVistaVentasComparativaConStock(DataRow row) : base(row)
		{
		}

		
		/// <summary>
		/// Applies each key/value pair through SetProperty in the order the dictionary enumerates
		/// its keys. Every key is cast to string by the foreach, so a non-string key throws
		/// InvalidCastException. An unknown name or a bad conversion throws partway through, and
		/// the pairs applied before it stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		/// <summary>
		/// Sets one column by its property name, such as "EneUn" rather than the column name
		/// "Ene_un". Null and string values are routed to the text wrapper, which parses them;
		/// values of any other type are routed to the typed property only when their runtime type
		/// matches exactly. Names without column metadata fall back to a raw column write, and
		/// names found nowhere throw.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A fresh entity has no row, so one is added first. This means any SetProperty call on
			// an empty entity starts a new record before the value is stored.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, not column name. "AcumuladoStockReal" finds the
			// metadata for column "acumulado_stockReal", but passing "acumulado_stockReal" here
			// finds nothing and goes to the raw column fallback instead.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// The exact type name is compared, so only a real System.String or null takes this
				// branch. For example, SetProperty("EneUn", "7") goes through str.EneUn, which
				// stores 7m, while SetProperty("EneUn", null) stores null through the same
				// wrapper.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						// Each of the fifty-seven cases forwards to the esStrings property with
						// the same name. Text columns store the string as given, with empty
						// becoming null; boolean and decimal columns are parsed there by Convert
						// and throw FormatException on unparsable text.
						case "ProductoCodigo": this.str.ProductoCodigo = (string)value; break;							
						case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break;							
						case "ProductoBloqueadoCompra": this.str.ProductoBloqueadoCompra = (string)value; break;							
						case "ProductoBloqueadoVenta": this.str.ProductoBloqueadoVenta = (string)value; break;							
						case "ProductoEnLiquidacion": this.str.ProductoEnLiquidacion = (string)value; break;							
						case "ProveedorNombre": this.str.ProveedorNombre = (string)value; break;							
						case "ProductoRefproveedor": this.str.ProductoRefproveedor = (string)value; break;							
						case "Almacen": this.str.Almacen = (string)value; break;							
						case "AcumuladoStockReal": this.str.AcumuladoStockReal = (string)value; break;							
						case "EneUn": this.str.EneUn = (string)value; break;							
						case "FebUn": this.str.FebUn = (string)value; break;							
						case "MarUn": this.str.MarUn = (string)value; break;							
						case "AbrUn": this.str.AbrUn = (string)value; break;							
						case "MayUn": this.str.MayUn = (string)value; break;							
						case "JunUn": this.str.JunUn = (string)value; break;							
						case "JulUn": this.str.JulUn = (string)value; break;							
						case "AgoUn": this.str.AgoUn = (string)value; break;							
						case "SepUn": this.str.SepUn = (string)value; break;							
						case "OctUn": this.str.OctUn = (string)value; break;							
						case "NovUn": this.str.NovUn = (string)value; break;							
						case "DicUn": this.str.DicUn = (string)value; break;							
						case "EneUnAa": this.str.EneUnAa = (string)value; break;							
						case "FebUnAa": this.str.FebUnAa = (string)value; break;							
						case "MarUnAa": this.str.MarUnAa = (string)value; break;							
						case "AbrUnAa": this.str.AbrUnAa = (string)value; break;							
						case "MayUnAa": this.str.MayUnAa = (string)value; break;							
						case "JunUnAa": this.str.JunUnAa = (string)value; break;							
						case "JulUnAa": this.str.JulUnAa = (string)value; break;							
						case "AgoUnAa": this.str.AgoUnAa = (string)value; break;							
						case "SepUnAa": this.str.SepUnAa = (string)value; break;							
						case "OctUnAa": this.str.OctUnAa = (string)value; break;							
						case "NovUnAa": this.str.NovUnAa = (string)value; break;							
						case "DicUnAa": this.str.DicUnAa = (string)value; break;							
						case "EneEur": this.str.EneEur = (string)value; break;							
						case "FebEur": this.str.FebEur = (string)value; break;							
						case "MarEur": this.str.MarEur = (string)value; break;							
						case "AbrEur": this.str.AbrEur = (string)value; break;							
						case "MayEur": this.str.MayEur = (string)value; break;							
						case "JunEur": this.str.JunEur = (string)value; break;							
						case "JulEur": this.str.JulEur = (string)value; break;							
						case "AgoEur": this.str.AgoEur = (string)value; break;							
						case "SepEur": this.str.SepEur = (string)value; break;							
						case "OctEur": this.str.OctEur = (string)value; break;							
						case "NovEur": this.str.NovEur = (string)value; break;							
						case "DicEur": this.str.DicEur = (string)value; break;							
						case "EneEurAa": this.str.EneEurAa = (string)value; break;							
						case "FebEurAa": this.str.FebEurAa = (string)value; break;							
						case "MarEurAa": this.str.MarEurAa = (string)value; break;							
						case "AbrEurAa": this.str.AbrEurAa = (string)value; break;							
						case "MayEurAa": this.str.MayEurAa = (string)value; break;							
						case "JunEurAa": this.str.JunEurAa = (string)value; break;							
						case "JulEurAa": this.str.JulEurAa = (string)value; break;							
						case "AgoEurAa": this.str.AgoEurAa = (string)value; break;							
						case "SepEurAa": this.str.SepEurAa = (string)value; break;							
						case "OctEurAa": this.str.OctEurAa = (string)value; break;							
						case "NovEurAa": this.str.NovEurAa = (string)value; break;							
						case "DicEurAa": this.str.DicEurAa = (string)value; break;							
						// A name that has metadata but no case here is accepted without storing
						// anything and without an error.
						default: break;
					}
				}
				else
				{
					// Non-string values reach this switch, which has fifty-two cases: the three
					// boolean and forty-nine decimal properties. The five text properties have no
					// case here, so something like SetProperty("ProductoCodigo", 5) falls to
					// default and changes nothing.
					switch(name)
					{						
						case "ProductoBloqueadoCompra":
						
							// The break after the if runs whatever the type check decides. A value
							// such as the int 1 for a boolean column is skipped silently, not
							// converted, and no exception tells the caller.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoBloqueadoCompra = (bool?)value;
								break;
						
						case "ProductoBloqueadoVenta":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoBloqueadoVenta = (bool?)value;
								break;
						
						case "ProductoEnLiquidacion":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProductoEnLiquidacion = (bool?)value;
								break;
						
						case "AcumuladoStockReal":
						
							// Only an exact System.Decimal is accepted. An int 5 or double 5.0 for
							// "AcumuladoStockReal" fails the name comparison and is dropped, so
							// callers must box a decimal (5m) or pass the text "5" to get a value
							// stored.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockReal = (decimal?)value;
								break;
						
						case "EneUn":
						
							// The same exact-decimal rule holds for every month-named case from
							// here down to the end of the switch.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EneUn = (decimal?)value;
								break;
						
						case "FebUn":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FebUn = (decimal?)value;
								break;
						
						case "MarUn":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MarUn = (decimal?)value;
								break;
						
						case "AbrUn":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbrUn = (decimal?)value;
								break;
						
						case "MayUn":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MayUn = (decimal?)value;
								break;
						
						case "JunUn":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JunUn = (decimal?)value;
								break;
						
						case "JulUn":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JulUn = (decimal?)value;
								break;
						
						case "AgoUn":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AgoUn = (decimal?)value;
								break;
						
						case "SepUn":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SepUn = (decimal?)value;
								break;
						
						case "OctUn":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OctUn = (decimal?)value;
								break;
						
						case "NovUn":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.NovUn = (decimal?)value;
								break;
						
						case "DicUn":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DicUn = (decimal?)value;
								break;
						
						case "EneUnAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EneUnAa = (decimal?)value;
								break;
						
						case "FebUnAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FebUnAa = (decimal?)value;
								break;
						
						case "MarUnAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MarUnAa = (decimal?)value;
								break;
						
						case "AbrUnAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbrUnAa = (decimal?)value;
								break;
						
						case "MayUnAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MayUnAa = (decimal?)value;
								break;
						
						case "JunUnAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JunUnAa = (decimal?)value;
								break;
						
						case "JulUnAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JulUnAa = (decimal?)value;
								break;
						
						case "AgoUnAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AgoUnAa = (decimal?)value;
								break;
						
						case "SepUnAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SepUnAa = (decimal?)value;
								break;
						
						case "OctUnAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OctUnAa = (decimal?)value;
								break;
						
						case "NovUnAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.NovUnAa = (decimal?)value;
								break;
						
						case "DicUnAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DicUnAa = (decimal?)value;
								break;
						
						case "EneEur":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EneEur = (decimal?)value;
								break;
						
						case "FebEur":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FebEur = (decimal?)value;
								break;
						
						case "MarEur":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MarEur = (decimal?)value;
								break;
						
						case "AbrEur":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbrEur = (decimal?)value;
								break;
						
						case "MayEur":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MayEur = (decimal?)value;
								break;
						
						case "JunEur":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JunEur = (decimal?)value;
								break;
						
						case "JulEur":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JulEur = (decimal?)value;
								break;
						
						case "AgoEur":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AgoEur = (decimal?)value;
								break;
						
						case "SepEur":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SepEur = (decimal?)value;
								break;
						
						case "OctEur":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OctEur = (decimal?)value;
								break;
						
						case "NovEur":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.NovEur = (decimal?)value;
								break;
						
						case "DicEur":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DicEur = (decimal?)value;
								break;
						
						case "EneEurAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EneEurAa = (decimal?)value;
								break;
						
						case "FebEurAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.FebEurAa = (decimal?)value;
								break;
						
						case "MarEurAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MarEurAa = (decimal?)value;
								break;
						
						case "AbrEurAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbrEurAa = (decimal?)value;
								break;
						
						case "MayEurAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MayEurAa = (decimal?)value;
								break;
						
						case "JunEurAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JunEurAa = (decimal?)value;
								break;
						
						case "JulEurAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.JulEurAa = (decimal?)value;
								break;
						
						case "AgoEurAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AgoEurAa = (decimal?)value;
								break;
						
						case "SepEurAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SepEurAa = (decimal?)value;
								break;
						
						case "OctEurAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OctEurAa = (decimal?)value;
								break;
						
						case "NovEurAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.NovEurAa = (decimal?)value;
								break;
						
						case "DicEurAa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DicEurAa = (decimal?)value;
								break;
						
						// Reached for text properties given a non-string value, and for any
						// metadata name not listed above; in both cases nothing is stored.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes the value into the row without any type check or conversion, for columns
				// the table has but the metadata does not describe. Here the name must be the
				// table's column name.
				this.Row[name] = value;
			}
			else
			{
				// Neither metadata nor the row's table knows the name, so the call fails with the
				// name in the message. The row added earlier on an empty entity is not removed.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// The string literal is the key the base helper uses for the column. It must match the
		/// table's column name, which differs from the property name here and in every other
		/// property.
		/// </summary>
		public virtual System.String ProductoCodigo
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
		
		public virtual System.String ProductoDescripcion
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
		/// Nullable, so a database null reads as null rather than false. The esStrings view of this
		/// property turns that null into an empty string.
		/// </summary>
		public virtual System.Boolean? ProductoBloqueadoCompra
		{
			get
			{
				// The column key mixes underscore and camel case ("producto_bloqueadoCompra"), so
				// renaming either part breaks the mapping to the table column.
				return base.GetSystemBoolean("producto_bloqueadoCompra");
			}
			
			set
			{
				base.SetSystemBoolean("producto_bloqueadoCompra", value);
			}
		}
		
		public virtual System.Boolean? ProductoBloqueadoVenta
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
		
		public virtual System.Boolean? ProductoEnLiquidacion
		{
			get
			{
				return base.GetSystemBoolean("producto_en_liquidacion");
			}
			
			set
			{
				base.SetSystemBoolean("producto_en_liquidacion", value);
			}
		}
		
		public virtual System.String ProveedorNombre
		{
			get
			{
				return base.GetSystemString("proveedor_nombre");
			}
			
			set
			{
				base.SetSystemString("proveedor_nombre", value);
			}
		}
		
		public virtual System.String ProductoRefproveedor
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
		/// The only text column whose key starts with a capital letter and has no underscore; the
		/// key matches the property name exactly.
		/// </summary>
		public virtual System.String Almacen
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
		/// The one decimal column outside the month-named groups. Its key is "acumulado_stockReal",
		/// with a capital R inside.
		/// </summary>
		public virtual System.Decimal? AcumuladoStockReal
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
		/// First of twelve month-named decimal properties whose columns use the "_un" suffix,
		/// January to December in the order Ene to Dic. Each property differs only in its column
		/// key.
		/// </summary>
		public virtual System.Decimal? EneUn
		{
			get
			{
				return base.GetSystemDecimal("Ene_un");
			}
			
			set
			{
				base.SetSystemDecimal("Ene_un", value);
			}
		}
		
		public virtual System.Decimal? FebUn
		{
			get
			{
				return base.GetSystemDecimal("Feb_un");
			}
			
			set
			{
				base.SetSystemDecimal("Feb_un", value);
			}
		}
		
		public virtual System.Decimal? MarUn
		{
			get
			{
				return base.GetSystemDecimal("Mar_un");
			}
			
			set
			{
				base.SetSystemDecimal("Mar_un", value);
			}
		}
		
		public virtual System.Decimal? AbrUn
		{
			get
			{
				return base.GetSystemDecimal("Abr_un");
			}
			
			set
			{
				base.SetSystemDecimal("Abr_un", value);
			}
		}
		
		public virtual System.Decimal? MayUn
		{
			get
			{
				return base.GetSystemDecimal("May_un");
			}
			
			set
			{
				base.SetSystemDecimal("May_un", value);
			}
		}
		
		public virtual System.Decimal? JunUn
		{
			get
			{
				return base.GetSystemDecimal("Jun_un");
			}
			
			set
			{
				base.SetSystemDecimal("Jun_un", value);
			}
		}
		
		public virtual System.Decimal? JulUn
		{
			get
			{
				return base.GetSystemDecimal("Jul_un");
			}
			
			set
			{
				base.SetSystemDecimal("Jul_un", value);
			}
		}
		
		public virtual System.Decimal? AgoUn
		{
			get
			{
				return base.GetSystemDecimal("Ago_un");
			}
			
			set
			{
				base.SetSystemDecimal("Ago_un", value);
			}
		}
		
		public virtual System.Decimal? SepUn
		{
			get
			{
				return base.GetSystemDecimal("Sep_un");
			}
			
			set
			{
				base.SetSystemDecimal("Sep_un", value);
			}
		}
		
		public virtual System.Decimal? OctUn
		{
			get
			{
				return base.GetSystemDecimal("Oct_un");
			}
			
			set
			{
				base.SetSystemDecimal("Oct_un", value);
			}
		}
		
		public virtual System.Decimal? NovUn
		{
			get
			{
				return base.GetSystemDecimal("Nov_un");
			}
			
			set
			{
				base.SetSystemDecimal("Nov_un", value);
			}
		}
		
		public virtual System.Decimal? DicUn
		{
			get
			{
				return base.GetSystemDecimal("Dic_un");
			}
			
			set
			{
				base.SetSystemDecimal("Dic_un", value);
			}
		}
		
		/// <summary>
		/// First of the twelve properties whose columns end in "_un_Aa". They follow the same
		/// pattern as the "_un" group, with that extra suffix on each column key.
		/// </summary>
		public virtual System.Decimal? EneUnAa
		{
			get
			{
				return base.GetSystemDecimal("Ene_un_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Ene_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? FebUnAa
		{
			get
			{
				return base.GetSystemDecimal("Feb_un_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Feb_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? MarUnAa
		{
			get
			{
				return base.GetSystemDecimal("Mar_un_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Mar_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? AbrUnAa
		{
			get
			{
				return base.GetSystemDecimal("Abr_un_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Abr_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? MayUnAa
		{
			get
			{
				return base.GetSystemDecimal("May_un_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("May_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? JunUnAa
		{
			get
			{
				return base.GetSystemDecimal("Jun_un_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Jun_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? JulUnAa
		{
			get
			{
				return base.GetSystemDecimal("Jul_un_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Jul_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? AgoUnAa
		{
			get
			{
				return base.GetSystemDecimal("Ago_un_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Ago_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? SepUnAa
		{
			get
			{
				return base.GetSystemDecimal("Sep_un_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Sep_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? OctUnAa
		{
			get
			{
				return base.GetSystemDecimal("Oct_un_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Oct_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? NovUnAa
		{
			get
			{
				return base.GetSystemDecimal("Nov_un_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Nov_un_Aa", value);
			}
		}
		
		public virtual System.Decimal? DicUnAa
		{
			get
			{
				return base.GetSystemDecimal("Dic_un_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Dic_un_Aa", value);
			}
		}
		
		/// <summary>
		/// First of the twelve properties whose column keys end in "_eur".
		/// </summary>
		public virtual System.Decimal? EneEur
		{
			get
			{
				return base.GetSystemDecimal("Ene_eur");
			}
			
			set
			{
				base.SetSystemDecimal("Ene_eur", value);
			}
		}
		
		public virtual System.Decimal? FebEur
		{
			get
			{
				return base.GetSystemDecimal("Feb_eur");
			}
			
			set
			{
				base.SetSystemDecimal("Feb_eur", value);
			}
		}
		
		public virtual System.Decimal? MarEur
		{
			get
			{
				return base.GetSystemDecimal("Mar_eur");
			}
			
			set
			{
				base.SetSystemDecimal("Mar_eur", value);
			}
		}
		
		public virtual System.Decimal? AbrEur
		{
			get
			{
				return base.GetSystemDecimal("Abr_eur");
			}
			
			set
			{
				base.SetSystemDecimal("Abr_eur", value);
			}
		}
		
		public virtual System.Decimal? MayEur
		{
			get
			{
				return base.GetSystemDecimal("May_eur");
			}
			
			set
			{
				base.SetSystemDecimal("May_eur", value);
			}
		}
		
		public virtual System.Decimal? JunEur
		{
			get
			{
				return base.GetSystemDecimal("Jun_eur");
			}
			
			set
			{
				base.SetSystemDecimal("Jun_eur", value);
			}
		}
		
		public virtual System.Decimal? JulEur
		{
			get
			{
				return base.GetSystemDecimal("Jul_eur");
			}
			
			set
			{
				base.SetSystemDecimal("Jul_eur", value);
			}
		}
		
		public virtual System.Decimal? AgoEur
		{
			get
			{
				return base.GetSystemDecimal("Ago_eur");
			}
			
			set
			{
				base.SetSystemDecimal("Ago_eur", value);
			}
		}
		
		public virtual System.Decimal? SepEur
		{
			get
			{
				return base.GetSystemDecimal("Sep_eur");
			}
			
			set
			{
				base.SetSystemDecimal("Sep_eur", value);
			}
		}
		
		public virtual System.Decimal? OctEur
		{
			get
			{
				return base.GetSystemDecimal("Oct_eur");
			}
			
			set
			{
				base.SetSystemDecimal("Oct_eur", value);
			}
		}
		
		public virtual System.Decimal? NovEur
		{
			get
			{
				return base.GetSystemDecimal("Nov_eur");
			}
			
			set
			{
				base.SetSystemDecimal("Nov_eur", value);
			}
		}
		
		public virtual System.Decimal? DicEur
		{
			get
			{
				return base.GetSystemDecimal("Dic_eur");
			}
			
			set
			{
				base.SetSystemDecimal("Dic_eur", value);
			}
		}
		
		/// <summary>
		/// First of the twelve properties whose column keys end in "_eur_Aa". This group ends with
		/// DicEurAa, the last typed property.
		/// </summary>
		public virtual System.Decimal? EneEurAa
		{
			get
			{
				return base.GetSystemDecimal("Ene_eur_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Ene_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? FebEurAa
		{
			get
			{
				return base.GetSystemDecimal("Feb_eur_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Feb_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? MarEurAa
		{
			get
			{
				return base.GetSystemDecimal("Mar_eur_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Mar_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? AbrEurAa
		{
			get
			{
				return base.GetSystemDecimal("Abr_eur_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Abr_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? MayEurAa
		{
			get
			{
				return base.GetSystemDecimal("May_eur_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("May_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? JunEurAa
		{
			get
			{
				return base.GetSystemDecimal("Jun_eur_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Jun_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? JulEurAa
		{
			get
			{
				return base.GetSystemDecimal("Jul_eur_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Jul_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? AgoEurAa
		{
			get
			{
				return base.GetSystemDecimal("Ago_eur_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Ago_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? SepEurAa
		{
			get
			{
				return base.GetSystemDecimal("Sep_eur_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Sep_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? OctEurAa
		{
			get
			{
				return base.GetSystemDecimal("Oct_eur_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Oct_eur_Aa", value);
			}
		}
		
		public virtual System.Decimal? NovEurAa
		{
			get
			{
				return base.GetSystemDecimal("Nov_eur_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Nov_eur_Aa", value);
			}
		}
		
		/// <summary>
		/// Last decimal property; SetProperty's typed switch and the esStrings wrapper both have a
		/// matching DicEurAa entry.
		/// </summary>
		public virtual System.Decimal? DicEurAa
		{
			get
			{
				return base.GetSystemDecimal("Dic_eur_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Dic_eur_Aa", value);
			}
		}
		
		/// <summary>
		/// Hidden from designers and property grids by BrowsableAttribute(false). The wrapper is
		/// built on first read and then reused, so every caller of str shares one instance bound to
		/// this entity.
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
		/// Must be called on a query before it loads. It points the query's load callback at
		/// OnQueryLoaded, so the loaded table fills this entity, and it hands the query this
		/// entity's connection so both use the same one.
		/// </summary>
		protected void InitQuery(esVistaVentasComparativaConStockQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Called with the table the query loaded. It returns the result of PopulateEntity. If more
		/// than one row was loaded it throws instead: for example, 0 rows gives PopulateEntity's
		/// result, 1 row gives its result, and 2 rows throw.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			// The row count is checked only after PopulateEntity has run, so when the exception is
			// thrown the entity already holds the rows it took in.
			if(this.RowCount > 1)
			{
				throw new Exception("esVistaVentasComparativaConStock can only hold one record of data");
			}
			return dataFound;
		}
		
		/// <summary>
		/// Text view over the entity's columns, used by SetProperty for null and string values and
		/// by callers that need display strings. It holds no data of its own; every get and set
		/// goes straight to the entity's typed property.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Binds the wrapper to one entity; the str property passes the owning entity, so reads
			/// and writes affect that entity's current row.
			/// </summary>
			public esStrings(esVistaVentasComparativaConStock entity)
			{
				this.entity = entity;
			}
		
				
			/// <summary>
			/// Reading gives String.Empty for a null column, so the text cannot tell null from an
			/// empty value. Writing null or "" stores null, so an empty string round-trips as null.
			/// </summary>
			public System.String ProductoCodigo
			{
				get
				{
					System.String data = entity.ProductoCodigo;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoCodigo = null;
					else
						entity.ProductoCodigo = Convert.ToString(value);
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
					if (value == null || value.Length == 0)
						entity.ProductoDescripcion = null;
					else
						entity.ProductoDescripcion = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Reads as "True" or "False" through bool.ToString, or empty for null. Writing parses
			/// with Convert.ToBoolean, which accepts "true" or "False" in any case but throws
			/// FormatException for "1" or "yes".
			/// </summary>
			public System.String ProductoBloqueadoCompra
			{
				get
				{
					System.Boolean? data = entity.ProductoBloqueadoCompra;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					// Empty text clears the column to null rather than being parsed, so "" never
					// reaches Convert.ToBoolean.
					if (value == null || value.Length == 0)
						entity.ProductoBloqueadoCompra = null;
					else
						entity.ProductoBloqueadoCompra = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProductoBloqueadoVenta
			{
				get
				{
					System.Boolean? data = entity.ProductoBloqueadoVenta;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.ProductoBloqueadoVenta = null;
					else
						entity.ProductoBloqueadoVenta = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProductoEnLiquidacion
			{
				get
				{
					System.Boolean? data = entity.ProductoEnLiquidacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.ProductoEnLiquidacion = null;
					else
						entity.ProductoEnLiquidacion = Convert.ToBoolean(value);
				}
			}
				
			public System.String ProveedorNombre
			{
				get
				{
					System.String data = entity.ProveedorNombre;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorNombre = null;
					else
						entity.ProveedorNombre = Convert.ToString(value);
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
					if (value == null || value.Length == 0)
						entity.ProductoRefproveedor = null;
					else
						entity.ProductoRefproveedor = Convert.ToString(value);
				}
			}
				
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Almacen = null;
					else
						entity.Almacen = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Reading formats the decimal with the current culture, so 1234.5 may show a comma or
			/// a dot as the separator. Writing parses with Convert.ToDecimal under the same
			/// culture, so text produced here parses back to the same value on the same thread.
			/// </summary>
			public System.String AcumuladoStockReal
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockReal;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					// Null or empty text stores null. Text that is not a number, such as "abc",
					// throws FormatException out of this setter and out of any SetProperty call
					// that routed here.
					if (value == null || value.Length == 0)
						entity.AcumuladoStockReal = null;
					else
						entity.AcumuladoStockReal = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Same read and write rules as the accumulated stock property; this and the rest of
			/// the month-named text properties differ only in which entity property they wrap.
			/// </summary>
			public System.String EneUn
			{
				get
				{
					System.Decimal? data = entity.EneUn;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.EneUn = null;
					else
						entity.EneUn = Convert.ToDecimal(value);
				}
			}
				
			public System.String FebUn
			{
				get
				{
					System.Decimal? data = entity.FebUn;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.FebUn = null;
					else
						entity.FebUn = Convert.ToDecimal(value);
				}
			}
				
			public System.String MarUn
			{
				get
				{
					System.Decimal? data = entity.MarUn;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.MarUn = null;
					else
						entity.MarUn = Convert.ToDecimal(value);
				}
			}
				
			public System.String AbrUn
			{
				get
				{
					System.Decimal? data = entity.AbrUn;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.AbrUn = null;
					else
						entity.AbrUn = Convert.ToDecimal(value);
				}
			}
				
			public System.String MayUn
			{
				get
				{
					System.Decimal? data = entity.MayUn;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.MayUn = null;
					else
						entity.MayUn = Convert.ToDecimal(value);
				}
			}
				
			public System.String JunUn
			{
				get
				{
					System.Decimal? data = entity.JunUn;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.JunUn = null;
					else
						entity.JunUn = Convert.ToDecimal(value);
				}
			}
				
			public System.String JulUn
			{
				get
				{
					System.Decimal? data = entity.JulUn;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.JulUn = null;
					else
						entity.JulUn = Convert.ToDecimal(value);
				}
			}
				
			public System.String AgoUn
			{
				get
				{
					System.Decimal? data = entity.AgoUn;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.AgoUn = null;
					else
						entity.AgoUn = Convert.ToDecimal(value);
				}
			}
				
			public System.String SepUn
			{
				get
				{
					System.Decimal? data = entity.SepUn;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.SepUn = null;
					else
						entity.SepUn = Convert.ToDecimal(value);
				}
			}
				
			public System.String OctUn
			{
				get
				{
					System.Decimal? data = entity.OctUn;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.OctUn = null;
					else
						entity.OctUn = Convert.ToDecimal(value);
				}
			}
				
			public System.String NovUn
			{
				get
				{
					System.Decimal? data = entity.NovUn;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.NovUn = null;
					else
						entity.NovUn = Convert.ToDecimal(value);
				}
			}
				
			public System.String DicUn
			{
				get
				{
					System.Decimal? data = entity.DicUn;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.DicUn = null;
					else
						entity.DicUn = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Start of the "Aa" unit group in text form; the null, empty and culture rules are the
			/// same as for the decimal text properties above.
			/// </summary>
			public System.String EneUnAa
			{
				get
				{
					System.Decimal? data = entity.EneUnAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.EneUnAa = null;
					else
						entity.EneUnAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String FebUnAa
			{
				get
				{
					System.Decimal? data = entity.FebUnAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.FebUnAa = null;
					else
						entity.FebUnAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String MarUnAa
			{
				get
				{
					System.Decimal? data = entity.MarUnAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.MarUnAa = null;
					else
						entity.MarUnAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String AbrUnAa
			{
				get
				{
					System.Decimal? data = entity.AbrUnAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.AbrUnAa = null;
					else
						entity.AbrUnAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String MayUnAa
			{
				get
				{
					System.Decimal? data = entity.MayUnAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.MayUnAa = null;
					else
						entity.MayUnAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String JunUnAa
			{
				get
				{
					System.Decimal? data = entity.JunUnAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.JunUnAa = null;
					else
						entity.JunUnAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String JulUnAa
			{
				get
				{
					System.Decimal? data = entity.JulUnAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.JulUnAa = null;
					else
						entity.JulUnAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String AgoUnAa
			{
				get
				{
					System.Decimal? data = entity.AgoUnAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.AgoUnAa = null;
					else
						entity.AgoUnAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String SepUnAa
			{
				get
				{
					System.Decimal? data = entity.SepUnAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.SepUnAa = null;
					else
						entity.SepUnAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String OctUnAa
			{
				get
				{
					System.Decimal? data = entity.OctUnAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.OctUnAa = null;
					else
						entity.OctUnAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String NovUnAa
			{
				get
				{
					System.Decimal? data = entity.NovUnAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.NovUnAa = null;
					else
						entity.NovUnAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String DicUnAa
			{
				get
				{
					System.Decimal? data = entity.DicUnAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.DicUnAa = null;
					else
						entity.DicUnAa = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Text form of the first "_eur" column. For example, writing "3" stores 3m, and
			/// reading a null column gives "".
			/// </summary>
			public System.String EneEur
			{
				get
				{
					System.Decimal? data = entity.EneEur;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.EneEur = null;
					else
						entity.EneEur = Convert.ToDecimal(value);
				}
			}
				
			public System.String FebEur
			{
				get
				{
					System.Decimal? data = entity.FebEur;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.FebEur = null;
					else
						entity.FebEur = Convert.ToDecimal(value);
				}
			}
				
			public System.String MarEur
			{
				get
				{
					System.Decimal? data = entity.MarEur;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.MarEur = null;
					else
						entity.MarEur = Convert.ToDecimal(value);
				}
			}
				
			public System.String AbrEur
			{
				get
				{
					System.Decimal? data = entity.AbrEur;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.AbrEur = null;
					else
						entity.AbrEur = Convert.ToDecimal(value);
				}
			}
				
			public System.String MayEur
			{
				get
				{
					System.Decimal? data = entity.MayEur;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.MayEur = null;
					else
						entity.MayEur = Convert.ToDecimal(value);
				}
			}
				
			public System.String JunEur
			{
				get
				{
					System.Decimal? data = entity.JunEur;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.JunEur = null;
					else
						entity.JunEur = Convert.ToDecimal(value);
				}
			}
				
			public System.String JulEur
			{
				get
				{
					System.Decimal? data = entity.JulEur;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.JulEur = null;
					else
						entity.JulEur = Convert.ToDecimal(value);
				}
			}
				
			public System.String AgoEur
			{
				get
				{
					System.Decimal? data = entity.AgoEur;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.AgoEur = null;
					else
						entity.AgoEur = Convert.ToDecimal(value);
				}
			}
				
			public System.String SepEur
			{
				get
				{
					System.Decimal? data = entity.SepEur;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.SepEur = null;
					else
						entity.SepEur = Convert.ToDecimal(value);
				}
			}
				
			public System.String OctEur
			{
				get
				{
					System.Decimal? data = entity.OctEur;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.OctEur = null;
					else
						entity.OctEur = Convert.ToDecimal(value);
				}
			}
				
			public System.String NovEur
			{
				get
				{
					System.Decimal? data = entity.NovEur;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.NovEur = null;
					else
						entity.NovEur = Convert.ToDecimal(value);
				}
			}
				
			public System.String DicEur
			{
				get
				{
					System.Decimal? data = entity.DicEur;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.DicEur = null;
					else
						entity.DicEur = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Text form of the first "_eur_Aa" column; from here to the end only the wrapped
			/// property changes.
			/// </summary>
			public System.String EneEurAa
			{
				get
				{
					System.Decimal? data = entity.EneEurAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.EneEurAa = null;
					else
						entity.EneEurAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String FebEurAa
			{
				get
				{
					System.Decimal? data = entity.FebEurAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.FebEurAa = null;
					else
						entity.FebEurAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String MarEurAa
			{
				get
				{
					System.Decimal? data = entity.MarEurAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.MarEurAa = null;
					else
						entity.MarEurAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String AbrEurAa
			{
				get
				{
					System.Decimal? data = entity.AbrEurAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.AbrEurAa = null;
					else
						entity.AbrEurAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String MayEurAa
			{
				get
				{
					System.Decimal? data = entity.MayEurAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.MayEurAa = null;
					else
						entity.MayEurAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String JunEurAa
			{
				get
				{
					System.Decimal? data = entity.JunEurAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.JunEurAa = null;
					else
						entity.JunEurAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String JulEurAa
			{
				get
				{
					System.Decimal? data = entity.JulEurAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.JulEurAa = null;
					else
						entity.JulEurAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String AgoEurAa
			{
				get
				{
					System.Decimal? data = entity.AgoEurAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.AgoEurAa = null;
					else
						entity.AgoEurAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String SepEurAa
			{
				get
				{
					System.Decimal? data = entity.SepEurAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.SepEurAa = null;
					else
						entity.SepEurAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String OctEurAa
			{
				get
				{
					System.Decimal? data = entity.OctEurAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.OctEurAa = null;
					else
						entity.OctEurAa = Convert.ToDecimal(value);
				}
			}
				
			public System.String NovEurAa
			{
				get
				{
					System.Decimal? data = entity.NovEurAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.NovEurAa = null;
					else
						entity.NovEurAa = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Last text property. SetProperty's string switch ends with the same name, so every
			/// one of its fifty-seven cases has a wrapper property here.
			/// </summary>
			public System.String DicEurAa
			{
				get
				{
					System.Decimal? data = entity.DicEurAa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
				
					if (value == null || value.Length == 0)
						entity.DicEurAa = null;
					else
						entity.DicEurAa = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Back-reference set once in the constructor. The wrapper is serializable, so
			/// serializing it on its own also carries the entity it points to.
			/// </summary>
			private esVistaVentasComparativaConStock entity;
		}
		
	}
}
